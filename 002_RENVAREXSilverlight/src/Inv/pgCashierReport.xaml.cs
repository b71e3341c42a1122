/*
 * Shows a cashier cash-box report for either point-of-sale stores or salesmen, chosen by the type
 * string passed to the constructor, and lets the user enter closing cash, Visa and Master amounts
 * per box. The constructor starts two asynchronous service calls, one for permissions and one for
 * the store and salesman combo lists. The fetch buttons call BuildCashierReportPgAsync, whose
 * completion stores rows in _RepDictionary and builds grid columns from its header metadata. Edits
 * flow through dg1_TextInputStart, dg1_CellEditEnded and Calculat, which recompute the difference
 * fields and record new closing values in three dictionaries keyed by box id; btnSave sends only
 * those recorded changes. btnEdit hands every row to a separate editing page and reloads the
 * report when it closes, and printing posts a temporary HTML form to a server report page in a new
 * browser window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Browser;
using System.Windows.Media.Imaging;
using System.Windows.Data;

using SilverFlow.Controls;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgCashierReport : Page
    {
        /// <summary>
        /// Host that the detail and edit floating windows are added to; dg1btnDetailDGRow_Click and
        /// btnEdit_Click call Add on it, so whoever creates this page has to set it before those
        /// buttons are used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Compared upper-cased against "POS" and "SALESMAN" to pick the permission key, the
        /// visible combo, the print parameters and the delete service; any other value matches
        /// neither branch and leaves _ScreenPerm null.
        /// </summary>
        private string _Type;
        /// <summary>
        /// Holds the last loaded report: DicHeader describes the dynamic columns and DicData holds
        /// one string dictionary per row, which Calculat writes into directly.
        /// </summary>
        private RepDictionary _RepDictionary;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        /// <summary>
        /// Set to 1 by dg1_TextInputStart when typing begins in one of the three closing columns,
        /// and back to 0 once dg1_CellEditEnded has recalculated, so an edit ended without typed
        /// text does not run Calculat.
        /// </summary>
        private int _StartInput;
        /// <summary>
        /// Stays 0 until a load returns at least one row; while it is 0, every completed load
        /// rebuilds the dynamic grid columns.
        /// </summary>
        private int _FirstLoad;

        /// <summary>
        /// Pending closing cash per CSH_BOX_ID, filled by Calculat and read by btnSave_Click; it
        /// and the two dictionaries below are emptied together, and only after a save reports
        /// success.
        /// </summary>
        private Dictionary<decimal, double> _DicCloseAmount;
        /// <summary>
        /// Pending closing Visa values per CSH_BOX_ID, kept the same way as _DicCloseAmount.
        /// </summary>
        private Dictionary<decimal, double> _DicCloseVisa;
        /// <summary>
        /// Pending closing Master values per CSH_BOX_ID, kept the same way as _DicCloseAmount.
        /// </summary>
        private Dictionary<decimal, double> _DicCloseMaster;


        /// <summary>
        /// Shared with the TextChangeFlag attached to dtpFromDate; dtpFromDate_LostFocus validates
        /// only when this is true and then resets it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        /// <summary>
        /// Runs before either asynchronous reply arrives: the layout stays invisible (opacity 0)
        /// until GetPerm_Completed, and the busy indicator stays on until
        /// FillComboesCashierReport_Completed clears it.
        /// </summary>
        public pgCashierReport(string type)
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;

            // A null type becomes an empty string, so the ToUpper calls below cannot fail on it;
            // neither type branch then matches.
            _Type = type.Nvl("");

            _StartInput = 0;

            _DicCloseAmount = new Dictionary<decimal, double>();
            _DicCloseVisa = new Dictionary<decimal, double>();
            _DicCloseMaster = new Dictionary<decimal, double>();

            _FirstLoad = 0;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {

                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            if (_Type.ToUpper() == "POS")
            {
                _ScreenPerm = "mnuRepCashierReport";

            }
            else if (_Type.ToUpper() == "SALESMAN")
            {
                _ScreenPerm = "mnuRepSalesManCashierReport";

                lblFrmName.Content = _Lng == RENVAREXLaneguage.Arabic ? "تقرير كاش المندوب" : "Salesman cash report";

                btnDeleteNotRelated.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Takes the permission key chosen above, so the type branches have to run first.
            _LangPermSetting = new LangPermSetting(LayoutRoot,_ScreenPerm);

            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            btnScreenSetting.Visibility = Visibility.Collapsed;

            btnSetting.Click +=new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click +=new RoutedEventHandler(btnScreenSetting_Click);

            // Index 0 is the current setting and index 1 the original one; btnScreenSetting_Click
            // passes the selected index to SaveScreenSetting.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);

            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            new TextChangeFlag(dtpFromDate, _TextChangedFlag);

            btnEdit.Visibility = Visibility.Collapsed;
            // The edit button appears only when the ActiveEditCasherReports special setting equals
            // 1.
            if (HITCommonDic.SpecialSetting["ActiveEditCasherReports"] == 1)
            {
                btnEdit.Visibility = Visibility.Visible;
            }
            
            // Runs alongside the permission request, so either reply may arrive first.
            svcInvClient client = HitWcfFactory.Create<svcInvClient>();
            client.FillComboesCashierReportCompleted +=new EventHandler<FillComboesCashierReportCompletedEventArgs>(FillComboesCashierReport_Completed);
            client.FillComboesCashierReportAsync();

            MyToolTips();
            _RepDictionary = new RepDictionary();
            TabOrder();
        }

        /// <summary>
        /// Fills the store and salesman combos from the single list the service returns, where each
        /// entry is tagged by EntityName. The first entry goes through Tools.IsErrorEntity; any
        /// answer other than "CONTINUE" is shown and ends the handler with both combos left empty.
        /// </summary>
        private void FillComboesCashierReport_Completed(object sender, FillComboesCashierReportCompletedEventArgs e)
        {
            // Id given to the extra all-stores entry; the same -1 is selected as the starting
            // store filter.
            int _NoStore = -1;
            
            try
            {
                // e.Result is read inside the try so that a failed call clears the busy indicator
                // before the exception is rethrown.
                string strMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                if (strMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            
            var LstComboes = e.Result;

            var lstOfStores = LstComboes.Where(p => p.EntityName == "lstStoresSetting").ToList();

            var lstOfSalesMen = LstComboes.Where(p => p.EntityName == "lstSalesManIds").ToList();

            // Only the entries tagged lstStorIds end up in the store combo.
            lstOfStores = LstComboes.Where(p => p.EntityName == "lstStorIds").ToList();

            // The all-stores entry is appended, so it appears last in the list.
            lstOfStores.Add(
                    new ListOfCombo { 
                        Id = _NoStore, 
                        NameA = "الكل" , 
                        NameE = "All"
                    }
                );

            cmbStorId.ItemsSource = lstOfStores;
            cmbSalesManId.ItemsSource = lstOfSalesMen;

            
            // Only one selector is shown, matching the report type; the fetch and print calls read
            // only the store combo.
            if (_Type.ToUpper() == "POS")
            {
                lblSalesManId.Visibility = Visibility.Collapsed;
                cmbSalesManId.Visibility = Visibility.Collapsed;

                lblStorId.Visibility = Visibility.Visible;
                cmbStorId.Visibility = Visibility.Visible;
            }
            else if (_Type.ToUpper() == "SALESMAN")
            {
                lblSalesManId.Visibility = Visibility.Visible;
                cmbSalesManId.Visibility = Visibility.Visible;

                lblStorId.Visibility = Visibility.Collapsed;
                cmbStorId.Visibility = Visibility.Collapsed;
            }

            // SelectedValue then yields the entry's Id, which the fetch and print code send as the
            // store filter.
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

            // Starts the store filter on the all-stores entry with Id -1, and the salesman combo
            // on its first entry.
            cmbStorId.SelectedValue = (decimal)-1;
            cmbSalesManId.SelectedIndex = 0;

            MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// Receives rows for both fetch buttons and for the reload after editing. A null result
        /// leaves the previous rows and grid untouched, apart from clearing the busy indicator.
        /// </summary>
        private void BuildCashierReportPg_Completed(object sender, BuildCashierReportPgCompletedEventArgs e)
        {
            try
            {
                
                if (e.Result != null)
                {
                    if (_RepDictionary != null)
                    {
                        _RepDictionary = null;
                    }
                    _RepDictionary = e.Result;

                    // While _FirstLoad is 0 the grid keeps only its first two existing columns and
                    // PrepareGridFields appends one column per visible header entry. If the result
                    // has no rows _FirstLoad stays 0, so the next load rebuilds the columns again.
                    if (_FirstLoad.Nvl(0)==(0))
	                {

                        // The columns are copied out before Clear so col[0] and col[1] can be put
                        // back; this needs the grid to start with at least two columns.
                        DataGridColumn[] col = new DataGridColumn[dg1.Columns.Count];

                        dg1.Columns.CopyTo(col, 0);

                        dg1.Columns.Clear();

                        dg1.Columns.Add(col[0]);

                        dg1.Columns.Add(col[1]);

                        PrepareGridFields();

                        if (_RepDictionary.DicData.Count > 0)
                        {
                            _FirstLoad = 1;
                        }

	                }

                    // The pending dictionaries are not cleared here, so edits recorded before a
                    // reload still go out on the next save for boxes present in the new rows.
                    dg1.ItemsSource = _RepDictionary.DicData;
                }
                
            }
            catch (Exception)
            {
                // The busy indicator is cleared before rethrowing so the page is not left blocked.
                MybusyIndicator.IsBusy = false;
                throw;
            }


            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Reads column metadata from _RepDictionary.DicHeader, turning only entries whose
        /// REPD_SET_COL_VISIABLE is 1 into columns, in header order. The Arabic or English field
        /// and caption keys are chosen by the current language, so the two languages can bind
        /// different data fields.
        /// </summary>
        private void PrepareGridFields()
        {
            RepDetailsConverter eduClassConvrter = new RepDetailsConverter();

            foreach (var item in _RepDictionary.DicHeader)
            {
               if (item["REPD_SET_COL_VISIABLE"].Nvl(0) == 1)
               {
                   if (_Lng == RENVAREXLaneguage.Arabic)
                   {
                       AddColumn(eduClassConvrter,
                                                   item["REPD_SET_COL_IN_DB_A"].Nvl(""),
                                                   item["REPD_SET_DISPLAY_NAME_A"].Nvl(""),
                                                   item["REPD_SET_COL_WIDTH"].Nvl(0d));
                   }
                   else
                   {
                       AddColumn(eduClassConvrter,
                                                   item["REPD_SET_COL_IN_DB_E"].Nvl(""),
                                                   item["REPD_SET_DISPLAY_NAME_E"].Nvl(""),
                                                   item["REPD_SET_COL_WIDTH"].Nvl(0d));
                   }

                }


            }
        }

        /// <summary>
        /// Builds a read-only one-way column whose binding passes the whole row dictionary to the
        /// converter, with the field name as converter parameter; the edit handlers also use that
        /// parameter to recognise the closing columns. The header width becomes MinWidth, so the
        /// column may grow wider. Example: field CSH_BOX_CLOSE_AMOUNT with width 80 gives a column
        /// at least 80 wide showing that row's CSH_BOX_CLOSE_AMOUNT.
        /// </summary>
        private void AddColumn(RepDetailsConverter eduClassConvrter, string fieldName, string header, double colWidth)
        {
            DataGridTextColumn tempColumn = new DataGridTextColumn();
            tempColumn.Binding = new Binding();
            tempColumn.Binding.Converter = eduClassConvrter;
            tempColumn.Binding.ConverterParameter = fieldName;
            tempColumn.IsReadOnly = true;
            tempColumn.Binding.Mode = BindingMode.OneWay;
            tempColumn.Header = header;
            tempColumn.MinWidth = colWidth.Nvl(0d);

            this.dg1.Columns.Add(tempColumn);
        }

        /// <summary>
        /// Runs when permissions arrive: reveals the layout hidden in the constructor, then applies
        /// language labels and stored screen settings, in that order.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            LayoutRoot.Opacity = 1;
            _LangPermSetting.FillLanuagesControls();

            _LangPermSetting.GetScreenSetting();
        }

        /// <summary>
        /// The save-settings button stays hidden until this is clicked and is hidden again by
        /// btnScreenSetting_Click after saving.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(cmbScreenSetting.SelectedIndex.Nvl(0));
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// All setup happens in the constructor; navigation adds nothing.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        
        /// <summary>
        /// Registers the two date pickers and the two fetch buttons with the shared TabInexOrder
        /// helper. dtpFromDate is registered a second time with the "#1" tag after the others, and
        /// TabOderedCount, set to 1 at the start, is lowered by one at the end.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd( dtpFromDate,"");
            tabOrder.ControlLstAdd( dtpToDate,"");
            tabOrder.ControlLstAdd( btnGetDgLast,"");
            tabOrder.ControlLstAdd( btnGetDg,"");

            tabOrder.ControlLstAdd(dtpFromDate, "#1");

            tabOrder.TabOderedCount -= 1;
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(ckbToExcel, HITMessages.ToolTipCkbToExcel);
            ToolTipService.SetToolTip(ckbNotClose, HITMessages.ckbNotClose);
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            Print("ALL");
        }


        /// <summary>
        /// Builds the report page URL and submits it through a temporary POST form that targets
        /// _blank, so the report opens in a new window while this page stays loaded. Type "ALL"
        /// sends every row's box id and "ROW" only the selected row's id.
        /// </summary>
        private void Print(string type)
        {
            string strDbList = "";

            // The current tick count as the r parameter makes every request URL different.
            string sURL = Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&";

            StringBuilder sbRepParam = new StringBuilder();

            StringBuilder Url = new StringBuilder(sURL);

            HtmlElement _form;

            if (_Type.ToUpper() == "POS")
            {
                #region Pos

                if (type.Nvl("").ToUpper() == "ALL")
                {
                    // Box ids are joined with commas and rows without a CSH_BOX_ID key are
                    // skipped; ids 5, 7 and 9 give "5,7,9". With no rows the Id parameter is sent
                    // empty.
                    foreach (var item in _RepDictionary.DicData)
                    {
                        if (item.ContainsKey("CSH_BOX_ID"))
                        {
                            if (strDbList.Length == 0)
                            {
                                strDbList += string.Format("{0}", item["CSH_BOX_ID"].Nvl(""));
                            }
                            else
                            {
                                strDbList += string.Format(",{0}", item["CSH_BOX_ID"].Nvl(""));
                            }
                        }
                    }
                }
                else if (type.Nvl("").ToUpper() == "ROW")
                {
                    // Depends on dg1.SelectedIndex pointing into DicData; dg1btnPrintDGRow_Click
                    // selects the clicked row before calling here.
                    strDbList += string.Format("{0}", _RepDictionary.DicData[dg1.SelectedIndex]["CSH_BOX_ID"].Nvl(""));
                }

                // The RepScreen and StorId parameters are added only for the POS type.
                Url.AppendFormat("{0}={1}&", "RepScreen", "pgRepCashierReport");
                Url.AppendFormat("{0}={1}&", "StorId", cmbStorId.SelectedValue.Nvl(0));
                #endregion
            }

            // Each parameter ends with "&", and the Remove below drops the last one, so
            // "...&Id=5,7&" becomes "...&Id=5,7".
            Url.AppendFormat("{0}={1}&", "IsToExcel", ckbToExcel.IsChecked.NvlBoolToInt(0));
            Url.AppendFormat("{0}={1}&", "FromDate", dtpFromDate.Text.Date_To_Char());
            Url.AppendFormat("{0}={1}&", "ToDate", dtpToDate.Text.Date_To_Char());
            Url.AppendFormat("{0}={1}&", "Id", strDbList);
            Url.Remove(Url.Length - 1, 1);

            ScriptObject webResult;
            var doc = HtmlPage.Document;
            var body = doc.Body;
            _form = (HtmlElement)doc.CreateElement("form");

            _form.SetAttribute("action", Url.ToString());
            _form.SetAttribute("method", "POST");
            _form.SetAttribute("target", "_blank");
            // The form has to be in the document before submit is invoked; it is removed right
            // afterwards, so each print leaves no element behind.
            body.AppendChild(_form);
            Url.Clear();

            webResult = (ScriptObject)_form.Invoke("submit");
            _form.Parent.RemoveChild(_form);
        }

        /// <summary>
        /// Both dates are required for this fetch; the LAST_ON fetch does not check them.
        /// </summary>
        private void btnGetDg_Click(object sender, RoutedEventArgs e)
        {
            if (dtpFromDate.Text.Nvl("") == ""
                    || dtpToDate.Text.Nvl("") == ""
                    )
            {
                MessageBoxPopUp msg = new MessageBoxPopUp();
                msg.Show(HITMessages.Alert, HITMessages.EmptyFromToDate, Buttons.Ok);
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;


            svcInvClient client = HitWcfFactory.Create<svcInvClient>();
            client.BuildCashierReportPgCompleted += new EventHandler<BuildCashierReportPgCompletedEventArgs>(BuildCashierReportPg_Completed);
            // ALL_ON fetches by date range, store and the not-closed checkbox, with an empty id
            // list. Each click creates a new client and attaches the completion handler to it.
            client.BuildCashierReportPgAsync("ALL_ON", 
                                        dtpFromDate.Text.Date_To_Char(),
                                        dtpToDate.Text.Date_To_Char(),
                                        cmbStorId.SelectedValue.Nvl(0),
                                        ckbNotClose.IsChecked.Nvl(0),
                                        "");
        }

        /// <summary>
        /// Clears both date pickers first, so the LAST_ON request is built from the cleared date
        /// values, with the not-closed flag fixed at 0 and no id list.
        /// </summary>
        private void btnGetDgLast_Click(object sender, RoutedEventArgs e)
        {
            dtpFromDate.Text = "";
            dtpToDate.Text = "";

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcInvClient client = HitWcfFactory.Create<svcInvClient>();
            client.BuildCashierReportPgCompleted += new EventHandler<BuildCashierReportPgCompletedEventArgs>(BuildCashierReportPg_Completed);
            client.BuildCashierReportPgAsync(   "LAST_ON", 
                                                dtpFromDate.Text.Date_To_Char(), 
                                                dtpToDate.Text.Date_To_Char(), 
                                                cmbStorId.SelectedValue.Nvl(0),
                                                0,
                                                "");
        }

        /// <summary>
        /// Selecting the clicked button's data context makes dg1.SelectedIndex point at that row;
        /// its CSH_BOX_ID and the report type open the detail page in a 700 by 400 floating window.
        /// </summary>
        private void dg1btnDetailDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            FloatingWindow1 floatingWindow1 = new FloatingWindow1();

            pgCashieReportD _pgCashieReportD = new pgCashieReportD(_RepDictionary.DicData[dg1.SelectedIndex]["CSH_BOX_ID"].Nvl(0), _Type);
 
            floatingWindow1.rootGrid.Children.Add(_pgCashieReportD);

            floatingWindow1.Height = 400;
            floatingWindow1.Width = 700;

            _pgCashieReportD.FloatingWindowHosted = floatingWindow1;
            _pgCashieReportD.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWindow1);
            floatingWindow1.Show();
        }

        /// <summary>
        /// Selects the row whose print button was clicked so Print("ROW") reads that row's box id.
        /// </summary>
        private void dg1btnPrintDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            Print("ROW"); 
        }

        /// <summary>
        /// Asks for confirmation, and only a Yes (DialogResult true) starts the delete; No and
        /// Cancel do nothing. The service method called depends on the report type.
        /// </summary>
        private void btnDeleteNotRelated_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp msg = new MessageBoxPopUp();
            msg.Closed += new EventHandler((sender1, e1) => 
                {
                    if (msg.DialogResult == true)
                    {
                        MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;

                        svcInvClient client = HitWcfFactory.Create<svcInvClient>();
                        if (_Type.ToUpper() == "POS")
                        {
                            client.DeleteNotRelatedCashCompleted += new EventHandler<DeleteNotRelatedCashCompletedEventArgs>(DeleteNotRelatedCash_Completed);
                            client.DeleteNotRelatedCashAsync();
                        }
                        else if (_Type.ToUpper() == "SALESMAN")
                        {
                            client.DeleteNotRelatedSalesmanCashCompleted += new EventHandler<DeleteNotRelatedSalesmanCashCompletedEventArgs>(DeleteNotRelatedSalesmanCash_Completed);
                            client.DeleteNotRelatedSalesmanCashAsync();
                        }
                    }
                }
            );
                msg.Show("Alert", HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Result 1 shows the deleted message and -1 the cannot-delete message; any other value
        /// only clears the busy indicator. An exception from the error check is swallowed after
        /// clearing the indicator, and the result tests still run.
        /// </summary>
        private void DeleteNotRelatedSalesmanCash_Completed(object sender, DeleteNotRelatedSalesmanCashCompletedEventArgs e)
        {
            int _NotDeleted = -1;
            try
            {
                string strMsg = Tools.IsErrorEntity(e.Result);

                if (strMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result == 1)
            {
                MessageBox.Show(HITMessages.Deleted);
            }

            MybusyIndicator.IsBusy = false;

            if (e.Result == _NotDeleted)
            {
                MessageBox.Show(HITMessages.CanNotDeleted);
            }
        }

        /// <summary>
        /// Handles the POS delete result with the same rules as the salesman handler above.
        /// </summary>
        private void DeleteNotRelatedCash_Completed(object sender, DeleteNotRelatedCashCompletedEventArgs e)
        {
            int _NotDeleted = -1;
            try
            {
                string strMsg = Tools.IsErrorEntity(e.Result);

                if (strMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result == 1)
            {
                MessageBox.Show(HITMessages.Deleted);
            }

            MybusyIndicator.IsBusy = false;

            if (e.Result == _NotDeleted)
            {
                MessageBox.Show(HITMessages.CanNotDeleted);
            }
        }

        /// <summary>
        /// The print button shows the Excel icon while export is checked and the print icon
        /// otherwise; checking or unchecking ckbNotClose also sets the print icon.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.Relative));
        }

        private void ckbNotClose_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
        }

        private void ckbNotClose_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
        }

        /// <summary>
        /// Runs Calculat only when dg1_TextInputStart flagged typing in one of the three closing
        /// columns, found by the column binding's converter parameter, and maps each field name to
        /// the case label Calculat expects. Resetting _StartInput afterwards means the next
        /// recalculation needs new typed input.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput == 1)
            {
                if (dg1.CurrentColumn.ClipboardContentBinding.ConverterParameter.Nvl("") == "CSH_BOX_CLOSE_AMOUNT")
                {
                    Calculat("CshBoxCloseAmount", dg1.SelectedIndex.Nvl(0));
                
                    _StartInput = 0;

                }
                else if (dg1.CurrentColumn.ClipboardContentBinding.ConverterParameter.Nvl("") == "CSH_BOX_CLOSE_VISA")
                {
                    Calculat("CshBoxCloseVisa", dg1.SelectedIndex.Nvl(0));
                 
                     _StartInput = 0;

                }
                else if (dg1.CurrentColumn.ClipboardContentBinding.ConverterParameter.Nvl("") == "CSH_BOX_CLOSE_MASTER")
                {
                    Calculat("CshBoxCloseMaster", dg1.SelectedIndex.Nvl(0));

                    _StartInput = 0;
                }

                
            }
        }

        /// <summary>
        /// Puts the grid into edit mode as soon as one of the three closing columns becomes
        /// current, so typing goes straight into the cell. Any exception, such as there being no
        /// current column, is ignored.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_RepDictionary.DicData != null && _RepDictionary.DicData.Count > 0)
                {
                    if (dg1.CurrentColumn.ClipboardContentBinding.ConverterParameter.Nvl("") == "CSH_BOX_CLOSE_AMOUNT")
                    {
                        dg1.BeginEdit();
                    }
                    else if (dg1.CurrentColumn.ClipboardContentBinding.ConverterParameter.Nvl("") == "CSH_BOX_CLOSE_VISA")
                    {
                        dg1.BeginEdit();
                    }
                    else if (dg1.CurrentColumn.ClipboardContentBinding.ConverterParameter.Nvl("") == "CSH_BOX_CLOSE_MASTER")
                    {
                        dg1.BeginEdit();
                    }
                }
            }
            catch
            {
            }
           
        }

        /// <summary>
        /// Flags that text was typed into a closing column so that dg1_CellEditEnded recalculates
        /// when the edit ends.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (_RepDictionary.DicData != null && _RepDictionary.DicData.Count > 0)
            {
                if (dg1.CurrentColumn.ClipboardContentBinding.ConverterParameter.Nvl("") == "CSH_BOX_CLOSE_AMOUNT")
                {
                    _StartInput = 1;
                }
                else if (dg1.CurrentColumn.ClipboardContentBinding.ConverterParameter.Nvl("") == "CSH_BOX_CLOSE_VISA")
                {
                    _StartInput = 1;
                }
                else if (dg1.CurrentColumn.ClipboardContentBinding.ConverterParameter.Nvl("") == "CSH_BOX_CLOSE_MASTER")
                {
                    _StartInput = 1;
                }
                
            }
        }

        /// <summary>
        /// Recomputes one row's differences after an edit. The case picks which single difference
        /// to update and which pending dictionary records the new closing value under the row's
        /// CSH_BOX_ID. A name matching no case skips the switch but still refreshes the total.
        /// </summary>
        private void Calculat(string columnName, int selectedIndex)
        {
            switch (columnName)
	        {
                case "CshBoxCloseAmount":
                    // Closing cash minus required amount, stored back as text formatted with
                    // CommonValues.DigitFormat; 1000 closed against 950 required stores 50.
                    _RepDictionary.DicData[selectedIndex]["DIFFERENCE_AMOUNT"]
                        = (_RepDictionary.DicData[selectedIndex]["CSH_BOX_CLOSE_AMOUNT"].Nvl(0d)
                         - _RepDictionary.DicData[selectedIndex]["REQUIRED_AMOUNT"].Nvl(0d)
                           ).Nvl(0d).ToString(CommonValues.DigitFormat);

                    // Editing the same box again overwrites its entry instead of calling Add,
                    // which would throw on a duplicate key.
                    if (_DicCloseAmount.ContainsKey(_RepDictionary.DicData[selectedIndex]["CSH_BOX_ID"].Nvl(0)))
                    {
                        _DicCloseAmount[_RepDictionary.DicData[selectedIndex]["CSH_BOX_ID"].Nvl(0)]
                            = _RepDictionary.DicData[selectedIndex]["CSH_BOX_CLOSE_AMOUNT"].Nvl(0d);
                    }
                    else
                    {
                        _DicCloseAmount.Add(_RepDictionary.DicData[selectedIndex]["CSH_BOX_ID"].Nvl(0), _RepDictionary.DicData[selectedIndex]["CSH_BOX_CLOSE_AMOUNT"].Nvl(0d));
                    }

                    break;

                case "CshBoxCloseVisa":
                    // Same pattern for Visa: closing Visa minus INV_VISA_AMOUNT, and the value is
                    // recorded in _DicCloseVisa.
                    _RepDictionary.DicData[selectedIndex]["DIFFERENCE_VISA"]
                        = (_RepDictionary.DicData[selectedIndex]["CSH_BOX_CLOSE_VISA"].Nvl(0d)
                        - _RepDictionary.DicData[selectedIndex]["INV_VISA_AMOUNT"].Nvl(0d)
                       ).Nvl(0d).ToString(CommonValues.DigitFormat);

                    if (_DicCloseVisa.ContainsKey(_RepDictionary.DicData[selectedIndex]["CSH_BOX_ID"].Nvl(0)))
                    {
                        _DicCloseVisa[_RepDictionary.DicData[selectedIndex]["CSH_BOX_ID"].Nvl(0)]
                            = _RepDictionary.DicData[selectedIndex]["CSH_BOX_CLOSE_VISA"].Nvl(0d);
                    }
                    else
                    {
                        _DicCloseVisa.Add(_RepDictionary.DicData[selectedIndex]["CSH_BOX_ID"].Nvl(0), _RepDictionary.DicData[selectedIndex]["CSH_BOX_CLOSE_VISA"].Nvl(0d));
                    }

                    break;

                case "CshBoxCloseMaster":
                    // Same pattern for Master: closing Master minus INV_MASTER_AMOUNT, and the
                    // value is recorded in _DicCloseMaster.
                    _RepDictionary.DicData[selectedIndex]["DIFFERENCE_MASTER"]
                        = (_RepDictionary.DicData[selectedIndex]["CSH_BOX_CLOSE_MASTER"].Nvl(0d)
                        - _RepDictionary.DicData[selectedIndex]["INV_MASTER_AMOUNT"].Nvl(0d)
                       ).Nvl(0d).ToString(CommonValues.DigitFormat);

                    if (_DicCloseMaster.ContainsKey(_RepDictionary.DicData[selectedIndex]["CSH_BOX_ID"].Nvl(0)))
                    {
                        _DicCloseMaster[_RepDictionary.DicData[selectedIndex]["CSH_BOX_ID"].Nvl(0)]
                            = _RepDictionary.DicData[selectedIndex]["CSH_BOX_CLOSE_MASTER"].Nvl(0d);
                    }
                    else
                    {
                        _DicCloseMaster.Add(_RepDictionary.DicData[selectedIndex]["CSH_BOX_ID"].Nvl(0), _RepDictionary.DicData[selectedIndex]["CSH_BOX_CLOSE_MASTER"].Nvl(0d));
                    }

                    break;
            }

            // All three closing values minus all three expected values; closings 1000, 200 and 100
            // against 950, 200 and 120 give 1300 minus 1270, so 30.
            _RepDictionary.DicData[selectedIndex]["DIFFERENCE_TOTAL_AMOUNT"]
                        = (_RepDictionary.DicData[selectedIndex]["CSH_BOX_CLOSE_AMOUNT"].Nvl(0d)
                         + _RepDictionary.DicData[selectedIndex]["CSH_BOX_CLOSE_VISA"].Nvl(0d)
                         + _RepDictionary.DicData[selectedIndex]["CSH_BOX_CLOSE_MASTER"].Nvl(0d)
                         - (_RepDictionary.DicData[selectedIndex]["REQUIRED_AMOUNT"].Nvl(0d)
                            + _RepDictionary.DicData[selectedIndex]["INV_VISA_AMOUNT"].Nvl(0d)
                            + _RepDictionary.DicData[selectedIndex]["INV_MASTER_AMOUNT"].Nvl(0d)
                           )
                           ).Nvl(0d).ToString(CommonValues.DigitFormat);
        
        }

        /// <summary>
        /// Called only after a successful save, so saved edits are not sent again.
        /// </summary>
        private void ClearDic()
        {
            _DicCloseAmount.Clear();
            _DicCloseVisa.Clear();
            _DicCloseMaster.Clear();
        }

        /// <summary>
        /// Builds one entity for each row with at least one pending edit, and any field without a
        /// pending value is sent as -1. For example, a box with only a new Visa value goes out with
        /// amount -1, Master -1 and the new Visa. _IsChanged makes the id get set once per row and
        /// is reset at the end of each row. Nothing is sent when no row has pending edits.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<UpdateInvPosCashBoxEntity> LstCashBoxs = new ObservableCollection<UpdateInvPosCashBoxEntity>();
            UpdateInvPosCashBoxEntity cashBox = new UpdateInvPosCashBoxEntity();

            int _IsChanged = 0;

            foreach (var item in _RepDictionary.DicData)
            {
                // A fresh entity for each row, so rows never share field values.
                cashBox = new UpdateInvPosCashBoxEntity();

                if (_DicCloseAmount.ContainsKey(item["CSH_BOX_ID"].Nvl(0)))
                {
                    if (_IsChanged == 0)
	                {
                        cashBox.Csh_Box_Id = item["CSH_BOX_ID"].Nvl(0);
                        _IsChanged = 1;
	                }
                    cashBox.Csh_Box_Close_Amount = _DicCloseAmount[item["CSH_BOX_ID"].Nvl(0)].Nvl(0d);
                }
                else
                {
                    cashBox.Csh_Box_Close_Amount = -1;
                }

                if (_DicCloseMaster.ContainsKey(item["CSH_BOX_ID"].Nvl(0)))
                {

                    if (_IsChanged == 0)
	                {
                        cashBox.Csh_Box_Id = item["CSH_BOX_ID"].Nvl(0);
		                _IsChanged = 1;
	                }
                    
                    cashBox.Csh_Box_Close_Master = _DicCloseMaster[item["CSH_BOX_ID"].Nvl(0)].Nvl(0d);
                }
                else
                {
                    cashBox.Csh_Box_Close_Master = -1;
                }

                if (_DicCloseVisa.ContainsKey(item["CSH_BOX_ID"].Nvl(0)))
                {

                    if (_IsChanged == 0)
	                {
                        cashBox.Csh_Box_Id = item["CSH_BOX_ID"].Nvl(0);
		                _IsChanged = 1;
	                }
                    
                    cashBox.Csh_Box_Close_Visa = _DicCloseVisa[item["CSH_BOX_ID"].Nvl(0)].Nvl(0d);
                }
                else
                {
                    cashBox.Csh_Box_Close_Visa = -1;
                }

                if (_IsChanged==1)
                {
                    LstCashBoxs.Add(cashBox);
                
                }

                _IsChanged = 0;
            }

            if (LstCashBoxs.Count > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                svcInvClient client = HitWcfFactory.Create<svcInvClient>();
                client.UpdateInvPosCashBoxCompleted += new EventHandler<UpdateInvPosCashBoxCompletedEventArgs>(UpdateInvPosCashBox_Completed);
                client.UpdateInvPosCashBoxAsync(LstCashBoxs);
            }
        }

        /// <summary>
        /// Validates only after the text changed. A from date outside the configured edit window,
        /// where each bound counts only when greater than 0, is replaced by CommonValues.FromDate,
        /// with a message when ShowMessageDateOutOfPeriodInReports is 1.
        /// </summary>
        private void dtpFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;

                if ((CommonValues.FromDateEditAll.Nvl(0) > 0
                    && dtpFromDate.Text.Date_To_Char().Nvl(0) < CommonValues.FromDateEditAll.Nvl(0)
                    )
                    ||
                    (CommonValues.ToDateEditAll.Nvl(0) > 0
                    && dtpFromDate.Text.Date_To_Char().Nvl(0) > CommonValues.ToDateEditAll.Nvl(0)
                    )
                    )
                {
                    if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"]==1)
                    {
                        MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                    }


                    dtpFromDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
                }

                // Runs after any reset above, so a to date earlier than the final from date is
                // pulled up to match it.
                if (dtpFromDate.Text.Date_To_Char().Nvl(0) > dtpToDate.Text.Date_To_Char().Nvl(0))
                {
                    dtpToDate.Text = dtpFromDate.Text;
                }
            }
        }

        /// <summary>
        /// Result 1 confirms the save and clears the pending dictionaries; -1 reports a save error
        /// and keeps them, so a later save resends the same edits.
        /// </summary>
        private void UpdateInvPosCashBox_Completed(object sender, UpdateInvPosCashBoxCompletedEventArgs e)
        {
            int _NotDeleted = -1;
            try
            {
                string strMsg = Tools.IsErrorEntity(e.Result);

                if (strMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if ((decimal)e.Result == 1)
            {
                MessageBox.Show(HITMessages.SaveDone);
                ClearDic();
            }

            MybusyIndicator.IsBusy = false;

            if (e.Result == _NotDeleted)
            {
                MessageBox.Show(HITMessages.SaveError);
            }
        }

        /// <summary>
        /// Needs loaded rows. Copies every row's closing, difference, required and expected card
        /// values into entities, defaulting missing values to 0 through Nvl, and opens
        /// pgEditCloseAmount with them. The busy indicator set here is cleared by the reload that
        /// pgEditCloseAmount_SubmitClicked starts.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (_RepDictionary.DicData == null ||
                    _RepDictionary.DicData.Count == 0)
            {
                return;
            }

            ObservableCollection<UpdateInvPosCashBoxEntity> LstCashBoxs = new ObservableCollection<UpdateInvPosCashBoxEntity>();
            UpdateInvPosCashBoxEntity cashBox = new UpdateInvPosCashBoxEntity();


            foreach (var item in _RepDictionary.DicData)
            {
                cashBox = new UpdateInvPosCashBoxEntity();

                cashBox.Csh_Box_Id = item["CSH_BOX_ID"].Nvl(0);

                cashBox.Csh_Box_Close_Amount = item["CSH_BOX_CLOSE_AMOUNT"].Nvl(0d);
                cashBox.Csh_Box_Close_Master = item["CSH_BOX_CLOSE_MASTER"].Nvl(0d);
                cashBox.Csh_Box_Close_Visa = item["CSH_BOX_CLOSE_VISA"].Nvl(0d);

                cashBox.Difference_Amount = item["DIFFERENCE_AMOUNT"].Nvl(0d);
                cashBox.Difference_Visa = item["DIFFERENCE_VISA"].Nvl(0d);
                cashBox.Difference_Master = item["DIFFERENCE_MASTER"].Nvl(0d);
                cashBox.Difference_Total_Amount = item["DIFFERENCE_TOTAL_AMOUNT"].Nvl(0d);

                cashBox.Required_Amount = item["REQUIRED_AMOUNT"].Nvl(0d);
                cashBox.Inv_Visa_Amount = item["INV_VISA_AMOUNT"].Nvl(0d);
                cashBox.Inv_Master_Amount = item["INV_MASTER_AMOUNT"].Nvl(0d);

                LstCashBoxs.Add(cashBox);
                
            }

            FloatingWindow1 floatingWindow1 = new FloatingWindow1();

            pgEditCloseAmount _pgEditCloseAmount = new pgEditCloseAmount(LstCashBoxs);
            
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The edit page's Closed event starts the reload, and the floating window's Closed
            // event is passed on to the page's Event_Closed handler.
            _pgEditCloseAmount.Closed += new EventHandler(pgEditCloseAmount_SubmitClicked);
            floatingWindow1.Closed += new EventHandler(_pgEditCloseAmount.Event_Closed);

            floatingWindow1.rootGrid.Children.Add(_pgEditCloseAmount);
            floatingWindow1.Width = 750;
            floatingWindow1.Height = 550;

            _pgEditCloseAmount.FloatingWindowHosted = floatingWindow1;
            _pgEditCloseAmount.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWindow1);
            floatingWindow1.Show();
        }

        /// <summary>
        /// Reloads with LAST_ON restricted to the ids of the rows now shown, joined as "5,7,9", so
        /// the grid picks up the values saved by the edit page. Unlike Print, it reads CSH_BOX_ID
        /// from every row without checking for the key.
        /// </summary>
        private void pgEditCloseAmount_SubmitClicked(object sender, EventArgs e)
        {
            #region Get Cashier Report

            string strDbList = "";

            foreach (var item in _RepDictionary.DicData)
            {
                if (strDbList.Length == 0)
                {
                    strDbList += string.Format("{0}", item["CSH_BOX_ID"].Nvl(""));
                }
                else
                {
                    strDbList += string.Format(",{0}", item["CSH_BOX_ID"].Nvl(""));
                }
            }

            svcInvClient client = HitWcfFactory.Create<svcInvClient>();
            client.BuildCashierReportPgCompleted += new EventHandler<BuildCashierReportPgCompletedEventArgs>(BuildCashierReportPg_Completed);
            client.BuildCashierReportPgAsync("LAST_ON",
                                        dtpFromDate.Text.Date_To_Char(),
                                        dtpToDate.Text.Date_To_Char(),
                                        cmbStorId.SelectedValue.Nvl(0),
                                        0,
                                        strDbList);

            #endregion
        }

        /// <summary>
        /// Unlike the from date, this check runs on every focus loss, with no changed-text flag. An
        /// out-of-window to date is reset to CommonValues.ToDate, and it is not compared with the
        /// from date.
        /// </summary>
        private void dtpToDate_LostFocus(object sender, RoutedEventArgs e)
        {

            if ((CommonValues.FromDateEditAll.Nvl(0) > 0
                    && dtpToDate.Text.Date_To_Char().Nvl(0) < CommonValues.FromDateEditAll.Nvl(0)
                    )
                    ||
                    (CommonValues.ToDateEditAll.Nvl(0) > 0
                        && dtpToDate.Text.Date_To_Char().Nvl(0) > CommonValues.ToDateEditAll.Nvl(0)
                    )
                )
            {

                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                }
                dtpToDate.Text = Tools.Char_To_Date(CommonValues.ToDate);

            }
        }

        /// <summary>
        /// Converter for the dynamic columns: each grid row is a Dictionary&lt;string,string&gt;
        /// and the converter parameter is the key to show. A missing key or a row of another type
        /// throws, and the exception is rethrown. ConvertBack is unsupported, which fits the
        /// one-way bindings AddColumn creates.
        /// </summary>
        public class RepDetailsConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                try
                {
                    Dictionary<string, string> myValue = value as Dictionary<string, string>;
                    string myParameter = parameter as String;
                    return myValue[myParameter].Nvl("");
                }
                catch (Exception)
                {

                    throw;
                }
            }
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }
    }
}
