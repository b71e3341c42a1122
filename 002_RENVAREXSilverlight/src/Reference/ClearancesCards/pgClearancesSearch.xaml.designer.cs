#pragma warning disable 1591

namespace RENVAREX.Silverlight.Reference.ClearancesCards {
    
    
    public partial class pgClearancesSearch : System.Windows.Controls.Page {
        
        internal System.Windows.Controls.BusyIndicator MybusyIndicator;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal RENVAREX.Silverlight.Controls.myDataGrid dg1;
        
        internal RENVAREX.Silverlight.Controls.myButton btnAdd;
        
        internal System.Windows.Controls.TextBlock btlAdd;
        
        internal System.Windows.Controls.Border border1;
        
        internal System.Windows.Controls.Label lblFrmName;
        
        internal System.Windows.Controls.TextBox dspColumn1ToSearch;
        
        internal System.Windows.Controls.Label lblColumn1ToSearch;
        
        internal System.Windows.Controls.TextBox dspColumn2ToSearch;
        
        internal System.Windows.Controls.Label lblColumn2ToSearch;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/HIT.Silverlight;component/Reference/ClearancesCards/pgClearancesSearch.xam" +
                        "l", System.UriKind.Relative));
            this.MybusyIndicator = ((System.Windows.Controls.BusyIndicator)(this.FindName("MybusyIndicator")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.dg1 = ((RENVAREX.Silverlight.Controls.myDataGrid)(this.FindName("dg1")));
            this.btnAdd = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnAdd")));
            this.btlAdd = ((System.Windows.Controls.TextBlock)(this.FindName("btlAdd")));
            this.border1 = ((System.Windows.Controls.Border)(this.FindName("border1")));
            this.lblFrmName = ((System.Windows.Controls.Label)(this.FindName("lblFrmName")));
            this.dspColumn1ToSearch = ((System.Windows.Controls.TextBox)(this.FindName("dspColumn1ToSearch")));
            this.lblColumn1ToSearch = ((System.Windows.Controls.Label)(this.FindName("lblColumn1ToSearch")));
            this.dspColumn2ToSearch = ((System.Windows.Controls.TextBox)(this.FindName("dspColumn2ToSearch")));
            this.lblColumn2ToSearch = ((System.Windows.Controls.Label)(this.FindName("lblColumn2ToSearch")));
        }
    }
}

#pragma warning restore 1591
