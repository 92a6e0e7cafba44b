using System;
using System.IO;
using Xunit;

public class MainTests : IDisposable
{
    TestUtil t = new TestUtil();

    public void Dispose()
    {
        t.Dispose();
    }

    [Fact]
    public void StartCreatesTheSettingsFileAndShowsTheReminder()
    {
        Main main = t.start();
        Assert.Equal("Simpli-File Find Replace and Insert", main.Text);
        Assert.Equal(main.background.Size, main.ClientSize);
        Assert.Equal("", File.ReadAllText(Path.Combine(t.folder, Info.getConfigFile())));
        Welcome welcome = TestUtil.open<Welcome>();
        Assert.True(welcome.Visible);
        Assert.Contains("used it 1 time(s)", welcome.messageText.Text);
    }
}
