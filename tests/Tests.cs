/*
 * Drives the steering menu and LevelClock through the stub host and checks what was drawn, played,
 * recorded, loaded or counted. The constructor resets the static lists and settings that the
 * assertions read, since a new scene object alone would not clear them.
 */
using UnityEngine;
using Xunit;

// One class: the tests share static state, so none may run in parallel.
public class Tests
{
    readonly GameObject scene = new();
    readonly AudioClip clickClip = new();
    readonly HUD_SteeringMenu menu;

    public Tests()
    {
        Screen.width = 1920;
        Screen.height = 540;
        // The level and steering type start at -1, so a test can tell whether a click changed
        // them.
        GUI.drawn.Clear();
        AudioSource.played.Clear();
        GA.API.Design.events.Clear();
        Application.loadedLevel = -1;
        GameSettings.STEERING_TYPE = -1;
        GameSettings.TIME_TRIAL = false;
        // The Start sent below sets SoundClass's static instance, which every click sound goes
        // through.
        scene.AddComponent<SoundClass>().clickClip = clickClip;
        menu = scene.AddComponent<HUD_SteeringMenu>();
        // The value 7 comes back as the banner depth checked in the banner test.
        menu.dep = 7;
        menu.backgroundTexture = new();
        menu.homeTexture = new();
        menu.captionTexture = new();
        menu.button1Texture = new();
        menu.button2Texture = new();
        menu.button3Texture = new();
        scene.SendMessage("Start");
    }

    void Click(float x, float y)
    {
        GUI.click = (x, y);
        scene.SendMessage("OnGUI");
    }

    static LevelClock StartClock()
    {
        var clock = new GameObject().AddComponent<LevelClock>();
        clock.gameObject.SendMessage("Start");
        return clock;
    }

    static void Update(LevelClock clock, float deltaTime)
    {
        Time.deltaTime = deltaTime;
        clock.gameObject.SendMessage("Update");
    }

    [Fact]
    public void MenuIsLaidOutToTheScreenAndDrawnOnlyWhileVisible()
    {
        scene.SendMessage("OnGUI");
        Assert.Equal(new (Rect, Texture2D)[]
        {
            (new Rect(0, 0, 1920, 540), menu.backgroundTexture),
            (new Rect(21.25f, 21.25f, 70, 70), menu.homeTexture),
            (new Rect(960 - 399.6f / 2, 38.25f, 399.6f, 36), menu.captionTexture),
            (new Rect(605, 137.5f, 210, 210), menu.button1Texture),
            (new Rect(855, 137.5f, 210, 210), menu.button2Texture),
            (new Rect(1105, 137.5f, 210, 210), menu.button3Texture),
        }, GUI.drawn);

        GUI.drawn.Clear();
        menu.visible = false;
        // The point 960,200 lies inside the second button, so an empty draw list and an unchanged
        // level show that the hidden menu ignores the click.
        Click(960, 200);
        Assert.Empty(GUI.drawn);
        Assert.Equal(-1, Application.loadedLevel);
    }

    [Fact]
    public void StartShowsTheBannerForSteeringAtTheMenusDepth()
    {
        var banner = scene.GetComponent<AdvancedSelfBottomBanner>();
        Assert.Equal((7, "Steering"), (banner.depth, banner.shownFor));
    }

    [Fact]
    public void HomeClickPlaysTheClickAndLoadsScene0()
    {
        // The point 50,50 lies inside the home rect, which spans 21.25 to 91.25 on both axes.
        Click(50, 50);
        Assert.Equal(new[] { clickClip }, AudioSource.played);
        Assert.Equal(0, Application.loadedLevel);
    }

    [Theory]
    [InlineData(1, 700)]
    [InlineData(2, 960)]
    [InlineData(3, 1200)]
    public void SteeringButtonRecordsTheChoiceAndLoadsScene2(int button, float x)
    {
        // A y of 200 is between 137.5 and 347.5, and each x falls within one button: 605-815,
        // 855-1065 or 1105-1315.
        Click(x, 200);
        Assert.Equal(new[] { "Steering Type " + button }, GA.API.Design.events);
        Assert.Equal(new[] { clickClip }, AudioSource.played);
        Assert.Equal(button - 1, GameSettings.STEERING_TYPE);
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void ClickOnNoButtonDoesNothing()
    {
        // An x of 830 falls in the gap between the first button's right edge at 815 and the
        // second's left edge at 855.
        Click(830, 200);
        Assert.Empty(AudioSource.played);
        Assert.Equal(-1, Application.loadedLevel);
    }

    [Fact]
    public void ClockStartsAtZeroAndAddsFrameTimeUnlessPaused()
    {
        // Extra time added before Start is expected to be gone once the clock starts.
        LevelClock.AddExtraTime(9);
        var clock = StartClock();
        Assert.Equal(0f, LevelClock.GetTime());
        Update(clock, 0.126f);
        // A frame of 0.126 s reads back as 0.13 from GetTime and 126 from GetLongTime: hundredths
        // of a second versus milliseconds.
        Assert.Equal(0.13f, LevelClock.GetTime());
        Assert.Equal(126, LevelClock.GetLongTime());
        clock.pause = true;
        Update(clock, 1);
        Assert.Equal(126, LevelClock.GetLongTime());
    }

    [Fact]
    public void TimeTrialCountsDownFrom30PastZeroAndTakesExtraSeconds()
    {
        GameSettings.TIME_TRIAL = true;
        var clock = StartClock();
        Assert.Equal(30f, LevelClock.GetTime());
        Update(clock, 31);
        Assert.Equal(-1f, LevelClock.GetTime());
        LevelClock.AddExtraTime(5);
        // The count went from 30 to -1 after 31 s, and 5 extra seconds bring it to 4, read as 4000
        // ms.
        Assert.Equal(4000, LevelClock.GetLongTime());
    }
}
