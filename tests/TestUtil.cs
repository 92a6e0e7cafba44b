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

    /** Starts the program and adds the files of folder "files" as the open button does. */
    public Main listed()
    {
        Main main = start();
        addFolder(main, Path.Combine(folder, "files"));
        return main;
    }

    /** Presses the open button and answers the folder dialog with OK for the folder given. */
    public static void addFolder(Main main, String path)
    {
        ((FolderBrowserDialog)get(main, "folderBrowserDialog")).SelectedPath = path;
        Timer timer = new Timer();
        timer.Interval = 100;
        timer.Tick += delegate {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Modal)
                {
                    timer.Stop();
                    form.DialogResult = DialogResult.OK;
                    break;
                }
            }
        };
        timer.Start();
        call(main, "openButton_Click", null, EventArgs.Empty);
        timer.Dispose();
    }

    public static String[] items(Main main)
    {
        return main.directoryList.Items.Cast<Object>().Select(item => item.ToString()).ToArray();
    }

    /** The full paths that the list keeps beside its names. */
    public static String[] paths(Main main)
    {
        java.util.Vector dirList = (java.util.Vector)get(main, "dirList");
        String[] paths = new String[dirList.size()];
        dirList.copyInto(paths);
        return paths;
    }

    /** Runs the process button's handler and gives the files that its results window lists. */
    public static String[] process(Main main)
    {
        foreach (ViewResults old in Application.OpenForms.OfType<ViewResults>().ToList())
        {
            old.Dispose();
        }
        call(main, "processButton_Click", null, EventArgs.Empty);
        ViewResults results = open<ViewResults>();
        return results == null ? new String[0] : results.resultsList.Items.Cast<Object>().Select(item => item.ToString()).ToArray();
    }

    /** The full path that the list keeps for a file under folder "files". */
    public String listedPath(String name)
    {
        return Path.Combine(folder, "files") + "\\" + name.Replace("/", "\\");
    }

    public String read(String name)
    {
        return File.ReadAllText(Path.Combine(folder, name));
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
