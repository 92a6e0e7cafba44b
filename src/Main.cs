using java.io;
using java.util;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


public partial class Main : System.Windows.Forms.Form
{

    readonly int KB = 1024;
    readonly int MB = 1048576;
    /// <summary>
    /// Decimal places used when a file size is displayed.
    /// </summary>
    readonly int DISPLAY_DECIMALS_NUM = 2;
    readonly string DELETE_CODE = "46";
    private string lastOpenDirectory = "";
    private string lastSaveFile = "";
    private string programDirectory = "";
    private Int32 filesAdded = 0;
    private double totalFileLength = 0.0;
    private PrintFile p = new PrintFile();
    private ReadFile r = new ReadFile();
    /// <summary>
    /// Full paths, index-aligned with directoryList.Items at all times.
    /// </summary>
    private Vector dirList = new Vector();
    private Vector conf = new Vector();
    /// <summary>
    /// Files affected by the last run. Each run clears it first.
    /// </summary>
    private Vector newList = new Vector();
    private bool movingProgram = false;
    private bool showResults = true;
    private bool enableToolTips = true;
    private bool logResults = false;
    private int initialClickx = 0;
    private int initialClicky = 0;
    /// <summary>
    /// Holds the most recently opened child form; each menu action replaces it.
    /// </summary>
    private Form child;
    /// <summary>
    /// Prefix compared with GetType().FullName to recognise the control types that are saved and
    /// restored.
    /// </summary>
    readonly string FORM_CLASS_PATH = "System.Windows.Forms.";
    DataList dataList = new DataList();
    private System.ComponentModel.IContainer components;
    public System.Windows.Forms.ImageList smallButtonImageList;
    public System.Windows.Forms.ProgressBar progressBar;
    public System.Windows.Forms.ListBox directoryList;
    public System.Windows.Forms.PictureBox processButton;
    public System.Windows.Forms.Label progressText;
    public System.Windows.Forms.CheckBox recursiveCheckbox;
    public System.Windows.Forms.ImageList largeButtonImageList;
    public System.Windows.Forms.PictureBox closeButton;
    public System.Windows.Forms.PictureBox minimizeButton;
    public System.Windows.Forms.ImageList programImageList;
    public System.Windows.Forms.PictureBox optionsButton;
    public System.Windows.Forms.PictureBox background;
    public System.Windows.Forms.PictureBox updatesMenuButton;
    public System.Windows.Forms.Panel menuPanel;
    public System.Windows.Forms.PictureBox registrationMenuButton;
    public System.Windows.Forms.PictureBox purchaseMenuButton;
    public System.Windows.Forms.PictureBox helpMenuButton;
    public System.Windows.Forms.PictureBox suggestionsMenuButton;
    public System.Windows.Forms.PictureBox aboutMenuButton;
    public System.Windows.Forms.PictureBox menuTop;
    public System.Windows.Forms.PictureBox menuBottom;
    public System.Windows.Forms.ImageList menuImageList;
    public System.Windows.Forms.ToolTip toolTip;
    public System.Windows.Forms.CheckBox findCheckbox;
    public System.Windows.Forms.TextBox findEdit;
    public System.Windows.Forms.CheckBox findAnyCheckbox;
    public System.Windows.Forms.TextBox replaceEdit;
    public System.Windows.Forms.CheckBox replaceCheckbox;
    public System.Windows.Forms.CheckBox caseSensitiveCheckbox;
    public System.Windows.Forms.PictureBox clearButton;
    public System.Windows.Forms.GroupBox findAndReplaceGroup;
    public System.Windows.Forms.GroupBox insertGroup;
    public System.Windows.Forms.TextBox insertEdit;
    public System.Windows.Forms.RadioButton insertLineRadio;
    public System.Windows.Forms.TextBox insertLineEdit;
    public System.Windows.Forms.RadioButton insertEndRadio;
    public System.Windows.Forms.CheckBox insertCheckbox;
    public System.Windows.Forms.CheckBox replaceFirstCheckbox;
    public System.Windows.Forms.CheckBox replaceExactCheckbox;
    public System.Windows.Forms.PictureBox settingsMenuButton;
    public System.Windows.Forms.RadioButton insertStartLineRadio;
    public System.Windows.Forms.PictureBox openButton;
    public System.Windows.Forms.RadioButton insertEndLineRadio;
    public System.Windows.Forms.CheckBox allowSymbolsCheckbox;
    public System.Windows.Forms.Panel mainPanel;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    private System.Windows.Forms.LinkLabel symbolsText;
    public System.Windows.Forms.ImageList childLargeButtonImageList;
    public System.Windows.Forms.ImageList childWelcomeButtonImageList;
    public System.Windows.Forms.ImageList childSmallButtonImageList;
    private System.Windows.Forms.ComboBox sortDropDown;
    public System.Windows.Forms.Timer toolTipTimer;


    public Main()
    {
        InitializeComponent();
        dataList.setAll(this, Info.getProgName(), Info.getProgID(), Info.getProgVersion(), Info.getPrice(), 0, Color.FromName("Maroon"), Color.FromArgb(214, 188, 188), this.Icon, childSmallButtonImageList, childWelcomeButtonImageList, childLargeButtonImageList);

        //Get the name of the directory the program is in.
        programDirectory = System.Environment.CurrentDirectory + "\\";
        // Default starting folder for the dialog; a saved defDirOpen replaces it below.
        folderBrowserDialog.SelectedPath = programDirectory;

        //Set the title of the program.
        this.Text = Info.getProgGroup() + " " + Info.getProgName();


        /*-------------CONFIGURATION FILE--------------------*/

        //Set the sort dropdown.
        sortDropDown.SelectedIndex = 0;
        
        //Checks to see if the configuration file exists.  If so then it uses
        //its values.  Otherwise it creates a configuration file.
        File existFile = new File(programDirectory + Info.getConfigFile());
       
        if (existFile.exists())
        {
            // Each config line is split into a field and a value below.
            conf = ReadFile.readFile(programDirectory + Info.getConfigFile());
            for (int i = 0; i < conf.size(); i++)
            {
                string field = Functions.getConfField(conf.elementAt(i).ToString());
                string confValue = Functions.getConfValue(conf.elementAt(i).ToString());

                // The four option keys below take effect only for a registered copy. defDirOpen
                // and numUses apply regardless.
                if (field.Equals("defDirOpen"))
                {
                    lastOpenDirectory = confValue;
                    folderBrowserDialog.SelectedPath = confValue;
                }
                else if (field.Equals("autoUpdate") && confValue.Equals("true") && Reg.getRegistered(Info.getProgName()))
                {
                    Update checkUpdate = new Update(dataList, true);
                    checkUpdate.getVersion();
                    AddOwnedForm(checkUpdate);
                }
                else if (field.Equals("showToolTips") && confValue.Equals("false") && Reg.getRegistered(Info.getProgName()))
                {
                    toolTip.RemoveAll();
                    enableToolTips = false;
                }
                else if (field.Equals("showResults") && confValue.Equals("false") && Reg.getRegistered(Info.getProgName()))
                {
                    showResults = false;
                }
                else if (field.Equals("logResults") && confValue.Equals("true") && Reg.getRegistered(Info.getProgName()))
                {
                    logResults = true;
                }
                else if (field.Equals("numUses"))
                {
                    dataList.setNumUses(Convert.stringToInt(confValue));
                }
                else
                {
                    // Every config line not taken above goes here as a control name. That includes
                    // the option keys when their condition fails, for example an autoUpdate line
                    // with the value false, or any option on an unregistered copy. Option keys
                    // must therefore never equal a control name, or they would overwrite that
                    // control.
                    getLayout(mainPanel, field, confValue);
                }
            }
            checkAbilities();
        }
        else
        {
            // With no config file yet, an empty one is created so that closeButton_Click has a
            // file to read back. The controls keep their designer defaults.
            PrintFile.makePrinter(programDirectory + Info.getConfigFile());
            PrintFile.close();        
        }

        // Counts this start after the config loop has loaded the stored count. closeButton_Click
        // writes it back as numUses.
        dataList.setNumUses(dataList.getNumUses() + 1);
        Reg.readData(Info.getProgName());
        if (!Reg.getRegistered(Info.getProgName()))
        {
            child = new Welcome(dataList);
            child.Show();
            AddOwnedForm(child);
        }
    }


    /**
     * This function sets the layout of the program based on its previously used setting,
     * which were saved in the configuration file .
     *
     * @param Control control - control of the program (any item)
     * @param String field - name of control
     * @param String value - value of the field
     */
    private void getLayout(Control control, String field, String value) {
        for (int i = 0; i < control.Controls.Count; i++) {
            Control childControl = control.Controls[i];

            if (field.Equals(childControl.Name)) {
                // Types are matched by exact FullName, so a subclass of these controls is neither
                // restored nor searched. The break stops at the first control with this name on
                // this level, so names are expected to be unique.
                if (childControl.GetType().FullName.Equals(FORM_CLASS_PATH + "CheckBox")) {
                    CheckBox check = (CheckBox)childControl;
                    check.Checked = Convert.stringToBoolean(value);
                    break;
                }
                else if (childControl.GetType().FullName.Equals(FORM_CLASS_PATH + "RadioButton")){
                    RadioButton radio = (RadioButton)childControl;
                    radio.Checked = Convert.stringToBoolean(value);
                    break;
                }
                else if (childControl.GetType().FullName.Equals(FORM_CLASS_PATH + "TextBox")) {
                    TextBox text = (TextBox)childControl;
                    text.Text = value;
                    break;
                }
                else if (childControl.GetType().FullName.Equals(FORM_CLASS_PATH + "ComboBox"))
                {
                    ComboBox box = (ComboBox)childControl;
                    // The stored index is applied as is.
                    box.SelectedIndex = Convert.stringToInt(value);
                    break;
                }

            }
            else
            {
                // Controls whose name does not match are searched recursively, which is how
                // controls inside the group boxes are reached.
                getLayout(childControl, field, value);
            }
        }
    }



