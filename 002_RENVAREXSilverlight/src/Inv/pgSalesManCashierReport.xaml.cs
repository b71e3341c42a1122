using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Linq;
using RENVAREX.Entities.OtherEntities;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.InvService;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgSalesManCashierReport : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Language captured once from CommonValues.Lng; it picks flow direction, combo display
        /// members and the fixed labels written in code.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Report mode from the constructor; "POS" and "SALESMAN" are the two values the code
        /// branches on, upper-cased on both sides so case does not matter, except in the header
        /// request.
        /// </summary>
        private String _Type;
        /// <summary>
        /// Rows bound to dg1; the constructor binds an empty collection, and
        /// GetSalesmanCashierReportEntity_Completed either replaces it with the service result or
        /// clears it.
        /// </summary>
        private ObservableCollection<SalesmanCashierReportEntity> _ObsSalesmanCashierReportEntity;
        /// <summary>
        /// Applies language texts, saved screen settings and permission rules to LayoutRoot and dg1
        /// once its async permission load ends.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission key passed to LangPermSetting; it stays null when _Type is neither POS nor
        /// SALESMAN.
        /// </summary>
        private String _ScreenPerm;
        /// <summary>
        /// Starts at 0 and is set to 1 by dg1_TextInputStart when typing begins in one of the three
        /// POS close columns.
        /// </summary>
        private int _StartInput;

        /// <summary>
        /// Three dictionaries keyed by decimal and holding double values for the close cash, Visa
        /// and Master amounts; ClearDic empties all three together.
        /// </summary>
        private Dictionary<decimal, double> _DicCloseAmount;
        private Dictionary<decimal, double> _DicCloseVisa;
        private Dictionary<decimal, double> _DicCloseMaster;

        /// <summary>
        /// Tab-sequence helper, filled by TabOrder at the end of the constructor.
        /// </summary>
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        public pgSalesManCashierReport(String type)
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            // The type is passed through ToolsShare.Nvl with an empty-string default before being
            // stored, so the later ToUpper calls work on a string.
            _Type = ToolsShare.Nvl(type, "").ToString();
            _StartInput = 0;
            _DicCloseAmount = new Dictionary<decimal, double>();
            _DicCloseVisa = new Dictionary<decimal, double>();
            _DicCloseMaster = new Dictionary<decimal, double>();

            // Only Arabic and English set a flow direction; any other language keeps the direction
            // defined in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            // POS keeps the XAML form title; SALESMAN swaps in a localized title and hides the
            // delete-not-related button, so that delete is not offered in SALESMAN mode.
            if (_Type.ToUpper() == "POS".ToUpper())
            {
                _ScreenPerm = "mnuRepCashierReport";
            }
            else if (_Type.ToUpper() == "SALESMAN".ToUpper())
            {
                _ScreenPerm = "mnuRepSalesManCashierReport";
                lblFrmName.Content = _Lng == RENVAREXLaneguage.Arabic ? "تقرير كاش المندوب" : "Salesman cash report";
                btnDeleteNotRelated.Visibility = System.Windows.Visibility.Collapsed;
            }

            // LangPermSetting must be created after the type branch, because it receives the
            // permission key chosen there.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The handler is attached before GetPermAsync starts, so the completion is not missed;
            // this load runs independently of the combo request below and may finish before or
            // after it.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The save-setting button starts hidden and is revealed only by btnSetting_Click.
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;

            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

            // Item order matters: index 0 is the current setting and index 1 the original one, and
            // btnScreenSetting_Click passes the selected index straight to SaveScreenSetting.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // The page is made visible again only at the end of GetCashierReportHeader_Completed,
            // after Show has applied the column settings.
            LayoutRoot.Opacity = 0;

            // hide col
            dg1txtInvVisaAmount = Tools.GetColFromColName(dg1, "dg1txtInvVisaAmount") as DataGridTextColumn;
            // Each generated column field is re-read from the grid by its column name, and every
            // numeric column then gets the shared DigitFormat string format for display.
            dg1txtInvVisaAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvMasterAmount = Tools.GetColFromColName(dg1, "dg1txtInvMasterAmount") as DataGridTextColumn;
            dg1txtInvMasterAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvDeliveryAmount = Tools.GetColFromColName(dg1, "dg1txtInvDeliveryAmount") as DataGridTextColumn;
            dg1txtInvDeliveryAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtSales = Tools.GetColFromColName(dg1, "dg1txtSales") as DataGridTextColumn;
            dg1txtSales.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtDtrns = Tools.GetColFromColName(dg1, "dg1txtDtrns") as DataGridTextColumn;
            dg1txtDtrns.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtRtrns = Tools.GetColFromColName(dg1, "dg1txtRtrns") as DataGridTextColumn;
            dg1txtRtrns.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtDrtrns = Tools.GetColFromColName(dg1, "dg1txtDrtrns") as DataGridTextColumn;
            dg1txtDrtrns.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCshBoxOpenAmount = Tools.GetColFromColName(dg1, "dg1txtCshBoxOpenAmount") as DataGridTextColumn;
            dg1txtCshBoxOpenAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtSalesManCshBoxOpenAmount = Tools.GetColFromColName(dg1, "dg1txtSalesManCshBoxOpenAmount") as DataGridTextColumn;
            dg1txtSalesManCshBoxOpenAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtOutAmount = Tools.GetColFromColName(dg1, "dg1txtOutAmount") as DataGridTextColumn;
            dg1txtOutAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInAmount = Tools.GetColFromColName(dg1, "dg1txtInAmount") as DataGridTextColumn;
            dg1txtInAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtRequiredAmount = Tools.GetColFromColName(dg1, "dg1txtRequiredAmount") as DataGridTextColumn;
            dg1txtRequiredAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCshBoxCloseAmount = Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseAmount") as DataGridTextColumn;
            dg1txtCshBoxCloseAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtSalesManCshBoxCloseAmount = Tools.GetColFromColName(dg1, "dg1txtSalesManCshBoxCloseAmount") as DataGridTextColumn;
            dg1txtSalesManCshBoxCloseAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtDifferenceAmount = Tools.GetColFromColName(dg1, "dg1txtDifferenceAmount") as DataGridTextColumn;
            dg1txtDifferenceAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCshBoxCloseVisa = Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseVisa") as DataGridTextColumn;
            dg1txtCshBoxCloseVisa.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCshBoxCloseMaster = Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseMaster") as DataGridTextColumn;
            dg1txtCshBoxCloseMaster.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtDifferenceVisa = Tools.GetColFromColName(dg1, "dg1txtDifferenceVisa") as DataGridTextColumn;
            dg1txtDifferenceVisa.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtDifferenceMaster = Tools.GetColFromColName(dg1, "dg1txtDifferenceMaster") as DataGridTextColumn;
            dg1txtDifferenceMaster.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtTotatCloseAmount = Tools.GetColFromColName(dg1, "dg1txtTotatCloseAmount") as DataGridTextColumn;
            dg1txtTotatCloseAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtDifferenceTotalAmount = Tools.GetColFromColName(dg1, "dg1txtDifferenceTotalAmount") as DataGridTextColumn;
            dg1txtDifferenceTotalAmount.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTotalSales = Tools.GetColFromColName(dg1, "dg1txtTotalSales") as DataGridTextColumn;
            dg1txtTotalSales.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvTotalDiscount = Tools.GetColFromColName(dg1, "dg1txtInvTotalDiscount") as DataGridTextColumn;
            dg1txtInvTotalDiscount.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvOtherAmount1 = Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount1") as DataGridTextColumn;
            dg1txtInvOtherAmount1.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvOtherAmount2 = Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount2") as DataGridTextColumn;
            dg1txtInvOtherAmount2.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvOtherAmount3 = Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount3") as DataGridTextColumn;
            dg1txtInvOtherAmount3.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvOtherAmount4 = Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount4") as DataGridTextColumn;
            dg1txtInvOtherAmount4.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvOtherAmount5 = Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount5") as DataGridTextColumn;
            dg1txtInvOtherAmount5.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvOtherAmount6 = Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount6") as DataGridTextColumn;
            dg1txtInvOtherAmount6.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvOtherAmount7 = Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount7") as DataGridTextColumn;
            dg1txtInvOtherAmount7.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvOtherAmount8 = Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount8") as DataGridTextColumn;
            dg1txtInvOtherAmount8.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvOtherAmount9 = Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount9") as DataGridTextColumn;
            dg1txtInvOtherAmount9.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvOtherAmount10 = Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount10") as DataGridTextColumn;
            dg1txtInvOtherAmount10.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTotalSalesWthotDtrns = Tools.GetColFromColName(dg1, "dg1txtTotalSalesWthotDtrns") as DataGridTextColumn;
            dg1txtTotalSalesWthotDtrns.Binding.StringFormat = CommonValues.DigitFormat;

            // Collapses every report column before any settings arrive; Show later turns
            // individual columns back on, so a column missing from the settings stays hidden.
            HideAll();

            // The busy indicator stays on until FillComboesCashierReport_Completed finishes or
            // fails.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Combo loading is started first because its completion handler is what issues the
            // header request; the two service calls run one after the other, not in parallel.
            svcInvClient _Client = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcInvClient>();
            _Client.FillComboesCashierReportCompleted += new EventHandler<Silverlight.InvService.FillComboesCashierReportCompletedEventArgs>(FillComboesCashierReport_Completed);
            _Client.FillComboesCashierReportAsync();

            MyToolTips();

            // An empty collection is bound at once so the grid has a source before any fetch is
            // made.
            _ObsSalesmanCashierReportEntity = new ObservableCollection<SalesmanCashierReportEntity>();
            dg1.ItemsSource = _ObsSalesmanCashierReportEntity;

            // Tab order is registered last, after the grid and combos are wired.
            TabOrder();
        }
        #region Proccedures
        #region Events
        /// <summary>
        /// Chained from the constructor: checks the result, binds the store and salesman combos,
        /// shows the combo that fits the mode, then requests the header settings.
        /// </summary>
        private void FillComboesCashierReport_Completed(object sender, RENVAREX.Silverlight.InvService.FillComboesCashierReportCompletedEventArgs e)
        {
            // Id given to the synthetic All entry added to the store list.
            int NoId = -1;
            try
            {
                // Only the first returned item is checked; any text other than "CONTINUE" is shown
                // as a message and the handler stops, so the header request is never sent and the
                // page stays transparent.
                string Msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (Msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // On an exception the busy indicator is cleared before the exception is rethrown,
                // so the page is not left blocked behind it.
                throw;
            }

            List<ListOfCombo> LstStoId;
            ObservableCollection<ListOfCombo> objLstComboes = e.Result;

            // LstStoId is first filled from the lstStoresSetting entries and then overwritten
            // below with the lstStorIds entries, so only the latter reach cmbStorId.
            LstStoId = (from p in objLstComboes where p.EntityName == "lstStoresSetting" select p).ToList();
            // lstStorIds holds the entries tagged lstSalesManIds and is bound to cmbSalesManId
            // below.
            var lstStorIds = (from p in objLstComboes where p.EntityName == "lstSalesManIds" select p).ToList();

            LstStoId = (from p in objLstComboes where p.EntityName == "lstStorIds" select p).ToList();
            // The All entry is appended at the end of the store list only; the salesman list gets
            // no such entry.
            LstStoId.Add(new ListOfCombo { Id = NoId, NameA = "الكل", NameE = "All" });

            // Items sources are set before SelectedValuePath and DisplayMemberPath; the selection
            // is made only after both paths are in place.
            cmbStorId.ItemsSource = LstStoId;
            cmbSalesManId.ItemsSource = lstStorIds;


            // Only the combo for the current mode is shown; for any other type both keep their
            // XAML visibility.
            if (_Type.ToUpper() == "POS".ToUpper())
            {
                lblSalesManId.Visibility = System.Windows.Visibility.Collapsed;
                cmbSalesManId.Visibility = System.Windows.Visibility.Collapsed;

                lblStorId.Visibility = System.Windows.Visibility.Visible;
                cmbStorId.Visibility = System.Windows.Visibility.Visible;
            }
            else if (_Type.ToUpper() == "SALESMAN".ToUpper())
            {
                lblSalesManId.Visibility = System.Windows.Visibility.Visible;
                cmbSalesManId.Visibility = System.Windows.Visibility.Visible;

                lblStorId.Visibility = System.Windows.Visibility.Collapsed;
                cmbStorId.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Both combos select by Id and display NameA in Arabic or NameE in English.
            cmbStorId.SelectedValuePath = "Id";
            cmbSalesManId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbStorId.DisplayMemberPath = "NameA";
                cmbSalesManId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbStorId.DisplayMemberPath = "NameE";
                cmbSalesManId.DisplayMemberPath = "NameE";
            }

            // Preselects the All entry through its Id of -1, given as a decimal literal; the
            // salesman combo takes its first entry instead, since it has no All option.
            cmbStorId.SelectedValue = -1m;
            cmbSalesManId.SelectedIndex = 0;

            svcInvClient _Client = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcInvClient>();
            _Client.GetCashierReportHeaderCompleted += new EventHandler<Silverlight.InvService.GetCashierReportHeaderCompletedEventArgs>(GetCashierReportHeader_Completed);
            // The mode is sent as one of two numbers; this test is an exact, case-sensitive match
            // on "POS", unlike the ToUpper checks elsewhere, so any other spelling sends 2068.
            _Client.GetCashierReportHeaderAsync( _Type == "POS" ? 2028 : 2068);
            // Busy is cleared here while the header request is still pending; the header handler
            // clears it again when it ends.
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Applies per-column visibility from the returned report settings and then reveals the
        /// page.
        /// </summary>
        private void GetCashierReportHeader_Completed(object sender, RENVAREX.Silverlight.InvService.GetCashierReportHeaderCompletedEventArgs e)
        {
            try
            {
                // Same error check as the combo handler: only the first item is tested, and a
                // message other than "CONTINUE" stops the handler before the page is made visible.
                string Msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (Msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // An empty settings list leaves every column collapsed from HideAll, but the page is
            // still shown.
            if (e.Result != null && e.Result.Count > 0)
            {
                List<ReportSetting> lst = e.Result.ToList<ReportSetting>();
                Show(lst);
            }
            LayoutRoot.Opacity = 1;
            MybusyIndicator.IsBusy = false;
        }
        #endregion      
        /// <summary>
        /// Collapses every report column plus the detail button column; afterwards a column is
        /// visible only if Show turns it on.
        /// </summary>
        private void HideAll()
        {
            Visibility vis = System.Windows.Visibility.Collapsed;

            Tools.GetColFromColName(dg1, "dg1txtCshBoxId").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtSalesManCshBoxId").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtReportTime").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtTotalSalesWthotDtrns").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvDate").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtUsername").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvVisaAmount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvMasterAmount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvDeliveryAmount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtSales").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtDtrns").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtRtrns").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtDrtrns").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtTotalSales").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvTotalDiscount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtCshBoxOpenAmount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtSalesManCshBoxOpenAmount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtOutAmount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInAmount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtRequiredAmount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1btnDetailDGHeader").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtSalesManCshBoxCloseAmount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseAmount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseVisa").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseMaster").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtDifferenceAmount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtDifferenceVisa").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtDifferenceMaster").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtTotatCloseAmount").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtDifferenceTotalAmount").Visibility = vis;

            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount1").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount2").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount3").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount4").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount5").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount6").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount7").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount8").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount9").Visibility = vis;
            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount10").Visibility = vis;
        }

        /// <summary>
        /// Each ReportSetting row names one data column in Repd_Set_Col_In_Db_A and carries a
        /// visibility flag; a flag equal to 1 shows the mapped grid column and any other value
        /// collapses it. Names not listed in the switch are ignored, and a later row for the same
        /// name overrides an earlier one.
        /// </summary>
        private void Show(List<ReportSetting> lst)
        {
            Visibility vis = System.Windows.Visibility.Collapsed;
            foreach (ReportSetting rep in lst)
            {
                if (ToolsShare.Nvl(rep.Repd_Set_Col_Visiable, 0) == 1)
                {
                    vis = System.Windows.Visibility.Visible;
                }
                else
                {
                    vis = System.Windows.Visibility.Collapsed;
                }

                // The name is upper-cased, so settings may use any case; an empty name matches no
                // case and changes nothing.
                switch (ToolsShare.Nvl(rep.Repd_Set_Col_In_Db_A, "").ToUpper())
                {
                    case "CSH_BOX_ID":
                        // Columns tied to one mode are toggled only in that mode, so in the other
                        // mode they stay collapsed from HideAll even when their setting asks for
                        // them.
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtCshBoxId").Visibility = vis;
                        }
                        break;
                    case "SALES_MAN_CSH_BOX_ID":
                        if (_Type.ToUpper() == "SALESMAN".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtSalesManCshBoxId").Visibility = vis;
                        }
                        break;
                    case "TOTAL_SALES_WTHOT_DTRNS":
                        // Columns without a type test are toggled the same way in both modes.
                        Tools.GetColFromColName(dg1, "dg1txtTotalSalesWthotDtrns").Visibility = vis;
                        break;
                    case "REPORT_TIME":
                        Tools.GetColFromColName(dg1, "dg1txtReportTime").Visibility = vis;
                        break;
                    case "DRTRNS":
                        Tools.GetColFromColName(dg1, "dg1txtDrtrns").Visibility = vis;
                        break;
                    case "DTRNS":
                        Tools.GetColFromColName(dg1, "dg1txtDtrns").Visibility = vis;
                        break;
                    case "INV_DATE":
                        Tools.GetColFromColName(dg1, "dg1txtInvDate").Visibility = vis;
                        break;
                    case "USERNAME":
                        Tools.GetColFromColName(dg1, "dg1txtUsername").Visibility = vis;
                        break;
                    case "INV_VISA_AMOUNT":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvVisaAmount").Visibility = vis; 
                        }
                        break;
                    case "INV_MASTER_AMOUNT":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvMasterAmount").Visibility = vis;
                        }
                        break;
                    case "RTRNS":
                        Tools.GetColFromColName(dg1, "dg1txtRtrns").Visibility = vis;
                        break;
                    case "CSH_BOX_OPEN_AMOUNT":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtCshBoxOpenAmount").Visibility = vis;
                        }
                        break;
                    case "SALES_MAN_CSH_BOX_OPEN_AMOUNT":
                        if (_Type.ToUpper() == "SALESMAN".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtSalesManCshBoxOpenAmount").Visibility = vis;
                        }
                        break;
                    // IN_AMOUNT and OUT_AMOUNT both drive the detail button column, so whichever
                    // of those two rows comes later in the list decides its visibility.
                    case "IN_AMOUNT":
                        Tools.GetColFromColName(dg1, "dg1txtInAmount").Visibility = vis;
                        Tools.GetColFromColName(dg1, "dg1btnDetailDGHeader").Visibility = vis;
                        break;
                    case "INV_DELIVERY_AMOUNT":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvDeliveryAmount").Visibility = vis;
                        }
                        break;
                    case "OUT_AMOUNT":
                        Tools.GetColFromColName(dg1, "dg1txtOutAmount").Visibility = vis;
                        Tools.GetColFromColName(dg1, "dg1btnDetailDGHeader").Visibility = vis;
                        break;
                    case "DIFFERENCE_AMOUNT":
                        Tools.GetColFromColName(dg1, "dg1txtDifferenceAmount").Visibility = vis;
                        break;
                    case "REQUIRED_AMOUNT":
                        Tools.GetColFromColName(dg1, "dg1txtRequiredAmount").Visibility = vis;
                        break;
                    case "CSH_BOX_CLOSE_AMOUNT":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseAmount").Visibility = vis;
                        }
                        break;
                    case "SALES_MAN_CSH_BOX_CLOSE_AMOUNT":
                        if (_Type.ToUpper() == "SALESMAN".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtSalesManCshBoxCloseAmount").Visibility = vis;
                        }
                        break;
                    case "SALES":
                        Tools.GetColFromColName(dg1, "dg1txtSales").Visibility = vis;
                        break;
                    case "CSH_BOX_CLOSE_VISA":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseVisa").Visibility = vis;
                        }
                        break;
                    case "CSH_BOX_CLOSE_MASTER":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseMaster").Visibility = vis;
                        }
                        break;
                    case "DIFFERENCE_VISA":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtDifferenceVisa").Visibility = vis;
                        }
                        break;
                    case "DIFFERENCE_MASTER":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtDifferenceMaster").Visibility = vis;
                        }
                        break;
                    case "TOTAT_CLOSE_AMOUNT":
                        Tools.GetColFromColName(dg1, "dg1txtTotatCloseAmount").Visibility = vis;
                        break;
                    case "DIFFERENCE_TOTAL_AMOUNT":
                        Tools.GetColFromColName(dg1, "dg1txtDifferenceTotalAmount").Visibility = vis;
                        break;

                    case "TOTAL_SALES":
                        Tools.GetColFromColName(dg1, "dg1txtTotalSales").Visibility = vis;
                        break;
                    case "INV_TOTAL_DISCOUNT":
                        Tools.GetColFromColName(dg1, "dg1txtInvTotalDiscount").Visibility = vis;
                        break;

                    // For the ten other-amount columns, POS mode also replaces the header with a
                    // fixed none label in the current language, whatever the visibility flag says.
                    case "INV_OTHER_AMOUNT1":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount1").Visibility = vis;
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount1").Header = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";
                        }
                        break;
                    case "INV_OTHER_AMOUNT2":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount2").Visibility = vis;
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount2").Header = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";
                        }
                        break;
                    case "INV_OTHER_AMOUNT3":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount3").Visibility = vis;
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount3").Header = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";
                        }
                        break;
                    case "INV_OTHER_AMOUNT4":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount4").Visibility = vis;
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount4").Header = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";
                        }
                        break;
                    case "INV_OTHER_AMOUNT5":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount5").Visibility = vis;
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount5").Header = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";
                        }
                        break;
                    case "INV_OTHER_AMOUNT6":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount6").Visibility = vis;
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount6").Header = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";
                        }
                        break;
                    case "INV_OTHER_AMOUNT7":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount7").Visibility = vis;
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount7").Header = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";
                        }
                        break;
                    case "INV_OTHER_AMOUNT8":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount8").Visibility = vis;
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount8").Header = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";
                        }
                        break;
                    case "INV_OTHER_AMOUNT9":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount9").Visibility = vis;
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount9").Header = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";
                        }
                        break;
                    case "INV_OTHER_AMOUNT10":
                        if (_Type.ToUpper() == "POS".ToUpper())
                        {
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount10").Visibility = vis;
                            Tools.GetColFromColName(dg1, "dg1txtInvOtherAmount10").Header = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Runs when the permission load ends: applies language texts and saved screen settings,
        /// then the HIDDEN and READ_ONLY permission rules, and only then decides whether the close
        /// columns may be edited.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            // When the ActiveEditCasherReports special setting is 0, saving is turned off by
            // collapsing the save button.
            if (HITCommonDic.SpecialSetting["ActiveEditCasherReports"] == 0)
            {
                btnSave.Visibility = System.Windows.Visibility.Collapsed;
            }
            
            // This test runs after the permission calls and the special-setting check, so it sees
            // the save button's final state; if it is collapsed or disabled, the four close
            // columns become read-only.
            if (btnSave.Visibility == System.Windows.Visibility.Collapsed || !btnSave.IsEnabled)
            {
                Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseAmount").IsReadOnly = true;
                Tools.GetColFromColName(dg1, "dg1txtSalesManCshBoxCloseAmount").IsReadOnly = true;
                Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseVisa").IsReadOnly = true;
                Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseMaster").IsReadOnly = true;
            }
        }

        /// <summary>
        /// Only reveals the save-setting button; nothing is stored until that button is clicked.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Sends the combo index (0 current, 1 original) with an Nvl default of 0, then hides
            // the button again until btnSetting is clicked.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Rebuilds the tab sequence from scratch: the date pickers and the two fetch buttons in
        /// order, then dtpFromDate again under the "#1" tag, with TabOderedCount starting at 1 and
        /// decremented after the additions.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;


            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(dtpToDate, "");
            tabOrder.ControlLstAdd(btnGetDgLast, "");
            tabOrder.ControlLstAdd(btnGetDg, "");

            tabOrder.ControlLstAdd(dtpFromDate, "#1");

            tabOrder.TabOderedCount--;
        }

        void MyToolTips()
        {
            ToolTipService.SetToolTip(ckbToExcel, HITMessages.ckbToExcel);
            ToolTipService.SetToolTip(ckbNotClose, HITMessages.ckbNotClose);
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Both dates are required. The request is only sent for the SALESMAN type; for POS nothing
        /// is sent and the busy indicator is cleared at once.
        /// </summary>
        private void btnGetDg_Click(object sender, RoutedEventArgs e)
        {
            // Both date texts go through Nvl with an empty default, so a cleared picker counts as
            // missing and no request is sent.
            if ((ToolsShare.Nvl(dtpFromDate.Text, "") == "" || ToolsShare.Nvl(dtpToDate.Text, "") == ""))
            {
                MessageBoxPopUp msg = new MessageBoxPopUp();
                msg.Show(HITMessages.Alert, HITMessages.EmptyFromToDate, Buttons.Ok);

                return;
            }

            // The busy indicator is raised before the mode check, which is why the non-SALESMAN
            // branch below has to clear it again.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // A new client per click carries its own handler, so repeated clicks do not stack
            // subscriptions on one client.
            svcInvClient _Client = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcInvClient>();
            if (_Type.ToUpper() == "SALESMAN".ToUpper())
            {
                _Client.GetSalesmanCashierReportEntityCompleted += new EventHandler<Silverlight.InvService.GetSalesmanCashierReportEntityCompletedEventArgs>(GetSalesmanCashierReportEntity_Completed);
                // ALL_ON request with both dates converted by Date_To_Char, the selected salesman
                // Id with 0m as the Nvl default, and the not-close checkbox state with a 0
                // default.
                _Client.GetSalesmanCashierReportEntityAsync("ALL_ON", ToolsShare.Date_To_Char(dtpFromDate.Text), ToolsShare.Date_To_Char(dtpToDate.Text), ToolsShare.Nvl(cmbSalesManId.SelectedValue, 0m), ToolsShare.Nvl(ckbNotClose.IsChecked, 0));
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Puts the fetched rows into the grid, or empties the grid when the service returns no
        /// rows.
        /// </summary>
        private void GetSalesmanCashierReportEntity_Completed(object sender, RENVAREX.Silverlight.InvService.GetSalesmanCashierReportEntityCompletedEventArgs e)
        {
            try
            {
                // The first row is checked for an error entity; an error message stops the handler
                // and keeps the previous rows on screen.
                string Msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (Msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // A non-empty result becomes the bound collection itself; an empty result is not
            // bound, and the current rows are cleared instead.
            if (e.Result.Count > 0)
            {
                _ObsSalesmanCashierReportEntity = e.Result;
            }
            else if (_ObsSalesmanCashierReportEntity == null)
            {
                _ObsSalesmanCashierReportEntity = new ObservableCollection<SalesmanCashierReportEntity>();
            }
            else
            {
                _ObsSalesmanCashierReportEntity.Clear();
            }
            // ItemsSource is reassigned because the collection reference may have changed above;
            // without this the grid would keep showing the previous collection.
            dg1.ItemsSource = _ObsSalesmanCashierReportEntity;

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Clears both date pickers first, so the LAST_ON request always carries converted empty
        /// dates, and it sends 0 for the not-close flag whatever the checkbox shows.
        /// </summary>
        private void btnGetDgLast_Click(object sender, RoutedEventArgs e)
        {
            dtpFromDate.Text = "";
            dtpToDate.Text = "";
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcInvClient _Client = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcInvClient>();
            if (_Type.ToUpper() == "SALESMAN".ToUpper())
            {
                _Client.GetSalesmanCashierReportEntityCompleted += new EventHandler<Silverlight.InvService.GetSalesmanCashierReportEntityCompletedEventArgs>(GetSalesmanCashierReportEntity_Completed);
                // Uses the same completion handler as btnGetDg_Click, so both fetch buttons fill
                // the grid the same way.
                _Client.GetSalesmanCashierReportEntityAsync("LAST_ON", ToolsShare.Date_To_Char(dtpFromDate.Text), ToolsShare.Date_To_Char(dtpToDate.Text), ToolsShare.Nvl(cmbSalesManId.SelectedValue, 0m), 0);
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void dg1btnDetailDGRow_Click(object sender, RoutedEventArgs e)
        {
        }

        private void dg1btnPrintDGRow_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation before deleting; only a dialog that closes with DialogResult true
        /// starts the request, and any other answer leaves everything unchanged.
        /// </summary>
        private void btnDeleteNotRelated_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp msg = new MessageBoxPopUp();
            // The Closed handler is attached before Show so the user's answer is always handled.
            msg.Closed += (sender1, e1) =>
            {
                if (msg.DialogResult == true)
                {
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcInvClient _Client = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcInvClient>();
                    // The delete call matches the mode: POS uses DeleteNotRelatedCash and SALESMAN
                    // uses DeleteNotRelatedSalesmanCash, each with its own completion handler.
                    if (_Type.ToUpper() == "POS".ToUpper())
                    {
                        _Client.DeleteNotRelatedCashCompleted += new EventHandler<Silverlight.InvService.DeleteNotRelatedCashCompletedEventArgs>(DeleteNotRelatedCash_Completed);
                        _Client.DeleteNotRelatedCashAsync();
                    }
                    else if (_Type.ToUpper() == "SALESMAN".ToUpper())
                    {
                        _Client.DeleteNotRelatedSalesmanCashCompleted += new EventHandler<Silverlight.InvService.DeleteNotRelatedSalesmanCashCompletedEventArgs>(DeleteNotRelatedSalesmanCash_Completed);
                        _Client.DeleteNotRelatedSalesmanCashAsync();
                    }
                }
            };
            // The dialog offers Yes, No and Cancel; only the true result path above acts.
            msg.Show("Alert", HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Result 1 means deleted and -1 means refused; any other value only clears the busy
        /// indicator. Unlike the fetch handlers, an exception from IsErrorEntity is swallowed here
        /// and the result checks still run.
        /// </summary>
        private void DeleteNotRelatedSalesmanCash_Completed(object sender, RENVAREX.Silverlight.InvService.DeleteNotRelatedSalesmanCashCompletedEventArgs e)
        {
            int NoId = -1;
            try
            {
                string Msg = Tools.IsErrorEntity(e.Result);
                if (Msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result == 1)
            {
                // MessageBox.Show blocks until dismissed, so the busy indicator stays up behind
                // the Deleted message and is cleared only after it closes.
                System.Windows.MessageBox.Show(HITMessages.Deleted);
            }
            MybusyIndicator.IsBusy = false;
            // The refusal message is shown after the busy indicator has already been cleared.
            if (e.Result == NoId)
            {
                System.Windows.MessageBox.Show(HITMessages.CanNotDeleted);
            }
        }
        /// <summary>
        /// Same handling as DeleteNotRelatedSalesmanCash_Completed, for the POS delete call.
        /// </summary>
        private void DeleteNotRelatedCash_Completed(object sender, RENVAREX.Silverlight.InvService.DeleteNotRelatedCashCompletedEventArgs e)
        {
            int NoId = -1;
            try
            {
                string Msg = Tools.IsErrorEntity(e.Result);
                if (Msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result == 1)
            {
                System.Windows.MessageBox.Show(HITMessages.Deleted);
            }
            MybusyIndicator.IsBusy = false;
            if (e.Result == NoId)
            {
                System.Windows.MessageBox.Show(HITMessages.CanNotDeleted);
            }
        }

        /// <summary>
        /// The Excel icon shows only after ToExcel is checked; the other three checkbox handlers
        /// all set the print icon, so checking NotClose replaces the Excel icon even while ToExcel
        /// stays checked.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
        }

        private void ckbNotClose_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
        }

        private void ckbNotClose_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
        }

        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
        }

        /// <summary>
        /// Moving into one of the three POS close columns starts edit mode at once, so typing goes
        /// straight into the cell; the salesman close column is not in this list.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtCshBoxCloseAmount")
                {
                    dg1.BeginEdit();
                }
                else if (((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtCshBoxCloseVisa")
                {
                    dg1.BeginEdit();
                }
                else if (((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtCshBoxCloseMaster")
                {
                    dg1.BeginEdit();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Sets _StartInput when typing begins in the same three close columns that
        /// dg1_CurrentCellChanged opens for editing.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtCshBoxCloseAmount")
            {
                _StartInput = 1;
            }
            else if (((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtCshBoxCloseVisa")
            {
                _StartInput = 1;
            }
            else if (((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtCshBoxCloseMaster")
            {
                _StartInput = 1;
            }
        }

        /// <summary>
        /// Called only after a save reports 1, so the dictionary entries are kept when a save fails
        /// or returns another value.
        /// </summary>
        private void ClearDic()
        {
            _DicCloseAmount.Clear();
            _DicCloseVisa.Clear();
            _DicCloseMaster.Clear();
        }

        /// <summary>
        /// The update list is built here and sent only when it holds at least one entry; with no
        /// entries the click returns without raising the busy indicator or calling the service.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<UpdateInvPosCashBoxEntity> _ObjLstUpdateInvPosCashBoxEntity = new ObservableCollection<UpdateInvPosCashBoxEntity>();

            UpdateInvPosCashBoxEntity objOneEntity = new UpdateInvPosCashBoxEntity();

            if ((_ObjLstUpdateInvPosCashBoxEntity).Count > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                svcInvClient Client = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcInvClient>();
                Client.UpdateInvPosCashBoxCompleted += new EventHandler<RENVAREX.Silverlight.InvService.UpdateInvPosCashBoxCompletedEventArgs>(UpdateInvPosCashBox_Completed);
                Client.UpdateInvPosCashBoxAsync(_ObjLstUpdateInvPosCashBoxEntity);
            }
        }
        /// <summary>
        /// Result 1 confirms the save and empties the three close dictionaries; -1 shows the save
        /// error, and other values only clear the busy indicator. An exception from IsErrorEntity
        /// is swallowed, as in the delete handlers.
        /// </summary>
        private void UpdateInvPosCashBox_Completed(object sender, RENVAREX.Silverlight.InvService.UpdateInvPosCashBoxCompletedEventArgs e)
        {
            int NoId = -1;
            try
            {
                string Msg = Tools.IsErrorEntity(e.Result);
                if (Msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // The result is cast to decimal for the success test, while the -1 test below compares
            // it against the int NoId.
            if ((decimal)e.Result == 1)
            {
                System.Windows.MessageBox.Show(HITMessages.SaveDone);
                // The dictionaries are cleared only after the SaveDone message box has been
                // dismissed, since MessageBox.Show blocks until then.
                ClearDic();
            }
            MybusyIndicator.IsBusy = false;
            if (e.Result == NoId)
            {
                System.Windows.MessageBox.Show(HITMessages.SaveError);
            }
        }
    }
}
