using Xunit;

/// <summary>
/// Plays the game through the start's frame code. The stand-in's key state is shared, so these
/// tests stay in one class, which xunit runs one at a time.
/// </summary>
public class GameTests
{
    const string notice = "К сожалению";
    const string choice = "Выбери кем ты хочешь быть";
    const string failedExam = "Ты не смог сдать экзамен и умер...";

    /// <summary>
    /// Starts from the notice and presses each line in order, so play() with no lines leaves the
    /// notice on screen.
    /// </summary>
    static Scene play(params string[] lines)
    {
        Scene scene = new Scene();
        foreach (string line in lines)
        {
            scene.press(line);
        }
        return scene;
    }

    [Fact]
    public void noticeOpensAndHShowsTheChoice()
    {
        Scene scene = play();
        Assert.StartsWith(notice, scene.text);
        Assert.StartsWith(choice, scene.press("h"));
    }

    [Fact]
    public void choiceHGoesToTheRussianScreen()
    {
        string russian = play("H", "H").text;
        Assert.Contains("родившимся в России", russian);
        Assert.Contains("6-11 лет(Й)", russian);
        Assert.Contains("12 - 17 лет(Ц)", russian);
    }

    [Fact]
    public void childhoodLeadsToTheSchoolQuestionAndItsEndings()
    {
        Scene scene = play("h", "h", "q");
        Assert.StartsWith("Вы 6-ти летний ребёнок", scene.text);
        Assert.Contains("3 закон термодинамики", scene.press("g"));
        Assert.StartsWith("Ты поступил в школу", scene.press("w"));
        Assert.StartsWith(choice, scene.press("r"));
        // Fresh scenes reach the two failing answers, since the scene above has already gone back
        // to the choice.
        Assert.Equal(failedExam, play("h", "h", "q", "g", "q").text);
        Assert.Equal(failedExam, play("h", "h", "q", "g", "e").text);
    }

    [Fact]
    public void teenageYearsWinOrLose()
    {
        Assert.Equal("Ты победил", play("h", "h", "w", "e").text);
        Scene scene = play("h", "h", "w", "y");
        Assert.StartsWith("Ты проиграл", scene.text);
        Assert.StartsWith(choice, scene.press("r"));
    }

    [Fact]
    public void aKeyTheScreenDoesNotCheckLeavesIt()
    {
        Scene scene = play("h", "h");
        string russian = scene.text;
        Assert.Equal(russian, scene.press("h"));
        // A line that matches no KeyCode makes Array.Find return the default, None, so both frames
        // press nothing.
        Assert.Equal(russian, scene.press("not a key"));
    }
}
