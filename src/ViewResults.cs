using java.util;
using System;

/**
 * The window that lists the files of one find, replace or insert.
 */
public class ViewResults : ChildForm
{
    public System.Windows.Forms.Label titleText;
    public System.Windows.Forms.ListBox resultsList;
    public System.Windows.Forms.PictureBox closeButton;

    public ViewResults(Main parent, String title, Vector files)
        : base("Results", parent.Icon, parent.directoryList.ForeColor, parent.mainPanel.BackColor, 480, 280)
    {
        titleText = addLabel(title, 10, 10, 460, 16);
        resultsList = new System.Windows.Forms.ListBox();
        resultsList.Location = new System.Drawing.Point(10, 30);
        resultsList.Size = new System.Drawing.Size(460, 210);
        resultsList.HorizontalScrollbar = true;
        // The paths are copied, since the main window clears its list for the next run.
        for (int i = 0; i < files.size(); i++)
        {
            resultsList.Items.Add(files.elementAt(i).ToString());
        }
        this.Controls.Add(resultsList);
        closeButton = addButton(parent.childSmallButtonImageList, 0, "Close", 397, 250, new System.EventHandler(this.closeButton_Click));
    }
}
