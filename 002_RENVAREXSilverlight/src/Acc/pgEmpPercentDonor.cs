/*
 * Shows a dialog page that assigns part of a given total amount to one chosen account, by percent
 * or by amount, and hands the result back to its opener. The constructor fills the total, sets a
 * starting percent and starts an async permission and screen-setting load. The layout stays
 * invisible until that load completes; then the hosted window is sized and centred. Picking an
 * account opens a search window whose close handler stores the account id, number and name. The
 * percent and amount boxes recompute each other on lost focus, and Save validates, fills Reval and
 * DialogResult, closes the window and raises Closed once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;


namespace RENVAREX.Silverlight.Acc
{
    public partial class pgEmpPercentDonor : Page
    {
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Id of the chosen account, set by the search close handler; 0 means no account, which
        /// Save rejects.
        /// </summary>
        private decimal _AccId;
        private bool _DialogResult;
        /// <summary>
        /// Null until a successful save fills it with ACC_ID, ACC_NUM, ACC_NAME and AMOUNT as
        /// strings; a save that ends with a zero amount leaves it unchanged.
        /// </summary>
        private Dictionary<string, string> _Reval;
        public event EventHandler Closed;
        /// <summary>
        /// Guard shared by Event_Closed and MethodClosed, so Closed is raised at most once however
        /// the page is closed.
        /// </summary>
        public bool IsClosed;
        private Control _FocusedControlAfterClosed;
        /// <summary>
        /// Host that each account search window is added to; it must be assigned before any search
        /// runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }
        public FloatingWindow1 FloatingWindowHosted { get; set; }
        public object UserState { get; set; }
        public bool DialogResult { get {return _DialogResult;} }
        public Dictionary<string, string> Reval { get { return _Reval; } }

        /// <summary>
        /// Raises Closed only the first time and only if a handler is attached; with no handler
        /// IsClosed stays false, so a later call can still raise it.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        #region Varible
        /// <summary>
        /// One flag shared by the number, name, percent and amount boxes; each LostFocus handler
        /// acts only while it is set and clears it first, so leaving a box without a pending change
        /// starts no search or recalculation.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private string _ScreenPerm = "mnuEmpPercentDonor";
        private TabInexOrder tabOrder = new TabInexOrder();
        #endregion
        #region Constarions
        public pgEmpPercentDonor(double totalAmoun)
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;

            //***  Setting Variabls  *** 
            _AccId = 0;
            InitializeComponent();

            //***  Setting Language  ***
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            // Permissions load asynchronously; GetPerm_Completed finishes the setup, so nothing
            // here may depend on their results.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

           // The save-setting button stays hidden until btnSetting is clicked, and hides again
           // after saving.
           btnScreenSetting.Visibility = Visibility.Collapsed;
           btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
           btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

           // Index 0 is the current setting and index 1 the original one; btnScreenSetting_Click
           // saves whichever index is selected.
           cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
           cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);

           txbScreenSetting.Text = HITMessages.Save;
           cmbScreenSetting.SelectedIndex = 0;
           // Kept invisible until GetPerm_Completed has applied the screen settings and sets
           // opacity back to 1.
           LayoutRoot.Opacity = 0;
           MybusyIndicator.BusyContent = HITMessages.OriginalSetting;
            //***  Setting TextChangeFlag  ***
           new TextChangeFlag(txtAccNum, _TextChangedFlag);
           new TextChangeFlag(txtAccName, _TextChangedFlag);
           new TextChangeFlag(txtAccPercent, _TextChangedFlag);
           new TextChangeFlag(txtAccAmount, _TextChangedFlag);

            //***  Setting LanguageTranslation  ***
           LanguageTranslation();
            //***  Setting KeyDown,LostFocus (For TabOrderIndex)  ***
           TabOrder();
            //***  Setting Validation  ***
           MyValidation();

            // Runs last, after the text boxes are hooked to the change flag and validation is set.
            FillData(totalAmoun);

            txtTotalAmount.IsReadOnly = true;
        }

        #endregion

        // Executes when the user navigates to this Page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
           
        }

        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
            
        }
       
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves the selected setting index (0 if none) and reloads permissions, which runs
            // GetPerm_Completed again and resizes the window.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            _LangPermSetting.GetPermOneTimeAsync();
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
           
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            // The FORM_WIDTH record drives Width and the FORM_HEIGHT record drives Height below,
            // whatever the local names say.
            var frmHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            var frmWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            // A missing record leaves that dimension as it was; a null field value gives 0.
            if (frmHeight != null)
            {
                var w = ToolsShare.Nvl(frmHeight.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Width = w;
            }
            if (frmWidth != null)
            {
                var h = ToolsShare.Nvl(frmWidth.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Height = h;
            }

            // Centres the window in its host, e.g. host width 1000 and window width 400 give x =
            // 300. FloatingWindowHosted and its host must be set before the permission load
            // completes, since they are dereferenced here.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1;
        }

        private void FillData(double totalAmount)
        {
           
            txtTotalAmount.Text = ToolsShare.Nvl(totalAmount,0.0).ToString(CommonValues.DigitFormat);
            // Starting percent, turned into an amount right away, e.g. a total of 1000 gives an
            // amount of 120.
            txtAccPercent.Text = "12";
            Calculate("Percent");
        }
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in order: account chosen, percent from 0 to 100, amount no more than
            // total, amount not negative, amount not zero; the first failure stops the save.
            if (ToolsShare.Nvl(_AccId, 0M) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.NoAccountName);
                return;
            }

            // On a bad percent the percent is rebuilt from the current amount, so both boxes agree
            // again.
            if (ToolsShare.Nvl(txtAccPercent.Text, 0.0) < 0)
            {
                MessageBoxPopUp.Show(HITMessages.Percent_Must_Be_Zero_Or_Grater_Than_1);
                Calculate("Amount");
                return;
            }
            if (ToolsShare.Nvl(txtAccPercent.Text, 0.0) > 100)
            {
                MessageBoxPopUp.Show(HITMessages.DiscountPercentMoreThan100);
                Calculate("Amount");
                return;
            }

            // On a bad amount the amount is rebuilt from the current percent instead.
            if (ToolsShare.Nvl(txtAccAmount.Text, 0.0) > ToolsShare.Nvl(txtTotalAmount.Text, 0.0))
            {
                MessageBoxPopUp.Show(HITMessages.DiscountPercentBiggerThanMaxDiscountPercent);
                Calculate("Percent");
                return;
            }

            if (ToolsShare.Nvl(txtAccAmount.Text, 0.0) < 0)
            {
                MessageBoxPopUp.Show(HITMessages.Percent_Must_Be_Zero_Or_Grater_Than_1);
                Calculate("Percent");
                return;
            }
            // A zero amount is not an error: the dialog closes with DialogResult false.
            if (ToolsShare.Nvl(txtAccAmount.Text, 0.0) == 0)
            {
                _DialogResult = false;
                MethodClosed(false);
                return;
            }
           

            ///****  Dialog Result  ***
            _DialogResult = true;

            _Reval = new Dictionary<string, string>();
            // All four values are stored as strings; the opener must parse ACC_ID and AMOUNT
            // itself.
            _Reval.Add("ACC_ID", ToolsShare.Nvl(_AccId, ""));
            _Reval.Add("ACC_NUM",   ToolsShare.Nvl(txtAccNum.Text,""));
            _Reval.Add("ACC_NAME",   ToolsShare.Nvl(txtAccName.Text,""));
            _Reval.Add("AMOUNT", ToolsShare.Nvl(txtAccAmount.Text, ""));

            MethodClosed(true);
        }
      

        /// <summary>
        /// Searches by the typed number only when some tracked box changed since the flag was last
        /// cleared.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "NUM");
            }
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "NAME");
            }
        }

        private void btnAccSearch_Click(object sender, RoutedEventArgs e)
        {
            // isEmpty true opens the search with no prefilled value.
            SearchAcc(true, "NAME");
        }

        /// <summary>
        /// Closes the hosted window, then raises Closed once; callers set DialogResult before
        /// calling. If no window is hosted, nothing happens and Closed is not raised.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
             if(FloatingWindowHosted != null )
             {
                 FloatingWindowHosted.Close();
                 if (!IsClosed)
                 {
                     if (Closed != null)
                     {
                         IsClosed = true;
                         Closed(this, new RoutedEventArgs());
                     }
                 }
            }
        }

        private void SearchAcc(bool isEmpty, string type)
        {
            // Busy stays on until the search window's close handler turns it off.
            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = HITMessages.Process;

            List<SearchColumnInfo> colInfo = new List<SearchColumnInfo>();

            // Zero-width columns; ACC_ID is still read back by the close handler.
            colInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            colInfo.Add(new SearchColumnInfo { ColNameA = "ACC_PHONE1", ColWidth = 0 });
            colInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20  });

            // The type compares case-insensitively; "NUM" makes the number column the searched and
            // focused one, "NAME" the name column, and any other value adds neither.
            if (type.ToUpper() == "Num".ToUpper())
            {
                colInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true  });
                colInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (type.ToUpper() == "Name".ToUpper())
            {
                colInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                colInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }

            FloatingWindow1 floatWin = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData search;
            String strWhere = "";
            // Limits results to accounts that have a GEN_ACCOUNTS_GUIDES row with the fixed
            // SYM_SERIAL shown.
            strWhere += " AND  EXISTS (SELECT * FROM GEN_ACCOUNTS_GUIDES WHERE GEN_ACCOUNTS_GUIDES.ACC_ID=ACC_ACCOUNTS.ACC_ID AND GEN_ACCOUNTS_GUIDES.SYM_SERIAL=100185) ";
            search = new Search.SearchLargeData("ACC", "ACC_SUB_ALL", "ACC_ID", colInfo, strWhere);

            // When not empty, the text of the box that was left seeds the search.
            if (!isEmpty)
            {
                if (type.ToUpper() == "Num".ToUpper())
                    search.SearchValue = txtAccNum.Text;
                else if (type.ToUpper() == "Name".ToUpper())
                    search.SearchValue = txtAccName.Text;
            }

            // Focus returns to the name box when the search closes.
            search.FocusedControlAfterClosed = txtAccName;
            search.FloatingWindowHosted = floatWin;
            floatWin.rootGrid.Children.Add(search);
            floatWin.Width = 400;
            floatWin.Height = 400;

            // Add it to the Floating window host - ready for showing
            FloatingWinHst.Add(floatWin);

            
            string title = HITMessages.PgAccSearch;

            floatWin.Title = title;
             // Handle the 'Closed' event of the Search Window
            search.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);

            search.ShowAndCloseIfOneRowFound();
        }

        // Executes when the Search is closed
        void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            // Closing with OK copies the account id, number and name back; any other result clears
            // all three, so a cancelled search also drops a previously chosen account.
            SearchBasic frm = sender as SearchBasic;
            // When the user clicked the 'OK' button
            if (frm.DialogResult == true)
            {
                // Get the needed values from the Search Window using the 
                // IDictionary<string,object> - ReValueDic property
                _AccId = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], 0M);
                txtAccNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                // The name column is picked by the UI language, Arabic or English.
                txtAccName.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }

            MybusyIndicator.IsBusy = false;
        }

        #region"Row Functions"
        void LanguageTranslation()
        {
            //**  Form Name  **
            lblFrmName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "توزيع النسبة", En = "Percent distribution" }, "LanguageTranslation");

            lblAccNum.Content = TransStruct.SelectTrans(new TransStruct { Ar = "رقم الحساب", En = "Acc num" }, "LanguageTranslation");
            lblAccName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "اسم الحساب", En = "Acc name" }, "LanguageTranslation");
            lblAccPercent.Content = TransStruct.SelectTrans(new TransStruct { Ar = "%", En = "%" }, "LanguageTranslation");
            lblAccAmount.Content = TransStruct.SelectTrans(new TransStruct { Ar = "نسبته", En = "Percent" }, "LanguageTranslation");
            lblTotalAmount.Content = TransStruct.SelectTrans(new TransStruct { Ar = "المبلغ الاجمالي", En = "Total amount" }, "LanguageTranslation");

            btlSave.Text = TransStruct.SelectTrans(new TransStruct { Ar = "حفظ", En = "Save" }, "LanguageTranslation");
            
        }
        void TabOrder()
        {
            // Registers the navigation order number, name, percent, amount, total and save, then
            // adds txtAccNum again with the "#1" tag after save.
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(txtAccPercent, "");
            tabOrder.ControlLstAdd(txtAccAmount, "");
            tabOrder.ControlLstAdd(txtTotalAmount, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(txtAccNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        void MyValidation()
        {
            // Only number, name and amount get validation; the percent box has none here.
            CustomValidation validate = new CustomValidation();
            txtAccNum.SetValidation(validate, ValidationType.NotNull);
            txtAccName.SetValidation(validate, ValidationType.NotNull);
            txtAccAmount.SetValidation(validate, ValidationType.Numeric);
        }
        #endregion

        #region"Calculate"
        //" Calculate "
        void Calculate(string type)
        {
            // "Percent" sets amount = total * percent / 100, e.g. 500 at 12 gives 60; "Amount"
            // sets percent = amount / total * 100, e.g. 60 of 500 gives 12. Any other type does
            // nothing.
            if (ToolsShare.Nvl(type, "").ToUpper() == "Percent".ToUpper())
            {
                txtAccAmount.Text = (ToolsShare.Nvl(txtTotalAmount.Text, 0.0) * ToolsShare.Nvl(txtAccPercent.Text, 0.0) / 100).ToString(CommonValues.DigitFormat);
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "Amount".ToUpper())
            {
                // With a total of 0 the double division gives NaN or infinity instead of a number.
                txtAccPercent.Text = ((ToolsShare.Nvl(txtAccAmount.Text, 0.0) / ToolsShare.Nvl(txtTotalAmount.Text, 0.0)) * 100).ToString(CommonValues.DigitFormat);
            }

        }
        private void txtAccAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;

                // An amount above the total or below zero is discarded and rebuilt from the
                // percent; a valid amount instead rebuilds the percent.
                if (ToolsShare.Nvl(txtAccAmount.Text, 0.0) > ToolsShare.Nvl(txtTotalAmount.Text, 0.0))
                {
                    MessageBoxPopUp.Show(HITMessages.DiscountPercentBiggerThanMaxDiscountPercent);
                    Calculate("Percent");
                    return;
                }

                if (ToolsShare.Nvl(txtAccAmount.Text, 0.0) < 0)
                {
                    MessageBoxPopUp.Show(HITMessages.Percent_Must_Be_Zero_Or_Grater_Than_1);
                    Calculate("Percent");
                    return;
                }
                Calculate("Amount");
            }
        }

        private void txtAccPercent_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;

                // A percent outside 0 to 100 is discarded and rebuilt from the amount; a valid
                // percent instead rebuilds the amount.
                if (ToolsShare.Nvl(txtAccPercent.Text, 0.0) < 0)
                {
                    MessageBoxPopUp.Show(HITMessages.Percent_Must_Be_Zero_Or_Grater_Than_1);
                    Calculate("Amount");
                    return;
                }
                if (ToolsShare.Nvl(txtAccPercent.Text, 0.0) > 100)
                {
                    MessageBoxPopUp.Show(HITMessages.DiscountPercentMoreThan100);
                    Calculate("Amount");
                    return;
                }
                Calculate("Percent");
            }
        }
        #endregion
    }
}
