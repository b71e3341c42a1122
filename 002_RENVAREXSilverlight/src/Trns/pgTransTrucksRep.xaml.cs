/*
 * Collects the filters for a truck transport report and opens that report in a new browser window.
 * The constructor starts an asynchronous combo load, and FillComboes_Completed fills three combo
 * boxes, each headed by an entry with Id -1 that means no filter. Truck and account numbers are
 * resolved through search popups, whose closed handlers store the chosen Ids in fields.
 * btnAddRow_Click moves the stored truck into the grid collection. btnPrint_Click reads the grid,
 * combos, dates and account, builds a query string and posts a temporary HTML form to
 * ReportPage.aspx.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.Silverlight.Controls;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.TRNS;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Browser;
using RENVAREX.Silverlight.TrnsTransService;
using System.Collections.ObjectModel;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransTrucksRep : Page
    {
        /// <summary>
        /// Public host for the search popups; it must be assigned before SearchTrck or SearchAcc
        /// runs, because both add their window to it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// These lists stay null until FillComboes_Completed runs; from then on, each list starts
        /// with its Id -1 entry.
        /// </summary>
        private List<ListOfCombo> _lstTrnsExpType = null;
        private List<ListOfCombo> _lstBonType = null;
        private List<ListOfCombo> _lstRepType = null;

        /// <summary>
        /// Trucks the user has added; dg1 is bound to this same instance, and btnPrint_Click builds
        /// the TrnsTrckIds parameter from it.
        /// </summary>
        private ObservableCollection<TransTrucks> _ObsTransTrucks;
        /// <summary>
        /// Icons for the print button's image; ckbToExcel_Checked and ckbToExcel_Unchecked swap
        /// between them.
        /// </summary>
        private BitmapImage _imgPrint;
        private BitmapImage _imgExcel;

        /// <summary>
        /// Set by the truck search popup and consumed by btnAddRow_Click; 0 means no truck is
        /// selected.
        /// </summary>
        private decimal? _TrnsTrckId;
        private decimal? _ComIdTrnsExpType;
        /// <summary>
        /// Set by the account search popup; btnPrint_Click sends AccId only when this is nonzero.
        /// </summary>
        private decimal? _AccId;

        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// One flag shared by the three text boxes given to TextChangeFlag in the constructor; each
        /// LostFocus handler runs its search only while it is true, then resets it to false.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// -1 means no grid row is targeted; the delete handler sets it only briefly.
        /// </summary>
        private int _RowIndex = -1;
        #region PageLoadData
        public pgTransTrucksRep()
        {
            // The language is read once here; later code uses it to pick the NameA or NameE
            // display column and the account name column.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // The TextChangeFlag objects are kept for their effect on _TextChangedFlag and are not
            // stored in fields.
            new TextChangeFlag(sp1txtTrnsTrckNum, _TextChangedFlag);
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);

            ObservableCollection<string> _ParmFillCombo = new ObservableCollection<string>();
            _ObsTransTrucks = new ObservableCollection<Entities.TRNS.TransTrucks>();

            // These are resource URIs into the RENVAREX.Silverlight assembly's Images folder.
            _imgPrint = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            _imgExcel = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));

            // Keys sent to FillComboes; the handler splits the reply by EntityName into the
            // expense type and bon type lists.
            _ParmFillCombo.Add("TRNS_EXP_TYPE");
            _ParmFillCombo.Add("BON_TYPE");

            // The indicator stays busy until FillComboes_Completed, which clears it on the error
            // path and on the success path.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The call returns at once, so the combos stay empty until the completed handler runs;
            // tooltips, validation and tab order are set up in the meantime.
            svcTransClient ws = RenvarexWcfFactory.Create<svcTransClient>();
            ws.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            ws.FillComboesAsync(_ParmFillCombo);
          
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // Only the first reply item is checked; any result other than "CONTINUE" is shown
                // as a message and the combos are not filled. If reading e.Result throws, the
                // service error message is preferred over the local exception.
                string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result); return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message); return;
            }

            // From here on, each "All" item takes the entity name its list is filtered by, so an
            // empty list still gets one.
            ObservableCollection<ListOfCombo> _lst = e.Result;

            {
                // The lists are recreated, so a repeated completion replaces the earlier items.
                _lstTrnsExpType = new List<ListOfCombo>();
                _lstBonType = new List<ListOfCombo>();
                _lstRepType = new List<ListOfCombo>();

                // For example, a reply with three lstTrnsExpType items and two lstBonType items
                // gives combos of four and three entries, each with the Id -1 entry at index 0.
                _lstTrnsExpType.AddRange(_lst.Where(p => p.EntityName == "lstTrnsExpType").ToList());
                ListOfCombo itemAll = new ListOfCombo();
                itemAll.EntityName = "lstTrnsExpType";
                itemAll.Num = 0;
                // Id -1 is the value btnPrint_Click checks to leave out the expense type and bon
                // type filters.
                itemAll.Id = -1;
                itemAll.NameA = "الكل";
                itemAll.NameE = "All";
                _lstTrnsExpType.Insert(0, itemAll);
                this.cmbComIdTrnsExpType.ItemsSource = _lstTrnsExpType;
                this.cmbComIdTrnsExpType.SelectedValuePath = "Id";

                _lstBonType.AddRange(_lst.Where(p => p.EntityName == "lstBonType").ToList());
                itemAll = new ListOfCombo();
                itemAll.EntityName = "lstBonType";
                itemAll.Num = 0;
                itemAll.Id = -1;
                itemAll.NameA = "الكل";
                itemAll.NameE = "All";
                _lstBonType.Insert(0, itemAll);
                this.cmbTrnsBonTypeId.ItemsSource = _lstBonType;
                this.cmbTrnsBonTypeId.SelectedValuePath = "Id";
             
                // The report type list is built locally with fixed Ids -1, 1, 2 and 3. Unlike the
                // other combos, its Id is always sent, so choosing the third entry sends
                // RepType=2, and the first entry sends -1.
                ListOfCombo _ItemList;
                _ItemList = new ListOfCombo();
                _ItemList.Num = 0;
                _ItemList.Id = -1;
                _ItemList.NameA = "الكل";
                _ItemList.NameE = "All";
                _lstRepType.Add(_ItemList);
              
                _ItemList = new ListOfCombo();
                _ItemList.Num = 1;
                _ItemList.Id = 1;
                _ItemList.NameA = "ايرادات";
                _ItemList.NameE = "Imcome";
                _lstRepType.Add(_ItemList);
                _ItemList = new ListOfCombo();
                _ItemList.Num = 2;
                _ItemList.Id = 2;
                _ItemList.NameA = "مصاريف";
                _ItemList.NameE = "Expenses";
                _lstRepType.Add(_ItemList);
                _ItemList = new ListOfCombo();
                _ItemList.Num = 3;
                _ItemList.Id = 3;
                _ItemList.NameA = "مصروفات عامة";
                _ItemList.NameE = "General Expenses";
                _lstRepType.Add(_ItemList);

                cmbRepType.ItemsSource = _lstRepType;
                cmbRepType.SelectedValuePath = "Id";

                // For any other language value, DisplayMemberPath is left unset on all three
                // combos.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    cmbComIdTrnsExpType.DisplayMemberPath = "NameA";
                    cmbTrnsBonTypeId.DisplayMemberPath = "NameA";
                    cmbRepType.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    cmbComIdTrnsExpType.DisplayMemberPath = "NameE";
                    cmbTrnsBonTypeId.DisplayMemberPath = "NameE";
                    cmbRepType.DisplayMemberPath = "NameE";
                }

                // Selecting index 0 puts each combo on its Id -1 entry. SelectedItem is therefore
                // non-null when btnPrint_Click casts it, provided the load has finished.
                this.cmbComIdTrnsExpType.SelectedIndex = 0;
                this.cmbTrnsBonTypeId.SelectedIndex = 0;
                cmbRepType.SelectedIndex = 0;                
               
                MybusyIndicator.IsBusy = false;
                // Focus goes to the truck number box once the page can be used.
                sp1txtTrnsTrckNum.Focus();
            }
        }      
     
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(ckbToExcel, RENVAREXMessages.ToolTipCkbToExcel);
         }
        #endregion

        #region Validation
        private void MyValidation()
        {
            CustomValidation _CusVal = new CustomValidation();
            // Restricts the truck number box to numeric input; btnAddRow_Click raises these errors
            // before it adds a row.
            sp1txtTrnsTrckNum.SetValidation(_CusVal, ValidationType.Numeric);
         }
        #endregion

        #region Events

        #region TrckIds
        private void sp1txtTrnsTrckNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving the box without editing it opens no popup.
            if (_TextChangedFlag.Value)
            {
                SearchTrck();
                _TextChangedFlag.Value = false;
            }
        }

        private void SearchTrck()
        {
            List<SearchColumnInfo> SearchList = new List<SearchColumnInfo>();
            // Columns with width 0 are hidden in the popup, but frmSearchOneColumn_ClosedTrck
            // still reads TRNS_TRCK_ID and COM_ID_TRNS_EXP_TYPE from ReValueDic.
            SearchList.Add(new SearchColumnInfo { ColNameA = "TRNS_TRCK_ID", ColWidth = 0 });
            SearchList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            SearchList.Add(new SearchColumnInfo { ColNameA = "COM_ID_TRNS_EXP_TYPE", ColWidth = 0 });
            SearchList.Add(new SearchColumnInfo { ColNameA = "TRNS_TRCK_NUM", ColHeaderA = "رقم الشاحنة", ColHeaderE = "Truck no.", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            SearchList.Add(new SearchColumnInfo { ColNameA = "TRNS_TRCK_DRIVER", ColHeaderA = "السائق", ColHeaderE = "Driver", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            SearchList.Add(new SearchColumnInfo { ColNameA = "TRNS_TRCK_DRIVER_PHONE", ColHeaderA = "تلفون", ColHeaderE = "Phone", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

            Controls.FloatingWindow1 FlotWin = new Controls.FloatingWindow1();
            SearchLargeData SearchLayoutRoot0 = null;
            // The third argument names the key column, which is also one of the values read back
            // when the popup closes.
            SearchLayoutRoot0 = new SearchLargeData("TRANS", "TRUCKS", "TRNS_TRCK_ID", SearchList );
            // The typed text is passed in as the starting search value.
            SearchLayoutRoot0.SearchValue = sp1txtTrnsTrckNum.Text;
            SearchLayoutRoot0.FocusedControlAfterClosed = btnPrint;
            SearchLayoutRoot0.FloatingWindowHosted = FlotWin;
            FlotWin.rootGrid.Children.Add(SearchLayoutRoot0);
            FlotWin.Width = 400; FlotWin.Height = 400;
            FloatingWinHst.Add(FlotWin);
            string FrmTitle = RENVAREXMessages.pgTransTrucks;
            FlotWin.Title = FrmTitle;

            // The handler is attached before the show call, so a close raised during that call
            // still reaches it.
            SearchLayoutRoot0.Closed += new EventHandler(frmSearchOneColumn_ClosedTrck);
            SearchLayoutRoot0.ShowAndCloseIfOneRowFound();
        }

        private void frmSearchOneColumn_ClosedTrck(object sender, EventArgs e)
        {
            SearchBasic vform0 = sender as SearchBasic;
            // A confirmed choice stores the truck's Ids and number. Any other result clears them,
            // so btnAddRow_Click then adds a row with Id 0 and an empty number. The grid itself is
            // not changed here.
            if (vform0.DialogResult == true)
            {
                // Nvl(0m) turns a missing value into 0.
                _TrnsTrckId = vform0.ReValueDic["TRNS_TRCK_ID"].Nvl(0m);
                _ComIdTrnsExpType = vform0.ReValueDic["COM_ID_TRNS_EXP_TYPE"].Nvl(0m);
                sp1txtTrnsTrckNum.Text = vform0.ReValueDic["TRNS_TRCK_NUM"].Nvl("");
            }
            else
            {
                _TrnsTrckId = 0;
                _ComIdTrnsExpType = 0;
                sp1txtTrnsTrckNum.Text = "";
            }
        }
        #endregion

        #region AccIds
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // A validation error on the account number blocks the search until the input is fixed.
            txtAccNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            if (_TextChangedFlag.Value)
            {
                // Passing false makes SearchAcc prefill the popup with the typed text; the search
                // buttons pass true and open it with no starting value.
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }

        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> SearchList = new List<SearchColumnInfo>();
            SearchList.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            SearchList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            // vType is compared case-insensitively. "Num" makes ACC_NUM the searchable, focused
            // column, and "Name" does the same for the name column. Any other value leaves only
            // the hidden ACC_ID and the RowNo columns.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                SearchList.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                // ColNameE gives the name column an English counterpart, matching the language
                // choice made in frmSearchOneColumn_Closed.
                SearchList.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                SearchList.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                SearchList.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            }

            Controls.FloatingWindow1 FlotWin = new Controls.FloatingWindow1();
            SearchLargeData SearchLayoutRoot0 = null;
            SearchLayoutRoot0 = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", SearchList);
            // Only the box matching vType supplies the starting search value.
            if (vIsEmpty == false)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                { SearchLayoutRoot0.SearchValue = txtAccNum.Text; }
                else if (vType.ToUpper() == "Name".ToUpper())
                { SearchLayoutRoot0.SearchValue = txtAccName.Text; }
            }
            // After the popup closes, focus moves to the print button.
            SearchLayoutRoot0.FocusedControlAfterClosed = btnPrint;
            SearchLayoutRoot0.FloatingWindowHosted = FlotWin;
            FlotWin.rootGrid.Children.Add(SearchLayoutRoot0);
            FlotWin.Width = 400; FlotWin.Height = 400;
            FloatingWinHst.Add(FlotWin);
            string FrmTitle = RENVAREXMessages.PgAccSearch;
            FlotWin.Title = FrmTitle;

            SearchLayoutRoot0.Closed += new EventHandler(frmSearchOneColumn_Closed);
            SearchLayoutRoot0.ShowAndCloseIfOneRowFound();
        }

        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic vform0 = sender as SearchBasic;
            if (vform0.DialogResult == true)
            {
                _AccId = vform0.ReValueDic["ACC_ID"].Nvl(0m);
                txtAccNum.Text = vform0.ReValueDic["ACC_NUM"].Nvl("");
                // The name is read from ACC_NAME_A or ACC_NAME_E according to the page language.
                // In English, the AccNameA parameter therefore carries the English name.
                txtAccName.Text = vform0.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");
            }
            else
            {
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }
        }
        #endregion

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Printing does nothing when the grid is empty and the all-trucks box is not checked.
            // With that box checked, TrnsTrckIds is sent empty.
            if (_ObsTransTrucks.Count() == 0 && ckbAllTruck.IsChecked == false)
            { return; }
           
            string CombineTrnsTrckId = "";
            List<decimal> _lstCombineTrnsTrckId;

            // With the expense type on -1, every grid truck is included; otherwise only trucks
            // whose stored expense type equals the selected Id are kept. For example, trucks 5
            // (type 2) and 7 (type 3) with type 2 selected give [5].
            if (((ListOfCombo)cmbComIdTrnsExpType.SelectedItem).Id.Nvl(0m) == -1)
            {
                _lstCombineTrnsTrckId = _ObsTransTrucks.Where(item => true).Select(item => item.Trns_Trck_Id.Nvl(0m)).ToList();
            }
            else
            {
                _lstCombineTrnsTrckId = _ObsTransTrucks.Where(item => item.Com_Id_Trns_Exp_Type == ((ListOfCombo)cmbComIdTrnsExpType.SelectedItem).Id.Nvl(0m))
                                                       .Select(item => item.Trns_Trck_Id.Nvl(0m)).ToList();
            }

            // The Ids are joined with a comma after each one, and the last comma is removed: [5,
            // 7] gives "5,7," and then "5,7". An empty list leaves the string empty.
            if (_lstCombineTrnsTrckId.Count > 0)
            {
                var _ij = _lstCombineTrnsTrckId.Select((value, i) => new { i, value });

                foreach (var item in _ij)
                {
                    CombineTrnsTrckId = CombineTrnsTrckId + item.value.Nvl(0m).ToString() + ",";
                }
                CombineTrnsTrckId = CombineTrnsTrckId.Remove(CombineTrnsTrckId.Length - 1);
            }

            // AppFolder comes from the Silverlight init parameters; the r value uses the current
            // ticks, so the URL differs on each print.
            StringBuilder reportUrl = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/" + "ReportPage.aspx" + "?r=" + DateTime.Now.Ticks + "&");
            reportUrl.AppendFormat("{0}={1}&", "RepScreen", "pgTransTrucksRep");
            // The Excel checkbox becomes 1 or 0, with 0 when its state is null.
            reportUrl.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            
            reportUrl.AppendFormat("{0}={1}&", "TrnsTrckIds", ToolsShare.Nvl( CombineTrnsTrckId, ""));                 
            // Any state other than rdbTotal checked sends Detailed.
            reportUrl.AppendFormat("{0}={1}&", "Type", (rdbTotal.IsChecked==true)?"Total":"Detailed");

            // Date_To_Char runs only on a non-empty date text; an empty picker sends an empty
            // value.
            reportUrl.AppendFormat("{0}={1}&", "FromDate", dtpDateFrom.Text != "" ? ToolsShare.Date_To_Char(dtpDateFrom.Text) : "");
            reportUrl.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.Text != "" ? ToolsShare.Date_To_Char(dtpDateTo.Text) : "");
            // When the entry is -1, both the Id and the name parameters are left out. Names are
            // URL-encoded because they can contain spaces or non-ASCII text.
            if (((ListOfCombo)cmbComIdTrnsExpType.SelectedItem).Id.Nvl(0m) != -1)
            {
                reportUrl.AppendFormat("{0}={1}&", "ComIdTrnsExpType", ((ListOfCombo)cmbComIdTrnsExpType.SelectedItem).Id.Nvl(0m));
                reportUrl.AppendFormat("{0}={1}&", "ComNameATrnsExpType", HttpUtility.UrlEncode(((ListOfCombo)cmbComIdTrnsExpType.SelectedItem).NameA.Nvl("")));
            }
            if (((ListOfCombo)cmbTrnsBonTypeId.SelectedItem).Id.Nvl(0m) != -1)
            {
                reportUrl.AppendFormat("{0}={1}&", "TrnsBonTypeId", ((ListOfCombo)cmbTrnsBonTypeId.SelectedItem).Id.Nvl(0m));
                reportUrl.AppendFormat("{0}={1}&", "TrnsBonTypeNameA", HttpUtility.UrlEncode(((ListOfCombo)cmbTrnsBonTypeId.SelectedItem).NameA.Nvl("")));
            }
            reportUrl.AppendFormat("{0}={1}&", "RepType", ((ListOfCombo)cmbRepType.SelectedItem).Id.Nvl(0m));

            // AccId is sent only for a nonzero Id, but AccNum and AccNameA are always sent, even
            // when empty.
            if (_AccId.Nvl(0m) != 0)
                reportUrl.AppendFormat("{0}={1}&", "AccId", _AccId.Nvl(0m));
            reportUrl.AppendFormat("{0}={1}&", "AccNum", HttpUtility.UrlEncode(txtAccNum.Text.Nvl("")));
            reportUrl.AppendFormat("{0}={1}&", "AccNameA", HttpUtility.UrlEncode(txtAccName.Text.Nvl("")));

            // Each parameter ends with '&', so the last one is removed here.
            reportUrl.Remove(reportUrl.Length - 1, 1);

            // All parameters travel in the action URL's query string; the form has no fields. POST
            // with target _blank opens the report in a new window, and the form is removed after
            // submit.
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", reportUrl.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            // Clearing is harmless here because the action attribute already holds the string made
            // by ToString.
            reportUrl.Clear();
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }
        #endregion Events

        #region AddRemRow
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Registers the input controls in keyboard order. sp1txtTrnsTrckNum appears three times,
        /// with the tags "", "#1" and "#2", and TabOderedCount is set to 1 before registration and
        /// decremented after it.
        /// </summary>
        private void TabOrder()
        {
            //تعريف ترتيب عناصر الدخال حسب فورم الكود
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtTrnsTrckNum, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtTrnsTrckNum, "#1");
            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(cmbComIdTrnsExpType, "");
            tabOrder.ControlLstAdd(cmbTrnsBonTypeId, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(btnAccNumSearch, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(btnAccNameSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(sp1txtTrnsTrckNum, "#2");

            tabOrder.TabOderedCount -= 1;
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Raising validation first keeps a non-numeric truck number out of the grid.
            sp1txtTrnsTrckNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            // Duplicates are found by truck number text. Adding a number already in the grid only
            // clears the input: with "12" listed, adding "12" again changes nothing.
            if (_ObsTransTrucks.Count(p => p.Trns_Trck_Num == sp1txtTrnsTrckNum.Text) > 0)
            {
                btnCancelRow_Click(null, null);
                return;
            }

            TransTrucks _TranTruck = new TransTrucks();
            // The Ids come from the last truck search; without a confirmed search they are 0.
            _TranTruck.Trns_Trck_Id = ToolsShare.Nvl(_TrnsTrckId, 0m);
            _TranTruck.Com_Id_Trns_Exp_Type = ToolsShare.Nvl(_ComIdTrnsExpType, 0m);
            _TranTruck.Trns_Trck_Num = ToolsShare.Nvl(sp1txtTrnsTrckNum.Text, "");
 
            _ObsTransTrucks.Add(_TranTruck);           
            // ItemsSource is set again to the same collection.
            dg1.ItemsSource = _ObsTransTrucks;
           
            btnCancelRow_Click(null, null);
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Clears validation errors and the pending truck input, so the next add needs a new
            // search.
            validationSummary.Errors.Clear();

            _TrnsTrckId = 0;
            _ComIdTrnsExpType = 0;
            sp1txtTrnsTrckNum.Text = "";
          
            _RowIndex = -1;
        }
        #endregion

        #region dg1EventsData
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row is removed only in the Closed callback, when the user answers Yes.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The row removed is the grid's selected index, or the clicked button's row
                    // when none is selected. The collection order matches
                    // the grid because the grid is bound directly to it.
                    _RowIndex = (dg1.SelectedIndex.ToString()).Nvl(0);
                    // Inside the lambda, sender is the outer handler's button, captured from the
                    // enclosing method. If its row is not in the collection, IndexOf gives -1 and
                    // nothing is removed.
                    if (_RowIndex < 0)
                        _RowIndex = _ObsTransTrucks.IndexOf(((FrameworkElement)sender).DataContext as TransTrucks);
                    if (_RowIndex >= 0)
                        _ObsTransTrucks.RemoveAt(_RowIndex);
                    _RowIndex = -1;
                    dg1.ItemsSource = _ObsTransTrucks;
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }
        #endregion

        #region CheckBox
        /// <summary>
        /// With rows present, the user confirms before the grid is cleared. On No, the rows stay
        /// and the truck box stays enabled while the checkbox remains checked. With an empty grid,
        /// the box is disabled at once.
        /// </summary>
        private void ckbAllTruck_Checked(object sender, RoutedEventArgs e)
        {
            if (_ObsTransTrucks != null && _ObsTransTrucks.Count > 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        _ObsTransTrucks.Clear();
                        dg1.ItemsSource = _ObsTransTrucks;
                        btnCancelRow_Click(null, null);
                        sp1txtTrnsTrckNum.IsEnabled = false;
                    }
                };
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteAllDSure, Buttons.YesNo);
            }
            else
            {
                btnCancelRow_Click(null, null);
                sp1txtTrnsTrckNum.IsEnabled = false;
            }
        }

        /// <summary>
        /// Unchecking only re-enables the truck box; trucks cleared earlier are not restored.
        /// </summary>
        private void ckbAllTruck_Unchecked(object sender, RoutedEventArgs e)
        {
            sp1txtTrnsTrckNum.IsEnabled = true;
        }

        /// <summary>
        /// Moving focus to the print button after a toggle lets the user print straight away; only
        /// the icon changes here, and the report mode is read from the checkbox at print time.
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
         
    }
}
