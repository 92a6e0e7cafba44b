// Stand-in for the J# runtime's java.io.File: only the members the program calls, working on the
// real file system. The path keeps the separators it was given; under Mono, MONO_IOMAP=all maps
// the program's backslashes on file access.
namespace java.io
{
    public class File
    {
        private string path;

        public File(string path)
        {
            this.path = path;
        }

        public bool exists()
        {
            return isFile() || isDirectory();
        }

        public bool isFile()
        {
            return System.IO.File.Exists(path);
        }

        public bool isDirectory()
        {
            return System.IO.Directory.Exists(path);
        }

        public bool canRead()
        {
            return canOpen(System.IO.FileAccess.Read);
        }

        public bool canWrite()
        {
            return canOpen(System.IO.FileAccess.Write);
        }

        /**
         * A folder counts as readable and writable when it exists; a file when it can be opened
         * for that access (opening changes nothing in it).
         */
        private bool canOpen(System.IO.FileAccess access)
        {
            if (isDirectory())
            {
                return true;
            }
            try
            {
                System.IO.File.Open(path, System.IO.FileMode.Open, access, System.IO.FileShare.ReadWrite).Close();
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public string getAbsolutePath()
        {
            return System.IO.Path.IsPathRooted(path) ? path : System.IO.Path.Combine(System.Environment.CurrentDirectory, path);
        }

        /**
         * The text after the last "\" or "/".
         */
        public string getName()
        {
            return path.Substring(System.Math.Max(path.LastIndexOf('\\'), path.LastIndexOf('/')) + 1);
        }

        /**
         * The size in bytes, 0 for a file that does not exist.
         */
        public long length()
        {
            return isFile() ? new System.IO.FileInfo(path).Length : 0;
        }

        /**
         * The names of the entries in this folder, null when this is not a folder.
         */
        public string[] list()
        {
            if (!isDirectory())
            {
                return null;
            }
            string[] entries = System.IO.Directory.GetFileSystemEntries(path);
            for (int i = 0; i < entries.Length; i++)
            {
                entries[i] = new File(entries[i]).getName();
            }
            return entries;
        }
    }
}
