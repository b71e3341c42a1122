/*
 * Collects filters for printing accounting vouchers, or vouchers grouped by cost center, and opens
 * the server report with them. The constructor hides the layout and starts an asynchronous
 * permission load. Its completion shows the layout and requests the combo lists. That completion
 * fills the voucher-type and order-by combos and clears the busy indicator. Cost-center and
 * account text boxes open search popups through one shared changed-text flag, and their close
 * handlers store the chosen order key or account id in fields. Print reads those fields and the
 * controls into a ReportPage.aspx query string.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Browser;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using System.Windows.Threading;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;

using RENVAREX.Silverlight.Models;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Reference.Print;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchersPrint : Page
    {
        #region Global Variables
        /// <summary>
        /// Print and Excel icons are loaded once in the constructor; the Excel checkbox handlers
        /// swap them into imgPrint.
        /// </summary>
        private BitmapImage _imgPrint;
        private BitmapImage _imgExcel;
        /// <summary>
        /// Host that every search popup and the cost-center picker add their windows to; it is
        /// assigned from outside this page and must be set before any of them opens.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        // Lists
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstVoucherTypes;
        /// <summary>
        /// Filled by FillComboes_Completed from the combined combo result, split by EntityName.
        /// </summary>
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstOrderBy;
        /// <summary>
        /// Cost centers from the same result; btnPrint_Click builds the picker rows from them and
        /// pgReturnId_Closed joins every order key when the picker is cancelled.
        /// </summary>
        private List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstCostCenters;

        // Application
        private RENVAREXLaneguage _Lng;

        // Common
        RefBool _TextChangedFlag = new RefBool(false);

        // Special Variable
        private string _CostCenterOrderKey = string.Empty;

        // Permissions
        private string _ScreenPerm = "mnuVouchersPrint";
        /// <summary>
        /// Created in the constructor; its GetPermCompleted event starts the rest of the page load.
        /// </summary>
        private LangPermSetting _LangPermSetting;

        // Other
        private string _Type; // Voucher Or CostCenter
        /// <summary>
        /// Handed to each TextChangeFlag watcher. The LostFocus handlers search only while it is
        /// true, then reset it, so leaving an unchanged box opens no popup.
        /// </summary>
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        // Search
        private decimal? _AccIdFrom = null;
        /// <summary>
        /// Order key of the single cost center picked through search; empty means none is chosen,
        /// and in cost-center mode that makes btnPrint_Click open the multi-select picker.
        /// </summary>
        private decimal? _AccIdTo = null;

        /// <summary>
        /// Compared case-insensitively with "VOUCHERS" and "COSTCENTER" in btnPrint_Click; any
        /// other value makes the print button do nothing.
        /// </summary>
        private int _IsUpdatedContentControl2 = 0;

        #endregion

        #region Methods

        #region Common

        /// <summary>
        /// Ids of the accounts chosen in the account search popups; null while no account is
        /// chosen. Print sends only _AccIdFrom, and a null value becomes an empty "AccIdFrom="
        /// parameter.
        /// </summary>
        private void TabOrder()
        {
            // Set to 1 after the details panel is first shown and its language texts have been
            // filled, so that work runs once.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            // Rebuilds the keyboard order from scratch; the trailing numbers on the ControlLstAdd
            // calls are the positions each control gets.
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dsptxtVchrNumFrom, "");//0
            tabOrder.ControlLstAdd(dsptxtVchrNumTo, "");//1
            tabOrder.ControlLstAdd(dspdtpVchrDateFrom, "");//2
            tabOrder.ControlLstAdd(dspdtpVchrDateTo, "");//3
            tabOrder.ControlLstAdd(dsptxtCostCenterNum, "");//4
            tabOrder.ControlLstAdd(dsptxtCostCenterName, "");//5
            tabOrder.ControlLstAdd(dspcmbVoucherTypes, "");//6
            tabOrder.ControlLstAdd(txtAccNumFrom, "");//7
            tabOrder.ControlLstAdd(txtAccNameFrom, "");//8
            tabOrder.ControlLstAdd(dspckbDetailsOption, "");//9
            tabOrder.ControlLstAdd(btnPrint, "");//10

            // The first voucher-number box is registered a second time, tagged "#1", after the
            // print button.
            tabOrder.ControlLstAdd(dsptxtVchrNumFrom, "#1");

            // The count is stepped back once after all the registrations.
            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// Ties each print-related control to its tooltip text from HITMessages.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(ckbToExcel, HITMessages.ToolTipCkbToExcel);
            ToolTipService.SetToolTip(ckbPrint2, HITMessages.ToolTipBtnPrint2);
            ToolTipService.SetToolTip(ckbPrint3, HITMessages.ToolTipBtnPrint3);
        }

        /// <summary>
        /// Called by the constructor but holds no rules; the date range is checked in the LostFocus
        /// handlers under Validate.
        /// </summary>
        private void MyValidation()
        {
        } 

        #endregion

        /// <summary>
        /// Sets up the page for the mode in type and starts the asynchronous load chain.
        /// Permissions load first, and only their completion requests the combo data, so the combos
        /// are empty until FillComboes_Completed runs.
        /// </summary>
        public pgVouchersPrint(string type)
        {
            // The language is read before InitializeComponent and used for flow direction and for
            // the combo display columns.
            _Lng = CommonValues.Lng;

            _Type = type;

            InitializeComponent();

            // The debit/credit options panel stays hidden until the details checkbox is checked.
            headeredContentControl2.Visibility = System.Windows.Visibility.Collapsed;

            rdbAll.IsChecked = true;

            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));

            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));

            // Default date range comes from the shared report dates, converted from their stored
            // character form.
            dspdtpVchrDateTo.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.ToDateReports));
            dspdtpVchrDateFrom.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.FromDate));

            // Search
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtAccNumFrom, _TextChangedFlag);
            // Each account box reports text edits into the same shared flag that the cost-center
            // boxes use.
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtAccNameFrom, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtAccNumTo, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtAccNameTo, _TextChangedFlag);

            // Only the "from" account fields are shown. Choosing a "from" account still fills the
            // hidden "to" fields and _AccIdTo.
            lblAccNumTo.Visibility = Visibility.Collapsed;
            txtAccNumTo.Visibility = Visibility.Collapsed;
            lblAccNameTo.Visibility = Visibility.Collapsed;
            txtAccNameTo.Visibility = Visibility.Collapsed;
            btnSearchAccNumTo.Visibility = Visibility.Collapsed;
            btnSearchAccNameTo.Visibility = Visibility.Collapsed;

            lblStartFromNum.Visibility = System.Windows.Visibility.Collapsed;
            txtStartFromNum.Visibility = System.Windows.Visibility.Collapsed;

            // The starting-number field appears only when the special setting equals 1.
            if (HITCommonDic.SpecialSetting["ActiveStartNumberingFromNumInVoucherMovement"] == 1)
            {
                lblStartFromNum.Visibility = System.Windows.Visibility.Visible;
                txtStartFromNum.Visibility = System.Windows.Visibility.Visible;
            }

            // In cost-center mode the voucher-number range and the details checkbox are hidden.
            // FillComboes_Completed later forces details on, so Print always takes the ALL report
            // branch there.
            if (ToolsShare.Nvl(type, "").ToUpper() == "CostCenter".ToUpper())
            {
                lblVchrNumFrom.Visibility = Visibility.Collapsed;
                dsptxtVchrNumFrom.Visibility = Visibility.Collapsed;
                lblVchrNumTo.Visibility = Visibility.Collapsed;
                dsptxtVchrNumTo.Visibility = Visibility.Collapsed;
                dspckbDetailsOption.Visibility = Visibility.Collapsed;
            }

            TabOrder();
            MyToolTips();
            MyValidation();

            new RENVAREX.Silverlight.Utilities.TextChangeFlag(dsptxtCostCenterName, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(dsptxtCostCenterNum, _TextChangedFlag);

            // Busy stays on until FillComboes_Completed finishes or reports an error.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Flow direction is set only for Arabic and English; any other language keeps the XAML
            // default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // The async permission load drives the next step through GetPerm_Completed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until permissions arrive and GetPerm_Completed sets
            // opacity back to 1.
            LayoutRoot.Opacity = 0;
        }

        /// <summary>
        /// Applies language texts and screen permissions, reveals the page, and then requests the
        /// combo lists. The request passes 1 only when _Type is exactly "CostCenter", otherwise 0.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
            
            AccVouchersPrintService.svcVouchersPrintClient svcPrint = HitWcfFactory.Create<AccVouchersPrintService.svcVouchersPrintClient>();
            svcPrint.FillComboesCompleted += new EventHandler<AccVouchersPrintService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            svcPrint.FillComboesAsync(_Type == "CostCenter" ? 1 : 0);
        }

        /// <summary>
        /// Stops at a transport error or an error entity in the first result row; in both cases
        /// busy is cleared and the message shown. Otherwise it splits one combined list by
        /// EntityName into cost centers, voucher types and order-by options. It then picks the
        /// display column for the language and sets the defaults.
        /// </summary>
        private void FillComboes_Completed(object sender, AccVouchersPrintService.FillComboesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            // Tools.IsErrorEntity returns "CONTINUE" for a normal first row; any other string is
            // shown as the error text.
            string rslt = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (rslt != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(rslt);
                return;
            }

            ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> LstCombo   = e.Result;

            _lstCostCenters    = LstCombo.Where<RENVAREX.Entities.OtherEntities.ListOfCombo>(p => p.EntityName == "lstCostCenters").ToList<RENVAREX.Entities.OtherEntities.ListOfCombo>();

            _lstVoucherTypes   = LstCombo.Where<RENVAREX.Entities.OtherEntities.ListOfCombo>(p => p.EntityName == "lstVoucherTypes").ToList<RENVAREX.Entities.OtherEntities.ListOfCombo>();
            dspcmbVoucherTypes.ItemsSource = _lstVoucherTypes;
            dspcmbVoucherTypes.SelectedValuePath = "Id";

            _lstOrderBy     = LstCombo.Where<RENVAREX.Entities.OtherEntities.ListOfCombo>(p => p.EntityName == "lstOrderBy").ToList<RENVAREX.Entities.OtherEntities.ListOfCombo>();
            dspcmbOrderBy.ItemsSource = _lstOrderBy;
            dspcmbOrderBy.SelectedValuePath = "Id";
            
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspcmbVoucherTypes.DisplayMemberPath = "NameA";
                dspcmbOrderBy.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspcmbVoucherTypes.DisplayMemberPath = "NameE";
                dspcmbOrderBy.DisplayMemberPath = "NameE";
            }

            // The values are decimals because SelectedValue must match the decimal Id of a row.
            // Type -1 selects the row that Print treats as every type, and order 3 is the default
            // sort.
            dspcmbVoucherTypes.SelectedValue = -1m;
            dspcmbOrderBy.SelectedValue = 3m;

            // Cost-center mode always prints with details and relabels the form heading for the
            // language.
            if (ToolsShare.Nvl(_Type, "").ToUpper() == "CostCenter".ToUpper())
            {
                dspckbDetailsOption.IsChecked = true;

                lblFrmName.Content = _Lng == RENVAREXLaneguage.Arabic ? "مركز الكلفة" : "Cost center";
            }

            MybusyIndicator.IsBusy = false;
        }
        #endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        #region CkbToExcel

        /// <summary>
        /// Focus moves back to the print button, and the icon shows the output the button will
        /// produce.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();

            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();

            imgPrint.Source = _imgPrint;
        }

        #endregion

        #region Print

        /// <summary>
        /// Vouchers mode prints at once with whatever cost-center key was picked, possibly empty.
        /// Cost-center mode with no picked key first opens a checklist of every cost center. A key
        /// already picked through search skips the checklist.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (_Type.ToUpper() == "VOUCHERS")
            {
                Print(ToolsShare.Nvl(_CostCenterOrderKey, ""));
            }
            else if (_Type.ToUpper() == "COSTCENTER")
            {
                #region CostCenter

                if (ToolsShare.Nvl(_CostCenterOrderKey, "").Length == 0)
                {
                    // Each cost center becomes a picker row that starts checked (Flag = 1), holds
                    // the order key in Num, and shows "number  name" in both languages.
                    ObservableCollection<RENVAREX.Silverlight.Models.ReturnIdEntity> lstReturnIdEntity = new ObservableCollection<RENVAREX.Silverlight.Models.ReturnIdEntity>();

                    ReturnIdEntity RowReturnIdEntity;
                    foreach (RENVAREX.Entities.OtherEntities.ListOfCombo Row in _lstCostCenters)
                    {
                        RowReturnIdEntity = new ReturnIdEntity();
                        RowReturnIdEntity.Flag = 1;
                        RowReturnIdEntity.Num = ToolsShare.Nvl(Row.Other["Cost_Center_Orderkey"], "");
                        RowReturnIdEntity.Name_A = ToolsShare.Nvl(Row.Num, "") + "  " + ToolsShare.Nvl(Row.NameA, "");
                        RowReturnIdEntity.Name_E = ToolsShare.Nvl(Row.Num, "") + "  " + ToolsShare.Nvl(Row.NameE, "");
                        lstReturnIdEntity.Add(RowReturnIdEntity);
                    }

                    // With no cost centers there is nothing to pick, so it prints directly with
                    // the empty key.
                    if (lstReturnIdEntity.Count == 0)
                    {
                        Print(_CostCenterOrderKey);
                        return;
                    }

                    FloatingWindow1 FWinReturnIdGrid = new FloatingWindow1();

                    pgReturnId ucReturnIdGrid = new pgReturnId(lstReturnIdEntity);

                    // The picker's Closed event carries the choice back to pgReturnId_Closed. The
                    // window's Closed event is forwarded to the picker so closing the window also
                    // closes it.
                    ucReturnIdGrid.Closed += new EventHandler(pgReturnId_Closed);
                    FWinReturnIdGrid.Closed += new EventHandler(ucReturnIdGrid.Event_Closed);

                    FWinReturnIdGrid.rootGrid.Children.Add(ucReturnIdGrid);

                    FWinReturnIdGrid.Width = 530;
                    FWinReturnIdGrid.Height = 350;

                    // The picker gets both its own window and the page's host.
                    ucReturnIdGrid.FloatingWindowHosted = FWinReturnIdGrid;
                    ucReturnIdGrid.FloatingWinHst = this.FloatingWinHst;

                    this.FloatingWinHst.Add(FWinReturnIdGrid);

                    FWinReturnIdGrid.Show();
                }
                else
                {
                    Print(ToolsShare.Nvl(_CostCenterOrderKey, ""));
                } 
                #endregion
            }
        }

        /// <summary>
        /// Turns the picker's outcome into one "@"-joined key string and prints with it. On
        /// confirm, only rows still flagged are used, in list order. Otherwise every cost center's
        /// key is used, so cancelling prints all of them. For example, confirmed rows with keys "A"
        /// and "B", where only "B" stays flagged, give "B". Cancelling with the same two gives
        /// "A@B".
        /// </summary>
        private void pgReturnId_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            pgReturnId vpgReturnId = sender as pgReturnId;

            string CostCenterOrderKey = "";

            if (vpgReturnId.Result)
            {
                foreach (ReturnIdEntity Row in vpgReturnId.ReVal)
                {
                    if (ToolsShare.NvlIntToBool(Row.Flag, false) == true)
                    {
                        // The separator goes only between keys, so no string starts with "@".
                        if (ToolsShare.Nvl(CostCenterOrderKey, "") == "")
                        {
                            CostCenterOrderKey = CostCenterOrderKey + ToolsShare.Nvl(Row.Num, "");
                        }
                        else
                        {
                            CostCenterOrderKey = CostCenterOrderKey + "@" + ToolsShare.Nvl(Row.Num, "");
                        }
                    }
                }
            }
            else
            {
                foreach (RENVAREX.Entities.OtherEntities.ListOfCombo Row in _lstCostCenters)
                {
                    if (ToolsShare.Nvl(CostCenterOrderKey, "") == "")
                    {
                        CostCenterOrderKey = CostCenterOrderKey + ToolsShare.Nvl(Row.Other["Cost_Center_Orderkey"], "");
                    }
                    else
                    {
                        CostCenterOrderKey = CostCenterOrderKey + "@" + ToolsShare.Nvl(Row.Other["Cost_Center_Orderkey"], "");
                    }
                }
            }

            Print(CostCenterOrderKey);
        }

        /// <summary>
        /// Builds the report URL from the application folder plus "name=value&amp;" pairs and
        /// passes it to Tools.BuildHtmlFormPrint. The report name depends on the details checkbox,
        /// whether a cost-center key is present, and which of the two alternate print checkboxes is
        /// on. For example, details off, an empty key and both alternates off give
        /// "RepScreen=pgVouchers&amp;" with no CostCenterOrderKey pair.
        /// </summary>
        private void Print(string costCenterOrderKey)
        {
            HtmlElement Body = HtmlPage.Document.Body;

            // The current tick count is added as "r" so each request URL differs.
            StringBuilder sb = new StringBuilder(
                Application.Current.Host.InitParams["AppFolder"]
                + "/ReportPage.aspx?" + "r=" + DateTime.Now.Ticks.ToString() + "&");

            // Without details, a non-empty key still switches to the ALL report family and sends
            // the key. With an empty key the plain family is used.
            if (ToolsShare.NvlBoolToInt(dspckbDetailsOption.IsChecked, 0) == 0)
            {
                if (ToolsShare.Nvl(costCenterOrderKey, "").Length > 0)
                {
                    // ckbPrint2 wins over ckbPrint3 if both were on, though their Checked handlers
                    // keep them exclusive.
                    if (ckbPrint2.IsChecked == true)
                    {
                        sb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL2");
                    }
                    else if (ckbPrint3.IsChecked == true)
                    {
                        sb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL3");
                    }
                    else
                    {
                    sb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
                    }
                    sb.AppendFormat("{0}={1}&", "CostCenterOrderKey", ToolsShare.Nvl(costCenterOrderKey, ""));
                }
                else
                {
                    if (ckbPrint2.IsChecked == true)
                    {
                    sb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers2");
                    }
                    else if (ckbPrint3.IsChecked == true)
                    {
                        sb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers3");
                    }
                    else
                    {
                    sb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
                    }
                }
            }
            else
            {
                if (ckbPrint2.IsChecked == true)
                {
                    sb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL2");
                }
                else if (ckbPrint3.IsChecked == true)
                {
                    sb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL3");
                }
                else
                {
                sb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
                }
                sb.AppendFormat("{0}={1}&", "CostCenterOrderKey", ToolsShare.Nvl(costCenterOrderKey, ""));

                if (rdbAll.IsChecked == true)
                {
                    sb.AppendFormat("{0}={1}&", "DebitCredit", "ALL");
                }
                else if (rdbDebit.IsChecked == true)
                {
                    sb.AppendFormat("{0}={1}&", "DebitCredit", "DEBIT");
                }
                else if (rdbCredit.IsChecked == true)
                {
                    sb.AppendFormat("{0}={1}&", "DebitCredit", "CREDIT");
                }
            }

            // Checkbox states go out as 0 or 1. Empty date text is sent as an empty value instead
            // of being converted.
            sb.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            sb.AppendFormat("{0}={1}&", "VchrNumFrom", ToolsShare.Nvl(dsptxtVchrNumFrom.Text, ""));
            sb.AppendFormat("{0}={1}&", "VchrNumTo", ToolsShare.Nvl(dsptxtVchrNumTo.Text, ""));
            sb.AppendFormat("{0}={1}&", "VchrDateFrom", (dspdtpVchrDateFrom.Text != "" ? ToolsShare.Date_To_Char(dspdtpVchrDateFrom.Text) : ""));
            sb.AppendFormat("{0}={1}&", "VchrDateTo", (dspdtpVchrDateTo.Text != "" ? ToolsShare.Date_To_Char(dspdtpVchrDateTo.Text) : ""));
            // A null id is formatted as an empty value.
            sb.AppendFormat("{0}={1}&", "AccIdFrom", _AccIdFrom);
            sb.AppendFormat("{0}={1}&", "StartFromNum", ToolsShare.Nvl(txtStartFromNum.Text, ""));
            sb.AppendFormat("{0}={1}&", "OrderBy", ToolsShare.Nvl(dspcmbOrderBy.SelectedValue, 0));

            // Voucher types go out as a comma list. With the "all" entry (-1) selected, every Id
            // except -1 is joined. For example, Ids -1, 1 and 2 build ",1,2", which the Substring
            // below cuts to "1,2". A single selected type 5 gives "5".
            string vVoucherTypes = "";
            if (ToolsShare.Nvl(dspcmbVoucherTypes.SelectedValue, 0) == -1)
            {
                foreach (RENVAREX.Entities.OtherEntities.ListOfCombo Row in _lstVoucherTypes)
                {
                    if (ToolsShare.Nvl(Row.Id, 0) != -1)
                    {
                        vVoucherTypes = vVoucherTypes + "," + ToolsShare.Nvl(Row.Id, "");
                    }
                }
            }
            else
            {
                vVoucherTypes = vVoucherTypes + "," + ToolsShare.Nvl(ToolsShare.Nvl(dspcmbVoucherTypes.SelectedValue, 0), "");
            }
            // Drops the leading comma; this needs at least one Id to have been appended.
            vVoucherTypes = vVoucherTypes.Substring(1);
            sb.AppendFormat("{0}={1}&", "VoucherTypes", vVoucherTypes);

            sb.AppendFormat("{0}={1}&", "DetailsOption", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dspckbDetailsOption.IsChecked, 0), ""));

            // Removes the trailing "&" left by the last pair.
            sb.Remove(sb.Length - 1, 1);

            Tools.BuildHtmlFormPrint(sb.ToString());
            
            sb.Clear();
        }

        #endregion

        #region Search

        #region CostCenter

        /// <summary>
        /// The "#" suffix marks a popup opened by a button. Both cost-center buttons pass vIsEmpty
        /// true, so no search text is preset.
        /// </summary>
        private void btnSearchCostCenterNum_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Num#");
        }

        private void btnSearchCostCenterName_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Name#");
        }

        /// <summary>
        /// Runs only after a text change. Clearing the number box also clears the picked key before
        /// the search runs.
        /// </summary>
        private void dsptxtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (dsptxtCostCenterNum.Text.Length == 0)
                {
                    _CostCenterOrderKey = "";
                }
                SearchCostCenter(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (dsptxtCostCenterNum.Text.Length == 0)
                {
                    _CostCenterOrderKey = "";
                }
                SearchCostCenter(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens a cost-center search popup keyed on COST_CENTER_ID, searching by name or number
        /// per vType. The typed text is preset only when vIsEmpty is false. UserState carries
        /// "CostCenter", plus "#" for button launches, to frmSearchOneColumn_Closed. A vType other
        /// than Num or Name leaves ucControlLngrg null.
        /// </summary>
        private void SearchCostCenter(bool vIsEmpty, string vType)
        {
            // A "#" in vType marks a button launch; it is stripped before the Name/Num match and
            // re-added to UserState below.
            bool vIsFamousOne = vType.Contains("#");
            if (vIsFamousOne == true)
            {
                vType = vType.Replace("#", "");
            }

            List<SearchColumnInfo> lstSearch = new List<SearchColumnInfo>();
            lstSearch.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ID" });
            lstSearch.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstSearch.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            lstSearch.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            // Order key is fetched with zero width so the close handler can read it from
            // ReValueDic without showing it.
            lstSearch.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ORDERKEY", ColNameE = "COST_CENTER_ORDERKEY", ColWidth = 0 });
            lstSearch.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_TYPE", ColNameE = "COST_CENTER_TYPE", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            FloatingWindow1 FWinBody = new FloatingWindow1();

            SearchLargeData ucControlLngrg = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                ucControlLngrg = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NAME_A@الاسم", "COST_CENTER_NAME_E@No", SearchMode.Number, "COST_CENTER_ID", lstSearch);
                if (vIsEmpty == false)
                {
                    ucControlLngrg.SearchValue = dsptxtCostCenterName.Text.Trim();
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                ucControlLngrg = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NUM@الاسم", "COST_CENTER_NUM@No", SearchMode.Number, "COST_CENTER_ID", lstSearch);
                if (vIsEmpty == false)
                {
                    ucControlLngrg.SearchValue = dsptxtCostCenterNum.Text.Trim();
                }
            }

            ucControlLngrg.UserState = "CostCenter";
            if (vIsFamousOne == true)
            {
                ucControlLngrg.UserState += "#";
            }
            ucControlLngrg.FloatingWindowHosted = FWinBody;
            FWinBody.rootGrid.Children.Add(ucControlLngrg);

            FWinBody.Width = 400;
            FWinBody.Height = 400;

            FloatingWinHst.Add(FWinBody);

            string Title = "Window ";

            FWinBody.Title = Title;

            ucControlLngrg.Closed += new EventHandler(frmSearchOneColumn_Closed);
            ucControlLngrg.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On confirm it fills the number box, the name in the page language and
        /// _CostCenterOrderKey from the returned row. On cancel it clears them only when the popup
        /// came from typing (no "#"). So dismissing a button-launched popup keeps the earlier
        /// choice.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic vControlLngrg = sender as SearchBasic;

            bool vIsFamousOne = ToolsShare.Nvl(vControlLngrg.UserState, "").Contains("#");

            if (vIsFamousOne == true)
            {
                vControlLngrg.UserState = ToolsShare.Nvl(vControlLngrg.UserState, "").Replace("#", "");
            }

            if (vControlLngrg.DialogResult == true)
            {
                if (ToolsShare.Nvl(vControlLngrg.UserState, "").ToUpper() == "CostCenter".ToUpper())
                {
                    dsptxtCostCenterNum.Text = ToolsShare.Nvl(vControlLngrg.ReValueDic["COST_CENTER_NUM"], "");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        dsptxtCostCenterName.Text = ToolsShare.Nvl(vControlLngrg.ReValueDic["COST_CENTER_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        dsptxtCostCenterName.Text = ToolsShare.Nvl(vControlLngrg.ReValueDic["COST_CENTER_NAME_E"], "");
                    }

                    _CostCenterOrderKey = ToolsShare.Nvl(vControlLngrg.ReValueDic["COST_CENTER_ORDERKEY"], "");
                }
            }
            else
            {
                if (vIsFamousOne == false)
                {
                    if (ToolsShare.Nvl(vControlLngrg.UserState, "").ToUpper() == "CostCenter".ToUpper())
                    {
                        dsptxtCostCenterNum.Text = "";
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            dsptxtCostCenterName.Text = "";
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            dsptxtCostCenterName.Text = "";
                        }

                        _CostCenterOrderKey = "";
                    }
                }
            }
        }

        #endregion

        #region Acc

        /// <summary>
        /// Each account box searches only when text changed since the last search, then resets the
        /// shared flag.
        /// </summary>
        private void txtAccNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num", "From");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name", "From");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num", "To");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name", "To");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Button launches pass vIsEmpty false but add "#", so SearchAcc sets the focus target
        /// while still leaving the search text empty.
        /// </summary>
        private void btnSearchAccNumFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(false, "Num#", "From");
        }

        private void btnSearchAccNameFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(false, "Name#", "From");
        }

        private void btnSearchAccNumTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(false, "Num#", "To");
        }

        private void btnSearchAccNameTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(false, "Name#", "To");
        }

        /// <summary>
        /// Opens an account search popup over ACC_SUB keyed on ACC_ID. The searchable column that
        /// gets focus matches vType. UserState holds "FROM" or "TO", plus "#" for button launches,
        /// for frmAccSearch_Closed. Typed text from the matching box is preset only for non-button
        /// launches.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vFromOrTo)
        {
            bool vIsFamousOne = vType.Contains("#");
            if (vIsFamousOne == true)
            {
                vType = vType.Replace("#", "");
            }

            List<SearchColumnInfo> lstSearch = new List<SearchColumnInfo>();
            lstSearch.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSearch.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 FWinBody = new FloatingWindow1();

            SearchLargeData ucControlLngrg = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                lstSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning });
                lstSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true });

                ucControlLngrg = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSearch);

                if (vIsEmpty == false)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (vIsFamousOne == false)
                        {
                            ucControlLngrg.SearchValue = txtAccNameFrom.Text.Trim();
                        }

                        ucControlLngrg.FocusedControlAfterClosed = txtAccNumTo;
                    }

                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (vIsFamousOne == false)
                        {
                            ucControlLngrg.SearchValue = txtAccNameTo.Text.Trim();
                        }
                        
                        ucControlLngrg.FocusedControlAfterClosed = btnPrint;
                    }
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                lstSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning, IsFocused = true });
                lstSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text });

                ucControlLngrg = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSearch);

                if (vIsEmpty == false)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (vIsFamousOne == false)
                        {
                            ucControlLngrg.SearchValue = txtAccNumFrom.Text.Trim();
                        }

                        ucControlLngrg.FocusedControlAfterClosed = txtAccNameFrom;
                    }

                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (vIsFamousOne == false)
                        {
                            ucControlLngrg.SearchValue = txtAccNumTo.Text.Trim();
                        }

                        ucControlLngrg.FocusedControlAfterClosed = txtAccNameTo;
                    }
                } 
            }

            // The "#" marker is appended after the side name, so the close handler can strip it
            // and compare the rest with From/To.
            ucControlLngrg.UserState = vFromOrTo.ToUpper();

            // This assignment comes after the branch-specific ones, so the popup's focus target
            // ends as txtAccNumTo whatever the branch set.
            ucControlLngrg.FocusedControlAfterClosed = txtAccNumTo;

            if (vIsFamousOne == true)
            {
                ucControlLngrg.UserState += "#";
            }

            ucControlLngrg.FloatingWindowHosted = FWinBody;
            FWinBody.rootGrid.Children.Add(ucControlLngrg);

            FWinBody.Width = 400;
            FWinBody.Height = 400;

            FloatingWinHst.Add(FWinBody);

            string Title = "Window ";

            FWinBody.Title = Title;

            ucControlLngrg.Closed += new EventHandler(frmAccSearch_Closed);
            ucControlLngrg.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On confirm, a "From" pick fills both the from and to fields and both ids with the same
        /// account, while a "To" pick sets only the to side. On cancel from a typed search (no
        /// "#"), a "From" cancel clears both sides and a "To" cancel clears only its own.
        /// Button-launched cancels change nothing.
        /// </summary>
        private void frmAccSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic vControlLngrg = sender as SearchBasic;

            bool vIsFamousOne = ToolsShare.Nvl(vControlLngrg.UserState, "").Contains("#");

            if (vIsFamousOne == true)
            {
                vControlLngrg.UserState = ToolsShare.Nvl(vControlLngrg.UserState, "").Replace("#", "");
            }

            if (vControlLngrg.DialogResult == true)
            {
                if (ToolsShare.Nvl(vControlLngrg.UserState, "").ToUpper() == "From".ToUpper())
                {
                    txtAccNumFrom.Text = ToolsShare.Nvl(vControlLngrg.ReValueDic["ACC_NUM"], "");
                    txtAccNameFrom.Text = ToolsShare.Nvl(vControlLngrg.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");

                    txtAccNumTo.Text = ToolsShare.Nvl(vControlLngrg.ReValueDic["ACC_NUM"], "");
                    txtAccNameTo.Text = ToolsShare.Nvl(vControlLngrg.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");

                    // A missing ACC_ID becomes 0, not null.
                    _AccIdFrom = ToolsShare.Nvl(vControlLngrg.ReValueDic["ACC_ID"], 0m);
                    _AccIdTo = ToolsShare.Nvl(vControlLngrg.ReValueDic["ACC_ID"], 0m);
                    return;
                }

                if (ToolsShare.Nvl(vControlLngrg.UserState, "").ToUpper() == "To".ToUpper())
                {
                    txtAccNumTo.Text = ToolsShare.Nvl(vControlLngrg.ReValueDic["ACC_NUM"], "");
                    txtAccNameTo.Text = ToolsShare.Nvl(vControlLngrg.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");

                    _AccIdTo = ToolsShare.Nvl(vControlLngrg.ReValueDic["ACC_ID"], 0m);
                    return;
                }
            }
            else
            {
                if (vIsFamousOne == false)
                {
                    if (ToolsShare.Nvl(vControlLngrg.UserState, "").ToUpper() == "From".ToUpper())
                    {
                        txtAccNumFrom.Text = "";
                        txtAccNameFrom.Text = "";

                        txtAccNumTo.Text = "";
                        txtAccNameTo.Text = "";

                        _AccIdFrom = null;
                        _AccIdTo = null;
                        return;
                    }

                    if (ToolsShare.Nvl(vControlLngrg.UserState, "").ToUpper() == "To".ToUpper())
                    {
                        txtAccNumTo.Text = "";
                        txtAccNameTo.Text = "";

                        _AccIdTo = null;
                        return;
                    }
                }
            }
        }

        #endregion

        #region Checkbox

        #region DetaislOption

        /// <summary>
        /// Shows the debit/credit panel and resets it to All. On the first show only, it lays out
        /// the panel and refills language texts for the controls inside it.
        /// </summary>
        private void dspckbDetailsOption_Checked(object sender, RoutedEventArgs e)
        {
            headeredContentControl2.Visibility = System.Windows.Visibility.Visible;

            rdbAll.IsChecked = true;

            if (_IsUpdatedContentControl2 == 0)
            {
                headeredContentControl2.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedContentControl2 = 1;
            }
        }

        /// <summary>
        /// Hiding also resets to All, though Print reads the radio buttons only while details is
        /// on.
        /// </summary>
        private void dspckbDetailsOption_Unchecked(object sender, RoutedEventArgs e)
        {
            headeredContentControl2.Visibility = System.Windows.Visibility.Collapsed;

            rdbAll.IsChecked = true;
        }

        #endregion

        #region PrintOptions

        /// <summary>
        /// Checking one alternate layout unchecks the other, so Print sees at most one of them;
        /// focus returns to the print button.
        /// </summary>
        private void ckbPrint2_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            ckbPrint3.IsChecked = false;
        }

        private void ckbPrint2_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }

        private void ckbPrint3_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            ckbPrint2.IsChecked = false;
        }

        private void ckbPrint3_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }

        #endregion

        #endregion

        #region Validate

        /// <summary>
        /// Resets the start date when it lies outside the editable period. The date is converted by
        /// Date_To_Char and compared numerically with FromDateEditAll and ToDateEditAll. A bound of
        /// 0 or less turns that side of the check off. The message appears only when the special
        /// setting equals 1, but the reset happens either way.
        /// </summary>
        private void dspdtpVchrDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dspdtpVchrDateFrom.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
             || (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dspdtpVchrDateFrom.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                }
                dspdtpVchrDateFrom.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }

        /// <summary>
        /// Same period check for the end date. A rejected end date is reset to CommonValues.ToDate,
        /// while the constructor's initial end date came from ToDateReports.
        /// </summary>
        private void dspdtpVchrDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dspdtpVchrDateTo.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
             || (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dspdtpVchrDateTo.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                }
                dspdtpVchrDateTo.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }

        #endregion

        #endregion
    }
}
