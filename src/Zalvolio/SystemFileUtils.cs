using System;
using System.IO;
using System.Collections.Generic;

namespace Zalvolio
{
    public class SystemFileUtils
    {
        /// <summary>
        /// get all folders under specified dir
        /// </summary>
        /// <returns>The dirs.</returns>
        /// <param name="result">Result.</param>
        /// <param name="path">Path.</param>
        /// <param name="recursive">If set to <c>true</c> recursive.</param>
        public static void GetDirs(List<string> result, string path, bool recursive = true)
        {
            // Appends to result and never clears it. A level's directories are added before any of
            // their descendants. A missing path throws.
            string[] dirs = Directory.GetDirectories(path);
            result.AddRange(dirs);
            if (!recursive) return;
            foreach (var item in dirs)
            {
                GetDirs(result, item, recursive);
            }
        }

        /// <summary>
        /// Gets the files in specified dir
        /// </summary>
        /// <param name="result">Result.</param>
        /// <param name="path">Path.</param>
        /// <param name="filters">extention filters, null for all file extentions</param>
        public static void GetFiles(List<string> result, string path, string[] filters = null)
        {
            // Lists only this directory, not subdirectories.
            string[] files = Directory.GetFiles(path);

            if (filters == null)
            {
                result.AddRange(files);
                return;
            }

            foreach (var f in files)
            {
                // The extension is the text after the last dot, so "a.tar.gz" gives "gz". Filters
                // omit the dot and match case-sensitively. An empty filters array adds nothing.
                int index = f.LastIndexOf('.');
                if (index == -1) continue;
                string ext = f.Substring(index + 1);
                foreach (var filter in filters)
                {
                    if (filter == ext)
                    {
                        result.Add(f);
                        break;
                    }
                }
            }
        }
    }
}
