using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/**
 * Starts the program in a folder of its own and reaches Main's private members, as its own event
 * handlers do.
 */
public class TestUtil : IDisposable
{
    public readonly String folder = Path.Combine(Path.GetTempPath(), "fri-" + Guid.NewGuid().ToString("N"));

    public TestUtil()
    {
        Directory.CreateDirectory(folder);
        Environment.CurrentDirectory = folder;
    }

    /** Starts the program as Main.main does, in this folder. */
    public Main start()
    {
        Main main = new Main();
        main.Show();
        return main;
    }

    public String file(String name, String text)
    {
        String path = Path.Combine(folder, name);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
        return path;
    }

    public static Object call(Object target, String method, params Object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    public static Object get(Object target, String field)
    {
        return target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    public static void set(Object target, String field, Object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    public static T open<T>() where T : Form
    {
        return Application.OpenForms.OfType<T>().LastOrDefault();
    }

    public void Dispose()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Dispose();
        }
        Environment.CurrentDirectory = Path.GetTempPath();
        Directory.Delete(folder, true);
    }
}
