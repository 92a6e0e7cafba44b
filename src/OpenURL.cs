using System;
using System.Diagnostics;

public class OpenURL
{
    /**
     * This function opens an address in the browser: through xdg-open on Unix, where the
     * address itself cannot be started, and through the shell elsewhere.
     *
     * @param String url - the address to open
     */
    public static void openBrowser(String url)
    {
        if (Environment.OSVersion.Platform == PlatformID.Unix)
        {
            Process.Start("xdg-open", url);
        }
        else
        {
            Process.Start(url);
        }
    }
}
