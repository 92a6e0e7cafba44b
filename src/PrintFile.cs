using System;

public class PrintFile
{
    /**
     * The one file open for writing at a time.
     */
    private static System.IO.StreamWriter printer;

    /**
     * This function opens a file for writing, creating it or emptying it.
     *
     * @param String path - the file to write
     */
    public static void makePrinter(String path)
    {
        printer = new System.IO.StreamWriter(path, false);
    }

    /**
     * This function opens a file for writing at its end, creating it when missing.
     *
     * @param String path - the file to write
     */
    public static void makePrinterAppend(String path)
    {
        printer = new System.IO.StreamWriter(path, true);
    }

    public static void print(String text)
    {
        printer.Write(text);
    }

    public static void println(String text)
    {
        printer.WriteLine(text);
    }

    public static void close()
    {
        printer.Close();
    }
}
