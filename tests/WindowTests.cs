using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Xunit;

/**
 * The options menu and the windows it opens, with the vendor's website served by its stand-in.
 */
public class WindowTests : IDisposable
{
    TestUtil t = new TestUtil();
    /// <summary>
    /// This stays null in tests that never call serve, which is why Dispose checks it.
    /// </summary>
    VendorSite site;

    /** Starts the website's stand-in with a version table and points the program at it. */
    private void serve(params String[] table)
    {
        site = new VendorSite(0, table);
        // Port 0 lets the system choose a port, and start returns the one actually taken.
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", site.start());
    }

    public void Dispose()
    {
        if (site != null)
        {
            site.stop();
        }
        t.Dispose();
    }

    [Fact]
    public void OptionsButtonShowsAndHidesTheMenuAndAboutTellsTheVersion()
    {
        Main main = t.start();
        // Each MouseDown toggles the menu.
        TestUtil.call(main, "optionsButton_MouseDown", null, null);
        Assert.True(main.menuPanel.Visible);
        TestUtil.call(main, "optionsButton_MouseDown", null, null);
        Assert.False(main.menuPanel.Visible);

        TestUtil.call(main, "optionsButton_MouseDown", null, null);
        TestUtil.call(main, "aboutMenuButton_Click", null, EventArgs.Empty);
        // Choosing About also hides the menu.
        Assert.False(main.menuPanel.Visible);
        About about = TestUtil.open<About>();
        Assert.Contains("Find Replace and Insert 1.6.0", about.programText.Text);
        Assert.Contains("Copyright 2004 Simpli-File", about.programText.Text);
        Assert.Contains("not registered", about.programText.Text);
    }

    [Fact]
    public void HelpSuggestionsAndPurchaseOpenTheBrowser()
    {
        String urls = t.folder + "/urls.txt";
        File.WriteAllText(t.folder + "/browser.sh", "echo \"$1\" >> " + urls + "\n");
        Environment.SetEnvironmentVariable("BROWSER", "sh " + t.folder + "/browser.sh");
        Main main = t.start();
        String[] expected = {
            "http://www.vendor.example/catalog/help.php",
            "http://www.vendor.example/catalog/contact_us.php?product_id=3",
            "http://www.vendor.example",
            "http://www.vendor.example" };
        String[] handlers = { "helpMenuButton_Click", "suggestionsMenuButton_Click", "purchaseMenuButton_Click" };
        for (int i = 0; i < expected.Length; i++)
        {
            if (i < handlers.Length)
            {
                TestUtil.call(main, handlers[i], null, EventArgs.Empty);
            }
            else
            {
                // The fourth URL comes from the purchase button of the Welcome window rather than
                // from Main.
                TestUtil.call(TestUtil.open<Welcome>(), "purchaseButton_Click", null, EventArgs.Empty);
            }
            // The script runs as a separate process, so the test polls up to 100 × 100 ms until
            // line i has been written.
            for (int wait = 0; wait < 100 && (!File.Exists(urls) || File.ReadAllLines(urls).Length <= i); wait++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(expected[i], File.ReadAllLines(urls)[i]);
        }
    }

    [Fact]
    public void RegistrationIsRefusedByTheLicenceServer()
    {
        serve();
        Main main = t.start();
        TestUtil.call(main, "registrationMenuButton_Click", null, EventArgs.Empty);
        Registration registration = TestUtil.open<Registration>();
        TestUtil.call(registration, "registerButton_Click", null, EventArgs.Empty);
        // The name is checked first, then the code, and only then is the server asked.
        Assert.Equal("Please enter your name.", registration.resultText.Text);
        registration.nameEdit.Text = "Jane Doe";
        TestUtil.call(registration, "registerButton_Click", null, EventArgs.Empty);
        Assert.Equal("Please enter your registration code.", registration.resultText.Text);
        registration.codeEdit.Text = "1234-5678";
        TestUtil.call(registration, "registerButton_Click", null, EventArgs.Empty);
        Assert.Contains("refused", registration.resultText.Text);
        Assert.False(Reg.getRegistered(Info.getProgName()));

        Welcome welcome = TestUtil.open<Welcome>();
        TestUtil.call(welcome, "registerButton_Click", null, EventArgs.Empty);
        // A Registration opened from the Welcome window has that Welcome as its owner.
        Assert.Same(welcome, TestUtil.open<Registration>().Owner);
    }

    [Fact]
    public void UpdatesTellWhetherANewerVersionExists()
    {
        // 1.10.0 must count as newer than 1.6.0, which holds only when each part is compared as a
        // number. The entry for product 4 must be ignored.
        serve("3=1.10.0", "4=9.9.9");
        Main main = t.start();
        TestUtil.call(main, "updatesMenuButton_Click", null, EventArgs.Empty);
        Update update = TestUtil.open<Update>();
        Assert.Equal("Version 1.10.0 is available. You have version 1.6.0.", update.versionText.Text);
        Assert.True(update.downloadButton.Visible);

        // The check at start shows its window only for a newer version.
        DataList dataList = (DataList)TestUtil.get(main, "dataList");
        Update auto = new Update(dataList, true);
        auto.getVersion();
        Assert.True(auto.Visible);
        site.stop();
        serve("3=1.6.0");
        auto = new Update(dataList, true);
        auto.getVersion();
        // With the same version, the window stays hidden but still holds the message.
        Assert.False(auto.Visible);
        Assert.Equal("You have the newest version, 1.6.0.", auto.versionText.Text);

        site.stop();
        // The same Update object is reused, so the error text replaces the earlier message.
        auto.getVersion();
        Assert.Equal("The website could not be reached. Please try again later.", auto.versionText.Text);
    }

    [Fact]
    public void SettingsAreSavedBesideTheOtherLinesAndSurviveTheClose()
    {
        Main main = t.start();
        String conf = t.folder + "/" + Info.getConfigFile();
        // The file is rewritten after start, so the Settings window reads it when it opens.
        File.WriteAllText(conf, "findEdit=abc\nlogResults=false\n");
        TestUtil.call(main, "settingsMenuButton_Click", null, EventArgs.Empty);
        Settings settings = TestUtil.open<Settings>();
        Assert.Equal(new[] { false, true, true, false }, settings.optionCheckboxes.Select(box => box.Checked));
        foreach (System.Windows.Forms.CheckBox box in settings.optionCheckboxes)
        {
            box.Checked = !box.Checked;
        }
        TestUtil.call(settings, "saveButton_Click", null, EventArgs.Empty);
        // Saving keeps the findEdit line, rewrites logResults in place, and appends the other
        // three options.
        Assert.Equal(new[] { "findEdit=abc", "logResults=true", "autoUpdate=true", "showToolTips=false", "showResults=false" }, File.ReadAllLines(conf));

        TestUtil.call(main, "settingsMenuButton_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { true, false, false, true }, TestUtil.open<Settings>().optionCheckboxes.Select(box => box.Checked));
        TestUtil.call(main, "closeButton_Click", null, EventArgs.Empty);
        // Closing the main window keeps the saved logResults=true rather than writing its own
        // state over it.
        Assert.Contains("logResults=true", File.ReadAllLines(conf));
    }
}
