namespace RENVAREX.Silverlight.Reference.UnitsShipping {
    
    
    public partial class pgUnitsShipping : System.Windows.Controls.ChildWindow {
        
        internal System.Windows.Controls.BusyIndicator MybusyIndicator;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Button btnSave;
        
        internal System.Windows.Controls.Image imgSave;
        
        internal System.Windows.Controls.TextBlock btlSave;
        
        internal System.Windows.Controls.CheckBox ckbEnabledFlag;
        
        internal System.Windows.Controls.Label lblUntCode;
        
        internal System.Windows.Controls.TextBox txtUntCode;
        
        internal System.Windows.Controls.Label lblUntDesc2;
        
        internal System.Windows.Controls.TextBox txtUntDesc2;
        
        internal System.Windows.Controls.Label lblUntDesc;
        
        internal System.Windows.Controls.TextBox txtUntDesc;
        
        internal System.Windows.Controls.ValidationSummary validationSummary;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/RENVAREX.Silverlight;component/Reference/UnitsShipping/pgUnitsShipping.xaml", System.UriKind.Relative));
            this.MybusyIndicator = ((System.Windows.Controls.BusyIndicator)(this.FindName("MybusyIndicator")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.btnSave = ((System.Windows.Controls.Button)(this.FindName("btnSave")));
            this.imgSave = ((System.Windows.Controls.Image)(this.FindName("imgSave")));
            this.btlSave = ((System.Windows.Controls.TextBlock)(this.FindName("btlSave")));
            this.ckbEnabledFlag = ((System.Windows.Controls.CheckBox)(this.FindName("ckbEnabledFlag")));
            this.lblUntCode = ((System.Windows.Controls.Label)(this.FindName("lblUntCode")));
            this.txtUntCode = ((System.Windows.Controls.TextBox)(this.FindName("txtUntCode")));
            this.lblUntDesc2 = ((System.Windows.Controls.Label)(this.FindName("lblUntDesc2")));
            this.txtUntDesc2 = ((System.Windows.Controls.TextBox)(this.FindName("txtUntDesc2")));
            this.lblUntDesc = ((System.Windows.Controls.Label)(this.FindName("lblUntDesc")));
            this.txtUntDesc = ((System.Windows.Controls.TextBox)(this.FindName("txtUntDesc")));
            this.validationSummary = ((System.Windows.Controls.ValidationSummary)(this.FindName("validationSummary")));
        }
    }
}
