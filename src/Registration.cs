using System;

/**
 * The window in which a name and registration code are sent to the licence server.
 */
public class Registration : ChildForm
{
    private DataList dataList;
    /**
     * True when opened from the Welcome reminder, which an accepted registration hides.
     */
    private bool fromWelcome;
    public System.Windows.Forms.TextBox nameEdit;
    public System.Windows.Forms.TextBox codeEdit;
    public System.Windows.Forms.Label resultText;
    public System.Windows.Forms.PictureBox registerButton;
    public System.Windows.Forms.PictureBox closeButton;

    public Registration(DataList dataList, bool fromWelcome)
        : base("Register " + dataList.getProgName(), dataList.getIcon(), dataList.getForeColor(), dataList.getBackColor(), 320, 150)
    {
        this.dataList = dataList;
        this.fromWelcome = fromWelcome;
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        addLabel("Name:", 10, 14, 50, 16);
        nameEdit = new System.Windows.Forms.TextBox();
        nameEdit.Location = new System.Drawing.Point(60, 10);
        nameEdit.Size = new System.Drawing.Size(250, 20);
        addLabel("Code:", 10, 44, 50, 16);
        codeEdit = new System.Windows.Forms.TextBox();
        codeEdit.Location = new System.Drawing.Point(60, 40);
        codeEdit.Size = new System.Drawing.Size(250, 20);
        this.Controls.Add(nameEdit);
        this.Controls.Add(codeEdit);
        resultText = addLabel("", 10, 70, 300, 36);
        registerButton = addButton(dataList.getLargeButtons(), 0, "Register", 10, 116, new System.EventHandler(this.registerButton_Click));
        closeButton = addButton(dataList.getSmallButtons(), 0, "Close", 237, 116, new System.EventHandler(this.closeButton_Click));
    }

    /**
     * This function sends the name and code to the licence server, once both are given.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void registerButton_Click(System.Object sender, System.EventArgs e)
    {
        if (nameEdit.Text.Trim().Equals(""))
        {
            resultText.Text = "Please enter your name.";
        }
        else if (codeEdit.Text.Trim().Equals(""))
        {
            resultText.Text = "Please enter your registration code.";
        }
        else if (Reg.register(dataList.getProgName(), nameEdit.Text.Trim(), codeEdit.Text.Trim()))
        {
            resultText.Text = "Thank you. Your registration was accepted.";
            if (fromWelcome)
            {
                Owner.Hide();
            }
        }
        else
        {
            resultText.Text = "The registration was refused. Please check your name and code.";
        }
    }
}
