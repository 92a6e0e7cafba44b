/*
 * Shows fixed help text for the $$$ symbols with a Close button. The icon and colours come from
 * the main window's controls rather than from a DataList.
 */
using System;

/**
 * The window that explains the symbols replaced with each file's own values.
 */
public class Symbols : ChildForm
{
    public System.Windows.Forms.Label symbolsText;
    public System.Windows.Forms.PictureBox closeButton;

    public Symbols(Main parent)
        : base("Symbols", parent.Icon, parent.directoryList.ForeColor, parent.mainPanel.BackColor, 400, 190)
    {
        // A tab separates each symbol from its meaning, and the 140-high label holds the intro, a
        // blank line and the five entries.
        symbolsText = addLabel("With \"Allow\" symbols checked, these symbols in the text are replaced with each file's own values:\n\n"
            + "$$$FILENAME\tthe file's name\n"
            + "$$$FILENAMENOEXT\tthe file's name without its extension\n"
            + "$$$DIRPATH\tthe path of the file's folder\n"
            + "$$$DIRNAME\tthe name of the file's folder\n"
            + "$$$FILESIZE\tthe file's size", 10, 10, 380, 140);
        // Image 0 of the main window's small list is used for Close here and in ViewResults, while
        // Settings uses 1 and 2.
        closeButton = addButton(parent.childSmallButtonImageList, 0, "Close", 317, 160, new System.EventHandler(this.closeButton_Click));
    }
}
