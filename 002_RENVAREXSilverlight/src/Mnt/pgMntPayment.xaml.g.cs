#pragma warning disable 1591

namespace RENVAREX.Silverlight.Mnt {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using RENVAREX.Silverlight.Utilities;
    
    
    public partial class pgMntPayment : System.Windows.Controls.Page {
        
        internal System.Windows.Controls.BusyIndicator MybusyIndicator;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Label label1;
        
        internal System.Windows.Controls.Label lblResultCount;
        
        internal System.Windows.Controls.Label lblAccNum;
        
        internal System.Windows.Controls.TextBox txtAccNum;
        
        internal RENVAREX.Silverlight.Controls.myButton btnAccNumSearch;
        
        internal System.Windows.Controls.TextBox txtAccName;
        
        internal RENVAREX.Silverlight.Controls.myButton btnAccNameSearch;
        
        internal System.Windows.Controls.Label lblMntDOrInvVchrDateFrom;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker dtpMntDOrInvVchrDateFrom;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker dtpMntDOrInvVchrDateTo;
        
        internal System.Windows.Controls.Label lblMntDVisitOrInstDDateFrom;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker dtpMntDVisitOrInstDDateFrom;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker dtpMntDVisitOrInstDDateTo;
        
        internal System.Windows.Controls.Label lblMntDNextPayOrInstDNextPayFrom;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker dtpMntDNextPayOrInstDNextPayFrom;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker dtpMntDNextPayOrInstDNextPayTo;
        
        internal RENVAREX.Silverlight.Controls.myButton btnGet;
        
        internal System.Windows.Controls.TextBlock btlFillDate;
        
        internal System.Windows.Controls.Label lblLastInvNum;
        
        internal System.Windows.Controls.Label lblLastVchrNum;
        
        internal RENVAREX.Silverlight.Controls.myButton btnFillVisitDate;
        
        internal System.Windows.Controls.TextBlock btlFillVisitDate;
        
        internal System.Windows.Controls.Label lblSortBy;
        
        internal RENVAREX.Silverlight.Controls.myComboBox cmbSortBy;
        
        internal System.Windows.Controls.Label lblAccIdCash;
        
        internal RENVAREX.Silverlight.Controls.myComboBox cmbAccIdCash;
        
        internal System.Windows.Controls.Label lblDebt;
        
        internal System.Windows.Controls.TextBox txtDebt;
        
        internal System.Windows.Controls.Label lblReceipts;
        
        internal System.Windows.Controls.TextBox txtReceipts;
        
        internal RENVAREX.Silverlight.Controls.myButton btnReceipts;
        
        internal RENVAREX.Silverlight.Controls.myButton btnOpenReceipts;
        
        internal RENVAREX.Silverlight.Controls.myButton btnSave;
        
        internal System.Windows.Controls.Image imgSave;
        
        internal System.Windows.Controls.TextBlock btlSave;
        
        internal System.Windows.Controls.Label lblReceiptsInfo;
        
        internal System.Windows.Controls.StackPanel sp1;
        
        internal System.Windows.Controls.RadioButton rdbNotPay;
        
        internal System.Windows.Controls.RadioButton rdbNotVisit;
        
        internal System.Windows.Controls.RadioButton rdbAll;
        
        internal RENVAREX.Silverlight.Controls.myDataGrid dg1;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnCreateClassDGHeader;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnPgMntMaintenanceDGHeader;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnDelDGHeader;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnPrintDGHeader;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnAddVchrDGHeader;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnAddInvDGHeader;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnAddOutwardDGHeader;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnMntDInvAccDetDGHeader;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnMntInvAccDetDGHeader;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnSOAccDGHeader;
        
        internal System.Windows.Controls.Canvas canvas1;
        
        internal RENVAREX.Silverlight.Controls.myDataGrid dg2;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnDeleteDGHeader;
        
        internal RENVAREX.Silverlight.Controls.myButton btnExcel;
        
