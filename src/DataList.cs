/*
 * Holds the program details that setAll stores in one call and that About, Registration, Update
 * and Welcome read for their titles, colours, icons, text and button images. Only numUses can be
 * changed after that, through setNumUses. Until setAll runs, the strings are empty, numUses is 0
 * and the icon and image lists are null, so setAll must come before any of those windows is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/**
 * The program's details that the child windows take their title, colours and buttons from.
 */
public class DataList
{
    private Form parent;
    private String progName = "";
    private String progID = "";
    private String version = "";
    private String price = "";
    /// <summary>
    /// Shown in Welcome's reminder as the number of times the copy has been used.
    /// </summary>
    private int numUses = 0;
    private Color foreColor;
    private Color backColor;
    private Icon icon;
    /// <summary>
    /// The windows pick images by index. In the small list, 0 is Close; in the welcome list, 0, 1
    /// and 2 are Purchase, Register and Continue; in the large list, 0 is Register and 1 is
    /// Download.
    /// </summary>
    private ImageList smallButtons;
    private ImageList welcomeButtons;
    private ImageList largeButtons;

    public void setAll(Form parent, String progName, String progID, String version, String price, int numUses, Color foreColor, Color backColor, Icon icon, ImageList smallButtons, ImageList welcomeButtons, ImageList largeButtons)
    {
        this.parent = parent;
        this.progName = progName;
        this.progID = progID;
        this.version = version;
        this.price = price;
        this.numUses = numUses;
        this.foreColor = foreColor;
        this.backColor = backColor;
        this.icon = icon;
        this.smallButtons = smallButtons;
        this.welcomeButtons = welcomeButtons;
        this.largeButtons = largeButtons;
    }

    public Form getParent() { return parent; }
    public String getProgName() { return progName; }
    public String getProgID() { return progID; }
    public String getVersion() { return version; }
    public String getPrice() { return price; }
    public int getNumUses() { return numUses; }
    public void setNumUses(int numUses) { this.numUses = numUses; }
    public Color getForeColor() { return foreColor; }
    public Color getBackColor() { return backColor; }
    public Icon getIcon() { return icon; }
    public ImageList getSmallButtons() { return smallButtons; }
    public ImageList getWelcomeButtons() { return welcomeButtons; }
    public ImageList getLargeButtons() { return largeButtons; }
}
