using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;
using static MenuTests;

public class LeaderboardTests
{
    // Starts the dreamlo stand-in and fills its board past the 50 characters that count as loaded.
    static LeaderboardTests()
    {
        // Port 0 lets the system pick a free port, which LocalEndpoint then reports.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // A background thread, because Serve never returns and must not keep the test process
        // alive.
        new Thread(() => Dreamlo.Serve(listener)) { IsBackground = true }.Start();
        HttpClient.DefaultProxy = new WebProxy("http://" + listener.LocalEndpoint);
        new WWW("http://dreamlo.com/lb/x/add-pipe/" + WWW.EscapeURL("A Player With A Long Name To Fill The Board") + "/300");
    }

    static List<MonoBehaviour> Board(float distance)
    {
        var made = Begin("highScores", "LevelGenerator");
        // This is set after Begin because Awake, run there, is what sets Instance.
        LevelGenerator.Instance.distance = distance;
        return made;
    }

    [Fact]
    public void BoardShowsLoadingThenTheRows()
    {
        var made = Board(0);
        var first = Run(made, "frame");
        // WWW fetches at once, so the rows already appear in the first frame, after the loading
        // label. By the second frame that label is gone.
        Assert.StartsWith("label: 正在加载数据......\n", first);
        Assert.Contains("label: A Player With A Long Name To Fill The Board\nlabel: 300\n", first);
        Assert.DoesNotContain("正在加载数据", Run(made, "frame"));
    }

    [Fact]
    public void ScoreSendsTheCutNameAndWholeDistance()
    {
        var made = Board(57.9f);
        Assert.Contains("field: " + Environment.MachineName + "\n", Run(made, "frame"));
        // The typed name and the press apply in the same frame, and the next frame shows the
        // board. The name is cut to its first 25 characters, and 57.9 shows as 57, cut rather than
        // rounded.
        Assert.Contains("label: Zed The Very Long Named S\nlabel: 57\n", Run(made, "type Zed The Very Long Named Submitter\npress score\nframe\nframe"));
    }

    [Fact]
    public void SubmittedNameLosesPipesAndSlashes()
    {
        // "Ann|X/Y" arrives as "AnnXY".
        Assert.Contains("label: AnnXY\nlabel: 12\n", Run(Board(12), "type Ann|X/Y\npress score\nframe\nframe"));
        // A name of pipes alone comes back as the row "|12", which has no name column.
        Assert.Contains("label: 300\n", Run(Board(12), "type |\npress score\nframe\nframe"));
    }

    [Fact]
    public void PlayLoadsLevelOneAndEscapeTheMenu()
    {
        var made = Board(0);
        Assert.Contains("load: 1\n", Run(made, "press play\nframe"));
        // Escape loads "Menu" before anything else is written.
        Assert.StartsWith("load: Menu\n", Run(made, "key Escape\nframe"));
    }

    [Fact]
    public void ShortScreenDrawsWithSkin2()
    {
        var made = Host.Make("highScores", "LevelGenerator");
        var screen = (highScores)made[0];
        screen.skin2 = new GUISkin();
        // The short height holds only during Begin and is put back before the frame. The skin used
        // after the frame is still skin2, so the choice made at start stands. Restoring 768 keeps
        // the other tests at the default height.
        Screen.height = 600;
        Output(() => Host.Begin(made));
        Screen.height = 768;
        Run(made, "frame");
        Assert.Same(screen.skin2, GUI.skin);
    }
}
