/*
 * Drives the main window through its private event handlers, reached by reflection in TestUtil,
 * and checks the list, the status text and the files on disk after each step. Each test gets a
 * fresh TestUtil, whose constructor makes a new temporary folder the current directory, so the
 * settings file and the files under "files" start out absent. Most tests create files with t.file,
 * load them with t.listed, set the controls, and then run the process button through
 * TestUtil.process. That call returns the paths shown in the newest results window, and Dispose
 * closes every form and deletes the folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/**
 * What the main window does, each run through its own event handler.
 */
public class MainTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new MainTests for each test and calls Dispose after it, so each test gets its
    /// own folder and no windows left over from another test.
    /// </summary>
    TestUtil t = new TestUtil();

    public void Dispose()
    {
        t.Dispose();
    }

    [Fact]
    public void StartCreatesTheSettingsFileAndShowsTheReminder()
    {
        // The settings file is created in the current directory, which is the test's temporary
        // folder.
        Main main = t.start();
        Assert.Equal("Simpli-File Find Replace and Insert", main.Text);
        // The client area takes exactly the size of the background control.
        Assert.Equal(main.background.Size, main.ClientSize);
        // Right after the first start the settings file exists but is empty; the next test shows
        // that numUses and the layout are written only by the close handler.
        Assert.Equal("", t.read(Info.getConfigFile()));
        Welcome welcome = TestUtil.open<Welcome>();
        Assert.True(welcome.Visible);
        // The first start already counts as one use.
        Assert.Contains("used it 1 time(s)", welcome.messageText.Text);
    }

    [Fact]
    public void CloseSavesTheLayoutAndTheNextStartRestoresIt()
    {
        Main main = t.start();
        // lastOpenDirectory is private, so it is set by reflection; its trailing backslash checks
        // that the value is saved and read back exactly as it stands.
        main.recursiveCheckbox.Checked = false;
        main.findEdit.Text = "needle";
        main.insertEndRadio.Checked = true;
        TestUtil.set(main, "lastOpenDirectory", "/some/dir\\");
        // The close handler writes one name=value line per setting; the test checks them with
        // exact whole-line matches.
        TestUtil.call(main, "closeButton_Click", null, EventArgs.Empty);
        String[] conf = File.ReadAllLines(t.folder + "/" + Info.getConfigFile());
        Assert.Contains("numUses=1", conf);
        Assert.Contains("defDirOpen=/some/dir\\", conf);
        Assert.Contains("recursiveCheckbox=false", conf);
        Assert.Contains("findEdit=needle", conf);
        Assert.Contains("insertEndRadio=true", conf);

        // The options apply to a registered copy only.
        File.AppendAllText(t.folder + "/" + Info.getConfigFile(), "showResults=false\n");
        // A second Main in the same folder reads the file the first one wrote; the first window
        // stays open until Dispose.
        Main next = t.start();
        Assert.False(next.recursiveCheckbox.Checked);
        Assert.Equal("needle", next.findEdit.Text);
        Assert.True(next.insertEndRadio.Checked);
        // The saved folder comes back as the starting selection of the folder dialog.
        Assert.Equal("/some/dir\\", ((FolderBrowserDialog)TestUtil.get(next, "folderBrowserDialog")).SelectedPath);
        // showResults=false was appended after the close, yet this unregistered copy keeps the
        // field true.
        Assert.True((bool)TestUtil.get(next, "showResults"));
        // open takes the last Welcome in Application.OpenForms, the one the second start opened,
        // so its count reads 2.
        Assert.Contains("used it 2 time(s)", TestUtil.open<Welcome>().messageText.Text);
    }

    [Fact]
    public void DraggingTheBackgroundMovesTheWindow()
    {
        Main main = t.start();
        Point start = main.Location;
        Cursor.Position = new Point(start.X + 50, start.Y + 50);
        // The handlers get null event arguments and still work, so the drag reads Cursor.Position.
        // Pressing at start+(50,50) and moving to start+(90,70) shifts the window by (40,20).
        TestUtil.call(main, "background_MouseDown", null, null);
        Cursor.Position = new Point(start.X + 90, start.Y + 70);
        TestUtil.call(main, "background_MouseMove", null, null);
        Assert.Equal(new Point(start.X + 40, start.Y + 20), main.Location);
        TestUtil.call(main, "background_MouseUp", null, null);
        // After MouseUp, moving to start+(10,10) would shift the window by (-40,-40) if the drag
        // were still on; the window stays put instead.
        Cursor.Position = new Point(start.X + 10, start.Y + 10);
        TestUtil.call(main, "background_MouseMove", null, null);
        Assert.Equal(new Point(start.X + 40, start.Y + 20), main.Location);
    }

    [Fact]
    public void AddFolderListsItsFilesAndTheSubfoldersOnlyWhenRecursive()
    {
        t.file("files/a.txt", "12345");
        t.file("files/sub/b.txt", "1");
        Main main = t.start();
        main.recursiveCheckbox.Checked = false;
        // addFolder answers the modal folder dialog with OK from a timer, because openButton_Click
        // blocks until that dialog closes.
        TestUtil.addFolder(main, t.folder + "/files");
        Assert.Equal(new[] { "a.txt" }, TestUtil.items(main));
        // With the recursive box cleared, sub/b.txt is skipped, and the total counts only the 5
        // bytes of a.txt.
        Assert.Equal("1 file(s) successfully loaded to list.     (5 bytes)", main.progressText.Text);

        TestUtil.call(main, "clearButton_Click", null, EventArgs.Empty);
        main.recursiveCheckbox.Checked = true;
        TestUtil.addFolder(main, t.folder + "/files");
        // The names are sorted before comparing, so the test does not depend on the order in which
        // the folder walk yields files.
        Assert.Equal(new[] { "a.txt", "b.txt" }, TestUtil.items(main).OrderBy(name => name).ToArray());
        // The list shows bare names, while dirList keeps each full path with backslashes,
        // including the subfolder.
        Assert.Contains(t.listedPath("sub/b.txt"), TestUtil.paths(main));
        // The total 6 bytes is 5 from a.txt plus 1 from sub/b.txt.
        Assert.Equal("2 file(s) successfully loaded to list.     (6 bytes)", main.progressText.Text);
    }

    [Fact]
    public void SelectingFilesShowsTheNameAndSizeOrTheCount()
    {
        String longName = new String('n', 70) + ".txt";
        // The 74-character name plus the temporary folder path is far longer than 60, so the
        // status line has to shorten it.
        t.file("files/" + longName, new String('x', 2000));
        t.file("files/b.txt", "");
        Main main = t.listed();
        int index = Array.IndexOf(TestUtil.items(main), longName);
        main.directoryList.SetSelected(index, true);
        String shortened = Functions.getFileNameFormatted(t.listedPath(longName), 60, "\\");
        Assert.Equal(60, shortened.Length);
        // A size of 2000 bytes is 2000 / 1024 = 1.953 KB, which shows as 1.95 KB with two places.
        Assert.Equal("Filename: " + shortened + "     (1.95 KB)", main.progressText.Text);
        // The tooltip keeps the full path that the status line shortens.
        Assert.Equal(t.listedPath(longName), main.toolTip.GetToolTip(main.progressText));

        // The list holds two files, so 1 - index is the other one; selecting it as well turns the
        // status line into a count.
        main.directoryList.SetSelected(1 - index, true);
        Assert.Equal("2 item(s) selected.", main.progressText.Text);
    }

    [Fact]
    public void DeleteKeyRemovesTheSelectedFilesAndClearEmptiesTheList()
    {
        t.file("files/a.txt", "a");
        t.file("files/b.txt", "b");
        t.file("files/c.txt", "c");
        Main main = t.listed();
        main.findEdit.Text = "a";
        // The button is enabled once files are listed and there is text to find.
        Assert.True(main.processButton.Enabled);
        String[] names = TestUtil.items(main);
        main.directoryList.SetSelected(0, true);
        main.directoryList.SetSelected(2, true);
        // Removing items 0 and 2 in one key press must leave the shown names and dirList paired;
        // both keep only the middle file.
        TestUtil.call(main, "directoryList_KeyDown", null, new KeyEventArgs(Keys.Delete));
        Assert.Equal(new[] { names[1] }, TestUtil.items(main));
        Assert.Equal(new[] { t.listedPath(names[1]) }, TestUtil.paths(main));
        Assert.Equal("1 item(s) in list.", main.progressText.Text);

        TestUtil.call(main, "clearButton_Click", null, EventArgs.Empty);
        Assert.Empty(TestUtil.items(main));
        Assert.Empty(TestUtil.paths(main));
        Assert.Equal("Entire list cleared.", main.progressText.Text);
        // The find text is still set, but with no files listed the button goes off.
        Assert.False(main.processButton.Enabled);
    }

    [Fact]
    public void SortOrdersTheListByNamePathExtensionAndSize()
    {
        // Each file sits in its own folder, so that the name, path, extension and size orders all
        // differ.
        t.file("files/z/a.doc", "22");
        t.file("files/y/B.zip", "1");
        t.file("files/x/c.txt", "333");
        Main main = t.listed();
        ComboBox sort = (ComboBox)TestUtil.get(main, "sortDropDown");
        // By name, B.zip falls between a.doc and c.txt, so case is ignored. By path, x, y, z gives
        // c, B, a. By extension, doc, txt, zip. By size, 1, 2, 3 bytes gives B, a, c.
        String[][] ascending = {
            new[] { "a.doc", "B.zip", "c.txt" },
            new[] { "c.txt", "B.zip", "a.doc" },
            new[] { "a.doc", "c.txt", "B.zip" },
            new[] { "B.zip", "a.doc", "c.txt" } };
        for (int key = 0; key < 4; key++)
        {
            // Index 2k+1 sorts key k ascending and 2k+2 sorts it descending; index 0 is not used
            // here.
            sort.SelectedIndex = 2 * key + 1;
            Assert.Equal(ascending[key], TestUtil.items(main));
            sort.SelectedIndex = 2 * key + 2;
            Assert.Equal(ascending[key].Reverse(), TestUtil.items(main));
            String[] paths = TestUtil.paths(main);
            for (int i = 0; i < paths.Length; i++)
            {
                // Every path in dirList must still end with the name at the same position, so the
                // paths move together with the names.
                Assert.EndsWith("\\" + TestUtil.items(main)[i], paths[i]);
            }
        }
    }

    [Fact]
    public void FindOneLineWithAndWithoutCase()
    {
        t.file("files/one.txt", "Hello World\nsecond");
        t.file("files/two.txt", "world peace");
        Main main = t.listed();
        main.findEdit.Text = "World";
        main.caseSensitiveCheckbox.Checked = true;
        // With case on, only one.txt holds "World".
        Assert.Equal(new[] { t.listedPath("one.txt") }, TestUtil.process(main));
        Assert.Equal("Found 1 file(s) containing the required text.", main.progressText.Text);
        main.caseSensitiveCheckbox.Checked = false;
        // With case off, "world peace" also matches.
        Assert.Equal(2, TestUtil.process(main).Length);
        // Finding alone leaves the file unchanged.
        Assert.Equal("Hello World\nsecond", t.read("files/one.txt"));
    }

    [Fact]
    public void FindAPhraseAcrossLines()
    {
        // The phrase "a", "b" begins inside a first match that fails at the second line.
        t.file("files/yes.txt", "xa\na\nb\n");
        // no.txt has "c" between the "a" line and the "b" line, so the phrase must not match
        // there.
        t.file("files/no.txt", "xa\nc\nb\n");
        Main main = t.listed();
        // The find text separates its lines with \r\n while the files use \n, and the phrase still
        // matches line by line.
        main.findEdit.Text = "a\r\nb";
        Assert.Equal(new[] { t.listedPath("yes.txt") }, TestUtil.process(main));
    }

    [Fact]
    public void FindAnyOfTheWords()
    {
        t.file("files/one.txt", "red apple");
        t.file("files/two.txt", "green\tpear");
        t.file("files/three.txt", "blue plum");
        Main main = t.listed();
        main.findAnyCheckbox.Checked = true;
        // Words are split at spaces and tabs, and leading and trailing blanks are ignored. With
        // case off, PEAR matches "pear" and apple matches "apple"; three.txt holds neither.
        main.findEdit.Text = "  PEAR\t apple ";
        main.caseSensitiveCheckbox.Checked = false;
        // getName here is the stub's, which takes the text after the last backslash or slash.
        Assert.Equal(new[] { "one.txt", "two.txt" }, TestUtil.process(main).Select(path => new java.io.File(path).getName()).OrderBy(name => name).ToArray());
    }

    [Fact]
    public void ResultsWindowKeepsTheFilesOfItsOwnRun()
    {
        t.file("files/one.txt", "one");
        t.file("files/two.txt", "two");
        Main main = t.listed();
        main.findEdit.Text = "one";
        // Here the handler is called directly rather than through TestUtil.process, so the first
        // results window is not closed before the second run.
        TestUtil.call(main, "processButton_Click", null, EventArgs.Empty);
        ViewResults first = TestUtil.open<ViewResults>();
        Assert.Equal("Found text in the following file(s):", first.titleText.Text);
        main.findEdit.Text = "two";
        TestUtil.call(main, "processButton_Click", null, EventArgs.Empty);
        Assert.NotSame(first, TestUtil.open<ViewResults>());
        // The first window still lists only its own run's file after the second run.
        Assert.Equal(new Object[] { t.listedPath("one.txt") }, first.resultsList.Items.Cast<Object>().ToArray());
    }

    [Fact]
    public void ReplaceRewritesOnlyTheFilesThatHoldTheText()
    {
        t.file("files/one.txt", "cat and cat\ncat\n");
        t.file("files/two.txt", "dog\n");
        Main main = t.listed();
        main.replaceCheckbox.Checked = true;
        main.findEdit.Text = "cat";
        main.replaceEdit.Text = "bird";
        DateTime before = File.GetLastWriteTimeUtc(t.folder + "/files/two.txt");
        Assert.Equal(new[] { t.listedPath("one.txt") }, TestUtil.process(main));
        Assert.Equal("Replaced text in 1 file(s).", main.progressText.Text);
        Assert.Equal("bird and bird\nbird\n", t.read("files/one.txt"));
        Assert.Equal("dog\n", t.read("files/two.txt"));
        // two.txt, which lacks the text, is not rewritten at all, as its unchanged write time
        // shows.
        Assert.Equal(before, File.GetLastWriteTimeUtc(t.folder + "/files/two.txt"));
    }

    [Fact]
    public void ReplaceTheFirstInstanceOnly()
    {
        t.file("files/one.txt", "cat cat\ncat\n");
        Main main = t.listed();
        main.replaceCheckbox.Checked = true;
        main.replaceFirstCheckbox.Checked = true;
        main.findEdit.Text = "cat";
        main.replaceEdit.Text = "cow";
        TestUtil.process(main);
        // Only the first instance in the whole file is replaced, not the first on each line.
        Assert.Equal("cow cat\ncat\n", t.read("files/one.txt"));
    }

    [Fact]
    public void ReplaceExactLinesOnly()
    {
        t.file("files/one.txt", "cat cat\ncat\nbobcat\n");
        Main main = t.listed();
        main.replaceCheckbox.Checked = true;
        main.replaceExactCheckbox.Checked = true;
        main.findEdit.Text = "cat";
        main.replaceEdit.Text = "cow";
        TestUtil.process(main);
        // Only a line equal to the find text is replaced; "cat cat" and "bobcat" only contain it.
        Assert.Equal("cat cat\ncow\nbobcat\n", t.read("files/one.txt"));
    }

    [Fact]
    public void ReplaceWithoutCaseKeepsTheCaseOfTheRest()
    {
        t.file("files/one.txt", "One CAT, one Cat.\n");
        Main main = t.listed();
        main.replaceCheckbox.Checked = true;
        main.caseSensitiveCheckbox.Checked = false;
        main.findEdit.Text = "cat";
        main.replaceEdit.Text = "dog";
        TestUtil.process(main);
        // With case off, both CAT and Cat are replaced, and the text around them keeps its case.
        Assert.Equal("One dog, one dog.\n", t.read("files/one.txt"));
        main.caseSensitiveCheckbox.Checked = true;
        main.findEdit.Text = "one";
        TestUtil.process(main);
        // With case on, only the lowercase "one" is replaced, and "One" stays.
        Assert.Equal("One dog, dog dog.\n", t.read("files/one.txt"));
    }

    [Fact]
    public void ReplaceAPhraseOverSeveralLines()
    {
        t.file("files/one.txt", "xa\nb\ncy\n");
        Main main = t.listed();
        main.replaceCheckbox.Checked = true;
        main.findEdit.Text = "a\r\nb\r\nc";
        main.replaceEdit.Text = "1\r\n2";
        TestUtil.process(main);
        // The three-line phrase starts at the end of "xa" and ends at the start of "cy". The
        // two-line replacement joins "x" and "y" onto its first and last lines, giving x1 and 2y.
        Assert.Equal("x1\n2y\n", t.read("files/one.txt"));
    }

    [Fact]
    public void InsertAtALineOrAtTheEndOfTheFileWithSymbols()
    {
        t.file("files/sub/one.txt", "a\nb\n");
        String gone = t.file("files/gone.txt", "");
        Main main = t.listed();
        // gone.txt is listed and then deleted, so only one.txt is reported and written.
        File.Delete(gone);
        main.insertCheckbox.Checked = true;
        main.allowSymbolsCheckbox.Checked = true;
        main.insertEdit.Text = "$$$FILENAMENOEXT in $$$DIRNAME\r\n$$$FILESIZE";
        main.insertLineRadio.Checked = true;
        main.insertLineEdit.Text = "2";
        Assert.Equal(new[] { t.listedPath("sub/one.txt") }, TestUtil.process(main));
        Assert.Equal("Inserted text into 1 file(s).", main.progressText.Text);
        Assert.Equal("a\none in sub\n4 bytes\nb\n", t.read("files/sub/one.txt"));

        // A line past the end appends, as the end-of-file mode does.
        main.insertEdit.Text = "$$$FILENAME|$$$DIRPATH";
        // The file has fewer than 9 lines.
        main.insertLineEdit.Text = "9";
        TestUtil.process(main);
        main.insertEndRadio.Checked = true;
        TestUtil.process(main);
        // $$$DIRPATH gives the folder path ending in a backslash, as listedPath("sub/") builds it,
        // and each insertion ends with its own newline.
        String added = "one.txt|" + t.listedPath("sub/") + "\n";
        Assert.Equal("a\none in sub\n4 bytes\nb\n" + added + added, t.read("files/sub/one.txt"));
    }

    [Fact]
    public void InsertAtTheBeginningOrEndOfEachLine()
    {
        t.file("files/one.txt", "a\nb\n");
        Main main = t.listed();
        main.insertCheckbox.Checked = true;
        main.insertEdit.Text = ">";
        main.insertStartLineRadio.Checked = true;
        TestUtil.process(main);
        Assert.Equal(">a\n>b\n", t.read("files/one.txt"));
        main.insertEdit.Text = "<";
        main.insertEndLineRadio.Checked = true;
        TestUtil.process(main);
        // The end-of-line text goes before each line's newline, after the earlier prefix.
        Assert.Equal(">a<\n>b<\n", t.read("files/one.txt"));
    }

    [Fact]
    public void ProcessButtonNeedsFilesAndTextAndTheCheckBoxesSwitchModes()
    {
        t.file("files/one.txt", "a");
        Main main = t.start();
        main.findEdit.Text = "a";
        // The find text alone is not enough without files in the list.
        Assert.False(main.processButton.Enabled);
        TestUtil.addFolder(main, t.folder + "/files");
        Assert.True(main.processButton.Enabled);

        main.insertCheckbox.Checked = true;
        // Setting Checked in code does not raise Click, and the mode switch lives in the Click
        // handler, so both steps are needed.
        TestUtil.call(main, "insertCheckbox_Click", null, EventArgs.Empty);
        Assert.False(main.findCheckbox.Checked);
        Assert.False(main.findEdit.Enabled);
        Assert.False(main.processButton.Enabled);
        main.insertEdit.Text = "x";
        main.insertLineEdit.Text = "0";
        Assert.False(main.processButton.Enabled);
        main.insertLineEdit.Text = "1";
        Assert.True(main.processButton.Enabled);

        main.replaceCheckbox.Checked = true;
        TestUtil.call(main, "replaceCheckbox_Click", null, EventArgs.Empty);
        Assert.True(main.findCheckbox.Checked);
        Assert.False(main.insertCheckbox.Checked);
        // Replacing turns finding back on and enables the replace options, while find-any goes
        // off.
        Assert.True(main.replaceFirstCheckbox.Enabled);
        Assert.False(main.findAnyCheckbox.Enabled);
        main.findCheckbox.Checked = false;
        // Clearing the find box switches to insert mode and drops replace.
        TestUtil.call(main, "findCheckbox_Click", null, EventArgs.Empty);
        Assert.True(main.insertCheckbox.Checked);
        Assert.False(main.replaceCheckbox.Checked);
    }

    [Fact]
    public void SymbolsLinkExplainsTheSymbols()
    {
        Main main = t.start();
        TestUtil.call(main, "symbolsText_Click", null, EventArgs.Empty);
        Symbols symbols = TestUtil.open<Symbols>();
        Assert.True(symbols.Visible);
        // The tab after $$$FILENAME makes that entry match on its own, not as the start of
        // $$$FILENAMENOEXT.
        foreach (String symbol in new[] { "$$$FILENAME\t", "$$$FILENAMENOEXT", "$$$DIRPATH", "$$$DIRNAME", "$$$FILESIZE" })
        {
            Assert.Contains(symbol, symbols.symbolsText.Text);
        }
    }

    [Fact]
    public void LogResultsAppendsADatedLineForEachRun()
    {
        t.file("files/one.txt", "cat");
        Main main = t.listed();
        // The option is taken from the settings file only by a registered copy.
        TestUtil.set(main, "logResults", true);
        main.findEdit.Text = "cat";
        TestUtil.process(main);
        main.replaceCheckbox.Checked = true;
        main.replaceEdit.Text = "dog";
        TestUtil.process(main);
        String[] log = File.ReadAllLines(t.folder + "/" + Info.getLogFile());
        // Each run appends exactly one line, the find first and then the replace.
        Assert.Equal(2, log.Length);
        Assert.EndsWith(": Searched for text \"cat\" in 1 file(s) and found text in: " + t.listedPath("one.txt"), log[0]);
        Assert.EndsWith(": Replaced text \"cat\" with \"dog\" in 1 file(s): " + t.listedPath("one.txt"), log[1]);
        // The line starts with today's short date in the current culture's "d" format.
        Assert.StartsWith(DateTime.Now.ToString("d"), log[1]);
    }
}
