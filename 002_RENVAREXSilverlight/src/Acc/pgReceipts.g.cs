#pragma warning disable 1591

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : System.Windows.Controls.Page
    {
        
        internal System.Windows.Controls.BusyIndicator MybusyIndicator;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal RENVAREX.Silverlight.Controls.myComboBox cmbVchrType;
        
        internal System.Windows.Controls.Border border1;
        
        internal System.Windows.Controls.Label lblFrmName;
        
        internal System.Windows.Controls.Label lblVchrNum;
        
        internal System.Windows.Controls.TextBox txtVchrNum;
        
        internal System.Windows.Controls.Label lblVchrNumReserved;
        
        internal System.Windows.Controls.TextBox txtVchrNumReserved;
        
        internal System.Windows.Controls.Label lblVchrSubNum;
        
        internal System.Windows.Controls.TextBox txtVchrSubNum;
        
        internal System.Windows.Controls.CheckBox ckbRepeat;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker dtpVchrDate;
        
        internal System.Windows.Controls.Label lblVchrDate;
        
        internal System.Windows.Controls.Label lblVchrType;
        
        internal System.Windows.Controls.TextBox txtTotal;
        
        internal System.Windows.Controls.Label lblTotal;
        
        internal System.Windows.Controls.TextBox txtVchrNote;
        
        internal System.Windows.Controls.Label lblVchrNote;
        
        internal System.Windows.Controls.Label lblComment;
        
        internal System.Windows.Controls.Label lblSalesManId;
        
        internal RENVAREX.Silverlight.Controls.myComboBox cmbSalesManId;
        
        internal System.Windows.Controls.Label lblBrnchId;
        
        internal RENVAREX.Silverlight.Controls.myComboBox cmbBrnchId;
        
        internal RENVAREX.Silverlight.Controls.myButton btnPrint;
        
        internal System.Windows.Controls.Image imgPrint;
        
        internal System.Windows.Controls.TextBlock btlPrint;
        
        internal System.Windows.Controls.CheckBox ckbEngPrnt;
        
        internal System.Windows.Controls.CheckBox ckbToExcel;
        
        internal System.Windows.Controls.CheckBox ckbPrintVoucher;
        
        internal System.Windows.Controls.CheckBox ckbPrintReceipt2;
        
        internal RENVAREX.Silverlight.Controls.myButton btnDocuments;
        
        internal System.Windows.Controls.TextBlock btlDocuments;
        
        internal RENVAREX.Silverlight.Controls.myButton btnDirectPrintTest;
        
        internal System.Windows.Controls.Image imgDirectPrintTest;
        
        internal System.Windows.Controls.TextBlock btlDirectPrintTest;
        
        internal RENVAREX.Silverlight.Controls.myButton btnDirectPrint;
        
        internal System.Windows.Controls.Image imgDirectPrint;
        
        internal System.Windows.Controls.TextBlock btlDirectPrint;
        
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
        
        internal RENVAREX.Silverlight.Controls.myButton btnFirst;
        
        internal RENVAREX.Silverlight.Controls.myButton btnPrevious;
        
        internal RENVAREX.Silverlight.Controls.myButton btnNext;
        
        internal RENVAREX.Silverlight.Controls.myButton btnLast;
        
        internal System.Windows.Controls.TextBox txtAccNum;
        
        internal System.Windows.Controls.Label lblAccNum;
        
        internal System.Windows.Controls.TextBox txtAccName;
        
        internal System.Windows.Controls.Label lblAccName;
        
        internal System.Windows.Controls.CheckBox ckbMultiple;
        
        internal RENVAREX.Silverlight.Controls.myButton btnSOAcc;
        
        internal System.Windows.Controls.TabControl tabControl1;
        
        internal System.Windows.Controls.TabItem tab1;
        
        internal System.Windows.Controls.BusyIndicator MybusyIndicator3;
        
        internal System.Windows.Controls.ScrollViewer sv1;
        
        internal System.Windows.Controls.StackPanel sp1;
        
        internal System.Windows.Controls.StackPanel sp1spRowIndex;
        
        internal System.Windows.Controls.Label sp1lblRowIndex;
        
        internal System.Windows.Controls.TextBox sp1txtRowIndex;
        
        internal System.Windows.Controls.StackPanel sp1spVchrdId;
        
        internal System.Windows.Controls.Label sp1lblVchrdId;
        
        internal System.Windows.Controls.TextBox sp1txtVchrdId;
        
        internal System.Windows.Controls.StackPanel sp1spAccId;
        
        internal System.Windows.Controls.Label sp1lblAccId;
        
        internal System.Windows.Controls.TextBox sp1txtAccId;
        
        internal System.Windows.Controls.StackPanel sp1spAccNum;
        
        internal System.Windows.Controls.Label sp1lblAccNum;
        
        internal System.Windows.Controls.TextBox sp1txtAccNum;
        
        internal System.Windows.Controls.StackPanel sp1spAccName;
        
        internal System.Windows.Controls.Label sp1lblAccName;
        
        internal System.Windows.Controls.TextBox sp1txtAccName;
        
        internal System.Windows.Controls.StackPanel sp1spVchrdAllowDebitPeriodChqDays;
        
        internal System.Windows.Controls.Label sp1lblVchrdAllowDebitPeriodChqDays;
        
        internal System.Windows.Controls.TextBox sp1txtVchrdAllowDebitPeriodChqDays;
        
        internal System.Windows.Controls.StackPanel sp1spSOAcc;
        
        internal System.Windows.Controls.Label sp1lblSOAcc;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnSOAcc;
        
        internal System.Windows.Controls.StackPanel sp1spBlId;
        
        internal System.Windows.Controls.Label sp1lblBlId;
        
        internal System.Windows.Controls.TextBox sp1txtBlId;
        
        internal System.Windows.Controls.StackPanel sp1spBlNum;
        
        internal System.Windows.Controls.Label sp1lblBlNum;
        
        internal System.Windows.Controls.TextBox sp1txtBlNum;
        
        internal System.Windows.Controls.StackPanel sp1spBlNumSearch;
        
        internal System.Windows.Controls.Label sp1lblBlNumSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnBlNumSearch;
        
        internal System.Windows.Controls.StackPanel sp1spInvVchrNum;
        
        internal System.Windows.Controls.Label sp1lblInvVchrNum;
        
        internal System.Windows.Controls.TextBox sp1txtInvVchrNum;
        
        internal System.Windows.Controls.StackPanel sp1spInvVchrNumSearch;
        
        internal System.Windows.Controls.Label sp1lblInvVchrNumSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnInvVchrNumSearch;
        
        internal System.Windows.Controls.StackPanel sp1spClsNum;
        
        internal System.Windows.Controls.Label sp1lblClsNum;
        
        internal System.Windows.Controls.TextBox sp1txtClsNum;
        
        internal System.Windows.Controls.StackPanel sp1spClsNumSearch;
        
        internal System.Windows.Controls.Label sp1lblClsNumSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnClsNumSearch;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenterNum;
        
        internal System.Windows.Controls.Label sp1lblCostCenterNum;
        
        internal System.Windows.Controls.TextBox sp1txtCostCenterNum;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenterName;
        
        internal System.Windows.Controls.Label sp1lblCostCenterName;
        
        internal System.Windows.Controls.TextBox sp1txtCostCenterName;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenterNameSearch;
        
        internal System.Windows.Controls.Label sp1lblCostCenterNameSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnCostCenterNameSearch;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenter2Num;
        
        internal System.Windows.Controls.Label sp1lblCostCenter2Num;
        
        internal System.Windows.Controls.TextBox sp1txtCostCenter2Num;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenter2Name;
        
        internal System.Windows.Controls.Label sp1lblCostCenter2Name;
        
        internal System.Windows.Controls.TextBox sp1txtCostCenter2Name;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenter2NameSearch;
        
        internal System.Windows.Controls.Label sp1lblCostCenter2NameSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnCostCenter2NameSearch;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenter3Num;
        
        internal System.Windows.Controls.Label sp1lblCostCenter3Num;
        
        internal System.Windows.Controls.TextBox sp1txtCostCenter3Num;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenter3Name;
        
        internal System.Windows.Controls.Label sp1lblCostCenter3Name;
        
        internal System.Windows.Controls.TextBox sp1txtCostCenter3Name;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenter3NameSearch;
        
        internal System.Windows.Controls.Label sp1lblCostCenter3NameSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnCostCenter3NameSearch;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenter4Num;
        
        internal System.Windows.Controls.Label sp1lblCostCenter4Num;
        
        internal System.Windows.Controls.TextBox sp1txtCostCenter4Num;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenter4Name;
        
        internal System.Windows.Controls.Label sp1lblCostCenter4Name;
        
        internal System.Windows.Controls.TextBox sp1txtCostCenter4Name;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenter4NameSearch;
        
        internal System.Windows.Controls.Label sp1lblCostCenter4NameSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnCostCenter4NameSearch;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenter5Num;
        
        internal System.Windows.Controls.Label sp1lblCostCenter5Num;
        
        internal System.Windows.Controls.TextBox sp1txtCostCenter5Num;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenter5Name;
        
        internal System.Windows.Controls.Label sp1lblCostCenter5Name;
        
        internal System.Windows.Controls.TextBox sp1txtCostCenter5Name;
        
        internal System.Windows.Controls.StackPanel sp1spCostCenter5NameSearch;
        
        internal System.Windows.Controls.Label sp1lblCostCenter5NameSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnCostCenter5NameSearch;
        
        internal System.Windows.Controls.StackPanel sp1spCurId;
        
        internal System.Windows.Controls.Label sp1lblCurId;
        
        internal RENVAREX.Silverlight.Controls.myComboBox sp1cmbCurId;
        
        internal System.Windows.Controls.StackPanel sp1spRateAmount;
        
        internal System.Windows.Controls.Label sp1RateAmount;
        
        internal System.Windows.Controls.TextBox sp1txtRateAmount;
        
        internal System.Windows.Controls.StackPanel sp1spVchrdFDebit;
        
        internal System.Windows.Controls.Label sp1lblVchrdFDebit;
        
        internal System.Windows.Controls.TextBox sp1txtVchrdFDebit;
        
        internal System.Windows.Controls.StackPanel sp1spVchrdFCredit;
        
        internal System.Windows.Controls.Label sp1lblVchrdFCredit;
        
        internal System.Windows.Controls.TextBox sp1txtVchrdFCredit;
        
        internal System.Windows.Controls.StackPanel sp1spVchrdDebit;
        
        internal System.Windows.Controls.Label sp1lblVchrdDebit;
        
        internal System.Windows.Controls.TextBox sp1txtVchrdDebit;
        
        internal System.Windows.Controls.StackPanel sp1spVchrdCredit;
        
        internal System.Windows.Controls.Label sp1lblVchrdCredit;
        
        internal System.Windows.Controls.TextBox sp1txtVchrdCredit;
        
        internal System.Windows.Controls.StackPanel sp1spVchrdNote;
        
        internal System.Windows.Controls.Label sp1lblVchrdNote;
        
        internal System.Windows.Controls.TextBox sp1txtVchrdNote;
        
        internal System.Windows.Controls.StackPanel sp1spVchrdRcptNum;
        
        internal System.Windows.Controls.Label sp1lblVchrdRcptNum;
        
        internal System.Windows.Controls.TextBox sp1txtVchrdRcptNum;
        
        internal System.Windows.Controls.StackPanel sp1spAccFamPayments;
        
        internal System.Windows.Controls.Label sp1lblAccFamPayments;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnAccFamPayments;
        
        internal System.Windows.Controls.StackPanel sp1spEmpPercentDonor;
        
        internal System.Windows.Controls.Label sp1lblEmpPercentDonor;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnEmpPercentDonor;
        
        internal System.Windows.Controls.StackPanel sp1spInvOutInward;
        
        internal System.Windows.Controls.Label sp1lblInvOutInward;
        
        internal RENVAREX.Silverlight.Controls.myButton sp1btnInvOutInward;
        
        internal RENVAREX.Silverlight.Controls.myDataGrid dg1;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnDelDGHeader;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnEditDGHeader;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtVchrdId;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtAccNum;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtAccNameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtAccNameE;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnSOAcc;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtBlNum;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnBlNumSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtInvVchrNum;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnInvVchrNumSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtClsNum;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnClsNumSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenterNum;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenterNameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenterNameE;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnCostCenterNameSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenter2Num;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenter2NameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenter2NameE;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnCostCenter2NameSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenter3Num;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenter3NameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenter3NameE;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnCostCenter3NameSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenter4Num;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenter4NameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenter4NameE;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnCostCenter4NameSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenter5Num;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenter5NameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCostCenter5NameE;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnCostCenter5NameSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtCurId;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtRateAmount;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtVchrdFDebit;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtVchrdFCredit;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtVchrdDebit;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtVchrdCredit;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtVchrdNote;
        
        internal System.Windows.Controls.DataGridTextColumn dg1txtVchrdRcptNum;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnAccFamPayments;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnEmpPercentDonor;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg1btnInvOutInward;
        
        internal RENVAREX.Silverlight.Controls.myButton btnAddRow;
        
        internal RENVAREX.Silverlight.Controls.myButton btnCancelRow;
        
        internal System.Windows.Controls.TextBlock btlAddRow;
        
        internal RENVAREX.Silverlight.Controls.myComboBox cmbAccId;
        
        internal System.Windows.Controls.Label lblAccId;
        
        internal System.Windows.Controls.Border borNoClsId;
        
        internal System.Windows.Controls.Label lblNoClsId;
        
        internal RENVAREX.Silverlight.Controls.myDataGrid dg3;
        
        internal System.Windows.Controls.DataGridTextColumn dg3txtAccNum;
        
        internal System.Windows.Controls.DataGridTextColumn dg3txtAccNameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg3txtAccNameE;
        
        internal System.Windows.Controls.DataGridTextColumn dg3txtAmount;
        
        internal System.Windows.Controls.DataGridTextColumn dg3txtChqNum;
        
        internal System.Windows.Controls.Button btnAccPay;
        
        internal System.Windows.Controls.TextBlock btlAccPay;
        
        internal System.Windows.Controls.TabItem tab2;
        
        internal System.Windows.Controls.BusyIndicator MybusyIndicator2;
        
        internal System.Windows.Controls.ScrollViewer sv2;
        
        internal System.Windows.Controls.StackPanel sp2;
        
        internal System.Windows.Controls.StackPanel sp2spRowIndex;
        
        internal System.Windows.Controls.Label sp2lblRowIndex;
        
        internal System.Windows.Controls.TextBox sp2txtRowIndex;
        
        internal System.Windows.Controls.StackPanel sp2spVchrdId;
        
        internal System.Windows.Controls.Label sp2lblVchrdId;
        
        internal System.Windows.Controls.TextBox sp2txtVchrdId;
        
        internal System.Windows.Controls.StackPanel sp2spAccId;
        
        internal System.Windows.Controls.Label sp2lblAccId;
        
        internal System.Windows.Controls.TextBox sp2txtAccId;
        
        internal System.Windows.Controls.StackPanel sp2spAccNum;
        
        internal System.Windows.Controls.Label sp2lblAccNum;
        
        internal System.Windows.Controls.TextBox sp2txtAccNum;
        
        internal System.Windows.Controls.StackPanel sp2spAccName;
        
        internal System.Windows.Controls.Label sp2lblAccName;
        
        internal System.Windows.Controls.TextBox sp2txtAccName;
        
        internal System.Windows.Controls.StackPanel sp2spVchrdAllowDebitPeriodChqDays;
        
        internal System.Windows.Controls.Label sp2lblVchrdAllowDebitPeriodChqDays;
        
        internal System.Windows.Controls.TextBox sp2txtVchrdAllowDebitPeriodChqDays;
        
        internal System.Windows.Controls.StackPanel sp2spSOAcc;
        
        internal System.Windows.Controls.Label sp2lblSOAcc;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnSOAcc;
        
        internal System.Windows.Controls.StackPanel sp2spBlNum;
        
        internal System.Windows.Controls.Label sp2lblBlNum;
        
        internal System.Windows.Controls.TextBox sp2txtBlNum;
        
        internal System.Windows.Controls.StackPanel sp2spBlNumSearch;
        
        internal System.Windows.Controls.Label sp2lblBlNumSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnBlNumSearch;
        
        internal System.Windows.Controls.StackPanel sp2spInvVchrNum;
        
        internal System.Windows.Controls.Label sp2lblInvVchrNum;
        
        internal System.Windows.Controls.TextBox sp2txtInvVchrNum;
        
        internal System.Windows.Controls.StackPanel sp2spInvVchrNumSearch;
        
        internal System.Windows.Controls.Label sp2lblInvVchrNumSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnInvVchrNumSearch;
        
        internal System.Windows.Controls.StackPanel sp2spClsNum;
        
        internal System.Windows.Controls.Label sp2lblClsNum;
        
        internal System.Windows.Controls.TextBox sp2txtClsNum;
        
        internal System.Windows.Controls.StackPanel sp2spClsNumSearch;
        
        internal System.Windows.Controls.Label sp2lblClsNumSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnClsNumSearch;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenterNum;
        
        internal System.Windows.Controls.Label sp2lblCostCenterNum;
        
        internal System.Windows.Controls.TextBox sp2txtCostCenterNum;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenterName;
        
        internal System.Windows.Controls.Label sp2lblCostCenterName;
        
        internal System.Windows.Controls.TextBox sp2txtCostCenterName;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenterNameSearch;
        
        internal System.Windows.Controls.Label sp2lblCostCenterNameSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnCostCenterNameSearch;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenter2Num;
        
        internal System.Windows.Controls.Label sp2lblCostCenter2Num;
        
        internal System.Windows.Controls.TextBox sp2txtCostCenter2Num;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenter2Name;
        
        internal System.Windows.Controls.Label sp2lblCostCenter2Name;
        
        internal System.Windows.Controls.TextBox sp2txtCostCenter2Name;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenter2NameSearch;
        
        internal System.Windows.Controls.Label sp2lblCostCenter2NameSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnCostCenter2NameSearch;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenter3Num;
        
        internal System.Windows.Controls.Label sp2lblCostCenter3Num;
        
        internal System.Windows.Controls.TextBox sp2txtCostCenter3Num;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenter3Name;
        
        internal System.Windows.Controls.Label sp2lblCostCenter3Name;
        
        internal System.Windows.Controls.TextBox sp2txtCostCenter3Name;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenter3NameSearch;
        
        internal System.Windows.Controls.Label sp2lblCostCenter3NameSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnCostCenter3NameSearch;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenter4Num;
        
        internal System.Windows.Controls.Label sp2lblCostCenter4Num;
        
        internal System.Windows.Controls.TextBox sp2txtCostCenter4Num;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenter4Name;
        
        internal System.Windows.Controls.Label sp2lblCostCenter4Name;
        
        internal System.Windows.Controls.TextBox sp2txtCostCenter4Name;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenter4NameSearch;
        
        internal System.Windows.Controls.Label sp2lblCostCenter4NameSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnCostCenter4NameSearch;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenter5Num;
        
        internal System.Windows.Controls.Label sp2lblCostCenter5Num;
        
        internal System.Windows.Controls.TextBox sp2txtCostCenter5Num;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenter5Name;
        
        internal System.Windows.Controls.Label sp2lblCostCenter5Name;
        
        internal System.Windows.Controls.TextBox sp2txtCostCenter5Name;
        
        internal System.Windows.Controls.StackPanel sp2spCostCenter5NameSearch;
        
        internal System.Windows.Controls.Label sp2lblCostCenter5NameSearch;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnCostCenter5NameSearch;
        
        internal System.Windows.Controls.StackPanel sp2spCurId;
        
        internal System.Windows.Controls.Label sp2lblCurId;
        
        internal RENVAREX.Silverlight.Controls.myComboBox sp2cmbCurId;
        
        internal System.Windows.Controls.StackPanel sp2spRateAmount;
        
        internal System.Windows.Controls.Label sp2RateAmount;
        
        internal System.Windows.Controls.TextBox sp2txtRateAmount;
        
        internal System.Windows.Controls.StackPanel sp2spVchrdFDebit;
        
        internal System.Windows.Controls.Label sp2lblVchrdFDebit;
        
        internal System.Windows.Controls.TextBox sp2txtVchrdFDebit;
        
        internal System.Windows.Controls.StackPanel sp2spVchrdFCredit;
        
        internal System.Windows.Controls.Label sp2lblVchrdFCredit;
        
        internal System.Windows.Controls.TextBox sp2txtVchrdFCredit;
        
        internal System.Windows.Controls.StackPanel sp2spVchrdDebit;
        
        internal System.Windows.Controls.Label sp2lblVchrdDebit;
        
        internal System.Windows.Controls.TextBox sp2txtVchrdDebit;
        
        internal System.Windows.Controls.StackPanel sp2spVchrdCredit;
        
        internal System.Windows.Controls.Label sp2lblVchrdCredit;
        
        internal System.Windows.Controls.TextBox sp2txtVchrdCredit;
        
        internal System.Windows.Controls.StackPanel sp2spVchrdNote;
        
        internal System.Windows.Controls.Label sp2lblVchrdNote;
        
        internal System.Windows.Controls.TextBox sp2txtVchrdNote;
        
        internal System.Windows.Controls.StackPanel sp2spVchrdRcptNum;
        
        internal System.Windows.Controls.Label sp2lblVchrdRcptNum;
        
        internal System.Windows.Controls.TextBox sp2txtVchrdRcptNum;
        
        internal System.Windows.Controls.StackPanel sp2spChqId;
        
        internal System.Windows.Controls.Label sp2lblChqId;
        
        internal System.Windows.Controls.TextBox sp2txtChqId;
        
        internal System.Windows.Controls.StackPanel sp2spChqNum;
        
        internal System.Windows.Controls.Label sp2lblChqNum;
        
        internal System.Windows.Controls.TextBox sp2txtChqNum;
        
        internal System.Windows.Controls.StackPanel sp2spChqDrawerId;
        
        internal System.Windows.Controls.Label sp2lblChqDrawerId;
        
        internal System.Windows.Controls.TextBox sp2txtChqDrawerId;
        
        internal System.Windows.Controls.StackPanel sp2spChqDrawerNum;
        
        internal System.Windows.Controls.Label sp2lblChqDrawerNum;
        
        internal System.Windows.Controls.TextBox sp2txtChqDrawerNum;
        
        internal System.Windows.Controls.StackPanel sp2spChqDrawerName;
        
        internal System.Windows.Controls.Label sp2lblChqDrawerName;
        
        internal System.Windows.Controls.TextBox sp2txtChqDrawerName;
        
        internal System.Windows.Controls.StackPanel sp2spChqNoteDrawer;
        
        internal System.Windows.Controls.Label sp2lblChqNoteDrawer;
        
        internal System.Windows.Controls.TextBox sp2txtChqNoteDrawer;
        
        internal System.Windows.Controls.StackPanel sp2spChqToOrder;
        
        internal System.Windows.Controls.Label sp2lblChqToOrder;
        
        internal System.Windows.Controls.TextBox sp2txtChqToOrder;
        
        internal System.Windows.Controls.StackPanel sp2spChqDueDate;
        
        internal System.Windows.Controls.Label sp2lblChqDueDate;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker sp2dtpChqDueDate;
        
        internal System.Windows.Controls.StackPanel sp2spChqStatesName;
        
        internal System.Windows.Controls.Label sp2lblChqStatesName;
        
        internal RENVAREX.Silverlight.Controls.myComboBox sp2cmbChqStatesName;
        
        internal System.Windows.Controls.StackPanel sp2spBankName;
        
        internal System.Windows.Controls.Label sp2lblBankName;
        
        internal RENVAREX.Silverlight.Controls.myComboBox sp2cmbBankName;
        
        internal System.Windows.Controls.StackPanel sp2spBankSubName;
        
        internal System.Windows.Controls.Label sp2lblBankSubName;
        
        internal RENVAREX.Silverlight.Controls.myComboBox sp2cmbBankSubName;
        
        internal System.Windows.Controls.StackPanel sp2spPrintChq;
        
        internal System.Windows.Controls.Label sp2lblPrintChq;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnPrintChq;
        
        internal System.Windows.Controls.StackPanel sp2spAccFamPayments;
        
        internal System.Windows.Controls.Label sp2lblAccFamPayments;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnAccFamPayments;
        
        internal System.Windows.Controls.StackPanel sp2spEmpPercentDonor;
        
        internal System.Windows.Controls.Label sp2lblEmpPercentDonor;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnEmpPercentDonor;
        
        internal System.Windows.Controls.StackPanel sp2spInvOutInward;
        
        internal System.Windows.Controls.Label sp2lblInvOutInward;
        
        internal RENVAREX.Silverlight.Controls.myButton sp2btnInvOutInward;
        
        internal RENVAREX.Silverlight.Controls.myDataGrid dg2;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnDelDGHeader;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnEditDGHeader;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtVchrdId;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtAccNum;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtAccNameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtAccNameE;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnSOAcc;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtBlNum;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnBlNumSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtInvVchrNum;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnInvVchrNumSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtClsNum;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnClsNumSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenterNum;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenterNameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenterNameE;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnCostCenterNameSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenter2Num;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenter2NameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenter2NameE;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnCostCenter2NameSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenter3Num;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenter3NameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenter3NameE;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnCostCenter3NameSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenter4Num;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenter4NameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenter4NameE;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnCostCenter4NameSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenter5Num;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenter5NameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCostCenter5NameE;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnCostCenter5NameSearch;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtCurId;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtRateAmount;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtVchrdFDebit;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtVchrdFCredit;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtVchrdDebit;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtVchrdCredit;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtVchrdNote;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtVchrdRcptNum;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtChqId;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtChqNum;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtChqDrawerId;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtChqDrawerNum;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtChqDrawerNameA;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtChqDrawerNameE;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtChqNoteDrawer;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtChqToOrder;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtChqDueDate;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtChqStatesId;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtBankId;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtBankSubId;
        
        internal System.Windows.Controls.DataGridTextColumn dg2txtVchrdIdRef;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnPrintChq;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnAccFamPayments;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnEmpPercentDonor;
        
        internal System.Windows.Controls.DataGridTemplateColumn dg2btnInvOutInward;
        
        internal RENVAREX.Silverlight.Controls.myButton btnAddRow2;
        
        internal RENVAREX.Silverlight.Controls.myButton btnCancelRow2;
        
        internal System.Windows.Controls.TextBlock btlAddRow2;
        
        internal RENVAREX.Silverlight.Controls.myComboBox cmbAccId2;
        
        internal System.Windows.Controls.Label lblAccId2;
        
        internal System.Windows.Controls.TabItem tab4;
        
        internal System.Windows.Controls.DataGrid dg4;
        
        internal System.Windows.Controls.TextBox txtTotalChq;
        
        internal System.Windows.Controls.Label lblTotalChq;
        
        internal System.Windows.Controls.TextBox txtTotalCash;
        
        internal System.Windows.Controls.Label lblTotalCash;
        
        internal RENVAREX.Silverlight.Controls.myButton btnScreenSetting;
        
        internal RENVAREX.Silverlight.Controls.myComboBox cmbScreenSetting;
        
        internal System.Windows.Controls.TextBlock txbScreenSetting;
        
        internal RENVAREX.Silverlight.Controls.myButton btnSetting;
        
        internal System.Windows.Controls.Label lblContSavedFlag;
        
        internal System.Windows.Controls.ValidationSummary validationSummary;
        
        internal System.Windows.Controls.Label lblAccBalance;
        
        private bool _contentLoaded;
    }
}

#pragma warning restore 1591
