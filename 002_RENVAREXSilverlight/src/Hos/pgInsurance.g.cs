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
    
    
    public partial class pgInsurance : System.Windows.Controls.ChildWindow {
        
        internal System.Windows.Controls.BusyIndicator MybusyIndicator;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.CheckBox ckbInsFundFlag;
        
        internal System.Windows.Controls.Button btnSave;
        
        internal System.Windows.Controls.Image imgSave;
        
        internal System.Windows.Controls.TextBlock btlSave;
        
        internal System.Windows.Controls.TextBox txtInsNum;
        
        internal System.Windows.Controls.Label lblInsNum;
        
        internal System.Windows.Controls.TextBox txtInsAddress;
        
        internal System.Windows.Controls.Label lblInsAddress;
        
        internal System.Windows.Controls.TextBox txtInsNameE;
        
        internal System.Windows.Controls.Label lblInsNameE;
        
        internal System.Windows.Controls.TextBox txtInsNameA;
        
        internal System.Windows.Controls.Label lblInsNameA;
        
        internal System.Windows.Controls.TextBox txtInsPhone1;
        
        internal System.Windows.Controls.Label lblInsPhone1;
        
        internal System.Windows.Controls.TextBox txtInsNotes;
        
        internal System.Windows.Controls.Label lblInsNote;
        
        internal System.Windows.Controls.TextBox txtInsMobile1;
        
        internal System.Windows.Controls.Label lblInsMobile1;
        
        internal System.Windows.Controls.TextBox txtInsFax;
        
        internal System.Windows.Controls.Label lblInsFax;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/RENVAREX.Silverlight;component/Hos/pgInsurance.xaml", System.UriKind.Relative));
            this.MybusyIndicator = ((System.Windows.Controls.BusyIndicator)(this.FindName("MybusyIndicator")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.ckbInsFundFlag = ((System.Windows.Controls.CheckBox)(this.FindName("ckbInsFundFlag")));
            this.btnSave = ((System.Windows.Controls.Button)(this.FindName("btnSave")));
            this.imgSave = ((System.Windows.Controls.Image)(this.FindName("imgSave")));
            this.btlSave = ((System.Windows.Controls.TextBlock)(this.FindName("btlSave")));
            this.txtInsNum = ((System.Windows.Controls.TextBox)(this.FindName("txtInsNum")));
            this.lblInsNum = ((System.Windows.Controls.Label)(this.FindName("lblInsNum")));
            this.txtInsAddress = ((System.Windows.Controls.TextBox)(this.FindName("txtInsAddress")));
            this.lblInsAddress = ((System.Windows.Controls.Label)(this.FindName("lblInsAddress")));
            this.txtInsNameE = ((System.Windows.Controls.TextBox)(this.FindName("txtInsNameE")));
            this.lblInsNameE = ((System.Windows.Controls.Label)(this.FindName("lblInsNameE")));
            this.txtInsNameA = ((System.Windows.Controls.TextBox)(this.FindName("txtInsNameA")));
            this.lblInsNameA = ((System.Windows.Controls.Label)(this.FindName("lblInsNameA")));
            this.txtInsPhone1 = ((System.Windows.Controls.TextBox)(this.FindName("txtInsPhone1")));
            this.lblInsPhone1 = ((System.Windows.Controls.Label)(this.FindName("lblInsPhone1")));
            this.txtInsNotes = ((System.Windows.Controls.TextBox)(this.FindName("txtInsNotes")));
            this.lblInsNote = ((System.Windows.Controls.Label)(this.FindName("lblInsNote")));
            this.txtInsMobile1 = ((System.Windows.Controls.TextBox)(this.FindName("txtInsMobile1")));
            this.lblInsMobile1 = ((System.Windows.Controls.Label)(this.FindName("lblInsMobile1")));
            this.txtInsFax = ((System.Windows.Controls.TextBox)(this.FindName("txtInsFax")));
            this.lblInsFax = ((System.Windows.Controls.Label)(this.FindName("lblInsFax")));
            this.validationSummary = ((System.Windows.Controls.ValidationSummary)(this.FindName("validationSummary")));
        }
    }
}

#pragma warning restore 1591
