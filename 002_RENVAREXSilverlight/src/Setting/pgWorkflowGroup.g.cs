#pragma warning disable 1591

namespace RENVAREX.Silverlight.Setting {
    using System;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    
    
    public partial class pgWorkflowGroup : System.Windows.Controls.Page {
        
        internal System.Windows.Controls.BusyIndicator MybusyIndicator;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Label lblWfMainNameA;
        
        internal System.Windows.Controls.TextBox txtWfMainNameA;
        
        internal RENVAREX.Silverlight.Controls.myButton btnAddRow;
        
        internal RENVAREX.Silverlight.Controls.myButton btnCancelRow;
        
        internal System.Windows.Controls.TextBlock txbAddRow;
        
        internal System.Windows.Controls.ScrollViewer sv1;
        
        internal System.Windows.Controls.StackPanel sp1;
        
        internal System.Windows.Controls.StackPanel sp1spWfMainDNum;
        
        internal System.Windows.Controls.Label sp1lblWfMainDNum;
        
        internal System.Windows.Controls.TextBox sp1txtWfMainDNum;
        
        internal System.Windows.Controls.StackPanel sp1spWfNum;
        
        internal System.Windows.Controls.Label sp1lblWfNum;
        
        internal System.Windows.Controls.TextBox sp1txtWfNum;
        
        internal System.Windows.Controls.StackPanel sp1spWfName;
        
        internal System.Windows.Controls.Label sp1lblWfName;
        
        internal System.Windows.Controls.TextBox sp1txtWfName;
        
        internal System.Windows.Controls.StackPanel sp1spWfNameSearch;
        
        internal System.Windows.Controls.Label sp1lblWfNameSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnWfNameSearch;
        
        internal RENVAREX.Silverlight.Controls.myDataGrid dg1;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnDelDGHeader;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnEditDGHeader;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtWfMainDId;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtWfMainId;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtWfdId;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtWfMainNum;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtWfNum;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtWfNameA;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnWfNameSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtWfNameE;
        
        internal System.Windows.Controls.Label lblWfMainNameE;
        
        internal System.Windows.Controls.TextBox txtWfMainNameE;
        
        internal System.Windows.Controls.Border border1;
        
        internal System.Windows.Controls.Label lblFrmName;
        
        internal System.Windows.Controls.Label lblWfMainNum;
        
        internal System.Windows.Controls.TextBox txtWfMainNum;
        
        internal RENVAREX.Silverlight.Controls.myButton btnFirst;
        
        internal RENVAREX.Silverlight.Controls.myButton btnPrevious;
        
        internal RENVAREX.Silverlight.Controls.myButton btnNext;
        
        internal RENVAREX.Silverlight.Controls.myButton btnLast;
        
        internal RENVAREX.Silverlight.Controls.myButton btnNew;
        
        internal System.Windows.Controls.TextBlock btlNew;
        
        internal RENVAREX.Silverlight.Controls.myButton btnEdit;
        
        internal System.Windows.Controls.TextBlock btlEdit;
        
        internal RENVAREX.Silverlight.Controls.myButton btnSave;
        
        internal System.Windows.Controls.Image imgSave;
        
        internal System.Windows.Controls.TextBlock btlSave;
        
        internal RENVAREX.Silverlight.Controls.myButton btnDelete;
        
        internal System.Windows.Controls.TextBlock btlDelete;
        
        internal RENVAREX.Silverlight.Controls.myButton btnSearch;
        
