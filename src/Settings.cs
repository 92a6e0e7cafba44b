using java.util;
using System;
using System.Windows.Forms;

/**
 * The Settings window: the options kept in the settings file and taken at the next start.
 */
public class Settings : ChildForm
{
    readonly String[] FIELDS = { "autoUpdate", "showToolTips", "showResults", "logResults" };
    private String configFile;
    /**
     * One check box for each of FIELDS, at the same index.
     */
    public System.Windows.Forms.CheckBox[] optionCheckboxes = new System.Windows.Forms.CheckBox[4];
    public System.Windows.Forms.PictureBox saveButton;
    public System.Windows.Forms.PictureBox cancelButton;

    public Settings(Main parent, String programDirectory)
        : base("Settings", parent.Icon, parent.directoryList.ForeColor, parent.mainPanel.BackColor, 300, 150)
    {
        configFile = programDirectory + Info.getConfigFile();
        String[] texts = { "Check for updates at start", "Show tool tips", "Show results", "Log results" };
        bool[] defaults = { false, true, true, false };
        for (int i = 0; i < FIELDS.Length; i++)
        {
            optionCheckboxes[i] = new System.Windows.Forms.CheckBox();
            optionCheckboxes[i].Text = texts[i];
            optionCheckboxes[i].Checked = defaults[i];
            optionCheckboxes[i].Location = new System.Drawing.Point(10, 10 + 24 * i);
            optionCheckboxes[i].Size = new System.Drawing.Size(280, 22);
            this.Controls.Add(optionCheckboxes[i]);
        }
        saveButton = addButton(parent.childSmallButtonImageList, 1, "Save", 10, 120, new System.EventHandler(this.saveButton_Click));
        cancelButton = addButton(parent.childSmallButtonImageList, 2, "Cancel", 217, 120, new System.EventHandler(this.closeButton_Click));

        Vector conf = ReadFile.readFile(configFile);
        for (int i = 0; i < conf.size(); i++)
        {
            int index = Array.IndexOf(FIELDS, Functions.getConfField(conf.elementAt(i).ToString()));
            if (index > -1)
            {
                optionCheckboxes[index].Checked = Convert.stringToBoolean(Functions.getConfValue(conf.elementAt(i).ToString()));
            }
        }
    }

    /**
     * This function writes the options into the settings file, keeping its other lines.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void saveButton_Click(System.Object sender, System.EventArgs e)
    {
        Vector conf = ReadFile.readFile(configFile);
        for (int i = 0; i < FIELDS.Length; i++)
        {
            conf = Functions.setConfValue(conf, FIELDS[i], optionCheckboxes[i].Checked ? "true" : "false");
        }
        PrintFile.makePrinter(configFile);
        for (int i = 0; i < conf.size(); i++)
        {
            PrintFile.println(conf.elementAt(i).ToString());
        }
        PrintFile.close();
        Close();
    }
}
