/*
 * Shows the use count and price to an unregistered copy and offers three buttons from the welcome
 * image list. Purchase opens the website, Register opens a Registration window and Continue closes
 * this one.
 */
using System;
using System.Windows.Forms;

/**
 * The reminder shown at start by an unregistered copy.
 */
public class Welcome : ChildForm
{
    private DataList dataList;
    public System.Windows.Forms.Label messageText;
    public System.Windows.Forms.PictureBox purchaseButton;
    public System.Windows.Forms.PictureBox registerButton;
    public System.Windows.Forms.PictureBox continueButton;

    public Welcome(DataList dataList)
        : base("Welcome to " + dataList.getProgName(), dataList.getIcon(), dataList.getForeColor(), dataList.getBackColor(), 420, 200)
    {
        this.dataList = dataList;
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        messageText = addLabel(dataList.getProgName() + " " + dataList.getVersion() + "\n\nThis copy is not registered. You have used it "
            + dataList.getNumUses() + " time(s).\nA registered copy costs " + dataList.getPrice() + ".", 10, 10, 400, 80);
        purchaseButton = addButton(dataList.getWelcomeButtons(), 0, "Purchase", 110, 100, new System.EventHandler(this.purchaseButton_Click));
        registerButton = addButton(dataList.getWelcomeButtons(), 1, "Register", 110, 128, new System.EventHandler(this.registerButton_Click));
        continueButton = addButton(dataList.getWelcomeButtons(), 2, "Continue", 110, 156, new System.EventHandler(this.closeButton_Click));
    }

    private void purchaseButton_Click(System.Object sender, System.EventArgs e)
    {
        OpenURL.openBrowser(Info.getWebsite());
    }

    private void registerButton_Click(System.Object sender, System.EventArgs e)
    {
        Form registration = new Registration(dataList, true);
        // Owning the Registration window lets it hide this reminder through Owner once a
        // registration is accepted, since it is built with fromWelcome true.
        AddOwnedForm(registration);
        registration.Show();
    }
}
