/*
 * Runs a text adventure as a state machine: States lists the screens, myState holds the current
 * one, and each frame Update calls the handler for that state. Each handler rewrites mainText with
 * its screen's text and, when one of its keys goes down, moves myState to the next screen. Play
 * starts on a notice screen, goes through a country choice and an age choice, and the Russian
 * branch ends on screens that either stay put or send R back to the country choice.
 */
using UnityEngine;
using UnityEngine.UI;

public enum States
{
    iamsosoryy,
    choseYourLife,
    //russianPeople
    russianPeople,
    russianSix,
    schoolQuest,
    russianSixlox,
    russianSixjizn,

    russianTwenteen,
    russianTwenteenQuest,
    russianTwenteenWin,
    russianTwenteenLose,
    russianSoversh,
    russianStaryi,

    //================

    americanPeople,
    japaneesePeople,
    germanyPeople,
    abdulkadir,

    americanSix,
    americanTwenteen,
    americanSoversh,
    americanStaryi,

   
    japaneeseSix,
    japaneeseTwenteen,
    japaneeseSoversh,
    japaneeseStaryi,

  
    germanySix,
    germanyTwenteen,
    germanySoversh,
    germanyStaryi,

}


public class MainGame : MonoBehaviour
{


    /// <summary>
    /// The shared output for every screen; each handler replaces its whole text on every frame it
    /// runs, so it shows only the current screen.
    /// </summary>
    public Text mainText;
    
    /// <summary>
    /// The current screen; Start sets it before the first Update, and afterwards only the handlers
    /// change it.
    /// </summary>
    States myState;

    void Start ()
    {
        myState = States.iamsosoryy;
        
    }
	void Update ()
    {
        if ( myState == States.iamsosoryy)
        {
            iamsosorry();
        }

        else if (myState == States.choseYourLife)
        {
            choseYourLife();
        }

        // From here the checks are separate ifs, so when a handler switches to a state whose
        // branch comes later, that handler runs in the same frame: H on the choice screen sets
        // russianPeople, whose text is drawn at once, and since it waits for Q or W the same press
        // goes no further.
        if (myState == States.russianPeople)
        {
            russianPeople();
        }

        if(myState == States.russianSix)
        {
            russianSix();
        }

        if (myState == States.schoolQuest)
        {
            schoolQuest();
        }

        if (myState == States.russianSixlox)
        {
            russianSixlox();
        }

        if (myState == States.russianSixjizn)
        {
            russianSixjizn();
        }

        if (myState == States.russianTwenteen)
        {
            russianTwenteen();
        }

        if (myState == States.russianTwenteenWin)
        {
            russianTwenteenWin();
        }
        
        if (myState == States.russianTwenteenLose)
        {
            russianTwenteenLose();
        }
    }
    void iamsosorry()
    {
        mainText.text = "К сожалению , режим игры за американцев ,японцев ,немцев\n и Абдулкадыра недоступен, так как у меня не хватило времени ..\nПрошу понять и простить :D\nДля продолжения нажмите Р";
        // The prompt asks for Р, which sits on the H key; H also picks the Russian branch on the
        // next screen, and the else-if in Update keeps that from firing on this same press.
        if (Input.GetKeyDown(KeyCode.H))
        {
            myState = States.choseYourLife;
        }
    }
    /// <summary>
    /// The KeyCodes are the physical keys under the Cyrillic letters in the prompt: Р is H, А is F,
    /// Я is Z, Н is Y and К is R.
    /// </summary>
    void choseYourLife()
    {
        mainText.text = "Выбери кем ты хочешь быть:\n\n" + "\nРусский(Р)" + "\nАмериканец(А)" + "\nЯпонец(Я)" + "\nНемец(Н)" + "\nКадыр(К)";
        if (Input.GetKeyDown(KeyCode.H))
        {
            myState = States.russianPeople;
        }

        if (Input.GetKeyDown(KeyCode.F))
        {
            myState = States.americanPeople;
        }

        if (Input.GetKeyDown(KeyCode.Z))
        {
            myState = States.japaneesePeople;
        }

        if (Input.GetKeyDown(KeyCode.Y))
        {
            myState = States.germanyPeople;
        }

        if (Input.GetKeyDown(KeyCode.R))
        {
            myState = States.abdulkadir;
        }
    }

