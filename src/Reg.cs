using System;
using System.Net;
using Microsoft.Win32;

/**
 * The registration of the program: a name and code stored under
 * HKEY_CURRENT_USER\Software\GROUP\PROGRAM, valid only when the vendor's licence server accepts them.
 */
public class Reg
{
    private static String name = "";
    private static String code = "";
    private static bool dataRead = false;
    private static bool serverAsked = false;
    private static bool registered = false;

    private static String getKeyName(String progName)
    {
        return "Software\\" + Info.getProgGroup() + "\\" + progName;
    }

    /**
     * This function loads the stored name and code of the program.
     *
     * @param String progName - the program's name
     */
    public static void readData(String progName)
    {
        RegistryKey key = Registry.CurrentUser.OpenSubKey(getKeyName(progName));
        if (key != null)
        {
            name = (String)key.GetValue("name", "");
            code = (String)key.GetValue("code", "");
            key.Close();
        }
        dataRead = true;
    }

    /**
     * @param String progName - the program's name
     * @return bool - true only when a code is stored and the licence server accepts it; the
     * server is asked once a run
     */
    public static bool getRegistered(String progName)
    {
        if (!dataRead)
        {
            readData(progName);
        }
        if (!serverAsked && code.Length > 0)
        {
            registered = askServer(name, code);
            serverAsked = true;
        }
        return registered;
    }

    /**
     * This function asks the licence server about a name and code, and stores them when accepted.
     *
     * @return bool - true when the server accepted them
     */
    public static bool register(String progName, String newName, String newCode)
    {
        if (!askServer(newName, newCode))
        {
            return false;
        }
        RegistryKey key = Registry.CurrentUser.CreateSubKey(getKeyName(progName));
        key.SetValue("name", newName);
        key.SetValue("code", newCode);
        key.Close();
        name = newName;
        code = newCode;
        dataRead = true;
        serverAsked = true;
        registered = true;
        return true;
    }

    /**
     * @return bool - true when the server answers "valid"; no answer counts as a refusal
     */
    private static bool askServer(String name, String code)
    {
        try
        {
            String answer = new WebClient().DownloadString(Info.getWebsite() + "/catalog/register.php?product_id=" + Info.getProgID()
                + "&name=" + Uri.EscapeDataString(name) + "&code=" + Uri.EscapeDataString(code));
            return answer.Trim().Equals("valid");
        }
        catch (WebException)
        {
            return false;
        }
    }
}
