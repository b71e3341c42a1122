#pragma warning disable 1591

namespace RENVAREX.Silverlight.Hos {
    using System;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Interop;
    using System.Windows.Markup;
    
    
    public partial class pgInsuranceSearch : System.Windows.Controls.Page {
        
        internal System.Windows.Controls.BusyIndicator MybusyIndicator;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Border border1;
        
        internal System.Windows.Controls.Label lblFrmName;
        
        internal System.Windows.Controls.Label lblResultCount;
        
        internal System.Windows.Controls.Label label1;
        
        internal System.Windows.Controls.Button btnAdd;
        
        internal System.Windows.Controls.TextBox txtInsNum;
        
        internal System.Windows.Controls.TextBox txtInsName;
        
        internal System.Windows.Controls.Label lblInsName;
        
        internal System.Windows.Controls.Label lblInsNum;
        
        internal RENVAREX.Silverlight.Controls.myDataGrid dg1;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/RENVAREX.Silverlight;component/Hos/pgInsuranceSearch.xaml", System.UriKind.Relative));
            this.MybusyIndicator = ((System.Windows.Controls.BusyIndicator)(this.FindName("MybusyIndicator")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.border1 = ((System.Windows.Controls.Border)(this.FindName("border1")));
            this.lblFrmName = ((System.Windows.Controls.Label)(this.FindName("lblFrmName")));
            this.lblResultCount = ((System.Windows.Controls.Label)(this.FindName("lblResultCount")));
            this.label1 = ((System.Windows.Controls.Label)(this.FindName("label1")));
            this.btnAdd = ((System.Windows.Controls.Button)(this.FindName("btnAdd")));
            this.txtInsNum = ((System.Windows.Controls.TextBox)(this.FindName("txtInsNum")));
            this.txtInsName = ((System.Windows.Controls.TextBox)(this.FindName("txtInsName")));
            this.lblInsName = ((System.Windows.Controls.Label)(this.FindName("lblInsName")));
            this.lblInsNum = ((System.Windows.Controls.Label)(this.FindName("lblInsNum")));
            this.dg1 = ((RENVAREX.Silverlight.Controls.myDataGrid)(this.FindName("dg1")));
        }
    }
}

#pragma warning restore 1591
