#pragma warning disable 1591

namespace RENVAREX.Silverlight.Reference.Cities {
    
    
    public partial class pgCities : System.Windows.Controls.ChildWindow {
        
        internal System.Windows.Controls.BusyIndicator MybusyIndicator;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal RENVAREX.Silverlight.Controls.myButton btnCancel;
        
        internal System.Windows.Controls.TextBlock btlCancel;
        
        internal RENVAREX.Silverlight.Controls.myButton btnOK;
        
        internal System.Windows.Controls.TextBlock btlOK;
        
        internal System.Windows.Controls.Label lblCtyId;
        
        internal System.Windows.Controls.TextBox txtCtyId;
        
        internal System.Windows.Controls.Label lblCtyNum;
        
        internal System.Windows.Controls.TextBox txtCtyNum;
        
        internal System.Windows.Controls.Label lblCtyNameA;
        
        internal System.Windows.Controls.TextBox txtCtyNameA;
        
        internal System.Windows.Controls.Label lblCtyNameE;
        
        internal System.Windows.Controls.TextBox txtCtyNameE;
        
        internal System.Windows.Controls.CheckBox ckbEnabledFlag;
        
        internal System.Windows.Controls.Label lblCreationDate;
        
        internal System.Windows.Controls.TextBox txtCreationDate;
        
        internal RENVAREX.Silverlight.Controls.myButton btnSave;
        
        internal RENVAREX.Silverlight.Controls.myButton btnDelete;
        
        internal System.Windows.Controls.TextBlock btlDelete;
        
        internal System.Windows.Controls.TextBox txtCtyCode;
        
        internal System.Windows.Controls.Label lblCtyCode;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/HIT.Silverlight;component/Reference/Cities/pgCities.xaml", System.UriKind.Relative));
            this.MybusyIndicator = ((System.Windows.Controls.BusyIndicator)(this.FindName("MybusyIndicator")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.btnCancel = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnCancel")));
            this.btlCancel = ((System.Windows.Controls.TextBlock)(this.FindName("btlCancel")));
            this.btnOK = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnOK")));
            this.btlOK = ((System.Windows.Controls.TextBlock)(this.FindName("btlOK")));
            this.lblCtyId = ((System.Windows.Controls.Label)(this.FindName("lblCtyId")));
            this.txtCtyId = ((System.Windows.Controls.TextBox)(this.FindName("txtCtyId")));
            this.lblCtyNum = ((System.Windows.Controls.Label)(this.FindName("lblCtyNum")));
            this.txtCtyNum = ((System.Windows.Controls.TextBox)(this.FindName("txtCtyNum")));
            this.lblCtyNameA = ((System.Windows.Controls.Label)(this.FindName("lblCtyNameA")));
            this.txtCtyNameA = ((System.Windows.Controls.TextBox)(this.FindName("txtCtyNameA")));
            this.lblCtyNameE = ((System.Windows.Controls.Label)(this.FindName("lblCtyNameE")));
            this.txtCtyNameE = ((System.Windows.Controls.TextBox)(this.FindName("txtCtyNameE")));
            this.ckbEnabledFlag = ((System.Windows.Controls.CheckBox)(this.FindName("ckbEnabledFlag")));
            this.lblCreationDate = ((System.Windows.Controls.Label)(this.FindName("lblCreationDate")));
            this.txtCreationDate = ((System.Windows.Controls.TextBox)(this.FindName("txtCreationDate")));
            this.btnSave = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnSave")));
            this.btnDelete = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnDelete")));
            this.btlDelete = ((System.Windows.Controls.TextBlock)(this.FindName("btlDelete")));
            this.txtCtyCode = ((System.Windows.Controls.TextBox)(this.FindName("txtCtyCode")));
            this.lblCtyCode = ((System.Windows.Controls.Label)(this.FindName("lblCtyCode")));
        }
    }
}

#pragma warning restore 1591
