using System;

/**
 * The About window: program, version, copyright, website and registration.
 */
public class About : ChildForm
{
    public System.Windows.Forms.Label programText;
    public System.Windows.Forms.LinkLabel websiteText;
    public System.Windows.Forms.PictureBox closeButton;

    public About(DataList dataList, String buildYear)
        : base("About " + dataList.getProgName(), dataList.getIcon(), dataList.getForeColor(), dataList.getBackColor(), 320, 140)
    {
        // The registration line comes from Reg.getRegistered. On its first call in a run, that
        // call reads the stored name and code and, when a code is stored, asks the licence server,
        // so opening this window can wait on the network.
        programText = addLabel(Info.getProgGroup() + " " + dataList.getProgName() + " " + dataList.getVersion() + "\nCopyright " + buildYear + " "
            + Info.getProgGroup() + "\n\n" + (Reg.getRegistered(dataList.getProgName()) ? "This copy is registered." : "This copy is not registered."), 10, 10, 300, 70);
        // ChildForm only makes plain labels, so the link is built here. It sits at y 84, just
        // below the 70-high label that starts at y 10.
        websiteText = new System.Windows.Forms.LinkLabel();
        websiteText.Text = Info.getWebsite();
        websiteText.Location = new System.Drawing.Point(10, 84);
        websiteText.Size = new System.Drawing.Size(300, 16);
        websiteText.Click += new System.EventHandler(this.websiteText_Click);
        this.Controls.Add(websiteText);
        closeButton = addButton(dataList.getSmallButtons(), 0, "Close", 237, 110, new System.EventHandler(this.closeButton_Click));
    }

    private void websiteText_Click(System.Object sender, System.EventArgs e)
    {
        // Opens the site with xdg-open on Unix and through the shell elsewhere.
        OpenURL.openBrowser(Info.getWebsite());
    }
}