        internal System.Windows.Controls.TextBlock btlPrint;
        
        internal System.Windows.Controls.ValidationSummary validationSummary;
        
        internal System.Windows.Controls.Label lblAccFatherNum;
        
        internal System.Windows.Controls.TextBox txtAccFatherName;
        
        internal System.Windows.Controls.Label lblAccMainNum;
        
        internal System.Windows.Controls.TextBox txtAccMainNum;
        
        internal RENVAREX.Silverlight.Controls.myButton btnAccMainNumSearch;
        
        internal System.Windows.Controls.TextBox txtAccMainName;
        
        internal RENVAREX.Silverlight.Controls.myButton btnAccMainNameSearch;
        
        internal System.Windows.Controls.Label lblTotalPaid;
        
        internal System.Windows.Controls.TextBox txtTotalPaid;
        
        private bool _contentLoaded;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/RENVAREX.Silverlight;component/Mnt/pgMntPayment.xaml", System.UriKind.Relative));
            this.MybusyIndicator = ((System.Windows.Controls.BusyIndicator)(this.FindName("MybusyIndicator")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.label1 = ((System.Windows.Controls.Label)(this.FindName("label1")));
            this.lblResultCount = ((System.Windows.Controls.Label)(this.FindName("lblResultCount")));
            this.lblAccNum = ((System.Windows.Controls.Label)(this.FindName("lblAccNum")));
            this.txtAccNum = ((System.Windows.Controls.TextBox)(this.FindName("txtAccNum")));
            this.btnAccNumSearch = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnAccNumSearch")));
            this.txtAccName = ((System.Windows.Controls.TextBox)(this.FindName("txtAccName")));
            this.btnAccNameSearch = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnAccNameSearch")));
            this.lblMntDOrInvVchrDateFrom = ((System.Windows.Controls.Label)(this.FindName("lblMntDOrInvVchrDateFrom")));
            this.dtpMntDOrInvVchrDateFrom = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("dtpMntDOrInvVchrDateFrom")));
            this.dtpMntDOrInvVchrDateTo = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("dtpMntDOrInvVchrDateTo")));
            this.lblMntDVisitOrInstDDateFrom = ((System.Windows.Controls.Label)(this.FindName("lblMntDVisitOrInstDDateFrom")));
            this.dtpMntDVisitOrInstDDateFrom = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("dtpMntDVisitOrInstDDateFrom")));
            this.dtpMntDVisitOrInstDDateTo = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("dtpMntDVisitOrInstDDateTo")));
            this.lblMntDNextPayOrInstDNextPayFrom = ((System.Windows.Controls.Label)(this.FindName("lblMntDNextPayOrInstDNextPayFrom")));
            this.dtpMntDNextPayOrInstDNextPayFrom = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("dtpMntDNextPayOrInstDNextPayFrom")));
            this.dtpMntDNextPayOrInstDNextPayTo = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("dtpMntDNextPayOrInstDNextPayTo")));
            this.btnGet = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnGet")));
            this.btlFillDate = ((System.Windows.Controls.TextBlock)(this.FindName("btlFillDate")));
            this.lblLastInvNum = ((System.Windows.Controls.Label)(this.FindName("lblLastInvNum")));
            this.lblLastVchrNum = ((System.Windows.Controls.Label)(this.FindName("lblLastVchrNum")));
            this.btnFillVisitDate = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnFillVisitDate")));
            this.btlFillVisitDate = ((System.Windows.Controls.TextBlock)(this.FindName("btlFillVisitDate")));
            this.lblSortBy = ((System.Windows.Controls.Label)(this.FindName("lblSortBy")));
            this.cmbSortBy = ((RENVAREX.Silverlight.Controls.myComboBox)(this.FindName("cmbSortBy")));
            this.lblAccIdCash = ((System.Windows.Controls.Label)(this.FindName("lblAccIdCash")));
            this.cmbAccIdCash = ((RENVAREX.Silverlight.Controls.myComboBox)(this.FindName("cmbAccIdCash")));
            this.lblDebt = ((System.Windows.Controls.Label)(this.FindName("lblDebt")));
            this.txtDebt = ((System.Windows.Controls.TextBox)(this.FindName("txtDebt")));
            this.lblReceipts = ((System.Windows.Controls.Label)(this.FindName("lblReceipts")));
            this.txtReceipts = ((System.Windows.Controls.TextBox)(this.FindName("txtReceipts")));
            this.btnReceipts = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnReceipts")));
            this.btnOpenReceipts = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnOpenReceipts")));
            this.btnSave = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnSave")));
            this.imgSave = ((System.Windows.Controls.Image)(this.FindName("imgSave")));
            this.btlSave = ((System.Windows.Controls.TextBlock)(this.FindName("btlSave")));
            this.lblReceiptsInfo = ((System.Windows.Controls.Label)(this.FindName("lblReceiptsInfo")));
            this.sp1 = ((System.Windows.Controls.StackPanel)(this.FindName("sp1")));
            this.rdbNotPay = ((System.Windows.Controls.RadioButton)(this.FindName("rdbNotPay")));
            this.rdbNotVisit = ((System.Windows.Controls.RadioButton)(this.FindName("rdbNotVisit")));
            this.rdbAll = ((System.Windows.Controls.RadioButton)(this.FindName("rdbAll")));
            this.dg1 = ((RENVAREX.Silverlight.Controls.myDataGrid)(this.FindName("dg1")));
            this.dg1btnCreateClassDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnCreateClassDGHeader")));
            this.dg1btnPgMntMaintenanceDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnPgMntMaintenanceDGHeader")));
            this.dg1btnDelDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnDelDGHeader")));
            this.dg1btnPrintDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnPrintDGHeader")));
            this.dg1btnAddVchrDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnAddVchrDGHeader")));
            this.dg1btnAddInvDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnAddInvDGHeader")));
            this.dg1btnAddOutwardDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnAddOutwardDGHeader")));
            this.dg1btnMntDInvAccDetDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnMntDInvAccDetDGHeader")));
            this.dg1btnMntInvAccDetDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnMntInvAccDetDGHeader")));
            this.dg1btnSOAccDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnSOAccDGHeader")));
            this.canvas1 = ((System.Windows.Controls.Canvas)(this.FindName("canvas1")));
            this.dg2 = ((RENVAREX.Silverlight.Controls.myDataGrid)(this.FindName("dg2")));
            this.dg2btnDeleteDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg2btnDeleteDGHeader")));
            this.btnExcel = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnExcel")));
            this.btlPrint = ((System.Windows.Controls.TextBlock)(this.FindName("btlPrint")));
            this.validationSummary = ((System.Windows.Controls.ValidationSummary)(this.FindName("validationSummary")));
            this.lblAccFatherNum = ((System.Windows.Controls.Label)(this.FindName("lblAccFatherNum")));
            this.txtAccFatherName = ((System.Windows.Controls.TextBox)(this.FindName("txtAccFatherName")));
            this.lblAccMainNum = ((System.Windows.Controls.Label)(this.FindName("lblAccMainNum")));
            this.txtAccMainNum = ((System.Windows.Controls.TextBox)(this.FindName("txtAccMainNum")));
            this.btnAccMainNumSearch = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnAccMainNumSearch")));
            this.txtAccMainName = ((System.Windows.Controls.TextBox)(this.FindName("txtAccMainName")));
            this.btnAccMainNameSearch = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnAccMainNameSearch")));
            this.lblTotalPaid = ((System.Windows.Controls.Label)(this.FindName("lblTotalPaid")));
            this.txtTotalPaid = ((System.Windows.Controls.TextBox)(this.FindName("txtTotalPaid")));
        }
    }
}

#pragma warning restore 1591
