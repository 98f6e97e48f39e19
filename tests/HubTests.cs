/*
 * Exercises the launcher scene's scripts through Host with xunit, driving frames by hand instead
 * of Main's loop. Each test builds its own Host, which reopens the scene, and points PlayerPrefs
 * at a temporary file that is deleted afterwards. Scene, PlayerPrefs and AudioListener are static,
 * so the tests run one at a time. Web tests start a small local HTTP server and sleep between
 * frames so the real request can come back. Console output is captured to read what an action
 * printed, such as an opened URL.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class HubTests : IDisposable
{
    /// <summary>
    /// xunit makes a new instance for each test, so each test gets its own prefs file name and
    /// saved choices do not leak between tests.
    /// </summary>
    readonly string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");

    public HubTests()
    {
        // This must be set before any Host is built. Scene.Open drops the cached values, so the
        // next read goes to this path.
        PlayerPrefs.path = prefs;
    }

    public void Dispose()
    {
        // File.Delete does nothing when the file was never written.
        File.Delete(prefs);
    }

    // Runs frames of step game seconds, with time for a web request to come back, until done holds
    // or 5 seconds pass.
    static void RunUntil(Func<bool> done, float step = 0.01f)
    {
        // 500 rounds of a 10 ms sleep make the 5 seconds. A step of 0 moves no game time and only
        // lets requests that have finished resume.
        for (int i = 0; i < 500 && !done(); i++)
        {
            Scene.Frame(step);
            // The sleep is real time for the HTTP request running on the thread pool; game time
            // moves only by step.
            Thread.Sleep(10);
        }
    }

    // What the Host's action prints, such as the URL that a link opens.
    static string Printed(Host host, string line)
    {
        // Console.Out is restored in finally, so a failing action does not leave later output
        // captured.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            host.Do(line);
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    // Serves each path's body on 127.0.0.1; any other path answers 404.
    sealed class Server : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string url;

        public Server(params string[] pathsAndBodies)
        {
            // Port 0 lets the system pick a free port. The probe is stopped at once so
            // HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(url);
            listener.Start();
            // Requests are answered on a pool thread, so the constructor returns at once.
            Task.Run(() => Serve(pathsAndBodies));
        }

        void Serve(string[] pathsAndBodies)
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    // The arguments alternate path and body. For ("version", "1.2.0"), a GET of
                    // /version finds index 0 and answers 200 with body index 1, which is 1.2.0.
                    int found = Array.IndexOf(pathsAndBodies, context.Request.Url.AbsolutePath.TrimStart('/'));
                    // Any other path answers 404 with an empty body, and UnityWebRequest reports
                    // that status as an HTTP error.
                    byte[] body = Encoding.UTF8.GetBytes(found >= 0 ? pathsAndBodies[found + 1] : "");
                    context.Response.StatusCode = found >= 0 ? 200 : 404;
                    context.Response.OutputStream.Write(body);
                    context.Response.Close();
                }
            }
            catch (HttpListenerException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            // Closing the listener makes the blocked GetContext throw, and Serve catches that to
            // end its loop.
            listener.Close();
        }
    }

    [Fact]
    public void VersionCheckShowsTheServedVersion()
    {
        using Server server = new Server("version", "1.2.0");
        // Inspector values go in as Host arguments, in the same Type.field=value form as the
        // command line.
        Host host = new Host(new[] { "Launcher.url=" + server.url + "version" });
        // This text is expected as soon as the Host is built, before any frame has run.
        Assert.Equal("Checking for updates....", host.launcher.version.text);
        RunUntil(() => host.launcher.version.text != "Checking for updates....");
        Assert.Equal("Version 1.2.0", host.launcher.version.text);
    }

    /// <summary>
    /// The three failing cases are a path the server answers with 404, an empty URL, and a server
    /// closed before the request.
    /// </summary>
    [Theory]
    [InlineData("missing")]
    [InlineData(null)]
    [InlineData("stopped")]
    public void VersionAndDonationShowErrorOn404UnsetUrlAndNoServer(string path)
    {
        // The server is made even for the empty-URL case so every case can close it. For "stopped"
        // it closes before the Host starts, so the connection fails.
        Server server = new Server();
        string url = path == null ? "" : server.url + path;
        if (path == "stopped")
        {
            server.Dispose();
        }
        Host host = new Host(new[] { "Launcher.url=" + url, "Launcher.cDonations=" + url });
        RunUntil(() => host.launcher.version.text.StartsWith("Error:") && host.launcher.currentDonations.text.StartsWith("Error:"));
        // The server closes only after the frames, so the 404 case is still answered.
        server.Dispose();
        Assert.StartsWith("Error:", host.launcher.version.text);
        Assert.StartsWith("Error:", host.launcher.currentDonations.text);
    }

    [Fact]
    public void DonationTextIsHeldForSpeedSecondsThenShowsTheTotal()
    {
        using Server server = new Server("version", "1.2.0", "donations", "125.50");
        Host host = new Host(new[] { "Launcher.url=" + server.url + "version", "Launcher.cDonations=" + server.url + "donations", "Launcher.speed=2" });
        // A step of 0 waits for the version without letting any game time pass.
        RunUntil(() => host.launcher.version.text == "Version 1.2.0", 0f);
        // 1.9 game seconds is just under speed=2. The sleep and a zero-length frame give a
        // finished request its chance to resume without adding game time, yet the waiting text
        // must still show.
        Scene.Frame(1.9f);
        Thread.Sleep(300);
        Scene.Frame(0f);
        Assert.Equal("Show me the money....", host.launcher.currentDonations.text);
        RunUntil(() => host.launcher.currentDonations.text != "Show me the money....");
        Assert.Equal("Current $  125.50", host.launcher.currentDonations.text);
    }

    [Fact]
    public void EveryLinkMethodOpensItsOwnField()
    {
        // These string fields are not link targets. Every other public string field gets "link:"
        // plus its own name, so each printed URL names the field it came from.
        string[] notLinks = { "password", "magicWord", "url", "cDonations" };
        FieldInfo[] links = typeof(Launcher).GetFields().Where(f => f.FieldType == typeof(string) && !notLinks.Contains(f.Name)).ToArray();
        Host host = new Host(links.Select(f => "Launcher." + f.Name + "=link:" + f.Name).Append("Launcher.magicWord=secret").ToArray());
        // The magic word is typed first so the gated links open too.
        host.Do("type secret");
        List<string> opened = new List<string>();
        foreach (MethodInfo method in typeof(Launcher).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            // Panel switches and closers are skipped. DeclaredOnly leaves out inherited methods,
            // so each remaining public Launcher method is pressed as a link button.
            if (!method.Name.StartsWith("Open") && !method.Name.Contains("Close"))
            {
                string printed = Printed(host, method.Name);
                // Each button must print exactly one line.
                Assert.Single(printed.Split('\n', StringSplitOptions.RemoveEmptyEntries));
                opened.Add(printed.Trim().Replace("Open URL: link:", ""));
            }
        }
        Assert.Equal(219, opened.Count);
        // After sorting, the opened names must match the link fields one for one, so each link
        // field is opened exactly once.
        Assert.Equal(links.Select(f => f.Name).OrderBy(n => n), opened.OrderBy(n => n));
    }

    /// <summary>
    /// Each case pairs a button method with the field whose URL it opens.
    /// </summary>
    [Theory]
    [InlineData("MP8", "Pack8")]
    [InlineData("MP26", "Pack26")]
    [InlineData("MP41", "Pack41")]
    [InlineData("MP62", "Pack62")]
    public void GatedPackOpensOnlyOnTheMagicWord(string pack, string field)
    {
        Host host = new Host(new[] { "Launcher.magicWord=secret", "Launcher." + field + "=http://packs/" + field });
        // Only the letter case differs from the magic word, and the test expects nothing to open
        // and the error panel to show.
        host.Do("type Secret");
        Assert.Equal("", Printed(host, pack));
        Assert.True(host.launcher.errorPanel.activeSelf);
        host.Do("errorClosePanel");
        Assert.False(host.launcher.errorPanel.activeSelf);
        host.Do("type secret");
        Assert.Equal("Open URL: http://packs/" + field, Printed(host, pack).Trim());
        Assert.False(host.launcher.errorPanel.activeSelf);
    }

    [Fact]
    public void RemovalNoticeShowsOnAWrongWordAndHidesOnTheRightOne()
    {
        Host host = new Host(new[] { "Launcher.magicWord=secret" });
        host.Do("type wrong");
        host.Do("OpenRemovePanel");
        Assert.True(host.launcher.RemoveMePanel.activeSelf);
        host.Do("ClosePanel");
        Assert.False(host.launcher.RemoveMePanel.activeSelf);
        host.Do("OpenRemovePanel");
        host.Do("type secret");
        // With the right word typed, OpenRemovePanel is expected to hide the notice instead of
        // showing it.
        host.Do("OpenRemovePanel");
        Assert.False(host.launcher.RemoveMePanel.activeSelf);
    }

    [Fact]
    public void EachPanelSwitchShowsItsPanelAndHidesTheOthers()
    {
        // Maps each switch method to the panel it must leave as the only active one.
        Dictionary<string, string> panels = new Dictionary<string, string>
        {
            ["OpenfpscPanel"] = "fpscPanel", ["OpenUpgradePanel"] = "upgradePanel", ["OpenGuidePanel"] = "guidePanel",
            ["OpenOptionsPanel"] = "optionsPanel", ["OpenOfficialMPPanel"] = "officialmpPanel", ["OpenCommunityPanel"] = "ComPackPanel",
            ["OpenContactPanel"] = "contactPanel", ["OpenModPanel"] = "modPanel", ["OpenScriptPanel"] = "scriptPanel",
            ["OpenToolPanel"] = "toolPanel", ["OpenGamePanel"] = "gamePanel",
        };
        Host host = new Host(new string[0]);
        GameObject[] all = panels.Values.Select(p => (GameObject)typeof(Launcher).GetField(p).GetValue(host.launcher)).ToArray();
        foreach (KeyValuePair<string, string> switcher in panels)
        {
            // All panels are made active before each switch, so the hiding is checked as well as
            // the showing.
            foreach (GameObject panel in all)
            {
                panel.SetActive(true);
            }
            host.Do(switcher.Key);
            Assert.Equal(new[] { switcher.Value }, all.Where(p => p.activeSelf).Select(p => p.name));
        }
    }

    [Fact]
    public void UnassignedButtonsTakeTheirElseBranches()
    {
        // A null reference reads as false through Object's implicit bool, which is how the
        // launcher is driven into its else branches here.
        Host host = new Host(new string[0]);
        host.launcher.FPSC = null;
        host.launcher.Games = null;
        host.launcher.Close = null;
        host.launcher.mp8 = host.launcher.mp26 = host.launcher.mp41 = host.launcher.mp62 = null;
        GameObject[] shown = { host.launcher.fpscPanel, host.launcher.scriptPanel, host.launcher.modPanel, host.launcher.contactPanel,
            host.launcher.toolPanel, host.launcher.gamePanel, host.launcher.guidePanel, host.launcher.errorPanel, host.launcher.RemoveMePanel };
        foreach (GameObject panel in shown)
        {
            panel.SetActive(true);
        }
        host.Do("OpenfpscPanel");
        Assert.False(host.launcher.fpscPanel.activeSelf);
        Assert.True(host.launcher.scriptPanel.activeSelf);
        host.Do("OpenGamePanel");
        // After OpenGamePanel, only these three of the nine panels that were shown may stay
        // active.
        Assert.Equal(new[] { host.launcher.guidePanel, host.launcher.errorPanel, host.launcher.RemoveMePanel }, shown.Where(p => p.activeSelf));
        host.Do("errorClosePanel");
        host.Do("ClosePanel");
        // With the buttons unassigned, both closers are expected to leave their panels shown.
        Assert.True(host.launcher.errorPanel.activeSelf && host.launcher.RemoveMePanel.activeSelf);
        host.Do("OpenRemovePanel");
        Assert.False(host.launcher.RemoveMePanel.activeSelf);
    }

    [Fact]
    public void MusicPlaysARandomClipFromTheChildSourceAndShowsItsName()
    {
        Host host = new Host(new string[0]);
        // The volume is set after Start has run, and the test expects the next frame to carry it
        // to the source.
        host.music.mVolume = 0.5f;
        Scene.Frame(0.1f);
        AudioSource source = host.music.audio;
        Assert.Equal("Music Source", source.gameObject.name);
        Assert.Contains(source.clip, host.music.clips);
        Assert.True(source.isPlaying);
        Assert.Equal(source.clip.name, host.music.musicText.text);
        Assert.Equal(0.5f, source.volume);
    }

    [Fact]
    public void FinishedClipIsReplaced()
    {
        Host host = new Host(new string[0]);
        // A single frame of 9 seconds, one past the longest clip of 8, outlasts any clip. A clip
        // must still be playing after that frame.
        Scene.Frame(host.music.clips.Max(c => c.length) + 1f);
        Assert.True(host.music.audio.isPlaying);
    }

    [Fact]
    public void MusicControlsSetVolumeMuteAndStoreTheToggle()
    {
        Host host = new Host(new string[0]);
        // Do parses 0.25 with invariant culture, and the frame after it runs before the volume is
        // checked.
        host.Do("SetVolume 0.25");
        Scene.Frame(0.1f);
        Assert.Equal(0.25f, host.music.audio.volume);
        host.Do("MutePressed");
        Assert.True(AudioListener.pause);
        host.Do("MutePressed");
        Assert.False(AudioListener.pause);
        host.Do("toggle");
        Assert.True(host.music.onOff);
        Assert.False(AudioListener.pause);
        host.Do("toggle");
        Assert.False(host.music.onOff);
        Assert.True(AudioListener.pause);
        host.Do("MutePressed");
        host.Do("toggle");
        Assert.True(AudioListener.pause);
    }

    [Fact]
    public void SavedMusicChoiceIsAppliedAtTheNextStartThroughTheToggle()
    {
        // The first Host's toggle is stored in this test's prefs file. The second Host's
        // Scene.Open drops the cache, so it reads that file again.
        Host first = new Host(new string[0]);
        Assert.False(first.music.mToggle.isOn);
        first.Do("toggle");
        Host next = new Host(new string[0]);
        Assert.True(next.music.mToggle.isOn);
        Assert.True(next.music.onOff);
        Assert.False(AudioListener.pause);
    }

    [Fact]
    public void HoverSwapsTheSpriteAndShowsPbUntilExit()
    {
        Host host = new Host(new string[0]);
        host.Do("enter");
        Assert.Same(host.hover.sprite, host.hover.image.sprite);
        Assert.True(host.hover.pB.activeSelf);
        host.Do("exit");
        Assert.False(host.hover.pB.activeSelf);
        // Make gave the image no sprite, so after exit it is expected to hold none, not the hover
        // sprite.
        Assert.Null(host.hover.image.sprite);
    }

    [Fact]
    public void SlideshowShowsRandomPicturesEverySpeedSeconds()
    {
        // Thirty one-second frames at speed 1 give the random picks many chances to switch among
        // the three pictures.
        Host host = new Host(new[] { "Scroll.speed=1" });
        HashSet<Sprite> shown = new HashSet<Sprite> { host.slideshow.randomImage.sprite };
        for (int i = 0; i < 30; i++)
        {
            Scene.Frame(1f);
            shown.Add(host.slideshow.randomImage.sprite);
        }
        // Every picture that was shown must come from images.
        Assert.Subset(new HashSet<Sprite>(host.slideshow.images), shown);
        Assert.True(shown.Count > 1);
    }
}
