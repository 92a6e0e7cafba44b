using java.io;
using java.util;
using System;

public class Functions
{
    static readonly int KB = 1024;
    static readonly int MB = 1048576;

    /**
     * @param String line - a settings line, field=value
     * @return String - the text before the first "=", the whole line when it has none
     */
    public static String getConfField(String line)
    {
        int index = line.IndexOf("=", StringComparison.Ordinal);
        return index > -1 ? line.Substring(0, index) : line;
    }

    /**
     * @param String line - a settings line, field=value
     * @return String - the text after the first "=", "" when it has none
     */
    public static String getConfValue(String line)
    {
        int index = line.IndexOf("=", StringComparison.Ordinal);
        return index > -1 ? line.Substring(index + 1) : "";
    }

    /**
     * This function sets a field in the settings lines, replacing its line or adding one at the end.
     *
     * @return Vector - the settings lines
     */
    public static Vector setConfValue(Vector conf, String field, String value)
    {
        for (int i = 0; i < conf.size(); i++)
        {
            if (getConfField(conf.elementAt(i).ToString()).Equals(field))
            {
                conf.setElementAt(field + "=" + value, i);
                return conf;
            }
        }
        conf.addElement(field + "=" + value);
        return conf;
    }

    /**
     * @return String - the path ending with the separator
     */
    public static String addSlash(String path, String sep)
    {
        return path.EndsWith(sep, StringComparison.Ordinal) ? path : path + sep;
    }

    /**
     * @return String - the text after the last separator, the whole path when it has none
     */
    public static String getNameFromPath(String path, String sep)
    {
        return path.Substring(path.LastIndexOf(sep, StringComparison.Ordinal) + 1);
    }

    /**
     * @return String[] - the name of each path in the vector
     */
    public static String[] getNamesFromPaths(Vector paths, String sep)
    {
        String[] names = new String[paths.size()];
        for (int i = 0; i < names.Length; i++)
        {
            names[i] = getNameFromPath(paths.elementAt(i).ToString(), sep);
        }
        return names;
    }

    /**
     * @return String - the path up to and including its last separator
     */
    public static String getPathOnly(String path, String sep)
    {
        return path.Substring(0, path.LastIndexOf(sep, StringComparison.Ordinal) + 1);
    }

    /**
     * @return String - the name of the folder that holds the file
     */
    public static String getDirFromPath(String path, String sep)
    {
        String dir = getPathOnly(path, sep);
        return dir.Length > 0 ? new File(dir.Substring(0, dir.Length - 1)).getName() : "";
    }

    /**
     * @return String - the file name without its extension
     */
    public static String getNameOnly(String name)
    {
        int index = name.LastIndexOf(".", StringComparison.Ordinal);
        return index > -1 ? name.Substring(0, index) : name;
    }

    /**
     * @return String - the extension of the file name, "" when it has none
     */
    public static String getExtOnly(String path)
    {
        String name = new File(path).getName();
        int index = name.LastIndexOf(".", StringComparison.Ordinal);
        return index > -1 ? name.Substring(index + 1) : "";
    }

    /**
     * @param double bytes - a size in bytes
     * @param int decimals - decimal places for KB and MB
     * @return String - the size in bytes, KB or MB
     */
    public static String displayFileSize(double bytes, int decimals)
    {
        if (bytes < KB)
        {
            return bytes + " bytes";
        }
        if (bytes < MB)
        {
            return (bytes / KB).ToString("F" + decimals) + " KB";
        }
        return (bytes / MB).ToString("F" + decimals) + " MB";
    }

    /**
     * This function shortens a path for display: its beginning, "..." and its file name.
     *
     * @param String path - the full path
     * @param int max - the most characters to show
     * @return String - the path in at most max characters
     */
    public static String getFileNameFormatted(String path, int max, String sep)
    {
        if (path.Length <= max)
        {
            return path;
        }
        String name = getNameFromPath(path, sep);
        if (name.Length + 3 >= max)
        {
            return "..." + name.Substring(name.Length - (max - 3));
        }
        return path.Substring(0, max - 3 - name.Length) + "..." + name;
    }

    /**
     * @return Vector - the words of all the lines, split at spaces and tabs
     */
    public static Vector getSeparateWords(Vector lines)
    {
        Vector words = new Vector();
        for (int i = 0; i < lines.size(); i++)
        {
            foreach (String word in lines.elementAt(i).ToString().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                words.addElement(word);
            }
        }
        return words;
    }

    /**
     * @param long millis - milliseconds since 1970-01-01 UTC
     * @return String - the local date and time of that moment
     */
    public static String formatDate(long millis)
    {
        return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(millis).ToLocalTime().ToString();
    }
}
