/*
 * Drives an invoice follow-up screen: it shows a searchable grid of invoices and lets the user
 * change an invoice's order status, either through a separate order-status page or through a pick
 * list. The constructor hides the layout until permissions arrive, fills the status list and
 * starts the search setup, which first awaits the allowed fiscal years before it builds its
 * filter. Row buttons open floating windows, and every path that saves a change rebinds the same
 * SearchBasic instance so the grid shows the new status.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.OtherEntities;
using System.ServiceModel;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Windows.Navigation;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using System.Threading.Tasks;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoiceFollow : Page
    {

        /// <summary>
        /// Not raised or read anywhere in this page.
        /// </summary>
        public EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Host supplied by the caller, and it must be set before any row button is clicked, since
        /// both dialogs are added to it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        string _ScreenPerm = "mnuInvInvoiceFollow";
        Utilities.SearchBasic _SrchBsic;
        /// <summary>
        /// Fixed order-status choices offered by the pick list; each item's Num is what gets sent
        /// to the server.
        /// </summary>
        ObservableCollection<ComboItem> _ObsComOrderStatus = new ObservableCollection<ComboItem> { };
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        public pgInvoiceFollow()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }


            // Language and permission settings are loaded asynchronously, and the layout stays
            // fully transparent until GetPerm_Completed makes it visible.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0.0;

            // Fills the pick-list items before the search starts, so they are ready for any row
            // button.
            FillComboes();
            SearchBuild();
        }

        /// <summary>
        /// Async void so it can be started from the constructor; the search is only registered and
        /// loaded after the years request finishes.
        /// </summary>
        private async void SearchBuild()
        {
            _SrchBsic = new Utilities.SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(svcSearchObj_SearchTableCompleted);
            List<SearchColumnInfo> mysearc = new List<SearchColumnInfo>();
            // Width 0 keeps these columns out of view while their values still arrive in each
            // RowDic, where the edit and status handlers read INV_ID.
            mysearc.Add(new SearchColumnInfo() { ColNameA = "INV_ID", ColWidth = 0 });
            mysearc.Add(new SearchColumnInfo() { ColNameA = "YEAR_ID", ColWidth = 0 });
            mysearc.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            mysearc.Add(new SearchColumnInfo() { ColNameA = "INV_VCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            mysearc.Add(new SearchColumnInfo() { ColNameA = "INV_VCHR_DATE", ColHeaderA = "تاريخ الفاتورة", ColHeaderE = "Date", SearchMode = SearchMode.Date });

            mysearc.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل", ColHeaderE = "Acc Name", ColWidth = dspColumn2ToSearch.Width });
            mysearc.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColNameE = "ACC_NUM", ColWidth = 0 });
            mysearc.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE1", ColNameE = "ACC_PHONE1", ColHeaderA = "هاتف", ColHeaderE = "Phone", ColWidth = 100 });
            mysearc.Add(new SearchColumnInfo() { ColNameA = "COM_NAME_A_ORDER_STATUS", ColNameE = "COM_NAME_A_ORDER_STATUS", ColHeaderA = "حالة الطلب", ColHeaderE = "Order status", ColWidth = 100 });
            mysearc.Add(new SearchColumnInfo() { ColNameA = "INV_TOTAL_AFTER_DISCOUNT", ColNameE = "INV_TOTAL_AFTER_DISCOUNT", ColHeaderA = "قيمة الفاتورة", ColHeaderE = "Inv Total", ColWidth = 100
                , ColFormat = CommonValues.DigitFormat });
            // The text boxes are renamed to the matching column names so SearchBasic can tie each
            // box's text to its column.
            dspColumn1ToSearch.Name = "INV_VCHR_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "ACC_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "ACC_NAME_E";
            }

            // Restricts rows to voucher type ids starting with either prefix; the year clause is
            // appended after it.
            var strSrch = " AND (VCHR_TYPE_ID LIKE '52%' OR VCHR_TYPE_ID LIKE '50%') ";

            // Returns an empty string when no date bound is set or the years call reports an
            // error, so the search then runs without a year filter.
            var listYears = await ListYearsAsync();
            strSrch = strSrch + listYears;
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
            _SrchBsic.mySearchOneColumn("INV_FOLLOW", "ALL", "INV_ID", mysearc, strSrch);


            // Runs only after the query text and both search boxes are registered.
            _SrchBsic.Page_Load();
        }

        /// <summary>
        /// Builds the five status items in display order; the Arabic and English names are labels
        /// for the pick list.
        /// </summary>
        void FillComboes()
        {
            ComboItem itm;

            itm = new ComboItem();
            itm.Num = "298";
            itm.NameA = "داخل المعرض";
            itm.NameE = "Show Room";
            _ObsComOrderStatus.Add(itm);

            itm = new ComboItem();
            itm.Num = "299";
            itm.NameA = "داخل المكتب";
            itm.NameE = "Office";
            _ObsComOrderStatus.Add(itm);

            itm = new ComboItem();
            itm.Num = "300";
            itm.NameA = "عند الخياط";
            itm.NameE = "Tailor";
            _ObsComOrderStatus.Add(itm);

            itm = new ComboItem();
            itm.Num = "301";
            itm.NameA = "جاهز";
            itm.NameE = "Ready";
            _ObsComOrderStatus.Add(itm);

            itm = new ComboItem();
            itm.Num = "302";
            itm.NameA = "تم التوصيل";
            itm.NameE = "Delivered";
            _ObsComOrderStatus.Add(itm);

        }


        void svcSearchObj_SearchTableCompleted(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // The first response tagged "Binding" clears FlagFirstTime, and later responses leave
            // it unchanged.
            if (ToolsShare.Nvl(e.UserState, "").ToString() == "Binding" && _SrchBsic.FlagFirstTime == true)
            {
                _SrchBsic.FlagFirstTime = false;
            }
        }


        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
          
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Runs once the permission request completes, applying texts and permissions before
            // the layout becomes visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1.0;
         }

        private void dgbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic rd = (RowDic)dg1.SelectedItem;
            // A missing or zero INV_ID leaves the window closed, so empty or placeholder rows do
            // nothing.
            if (ToolsShare.Nvl(rd["INV_ID"], 0M) > 0)
            {
                // The busy indicator stays on for as long as the edit window is open and is only
                // cleared by cw_SubmitClicked.
                MybusyIndicator.IsBusy = true;


                FloatingWindow1 cw = new FloatingWindow1();
                // Passes the id, voucher number, account number, and the account name column that
                // matches the current language.
                pgInvOrderStatus frm = new pgInvOrderStatus(ToolsShare.Nvl(rd["INV_ID"], 0M), ToolsShare.Nvl(rd["INV_VCHR_NUM"], "")
                    , ToolsShare.Nvl(rd["ACC_NUM"], ""), ToolsShare.Nvl(rd[_Lng== RENVAREXLaneguage.Arabic?"ACC_NAME_A":"ACC_NAME_E"], ""));

                // Fires on any close, not only after a save, so the grid is always rebound when
                // the window closes.
                cw.Closed += new EventHandler(cw_SubmitClicked);
                cw.rootGrid.Children.Add(frm);
                cw.Height = 500; cw.Width = 850;
                // The hosted page gets its own window and the shared host so it can close itself
                // or open further windows.
                frm.FloatingWindowHosted = cw;
                frm.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(cw);
                cw.Show();
            }
        }


        void cw_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();

        }


        /// <summary>
        /// Opens the status pick list for the row the user is on; the choice is applied in
        /// frmSearchComOrderStatus_Closed.
        /// </summary>
        private void dg1btnComOrderStatusDGRow_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 cw = new FloatingWindow1();
            Search.pgListVeiw frm = null;

            frm = new Search.pgListVeiw(_ObsComOrderStatus);

            frm.FloatingWindowHosted = cw;
            cw.rootGrid.Children.Add(frm);
            cw.Width = 400;
            cw.Height = 400;
            FloatingWinHst.Add(cw);
            cw.Title = "Window ";
            cw.Show();

            // Attached after Show, which still works because the handler only runs once the user
            // closes the list.
            frm.Closed += new EventHandler(frmSearchComOrderStatus_Closed);

        }
        private void frmSearchComOrderStatus_Closed(object sender, EventArgs e)
        {
            Search.pgListVeiw frm = sender as Search.pgListVeiw;

            // Reads the grid's current selection at close time, so the status is applied to
            // whichever row is selected then.
            RowDic CurrentEntityR = (RowDic)dg1.SelectedItem;

            // Cancelling the list sends nothing.
            if (frm.DialogResult == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                var proxy = RenvarexWcfFactory.Create<svcInvoicesClient>(); 
                proxy.UpdateInvoiceFollowCompleted += this.UpdateInvoiceFollow_Completed;
                // ReValueDic["Num"] holds the Num of the chosen ComboItem, so picking the "Ready"
                // item sends 301 together with the invoice id.
                proxy.UpdateInvoiceFollowAsync(ToolsShare.Nvl(CurrentEntityR["INV_ID"], 0M), ToolsShare.Nvl(frm.ReValueDic["Num"], 0M));
            }

        }
        /// <summary>
        /// Reads the server result code to decide what to show; only results that pass the shared
        /// error check lead to a grid refresh.
        /// </summary>
        private void UpdateInvoiceFollow_Completed(object sender, UpdateInvoiceFollowCompletedEventArgs e)
        {
            try
            {
                // -2 and -999 each have their own message; any other result goes through
                // IsErrorEntity, and only "CONTINUE" falls through to the rebind.
                if (ToolsShare.Nvl(e.Result, 0) == -2)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.HavePresence);
                    return;
                }
                else if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    var str = Tools.IsErrorEntity(e.Result);
                    if (str != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(str); return; }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    return;
                }


                // Rebinding reruns the stored search so the changed status appears in the grid.
                _SrchBsic.Binding();
                MybusyIndicator.IsBusy = false;
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
        }

        /// <summary>
        /// Builds the fiscal-year clause for the search from the global edit date bounds, keeping
        /// years whose description falls within the four-character year prefix of each set bound.
        /// </summary>
        private async Task<string> ListYearsAsync()
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
            // The Begin/End pair of the channel is wrapped with FromAsync so the call can be
            // awaited.
            var proxy = RenvarexWcfFactory.CreateChannel<SettingYearsService.svcYearsClient, SettingYearsService.svcYears>();
            ObservableCollection<GenYears> myGenYears = await Task<ObservableCollection<GenYears>>.Factory.FromAsync(proxy.BeginListYears, proxy.EndListYears, null);
            var errMsg = Tools.IsErrorEntity(myGenYears);
            if (errMsg != "CONTINUE")
            { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(errMsg); return ""; }

            var strYearsSearch = "";
            // With neither bound above zero the loop is skipped and an empty string is returned.
            if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 || ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0)
            {
                foreach (GenYears genYear in myGenYears)
                {
                    // With both bounds set, a year must pass both comparisons; with one bound set,
                    // only that side is checked.
                    if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0)
                    {
                        // The first four characters of each bound are compared numerically against
                        // the year description.
                        if (ToolsShare.Nvl(genYear.Year_Description, 0) >= ToolsShare.Nvl(ToolsShare.Nvl(CommonValues.FromDateEditAll, "").ToString().Substring(0, 4), 0)
                            && ToolsShare.Nvl(ToolsShare.Date_To_Char(genYear.Year_Description), 0) <= ToolsShare.Nvl(ToolsShare.Nvl(CommonValues.ToDateEditAll, "").ToString().Substring(0, 4), 0))
                        {
                            strYearsSearch = strYearsSearch + string.Format(",{0}", genYear.Year_Id);
                        }
                    }
                    else if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0)
                    {
                        if (ToolsShare.Nvl(genYear.Year_Description, 0) >= ToolsShare.Nvl(ToolsShare.Nvl(CommonValues.FromDateEditAll, "").ToString().Substring(0, 4), 0))
                        {
                            strYearsSearch = strYearsSearch + string.Format(",{0}", genYear.Year_Id);
                        }
                    }
                    else if (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(genYear.Year_Description), 0)
                            <= ToolsShare.Nvl(ToolsShare.Nvl(CommonValues.ToDateEditAll, "").ToString().Substring(0, 4), 0))
                    {
                        strYearsSearch = strYearsSearch + string.Format(",{0}", genYear.Year_Id);
                    }
                }
                // Drops the leading comma from the first id, so ",3,4" becomes "3,4" and the
                // clause becomes " AND YEAR_ID IN(3,4)  ".
                if (strYearsSearch.Length > 0) strYearsSearch = strYearsSearch.Remove(0, 1);
                strYearsSearch = string.Format(" AND YEAR_ID IN({0})  ", strYearsSearch);
            }
            // The busy indicator set at the start is cleared on this path and on the error path.
            MybusyIndicator.IsBusy = false;
            return strYearsSearch;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }
}
