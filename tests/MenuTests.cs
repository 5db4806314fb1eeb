/*
 * Shared helpers, used by the other test classes through a static import, plus tests of the menu
 * scripts. Output points the console at a fresh writer and returns what the action wrote. Run
 * feeds a string to the host as its input, and Begin makes scripts and runs Awake and Start with
 * their output dropped.
 */
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
    public static string Output(Action act)
    {
        var output = new StringWriter();
        // The console is not restored, so everything written goes to the writer of the latest
        // Output call.
        Console.SetOut(output);
        act();
        return output.ToString();
    }

    public static string Run(List<MonoBehaviour> made, string input)
    {
        return Output(() => Host.Run(made, new StringReader(input)));
    }

    public static List<MonoBehaviour> Begin(params string[] scriptNames)
    {
        var made = Host.Make(scriptNames);
        Output(() => Host.Begin(made));
        return made;
    }

    [Fact]
    public void BackgroundScrollsBySpeedTimesFrameTime()
    {
        var made = Begin("Background");
        ((Background)made[0]).scrollSpeed = 2;
        // 0.02 s a frame × speed 2 = 0.04 per frame, so 0.04 after one frame and 0.08 after two,
        // each printed with two decimals.
        Assert.Equal("offset: (0.04, 0.00)\noffset: (0.08, 0.00)\n", Run(made, "frame 2"));
    }

    [Fact]
    public void PlayLoadsTheLevelOnClickOnly()
    {
        var made = Begin("gameplay");
        var play = (gameplay)made[0];
        Assert.Equal("load: GameLevelC#\n", Run(made, "send gameplay OnClick"));
        // Only the OnClick trigger on an enabled script loads the level. OnPress, or a disabled
        // script, writes nothing.
        play.trigger = gameplay.Trigger.OnPress;
        Assert.Equal("", Run(made, "send gameplay OnClick"));
        play.trigger = gameplay.Trigger.OnClick;
        play.enabled = false;
        Assert.Equal("", Run(made, "send gameplay OnClick"));
    }

    [Fact]
    public void ExitQuitsAndEndsTheRun()
    {
        // The first click quits, so the host stops reading and the second send never runs.
        Assert.Equal("quit\n", Run(Begin("gameexit"), "send gameexit OnClick\nsend gameexit OnClick"));
    }

    [Fact]
    public void ShopStartsOnTheActivityAndOpensTheShop()
    {
        Assert.Equal("open: http://shop.example/s/1000000\n", Run(Begin("baobei"), "send baobei OnClick"));
    }
}
