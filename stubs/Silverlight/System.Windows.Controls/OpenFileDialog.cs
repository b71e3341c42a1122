// Stand-in for Silverlight 5's System.Windows.Controls.OpenFileDialog: the browser's file picker. Nobody sits at the
// stand-in's screen, so the file picked is the one a test chose (SilverlightStandIn.User.ChooseFile), or the files
// where it lets several be picked; with none chosen ShowDialog reports the dialog cancelled (false) and Files stays empty.
using System.Collections.Generic;
using System.IO;

namespace System.Windows.Controls
{
    public sealed class OpenFileDialog
    {
        private readonly List<FileInfo> _Files = new List<FileInfo>();

        public string Filter { get; set; }

        public int FilterIndex { get; set; }

        public bool Multiselect { get; set; }

        public FileInfo File
        {
            get { return _Files.Count > 0 ? _Files[0] : null; }
        }

        public IEnumerable<FileInfo> Files
        {
            get { return _Files; }
        }

        public bool? ShowDialog()
        {
            _Files.Clear();
            string[] paths = SilverlightStandIn.User.NextFiles();
            if (paths == null)
            {
                return false;
            }
            foreach (string path in paths)
            {
                _Files.Add(new FileInfo(path));
            }
            return true;
        }
    }
}
