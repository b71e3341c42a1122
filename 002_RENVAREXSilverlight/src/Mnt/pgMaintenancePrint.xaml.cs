/*
 * Collects maintenance card records into a grid and sends their ids, with report filters, to a
 * server report page that opens in a new browser window. The constructor shows or hides the card
 * number controls from a special setting and loads the salesman list asynchronously. The get
 * button then fills the grid from the maintenance service, filtered by date range, salesman, area
 * key, a get-all flag and a main account id. Rows can also be added, edited or deleted by hand
 * through floating search windows. _obsMntMaintenance_Custom is the grid source that every step
 * reads or replaces, _RowIndex marks the row an add will overwrite, and one shared flag decides
 * when a LostFocus handler starts a search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMaintenancePrint : Page
    {
        /// <summary>
        /// A single flag object is handed to the TextChangeFlag helpers for all five search boxes.
        /// Each LostFocus handler runs its search only while the flag is true and then sets it back
        /// to false, so all five boxes share this state.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Public and never assigned in this class. Every search window is added to it, so the host
        /// page must set it before any search button is clicked or any search box loses focus.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Built in FillComboes_Completed from the service result, with a synthetic "All" entry at
        /// index 0 that the combo binds to by Id.
        /// </summary>
        private List<ListOfCombo> _lstSalesMan;
        /// <summary>
        /// -1 means the next add appends a new row. Any other value is the grid index that
        /// btnAddRow_Click will overwrite; it is set by the edit button, reset by add and cancel,
        /// and shifted on delete.
        /// </summary>
        private int _RowIndex = -1;
        /// <summary>
        /// Grid source for dg1. The fetch replaces it, add and edit change it in place, delete
        /// removes from it, and print reads the Mnt_Id of every row.
        /// </summary>
        private ObservableCollection<MntMaintenance_Custom> _obsMntMaintenance_Custom;
        /// <summary>
        /// Scratch record; btnAddRow_Click builds a fresh instance for every add or edit.
        /// </summary>
        private MntMaintenance_Custom _MntMaintenance_Custom;
        /// <summary>
        /// _MntId holds the card id picked in a search or loaded by edit, and it is copied into the
        /// next added row. _AccIdMain is the main account filter sent to the fetch, with 0 when no
        /// account is chosen.
        /// </summary>
        private decimal? _MntId,_AccIdMain;
        /// <summary>
        /// Null means no area is chosen. The area search sets it, the fetch and the report both
        /// receive it, and print also accepts an empty grid while it is not null.
        /// </summary>
        string _MyAreaOrderkey = null;
        /// <summary>
        /// Decides whether the Arabic or the English name columns are shown and read back.
        /// </summary>
        RENVAREXLaneguage _Lng;
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();//عملية ترتيب وتحريك الكائنات بالكيبورد
        public pgMaintenancePrint()
        {
            _Lng = CommonValues.Lng;//اللغة
            // InitializeComponent has to run before any named control is touched in the lines that
            // follow.
            InitializeComponent();
            // The main account filter starts at 0 with its box and button disabled. They are
            // enabled only by ckbGetAllMainAcc_Checked.
            _AccIdMain = 0;
            txtAccountName.IsEnabled = false; btnAccountNameSearch.IsEnabled = false;
            // This is the default day count that print sends as PeriodDays when the last-days
            // option is chosen.
            txtDay.Text = ToolsShare.Nvl(4, "");//تعبئة الـ  TextBox برقم 4
            // All five text boxes report to the same flag object, so a change in any one of them
            // arms the LostFocus search of whichever box is left next.
            new TextChangeFlag(sp1txtMntNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            new TextChangeFlag(txtAreaName, _TextChangedFlag);
            new TextChangeFlag(txtAccountName, _TextChangedFlag);
            #region العمل مع تحميل القالب : حجب / إظهار العناصر "حسب الإعدادات" وتحديد قيمها الافتراضية
            //-----------------------------------------------------
            sp1spMntNum.Visibility = Visibility.Collapsed;
            // The card number inputs, their search button and the grid column are first collapsed.
            // They become visible only when the setting below is exactly 1, and any other value
            // keeps them hidden.
            sp1lblMntNum.Visibility=Visibility.Collapsed;
            sp1txtMntNum.Visibility = Visibility.Collapsed;
            sp1spMntNumSearch.Visibility = Visibility.Collapsed;
            sp1lblMntNumSearch.Visibility = Visibility.Collapsed;
            sp1btnMntNumSearch.Visibility = Visibility.Collapsed;
            // The column is found by its name, so reordering the grid columns does not break this
            // lookup.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtMntNum")].Visibility = Visibility.Collapsed;
            if (HITCommonDic.SpecialSetting["ActiveMntNumInPrint"] == 1)
            {//إعدادات : Y = 1  = 'يظهر رقم كرت الصيانة المؤقت في محرر طباعة كروت الصيانة المحملة'
                sp1spMntNum.Visibility = Visibility.Visible;
                sp1lblMntNum.Visibility = Visibility.Visible;
                sp1txtMntNum.Visibility = Visibility.Visible;
                sp1spMntNumSearch.Visibility = Visibility.Visible;
                sp1lblMntNumSearch.Visibility = Visibility.Visible;
                sp1btnMntNumSearch.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtMntNum")].Visibility = Visibility.Visible;
            }
            //-----------------------------------------------------
            #endregion
            _obsMntMaintenance_Custom = new ObservableCollection<MntMaintenance_Custom>();
            // A fresh record and an id of 0 mean that nothing has been picked or edited yet.
            _MntMaintenance_Custom = new MntMaintenance_Custom();
            _MntId = 0;
            //-------------
            ObservableCollection<string> lstCombosNA = new ObservableCollection<string>();
            // Only this one key is requested. The completion handler keeps just the items whose
            // entity name is "lstSalesMan".
            lstCombosNA.Add("SALES_MAN");//المندوب "والمناطق"
            //وضع يرمز للمعلومات قيد التحميل في نظام السيلفر إضاءة شريط 
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The busy overlay stays up until FillComboes_Completed clears it, on both the error
            // path and the success path.
            MybusyIndicator.IsBusy = true;
            //-------------
            Silverlight.MntMaintenanceService.svcMaintenanceClient svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<Silverlight.MntMaintenanceService.svcMaintenanceClient>();
            // The handler is attached before the async call so that the completion event always
            // reaches FillComboes_Completed.
            svc.FillComboesCompleted += new EventHandler<Silverlight.MntMaintenanceService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            svc.FillComboesAsync(lstCombosNA);
            //-------------
            //-------------
            MyToolTips();//عرض الاسماء الوصفية عند التوقف فوق أزرار وخانات التحرير لتنبيه وتوضيح المستخدم
            MyValidation();//تحقق وادخال رقم كرت الصيانة وتحقق الغاء القبول بالامر
            TabOrder();//ترتيب التنقل في الكائنات بمفتاح تاب
        }
        private void FillComboes_Completed(object sender, Silverlight.MntMaintenanceService.FillComboesCompletedEventArgs e)
        {
            // Tools.IsErrorEntity inspects the first result item. Any return other than "CONTINUE"
            // is a message to show, and the combo is then left unfilled.
            string Err = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (Err != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Err);
                return;
            }
            //-------------
            ObservableCollection<ListOfCombo> combos = e.Result;
            _lstSalesMan = new List<ListOfCombo>();
            // Only the salesman items are kept from the combined combo result.
            _lstSalesMan.AddRange(combos.Where(p => p.EntityName == "lstSalesMan").ToList());//المندوب للمناطق
            ListOfCombo obj = new ListOfCombo();
            // The synthetic "All" entry takes the salesmen's entity name so that it looks like a
            // normal item, even when no salesman is listed. Its Id of -1 is the value the service
            // receives for "any salesman".
            obj.EntityName = "lstSalesMan";
            // The Arabic and English texts of the synthetic entry are both set, so it reads
            // correctly under either display path below.
            obj.Num = 0; obj.Id = -1; obj.NameA = "الكل"; obj.NameE = "All";
            _lstSalesMan.Insert(0, obj);
            // Binding by Id lets ckbGetAll_Checked select the "All" entry simply by setting
            // SelectedValue to -1.
            cmbSalesManId.ItemsSource = _lstSalesMan; cmbSalesManId.SelectedValuePath = "Id";
            // DisplayMemberPath follows the page language. Any language value other than Arabic or
            // English leaves it unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbSalesManId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbSalesManId.DisplayMemberPath = "NameE";
            }
            // Index 0 is the inserted "All" entry, so the page starts with no salesman filter.
            cmbSalesManId.SelectedIndex = 0;
            //-------------
            MybusyIndicator.IsBusy = false;
            // Focus moves to the first date only after the combo is ready, which matches the start
            // of the Tab order.
            dtpMntDVisitOrInstDDateFrom.Focus();//وضع المؤشر في خانة التاريخ من
        }
        private void MyToolTips()
        {
            // Only the print button and the Excel checkbox get tooltips here.
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(ckbToExcel, HITMessages.ckbToExcel);
        }
        private void MyValidation()
        {
            // The rules are only attached here. They are checked when RaiseValidationError is
            // called, which happens in btnAddRow_Click for all three boxes and in
            // sp1txtAccNum_LostFocus for the account number.
            CustomValidation vCustomValidation = new CustomValidation();
            sp1txtMntNum.SetValidation(vCustomValidation, ValidationType.Numeric_NotNullOnSave);//اجباري 
            sp1txtAccNum.SetValidation(vCustomValidation, ValidationType.Numeric_NotNullOnSave);//اجباري 
            sp1txtAccName.SetValidation(vCustomValidation, ValidationType.NotNullOnSave);//اجباري 
        }
        ///////////////// Start Form Event /////////////////
        #region "Main Event and Methods"
        //حدث الضغط على زر Kذ جلب القبول بالامر
        private void btnGetConfirmation_Click(object sender, RoutedEventArgs e)
        {
            //فقط في حالة إدخال التاريخ من والتاريخ الى
            if (dtpMntDVisitOrInstDDateFrom.Text.Trim().Length == 0 || dtpMntDVisitOrInstDDateTo.Text.Trim().Length == 0)
            {
                // Both visit or install dates are required before the fetch. A blank or
                // whitespace-only entry in either box stops it.
                MessageBoxPopUp.Show(HITMessages.HaveToSetDatePeriod);
                return;
            }
            // When the grid already holds rows, the fetch replaces them, including any rows added
            // by hand. The user is asked first, and the service is called only on Yes.
            if (_obsMntMaintenance_Custom.Count != 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        //استدعاء الخدمة
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        // A new client is created for each request and wired to the same
                        // completion handler as the direct path below.
                        Silverlight.MntMaintenanceService.svcMaintenanceClient svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                        svc.GetAllDConfirmMntPrintCompleted += new EventHandler<Silverlight.MntMaintenanceService.GetAllDConfirmMntPrintCompletedEventArgs>(GetAllDConfirmMntPrint_Completed);
                        // The dates are converted with ToolsShare.Date_To_Char. The salesman is
                        // the selected combo Id, -1 for "All". The area key is null when no area
                        // is chosen, ckbGetAll becomes an integer with 0 when unset, and the main
                        // account is 0 when none is picked.
                        svc.GetAllDConfirmMntPrintAsync(ToolsShare.Date_To_Char(dtpMntDVisitOrInstDDateFrom.Text),//الجلب حسب التاريخ من
                                                        ToolsShare.Date_To_Char(dtpMntDVisitOrInstDDateTo.Text),//الجلب حسب التاريخ الى
                                                        ToolsShare.Nvl(((ListOfCombo)cmbSalesManId.SelectedItem).Id, 0m),//الجلب حسب رقم المندوب
                                                        _MyAreaOrderkey,//اختياري _الجلب حسب رقم المنطقة
                                                        ToolsShare.NvlBoolToInt(ckbGetAll.IsChecked, 0),//اختياري _جلب الكل
                                                        ToolsShare.Nvl(_AccIdMain, 0m));//اختياري _الجلب حسب معرف الحساب الرئيسي
                    }
                };
                // The Closed handler is attached before Show, so the choice is read after the
                // dialog closes and not here.
                messageBox.Show(HITMessages.Alert, HITMessages.SureContinueGet, Buttons.YesNo);
                // Returning here keeps the direct fetch below from also running when rows exist.
                // In that case the dialog alone decides.
                return;
            }
            //استدعاء الخدمة
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // With an empty grid there is nothing to lose, so the fetch runs at once without
            // confirmation.
            Silverlight.MntMaintenanceService.svcMaintenanceClient svc1 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<Silverlight.MntMaintenanceService.svcMaintenanceClient>();
            svc1.GetAllDConfirmMntPrintCompleted += new EventHandler<Silverlight.MntMaintenanceService.GetAllDConfirmMntPrintCompletedEventArgs>(GetAllDConfirmMntPrint_Completed);
            svc1.GetAllDConfirmMntPrintAsync(ToolsShare.Date_To_Char(dtpMntDVisitOrInstDDateFrom.Text),//الجلب حسب التاريخ من
                                            ToolsShare.Date_To_Char(dtpMntDVisitOrInstDDateTo.Text),//الجلب حسب التاريخ الى
                                            ToolsShare.Nvl(((ListOfCombo)cmbSalesManId.SelectedItem).Id, 0m),//الجلب حسب رقم المندوب
                                            _MyAreaOrderkey,//اختياري _الجلب حسب رقم المنطقة
                                            ToolsShare.NvlBoolToInt(ckbGetAll.IsChecked, 0),//اختياري _جلب الكل
                                            ToolsShare.Nvl(_AccIdMain, 0m));//اختياري _الجلب حسب معرف الحساب الرئيسي
        }
        private void GetAllDConfirmMntPrint_Completed(object sender, Silverlight.MntMaintenanceService.GetAllDConfirmMntPrintCompletedEventArgs e)
        {
            // An error entity in the first slot aborts the fetch, and the current grid is left as
            // it was.
            string Err = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (Err != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Err);
                return;
            }
            // The result replaces the list rather than merging into it. With rows present and an
            // empty result the grid becomes empty. A non-empty result becomes the grid source as
            // returned.
            if (_obsMntMaintenance_Custom.Count != 0)
            {
                _obsMntMaintenance_Custom = new ObservableCollection<MntMaintenance_Custom>();
            }
            if (e.Result != null && e.Result.Count != 0)
            {
                _obsMntMaintenance_Custom = e.Result;
            }
            // ItemsSource is set again because the field may now point to a different collection
            // object than the grid holds.
            dg1.ItemsSource = _obsMntMaintenance_Custom;
            MybusyIndicator.IsBusy = false;
        }
        #endregion "Main Event and Methods"
        #region "Insert - Edit - Delete rows"
        //حدث الضغط على زر معالجة السجل
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Stale messages are cleared first, so that only the three checks below decide whether
            // the row is accepted.
            validationSummary.Errors.Clear();
            sp1txtMntNum.RaiseValidationError();
            sp1txtAccNum.RaiseValidationError();
            sp1txtAccName.RaiseValidationError();
            // Any displayed error aborts the add, and _RowIndex and the inputs stay as they were.
            if (validationSummary.HasDisplayedErrors) { return; }
            //------------------
            //تعبئى بالبيانات
            _MntMaintenance_Custom = new MntMaintenance_Custom();
            // _MntId comes from the last search pick or edit load. A number typed without a search
            // that returns a pick leaves 0 here.
            _MntMaintenance_Custom.Mnt_Id = ToolsShare.Nvl(_MntId, 0m);
            // The typed card number is converted through Nvl with a default of 0.
            _MntMaintenance_Custom.Mnt_Num = ToolsShare.Nvl(sp1txtMntNum.Text, 0);
            _MntMaintenance_Custom.Invoice_Mnt = new Invoice_Mnt();
            _MntMaintenance_Custom.Invoice_Mnt.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
            // The typed name is stored in Acc_Name_A whatever the page language.
            _MntMaintenance_Custom.Invoice_Mnt.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
            //------------------
            //إضافة من خلال " عدم تحديد صف في الجدول و يتم إضافة صف جديد "
            if (_RowIndex == -1)
                _obsMntMaintenance_Custom.Add(_MntMaintenance_Custom);
            else//تعديل على صف 
                _obsMntMaintenance_Custom[_RowIndex] = _MntMaintenance_Custom;
            //------------------
            _RowIndex = -1;
            // Clearing also sets _RowIndex back to -1 and _MntId to 0, so the next add starts
            // fresh.
            ClearStackPanelFields();
            // Set again so that the grid shows the collection that was changed.
            dg1.ItemsSource = _obsMntMaintenance_Custom;
        }
        //حدث الضغط على زر إلغاء
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Cancel drops any edit in progress, because clearing resets _RowIndex. The grid row
            // being edited stays unchanged.
            ClearStackPanelFields();//تنظيف القيم
        }//تنظيف القيم
        private void ClearStackPanelFields()
        {
            // Clearing the summary here keeps old validation messages from blocking the next add.
            validationSummary.Errors.Clear();
            //تفريغ البيانات لإدخال بيانات جديدة
            sp1txtMntNum.Text = "";
            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";
            _MntId = 0;
            // With -1 the next add appends instead of overwriting the row that was last edited.
            _RowIndex = -1;
        }
        #region "Start Events Controls"
        private void sp1txtMntNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The search runs only when one of the shared-flag boxes was changed since the last
            // search. Tabbing through an unchanged box opens nothing.
            if (_TextChangedFlag.Value)
            {
                SearchMnt(false, "MntNum");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1btnMntNumSearch_Click(object sender, RoutedEventArgs e)
        {
            // Opens the search without prefilling the text box value.
            SearchMnt(true/*IsEmpty*/, "MntNum");
        }
        //البحث واطلاع رقم كرت الصيانة للخدمة
        private void SearchMnt(bool vIsEmpty, string vType)
        {
            //تعريف العمود الاول لمعرف كرت الصيانة
            List<SearchColumnInfo> Lst = new List<SearchColumnInfo>();
            // A width of 0 hides the id column, yet its value still comes back as MNT_ID in
            // ReValueDic for frmSearchOneColumn_ClosedMnt.
            Lst.Add(new SearchColumnInfo { ColNameA = "MNT_ID", ColWidth = 0 });
            Lst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            // Both sides are upper-cased, so the type match ignores case. The three branches add
            // the same three searchable columns and differ only in which one gets IsFocused.
            if (vType.ToUpper() == "MntNum".ToUpper()) // "البحث بعدد محدد من الصيانة"
            {
                Lst.Add(new SearchColumnInfo { ColNameA = "MNT_NUM", ColHeaderA = "رقم كرت الصيانة", ColHeaderE = "Maintenance card no.", ColWidth = 80, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                Lst.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                Lst.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            }
            else if (vType.ToUpper() == "AccNum".ToUpper()) // "البحث برقم الحساب"
            {
                Lst.Add(new SearchColumnInfo { ColNameA = "MNT_NUM", ColHeaderA = "رقم كرت الصيانة", ColHeaderE = "Maintenance card no.", ColWidth = 80, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                Lst.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                Lst.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            }
            else if (vType.ToUpper() == "AccName".ToUpper()) // "البحث باسم الحساب  الفرعي"
            {
                Lst.Add(new SearchColumnInfo { ColNameA = "MNT_NUM", ColHeaderA = "رقم كرت الصيانة", ColHeaderE = "Maintenance card no.", ColWidth = 80, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                Lst.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                Lst.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            }
            FloatingWindow1 flwSearch = new FloatingWindow1();
           Search.SearchLargeData frmSearchOneColumn = null;
           // Searches MNT_MAINTENANCE_V keyed by MNT_ID, limited to rows where MNT_CNCL_FLAG = 1.
           frmSearchOneColumn = new Search.SearchLargeData("MNT_MAINTENANCE_V", "ALL", "MNT_ID", Lst, " MNT_CNCL_FLAG = 1  ");
            // For a LostFocus search the box that matches vType supplies the starting value. A
            // button search starts empty.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "MntNum".ToUpper()) // "البحث بعدد محدد من الصيانة"
                {
                    frmSearchOneColumn.SearchValue = sp1txtMntNum.Text;
                }
                else if (vType.ToUpper() == "AccNum".ToUpper()) // "البحث برقم الحساب"
                {
                    frmSearchOneColumn.SearchValue = sp1txtAccNum.Text;
                }
                else if (vType.ToUpper() == "AccName".ToUpper()) // "البحث باسم الحساب  الفرعي"
                {
                    frmSearchOneColumn.SearchValue = sp1txtAccName.Text;
                }
            }
            // After the window closes, focus goes to the add button so that a picked card can be
            // added right away.
            frmSearchOneColumn.FocusedControlAfterClosed = btnAddRow;
            frmSearchOneColumn.FloatingWindowHosted = flwSearch;
            flwSearch.rootGrid.Children.Add(frmSearchOneColumn);
            flwSearch.Width = 640; flwSearch.Height = 400;
            // Fails if FloatingWinHst has not been set by the host page.
            FloatingWinHst.Add(flwSearch);
            string vTitle = HITMessages.PgMaintenanceSearch;
            flwSearch.Title = vTitle;
            // The Closed handler is attached before the window is shown.
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedMnt);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }
        //بعد خروجي من البحث 
        #region BEGING SEARCH CLOSE
        private void frmSearchOneColumn_ClosedMnt(object sender, EventArgs e)
        {
            // The closing search control is read back as SearchBasic to get its DialogResult and
            // returned values.
            RENVAREX.Silverlight.Utilities.SearchBasic obj = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            //اختيار او اغلاق
            if (obj.DialogResult == true) //تم اختيار سجل من البحث
            {
                // Every input is filled from the picked row, and the picked id is kept for the
                // next add.
                _MntId = ToolsShare.Nvl(obj.ReValueDic["MNT_ID"], 0m);
                sp1txtMntNum.Text = ToolsShare.Nvl(obj.ReValueDic["MNT_NUM"], "");
                sp1txtAccNum.Text = ToolsShare.Nvl(obj.ReValueDic["ACC_NUM"], "");
                // The name key follows the page language. A language other than Arabic reads
                // ACC_NAME_E.
                sp1txtAccName.Text = ToolsShare.Nvl(obj.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic)? "ACC_NAME_A" : "ACC_NAME_E"], "");
                btnAddRow.Focus();//وضع المؤشر في زر معالجة السجل
            }
            else// إذا لم يتم اختيار أي سجل من البحث ، فيتم تفريغ الخانة
            {
                // A search closed without a pick clears all three boxes and sets the id back to 0,
                // so a typed value that led to no pick is wiped and no stale id is reused.
                _MntId = 0;
                sp1txtMntNum.Text = "";
                sp1txtAccNum.Text = "";
                sp1txtAccName.Text = "";
            }
        }
        #endregion END SEARCH CLOSE
        //البحث واطلاع رقم كرت الصيانة للخدمة
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The account number must first pass its numeric rule. On any displayed error no
            // search runs and the shared flag stays set.
            sp1txtAccNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) { return; }
            //------------------
            if (_TextChangedFlag.Value)
            {
                SearchMnt(false, "AccNum");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            // Opens the card search focused on the account number column, with no starting value.
            SearchMnt(true/*IsEmpty*/, "AccNum");
        }

        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same guard as the card number box, but the search focuses and prefills on the
            // account name.
            if (_TextChangedFlag.Value)
            {
                SearchMnt(false, "AccName");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchMnt(true/*IsEmpty*/, "AccName");
        }
        #endregion "Start Events Controls"
        #region "حذف صف"
        //حدث الضغط على زر الحذف من خلال عمود الحذف
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Deletion waits for Yes in the confirmation dialog. On No the grid and _RowIndex are
            // untouched.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    //الحذف
                    int intDelRowIndex = _obsMntMaintenance_Custom.IndexOf((MntMaintenance_Custom)((FrameworkElement)sender).DataContext);//الحذف يكون بناء على صف الزر المضغوط
                    _obsMntMaintenance_Custom.RemoveAt(intDelRowIndex);
                    // _RowIndex goes back to -1 when the row being edited is deleted, so that a
                    // later add is not taken for an edit of it; an edit of a later row follows it.
                    if (_RowIndex == intDelRowIndex)
                        _RowIndex = -1;
                    else if (_RowIndex > intDelRowIndex)
                        _RowIndex--;
                    // Set again so that the grid shows the updated collection.
                    dg1.ItemsSource = _obsMntMaintenance_Custom;
                    //-----------------------------------------------
                }
                return;
            };
            // The Closed handler above is wired before Show, so deletion waits for the user's
            // answer.
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
            return;
        }
        #endregion "حذف صف"
        #region "تعديل صف"
        //حدث الضغط على زر التعديل من خلال عمود التعديل
            private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            //تعبئة البيانات الجدول في الحقول
            _RowIndex = _obsMntMaintenance_Custom.IndexOf((MntMaintenance_Custom)((FrameworkElement)sender).DataContext);//التعديل يكون بناء على صف الزر المضغوط
            // The edit fields and the captured id are loaded from the clicked row. A following
            // click on the add button then replaces that row at _RowIndex.
            _MntId = ToolsShare.Nvl(_obsMntMaintenance_Custom[_RowIndex].Mnt_Id, 0m);
            // The card number is shown as text, through Nvl with an empty default.
            sp1txtMntNum.Text = ToolsShare.Nvl(_obsMntMaintenance_Custom[_RowIndex].Mnt_Num, "");
            sp1txtAccNum.Text = ToolsShare.Nvl(_obsMntMaintenance_Custom[_RowIndex].Invoice_Mnt.Acc_Num, "");
            // The name box follows the page language. Any other language value leaves the box with
            // its previous text.
            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1txtAccName.Text = ToolsShare.Nvl(_obsMntMaintenance_Custom[_RowIndex].Invoice_Mnt.Acc_Name_A, "");
            else if (_Lng == RENVAREXLaneguage.English)
                sp1txtAccName.Text = ToolsShare.Nvl(_obsMntMaintenance_Custom[_RowIndex].Invoice_Mnt.Acc_Name_E, "");
            //--------------------------------------------
            txbAddRow.Text = HITMessages.Edit;
            // Focus goes to the card number box, where the edit starts.
            sp1txtMntNum.Focus();//وضع المؤشر في خانة رقم كرت الصيانة
        }
        #endregion "تعديل صف"
        #region "start - AreaSearch"
        private void txtAreaName_LostFocus(object sender, RoutedEventArgs e)
        {
            //------------------
            if (_TextChangedFlag.Value)
            {
                SearchArea(false);
                _TextChangedFlag.Value = false;
            }
        }
        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            // Opens the area search with no starting value.
            SearchArea(true/*IsEmpty*/);
        }
        private void SearchArea(bool vIsEmpty)
        {
            List<SearchColumnInfo> Lst = new List<SearchColumnInfo>();
            // The id and order key columns have a width of 0, so they are hidden but their values
            // still come back. MY_AREA_ORDERKEY is the value kept as the area filter.
            Lst.Add(new SearchColumnInfo { ColNameA = "MY_AREA_ID", ColWidth = 0 });
            Lst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            Lst.Add(new SearchColumnInfo { ColNameA = "MY_AREA_ORDERKEY", ColWidth = 0 });
            Lst.Add(new SearchColumnInfo { ColNameA = "MY_AREA_NUM", ColHeaderA = "رقم المنطقة", ColHeaderE = "Area no", ColWidth = 100 });
            // Only the area name is searchable, and it gets the initial focus.
            Lst.Add(new SearchColumnInfo { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "اسم المنطقة", ColHeaderE = "Area name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            Lst.Add(new SearchColumnInfo { ColNameA = "MAIN_NAME_A", ColNameE = "MAIN_NAME_E", ColHeaderA = "اسم الرئيسي", ColHeaderE = "Main name", ColWidth = 200 });
            FloatingWindow1 flwSearch = new FloatingWindow1();
            Search.SearchLargeData frmSearchOneColumn = null;
            frmSearchOneColumn = new Search.SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", Lst, "");
            if (!vIsEmpty)
            {
                frmSearchOneColumn.SearchValue = txtAreaName.Text;
            }
            // After the window closes, focus moves to the report type options that follow the area
            // in the Tab order.
            frmSearchOneColumn.FocusedControlAfterClosed = rdbTotal;
            frmSearchOneColumn.FloatingWindowHosted = flwSearch;
            flwSearch.rootGrid.Children.Add(frmSearchOneColumn);
            flwSearch.Width = 400; flwSearch.Height = 400;
            FloatingWinHst.Add(flwSearch);
            string vTitle = HITMessages.pgAreaSearch;
            flwSearch.Title = vTitle;
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }
        //بعد خروجي من البحث 
        #region BEGING SEARCH CLOSE
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // A pick sets both the area filter and the shown name. A close without a pick sets the
            // filter back to null, and then neither the fetch nor the report is filtered by area.
            RENVAREX.Silverlight.Utilities.SearchBasic obj = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            //اختيار او اغلاق
            if (obj.DialogResult == true) //تم اختيار سجل من البحث
            {
                _MyAreaOrderkey = ToolsShare.Nvl(obj.ReValueDic["MY_AREA_ORDERKEY"], "");//MY_AREA_ORDERKEY 
                // The name key follows the page language. A language other than Arabic reads
                // MY_AREA_NAME_E.
                txtAreaName.Text = ToolsShare.Nvl(obj.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic)? "MY_AREA_NAME_A" : "MY_AREA_NAME_E"], "");
                //----------------------
            }
            else// إذا لم يتم اختيار أي سجل من البحث ، فيتم تفريغ الخانة
            {
                _MyAreaOrderkey = null;
                txtAreaName.Text = "";//AreaName
            }
        }
        #endregion END SEARCH CLOSE
        #endregion "end-AreaSearch"
        #endregion "Insert - Edit - Delete rows"
        #region "تعديل صف قيد الملاحظة"
        //حدث اختيار
        private void rdbTotal_Checked(object sender, RoutedEventArgs e)
        {
            // The null check skips the body when this handler runs before rdbLastFourMntDDate
            // exists. For a total report it disables and empties every detail option, so print
            // sends only the Type value.
            if (rdbLastFourMntDDate != null)
            {
                rdbLastFourMntDDate.IsEnabled = false; txtDay.IsEnabled = false;
                rdbPeriod.IsEnabled = false; dtpMntDDateFrom.IsEnabled = false; dtpMntDDateTo.IsEnabled = false;
                dtpMntDDateFrom.Text = ""; dtpMntDDateTo.Text = "";
            }
        }

        private void rdbDetailed_Checked(object sender, RoutedEventArgs e)
        {
            // Turns the detail options back on, but enables only the inputs of whichever
            // sub-option is already checked.
            rdbLastFourMntDDate.IsEnabled = true;
            if (rdbLastFourMntDDate.IsChecked == true) { txtDay.IsEnabled = true; }
            rdbPeriod.IsEnabled = true;
            if (rdbPeriod.IsChecked == true) { dtpMntDDateFrom.IsEnabled = true; dtpMntDDateTo.IsEnabled = true; }
        }

        private void rdbLastFourMntDDate_Checked(object sender, RoutedEventArgs e)
        {
            // Same guard against a handler run before the date pickers exist. Choosing the
            // last-days option empties the period dates, so only PeriodDays can be sent.
            if (dtpMntDDateFrom != null)
            {
                txtDay.IsEnabled = true; dtpMntDDateFrom.IsEnabled = false; dtpMntDDateTo.IsEnabled = false;
                dtpMntDDateFrom.Text = ""; dtpMntDDateTo.Text = "";
            }
        }

        private void rdbPeriod_Checked(object sender, RoutedEventArgs e)
        {
            // Choosing a period disables the day count, while its text stays in the box.
            dtpMntDDateFrom.IsEnabled = true; dtpMntDDateTo.IsEnabled = true; txtDay.IsEnabled = false;
        }
        #endregion "تعديل صف قيد الملاحظة"
        #region Print
        //حدث الضغط على زر الطباعة من خلال القائمة
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            //فقط في حالة اختيار عدد الايام في نوع التاريخ
            if (rdbLastFourMntDDate.IsEnabled)
            {
                // The day count is checked only when the detail options are enabled and last-days
                // is chosen. An empty box or "0" both become 0 through Nvl and block the print.
                if (rdbLastFourMntDDate.IsChecked == true && ToolsShare.Nvl(txtDay.Text.Trim(), 0) == 0)
                {
                    MessageBoxPopUp.Show(HITMessages.MustEnterDays);
                    return;
                }
            }
            //فقط في حالة أن الجدول ليس فارغا او في حالة عدم تحديد المنطقة
            if (_obsMntMaintenance_Custom.Count == 0 && _MyAreaOrderkey == null)
            {
                // Printing needs either rows in the grid or a chosen area, and either one alone is
                // enough.
                MessageBoxPopUp.Show(HITMessages.NothingToPrint);
                return;
            }
            // Builds a comma-separated id list with a trailing comma, for example ids 5 and 12
            // give "5,12,".
            string vMntIds = "";
            foreach (var item in _obsMntMaintenance_Custom
                                        .OrderBy(item => item.Invoice_Mnt.Acc_Num.PadLeft(20))//الترتيب حسب رقم الحساب
                                       .Select(item => ToolsShare.Nvl(item.Mnt_Id, 0m)).ToList().Select((value, i) => new { i, value }))
            {
                vMntIds += ToolsShare.Nvl(item.value, 0m).ToString() + ",";
            }
            //-------------
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "pgMaintenancePrint");
            // The Excel choice is read from the checkbox as an integer, with 0 when unset.
            sb.AppendFormat("{0}={1}&", "IsToExcel",  ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked,0),""));
            sb.AppendFormat("{0}={1}&", "MntIds", vMntIds.Trim());
            // A null area key is formatted as an empty value, so MyAreaOrderkey= is still sent.
            sb.AppendFormat("{0}={1}&", "MyAreaOrderkey", _MyAreaOrderkey);
            //.............
            if (rdbDetailed.IsChecked == true)//في حالة تفصيلي
            {
                //في حالة أربعة أيام سابقة
                if (rdbLastFourMntDDate.IsEnabled && rdbLastFourMntDDate.IsChecked == true)
                {
                    // Only the detailed report with the last-days option sends
                    // PeriodOrFourDays=FourDays and the day count.
                    sb.AppendFormat("{0}={1}&", "PeriodOrFourDays", "FourDays");
                    sb.AppendFormat("{0}={1}&", "PeriodDays", ToolsShare.Nvl(txtDay.Text, 0));
                }
                //في حالة فترة زمنية
                else if (rdbPeriod.IsEnabled && rdbPeriod.IsChecked == true)
                {
                    // An empty date picker sends an empty value instead of calling the date
                    // conversion.
                    sb.AppendFormat("{0}={1}&", "FromDate", dtpMntDDateFrom.Text!="" ? ToolsShare.Date_To_Char(dtpMntDDateFrom.Text) : "");
                    sb.AppendFormat("{0}={1}&", "ToDate", dtpMntDDateTo.Text != "" ? ToolsShare.Date_To_Char(dtpMntDDateTo.Text) : "");
                    sb.AppendFormat("{0}={1}&", "PeriodOrFourDays", "Period");
                }
            }
            // Any state other than Total checked is reported as Detailed.
            sb.AppendFormat("{0}={1}&", "Type", (rdbTotal.IsChecked==true)?"Total":"Detailed");
            // Removes the final '&' left by the last AppendFormat.
            sb.Remove(sb.Length - 1, 1);
            //-------------
            var Page = HtmlPage.Document;
            //Create an HtmlElement
            HtmlElement parent = Page.Body;
            // A temporary form is used to open the report. All values travel in the action URL's
            // query string, and the form has no fields.
            HtmlElement frm = (HtmlElement)Page.CreateElement("form");
            //Set attributes
            frm.SetAttribute("action", sb.ToString());
            frm.SetAttribute("method", "POST");
            // A target of _blank opens the report in a new browser window and leaves the
            // Silverlight page in place.
            frm.SetAttribute("target", "_blank");
            parent.AppendChild(frm);
            // The builder is cleared only after its text has been copied into the action
            // attribute.
            sb.Clear();
            frm.Invoke("submit");
            // The form is removed after submit, so repeated prints do not pile up forms in the
            // page body.
            frm.Parent.RemoveChild(frm);
        }
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            // Only the button image changes here. The Excel choice is read from the checkbox when
            // print is clicked.
            imgPrint.Source = new BitmapImage(new Uri(@"/HIT.Silverlight;component/Images/Excel.png", UriKind.Relative));
            btnPrint.Focus();
        }
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            // Switches the button image back to print and returns focus to the print button.
            imgPrint.Source = new BitmapImage(new Uri(@"/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();
        }
        #endregion Print
        //ترتيب التنقل في الكائنات بمفتاح تاب
        private void TabOrder()
        {
            // Tab sequence follows the order of the ControlLstAdd calls below, starting from an
            // empty list.
            tabOrder.ClearDics();//تفريغ ترتيب التبويبات  KeyTabOrded المضافة من الاضافة في الكلاس الاساسي لهذا الفورم
            tabOrder.ScrollWidth = 96.00;//قيمة عرض السجل أفقيا في التمرير 
            //setup ordring is Logic   
            tabOrder.TabOderedCount = 1;//متغير عداد الحقول في ترتيب التبويب الافتراضي 
            tabOrder.ControlLstAdd(dtpMntDVisitOrInstDDateFrom, "");//التاريخ من
            tabOrder.ControlLstAdd(dtpMntDVisitOrInstDDateTo, "");//التاريخ الى
            tabOrder.ControlLstAdd(btnGetConfirmation, "");//جلب قبول الامر
            //-----
            tabOrder.ControlLstAdd(sp1txtMntNum, "");//رقم كرت الصيانة
            tabOrder.ControlLstAdd(sp1btnMntNumSearch, "");
            tabOrder.ControlLstAdd(sp1txtAccNum, "");
            tabOrder.ControlLstAdd(sp1txtAccName, "");
            tabOrder.ControlLstAdd(btnAddRow, "");//زر معالجة سجل كرت الصيانة
            //-----
            tabOrder.ControlLstAdd(sp1txtMntNum, "#1");//من اجل الموثوقية تم تكرارها مرة اخرى لان حسب الخليفة السابق يتم الخطأ
            //-----
            tabOrder.ControlLstAdd(txtAccountName, "");//اسم حساب الخدمة للبحث
            tabOrder.ControlLstAdd(btnAccountNameSearch, "");
            //-----
            tabOrder.ControlLstAdd(txtAreaName, "");
            tabOrder.ControlLstAdd(btnAreaNameSearch, "");
            //-----
            tabOrder.ControlLstAdd(rdbTotal, "");//إجمالي
            tabOrder.ControlLstAdd(rdbDetailed, "");//تفصيلي
            tabOrder.ControlLstAdd(rdbLastFourMntDDate, "");//آخر أربعة أيام
            tabOrder.ControlLstAdd(txtDay, "");
            tabOrder.ControlLstAdd(rdbPeriod, "");//فترة زمنية
            tabOrder.ControlLstAdd(dtpMntDDateFrom, "");
            tabOrder.ControlLstAdd(dtpMntDDateTo, "");
            tabOrder.ControlLstAdd(btnPrint, "");//زر طباعة
            //--------------------------------------------------------
            // هنا يعود إلى أول عنصر
            tabOrder.ControlLstAdd(dtpMntDVisitOrInstDDateFrom, "#2");//من اجل الموثوقية تم تكراره مرة اخرى لان حسب الخليفة السابق يتم الخطأ
            //--------------------------------------------------------
            //----------
            sp1.Width = tabOrder.ScrollWidth;//إضافة بالبكسل العرض الخاص للسجل في التمرير
            // Both panels take ScrollWidth after every control has been registered.
            sp2.Width = tabOrder.ScrollWidth;//إضافة بالبكسل العرض الخاص للسجل في التمرير
            tabOrder.TabOderedCount -= 1;//لم يتم زيادته Mnt++ لانه من الاعلى تم
        }
        //حدث الضغط على زر مفتاح عند التحميل 
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus starts on the first date, which is the first stop of the Tab order.
            dtpMntDVisitOrInstDDateFrom.Focus();//وضع المؤشر في خانة التاريخ من
        }

        private void ckbGetAll_Checked(object sender, RoutedEventArgs e)
        {
            btnGetConfirmation.Focus();
            // Get-all and the main account filter exclude each other. Unchecking the main account
            // option here also runs its Unchecked handler, which clears _AccIdMain.
            ckbGetAllMainAcc.IsChecked = false;
            // The value -1 selects the synthetic "All" entry, and the combo is locked so that
            // get-all always fetches with the "All" salesman.
            cmbSalesManId.SelectedValue = -1m;//المندوب 
            cmbSalesManId.IsEnabled = false;
        }
        private void ckbGetAll_Unchecked(object sender, RoutedEventArgs e)
        {
            btnGetConfirmation.Focus();
            // Unlocking the combo keeps the "All" selection until the user picks a salesman.
            cmbSalesManId.IsEnabled = true;
        }
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Shows a 1-based row number, for example the first row gets header 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        private void txtAccountName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Runs the main account search only after a change, using the same shared flag as
                // the other boxes.
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> Lst = new List<SearchColumnInfo>();
            // The ACC_ID column has a width of 0, so it is hidden but its value comes back for
            // _AccIdMain.
            Lst.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            Lst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            //------------------
            FloatingWindow1 flwSearch = new FloatingWindow1();
            Search.SearchLargeData frmSearchOneColumn = null;
            //"البحث باسم الحساب  "
            if (vType.ToUpper() == "Name".ToUpper())
            {
                Lst.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100});
                Lst.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                // Searches ACC_MAIN by text on the account name. The focus target after closing is
                // set only for a prefilled search.
                frmSearchOneColumn = new Search.SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", Lst, "");
                if (!vIsEmpty)
                {
                    frmSearchOneColumn.SearchValue = txtAccountName.Text.Trim();
                    frmSearchOneColumn.FocusedControlAfterClosed = txtAccountName;
                }
            }
            frmSearchOneColumn.FloatingWindowHosted = flwSearch;
            flwSearch.rootGrid.Children.Add(frmSearchOneColumn);
            flwSearch.Width = 400; flwSearch.Height = 400;
            FloatingWinHst.Add(flwSearch);
            string vTitle = "Window ";
            flwSearch.Title = vTitle;
            // The close handler fills or clears the main account filter.
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumnAcc_Closed);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }
        //بعد خروجي من البحث 
        #region BEGING SEARCH CLOSE
        private void frmSearchOneColumnAcc_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic obj = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            // When the search's UserState text contains "#", a close without a pick keeps the
            // current account. Otherwise it clears the account.
            bool IsFocusBtn = ToolsShare.Nvl(obj.UserState,"").Contains("#");
            //اختيار او اغلاق
            if (obj.DialogResult == true) //تم اختيار سجل من البحث
            {
                // The picked account id becomes the main account filter for the next fetch.
                _AccIdMain = ToolsShare.Nvl(obj.ReValueDic["ACC_ID"], 0m);
                txtAccountName.Text = ToolsShare.Nvl(obj.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "ACC_NAME_A" : "ACC_NAME_E"],"");
            }
            else// إذا لم يتم اختيار أي سجل من البحث ، فيتم تفريغ الخانة
            {
                if (!IsFocusBtn)
                {
                    _AccIdMain = 0;
                    txtAccountName.Text = "";
                }
            }
        }
        #endregion END SEARCH CLOSE
        private void btnAccountNameSearch_Click(object sender, RoutedEventArgs e)
        {
            // Opens the account search with no starting value.
            SearchAcc(true, "Name");
        }

        private void ckbGetAllMainAcc_Checked(object sender, RoutedEventArgs e)
        {
            btnGetConfirmation.Focus();
            // Unchecking get-all here runs its Unchecked handler, which unlocks the salesman
            // combo.
            ckbGetAll.IsChecked = false;
            txtAccountName.IsEnabled = true; btnAccountNameSearch.IsEnabled = true;
        }
        private void ckbGetAllMainAcc_Unchecked(object sender, RoutedEventArgs e)
        {
            btnGetConfirmation.Focus();
            // Turning the option off sets the filter back to 0 and clears the box, so the next
            // fetch no longer filters by main account.
            _AccIdMain = 0; txtAccountName.Text = "";
            txtAccountName.IsEnabled = false; btnAccountNameSearch.IsEnabled = false;
        }//******************************
        //////////////// End Form Event ////////////////
    }
}
