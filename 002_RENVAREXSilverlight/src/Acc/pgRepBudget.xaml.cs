/*
 * Lets the user pick a cost center and opens the budget report for it in a new browser window. The
 * constructor sets up the thread culture, flow direction and validation, and starts an async
 * permission load; the layout stays invisible until that load completes. A cost center is chosen
 * through a search window opened from either the number box or the name box. The chosen row fills
 * both boxes and `_CostCenterId`, which the print button then sends to `ReportPage.aspx` by
 * posting a temporary HTML form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.ComponentModel;
using System.Text;
using System.Windows.Media.Imaging;
using System.Globalization;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgRepBudget : Page
    {
        #region Declarations ......

        /// <summary>
        /// Screen key handed to `LangPermSetting`, which loads this page's language and permission
        /// settings for it.
        /// </summary>
        private string _ScreenPerm = "mnuRepBudget";

        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Both icons are loaded once in the constructor, then swapped into the print button's
        /// image when the Excel checkbox changes.
        /// </summary>
        private BitmapImage _imgPrint;
        private BitmapImage _imgExcel;

        private LangPermSetting _LangPermSetting;
        private List<ListOfCombo> _lstSalesManIds;
        private int _MybusyIndicatorCount;
        /// <summary>
        /// One flag is shared by both cost center boxes through their `TextChangeFlag` helpers. A
        /// LostFocus handler searches only while the flag is true and resets it afterwards, so
        /// leaving an unedited box does not reopen the search.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// `SearchCostCenter` adds its floating window to this host, so the host must be assigned
        /// before any search runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        #endregion

        TabInexOrder tabOrder = new TabInexOrder();
        #region TabOrder ......
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 4 * 24;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtCostCenterNum, "");
            tabOrder.ControlLstAdd(txtCostCenterNameA, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(btnPrint, "#1");

            tabOrder.TabOderedCount -= 1;
        }
        #endregion



        #region MyToolTips ......

        void MyToolTips()
        {
            ToolTipService.SetToolTip(ckbToExcel, RENVAREXMessages.ckbToExcel);
        }
        #endregion

        public pgRepBudget()
        {
            _Lng = CommonValues.Lng;
            // The current culture is cloned because `CultureInfo.Clone` returns a writable copy.
            // The number and date format changes below then apply to the whole UI thread, not just
            // this page.
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            InitializeComponent();

            _imgPrint = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative));
            _imgExcel = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.Relative));

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The page stays invisible until `GetPerm_Completed` sets opacity back to 1.
            LayoutRoot.Opacity = 0;


            TabOrder();
            MyToolTips();
            MyValidation();

            // Zero means no cost center is selected; the search-closed handler resets it to zero
            // on cancel.
            _CostCenterId = decimal.Zero;

            new TextChangeFlag(txtCostCenterNum, _TextChangedFlag);
            new TextChangeFlag(txtCostCenterNameA, _TextChangedFlag);
        }

        #region GetPerm ......

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Language text is filled and the `"HIDDEN"` permission setting is applied before the
            // layout is revealed.
            _LangPermSetting.FillLanuagesControls();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        #endregion

        void MyValidation()
        {
            CustomValidation CommonValidation = new CustomValidation();
            // These `NotNullOnSave` rules are checked when `btnPrint_Click` calls
            // `RaiseValidationError`.
            txtCostCenterNum.SetValidation(CommonValidation, ValidationType.NotNullOnSave);
            txtCostCenterNameA.SetValidation(CommonValidation, ValidationType.NotNullOnSave);
        }

        #region OnNavigatedTo ......

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        #endregion

        #region chkBox_toExcel ......
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            // Focus moves to the print button, and its icon changes to show that the report will
            // go to Excel.
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }
        #endregion

        #region txtCostCenterNum_LostFocus ......

        private void txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Passing false seeds the search with the box's trimmed text instead of opening it
            // empty.
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region txtCostCenterNameA_LostFocus ......

        private void txtCostCenterNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region btn_SearchCostCenterNum ......

        private void btnSearchCostCenterNum_Click(object sender, RoutedEventArgs e)
        {
            // Passing true opens the search with no preset value, whatever the box holds.
            SearchCostCenter(true, "Num");
        }
        #endregion

        #region btn_SearchCostCenterNameA ......

        private void btnSearchCostCenterNameA_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Name");
        }

        /// <summary>
        /// Id of the selected cost center; it is sent as `CostCenterId` in the report link.
        /// </summary>
        private decimal _CostCenterId;

        #endregion

        #region SearchCostCenter ......

        /// <summary>
        /// `vType` is compared case-insensitively, and only `"Name"` and `"Num"` create a search
        /// control; every caller here passes one of them. `vIsEmpty` true opens the search with no
        /// preset value.
        /// </summary>
        private void SearchCostCenter(bool vIsEmpty, string vType)
        {
            FloatingWindow1 LockLink = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData SearchSendProcessBarCode = null;
            List<SearchColumnInfo> vLstCol = new List<SearchColumnInfo>();
            // The same two result columns are used in both modes; only the searched field passed
            // to `SearchLargeData` differs.
            vLstCol.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            vLstCol.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            if (vType.ToUpper() == "Name".ToUpper())
            {
                SearchSendProcessBarCode = new RENVAREX.Silverlight.Search.SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NAME_A@الاسم#COST_CENTER_NAME_E@No", "COST_CENTER_NAME_E@No", SearchMode.Number, "COST_CENTER_ID", vLstCol);
                if (!vIsEmpty)
                {
                    SearchSendProcessBarCode.SearchValue = txtCostCenterNameA.Text.Trim();
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                SearchSendProcessBarCode = new RENVAREX.Silverlight.Search.SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NUM@الاسم#COST_CENTER_NUM@No", "COST_CENTER_NUM@No", SearchMode.Number, "COST_CENTER_ID", vLstCol);
                if (!vIsEmpty)
                {
                    SearchSendProcessBarCode.SearchValue = txtCostCenterNum.Text.Trim();
                }
            }
            SearchSendProcessBarCode.FloatingWindowHosted = LockLink;
            LockLink.rootGrid.Children.Add(SearchSendProcessBarCode);
            LockLink.Width = 400;
            LockLink.Height = 400;
            FloatingWinHst.Add(LockLink);
            String str = "Window ";
            LockLink.Title = str;
            // The Closed handler is attached before the window is shown, so the selection result
            // is caught in every case.
            SearchSendProcessBarCode.Closed += new System.EventHandler(frmSearchCostCenter_Closed);
            SearchSendProcessBarCode.ShowAndCloseIfOneRowFound();
        }


        /// <summary>
        /// On `DialogResult` true, the number, the name for the current language (Arabic uses `_A`,
        /// any other language `_E`) and the id are copied in together. Otherwise all three are
        /// cleared, so the id never disagrees with the boxes.
        /// </summary>
        private void frmSearchCostCenter_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                txtCostCenterNum.Text = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_NUM"], "");
                txtCostCenterNameA.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                // A missing id becomes zero, the same value as no selection.
                _CostCenterId = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_ID"], decimal.Zero);


            }
            else
            {
                txtCostCenterNum.Text = "";
                txtCostCenterNameA.Text = "";
                _CostCenterId = decimal.Zero;


                // After a cancel, focus returns to the control the tab order tracks as current.
                tabOrder.FocusOnCurrentControl();
            }

        }
        #endregion
        #region PrintReport ......

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Both boxes are validated before the summary is checked, so every empty field is
            // flagged at once.
            txtCostCenterNameA.RaiseValidationError();
            txtCostCenterNum.RaiseValidationError();
            if (validationSummary.HasErrors) return;
            //***************************************************************
            StringBuilder LinkPath = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            LinkPath.AppendFormat("{0}={1}&", "RepScreen", "pgRepBudget");
            LinkPath.AppendFormat("{0}={1}&", "CostCenterId", ToolsShare.Nvl(_CostCenterId, decimal.Zero));
            // The checkbox is converted to an int, with 0 as the fallback.
            LinkPath.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));

            LinkPath.Remove(LinkPath.Length - 1, 1);//This is to remove the last & from the link
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;
            // A POST form with target `_blank` opens the report in a new browser window. The form
            // is appended to the body before `submit` is invoked, then removed, so it does not
            // stay in the page.
            HtmlElement newForm = document.CreateElement("form");
            newForm.SetAttribute("action", LinkPath.ToString());
            newForm.SetAttribute("method", "POST");
            newForm.SetAttribute("target", "_blank");
            body.AppendChild(newForm);
            // The builder is cleared once its text has been copied into the form's action.
            LinkPath.Clear();
            newForm.Invoke("submit");
            newForm.Parent.RemoveChild(newForm);
        }
        #endregion
    }
}
