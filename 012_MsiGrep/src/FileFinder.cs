using System.Collections.Generic;
using System.IO;

namespace MsiGrep
{
    class FileFinder
    {
        public static IEnumerable<string> GetFiles(string folder, params string[] filters)
        {
            var listedFiles = new Dictionary<string, bool>();

            foreach (var filter in filters)
            {
                string[] files = new string[0];

                try
                {
                    files = Directory.GetFiles(folder, filter);
                }
                catch (System.UnauthorizedAccessException)  // access denied to folder
                {
                }
                catch (System.IO.DirectoryNotFoundException)  // invalid folder
                {
                }
                catch (System.IO.PathTooLongException)  // invalid folder
                {
                }

                foreach (var file in files)
                {
                    if (listedFiles.ContainsKey(file))  // avoid duplicates:
                        continue;                       // i.e. don't think "a.liv.addon" matches both "*.liv" and "*.addon" filters

                    listedFiles.Add(file, true);

                    yield return file;
                }
            }
        }

        public static IEnumerable<string> GetFilesRecursive(string folder, params string[] filters)
        {
            folder = Path.GetFullPath(folder);  // GetFiles and GetDirectories hand back paths that already hold the folder
            var subfolders = new Stack<string>();
            subfolders.Push("");

            while (subfolders.Count > 0)
            {
                var currentfolder = subfolders.Pop();
                var searchfolder = Path.Combine(folder, currentfolder);

                foreach (var file in GetFiles(searchfolder, filters))
                {
                    yield return Path.Combine(currentfolder, file);
                }

                try
                {
                    foreach (var subfolder in Directory.GetDirectories(searchfolder))
                    {
                        subfolders.Push(Path.Combine(currentfolder, subfolder));
                    }
                }
                catch (System.UnauthorizedAccessException)  // access denied to folder
                {
                }
                catch (System.IO.DirectoryNotFoundException)  // invalid folder
                {
                }
                catch (System.IO.PathTooLongException)  // invalid folder
                {
                }
            }
        }
    }
}
