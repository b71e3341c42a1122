namespace RENVAREX.Silverlight.Reference.VchrApprovals {
    
    
    public partial class pgVchrApprovals : System.Windows.Controls.Page {
        
        internal System.Windows.Controls.BusyIndicator MybusyIndicator;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Border border1;
        
        internal System.Windows.Controls.Label lblFrmName;
        
        internal System.Windows.Controls.Label lblFromDate;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker dtpFromDate;
        
        internal System.Windows.Controls.Label lblToDate;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker dtpToDate;
        
        internal RENVAREX.Silverlight.Controls.myButton btnGetData;
        
        internal System.Windows.Controls.TextBlock txbGetData;
        
        internal RENVAREX.Silverlight.Controls.myButton btnAddRow;
        
        internal System.Windows.Controls.Button btnCancelRow;
        
        internal System.Windows.Controls.TextBlock txbAddRow;
        
        internal System.Windows.Controls.ScrollViewer sv1;
        
        internal System.Windows.Controls.StackPanel sp1;
        
        internal System.Windows.Controls.Label sp1lblApprovVchrNum;
        
        internal System.Windows.Controls.TextBox sp1txtApprovVchrNum;
        
        internal System.Windows.Controls.Label sp1lblApprovVchrDate;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker sp1dtpApprovVchrDate;
        
        internal System.Windows.Controls.Label sp1lblApprovChqNum;
        
        internal System.Windows.Controls.TextBox sp1txtApprovChqNum;
        
        internal System.Windows.Controls.Label sp1lblApprovChqDueDate;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker sp1dtpApprovChqDueDate;
        
        internal System.Windows.Controls.Label sp1lblApprovNote;
        
        internal System.Windows.Controls.TextBox sp1txtApprovNote;
        
        internal RENVAREX.Silverlight.Controls.myDataGrid dg1;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnDelDGHeader;
        
        internal System.Windows.Controls.DataGridTextColumn dg1ApprovId;
        
        internal System.Windows.Controls.DataGridTextColumn dg1ApprovVchrNum;
        
        internal System.Windows.Controls.DataGridTextColumn dg1ApprovVchrDate;
        
        internal System.Windows.Controls.DataGridTextColumn dg1ApprovChqNum;
        
        internal System.Windows.Controls.DataGridTextColumn dg1ApprovChqDueDate;
        
        internal System.Windows.Controls.DataGridTextColumn dg1ApprovNote;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/RENVAREX.Silverlight;component/Reference/VchrApprovals/pgVchrApprovals.xaml", System.UriKind.Relative));
            this.MybusyIndicator = ((System.Windows.Controls.BusyIndicator)(this.FindName("MybusyIndicator")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.border1 = ((System.Windows.Controls.Border)(this.FindName("border1")));
            this.lblFrmName = ((System.Windows.Controls.Label)(this.FindName("lblFrmName")));
            this.lblFromDate = ((System.Windows.Controls.Label)(this.FindName("lblFromDate")));
            this.dtpFromDate = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("dtpFromDate")));
            this.lblToDate = ((System.Windows.Controls.Label)(this.FindName("lblToDate")));
            this.dtpToDate = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("dtpToDate")));
            this.btnGetData = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnGetData")));
            this.txbGetData = ((System.Windows.Controls.TextBlock)(this.FindName("txbGetData")));
            this.btnAddRow = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnAddRow")));
            this.btnCancelRow = ((System.Windows.Controls.Button)(this.FindName("btnCancelRow")));
            this.txbAddRow = ((System.Windows.Controls.TextBlock)(this.FindName("txbAddRow")));
            this.sv1 = ((System.Windows.Controls.ScrollViewer)(this.FindName("sv1")));
            this.sp1 = ((System.Windows.Controls.StackPanel)(this.FindName("sp1")));
            this.sp1lblApprovVchrNum = ((System.Windows.Controls.Label)(this.FindName("sp1lblApprovVchrNum")));
            this.sp1txtApprovVchrNum = ((System.Windows.Controls.TextBox)(this.FindName("sp1txtApprovVchrNum")));
            this.sp1lblApprovVchrDate = ((System.Windows.Controls.Label)(this.FindName("sp1lblApprovVchrDate")));
            this.sp1dtpApprovVchrDate = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("sp1dtpApprovVchrDate")));
            this.sp1lblApprovChqNum = ((System.Windows.Controls.Label)(this.FindName("sp1lblApprovChqNum")));
            this.sp1txtApprovChqNum = ((System.Windows.Controls.TextBox)(this.FindName("sp1txtApprovChqNum")));
            this.sp1lblApprovChqDueDate = ((System.Windows.Controls.Label)(this.FindName("sp1lblApprovChqDueDate")));
            this.sp1dtpApprovChqDueDate = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("sp1dtpApprovChqDueDate")));
            this.sp1lblApprovNote = ((System.Windows.Controls.Label)(this.FindName("sp1lblApprovNote")));
            this.sp1txtApprovNote = ((System.Windows.Controls.TextBox)(this.FindName("sp1txtApprovNote")));
            this.dg1 = ((RENVAREX.Silverlight.Controls.myDataGrid)(this.FindName("dg1")));
            this.dg1btnDelDGHeader = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dg1btnDelDGHeader")));
            this.dg1ApprovId = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1ApprovId")));
            this.dg1ApprovVchrNum = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1ApprovVchrNum")));
            this.dg1ApprovVchrDate = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1ApprovVchrDate")));
            this.dg1ApprovChqNum = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1ApprovChqNum")));
            this.dg1ApprovChqDueDate = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1ApprovChqDueDate")));
            this.dg1ApprovNote = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1ApprovNote")));
        }
    }
}