    void russianPeople()
    {
        mainText.text = "Вы стали человеком ,родившимся в России(лох!). Вы поняли что\nобречены ,однако вы продолжили жить в этой стране... Азазазазаз\nВыберите в каком возрасте хотите жить :\n\n6-11 лет(Й) \n12 - 17 лет(Ц) \n";
        
        // Й and Ц in the prompt sit on the Q and W keys.
        if(Input.GetKeyDown(KeyCode.Q))
        {
            myState = States.russianSix;
        }

        if (Input.GetKeyDown(KeyCode.W))
        {
            myState = States.russianTwenteen;
        }
    }

    void russianSix()
    {
        mainText.text = "Вы 6-ти летний ребёнок , вас ещё не интересует хайп и соц.сети...\nОднако вы знаете что значит лол кек чебурек\nНичего......\nВам предоставили выбор :\n\nПойти в школу(П)\nПойти в шкору(П)";

        // Both listed options are marked П, the G key, so either one leads to the same question.
        if (Input.GetKeyDown(KeyCode.G))
        {
            myState = States.schoolQuest;
        }
    }

    void schoolQuest()
    {
        mainText.text = "Сначала , вам задали следующий вопрос :\n3 закон термодинамики?\n\n" + "(Q)Ни одно тело не может потерять энергию ,так как она переходит из одного состояния в другое\n" + "(W)В любом изотермическом процессе ,приведённом при абсолютном нуле энтропии системы равно нулю" + "\n(E)Для вселенной в целом энтропия возрастает\n";

        // Only W leads to russianSixjizn; Q and E both go to russianSixlox.
        if (Input.GetKeyDown(KeyCode.Q))
        {
            myState = States.russianSixlox;
        }

        if (Input.GetKeyDown(KeyCode.W))
        {
            myState = States.russianSixjizn;
        }

        if (Input.GetKeyDown(KeyCode.E))
        {
            myState = States.russianSixlox;
        }
    }

    void russianSixlox()
    {
        // No key is checked here, so once reached this screen stays until the game is restarted.
        mainText.text = "Ты не смог сдать экзамен и умер...";
    }

    void russianSixjizn()
    {
        mainText.text = "Ты поступил в школу , потом в ВУЗ и т.д. У тебя всё прошло шикарно в жизни\nи ты умер со спокойной душой...\nНажмите R для того чтобы начать заново";
        // The choseYourLife branch sits above this one in Update, so the choice screen first runs
        // on the next frame, when R no longer counts as newly pressed and cannot also select its R
        // option.
        if(Input.GetKeyDown(KeyCode.R))
        {
            myState = States.choseYourLife;
        }
    }

    void russianTwenteen()
    {
        mainText.text = "Ты подросток , у который любит смотреть анимешку ... Без аниме ты никто...\nУ тебя есть выбор сдать экзамен или быть аниме-отаку\nВыбирай :\n\nБыть умным человеком(У)\n" + "нЕ БЫТЬ УМНЫМ ЧЕЛОВЕКОМ(Н)" ;

        // У and Н in the prompt sit on the E and Y keys.
        if (Input.GetKeyDown(KeyCode.E))
        {
            myState = States.russianTwenteenWin;
        }

        if (Input.GetKeyDown(KeyCode.Y))
        {
            myState = States.russianTwenteenLose;
        }
    }

    void russianTwenteenWin()
    {
        // Like russianSixlox, this screen checks no key and so stays.
        mainText.text = "Ты победил";
    }

    void russianTwenteenLose()
    {
        mainText.text = "Ты проиграл(лох)Нажмите R чтобы заново начать игру";
        // Goes back to the country choice, drawn on the next frame for the same reason as in
        // russianSixjizn.
        if(Input.GetKeyDown(KeyCode.R))
        {
            myState = States.choseYourLife;
        }
    }
}
