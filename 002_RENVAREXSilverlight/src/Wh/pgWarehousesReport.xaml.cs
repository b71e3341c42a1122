/*
 * Collects warehouse report filters and opens the report in a new browser window. The constructor
 * starts an asynchronous FillComboes call on a WCF client. Its completion handler checks for
 * errors, fills cmbStorId from the "lstStores" entries, and keeps the "lstStoresD" entries to fill
 * cmbStordId with those whose Stor_Id matches the selected store; cmbStorId_SelectionChanged
 * refills cmbStordId whenever the store selection changes. The account is picked in a search
 * window opened from txtAccNameA or its button, which sets _AccId and the name text when it
 * closes. btnPrint_Click writes every filter into the query string of ReportPage.aspx and submits
 * it through a temporary POST form aimed at a new window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using SilverFlow.Controls;
using RENVAREX.Silverlight.WhWarehousesService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Wh
{
    public partial class pgWarehousesReport : Page
    {
        #region Var
        /// <summary>
        /// Shared with the TextChangeFlag made in the constructor, and read and reset in
        /// txtAccNameA_LostFocus, so leaving the box searches only when the flag has been set.
        /// </summary>
        private RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);
        private TabInexOrder tabOrder = new Utilities.TabInexOrder(); 
        private BitmapImage _imgPrint, _imgExcel;
        /// <summary>
        /// Every "lstStoresD" entry from the combo load; both store filters work from this list.
        /// </summary>
        private List<ListOfCombo> _LstStoresD;

        public FloatingWindowHost FloatingWinHst;
        private RENVAREXLaneguage _Lng ;
        private ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();

        /// <summary>
        /// Account chosen in the search window; zero means none. It is sent as AccId in the report
        /// URL.
        /// </summary>
        decimal _AccId;
        #endregion

        public pgWarehousesReport()
        {
            InitializeComponent();
            _AccId = new decimal();
            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.Relative));
            MyToolTips();
            new TextChangeFlag(txtAccNameA, _TextChangedFlag);

            _Lng = RENVAREXLaneguage.Arabic;


            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // FillComboes_Completed turns this off on its error paths and after both combos are
            // filled.
            MybusyIndicator.IsBusy = true;
            var proxy = Utilities.HitWcfFactory.Create<svcWhWarehousesClient>();
            proxy.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            // The call is asynchronous: the constructor returns with empty combos, and all filling
            // waits for FillComboes_Completed.
            proxy.FillComboesAsync();
        }

        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // The first entity of the result may carry a server error; anything other than
                // "CONTINUE" is shown and loading stops. An exception here, such as a faulted call
                // where reading e.Result throws, hides the busy indicator, shows the error and
                // loading stops.
                string _Erorr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Erorr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Erorr);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }

            // The result holds entries for several combos, told apart by EntityName.
            _LstCombo = e.Result;
            var _Stor = _LstCombo.Where(p => p.EntityName == "lstStores").ToList();
            _LstStoresD = _LstCombo.Where(p => p.EntityName == "lstStoresD").ToList();
            // If either list is empty, HITMessages.MustDirect is shown and the method stops before
            // filling any combo.
            if (_Stor.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (_LstStoresD.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            cmbStorId.ItemsSource = _Stor;
            cmbStorId.SelectedValuePath = "Id";
            cmbStorId.DisplayMemberPath = "NameA";
            // The first store is selected so cmbStordId can be filtered against a value right
            // away.
            cmbStorId.SelectedIndex = 0;

            List<ListOfCombo> _StordStorList = new List<ListOfCombo>();

            foreach (ListOfCombo rec in _LstStoresD)
            {
                // Keeps the entries whose Other["Stor_Id"] equals the selected store Id, with both
                // sides passed through ToolsShare.Nvl with decimal.Zero. For example, with store 3
                // selected, only entries with Stor_Id 3 are kept; unlike
                // cmbStorId_SelectionChanged, entries with Id zero are not added regardless of
                // store.
                if (ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero) == ToolsShare.Nvl(rec.Other["Stor_Id"], decimal.Zero))
                {
                    _StordStorList.Add(rec);
                }
            }
            cmbStordId.ItemsSource =_StordStorList;
            cmbStordId.SelectedValuePath = "Id";
            cmbStordId.DisplayMemberPath = "NameA";
            cmbStordId.SelectedIndex = 0;

            MybusyIndicator.IsBusy = false;
        }

        #region Method
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
        }
        #endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        #region Event
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Ticks make every request URL differ. AppFolder comes from the Silverlight host's
            // init parameters, and the indexer throws if that key is absent.
            var sbUrl = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            sbUrl.AppendFormat("{0}={1}&", "RepScreen", "RepWHReport");
            // Each pair is written as name=value& so the next can follow; the trailing & is
            // trimmed after the last pair.
            sbUrl.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));

            sbUrl.AppendFormat("{0}={1}&", "StorId", ToolsShare.Nvl(cmbStorId.SelectedValue, ""));
            sbUrl.AppendFormat("{0}={1}&", "StordId", ToolsShare.Nvl(cmbStordId.SelectedValue, ""));

            sbUrl.AppendFormat("{0}={1}&", "AccId", ToolsShare.Nvl(_AccId, decimal.Zero));
            // Type is left out of the URL when neither radio button is checked.
            if (ToolsShare.Nvl(rdbDetaile.IsChecked, false))
            {
                sbUrl.AppendFormat("{0}={1}&", "Type", "Detaile");
            }
            else if (ToolsShare.Nvl(rdbTotal.IsChecked, false))
            {
                sbUrl.AppendFormat("{0}={1}&", "Type", "Total");
            }
            sbUrl.AppendFormat("{0}={1}&", "PrintEmpty", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintEmpty.IsChecked, 0), ""));
            
            // Drops the & left after the PrintEmpty pair.
            sbUrl.Remove(sbUrl.Length - 1, 1);
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The form has no fields, so every filter travels in the action URL's query string;
            // target _blank opens the report in a new window.
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", sbUrl.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            // The form is attached to the body so it can be submitted, and it is removed after the
            // submit so repeated clicks do not leave forms behind.
            body.AppendChild(form);

            /* Clearing */
            sbUrl.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);  
        }

        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            // Focus moves to the print button, whose image shows the Excel icon while export is
            // checked.
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }

        private void txtAccNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            // The flag is cleared before searching, so a later focus loss without a new flag does
            // not search again.
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc("Name", "TXT");
            }
        }

        private void btnSarchAccNameA_Click(object sender, RoutedEventArgs e)
        {
            // The button passes BTN, so no search text is preset from the box.
            SearchAcc("Name", "BTN");
        }

        private void SearchAcc(string txtType, string searchType)
        {
            /* Build List Of Return Columns */
            List<SearchColumnInfo> lstCol = new List<SearchColumnInfo>();
            // ACC_ID has zero width but is listed among the return columns; it is read back as
            // ACC_ID when the search closes.
            lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 AccChWin = new ChildWindow1();

            SearchLargeData EntitySearch = null;
            // Only the "Name" type builds a search, compared case-insensitively through ToUpper;
            // both callers pass "Name".
            if (txtType.ToUpper() == "Name".ToUpper())
            {
                lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                EntitySearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstCol);
                if (searchType.ToUpper() == "TXT".ToUpper()) EntitySearch.SearchValue = txtAccNameA.Text.Trim();
                EntitySearch.FocusedControlAfterClosed = txtAccNameA;
            }

            EntitySearch.ChildWindowHosted = AccChWin;
            AccChWin.rootGrid.Children.Add(EntitySearch);
            AccChWin.Width = 400;
            AccChWin.Height = 400;
            AccChWin.Title = "Window ";
            // The handler is attached before the search is shown, so it sees its close.
            EntitySearch.Closed += new EventHandler(frmSearchAccOneColumn_Closed);
            EntitySearch.ShowAndCloseIfOneRowFound();
        }

        void frmSearchAccOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic _SeBasic = sender as SearchBasic;
            // Any result other than true, a null one included, clears the account, so the report
            // gets AccId 0 and an empty name.
            if(_SeBasic.DialogResult==true)
            {
                _AccId = ToolsShare.Nvl(_SeBasic.ReValueDic["ACC_ID"], (decimal)0);
                txtAccNameA.Text = ToolsShare.Nvl(_SeBasic.ReValueDic["ACC_NAME_A"], "");
            }
            else
            {
                _AccId = new decimal();
                txtAccNameA.Text = "";
            }

            // Focus is restored through tabOrder after either branch.
            tabOrder.FocusOnCurrentControl();
        }
        #endregion

        private void TabOrder()
        {
            // Clears earlier registrations, then registers cmbStorId, cmbStordId, txtAccNameA and
            // btnPrint in that order.
            this.tabOrder.ClearDics();
            this.tabOrder.ScrollWidth = 96;
            this.tabOrder.TabOderedCount = 1;

            this.tabOrder.ControlLstAdd(cmbStorId);
            this.tabOrder.ControlLstAdd(cmbStordId);
            this.tabOrder.ControlLstAdd(txtAccNameA);
            this.tabOrder.ControlLstAdd(btnPrint);

            this.tabOrder.TabOderedCount--;
        }

        private void cmbStorId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            List<ListOfCombo> _StordStorList = new List<ListOfCombo>();
            foreach(ListOfCombo rec in _LstStoresD)
            {
                // Uses the same Stor_Id filter as FillComboes_Completed, plus every entry whose Id
                // is zero whatever its store. For example, with store 3 selected, the list holds
                // the entries with Stor_Id 3 and any entry with Id 0.
                if(ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero) == ToolsShare.Nvl(rec.Other["Stor_Id"], decimal.Zero)
                    || rec.Id == decimal.Zero)
                {
                    _StordStorList.Add(rec);
                }
            }

            cmbStordId.ItemsSource = _StordStorList;
            cmbStordId.SelectedValuePath = "Id";
            cmbStordId.DisplayMemberPath = "NameA";
            // Resetting to the first entry replaces the old selection, which may not be in the new
            // list.
            cmbStordId.SelectedIndex = 0;
        }
    }
}
