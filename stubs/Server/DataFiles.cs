// Stand-in for the ERP server's database: the plain data files under stubs/Server/data/, built
// into this assembly, read by name (data/<contract>/<operation>.json, data/Api/<route>.json).
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Server
{
    internal static class DataFiles
    {
        /// <summary>
        /// The text of data/name, or null where no such file exists.
        /// </summary>
        internal static string Read(string name)
        {
            using (Stream stream = typeof(DataFiles).Assembly.GetManifestResourceStream("data/" + name))
            {
                if (stream == null) return null;
                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// The stored name of the data folder (ending in "/") that has this name whatever its case; the name itself
        /// where none is stored.
        /// </summary>
        internal static string Folder(string folder)
        {
            string stored = typeof(DataFiles).Assembly.GetManifestResourceNames()
                .FirstOrDefault(n => n.StartsWith("data/" + folder, StringComparison.OrdinalIgnoreCase));
            return stored == null ? folder : stored.Substring("data/".Length, folder.Length);
        }
    }
}
