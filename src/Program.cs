using System;

/**
 * The entry point: C# needs a method named Main, which class Main cannot hold.
 */
public class Program
{
    [STAThread]
    public static void Main(String[] args)
    {
        global::Main.main(args);
    }
}
