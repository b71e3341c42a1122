// Stand-in for Silverlight 5's System.Windows.Controls.OpenFileDialog: the file the person picks is the one a test
// chose (SilverlightStandIn.User.ChooseFile); with none chosen the dialog is cancelled.
using System.Collections.Generic;
using System.IO;

namespace System.Windows.Controls
{
    public sealed class OpenFileDialog
    {
        public string Filter { get; set; }

        public int FilterIndex { get; set; }

        public bool Multiselect { get; set; }

        public FileInfo File { get; private set; }

        public IEnumerable<FileInfo> Files { get; private set; }

        public bool? ShowDialog()
        {
            string path = SilverlightStandIn.User.NextFile();
            SilverlightStandIn.ShownMessages.Record("OpenFileDialog: " + Filter + (path == null ? " (cancelled)" : " -> " + path));
            File = path == null ? null : new FileInfo(path);
            Files = File == null ? new FileInfo[0] : new[] { File };
            return File != null;
        }
    }
}