        internal System.Windows.Controls.TextBlock btlSearch;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/RENVAREX.Silverlight;component/Setting/pgWorkflowGroup.xaml", System.UriKind.Relative));
            this.MybusyIndicator = ((System.Windows.Controls.BusyIndicator)(this.FindName("MybusyIndicator")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.lblWfMainNameA = ((System.Windows.Controls.Label)(this.FindName("lblWfMainNameA")));
            this.txtWfMainNameA = ((System.Windows.Controls.TextBox)(this.FindName("txtWfMainNameA")));
            this.btnAddRow = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnAddRow")));
            this.btnCancelRow = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnCancelRow")));
            this.txbAddRow = ((System.Windows.Controls.TextBlock)(this.FindName("txbAddRow")));
            this.sv1 = ((System.Windows.Controls.ScrollViewer)(this.FindName("sv1")));
            this.sp1 = ((System.Windows.Controls.StackPanel)(this.FindName("sp1")));
            this.sp1spWfMainDNum = ((System.Windows.Controls.StackPanel)(this.FindName("sp1spWfMainDNum")));
            this.sp1lblWfMainDNum = ((System.Windows.Controls.Label)(this.FindName("sp1lblWfMainDNum")));
            this.sp1txtWfMainDNum = ((System.Windows.Controls.TextBox)(this.FindName("sp1txtWfMainDNum")));
            this.sp1spWfNum = ((System.Windows.Controls.StackPanel)(this.FindName("sp1spWfNum")));
            this.sp1lblWfNum = ((System.Windows.Controls.Label)(this.FindName("sp1lblWfNum")));
            this.sp1txtWfNum = ((System.Windows.Controls.TextBox)(this.FindName("sp1txtWfNum")));
            this.sp1spWfName = ((System.Windows.Controls.StackPanel)(this.FindName("sp1spWfName")));
            this.sp1lblWfName = ((System.Windows.Controls.Label)(this.FindName("sp1lblWfName")));
            this.sp1txtWfName = ((System.Windows.Controls.TextBox)(this.FindName("sp1txtWfName")));
            this.sp1spWfNameSearch = ((System.Windows.Controls.StackPanel)(this.FindName("sp1spWfNameSearch")));
            this.sp1lblWfNameSearch = ((System.Windows.Controls.Label)(this.FindName("sp1lblWfNameSearch")));
            this.sp1btnWfNameSearch = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("sp1btnWfNameSearch")));
            this.dg1 = ((RENVAREX.Silverlight.Controls.myDataGrid)(this.FindName("dg1")));
            this.dg1btnDelDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnDelDGHeader")));
            this.dg1btnEditDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnEditDGHeader")));
            this.dg1txtWfMainDId = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1txtWfMainDId")));
            this.dg1txtWfMainId = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1txtWfMainId")));
            this.dg1txtWfdId = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1txtWfdId")));
            this.dg1txtWfMainNum = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1txtWfMainNum")));
            this.dg1txtWfNum = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1txtWfNum")));
            this.dg1txtWfNameA = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1txtWfNameA")));
            this.dg1btnWfNameSearch = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnWfNameSearch")));
            this.dg1txtWfNameE = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1txtWfNameE")));
            this.lblWfMainNameE = ((System.Windows.Controls.Label)(this.FindName("lblWfMainNameE")));
            this.txtWfMainNameE = ((System.Windows.Controls.TextBox)(this.FindName("txtWfMainNameE")));
            this.border1 = ((System.Windows.Controls.Border)(this.FindName("border1")));
            this.lblFrmName = ((System.Windows.Controls.Label)(this.FindName("lblFrmName")));
            this.lblWfMainNum = ((System.Windows.Controls.Label)(this.FindName("lblWfMainNum")));
            this.txtWfMainNum = ((System.Windows.Controls.TextBox)(this.FindName("txtWfMainNum")));
            this.btnFirst = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnFirst")));
            this.btnPrevious = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnPrevious")));
            this.btnNext = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnNext")));
            this.btnLast = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnLast")));
            this.btnNew = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnNew")));
            this.btlNew = ((System.Windows.Controls.TextBlock)(this.FindName("btlNew")));
            this.btnEdit = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnEdit")));
            this.btlEdit = ((System.Windows.Controls.TextBlock)(this.FindName("btlEdit")));
            this.btnSave = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnSave")));
            this.imgSave = ((System.Windows.Controls.Image)(this.FindName("imgSave")));
            this.btlSave = ((System.Windows.Controls.TextBlock)(this.FindName("btlSave")));
            this.btnDelete = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnDelete")));
            this.btlDelete = ((System.Windows.Controls.TextBlock)(this.FindName("btlDelete")));
            this.btnSearch = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnSearch")));
            this.btlSearch = ((System.Windows.Controls.TextBlock)(this.FindName("btlSearch")));
            this.validationSummary = ((System.Windows.Controls.ValidationSummary)(this.FindName("validationSummary")));
        }
    }
}

#pragma warning restore 1591
