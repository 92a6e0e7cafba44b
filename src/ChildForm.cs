using System;
using System.Drawing;
using System.Windows.Forms;

/**
 * The base of the program's child windows: a fixed dialog in the program's icon and colours, with
 * labels and picture buttons like those of the main window.
 */
public class ChildForm : System.Windows.Forms.Form
{
    public System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();

    public ChildForm(String title, Icon icon, Color foreColor, Color backColor, int width, int height)
    {
        this.Text = title;
        this.Icon = icon;
        this.ForeColor = foreColor;
        this.BackColor = backColor;
        this.ClientSize = new System.Drawing.Size(width, height);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    }

    /**
     * This function adds a label.
     *
     * @return Label - the label added
     */
    protected Label addLabel(String text, int x, int y, int width, int height)
    {
        Label label = new Label();
        label.Text = text;
        label.Location = new System.Drawing.Point(x, y);
        label.Size = new System.Drawing.Size(width, height);
        this.Controls.Add(label);
        return label;
    }

    /**
     * This function adds a button: a picture box showing one image of the list, with a tooltip
     * naming its action.
     *
     * @return PictureBox - the button added
     */
    protected PictureBox addButton(ImageList images, int index, String tip, int x, int y, EventHandler click)
    {
        PictureBox button = new PictureBox();
        button.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
        button.Image = images.Images[index];
        button.Location = new System.Drawing.Point(x, y);
        button.Size = images.ImageSize;
        button.Cursor = Cursors.Hand;
        toolTip.SetToolTip(button, tip);
        button.Click += click;
        this.Controls.Add(button);
        return button;
    }

    /**
     * This function controls the close button event of the child windows.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    protected void closeButton_Click(System.Object sender, System.EventArgs e)
    {
        Close();
    }
}
