/// <summary>
/// Returns fixed program details from static getters. Some are built from others, so changing the
/// group, name or website also changes the help address and the config and log file names.
/// </summary>
public class Info
{
	public static string getWebsite()
	{
		return "http://www.vendor.example";
	}
	public static string getSponsorWebsite()
	{
		return "http://www.amazon.com/exec/obidos/redirect?tag=AFFILIATE_TAG&path=subst/home/home.html";
	}
	public static string getProgVersion()
	{
		return "1.6.0";
	}
	public static string getBuildYear()
	{
		return "2004";
	}
	public static string getProgGroup()
	{
		return "Simpli-File";
	}
	public static string getProgName()
	{
		return "Find Replace and Insert";
	}
	public static string getProgID()
	{
		return "3";
	}
	public static string getHelpSite()
	{
		return getWebsite() + "/catalog/help.php";
	}
	public static string getConfigFile()
	{
		// Joins group and name with one space and adds the extension; the log file name below uses
		// the same stem.
		return getProgGroup() + " " + getProgName() + ".conf";
	}
	public static string getLogFile()
	{
		return getProgGroup() + " " + getProgName() + ".logs";
	}
	public static string getPrice()
	{
		return "$14.95";
	}
	public static int getExpDays()
	{
		return 60;
	}
}
