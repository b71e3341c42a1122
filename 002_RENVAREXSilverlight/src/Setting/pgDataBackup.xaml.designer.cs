using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Controls;



namespace RENVAREX.Silverlight.Setting {
    public partial class pgDataBackup : System.Windows.Controls.Page {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Border border1;
        
        internal System.Windows.Controls.Label lblFrmName;
        
        internal myButton btnCreateBackup;
        
        internal myButton btnRestoreBackup;

        internal System.Windows.Controls.TextBox txtdspPath;
        
        internal System.Windows.Controls.Label lbldspPath;
        
        internal System.Windows.Controls.StackPanel spUploadedFiles;
        
        internal myButton btnOpenFile;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Build.Tasks", "5.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/RENVAREX.Silverlight;component/Setting/pgDataBackup.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.border1 = ((System.Windows.Controls.Border)(this.FindName("border1")));
            this.lblFrmName = ((System.Windows.Controls.Label)(this.FindName("lblFrmName")));
            this.btnCreateBackup = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnCreateBackup")));
            this.btnRestoreBackup = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnRestoreBackup")));
            this.txtdspPath = ((System.Windows.Controls.TextBox)(this.FindName("txtdspPath")));
            this.lbldspPath = ((System.Windows.Controls.Label)(this.FindName("lbldspPath")));
            this.spUploadedFiles = ((System.Windows.Controls.StackPanel)(this.FindName("spUploadedFiles")));
            this.btnOpenFile = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnOpenFile")));
        }
    }
}
