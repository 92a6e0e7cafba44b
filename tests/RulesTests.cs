/*
 * Calls Functions and Convert directly, without a window, for the settings-line split, the size
 * and name formatting, and the text-to-number and text-to-boolean rules.
 */
using System;
using Xunit;

/**
 * The rules of the settings file, sizes, names and numbers that the main window rests on, for
 * the branches that its own tests do not reach.
 */
public class RulesTests
{
    [Fact]
    public void SettingsLinesSplitAtTheFirstEqualsSign()
    {
        // Only the first = splits the line, so the value keeps its own =; a line without = is all
        // field, with an empty value.
        Assert.Equal("defDirOpen", Functions.getConfField("defDirOpen=/a=b\\"));
        Assert.Equal("/a=b\\", Functions.getConfValue("defDirOpen=/a=b\\"));
        Assert.Equal("plain line", Functions.getConfField("plain line"));
        Assert.Equal("", Functions.getConfValue("plain line"));
    }

    [Fact]
    public void SizesShowInBytesKilobytesOrMegabytes()
    {
        // 1023 stays in bytes; 1024 shows as 1.00 KB; 1572864 is 1.5 × 1048576 and shows as 1.5
        // MB.
        Assert.Equal("1023 bytes", Functions.displayFileSize(1023, 2));
        Assert.Equal("1.00 KB", Functions.displayFileSize(1024, 2));
        Assert.Equal("1.5 MB", Functions.displayFileSize(1572864, 1));
    }

    [Fact]
    public void NamesAreShortenedAndSplitIntoNameAndExtension()
    {
        Assert.Equal("C:\\short.txt", Functions.getFileNameFormatted("C:\\short.txt", 12, "\\"));
        // The 15-character path keeps C:\f, then ..., then b.txt, to make 12 characters; for 11,
        // the next path keeps only ... plus name.txt.
        Assert.Equal("C:\\f...b.txt", Functions.getFileNameFormatted("C:\\folder\\b.txt", 12, "\\"));
        Assert.Equal("...name.txt", Functions.getFileNameFormatted("C:\\a\\longname.txt", 11, "\\"));
        Assert.Equal("a.b", Functions.getNameOnly("a.b.txt"));
        Assert.Equal("a", Functions.getNameOnly("a"));
        Assert.Equal("", Functions.getExtOnly("C:\\x.y\\abc"));
    }

    [Fact]
    public void TextThatIsNotANumberOrTrueCountsAsZeroOrFalse()
    {
        // "x1" gives 0, and "TRUE" counts as true but "yes" does not.
        Assert.Equal(0, Convert.stringToInt("x1"));
        Assert.Equal(12, Convert.stringToInt("12"));
        Assert.True(Convert.stringToBoolean("TRUE"));
        Assert.False(Convert.stringToBoolean("yes"));
    }
}
