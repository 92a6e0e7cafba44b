using java.util;
using System;

public class ReadFile
{
    /**
     * This function reads a text file line by line.
     *
     * @param String path - the file to read
     * @return Vector - the lines of the file without their line ends, empty when the file is missing
     */
    public static Vector readFile(String path)
    {
        Vector lines = new Vector();
        if (System.IO.File.Exists(path))
        {
            foreach (String line in System.IO.File.ReadAllLines(path))
            {
                lines.addElement(line);
            }
        }
        return lines;
    }
}
