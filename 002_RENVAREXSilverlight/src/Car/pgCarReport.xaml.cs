/*
 * Lets the user pick a car report (orders or invoices), a date range, an optional account and up
 * to 50 invoice numbers, then opens that report in a new browser window. The constructor hides the
 * page until the async permission load finishes. It also wires both account boxes to one shared
 * change flag and seeds the grid with blank rows. Account lookups go through a floating search
 * window whose Closed handler writes _AccId and the two account boxes. btnPrint_Click later reads
 * these, together with the combos, dates, checkboxes and grid, into one query string. It POSTs
 * that string through a temporary HTML form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using RENVAREX.Entities;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Search;
using System.Text;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Entities.Car;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Car
{
    public partial class pgCarReport : Page
    {
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// One flag object is shared by both account boxes, so an edit in either box makes the next
        /// lost focus of either box run a search; the lost-focus handlers clear it before
        /// searching.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;

        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// SearchAcc calls Add on this host without a null check, so it must be assigned before any
        /// account search is opened.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Holds the account id from the last accepted search and is reset to 0 when a search is
        /// cancelled; btnPrint sends it as AccId, so 0 means no account was chosen.
        /// </summary>
        private decimal _AccId;
        /// <summary>
        /// Set to 1 by dg1_TextInputStart and back to 0 by dg1_CellEditEnded when an edit in the
        /// dg1txtNum column ends.
        /// </summary>
        private int _StartInput;
        /// <summary>
        /// Fixed list of 50 grid rows; btnPrint only uses rows whose Car_Inv_Num is not blank after
        /// trimming.
        /// </summary>
        private ObservableCollection<CarInvoices> _ListNumbers = new ObservableCollection<CarInvoices>();



        public pgCarReport()
        {
            InitializeComponent();
            _StartInput = 0;
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // The completion handler is attached before GetPermAsync starts, and GetPerm_Completed
            // is what restores the opacity set to 0 below.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            LayoutRoot.Opacity = 0;

            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);

            TabOrder();
            FillComboes();

            // These start hidden because cmbType starts on the order type (312);
            // cmbType_SelectionChanged shows them only for the invoice type (313).
            cmbCarInvPrintedFlag.Visibility =  System.Windows.Visibility.Collapsed;
            lblCarInvPrintedFlag.Visibility = System.Windows.Visibility.Collapsed;

            ToolTipService.SetToolTip(ckbToExcel, RENVAREXMessages.ckbToExcel);
            ToolTipService.SetToolTip(ckbEngPrnt, RENVAREXMessages.ToolTipCkbEngLng);

            
            dtpFromDate.Focus();

            // Seeds ids 1 to 50 with a single space as the number, which the Trim check in
            // btnPrint treats as empty, so untouched rows add nothing to CarInvNum.
            for (int i = 1; i <= 50; i++)
            {
                CarInvoices oCarInv = new CarInvoices();
                oCarInv.Car_Inv_Id = ToolsShare.Nvl(i, 0m);
                oCarInv.Car_Inv_Num = " ";
                _ListNumbers.Add(oCarInv);
                
            }
            dg1.ItemsSource = _ListNumbers;
        }
        /// <summary>
        /// SelectedValuePath is Num, so SelectedValue is a string such as "312", and callers
        /// convert it with ToolsShare.Nvl before comparing it with a number.
        /// </summary>
        private void FillComboes()
        {
            List<ComboItem> lstCmbType = new List<ComboItem>();
            ComboItem oTypeItemC = new ComboItem();
            oTypeItemC.Num = "312";
            oTypeItemC.NameA = "طلب سيارة";
            oTypeItemC.NameE = "Cars Order";
            lstCmbType.Add(oTypeItemC);

            oTypeItemC = new ComboItem();
            oTypeItemC.Num = "313";
            oTypeItemC.NameA = "فاتورة سيارة";
            oTypeItemC.NameE = "Cars Inv";
            lstCmbType.Add(oTypeItemC);

            cmbType.ItemsSource = lstCmbType;
            cmbType.SelectedValuePath = "Num";
            cmbType.DisplayMemberPath = "NameA";
            cmbType.SelectedIndex = 0;


            List<ComboItem> lstCmbEntryUser = new List<ComboItem>();
            oTypeItemC = new ComboItem();
            oTypeItemC.Num = "1";
            oTypeItemC.NameA = "مطبوع";
            oTypeItemC.NameE = "Printed";
            lstCmbEntryUser.Add(oTypeItemC);

            oTypeItemC = new ComboItem();
            oTypeItemC.Num = "0";
            oTypeItemC.NameA = "غير مطبوع";
            oTypeItemC.NameE = "Un Printed";
            lstCmbEntryUser.Add(oTypeItemC);

            oTypeItemC = new ComboItem();
            oTypeItemC.Num = "-1";
            oTypeItemC.NameA = "الكل";
            oTypeItemC.NameE = "All";
            lstCmbEntryUser.Add(oTypeItemC);

            cmbCarInvPrintedFlag.ItemsSource = lstCmbEntryUser;
            cmbCarInvPrintedFlag.SelectedValuePath = "Num";
            cmbCarInvPrintedFlag.DisplayMemberPath = "NameA";
            // Index 2 is the "-1" (All) item, so by default no printed-flag filter is applied.
            cmbCarInvPrintedFlag.SelectedIndex = 2;

        }
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            // Registers the filter controls with tabOrder in this sequence, ending at btnPrint.
            tabOrder.ControlLstAdd(cmbType, "");
            tabOrder.ControlLstAdd(cmbCarInvPrintedFlag, "");
            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(dtpToDate, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(btnPrint, "");

            tabOrder.ControlLstAdd(btnPrint, "#1");
            tabOrder.TabOderedCount -= 1;


        }
        /// <summary>
        /// Applies language texts and screen settings only after the permission data has arrived,
        /// then reveals the page that the constructor made transparent.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            
            // Builds a quoted, comma-separated list with embedded single quotes doubled; for
            // example, rows "A1" and "O'B" give 'A1','O''B'.
            StringBuilder sbCarInv = new StringBuilder();

            foreach (CarInvoices oCarInv in _ListNumbers)
            {
                if (ToolsShare.Nvl (oCarInv.Car_Inv_Num,"").Trim().Length > 0)
                {
                    if (sbCarInv.Length == 0)
                        sbCarInv.AppendFormat("'{0}'", oCarInv.Car_Inv_Num.Replace("'", "''"));
                    else
                        sbCarInv.AppendFormat(",'{0}'", oCarInv.Car_Inv_Num.Replace("'", "''"));
                  
                }
            }

            // DateTime.Now.Ticks gives each request its own r value; every parameter below ends
            // with '&', which is trimmed once at the end.
            StringBuilder sbPar = new StringBuilder(string.Format("{0}/ReportPage.aspx?r={1}&", Application.Current.Host.InitParams["AppFolder"], DateTime.Now.Ticks));
            // 312 selects the pgCarReport screen and 313 selects pgCarInvReport; any other value
            // adds no RepScreen parameter.
            if (ToolsShare.Nvl(cmbType.SelectedValue, 0m) == 312)
                sbPar.AppendFormat("{0}={1}&", "RepScreen", "pgCarReport");
            else if (ToolsShare.Nvl(cmbType.SelectedValue, 0m) == 313)
                sbPar.AppendFormat("{0}={1}&", "RepScreen", "pgCarInvReport");

            sbPar.AppendFormat("{0}={1}&", "FromDate", ToolsShare.Date_To_Char(dtpFromDate.Text));
            sbPar.AppendFormat("{0}={1}&", "ToDate", ToolsShare.Date_To_Char(dtpToDate.Text));
            sbPar.AppendFormat("{0}={1}&", "AccId", ToolsShare.Nvl(ToolsShare.Nvl(_AccId, 0m), ""));
            sbPar.AppendFormat("{0}={1}&", "Type", ToolsShare.Nvl(ToolsShare.Nvl(cmbType.SelectedValue, 0m), ""));
            // This value is always sent; for orders, cmbType_SelectionChanged has already reset it
            // to -1 (All).
            sbPar.AppendFormat("{0}={1}&", "CarInvPrintedFlag", ToolsShare.Nvl(ToolsShare.Nvl(cmbCarInvPrintedFlag.SelectedValue, 0m), ""));

            // A checkbox that is unchecked or indeterminate (null) sends 0, and a checked one
            // sends 1.
            sbPar.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            sbPar.AppendFormat("{0}={1}&", "IsPrintOtherLng", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbEngPrnt.IsChecked, 0), ""));
            // With no invoice numbers typed this becomes "CarInvNum=&", and the trailing '&' is
            // then removed by the next step.
            sbPar.AppendFormat("{0}={1}&", "CarInvNum", sbCarInv.ToString());

            // Drops the final '&'; for example, "...&CarInvNum='A1'&" becomes
            // "...&CarInvNum='A1'".
            sbPar.Remove(sbPar.Length - 1, 1);

            // The form carries every parameter in its action URL and targets _blank, so submitting
            // it opens the report in a new window. It is appended to the body before submit and
            // removed right after.
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", sbPar.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            body.AppendChild(form);
            sbPar.Clear();

            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }
        
        /// <summary>
        /// Checking or unchecking the Excel option returns focus to Print, so Enter can go straight
        /// to printing.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }
        /// <summary>
        /// Searches only when an account box was edited since the last lookup; the flag is cleared
        /// first so the same text doesn't trigger a second search.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value )
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Num");
          
            }
        }

        /// <summary>
        /// Passing true opens the search without a prefilled value, unlike the lost-focus path.
        /// </summary>
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                {
                    _TextChangedFlag.Value = false;
                    SearchAcc(false, "Name");

                }
            }
        }

        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }


        /// <summary>
        /// vType is compared case-insensitively against "Name" and "Num", and it decides which
        /// column is searchable. When vIsEmpty is false, the box's text is prefilled as the search
        /// value. ACC_ID has width 0, so it stays out of view but is still returned for
        /// frmSearchOneColumnAcc_Closed.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
             List<SearchColumnInfo> lstColumns = new List<SearchColumnInfo>();
             lstColumns.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
             lstColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

             FloatingWindow1 oFw = new FloatingWindow1();

             SearchLargeData frmSearch = null;

             if (vType.ToUpper() == "Name".ToUpper())
             {
                 lstColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                 lstColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Number, IsSerchable = true });


                 frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstColumns);
                 if (!vIsEmpty)
                 {
                     frmSearch.SearchValue = ToolsShare.Nvl (txtAccName.Text, "");
                 }
                 frmSearch.FocusedControlAfterClosed = txtAccName;
             }
             else if (vType.ToUpper() == "Num".ToUpper())
             {
                 lstColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                 lstColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                 frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.Text, "ACC_ID", lstColumns);
                 if (!vIsEmpty)
                 {
                     frmSearch.SearchValue = ToolsShare.Nvl (txtAccNum.Text, "");
                 }
                 frmSearch.FocusedControlAfterClosed = txtAccName;
             }
             frmSearch.FloatingWindowHosted = oFw;
             oFw.rootGrid.Children.Add(frmSearch);
             oFw.Width = 400;
             oFw.Height = 400;
             FloatingWinHst.Add(oFw);
             // Each search window gets a title numbered by CommonValues.FormNumberGenerator.
             oFw.Title = "Window " + CommonValues.FormNumberGenerator();
             frmSearch.Closed += new EventHandler(frmSearchOneColumnAcc_Closed);
             frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On acceptance, copies the id, the number and the name in the current language
        /// (ACC_NAME_A for Arabic, otherwise ACC_NAME_E). Any other result clears all three, so
        /// _AccId never refers to an account the boxes no longer show.
        /// </summary>
        private void frmSearchOneColumnAcc_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;

           
                if (frm.DialogResult == true)
                {

                    _AccId = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], 0m);
                    txtAccNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                    txtAccName.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

                }
                else
                {
                    _AccId = 0;
                    txtAccNum.Text = "";
                    txtAccName.Text = "";

                }
        }

        /// <summary>
        /// Both branches reset the printed flag to All (index 2), so switching back to orders
        /// leaves no stale hidden filter in the CarInvPrintedFlag value that btnPrint always sends.
        /// </summary>
        private void cmbType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbType.SelectedValue, 0m) == 312)
            {
                cmbCarInvPrintedFlag.SelectedIndex = 2;
                cmbCarInvPrintedFlag.Visibility = System.Windows.Visibility.Collapsed;
                lblCarInvPrintedFlag.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (ToolsShare.Nvl(cmbType.SelectedValue, 0m) == 313)
            {
                cmbCarInvPrintedFlag.SelectedIndex = 2;
                cmbCarInvPrintedFlag.Visibility = System.Windows.Visibility.Visible;
                lblCarInvPrintedFlag.Visibility = System.Windows.Visibility.Visible;
            }
            
        }
    
        /// <summary>
        /// Clears the typing marker only when it was set and the edit ended in the dg1txtNum
        /// column.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput == 1 && ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty),"") == "dg1txtNum")
            {
                _StartInput = 0;
            }
        }

        /// <summary>
        /// Puts the newly current cell straight into edit mode so typing lands in it; any exception
        /// thrown by BeginEdit is ignored.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ListNumbers != null && _ListNumbers.Count > 0)
                {
                    dg1.BeginEdit();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marks that typing has begun in the grid; dg1_CellEditEnded resets the marker.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _StartInput = 1;
        }
    }
}
