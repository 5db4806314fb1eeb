using com.unity3d.player;
using UnityEngine;
using Xunit;
using static MenuTests;

public class AdTests
{
    [Fact]
    public void DemoShowsBannersAndFollowsTheBalance()
    {
        UnityPlayer.currentActivity = new UnityPlayerActivity();
        var made = Host.Make("youmidemo");
        var demo = (youmidemo)made[0];
        Assert.Equal("ad: offers banner\nad: banner\n", Output(() => Host.Begin(made)));
        // The points go onto the activity, not the script: only the frame that follows makes
        // demo.mPoints read 45.
        UnityPlayer.currentActivity.awardPoints(45);
        Run(made, "frame");
        Assert.Equal(45, demo.mPoints);
        var spends = "send youmidemo spendcoind\nsend youmidemo spendcoina\nsend youmidemo spendcoinb\nsend youmidemo spendcoinc\n";
        // Together the five sent messages take the balance from 45 to 6. The Home key then quits
        // in the next frame, and "quit" is all that is written.
        Assert.Equal("quit\n", Run(made, spends + "send youmidemo addcoin\nkey Home\nframe"));
        Assert.Equal(6, demo.mPoints);
        Assert.Equal(6, UnityPlayer.currentActivity.queryPoints());
    }

    [Fact]
    public void PanelButtonsDoWhatTheySay()
    {
        UnityPlayer.currentActivity = new UnityPlayerActivity();
        var made = Host.Make("youmidemote");
        Assert.Equal("ad: offers banner\nad: banner\n", Output(() => Host.Begin(made)));
        UnityPlayer.currentActivity.awardPoints(3);
        // Presses a button, runs two frames and returns the last output line ([^2], because the
        // output ends in a newline), which is the points label of the second frame.
        Func<string, string> shown = press => Run(made, "press " + press + "\nframe\nframe").Split('\n')[^2];
        // The label shows the script's own count, not the balance. A spend of 5 against 3 leaves
        // it at 0, and only Query Points reads the 3. After that, 3 + 10 = 13 and 13 - 5 = 8.
        Assert.Equal("label: My Points: 0", shown("Spend 5 Points"));
        Assert.Equal("label: My Points: 3", shown("Query Points"));
        Assert.Equal("label: My Points: 13", shown("Award 10 Points"));
        Assert.Equal("label: My Points: 8", shown("Spend 5 Points"));
        Assert.Equal("label: Youmi Sdk Sample\nlabel: My Points: 8\nad: offers\n", Run(made, "press Show Offers\nframe"));
        Assert.EndsWith("ad: offers dialog\n", Run(made, "press Show Offers Dialog\nframe"));
        Assert.EndsWith("ad: spot\n", Run(made, "press Show Spot\nframe"));
        Assert.EndsWith("quit\n", Run(made, "press Exit\nframe"));
        // Escape quits before the frame writes anything else.
        Assert.StartsWith("quit\n", Run(made, "key Escape\nframe"));
    }
}