    /**
     * Clean up any resources being used.
     */
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /**
     * This function controls the removal of items from the list either singularly
     * or in a multiple selection using the delete key.
     *
     * @param Object sender - The object which is the source of the event.
     * @param KeyEventArgs e - The key(s) pressed to cause the event.
     */
    private void directoryList_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e) 
    {
        this.Cursor = Cursors.WaitCursor;        
        if (e.KeyCode.Equals(Keys.Delete)) {
            // The selected indices are taken first and removed from the last one down, since Mono's
            // list box keeps its selection on the same positions while items are removed. Each
            // index leaves dirList and then the list box, so both lists stay aligned.
            int[] selected = new int[directoryList.SelectedIndices.Count];
            directoryList.SelectedIndices.CopyTo(selected, 0);
            Array.Sort(selected);
            for (int i = selected.Length - 1; i >= 0; i--) {
                dirList.removeElementAt(selected[i]);
                directoryList.Items.RemoveAt(selected[i]);
            }
            progressText.Text = directoryList.Items.Count + " item(s) in list.";
        }
        checkAbilities();
        this.Cursor = Cursors.Default;
    }

    /**
     * This function controls the clear button event.  It will remove
     * all entries from the listbox.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void clearButton_Click(System.Object sender, System.EventArgs e)
    {
        directoryList.Items.Clear();
        dirList.removeAllElements();
        progressText.Text = "Entire list cleared.";
        checkAbilities();
    }

    /**
     * This function controls the process button event.  It will go through
     * each file in the list and do a find, replace, and/or insert.
     *
     * @param Object sender - The object which is the source of the event
     * @param EventArgs e - The information for the event.
     */
    private void processButton_Click(System.Object sender, System.EventArgs e) {
        processButton.Enabled = false;
        // Insert takes precedence over replace, and replace over find. The results window opens
        // only if showResults is set and at least one file was listed.
        if (insertCheckbox.Checked) {
            insert();
            if (showResults && newList.size() > 0) {
                child = new ViewResults(this, "Inserted text in the following file(s):", newList);
                child.Show();
            }
        } else if (replaceCheckbox.Checked) {
            replace();
            if (showResults && newList.size() > 0) {
                child = new ViewResults(this, "Replaced text in the following file(s):", newList);
                child.Show();
            }
        } else {
            find();
            if (showResults && newList.size() > 0) {
                child = new ViewResults(this, "Found text in the following file(s):", newList);
                child.Show();
            }
        }
        processButton.Enabled = true;
    }


    /**
     * This function parses a vector to determine if any symbols
     * need to be replaced for file-specific values.
     *
     * @param Vector v - lines to parse.
     * @param File f - file in the directory list.
     * @return Vector - returns a vector, either unchanged or with values replaced.
     */
    private Vector replaceSymbols(Vector v, File f) 
    {
        // Builds a new vector and leaves the input vector as it was. Callers run this once per
        // file because every token depends on that file.
        Vector result = new Vector();        
        for (int j = 0; j < v.size(); j++) {
            String line = v.elementAt(j).ToString();
            bool symbolFound = false;
            // Each pass replaces the first occurrence of one token and then rescans the whole
            // line, so every occurrence of every token is gone before the break. For example,
            // "$$$FILENAME ($$$FILESIZE)" for a.txt becomes "a.txt (" plus the displayed size plus
            // ")".
            while(true) {
                // Test the longer token first. $$$FILENAME is a prefix of $$$FILENAMENOEXT, so
                // testing it first would replace the front of the longer token and leave "NOEXT"
                // in the line. The offsets 16, 11, 10, 10 and 11 are the lengths of the tokens
                // being cut out.
                if (line.IndexOf("$$$FILENAMENOEXT", StringComparison.Ordinal) > -1) {
                    int index = line.IndexOf("$$$FILENAMENOEXT", StringComparison.Ordinal);
                    line = line.Substring(0, index) + Functions.getNameOnly(f.getName()) + line.Substring(index + 16);
                }
                else if (line.IndexOf("$$$FILENAME", StringComparison.Ordinal) > -1) {
                    int index = line.IndexOf("$$$FILENAME", StringComparison.Ordinal);
                    line = line.Substring(0, index) + f.getName() + line.Substring(index + 11);                
                }
                else if (line.IndexOf("$$$DIRPATH", StringComparison.Ordinal) > -1) {
                    int index = line.IndexOf("$$$DIRPATH", StringComparison.Ordinal);
                    line = line.Substring(0, index) + Functions.getPathOnly(f.getAbsolutePath(), "\\") + line.Substring(index + 10);                
                }
                else if (line.IndexOf("$$$DIRNAME", StringComparison.Ordinal) > -1) {
                    int index = line.IndexOf("$$$DIRNAME", StringComparison.Ordinal);
                    line = line.Substring(0, index) + Functions.getDirFromPath(f.getAbsolutePath(), "\\") + line.Substring(index + 10);                
                }
                else if (line.IndexOf("$$$FILESIZE", StringComparison.Ordinal) > -1) {
                    int index = line.IndexOf("$$$FILESIZE", StringComparison.Ordinal);
                    line = line.Substring(0, index) + Functions.displayFileSize(f.length(), DISPLAY_DECIMALS_NUM) + line.Substring(index + 11);                
                }
                else {
                    break;
                }
            }
            result.addElement(line);
        }
        return result;
    }    


    /**
     * This function controls the insertion of a string into each file cycling
     * through all files in the list.
     */
    private void insert() 
    {
        this.Cursor = Cursors.WaitCursor;        
        newList.removeAllElements();
        for (int j = 0; j < dirList.size(); j++) {
            // Integer arithmetic: with j = 2, Maximum 100 and 8 files this gives 25. The last file
            // shows 87, never Maximum, and the bar returns to Minimum after the loop. Division by
            // zero cannot occur because the loop body runs only when the list is non-empty.
            progressBar.Value = Convert.doubleToInt(j * progressBar.Maximum / dirList.size());
            progressText.Text = "Inserting in file: " + dirList.elementAt(j).ToString();
            // The insert text is read again for each file, because its symbols are replaced with
            // values from that file.
            Vector v = Convert.stringArrayToVector(insertEdit.Lines);
            File f = new File(dirList.elementAt(j).ToString());
            if (allowSymbolsCheckbox.Checked) {
                v = replaceSymbols(v, f);
            }
            
            bool gotAtLine = false;
            
            // Entries that are not plain files, or that cannot be both read and written, are
            // skipped silently and stay out of newList.
            if (f.isFile() && f.canRead() && f.canWrite()) {
                // The whole file is held in memory before the printer opens the same path, so the
                // original lines are still available while the file is rewritten.
                Vector fileVector = ReadFile.readFile(f.getAbsolutePath());
                PrintFile.makePrinter(f.getAbsolutePath());
                
                for (int i = 0; i < fileVector.size(); i++) {                    
                    
                    if (insertLineRadio.Checked && (i+1) == Convert.stringToInt(insertLineEdit.Text)) {
                        for (int n = 0; n < v.size(); n++) {
                            PrintFile.println(v.elementAt(n).ToString());
                        }
                        gotAtLine = true;
                    }
                    else if (insertStartLineRadio.Checked) {
                        // A newline goes between inserted lines but not after the last, so the
                        // last inserted line prefixes the original line. For example, inserting
                        // "ab" before "xy" gives "abxy".
                        for (int n = 0; n < v.size(); n++) {
                            PrintFile.print(v.elementAt(n).ToString());
                            if ((n + 1) != v.size()) {
                                PrintFile.println("");
                            }
                        }
                    }
                    
                    // The original line is written without its newline and each inserted line with
                    // one, so the first inserted line is joined to the end. For example, "xy" with
                    // "ab" gives "xyab".
                    if (insertEndLineRadio.Checked) {
                        PrintFile.print(fileVector.elementAt(i).ToString());
                        for (int n = 0; n < v.size(); n++) {
                            PrintFile.println(v.elementAt(n).ToString());
                        }
                    }
                    else {
                        PrintFile.println(fileVector.elementAt(i).ToString());
                    }                        
                    // Repaints the form while this loop holds the UI thread, so the status text
                    // and progress bar stay current.
                    this.Update();
                }
                // End-of-file mode appends here. So does line mode when the number is past the
                // last line, including an empty file where any number lands here.
                if ((insertLineRadio.Checked && !gotAtLine) || insertEndRadio.Checked) {
                    for (int n = 0; n < v.size(); n++) {
                        PrintFile.println(v.elementAt(n).ToString());
                    }
                }
                PrintFile.close();
                // Every rewritten file is listed, whether or not its content changed.
                newList.addElement(dirList.elementAt(j).ToString());                
            }
        }
        progressBar.Value = progressBar.Minimum;
        progressText.Text = "Inserted text into " + newList.size() + " file(s).";
        checkAbilities();

        // The size check guarantees elementAt(0) exists. The log line holds the date, the text,
        // the count and the paths joined by "; ".
        if (newList.size() > 0 && logResults) {
            PrintFile.makePrinterAppend(programDirectory + Info.getLogFile());
            String date = Functions.formatDate(java.lang.System.currentTimeMillis());
            String res = date + ": Inserted text \"" + insertEdit.Text + "\" into " + newList.size() + " file(s): ";
            res = res + newList.elementAt(0);
            for (int i = 1; i < newList.size(); i++) {
                res = res + "; " + newList.elementAt(i);                
            }
            PrintFile.println(res);
            PrintFile.close();            
        }
        this.Cursor = Cursors.Default;
    }


    /**
     * This function cycles through all files in the list looking for the given string
     * to be found.  If found, the files are added to a list to display to the user.
     */
    private void find() {


        this.Cursor = Cursors.WaitCursor;
        newList.removeAllElements();

        for (int j = 0; j < dirList.size(); j++) {

            progressBar.Value = Convert.doubleToInt(j * progressBar.Maximum / dirList.size());
            progressText.Text = "Searching in file: " + dirList.elementAt(j).ToString();

            File f = new File(dirList.elementAt(j).ToString());            
            Vector v = Convert.stringArrayToVector(findEdit.Lines);
            if (allowSymbolsCheckbox.Checked) {
                v = replaceSymbols(v, f);
            }
            if( findAnyCheckbox.Checked ) {
                v = Functions.getSeparateWords(v);
            }
            // Terms are lowercased here and each file line below, so the ordinal comparisons act
            // case-insensitively. File lines change only in memory, because find never writes.
            if (!caseSensitiveCheckbox.Checked) {
                for (int i = 0; i < v.size(); i++) {
                    v.setElementAt(v.elementAt(i).ToString().ToLower(), i);
                }
            }

            // Find also requires write access, so read-only files are never searched.
            if (f.isFile() && f.canRead() && f.canWrite()) {

                //Open file
                Vector fileVector = ReadFile.readFile(dirList.elementAt(j).ToString());

                bool found = false;

                // A single search line matches if it appears anywhere within any one file line.
                if (v.size() == 1) {
                    for (int i = 0; i < fileVector.size(); i++) {
                        if (!caseSensitiveCheckbox.Checked) {
                            fileVector.setElementAt(fileVector.elementAt(i).ToString().ToLower(), i);
                        }
                        string fileLine = fileVector.elementAt(i).ToString();
                        if (fileLine.IndexOf(v.firstElement().ToString(), StringComparison.Ordinal) > -1) {
                            found = true;
                            break;
                        }
                        this.Update();
                    }
                }
                else if (findAnyCheckbox.Checked) {
                    for (int i = 0; i < fileVector.size(); i++) {
                        if (!caseSensitiveCheckbox.Checked) {
                            fileVector.setElementAt(fileVector.elementAt(i).ToString().ToLower(), i);
                        }
                        string fileLine = fileVector.elementAt(i).ToString();
                        for (int j1 = 0; j1 < v.size(); j1++) {
                            if (fileLine.IndexOf(v.elementAt(j1).ToString(), StringComparison.Ordinal) > -1) {
                                found = true;
                                break;
                            }
                        }
                        if (found) {
                            break;
                        }
                        this.Update();
                    }
                }

                else {
                    int count = 0;
                    for (int i = 0; i < fileVector.size(); i++) {
                        if (!caseSensitiveCheckbox.Checked) {
                            fileVector.setElementAt(fileVector.elementAt(i).ToString().ToLower(), i);
                        }
                        string fileLine = fileVector.elementAt(i).ToString();
                        // Phrase match across lines: the first search line must end a file line,
                        // the middle lines must equal whole file lines, and the last must start a
                        // file line. For example, the search lines "b", "c", "d" match the file
                        // lines "ab", "c", "de".
                        if (count == 0 && fileLine.EndsWith(v.firstElement().ToString(), StringComparison.Ordinal)) {
                            count++;
                        }
                        else if (count == v.size() - 1 && fileLine.StartsWith(v.lastElement().ToString(), StringComparison.Ordinal)) {
                            found = true;
                            break;
                        }
                        else if (fileLine.Equals(v.elementAt(count).ToString())) {
                            count++;
                        }
                        else {
                            // Rewind after a failed partial match. If the match began at line s
                            // and failed at s+count, i becomes s and the loop step resumes at s+1,
                            // so a phrase starting inside the failed span is still found. Lines
                            // read again here may be lowercased a second time, which changes
                            // nothing.
                            i = i - count;
                            count = 0;
                        }
                        this.Update();
                    }
                }
                if (found) {
                    newList.addElement(dirList.elementAt(j).ToString());
                }
            }
        }
        progressBar.Value = progressBar.Minimum;
        progressText.Text = "Found " + newList.size() + " file(s) containing the required text.";
        checkAbilities();

        // Same log layout as insert, appended to the log file, with the search text in place of
        // the inserted text.
        if (newList.size() > 0 && logResults) {
            PrintFile.makePrinterAppend(programDirectory + Info.getLogFile());
            String date = Functions.formatDate(java.lang.System.currentTimeMillis());
            String res = date + ": Searched for text \"" + findEdit.Text + "\" in " + newList.size() + " file(s) and found text in: ";
            res = res + newList.elementAt(0);
            for (int i = 1; i < newList.size(); i++) {
                res = res + "; " + newList.elementAt(i);                
            }
            PrintFile.println(res);
            PrintFile.close();
        }
        this.Cursor = Cursors.Default;
    }

    /**
     * This function cycles through all files in the list replacing the text to be found with
     * the replacement text.  Files in which text was replaced are rewritten and added to a list
     * to display to the user.
     */
    private void replace() {
        this.Cursor = Cursors.WaitCursor;
        newList.removeAllElements();
        // Without case sensitivity only the matching ignores case; the file keeps its own case.
        StringComparison comparison = caseSensitiveCheckbox.Checked ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;

        for (int j = 0; j < dirList.size(); j++) {
            progressBar.Value = Convert.doubleToInt(j * progressBar.Maximum / dirList.size());
            progressText.Text = "Replacing in file: " + dirList.elementAt(j).ToString();

            File f = new File(dirList.elementAt(j).ToString());
            Vector findLines = Convert.stringArrayToVector(findEdit.Lines);
            Vector replaceLines = Convert.stringArrayToVector(replaceEdit.Lines);
            if (allowSymbolsCheckbox.Checked) {
                findLines = replaceSymbols(findLines, f);
                replaceLines = replaceSymbols(replaceLines, f);
            }

            if (f.isFile() && f.canRead() && f.canWrite()) {
                // File and search lines are joined with "\n", so a search of several lines follows
                // find's rule: the first ends a file line, the middle ones are whole lines and the
                // last begins a file line.
                String text = joinLines(ReadFile.readFile(f.getAbsolutePath()));
                String findText = joinLines(findLines);
                String replaceText = joinLines(replaceLines);
                int replaced = 0;
                int index = findText.Length > 0 ? text.IndexOf(findText, comparison) : -1;
                while (index > -1) {
                    int end = index + findText.Length;
                    // Exact lines: the match must begin at the start of a line and end at the end
                    // of one.
                    if (!replaceExactCheckbox.Checked || ((index == 0 || text[index - 1] == '\n') && (end == text.Length || text[end] == '\n'))) {
                        text = text.Substring(0, index) + replaceText + text.Substring(end);
                        replaced++;
                        if (replaceFirstCheckbox.Checked) {
                            break;
                        }
                        index = text.IndexOf(findText, index + replaceText.Length, comparison);
                    }
                    else {
                        index = text.IndexOf(findText, index + 1, comparison);
                    }
                }
                // Repaints the form once a file, so the status text and progress bar stay current.
                this.Update();
                // Only files in which text was replaced are rewritten and listed.
                if (replaced > 0) {
                    PrintFile.makePrinter(f.getAbsolutePath());
                    foreach (String line in text.Split('\n')) {
                        PrintFile.println(line);
                    }
                    PrintFile.close();
                    newList.addElement(dirList.elementAt(j).ToString());
                }
            }
        }
        progressBar.Value = progressBar.Minimum;
        progressText.Text = "Replaced text in " + newList.size() + " file(s).";
        checkAbilities();

        if (newList.size() > 0 && logResults) {
            PrintFile.makePrinterAppend(programDirectory + Info.getLogFile());
            String date = Functions.formatDate(java.lang.System.currentTimeMillis());
            String res = date + ": Replaced text \"" + findEdit.Text + "\" with \"" + replaceEdit.Text + "\" in " + newList.size() + " file(s): ";
            res = res + newList.elementAt(0);
            for (int i = 1; i < newList.size(); i++) {
                res = res + "; " + newList.elementAt(i);
            }
            PrintFile.println(res);
            PrintFile.close();
        }
        this.Cursor = Cursors.Default;
    }

    /**
     * @param Vector v - lines of text
     * @return String - the lines joined with "\n"
     */
    private String joinLines(Vector v) {
        String[] lines = new String[v.size()];
        v.copyInto(lines);
        return String.Join("\n", lines);
    }


    /**
     * This function displays the selected indexes of the file or directory
     * list.
     *
     * @param Object sender - The object which is the source of the event
     * @param EventArgs e - The information for the event.
     */
    private void directoryList_SelectedIndexChanged(System.Object sender, System.EventArgs e) 
    {
        double total = 0;
        if (directoryList.SelectedItems.Count > 1) {
            progressText.Text = directoryList.SelectedItems.Count + " item(s) selected.";
        }
        else if (directoryList.SelectedItems.Count == 1) {
            File f = new File(dirList.elementAt(directoryList.SelectedIndex).ToString());
            progressText.Text = "Filename: " + Functions.getFileNameFormatted(dirList.elementAt(directoryList.SelectedIndex).ToString(), 60, "\\") +
                    "     (" + Functions.displayFileSize(f.length(), DISPLAY_DECIMALS_NUM) + ")";
            // This has to follow the assignment to progressText.Text, because
            // progressText_TextChanged blanks this tooltip whenever the text changes. The full
            // path therefore shows only until the next status message.
            toolTip.SetToolTip(progressText, dirList.elementAt(directoryList.SelectedIndex).ToString());            
        }
        else {
            progressText.Text = directoryList.Items.Count + " item(s) in list.";
        }
        checkAbilities();
    }

    /**
     * This function controls the opening of a folder to obtain a list of
     * the files (or folders) within.
     *
     * @param File origDir - the base directory whose files to add
     * @param File dir - the directory the files reside in (this may be a subfolder)
     * @param boolean recursive - true if subfolders are to be added to the list
     */
    private void getFileList(File origDir, File dir, bool recursive) {        
        Vector files = Convert.stringArrayToVector(dir.list());
        for (int i = 0; i < files.size(); i++) {
            progressText.Text = "Adding file to list: " + Functions.getFileNameFormatted(Functions.addSlash(dir.getAbsolutePath(), "\\") + files.elementAt(i).ToString(), 60, "\\");
            File f = new File(Functions.addSlash(dir.getAbsolutePath(), "\\") + files.elementAt(i).ToString());
            // Subfolders are entered only when recursive. Otherwise they fail isFile and are
            // skipped.
            if (f.isDirectory() && recursive) {
                getFileList(origDir, f, true);
            }
            else if (f.isFile()) {
                // These totals accumulate across recursive calls. openButton_Click reports them
                // and then resets them.
                filesAdded = filesAdded + 1;
                totalFileLength = totalFileLength + f.length();
                // dirList keeps the full path and the list box only the name, at the same index.
                // Deleting, selecting, sorting and processing all depend on that pairing.
                dirList.addElement(f.getAbsolutePath());
                directoryList.Items.Add(f.getName());
            }
            this.Update();
        }
    }

    /**
     * This function controls the checking of all items preceding the
     * process and clears in order to disable/enable buttons and other
     * fields.
     */
    private void checkAbilities() {
        // Processing is allowed only when the list is non-empty and the active text box has text
        // (the insert text when inserting, otherwise the find text). In at-line mode the line
        // number must also be at least 1.
        bool enableProcessButton = true;

        if (directoryList.Items.Count == 0) {
            enableProcessButton = false;
        }

        if (findCheckbox.Checked) {
            findEdit.Enabled = true;
            findEdit.BackColor = Color.White;
        }
        else {
            findEdit.Enabled = false;
            findEdit.BackColor = Color.White;
        }

        if (replaceCheckbox.Checked) {
            replaceEdit.Enabled = true;
            replaceEdit.BackColor = Color.White;
            findAnyCheckbox.Enabled = false;
            replaceFirstCheckbox.Enabled = true;
            replaceExactCheckbox.Enabled = true;
        }
        else {
            replaceEdit.Enabled = false;
            replaceEdit.BackColor = Color.FromArgb(221, 208, 208);
            findAnyCheckbox.Enabled = true;
            replaceFirstCheckbox.Enabled = false;
            replaceExactCheckbox.Enabled = false;
        }

        if (insertCheckbox.Checked) {
            insertEdit.Enabled = true;
            insertEdit.BackColor = Color.White;
            insertLineRadio.Enabled = true;
            insertEndRadio.Enabled = true;
            insertStartLineRadio.Enabled = true;
            insertEndLineRadio.Enabled = true;
            findEdit.Enabled = false;
            findEdit.BackColor = Color.FromArgb(221, 208, 208);
            findAnyCheckbox.Enabled = false;
            caseSensitiveCheckbox.Enabled = false;
            replaceFirstCheckbox.Enabled = false;
            replaceExactCheckbox.Enabled = false;
            if (insertEdit.Text.Equals("")) {
                enableProcessButton = false;
            }
        }
        else {
            insertEdit.Enabled = false;
            insertEdit.BackColor = Color.FromArgb(221, 208, 208);
            insertLineRadio.Enabled = false;
            insertEndRadio.Enabled = false;
            insertStartLineRadio.Enabled = false;
            insertEndLineRadio.Enabled = false;
            findEdit.Enabled = true;
            findEdit.BackColor = Color.White;
            caseSensitiveCheckbox.Enabled = true;
            if (findEdit.Text.Equals("")) {
                enableProcessButton = false;
            }
        }

        // This relies on the insert block above having already set insertLineRadio.Enabled, so
        // that block must run first.
        if (insertLineRadio.Checked && insertLineRadio.Enabled) {
            insertLineEdit.Enabled = true;
            if (Convert.stringToInt(insertLineEdit.Text) <= 0) {
                enableProcessButton = false;
            }
        }
        else {
            insertLineEdit.Enabled = false;
        }


        // The image changes only when the enabled state flips, so repeated calls leave hover and
        // pressed images alone. Index 0 is the normal image and 3 the disabled one.
        if (enableProcessButton && !processButton.Enabled) {
            processButton.Enabled = true;
            processButton.Image = largeButtonImageList.Images[0];
        } else if (!enableProcessButton && processButton.Enabled) {
            processButton.Enabled = false;
            processButton.Image = largeButtonImageList.Images[3];
        }
    }

    /**
     * This function resets the displayed file names to the original values. It
     * does not affect the full paths of the files.
     */
    private void resetList() {
        this.Cursor = Cursors.WaitCursor;
        directoryList.Items.Clear();
        directoryList.Items.AddRange(Functions.getNamesFromPaths(dirList, "\\"));
        progressText.Text = "Entire list reset to original filenames.";
        this.Cursor = Cursors.Default;
    }

    /**
     * This function sorts the list using a n^2 algorithm to sort both
     * the displayed list and the full path list so they match.  It only
     * sorts by file name not path.
     *
     * @return int - number of duplicates removed
     */
    private Int32 sortList()
    {
        Int32 i;
        Int32 j;
        Int32 removed = 0;
        for (i = 1; i < directoryList.Items.Count; i++)
        {
            Object key = directoryList.Items[i];
            Object key2 = dirList.elementAt(i);
            // Insertion sort on lowercased names with ordinal comparison, shifting the same index
            // in both lists so they stay paired. For example, "b.txt", "A.txt" becomes "A.txt",
            // "b.txt".
            for (j = i - 1; (j >= 0) && (String.CompareOrdinal(key.ToString().ToLower(), directoryList.Items[j].ToString().ToLower()) < 0); j--)
            {
                dirList.setElementAt(dirList.elementAt(j), j + 1);
                directoryList.Items[j + 1] = directoryList.Items[j];
            }
            dirList.setElementAt(key2, j + 1);
            directoryList.Items[j + 1] = key;
        }
        for (i = 1; i < dirList.size(); i++)
        {
            // Neighbours are compared by full path, not by displayed name.
            if (dirList.elementAt(i).Equals(dirList.elementAt(i - 1)))
            {
                dirList.removeElementAt(i);
                directoryList.Items.RemoveAt(i);
                removed++;
            }
        }
        return removed;
    }

    /**
     * This function controls a check of the find button and the insert button
     * if the replace button is checked.
     *
     * @param Object sender - The object which is the source of the event
     * @param EventArgs e - The information for the event.
     */
    private void replaceCheckbox_Click(System.Object sender, System.EventArgs e)
    {
        // Replace implies find and excludes insert.
        if (replaceCheckbox.Checked) {
            findCheckbox.Checked = true;
            insertCheckbox.Checked = false;
        }
        checkAbilities();
    }

    /**
     * This function controls the checkAbilities function in an event when
     * text has been typed into the find box.
     *
     * @param Object sender - The object which is the source of the event
     * @param EventArgs e - The information for the event.
     */
    private void findEdit_TextChanged(System.Object sender, System.EventArgs e)
    {
        checkAbilities();
    }

    /**
     * This function controls the insert checkbox event.  If the insert checkbox
     * is checked, find and replace are unchecked.  Otherwise find is checked.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void insertCheckbox_Click(System.Object sender, System.EventArgs e)
    {
        // Exactly one of insert and find stays checked. Turning insert off turns find back on.
        if (insertCheckbox.Checked) {
            findCheckbox.Checked = false;
            replaceCheckbox.Checked = false;
        } else {
            findCheckbox.Checked = true;
        }
        checkAbilities();
    }

    /**
     * This function controls the checkAbilities function in an event when
     * text has been typed into the insert line box.
     *
     * @param Object sender - The object which is the source of the event
     * @param EventArgs e - The information for the event.
     */
    private void insertLineEdit_TextChanged(System.Object sender, System.EventArgs e)
    {
        checkAbilities();
    }

    /**
     * This function controls the find checkbox event.  If the find checkbox is
     * checked, insert is unchecked.  Otherwise insert is checked and replace is
     * unchecked. In any case execute the checkAbilities function.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void findCheckbox_Click(System.Object sender, System.EventArgs e)
    {
        // Turning find off switches to insert and drops replace, since replace needs find.
        if (findCheckbox.Checked) {
            insertCheckbox.Checked = false;
        } else {
            insertCheckbox.Checked = true;
            replaceCheckbox.Checked = false;
        }
        checkAbilities();
    }

    /**
     * This function controls the checkAbilities function on an event when
     * the radio button status of insert is changed.
     *
     * @param Object sender - The object which is the source of the event
     * @param EventArgs e - The information for the event.
     */
    private void insertLineRadio_CheckedChanged(System.Object sender, System.EventArgs e)
    {
        checkAbilities();
    }

    /**
     * This function opens the symbols form to display information about symbols.
     *
     * @param Object sender - The object which is the source of the event
     * @param EventArgs e - The information for the event.
     */
    private void symbolsText_Click(System.Object sender, System.EventArgs e)
    {
        child = new Symbols(this);
        child.Show();
    }

    /**
     * This function activates the tooltips while the form is enabled and
     * deactivates them otherwise, if tooltips are enabled.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void toolTipTimer_Tick(System.Object sender, System.EventArgs e)
    {
        // When tooltips are off in the config they were removed in the constructor, and the timer
        // leaves them alone. Otherwise, every 2000 ms the tooltips follow the form's Enabled
        // state.
        if (enableToolTips) {
            if (this.Enabled) {
                toolTip.Active = true;
            }
            else {
                toolTip.Active = false;
            }
        }
    }

    /**
     * This function controls the open button event.  It opens a folder containing
     * files, adding its elements to a list.  This list displays the file name
     * while keeping the entire path in another list for matching purposes.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void openButton_Click(System.Object sender, System.EventArgs e) {
        this.Cursor = Cursors.WaitCursor;
        DialogResult result = folderBrowserDialog.ShowDialog();
        if (result == DialogResult.OK) {
            File origDir = new File(Functions.getPathOnly(Functions.addSlash(folderBrowserDialog.SelectedPath, "\\"),"\\"));
            if (recursiveCheckbox.Checked) {
                getFileList(origDir, origDir, true);
            }
            else {
                getFileList(origDir, origDir, false);
            }
            progressText.Text = filesAdded + " file(s) successfully loaded to list.     (" + Functions.displayFileSize(totalFileLength, DISPLAY_DECIMALS_NUM) + ")";            
            // Reset so that the next folder's report starts from zero.
            filesAdded = 0;
            totalFileLength = 0.0;
            checkAbilities();
            // Saved as defDirOpen on close and used as the dialog's starting folder on the next
            // start.
            lastOpenDirectory = Functions.getPathOnly(Functions.addSlash(folderBrowserDialog.SelectedPath, "\\"),"\\");            
        }        
        this.Cursor = Cursors.Default;
    }

    /**
     * This function controls the options button MouseDown event.  It shows the
     * button as pressed and toggles the visibility of the options menu.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void optionsButton_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        optionsButton.Image = smallButtonImageList.Images[4];
        if (menuPanel.Visible) {
            menuPanel.Visible = false;
        }
        else { 
            menuPanel.Visible = true;
            // menuPanel is added last to the form's controls, which puts it at the bottom of the
            // z-order behind the full-size background image. BringToFront is what makes the menu
            // visible.
            menuPanel.BringToFront();
        }
    }

    /**
     * This function controls moving the form when the mouse is down
     * over the main region (the peach-colored area).
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void background_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        movingProgram = true;
        // Offset from the form's corner to the cursor. Form at (100, 50) clicked at (130, 60)
        // gives (30, 10). The cursor then moving to (200, 90) places the form at (170, 80).
        initialClickx = Control.MousePosition.X - this.Location.X;
        initialClicky = Control.MousePosition.Y - this.Location.Y;
    }

    /**
     * This function moves the form window while the mouse is down and
     * moving.  It will move only when the mouse down event has occurred
     * on the main region.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void background_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        if (movingProgram) {
            this.Location = new System.Drawing.Point(Control.MousePosition.X - initialClickx, Control.MousePosition.Y - initialClicky);
        }
    }

    /**
     * This function stops moving the form window.  It sets the movingProgram
     * flag to false.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void background_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        // Ends dragging, so mouse moves over the background no longer move the form.
        movingProgram = false;
        initialClickx = 0;
        initialClicky = 0;
    }

    /**
     * This function controls the update menu button event.  Clicking the button
     * will display the Updates form.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void updatesMenuButton_Click(System.Object sender, System.EventArgs e) 
    {
        // The menu is hidden before a child form opens over it.
        menuPanel.Visible = false;
        child = new Update(dataList, false);
        child.Show();
    }

    /**
     * This function controls the about menu button event.  Clicking the button
     * will display the About form.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void aboutMenuButton_Click(System.Object sender, System.EventArgs e) 
    {
        menuPanel.Visible = false;
        child = new About(dataList, Info.getBuildYear());
        child.Show();
    }

    /**
     * This function controls the suggestions menu button event.  Clicking the button
     * will open the browser and take the user to the suggestions website.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void suggestionsMenuButton_Click(System.Object sender, System.EventArgs e) 
    {
        menuPanel.Visible = false;
        OpenURL.openBrowser(Info.getWebsite() + "/catalog/contact_us.php?product_id=" + Info.getProgID());
    }

    /**
     * This function controls the purchase menu button event.  Clicking the button
     * will open the browser and take the user to the purchase website.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void purchaseMenuButton_Click(System.Object sender, System.EventArgs e) 
    {
        menuPanel.Visible = false;
        OpenURL.openBrowser(Info.getWebsite());
    }

    /**
     * This function controls the register menu button event.  Clicking the button
     * will display the Register form.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void registrationMenuButton_Click(System.Object sender, System.EventArgs e) 
    {
        menuPanel.Visible = false;
        child = new Registration(dataList, false);
        child.Show();
    }

    /**
     * This function controls the help menu button event.  Clicking the button
     * will open the browser and take the user to the help website.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void helpMenuButton_Click(System.Object sender, System.EventArgs e) 
    {
        menuPanel.Visible = false;
        OpenURL.openBrowser(Info.getHelpSite());
    }

    /**
     * This function controls the settings menu item event.  Clicking the button
     * will display the Settings form.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void settingsMenuButton_Click(System.Object sender, System.EventArgs e) 
    {
        menuPanel.Visible = false;
        child = new Settings(this, programDirectory);
        child.Show();
    }

    /**
     * This function controls the open button MouseDown event.  This changes the color
     * of the button image to make it look like the button has been pressed.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void openButton_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
        // largeButtonImageList indices: 4, 5 and 6 are normal, pressed and hover for open; 0, 1, 2
        // and 3 are normal, pressed, hover and disabled for process.
        openButton.Image = largeButtonImageList.Images[5];
    }

    /**
     * This function controls the open button MouseUp event.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void openButton_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e) 
    {
    }

    /**
     * This function controls the open button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void openButton_MouseEnter(System.Object sender, System.EventArgs e) 
    {
        openButton.Image = largeButtonImageList.Images[6];
    }


    /**
     * This function controls the open button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void openButton_MouseLeave(System.Object sender, System.EventArgs e)
    {
        openButton.Image = largeButtonImageList.Images[4];
    }

    /**
     * This function controls the options button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void optionsButton_MouseEnter(System.Object sender, System.EventArgs e)
    {
        optionsButton.Image = smallButtonImageList.Images[5];
    }

    /**
     * This function controls the options button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void optionsButton_MouseLeave(System.Object sender, System.EventArgs e) 
    {
        optionsButton.Image = smallButtonImageList.Images[3];
    }

    /**
     * This function controls the options button MouseUp event.  This changes the color
     * of the button image to make it appear that it has been released.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void optionsButton_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        // Mouse-up shows the hover image, since the pointer is still over the button.
        optionsButton.Image = smallButtonImageList.Images[5];
    }

    /**
     * This function controls the clear button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void clearButton_MouseEnter(System.Object sender, System.EventArgs e) 
    {
        // smallButtonImageList indices: 0, 1 and 2 are normal, pressed and hover for clear; 3, 4
        // and 5 are the same for options.
        clearButton.Image = smallButtonImageList.Images[2];
    }

    /**
     * This function controls the clear button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void clearButton_MouseLeave(System.Object sender, System.EventArgs e) 
    {
        clearButton.Image = smallButtonImageList.Images[0];
    }

    /**
     * This function controls the clear button MouseUp event.  This changes the color
     * of the button image to make it appear that it has been released.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void clearButton_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
    {
        clearButton.Image = smallButtonImageList.Images[2];
    }

    /**
     * This function controls the clear button MouseDown event.  This changes the color
     * of the button image to make it look like the button has been pressed.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void clearButton_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        clearButton.Image = smallButtonImageList.Images[1];
    }

    /**
     * This function controls the process button MouseDown event.  This changes the color
     * of the button image to make it look like the button has been pressed.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void processButton_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        processButton.Image = largeButtonImageList.Images[1];
    }

    /**
     * This function controls the process button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void processButton_MouseEnter(System.Object sender, System.EventArgs e)
    {
        processButton.Image = largeButtonImageList.Images[2];
    }

    /**
     * This function controls the process button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void processButton_MouseLeave(System.Object sender, System.EventArgs e) 
    {
        processButton.Image = largeButtonImageList.Images[0];
    }

    /**
     * This function controls the process button MouseUp event.  This changes the color
     * of the button image to make it appear that it has been released.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void processButton_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        processButton.Image = largeButtonImageList.Images[2];
    }

    /**
     * This function controls the close button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void closeButton_MouseEnter(System.Object sender, System.EventArgs e) 
    {
        // programImageList indices: 0, 1 and 2 are normal, pressed and hover for close; 3, 4 and 5
        // are the same for minimize.
        closeButton.Image = programImageList.Images[2];
    }

    /**
     * This function controls the close button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void closeButton_MouseLeave(System.Object sender, System.EventArgs e) 
    {
        closeButton.Image = programImageList.Images[0];
    }

    /**
     * This function controls the close button MouseDown event.  This changes the color
     * of the button image to make it look like the button has been pressed.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void closeButton_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
    {
        closeButton.Image = programImageList.Images[1];
    }

    /**
     * This function controls the close button MouseUp event.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void closeButton_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e) 
    {
    }

    /**
     * This function controls the minimize button MouseDown event.  This changes the color
     * of the button image to make it look like the button has been pressed.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void minimizeButton_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        minimizeButton.Image = programImageList.Images[4];
    }

    /**
     * This function controls the minimize button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void minimizeButton_MouseEnter(System.Object sender, System.EventArgs e)
    {
        minimizeButton.Image = programImageList.Images[5];
    }

    /**
     * This function controls the minimize button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void minimizeButton_MouseLeave(System.Object sender, System.EventArgs e)
    {
        minimizeButton.Image = programImageList.Images[3];
    }

    /**
     * This function controls the minimize button MouseUp event.  This changes the color
     * of the button image to make it appear that it has been released.
     *
     * @param Object sender - The object which is the source of the event.
     * @param MouseEventArgs e - The information for the event.
     */
    private void minimizeButton_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        minimizeButton.Image = programImageList.Images[5];
    }

    /**
     * This function controls the about menu button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void aboutMenuButton_MouseEnter(System.Object sender, System.EventArgs e) 
    {
        // menuImageList holds pairs: each even index is a menu item's normal image and the next
        // odd index its hover image, from about (0, 1) to settings (12, 13).
        aboutMenuButton.Image = menuImageList.Images[1];
    }

    /**
     * This function controls the about menu button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void aboutMenuButton_MouseLeave(System.Object sender, System.EventArgs e) 
    {
        aboutMenuButton.Image = menuImageList.Images[0];
    }

    /**
     * This function controls the help menu button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void helpMenuButton_MouseEnter(System.Object sender, System.EventArgs e) 
    {
        helpMenuButton.Image = menuImageList.Images[3];
    }

    /**
     * This function controls the help menu button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void helpMenuButton_MouseLeave(System.Object sender, System.EventArgs e) 
    {
        helpMenuButton.Image = menuImageList.Images[2];
    }

    /**
     * This function controls the purchase menu button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void purchaseMenuButton_MouseEnter(System.Object sender, System.EventArgs e) 
    {
        purchaseMenuButton.Image = menuImageList.Images[5];
    }

    /**
     * This function controls the purchase menu button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void purchaseMenuButton_MouseLeave(System.Object sender, System.EventArgs e) 
    {
        purchaseMenuButton.Image = menuImageList.Images[4];
    }

    /**
     * This function controls the registration menu button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void registrationMenuButton_MouseEnter(System.Object sender, System.EventArgs e) 
    {
        registrationMenuButton.Image = menuImageList.Images[7];
    }

    /**
     * This function controls the registration menu button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void registrationMenuButton_MouseLeave(System.Object sender, System.EventArgs e) 
    {
        registrationMenuButton.Image = menuImageList.Images[6];
    }

    /**
     * This function controls the suggestions menu button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void suggestionsMenuButton_MouseEnter(System.Object sender, System.EventArgs e)
    {
        suggestionsMenuButton.Image = menuImageList.Images[9];
    }

    /**
     * This function controls the suggestions menu button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void suggestionsMenuButton_MouseLeave(System.Object sender, System.EventArgs e) 
    {
        suggestionsMenuButton.Image = menuImageList.Images[8];
    }

    /**
     * This function controls the updates menu button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void updatesMenuButton_MouseEnter(System.Object sender, System.EventArgs e) 
    {
        updatesMenuButton.Image = menuImageList.Images[11];
    }

    /**
     * This function controls the updates menu button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void updatesMenuButton_MouseLeave(System.Object sender, System.EventArgs e) 
    {
        updatesMenuButton.Image = menuImageList.Images[10];
    }

    /**
     * This function controls the settings menu button MouseEnter event.  This changes the color
     * of the button image to make it appear to highlight when the mouse is hovering
     * over the button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void settingsMenuButton_MouseEnter(System.Object sender, System.EventArgs e) 
    {
        settingsMenuButton.Image = menuImageList.Images[13];
    }

    /**
     * This function controls the settings menu button MouseLeave event.  This changes the color
     * of the button image to make it appear to de-highlight when the mouse leaves the
     * button.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void settingsMenuButton_MouseLeave(System.Object sender, System.EventArgs e) 
    {
        settingsMenuButton.Image = menuImageList.Images[12];
    }

    /**
     * This function controls the close button event.  It closes the program.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void closeButton_Click(System.Object sender, System.EventArgs e) {
        // Starts from the file as it is on disk now, not from the copy read at start-up. Only the
        // keys set below and by saveLayout change; all other lines are written back as read.
        conf = ReadFile.readFile(programDirectory + Info.getConfigFile());
        conf = Functions.setConfValue(conf, "defDirOpen", lastOpenDirectory);
        conf = Functions.setConfValue(conf, "defFileSave", lastSaveFile);
        conf = Functions.setConfValue(conf, "numUses", "" + dataList.getNumUses());
        // Adds one entry per checkbox, radio button, text box and combo box under mainPanel, keyed
        // by control name. The constructor hands the same names to getLayout, so renaming a
        // control drops its saved value.
        saveLayout(mainPanel);
        // The whole config file is rewritten from conf, one line per element.
        PrintFile.makePrinter(programDirectory + Info.getConfigFile());
        for (int i = 0; i < conf.size(); i++) {
            PrintFile.println(conf.elementAt(i).ToString());
        }
        PrintFile.close();
        Close();
    }

    /**
     * This function saves the layout of the program by iterating through its
     * controls upon exit.
     *
     * @param Control control - control of the program (any item)
     */
    private void saveLayout(Control control) {        
        for (int i = 0; i < control.Controls.Count; i++) {
            Control childControl = control.Controls[i];

            if (childControl.GetType().FullName.Equals(FORM_CLASS_PATH + "CheckBox")) {
                CheckBox check = (CheckBox)childControl;
                conf = Functions.setConfValue(conf, check.Name, check.Checked ? "true" : "false");
            }
            else if (childControl.GetType().FullName.Equals(FORM_CLASS_PATH + "RadioButton")){
                RadioButton radio = (RadioButton)childControl;
                conf = Functions.setConfValue(conf, radio.Name, radio.Checked ? "true" : "false");
            }
            else if (childControl.GetType().FullName.Equals(FORM_CLASS_PATH + "TextBox")) {
                TextBox text = (TextBox)childControl;
                conf = Functions.setConfValue(conf, text.Name, text.Text);
            }
            else if (childControl.GetType().FullName.Equals(FORM_CLASS_PATH + "ComboBox"))
            {
                ComboBox box = (ComboBox)childControl;
                conf = Functions.setConfValue(conf, box.Name, "" + box.SelectedIndex);
            }
            else {
                // Only types not listed above are recursed into, so containers such as the group
                // boxes are walked but their own Name is never saved.
                saveLayout(childControl);
            }            
        }
    }

    /**
     * This function controls the minimize button event.  It sets the
     * program window state to minimized.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void minimizeButton_Click(System.Object sender, System.EventArgs e) 
    {
        WindowState = FormWindowState.Minimized;
    }

    /**
     * This function initializes the components of the form.
     */
    private void InitializeComponent() {
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Main));
        this.components = new System.ComponentModel.Container();
        this.smallButtonImageList = new System.Windows.Forms.ImageList(this.components);
        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.directoryList = new System.Windows.Forms.ListBox();
        this.processButton = new System.Windows.Forms.PictureBox();
        this.progressText = new System.Windows.Forms.Label();
        this.mainPanel = new System.Windows.Forms.Panel();
        this.symbolsText = new System.Windows.Forms.LinkLabel();
        this.allowSymbolsCheckbox = new System.Windows.Forms.CheckBox();
        this.recursiveCheckbox = new System.Windows.Forms.CheckBox();
        this.findAndReplaceGroup = new System.Windows.Forms.GroupBox();
        this.findEdit = new System.Windows.Forms.TextBox();
        this.findCheckbox = new System.Windows.Forms.CheckBox();
        this.replaceExactCheckbox = new System.Windows.Forms.CheckBox();
        this.replaceFirstCheckbox = new System.Windows.Forms.CheckBox();
        this.replaceEdit = new System.Windows.Forms.TextBox();
        this.replaceCheckbox = new System.Windows.Forms.CheckBox();
        this.caseSensitiveCheckbox = new System.Windows.Forms.CheckBox();
        this.findAnyCheckbox = new System.Windows.Forms.CheckBox();
        this.insertGroup = new System.Windows.Forms.GroupBox();
        this.insertEndLineRadio = new System.Windows.Forms.RadioButton();
        this.insertStartLineRadio = new System.Windows.Forms.RadioButton();
        this.insertEdit = new System.Windows.Forms.TextBox();
        this.insertCheckbox = new System.Windows.Forms.CheckBox();
        this.insertEndRadio = new System.Windows.Forms.RadioButton();
        this.insertLineEdit = new System.Windows.Forms.TextBox();
        this.insertLineRadio = new System.Windows.Forms.RadioButton();
        this.largeButtonImageList = new System.Windows.Forms.ImageList(this.components);
        this.closeButton = new System.Windows.Forms.PictureBox();
        this.minimizeButton = new System.Windows.Forms.PictureBox();
        this.programImageList = new System.Windows.Forms.ImageList(this.components);
        this.optionsButton = new System.Windows.Forms.PictureBox();
        this.background = new System.Windows.Forms.PictureBox();
        this.updatesMenuButton = new System.Windows.Forms.PictureBox();
        this.menuPanel = new System.Windows.Forms.Panel();
        this.settingsMenuButton = new System.Windows.Forms.PictureBox();
        this.registrationMenuButton = new System.Windows.Forms.PictureBox();
        this.purchaseMenuButton = new System.Windows.Forms.PictureBox();
        this.helpMenuButton = new System.Windows.Forms.PictureBox();
        this.suggestionsMenuButton = new System.Windows.Forms.PictureBox();
        this.aboutMenuButton = new System.Windows.Forms.PictureBox();
        this.menuTop = new System.Windows.Forms.PictureBox();
        this.menuBottom = new System.Windows.Forms.PictureBox();
        this.menuImageList = new System.Windows.Forms.ImageList(this.components);
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.clearButton = new System.Windows.Forms.PictureBox();
        this.openButton = new System.Windows.Forms.PictureBox();
        this.toolTipTimer = new System.Windows.Forms.Timer(this.components);
        this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
        this.childLargeButtonImageList = new System.Windows.Forms.ImageList(this.components);
        this.childWelcomeButtonImageList = new System.Windows.Forms.ImageList(this.components);
        this.childSmallButtonImageList = new System.Windows.Forms.ImageList(this.components);
        this.sortDropDown = new System.Windows.Forms.ComboBox();
        this.mainPanel.SuspendLayout();
        this.findAndReplaceGroup.SuspendLayout();
        this.insertGroup.SuspendLayout();
        this.menuPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // smallButtonImageList
        // 
        this.smallButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.smallButtonImageList.ImageSize = new System.Drawing.Size(73, 21);
        this.smallButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallButtonImageList.ImageStream")));
        this.smallButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // progressBar
        // 
        this.progressBar.Enabled = false;
        this.progressBar.Location = new System.Drawing.Point(8, 362);
        this.progressBar.Name = "progressBar";
        this.progressBar.Size = new System.Drawing.Size(548, 15);
        this.progressBar.Step = 1;
        this.progressBar.TabIndex = 7;
        this.progressBar.Text = "progressBar1";
        // 
        // directoryList
        // 
        this.directoryList.BackColor = System.Drawing.Color.FromArgb((System.Int32)(234), (System.Int32)(234), (System.Int32)(223));
        this.directoryList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.directoryList.ColumnWidth = 143;
        this.directoryList.ForeColor = System.Drawing.Color.FromArgb((System.Int32)(128), (System.Int32)(0), (System.Int32)(0));
        this.directoryList.IntegralHeight = false;
        this.directoryList.Location = new System.Drawing.Point(8, 82);
        this.directoryList.Name = "directoryList";
        this.directoryList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
        this.directoryList.Size = new System.Drawing.Size(258, 254);
        this.directoryList.TabIndex = 0;
        this.directoryList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.directoryList_KeyDown);
        this.directoryList.SelectedIndexChanged += new System.EventHandler(this.directoryList_SelectedIndexChanged);
        // 
        // processButton
        // 
        this.processButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.processButton.BackColor = System.Drawing.Color.White;
        this.processButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("processButton.BackgroundImage")));
        this.processButton.Enabled = false;
        this.processButton.Location = new System.Drawing.Point(566, 359);
        this.processButton.Name = "processButton";
        this.processButton.Size = new System.Drawing.Size(100, 21);
        this.processButton.TabIndex = 8;
        this.processButton.TabStop = false;
        this.toolTip.SetToolTip(this.processButton, "Find, Replace or Insert your text!");
        this.processButton.Click += new System.EventHandler(this.processButton_Click);
        this.processButton.MouseEnter += new System.EventHandler(this.processButton_MouseEnter);
        this.processButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.processButton_MouseUp);
        this.processButton.MouseLeave += new System.EventHandler(this.processButton_MouseLeave);
        this.processButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.processButton_MouseDown);
        // 
        // progressText
        // 
        this.progressText.BackColor = System.Drawing.Color.FromArgb((System.Int32)(214), (System.Int32)(188), (System.Int32)(188));
        this.progressText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.progressText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.progressText.ForeColor = System.Drawing.Color.Black;
        this.progressText.Location = new System.Drawing.Point(8, 342);
        this.progressText.Name = "progressText";
        this.progressText.Size = new System.Drawing.Size(548, 16);
        this.progressText.TabIndex = 6;
        this.progressText.TextChanged += new System.EventHandler(this.progressText_TextChanged);
        // 
        // mainPanel
        // 
        this.mainPanel.BackColor = System.Drawing.Color.FromArgb((System.Int32)(214), (System.Int32)(188), (System.Int32)(188));
        this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.mainPanel.Controls.Add(this.symbolsText);
        this.mainPanel.Controls.Add(this.allowSymbolsCheckbox);
        this.mainPanel.Controls.Add(this.recursiveCheckbox);
        this.mainPanel.Controls.Add(this.findAndReplaceGroup);
        this.mainPanel.Controls.Add(this.insertGroup);
        this.mainPanel.Location = new System.Drawing.Point(272, 58);
        this.mainPanel.Name = "mainPanel";
        this.mainPanel.Size = new System.Drawing.Size(398, 278);
        this.mainPanel.TabIndex = 20;
        // 
        // symbolsText
        // 
        this.symbolsText.ActiveLinkColor = System.Drawing.Color.Maroon;
        this.symbolsText.Cursor = System.Windows.Forms.Cursors.Hand;
        this.symbolsText.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
        this.symbolsText.LinkColor = System.Drawing.Color.Maroon;
        this.symbolsText.Location = new System.Drawing.Point(345, 6);
        this.symbolsText.Name = "symbolsText";
        this.symbolsText.Size = new System.Drawing.Size(46, 16);
        this.symbolsText.TabIndex = 5;
        this.symbolsText.TabStop = true;
        this.symbolsText.Text = "symbols";
        this.toolTip.SetToolTip(this.symbolsText, "Click to get information about Symbols");
        this.symbolsText.VisitedLinkColor = System.Drawing.Color.Maroon;
        this.symbolsText.Click += new System.EventHandler(this.symbolsText_Click);
        // 
        // allowSymbolsCheckbox
        // 
        this.allowSymbolsCheckbox.Checked = true;
        this.allowSymbolsCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.allowSymbolsCheckbox.Location = new System.Drawing.Point(298, 2);
        this.allowSymbolsCheckbox.Name = "allowSymbolsCheckbox";
        this.allowSymbolsCheckbox.Size = new System.Drawing.Size(50, 23);
        this.allowSymbolsCheckbox.TabIndex = 1;
        this.allowSymbolsCheckbox.Text = "Allow";
        this.toolTip.SetToolTip(this.allowSymbolsCheckbox, "If checked, Symbols will be used in Finding, Replacing or Inserting text");
        // 
        // recursiveCheckbox
        // 
        this.recursiveCheckbox.Checked = true;
        this.recursiveCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.recursiveCheckbox.Location = new System.Drawing.Point(6, 2);
        this.recursiveCheckbox.Name = "recursiveCheckbox";
        this.recursiveCheckbox.Size = new System.Drawing.Size(124, 23);
        this.recursiveCheckbox.TabIndex = 0;
        this.recursiveCheckbox.Text = "Add files recursively";
        this.toolTip.SetToolTip(this.recursiveCheckbox, "If checked, all files within subfolders will be added to the list");
        // 
        // findAndReplaceGroup
        // 
        this.findAndReplaceGroup.Controls.Add(this.findEdit);
        this.findAndReplaceGroup.Controls.Add(this.findCheckbox);
        this.findAndReplaceGroup.Controls.Add(this.replaceExactCheckbox);
        this.findAndReplaceGroup.Controls.Add(this.replaceFirstCheckbox);
        this.findAndReplaceGroup.Controls.Add(this.replaceEdit);
        this.findAndReplaceGroup.Controls.Add(this.replaceCheckbox);
        this.findAndReplaceGroup.Controls.Add(this.caseSensitiveCheckbox);
        this.findAndReplaceGroup.Controls.Add(this.findAnyCheckbox);
        this.findAndReplaceGroup.Location = new System.Drawing.Point(6, 26);
        this.findAndReplaceGroup.Name = "findAndReplaceGroup";
        this.findAndReplaceGroup.Size = new System.Drawing.Size(384, 136);
        this.findAndReplaceGroup.TabIndex = 3;
        this.findAndReplaceGroup.TabStop = false;
        this.findAndReplaceGroup.Text = "Find and/or Replace text";
        // 
        // findEdit
        // 
        this.findEdit.AcceptsTab = true;
        this.findEdit.ForeColor = System.Drawing.Color.Maroon;
        this.findEdit.Location = new System.Drawing.Point(6, 34);
        this.findEdit.Multiline = true;
        this.findEdit.Name = "findEdit";
        this.findEdit.Size = new System.Drawing.Size(184, 58);
        this.findEdit.TabIndex = 1;
        this.findEdit.Text = "";
        this.findEdit.WordWrap = false;
        this.findEdit.TextChanged += new System.EventHandler(this.findEdit_TextChanged);
        // 
        // findCheckbox
        // 
        this.findCheckbox.Checked = true;
        this.findCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.findCheckbox.Location = new System.Drawing.Point(6, 12);
        this.findCheckbox.Name = "findCheckbox";
        this.findCheckbox.Size = new System.Drawing.Size(74, 23);
        this.findCheckbox.TabIndex = 0;
        this.findCheckbox.Text = "Find Text:";
        this.toolTip.SetToolTip(this.findCheckbox, "If checked, the text in the box below will be searched for in each file in the l" +
                "ist");
        this.findCheckbox.Click += new System.EventHandler(this.findCheckbox_Click);
        // 
        // replaceExactCheckbox
        // 
        this.replaceExactCheckbox.Enabled = false;
        this.replaceExactCheckbox.Location = new System.Drawing.Point(194, 112);
        this.replaceExactCheckbox.Name = "replaceExactCheckbox";
        this.replaceExactCheckbox.Size = new System.Drawing.Size(145, 22);
        this.replaceExactCheckbox.TabIndex = 7;
        this.replaceExactCheckbox.Text = "Replace exact lines only";
        this.toolTip.SetToolTip(this.replaceExactCheckbox, "If checked, only exact lines will be replaced");
        // 
        // replaceFirstCheckbox
        // 
        this.replaceFirstCheckbox.BackColor = System.Drawing.Color.Transparent;
        this.replaceFirstCheckbox.Enabled = false;
        this.replaceFirstCheckbox.Location = new System.Drawing.Point(194, 92);
        this.replaceFirstCheckbox.Name = "replaceFirstCheckbox";
        this.replaceFirstCheckbox.Size = new System.Drawing.Size(189, 23);
        this.replaceFirstCheckbox.TabIndex = 6;
        this.replaceFirstCheckbox.Text = "Replace first instance of text only";
        this.toolTip.SetToolTip(this.replaceFirstCheckbox, "If checked, only the first occurence of Find Text will be replaced");
        // 
        // replaceEdit
        // 
        this.replaceEdit.AcceptsTab = true;
        this.replaceEdit.BackColor = System.Drawing.Color.FromArgb((System.Int32)(221), (System.Int32)(208), (System.Int32)(208));
        this.replaceEdit.Enabled = false;
        this.replaceEdit.ForeColor = System.Drawing.Color.FromArgb((System.Int32)(128), (System.Int32)(0), (System.Int32)(0));
        this.replaceEdit.Location = new System.Drawing.Point(194, 34);
        this.replaceEdit.Multiline = true;
        this.replaceEdit.Name = "replaceEdit";
        this.replaceEdit.Size = new System.Drawing.Size(184, 58);
        this.replaceEdit.TabIndex = 5;
        this.replaceEdit.Text = "";
        this.replaceEdit.WordWrap = false;
        // 
        // replaceCheckbox
        // 
        this.replaceCheckbox.Location = new System.Drawing.Point(194, 12);
        this.replaceCheckbox.Name = "replaceCheckbox";
        this.replaceCheckbox.Size = new System.Drawing.Size(116, 23);
        this.replaceCheckbox.TabIndex = 4;
        this.replaceCheckbox.Text = "Replace with Text:";
        this.toolTip.SetToolTip(this.replaceCheckbox, "If checked, the text in the box below will replace the found text in each file");
        this.replaceCheckbox.Click += new System.EventHandler(this.replaceCheckbox_Click);
        // 
        // caseSensitiveCheckbox
        // 
        this.caseSensitiveCheckbox.Checked = true;
        this.caseSensitiveCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.caseSensitiveCheckbox.Location = new System.Drawing.Point(8, 92);
        this.caseSensitiveCheckbox.Name = "caseSensitiveCheckbox";
        this.caseSensitiveCheckbox.Size = new System.Drawing.Size(135, 23);
        this.caseSensitiveCheckbox.TabIndex = 2;
        this.caseSensitiveCheckbox.Text = "Case sensitive search";
        this.toolTip.SetToolTip(this.caseSensitiveCheckbox, "If checked, only exact text will be searched for including casing");
        // 
        // findAnyCheckbox
        // 
        this.findAnyCheckbox.Location = new System.Drawing.Point(8, 112);
        this.findAnyCheckbox.Name = "findAnyCheckbox";
        this.findAnyCheckbox.Size = new System.Drawing.Size(165, 22);
        this.findAnyCheckbox.TabIndex = 3;
        this.findAnyCheckbox.Text = "Find any of the above words";
        this.toolTip.SetToolTip(this.findAnyCheckbox, "If checked, any of the words in the Find Text box will be searched for within eac" +
                "h file (not as a phrase)");
        // 
        // insertGroup
        // 
        this.insertGroup.Controls.Add(this.insertEndLineRadio);
        this.insertGroup.Controls.Add(this.insertStartLineRadio);
        this.insertGroup.Controls.Add(this.insertEdit);
        this.insertGroup.Controls.Add(this.insertCheckbox);
        this.insertGroup.Controls.Add(this.insertEndRadio);
        this.insertGroup.Controls.Add(this.insertLineEdit);
        this.insertGroup.Controls.Add(this.insertLineRadio);
        this.insertGroup.Location = new System.Drawing.Point(6, 168);
        this.insertGroup.Name = "insertGroup";
        this.insertGroup.Size = new System.Drawing.Size(384, 102);
        this.insertGroup.TabIndex = 4;
        this.insertGroup.TabStop = false;
        this.insertGroup.Text = "Insert text";
        // 
        // insertEndLineRadio
        // 
        this.insertEndLineRadio.Enabled = false;
        this.insertEndLineRadio.Location = new System.Drawing.Point(202, 76);
        this.insertEndLineRadio.Name = "insertEndLineRadio";
        this.insertEndLineRadio.Size = new System.Drawing.Size(116, 23);
        this.insertEndLineRadio.TabIndex = 6;
        this.insertEndLineRadio.Text = "At end of each line";
        this.toolTip.SetToolTip(this.insertEndLineRadio, "If checked, the insertion will occur at the end of every line in each file");
        // 
        // insertStartLineRadio
        // 
        this.insertStartLineRadio.Enabled = false;
        this.insertStartLineRadio.Location = new System.Drawing.Point(202, 56);
        this.insertStartLineRadio.Name = "insertStartLineRadio";
        this.insertStartLineRadio.Size = new System.Drawing.Size(146, 23);
        this.insertStartLineRadio.TabIndex = 5;
        this.insertStartLineRadio.Text = "At beginning of each line";
        this.toolTip.SetToolTip(this.insertStartLineRadio, "If checked, the insertion will occur at the beginning of every line in each file" +
                "");
        // 
        // insertEdit
        // 
        this.insertEdit.AcceptsTab = true;
        this.insertEdit.BackColor = System.Drawing.Color.FromArgb((System.Int32)(221), (System.Int32)(208), (System.Int32)(208));
        this.insertEdit.Enabled = false;
        this.insertEdit.ForeColor = System.Drawing.Color.FromArgb((System.Int32)(128), (System.Int32)(0), (System.Int32)(0));
        this.insertEdit.Location = new System.Drawing.Point(6, 36);
        this.insertEdit.Multiline = true;
        this.insertEdit.Name = "insertEdit";
        this.insertEdit.Size = new System.Drawing.Size(184, 58);
        this.insertEdit.TabIndex = 1;
        this.insertEdit.Text = "";
        this.insertEdit.WordWrap = false;
        // 
        // insertCheckbox
        // 
        this.insertCheckbox.Location = new System.Drawing.Point(6, 14);
        this.insertCheckbox.Name = "insertCheckbox";
        this.insertCheckbox.Size = new System.Drawing.Size(80, 23);
        this.insertCheckbox.TabIndex = 0;
        this.insertCheckbox.Text = "Insert Text:";
        this.toolTip.SetToolTip(this.insertCheckbox, "If checked, the text in the box below will be inserted into each file based on t" +
                "he radio button selected");
        this.insertCheckbox.Click += new System.EventHandler(this.insertCheckbox_Click);
        // 
        // insertEndRadio
        // 
        this.insertEndRadio.Enabled = false;
        this.insertEndRadio.Location = new System.Drawing.Point(202, 36);
        this.insertEndRadio.Name = "insertEndRadio";
        this.insertEndRadio.Size = new System.Drawing.Size(85, 23);
        this.insertEndRadio.TabIndex = 4;
        this.insertEndRadio.Text = "At end of file";
        this.toolTip.SetToolTip(this.insertEndRadio, "If checked, the insertion will occur at the end of every file");
        // 
        // insertLineEdit
        // 
        this.insertLineEdit.Enabled = false;
        this.insertLineEdit.ForeColor = System.Drawing.Color.FromArgb((System.Int32)(128), (System.Int32)(0), (System.Int32)(0));
        this.insertLineEdit.Location = new System.Drawing.Point(254, 16);
        this.insertLineEdit.MaxLength = 5;
        this.insertLineEdit.Name = "insertLineEdit";
        this.insertLineEdit.Size = new System.Drawing.Size(32, 20);
        this.insertLineEdit.TabIndex = 3;
        this.insertLineEdit.Text = "1";
        this.insertLineEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.insertLineEdit.TextChanged += new System.EventHandler(this.insertLineEdit_TextChanged);
        // 
        // insertLineRadio
        // 
        this.insertLineRadio.Checked = true;
        this.insertLineRadio.Enabled = false;
        this.insertLineRadio.Location = new System.Drawing.Point(202, 16);
        this.insertLineRadio.Name = "insertLineRadio";
        this.insertLineRadio.Size = new System.Drawing.Size(54, 23);
        this.insertLineRadio.TabIndex = 2;
        this.insertLineRadio.TabStop = true;
        this.insertLineRadio.Text = "At line";
        this.toolTip.SetToolTip(this.insertLineRadio, "If checked, the insertion will occur at the specified line in each file");
        this.insertLineRadio.CheckedChanged += new System.EventHandler(this.insertLineRadio_CheckedChanged);
        // 
        // largeButtonImageList
        // 
        this.largeButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.largeButtonImageList.ImageSize = new System.Drawing.Size(100, 21);
        this.largeButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("largeButtonImageList.ImageStream")));
        this.largeButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // closeButton
        // 
        this.closeButton.BackColor = System.Drawing.Color.FromArgb((System.Int32)(170), (System.Int32)(171), (System.Int32)(137));
        this.closeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("closeButton.BackgroundImage")));
        this.closeButton.Location = new System.Drawing.Point(652, 8);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new System.Drawing.Size(20, 21);
        this.closeButton.TabIndex = 4;
        this.closeButton.TabStop = false;
        this.toolTip.SetToolTip(this.closeButton, "Close");
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        this.closeButton.MouseEnter += new System.EventHandler(this.closeButton_MouseEnter);
        this.closeButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.closeButton_MouseUp);
        this.closeButton.MouseLeave += new System.EventHandler(this.closeButton_MouseLeave);
        this.closeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.closeButton_MouseDown);
        // 
        // minimizeButton
        // 
        this.minimizeButton.BackColor = System.Drawing.Color.FromArgb((System.Int32)(170), (System.Int32)(171), (System.Int32)(137));
        this.minimizeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("minimizeButton.BackgroundImage")));
        this.minimizeButton.Location = new System.Drawing.Point(630, 8);
        this.minimizeButton.Name = "minimizeButton";
        this.minimizeButton.Size = new System.Drawing.Size(20, 21);
        this.minimizeButton.TabIndex = 3;
        this.minimizeButton.TabStop = false;
        this.toolTip.SetToolTip(this.minimizeButton, "Minimize");
        this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
        this.minimizeButton.MouseEnter += new System.EventHandler(this.minimizeButton_MouseEnter);
        this.minimizeButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.minimizeButton_MouseUp);
        this.minimizeButton.MouseLeave += new System.EventHandler(this.minimizeButton_MouseLeave);
        this.minimizeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.minimizeButton_MouseDown);
        // 
        // programImageList
        // 
        this.programImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.programImageList.ImageSize = new System.Drawing.Size(20, 21);
        this.programImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("programImageList.ImageStream")));
        this.programImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // optionsButton
        // 
        this.optionsButton.BackColor = System.Drawing.Color.FromArgb((System.Int32)(213), (System.Int32)(213), (System.Int32)(193));
        this.optionsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("optionsButton.BackgroundImage")));
        this.optionsButton.Location = new System.Drawing.Point(542, 8);
        this.optionsButton.Name = "optionsButton";
        this.optionsButton.Size = new System.Drawing.Size(73, 21);
        this.optionsButton.TabIndex = 2;
        this.optionsButton.TabStop = false;
        this.optionsButton.MouseEnter += new System.EventHandler(this.optionsButton_MouseEnter);
        this.optionsButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.optionsButton_MouseUp);
        this.optionsButton.MouseLeave += new System.EventHandler(this.optionsButton_MouseLeave);
        this.optionsButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.optionsButton_MouseDown);
        // 
        // background
        // 
        this.background.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("background.BackgroundImage")));
        this.background.Location = new System.Drawing.Point(0, 0);
        this.background.Name = "background";
        this.background.Size = new System.Drawing.Size(680, 390);
        this.background.TabIndex = 9;
        this.background.TabStop = false;
        this.background.MouseUp += new System.Windows.Forms.MouseEventHandler(this.background_MouseUp);
        this.background.MouseMove += new System.Windows.Forms.MouseEventHandler(this.background_MouseMove);
        this.background.MouseDown += new System.Windows.Forms.MouseEventHandler(this.background_MouseDown);
        // 
        // updatesMenuButton
        // 
        this.updatesMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("updatesMenuButton.BackgroundImage")));
        this.updatesMenuButton.Location = new System.Drawing.Point(0, 22);
        this.updatesMenuButton.Name = "updatesMenuButton";
        this.updatesMenuButton.Size = new System.Drawing.Size(130, 18);
        this.updatesMenuButton.TabIndex = 8;
        this.updatesMenuButton.TabStop = false;
        this.updatesMenuButton.Click += new System.EventHandler(this.updatesMenuButton_Click);
        this.updatesMenuButton.MouseEnter += new System.EventHandler(this.updatesMenuButton_MouseEnter);
        this.updatesMenuButton.MouseLeave += new System.EventHandler(this.updatesMenuButton_MouseLeave);
        // 
        // menuPanel
        // 
        this.menuPanel.BackColor = System.Drawing.Color.FromArgb((System.Int32)(213), (System.Int32)(213), (System.Int32)(193));
        this.menuPanel.Controls.Add(this.settingsMenuButton);
        this.menuPanel.Controls.Add(this.updatesMenuButton);
        this.menuPanel.Controls.Add(this.registrationMenuButton);
        this.menuPanel.Controls.Add(this.purchaseMenuButton);
        this.menuPanel.Controls.Add(this.helpMenuButton);
        this.menuPanel.Controls.Add(this.suggestionsMenuButton);
        this.menuPanel.Controls.Add(this.aboutMenuButton);
        this.menuPanel.Controls.Add(this.menuTop);
        this.menuPanel.Controls.Add(this.menuBottom);
        this.menuPanel.Location = new System.Drawing.Point(542, 32);
        this.menuPanel.Name = "menuPanel";
        this.menuPanel.Size = new System.Drawing.Size(130, 134);
        this.menuPanel.TabIndex = 10;
        this.menuPanel.Visible = false;
        // 
        // settingsMenuButton
        // 
        this.settingsMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("settingsMenuButton.BackgroundImage")));
        this.settingsMenuButton.Location = new System.Drawing.Point(0, 4);
        this.settingsMenuButton.Name = "settingsMenuButton";
        this.settingsMenuButton.Size = new System.Drawing.Size(130, 18);
        this.settingsMenuButton.TabIndex = 7;
        this.settingsMenuButton.TabStop = false;
        this.settingsMenuButton.Click += new System.EventHandler(this.settingsMenuButton_Click);
        this.settingsMenuButton.MouseEnter += new System.EventHandler(this.settingsMenuButton_MouseEnter);
        this.settingsMenuButton.MouseLeave += new System.EventHandler(this.settingsMenuButton_MouseLeave);
        // 
        // registrationMenuButton
        // 
        this.registrationMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("registrationMenuButton.BackgroundImage")));
        this.registrationMenuButton.Location = new System.Drawing.Point(0, 40);
        this.registrationMenuButton.Name = "registrationMenuButton";
        this.registrationMenuButton.Size = new System.Drawing.Size(130, 18);
        this.registrationMenuButton.TabIndex = 5;
        this.registrationMenuButton.TabStop = false;
        this.registrationMenuButton.Click += new System.EventHandler(this.registrationMenuButton_Click);
        this.registrationMenuButton.MouseEnter += new System.EventHandler(this.registrationMenuButton_MouseEnter);
        this.registrationMenuButton.MouseLeave += new System.EventHandler(this.registrationMenuButton_MouseLeave);
        // 
        // purchaseMenuButton
        // 
        this.purchaseMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("purchaseMenuButton.BackgroundImage")));
        this.purchaseMenuButton.Location = new System.Drawing.Point(0, 58);
        this.purchaseMenuButton.Name = "purchaseMenuButton";
        this.purchaseMenuButton.Size = new System.Drawing.Size(130, 18);
        this.purchaseMenuButton.TabIndex = 4;
        this.purchaseMenuButton.TabStop = false;
        this.purchaseMenuButton.Click += new System.EventHandler(this.purchaseMenuButton_Click);
        this.purchaseMenuButton.MouseEnter += new System.EventHandler(this.purchaseMenuButton_MouseEnter);
        this.purchaseMenuButton.MouseLeave += new System.EventHandler(this.purchaseMenuButton_MouseLeave);
        // 
        // helpMenuButton
        // 
        this.helpMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpMenuButton.BackgroundImage")));
        this.helpMenuButton.Location = new System.Drawing.Point(0, 76);
        this.helpMenuButton.Name = "helpMenuButton";
        this.helpMenuButton.Size = new System.Drawing.Size(130, 18);
        this.helpMenuButton.TabIndex = 3;
        this.helpMenuButton.TabStop = false;
        this.helpMenuButton.Click += new System.EventHandler(this.helpMenuButton_Click);
        this.helpMenuButton.MouseEnter += new System.EventHandler(this.helpMenuButton_MouseEnter);
        this.helpMenuButton.MouseLeave += new System.EventHandler(this.helpMenuButton_MouseLeave);
        // 
        // suggestionsMenuButton
        // 
        this.suggestionsMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("suggestionsMenuButton.BackgroundImage")));
        this.suggestionsMenuButton.Location = new System.Drawing.Point(0, 94);
        this.suggestionsMenuButton.Name = "suggestionsMenuButton";
        this.suggestionsMenuButton.Size = new System.Drawing.Size(130, 18);
        this.suggestionsMenuButton.TabIndex = 2;
        this.suggestionsMenuButton.TabStop = false;
        this.suggestionsMenuButton.Click += new System.EventHandler(this.suggestionsMenuButton_Click);
        this.suggestionsMenuButton.MouseEnter += new System.EventHandler(this.suggestionsMenuButton_MouseEnter);
        this.suggestionsMenuButton.MouseLeave += new System.EventHandler(this.suggestionsMenuButton_MouseLeave);
        // 
        // aboutMenuButton
        // 
        this.aboutMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aboutMenuButton.BackgroundImage")));
        this.aboutMenuButton.Location = new System.Drawing.Point(0, 112);
        this.aboutMenuButton.Name = "aboutMenuButton";
        this.aboutMenuButton.Size = new System.Drawing.Size(130, 18);
        this.aboutMenuButton.TabIndex = 1;
        this.aboutMenuButton.TabStop = false;
        this.aboutMenuButton.Click += new System.EventHandler(this.aboutMenuButton_Click);
        this.aboutMenuButton.MouseEnter += new System.EventHandler(this.aboutMenuButton_MouseEnter);
        this.aboutMenuButton.MouseLeave += new System.EventHandler(this.aboutMenuButton_MouseLeave);
        // 
        // menuTop
        // 
        this.menuTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuTop.BackgroundImage")));
        this.menuTop.Location = new System.Drawing.Point(0, 0);
        this.menuTop.Name = "menuTop";
        this.menuTop.Size = new System.Drawing.Size(130, 4);
        this.menuTop.TabIndex = 6;
        this.menuTop.TabStop = false;
        // 
        // menuBottom
        // 
        this.menuBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuBottom.BackgroundImage")));
        this.menuBottom.Location = new System.Drawing.Point(0, 130);
        this.menuBottom.Name = "menuBottom";
        this.menuBottom.Size = new System.Drawing.Size(130, 4);
        this.menuBottom.TabIndex = 0;
        this.menuBottom.TabStop = false;
        // 
        // menuImageList
        // 
        this.menuImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.menuImageList.ImageSize = new System.Drawing.Size(130, 18);
        this.menuImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("menuImageList.ImageStream")));
        this.menuImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // clearButton
        // 
        this.clearButton.BackColor = System.Drawing.Color.FromArgb((System.Int32)(213), (System.Int32)(213), (System.Int32)(193));
        this.clearButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clearButton.BackgroundImage")));
        this.clearButton.Location = new System.Drawing.Point(193, 58);
        this.clearButton.Name = "clearButton";
        this.clearButton.Size = new System.Drawing.Size(73, 21);
        this.clearButton.TabIndex = 1;
        this.clearButton.TabStop = false;
        this.toolTip.SetToolTip(this.clearButton, "Clear all files from the list");
        this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
        this.clearButton.MouseEnter += new System.EventHandler(this.clearButton_MouseEnter);
        this.clearButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.clearButton_MouseUp);
        this.clearButton.MouseLeave += new System.EventHandler(this.clearButton_MouseLeave);
        this.clearButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clearButton_MouseDown);
        // 
        // openButton
        // 
        this.openButton.BackColor = System.Drawing.Color.FromArgb((System.Int32)(213), (System.Int32)(213), (System.Int32)(193));
        this.openButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("openButton.BackgroundImage")));
        this.openButton.Location = new System.Drawing.Point(8, 58);
        this.openButton.Name = "openButton";
        this.openButton.Size = new System.Drawing.Size(100, 21);
        this.openButton.TabIndex = 5;
        this.openButton.TabStop = false;
        this.toolTip.SetToolTip(this.openButton, "Add a folder containing files where you wish to Find, Replace or Insert text");
        this.openButton.Click += new System.EventHandler(this.openButton_Click);
        this.openButton.MouseEnter += new System.EventHandler(this.openButton_MouseEnter);
        this.openButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.openButton_MouseUp);
        this.openButton.MouseLeave += new System.EventHandler(this.openButton_MouseLeave);
        this.openButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.openButton_MouseDown);
        // 
        // toolTipTimer
        // 
        this.toolTipTimer.Enabled = true;
        this.toolTipTimer.Interval = 2000;
        this.toolTipTimer.Tick += new System.EventHandler(this.toolTipTimer_Tick);
        // 
        // folderBrowserDialog
        // 
        this.folderBrowserDialog.Description = "Please select the folder you wish to obtain files from for Finding, Replacing or" +
            " Inserting text.";
        // 
        // childLargeButtonImageList
        // 
        this.childLargeButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.childLargeButtonImageList.ImageSize = new System.Drawing.Size(100, 21);
        this.childLargeButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("childLargeButtonImageList.ImageStream")));
        this.childLargeButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // childWelcomeButtonImageList
        // 
        this.childWelcomeButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.childWelcomeButtonImageList.ImageSize = new System.Drawing.Size(199, 22);
        this.childWelcomeButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("childWelcomeButtonImageList.ImageStream")));
        this.childWelcomeButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // childSmallButtonImageList
        // 
        this.childSmallButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.childSmallButtonImageList.ImageSize = new System.Drawing.Size(73, 21);
        this.childSmallButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("childSmallButtonImageList.ImageStream")));
        this.childSmallButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // sortDropDown
        // 
        this.sortDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sortDropDown.ForeColor = System.Drawing.Color.Maroon;
        this.sortDropDown.Items.AddRange(new System.Object[] {
            "- Sort -",
            "Name +",
            "Name -",
            "Path +",
            "Path -",
            "Ext +",
            "Ext -",
            "Size +",
            "Size -"});
        this.sortDropDown.Location = new System.Drawing.Point(119, 58);
        this.sortDropDown.MaxDropDownItems = 15;
        this.sortDropDown.Name = "sortDropDown";
        this.sortDropDown.Size = new System.Drawing.Size(65, 21);
        this.sortDropDown.TabIndex = 23;
        this.sortDropDown.SelectedIndexChanged += new System.EventHandler(this.sortDropDown_SelectedIndexChanged);
        // 
        // Main
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.BackColor = System.Drawing.Color.FromArgb((System.Int32)(0), (System.Int32)(0), (System.Int32)(64));
        this.ClientSize = new System.Drawing.Size(680, 390);
        this.Controls.Add(this.sortDropDown);
        this.Controls.Add(this.clearButton);
        this.Controls.Add(this.openButton);
        this.Controls.Add(this.mainPanel);
        this.Controls.Add(this.optionsButton);
        this.Controls.Add(this.minimizeButton);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.processButton);
        this.Controls.Add(this.progressText);
        this.Controls.Add(this.directoryList);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.background);
        this.Controls.Add(this.menuPanel);
        this.ForeColor = System.Drawing.Color.Black;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Main";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.mainPanel.ResumeLayout(false);
        this.findAndReplaceGroup.ResumeLayout(false);
        this.insertGroup.ResumeLayout(false);
        this.menuPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    /**
     * The main entry point for the program.
     * @param String[] args - any arguments added to program upon command line launch.
     */
    [STAThread]
    public static void main(String[] args) {
        // Windows Forms dialogs such as FolderBrowserDialog need a single-threaded apartment,
        // hence STAThread on main. Run returns when this form closes.
        Application.Run(new Main());
    }

    /**
     * This function sets the tooltip to blank in order to remove any tool tips after they
     * show.
     *
     * @param Object sender - The object which is the source of the event.
     * @param EventArgs e - The information for the event.
     */
    private void progressText_TextChanged(System.Object sender, System.EventArgs e)
    {
        // Any status change clears the progressText tooltip. A handler that wants a tooltip must
        // set it after changing the text.
        toolTip.SetToolTip(progressText, "");
    }

    /**
     * This function reverses the local list under strict conditions.
     * This is needed in sorting the list by file name, path, size, and extension.
     */
    private void reverseList() {
        int n = dirList.size();
        string[] s = new string[n];
        // Copy into an array before writing, because writing in place would overwrite entries from
        // the end before they are read. For example, [a, b, c] becomes [c, b, a]. Only dirList is
        // reversed; the caller rebuilds the list box.
        dirList.copyInto(s);
        for (int i = 0; i < dirList.size(); i++) {
            dirList.setElementAt(s[s.Length - i - 1], i);
        }
    }

    /**
     * This function sorts the local list by file name.
     */
    private void nameSort() {
        Vector names = new Vector();        
        for (int i = 0; i < dirList.size(); i++) {
            // Keys are built index for index with dirList, which is passed to Sort.quickSort
            // alongside them.
            names.addElement(Functions.getNameFromPath(dirList.elementAt(i).ToString(), "\\"));
        }
        Sort.quickSort(names, dirList);
    }

    /**
     * This function sorts the local list by extension.
     */
    private void extSort() {        
        Vector exts = new Vector();        
        for (int i = 0; i < dirList.size(); i++) {
            exts.addElement(Functions.getExtOnly(dirList.elementAt(i).ToString()));
        }
        Sort.quickSort(exts, dirList);
    }

    /**
     * This function sorts the list by file size.
     */
    private void sizeSort() {
        long[] sizes = new long[dirList.size()];        
        for (int i = 0; i < dirList.size(); i++) {
            File f = new File(dirList.elementAt(i).ToString());
            // Sizes are read at sort time. java.io.File.length gives 0 for a path that no longer
            // exists, so such files sort as empty.
            sizes[i] = f.length();
        }
        Sort.quickSort(sizes, dirList);        
    }

    /**
     * This function controls the changed event of the sort dropdown.
     *
     * @param Object sender - the object which is the source of the event
     * @param EventArgs e - the information for the event
     */
    private void sortDropDown_SelectedIndexChanged(System.Object sender, System.EventArgs e)
    {
        // Index 0 is the "- Sort -" entry. The constructor sets it, which fires this handler
        // without sorting anything. An empty list is never sorted.
        if (sortDropDown.SelectedIndex != 0 && directoryList.Items.Count > 0) {
            switch (sortDropDown.SelectedIndex) {
                case 1:
                    nameSort();
                    break;
                case 2:
                    nameSort();
                    reverseList();
                    break;
                case 3:
                    // Path order uses the full paths themselves as the keys.
                    Sort.quickSort(dirList, dirList);
                    break;
                case 4:
                    Sort.quickSort(dirList, dirList);
                    reverseList();
                    break;
                case 5:
                    extSort();
                    break;
                case 6:
                    extSort();
                    reverseList();
                    break;
                case 7:
                    sizeSort();
                    break;
                case 8:
                    sizeSort();
                    reverseList();
                    break;
            }
            // The list box is rebuilt from dirList because only dirList is reordered. Any
            // display-only names are replaced by file names.
            directoryList.Items.Clear();
            for (int i = 0; i < dirList.size(); i++) {
                directoryList.Items.Add(Functions.getNameFromPath(dirList.elementAt(i).ToString(), "\\"));
            }
        }
    }
}
