using System;
using System.Net;

/**
 * The Updates window: asks the vendor's website for the newest version of the program.
 */
public class Update : ChildForm
{
    private DataList dataList;
    /**
     * True for the check at start, whose window shows only when a newer version exists.
     */
    private bool auto;
    public System.Windows.Forms.Label versionText;
    public System.Windows.Forms.PictureBox downloadButton;
    public System.Windows.Forms.PictureBox closeButton;

    public Update(DataList dataList, bool auto)
        : base("Updates", dataList.getIcon(), dataList.getForeColor(), dataList.getBackColor(), 320, 100)
    {
        this.dataList = dataList;
        this.auto = auto;
        versionText = addLabel("Checking for updates...", 10, 10, 300, 50);
        downloadButton = addButton(dataList.getLargeButtons(), 1, "Download", 10, 70, new System.EventHandler(this.downloadButton_Click));
        downloadButton.Visible = false;
        closeButton = addButton(dataList.getSmallButtons(), 0, "Close", 237, 70, new System.EventHandler(this.closeButton_Click));
        if (!auto)
        {
            this.Load += new System.EventHandler(this.Update_Load);
        }
    }

    private void Update_Load(System.Object sender, System.EventArgs e)
    {
        getVersion();
    }

    /**
     * This function asks the website for the newest version and says whether it is newer than
     * this one.
     */
    public void getVersion()
    {
        String newest;
        try
        {
            newest = new WebClient().DownloadString(Info.getWebsite() + "/catalog/version.php?product_id=" + dataList.getProgID()).Trim();
        }
        catch (WebException)
        {
            versionText.Text = "The website could not be reached. Please try again later.";
            return;
        }
        int[] latest = parseVersion(newest);
        int[] current = parseVersion(dataList.getVersion());
        if (latest == null)
        {
            versionText.Text = "The website did not answer with a version number.";
            return;
        }
        // Compared part by part as numbers; a missing part counts as 0.
        bool newer = false;
        for (int i = 0; i < Math.Max(latest.Length, current.Length); i++)
        {
            int part = i < latest.Length ? latest[i] : 0;
            int ours = i < current.Length ? current[i] : 0;
            if (part != ours)
            {
                newer = part > ours;
                break;
            }
        }
        if (!newer)
        {
            versionText.Text = "You have the newest version, " + dataList.getVersion() + ".";
            return;
        }
        versionText.Text = "Version " + newest + " is available. You have version " + dataList.getVersion() + ".";
        downloadButton.Visible = true;
        if (auto)
        {
            Show();
        }
    }

    /**
     * @return int[] - the numbers of a version such as 1.6.0, null when it is not one
     */
    private static int[] parseVersion(String version)
    {
        String[] parts = version.Split('.');
        int[] numbers = new int[parts.Length];
        for (int i = 0; i < parts.Length; i++)
        {
            if (!Int32.TryParse(parts[i], out numbers[i]))
            {
                return null;
            }
        }
        return numbers;
    }

    private void downloadButton_Click(System.Object sender, System.EventArgs e)
    {
        OpenURL.openBrowser(Info.getWebsite());
    }
}
