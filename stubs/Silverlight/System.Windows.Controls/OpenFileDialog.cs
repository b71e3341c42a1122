// Stand-in for Silverlight 5's System.Windows.Controls.OpenFileDialog: the browser's file picker. Nobody sits at the
// stand-in's screen to pick a file, so ShowDialog reports the dialog cancelled (false) and Files stays empty.
using System.Collections.Generic;
using System.IO;

namespace System.Windows.Controls
{
    public sealed class OpenFileDialog
    {
        private readonly List<FileInfo> _Files = new List<FileInfo>();

        public bool Multiselect { get; set; }

        public IEnumerable<FileInfo> Files
        {
            get { return _Files; }
        }

        public bool? ShowDialog()
        {
            return false;
        }
    }
}
