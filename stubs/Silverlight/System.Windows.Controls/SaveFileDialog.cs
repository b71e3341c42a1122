// Stand-in for Silverlight 5's System.Windows.Controls.SaveFileDialog: the browser's save picker. Nobody sits at the
// stand-in's screen, so the file saved to is the one a test chose (SilverlightStandIn.User.ChooseFile); with none
// chosen ShowDialog reports the dialog cancelled (false).
using System.IO;

namespace System.Windows.Controls
{
    public sealed class SaveFileDialog
    {
        private string _Path;

        public string DefaultExt { get; set; }

        public string DefaultFileName { get; set; }

        public string Filter { get; set; }

        public int FilterIndex { get; set; }

        public string SafeFileName
        {
            get { return _Path == null ? "" : Path.GetFileName(_Path); }
        }

        public bool? ShowDialog()
        {
            _Path = SilverlightStandIn.User.NextFile();
            return _Path != null;
        }

        public Stream OpenFile()
        {
            if (_Path == null) throw new InvalidOperationException("No file was chosen.");
            return File.Create(_Path);
        }
    }
}
