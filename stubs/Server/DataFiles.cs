// Stand-in for the ERP server's database: the plain data files under stubs/Server/data/, built
// into this assembly, read by name (data/<contract>/<operation>.json, data/Api/<route>.json).
using System.IO;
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
    }
}
