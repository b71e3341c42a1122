// Stand-in for Silverlight 5's System.Windows.Controls.SaveFileDialog: the browser's save-as picker. Nobody sits at the
// stand-in's screen, so the place saved to is the file a test chose (SilverlightStandIn.User.ChooseFile); with none
// chosen ShowDialog reports the dialog cancelled (false).
using System.IO;

namespace System.Windows.Controls
{
    public sealed class SaveFileDialog
    {
        private string _Path;

        public string DefaultFileName { get; set; }

        public string Filter { get; set; }

        public bool? ShowDialog()
        {
            _Path = SilverlightStandIn.User.NextFile();
            return _Path != null;
        }

        public Stream OpenFile()
        {
            return new FileStream(_Path, FileMode.Create, FileAccess.Write);
        }
    }
}
