/*
 * Edits a list of discount rows, each pairing a main course with a census entry from a combo and a
 * fixed total. The constructor starts two async calls, one for language and permission settings
 * and one for combo lists. Rows are built in the sp1 entry panel, kept in _ObsBrthrDis_Crs bound
 * to dg1, and stored ids of deleted rows collect in _ObsDell. Course lookups open a
 * SearchLargeData window whose closing handler routes the pick by its mode string, either to the
 * entry panel or to the field naming the course to load. Saving sends rows and deletions together;
 * btnGet loads one course's rows, optionally saving first and chaining the load through
 * Save_Completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities.EDU;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.EduCoursesBrothersDiscountService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Edu;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduCoursesBrothersDiscount : Page
    {
        /// <summary>
        /// Read once in the constructor; it picks flow direction, the delete prompt text and which
        /// course name column a search copies back.
        /// </summary>
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key handed to LangPermSetting to load captions and permissions for this page.
        /// </summary>
        private string _ScreenPerm = "mnuEduCoursesBrothersDiscount";
        /// <summary>
        /// SearchCrs adds every search window to this host, and nothing here assigns it, so the
        /// code that creates the page must set it before any course search runs.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// All combo lists returned by FillComboes; entries of different lists are told apart by
        /// EntityName.
        /// </summary>
        private ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        /// <summary>
        /// Shared by both course-name boxes through TextChangeFlag; the LostFocus handlers search
        /// only when it is true and reset it first, so leaving an untouched box starts nothing.
        /// </summary>
        private RefBool _TextChangedFlag;
        private ObservableCollection<BrthrDis_Crs> _ObsBrthrDis_Crs;
        /// <summary>
        /// Brthr_Dis_Id values of deleted rows that already had a nonzero id; passed as the second
        /// argument of every SaveAsync and cleared after a plain save or before a load.
        /// </summary>
        private ObservableCollection<decimal> _ObsDell;
        /// <summary>
        /// Empty while a new row is entered; holds the edited row's grid index as text, and
        /// btnAddRow checks its length to choose between appending and replacing.
        /// </summary>
        private String _sp1RowIndex;
        /// <summary>
        /// Id of the row being edited, 0 for a new row; copied into the row on add and reset by
        /// ClearField.
        /// </summary>
        private decimal _BrthrDisId;
        /// <summary>
        /// Course picked by the last entry-panel search or loaded for edit; set to 0 when that
        /// search is cancelled.
        /// </summary>
        private decimal _CrsId;
        /// <summary>
        /// Price returned with the picked course; carried into the row but never shown.
        /// </summary>
        private double _CrsPrice;
        //متغير للبحث عن مادة عند التعديل
        private decimal _CrsIdGet;


        /// <summary>
        /// Rebuilt by TabOrder each time the layout loads.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Permissions and combo lists are requested asynchronously; the layout stays invisible
        /// until permissions arrive, and the busy indicator stays up until the combo reply is
        /// handled.
        /// </summary>
        public pgEduCoursesBrothersDiscount()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // Only Arabic and English set a direction; any other value keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // GetPerm_Completed sets this back to 1 once captions and permission settings are
            // applied.
            LayoutRoot.Opacity = 0;
            _ObsBrthrDis_Crs = new ObservableCollection<BrthrDis_Crs>();
            _ObsDell = new ObservableCollection<decimal>();
            _TextChangedFlag = new RefBool(false);
            new TextChangeFlag(sp1txtCrsNameA, _TextChangedFlag);
            
            new TextChangeFlag(txtCrsNameA, _TextChangedFlag);
            _sp1RowIndex = "";
            _CrsId = 0;
            _BrthrDisId = 0;
            _CrsPrice = 0;
            _CrsIdGet = 0;

            // The percent entry is hidden; rows always get Brthr_Dis_Percent 0 and only the total
            // is entered.
            sp1spBrthrDisPercent.Visibility = System.Windows.Visibility.Collapsed;
            MyValidation();
            MyToolTips();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Percent column hidden to match the collapsed entry field.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBrthrDisPercent")].Visibility = System.Windows.Visibility.Collapsed;

            // Totals use the shared DigitFormat, the same format the edit handler uses when
            // copying a total back into its text box.
            dg1txtBrthrDisTotal = Tools.GetColFromColName(dg1, "dg1txtBrthrDisTotal") as DataGridTextColumn;
            dg1txtBrthrDisTotal.Binding.StringFormat = CommonValues.DigitFormat;
            
            svcEduCoursesBrothersDiscountClient FillComboesClient = HitWcfFactory.Create<svcEduCoursesBrothersDiscountClient>();
            FillComboesClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            FillComboesClient.FillComboesAsync();
        }

        /// <summary>
        /// Checks the first returned item with IsErrorEntity and shows any result other than
        /// "CONTINUE" as a message; an exception while checking only hides the busy indicator,
        /// leaving the combo unfilled.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                string errMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (errMsg != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(errMsg); return; }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            _LstCombo = e.Result;
            List<ListOfCombo> lst;

            lst = _LstCombo.Where(p => p.EntityName == "lstComIdBrthrCensus").ToList();
            // Without census entries no row can be built, so the method stops with a message
            // before binding.
            if (lst.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }
            sp1CmbComIdBrthrCensus.ItemsSource = lst;
            sp1CmbComIdBrthrCensus.SelectedValuePath = "Id";
            sp1CmbComIdBrthrCensus.DisplayMemberPath = "NameA";
            // Preselects the first census so SelectedValue and SelectedItem are set when a row is
            // added; ClearField resets to the same index.
            sp1CmbComIdBrthrCensus.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Tab order needs the controls laid out, so it is built here; focus then goes to the
        /// course name box.
        /// </summary>
        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();

            sp1txtCrsNameA.SelectAll();
            sp1txtCrsNameA.Focus();
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.AddRow);
        }

        /// <summary>
        /// Both fields must be non-empty on save; btnAddRow raises these checks and stops when
        /// validationSummary shows any error.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation cv = new CustomValidation();
            sp1txtCrsNameA.SetValidation(cv, ValidationType.NotNullOnSave);
            sp1txtBrthrDisTotal.SetValidation(cv, ValidationType.NotNullOnSave);
        }

        /// <summary>
        /// Fills captions, applies the screen settings, then reveals the layout hidden by the
        /// constructor.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Sequence is course name, census, total, add button, then the course box again with "#1";
        /// sp1 then takes whatever ScrollWidth holds after the controls are added.
        /// </summary>
        private void TabOrder()
        {
            //يمر على كل الادوات ويرتبها حسب الترتيب الايجابي ثم يضع الترتيب السلبي
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            //يبدا من واحد لاجل السنكرونيج
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtCrsNameA, "");
            tabOrder.ControlLstAdd(sp1CmbComIdBrthrCensus, "");
            tabOrder.ControlLstAdd(sp1txtBrthrDisTotal, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtCrsNameA, "#1");

            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;//لحذف السهم الفارغ في الخانة الاولى
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        private void sp1txtBrthrDisPercent_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// type is the mode: "TXT" and "BTN" fill the entry panel, "GET_T" and "GET_B" fill the
        /// load field. Only courses with CRS_MAIN_FLAG=1 are listed. The pick arrives in
        /// frmSearchOneColumn_Closed, which tells modes apart by sch.UserState compared with these
        /// same strings.
        /// </summary>
        private void SearchCrs(string type)
        {
            List<SearchColumnInfo> SearchColumnsInfoRow;
            // Width 0 hides CRS_ID and CRS_PRICE in the grid, yet the closed handler reads both
            // from ReValueDic.
            SearchColumnsInfoRow = new List<SearchColumnInfo>()
            {
                new SearchColumnInfo(){ColNameA="CRS_ID", ColWidth=0},
                new SearchColumnInfo(){ColNameA="RowNo", ColWidth=20},
                new SearchColumnInfo(){ColNameA="CRS_NUM", ColHeaderA = "الرقم",ColHeaderE = "Number", ColWidth=100},
                new SearchColumnInfo(){ColNameA="CRS_NAME_A", ColNameE="CRS_NAME_E",ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth=200},
                new SearchColumnInfo(){ColNameA="CRS_PRICE",ColHeaderA = "السعر", ColHeaderE = "Price", ColWidth=0}
            };

            FloatingWindow1 window1 = new FloatingWindow1();

            SearchLargeData sch = null;
            String Where = " CRS_MAIN_FLAG=1 ";
            sch = new SearchLargeData("EDU_COURSES", "ALL", "CRS_NAME_A@الاسم", "CRS_NAME_E@Name", SearchMode.Text, "CRS_ID", SearchColumnsInfoRow, Where);

            // Only the text modes seed the search with the typed text; "BTN" and "GET_B" set no
            // search value here. For "TXT", focus returns to the entry box when the window closes.
            if (type.ToUpper() == "GET_T".ToUpper()) { sch.SearchValue = txtCrsNameA.Text.Trim(); }
            if (type.ToUpper() == "TXT".ToUpper()) { sch.SearchValue = sp1txtCrsNameA.Text.Trim(); sch.FocusedControlAfterClosed = sp1txtCrsNameA; }

            sch.FloatingWindowHosted = window1;
            window1.rootGrid.Children.Add(sch);
            window1.Width = 400;
            window1.Height = 400;
            FloatingWinHst.Add(window1);
            window1.Title = "Window ";
            sch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            sch.ShowAndCloseIfOneRowFound(type);
        }

        /// <summary>
        /// Entry modes set _CrsId, _CrsPrice and the entry name; load modes set _CrsIdGet and
        /// txtCrsNameA. A cancelled search clears the name and id of its side but leaves _CrsPrice.
        /// The busy indicator raised by the caller is cleared for every mode.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic sch = sender as SearchBasic;

            if (ToolsShare.Nvl(sch.UserState, "").ToUpper() == "TXT" || ToolsShare.Nvl(sch.UserState, "").ToUpper() == "BTN")
            {
                if (sch.DialogResult == true)
                {
                    _CrsId = ToolsShare.Nvl(sch.ReValueDic["CRS_ID"], 0m);
                    _CrsPrice = ToolsShare.Nvl(sch.ReValueDic["CRS_PRICE"], 0d);
                    // Column follows the page language, so in English the row later stores the
                    // CRS_NAME_E text in Crs_Name_A.
                    sp1txtCrsNameA.Text = ToolsShare.Nvl(sch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "CRS_NAME_A" : "CRS_NAME_E")], "");
                }
                else { _CrsId = 0; sp1txtCrsNameA.Text = ""; }
            }
            else  if (ToolsShare.Nvl(sch.UserState, "").ToUpper() == "GET_T" || ToolsShare.Nvl(sch.UserState, "").ToUpper() == "GET_B")
            {
                if (sch.DialogResult == true)
                {
                    txtCrsNameA.Text = ToolsShare.Nvl(sch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "CRS_NAME_A" : "CRS_NAME_E")], "");
                    _CrsIdGet = ToolsShare.Nvl(sch.ReValueDic["CRS_ID"], 0m);
                }
                else { txtCrsNameA.Text = ""; _CrsIdGet = 0; }
            }

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Searches only when the text changed since the flag was last reset; clearing it first
        /// keeps a second LostFocus from searching again.
        /// </summary>
        private void sp1txtCrsNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                SearchCrs("TXT");
            }
        }



        private void sp1txtBrthrDisTotal_GotFocus(object sender, RoutedEventArgs e)
        {
            sp1txtBrthrDisTotal.SelectAll();
        }
        /// <summary>
        /// For a new row, a row with the same course and census is refused: with course 5 and
        /// census 2 already listed, another 5/2 is blocked while 5/3 is accepted. The check is
        /// skipped when editing; Save_Completed shows the same message when the save reply is -999.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1txtCrsNameA.RaiseValidationError();
            sp1txtBrthrDisTotal.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;

            if (_sp1RowIndex.Length == 0)
            {
                foreach (BrthrDis_Crs brthrDis_Crs in _ObsBrthrDis_Crs)
                {
                    if (brthrDis_Crs.Crs_Id == ToolsShare.Nvl(_CrsId, 0m) && ToolsShare.Nvl(brthrDis_Crs.Com_Id_Brthr_Census, 0m) == ToolsShare.Nvl(sp1CmbComIdBrthrCensus.SelectedValue, 0m))
                    {
                        MessageBoxPopUp messageBox = new MessageBoxPopUp(); messageBox.Show(HITMessages.Alert, HITMessages.MultipleBrthrForSameCrs, Buttons.Ok); return;
                    }
                }
            }

            BrthrDis_Crs brthrDis__Crs = new BrthrDis_Crs();
            brthrDis__Crs.Brthr_Dis_Id = ToolsShare.Nvl(_BrthrDisId, 0m);
            brthrDis__Crs.Crs_Id = ToolsShare.Nvl(_CrsId, 0m);
            brthrDis__Crs.Crs_Price = ToolsShare.Nvl(_CrsPrice, 0m);
            brthrDis__Crs.Com_Id_Brthr_Census = ToolsShare.Nvl(sp1CmbComIdBrthrCensus.SelectedValue, 0m);
            brthrDis__Crs.Crs_Name_A = ToolsShare.Nvl(sp1txtCrsNameA.Text, "");
            // Total parsed from the text box through Nvl; percent is always 0.
            brthrDis__Crs.Brthr_Dis_Total = ToolsShare.Nvl(sp1txtBrthrDisTotal.Text, 0d);
            brthrDis__Crs.Brthr_Dis_Percent = 0;
            // Display name comes from the selected census item, which relies on the combo keeping
            // a selection.
            brthrDis__Crs.Com_Id_Brthr_Census_Name = ToolsShare.Nvl(((ListOfCombo)(sp1CmbComIdBrthrCensus.SelectedItem)).NameA, "");

            if (_sp1RowIndex.Length == 0)
                _ObsBrthrDis_Crs.Add(brthrDis__Crs);
            if (_sp1RowIndex.Length > 0)
            {
                // Index parsed back from the text stored by dg1btnEditDGRow_Click.
                int Index = ToolsShare.Nvl(_sp1RowIndex, 0);
                // Each indexer assignment raises a Replace change on the ObservableCollection, so
                // dg1 sees the slot cleared and then refilled.
                _ObsBrthrDis_Crs[Index] = null;
                _ObsBrthrDis_Crs[Index] = brthrDis__Crs;
            }

            dg1.ItemsSource = _ObsBrthrDis_Crs;
            // Caption returns to the add text after dg1btnEditDGRow_Click switched it to Edit.
            btlAddRow.Text = HITMessages.btnAddRow;
            ClearField();
        }

        /// <summary>
        /// Resets the entry panel and per-row state so the next add counts as new; _CrsIdGet and
        /// the load field are kept.
        /// </summary>
        private void ClearField()
        {
            sp1txtCrsNameA.Text = "";
            sp1CmbComIdBrthrCensus.SelectedIndex = 0;
            sp1txtBrthrDisTotal.Text = "";
            _sp1RowIndex = "";
            _CrsId = 0;
            _CrsPrice = 0;
            _BrthrDisId = 0;
        }
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            btlAddRow.Text = HITMessages.btnAddRow;
            ClearField();
        }

        /// <summary>
        /// Only asks; the delete happens in messageBox_Closed on whatever row dg1 has selected at
        /// that moment.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            if (_Lng == RENVAREXLaneguage.Arabic) { messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel); }
            if (_Lng == RENVAREXLaneguage.English) { messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel); }
        }

        /// <summary>
        /// Only a true DialogResult deletes. The row's stored id goes to _ObsDell when nonzero, so
        /// rows never saved vanish without a trace. The index comes from dg1.SelectedIndex, which
        /// relies on the grid showing _ObsBrthrDis_Crs in its own order.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                if (ToolsShare.Nvl(_ObsBrthrDis_Crs[dg1.SelectedIndex].Brthr_Dis_Id, 0m) != 0)
                    _ObsDell.Add(ToolsShare.Nvl(_ObsBrthrDis_Crs[dg1.SelectedIndex].Brthr_Dis_Id, 0m));
                _ObsBrthrDis_Crs.RemoveAt(dg1.SelectedIndex);
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Sets _sp1RowIndex so the next add replaces this row instead of appending, and copies its
        /// fields into the entry panel.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");

            _BrthrDisId = ToolsShare.Nvl(_ObsBrthrDis_Crs[dg1.SelectedIndex].Brthr_Dis_Id, 0m);
            _CrsId = ToolsShare.Nvl(_ObsBrthrDis_Crs[dg1.SelectedIndex].Crs_Id, 0m);
            _CrsPrice = ToolsShare.Nvl(_ObsBrthrDis_Crs[dg1.SelectedIndex].Crs_Price, 0d);
            sp1txtCrsNameA.Text = ToolsShare.Nvl(_ObsBrthrDis_Crs[dg1.SelectedIndex].Crs_Name_A, "");
            // Formatted with DigitFormat to match the grid column.
            sp1txtBrthrDisTotal.Text = ToolsShare.Nvl(_ObsBrthrDis_Crs[dg1.SelectedIndex].Brthr_Dis_Total, 0d).ToString(CommonValues.DigitFormat);
            sp1CmbComIdBrthrCensus.SelectedValue = ToolsShare.Nvl(_ObsBrthrDis_Crs[dg1.SelectedIndex].Com_Id_Brthr_Census, 0m);

            btlAddRow.Text = HITMessages.Edit;
            btnAddRow.Focus();
        }

        /// <summary>
        /// Each row is copied with only ids, percent and total; names and price stay on the client.
        /// Without a user state, Save_Completed empties the list and the deletions after success.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<EduCoursesBrothersDiscount> obsEduCoursesBrothersDiscount = new ObservableCollection<EduCoursesBrothersDiscount>();
            EduCoursesBrothersDiscount eduCoursesBrothersDiscount = null;

            foreach (BrthrDis_Crs brthrDis_Crs in _ObsBrthrDis_Crs)
            {
                eduCoursesBrothersDiscount = new EduCoursesBrothersDiscount();
                eduCoursesBrothersDiscount.Brthr_Dis_Id = ToolsShare.Nvl(brthrDis_Crs.Brthr_Dis_Id, 0m);
                eduCoursesBrothersDiscount.Brthr_Dis_Percent = ToolsShare.Nvl(brthrDis_Crs.Brthr_Dis_Percent, 0d);
                eduCoursesBrothersDiscount.Brthr_Dis_Total = ToolsShare.Nvl(brthrDis_Crs.Brthr_Dis_Total, 0d);
                eduCoursesBrothersDiscount.Crs_Id = ToolsShare.Nvl(brthrDis_Crs.Crs_Id, 0m);
                eduCoursesBrothersDiscount.Com_Id_Brthr_Census = ToolsShare.Nvl(brthrDis_Crs.Com_Id_Brthr_Census, 0m);
                obsEduCoursesBrothersDiscount.Add(eduCoursesBrothersDiscount);
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcEduCoursesBrothersDiscountClient SaveClient = HitWcfFactory.Create<svcEduCoursesBrothersDiscountClient>();
            SaveClient.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            SaveClient.SaveAsync(obsEduCoursesBrothersDiscount, _ObsDell);
        }

        /// <summary>
        /// A reply of -999 is shown as the duplicate course message; any other reply goes through
        /// IsErrorEntity and must be "CONTINUE". After success, "GET" from btnGet chains into
        /// loading _CrsIdGet with the busy indicator still on; otherwise the grid is emptied.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string errMsg = Tools.IsErrorEntity(e.Result);
                    if (errMsg != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(errMsg); return; }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(HITMessages.MultipleBrthrForSameCrs); return; }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            if (ToolsShare.Nvl(e.UserState, "") == "GET")
            {
                svcEduCoursesBrothersDiscountClient GetBrthrDis_CrsFromCrsIdClient = HitWcfFactory.Create<svcEduCoursesBrothersDiscountClient>();
                GetBrthrDis_CrsFromCrsIdClient.GetBrthrDis_CrsFromCrsIdCompleted += new EventHandler<GetBrthrDis_CrsFromCrsIdCompletedEventArgs>(GetBrthrDis_CrsFromCrsId_Completed);
                GetBrthrDis_CrsFromCrsIdClient.GetBrthrDis_CrsFromCrsIdAsync(ToolsShare.Nvl(_CrsIdGet, 0m));
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                _ObsBrthrDis_Crs.Clear();
                _ObsDell.Clear();
                dg1.ItemsSource = _ObsBrthrDis_Crs;
            }
        }

        /// <summary>
        /// Same as the entry-panel handler but searches in "GET_T" mode for the course whose rows
        /// btnGet loads.
        /// </summary>
        private void txtCrsNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                SearchCrs("GET_T");
            }
        }

        private void btnSearchCrsNameA_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            SearchCrs("GET_B");
        }

        /// <summary>
        /// With rows listed the user is asked first: Yes saves them and the deletions with user
        /// state "GET", and Save_Completed performs the load; No or Cancel discard both and load at
        /// once. With an empty list it loads directly.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            if (_ObsBrthrDis_Crs.Count > 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        ObservableCollection<EduCoursesBrothersDiscount> obsEduCoursesBrothersDiscount = new ObservableCollection<EduCoursesBrothersDiscount>();
                        EduCoursesBrothersDiscount eduCoursesBrothersDiscount = null;

                        foreach (BrthrDis_Crs brthrDis_Crs in _ObsBrthrDis_Crs)
                        {
                            eduCoursesBrothersDiscount = new EduCoursesBrothersDiscount();
                            eduCoursesBrothersDiscount.Brthr_Dis_Id = ToolsShare.Nvl(brthrDis_Crs.Brthr_Dis_Id, 0m);
                            eduCoursesBrothersDiscount.Brthr_Dis_Percent = ToolsShare.Nvl(brthrDis_Crs.Brthr_Dis_Percent, 0d);
                            eduCoursesBrothersDiscount.Brthr_Dis_Total = ToolsShare.Nvl(brthrDis_Crs.Brthr_Dis_Total, 0d);
                            eduCoursesBrothersDiscount.Crs_Id = ToolsShare.Nvl(brthrDis_Crs.Crs_Id, 0m);
                            eduCoursesBrothersDiscount.Com_Id_Brthr_Census = ToolsShare.Nvl(brthrDis_Crs.Com_Id_Brthr_Census, 0m);
                            obsEduCoursesBrothersDiscount.Add(eduCoursesBrothersDiscount);
                        }

                        svcEduCoursesBrothersDiscountClient SaveClient = HitWcfFactory.Create<svcEduCoursesBrothersDiscountClient>();
                        SaveClient.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
                        // "GET" returns as e.UserState so Save_Completed knows to load afterwards.
                        SaveClient.SaveAsync(obsEduCoursesBrothersDiscount, _ObsDell, "GET");
                    }
                    else
                    {
                        _ObsDell.Clear();
                        _ObsBrthrDis_Crs.Clear();
                        svcEduCoursesBrothersDiscountClient GetBrthrDis_CrsFromCrsIdClient = HitWcfFactory.Create<svcEduCoursesBrothersDiscountClient>();
                        GetBrthrDis_CrsFromCrsIdClient.GetBrthrDis_CrsFromCrsIdCompleted += new EventHandler<GetBrthrDis_CrsFromCrsIdCompletedEventArgs>(GetBrthrDis_CrsFromCrsId_Completed);
                        GetBrthrDis_CrsFromCrsIdClient.GetBrthrDis_CrsFromCrsIdAsync(ToolsShare.Nvl(_CrsIdGet, 0m));
                    }
                };
                messageBox.Show(HITMessages.Alert, HITMessages.SaveBeforGet, Buttons.YesNoCancel);
            }
            else
            {
                
                _ObsDell.Clear();
                _ObsBrthrDis_Crs.Clear();
                svcEduCoursesBrothersDiscountClient GetBrthrDis_CrsFromCrsIdClient = HitWcfFactory.Create<svcEduCoursesBrothersDiscountClient>();
                GetBrthrDis_CrsFromCrsIdClient.GetBrthrDis_CrsFromCrsIdCompleted += new EventHandler<GetBrthrDis_CrsFromCrsIdCompletedEventArgs>(GetBrthrDis_CrsFromCrsId_Completed);
                GetBrthrDis_CrsFromCrsIdClient.GetBrthrDis_CrsFromCrsIdAsync(ToolsShare.Nvl(_CrsIdGet, 0m));
            }
        }

        /// <summary>
        /// Error check matches FillComboes_Completed. A nonempty reply replaces the collection
        /// instance, so later adds and deletes act on it and the grid is rebound; an empty reply
        /// clears the existing list.
        /// </summary>
        private void GetBrthrDis_CrsFromCrsId_Completed(object sender, GetBrthrDis_CrsFromCrsIdCompletedEventArgs e)
        {
            try
            {
                string errMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (errMsg != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(errMsg); return; }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            if (e.Result.Count > 0)
                _ObsBrthrDis_Crs = e.Result;
            else if (_ObsBrthrDis_Crs == null) { _ObsBrthrDis_Crs = new ObservableCollection<BrthrDis_Crs>(); }
            else _ObsBrthrDis_Crs.Clear();
            MybusyIndicator.IsBusy = false;
            dg1.ItemsSource = _ObsBrthrDis_Crs;
        }

        /// <summary>
        /// Button form of the entry-panel search; mode "BTN" opens without the typed text.
        /// </summary>
        private void sp1btnSrchCrsNameA_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            SearchCrs("BTN");
        }
    }
}
