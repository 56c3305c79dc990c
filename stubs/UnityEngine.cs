// Stands in for the Unity engine, which can't be had here: only the members that MainGame calls.
namespace UnityEngine
{
    /// <summary>
    /// The engine's base class for scripts; the start calls Start and Update itself.
    /// </summary>
    public class MonoBehaviour
    {
    }

    /// <summary>
    /// The physical keys that MainGame checks, and None for a frame with no key down.
    /// </summary>
    public enum KeyCode
    {
        None,
        E,
        F,
        G,
        H,
        Q,
        R,
        W,
        Y,
        Z,
    }

    /// <summary>
    /// Keyboard state for the current frame, set by the start.
    /// </summary>
    public static class Input
    {
        /// <summary>
        /// The key that went down in this frame, or None.
        /// </summary>
        public static KeyCode keyDownThisFrame;

        /// <summary>
        /// True for every call made during the frame in which the key went down.
        /// </summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return key != KeyCode.None && key == keyDownThisFrame;
        }
    }
}

namespace UnityEngine.UI
{
    /// <summary>
    /// A UI label: only its text.
    /// </summary>
    public class Text
    {
        public string text;
    }
}
