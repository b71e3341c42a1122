/*
 * Edits how an invoice's card total is split among Visa, Master, Delivery and three other amount
 * lines, each with an account and a percent, inside a floating window. The constructor hides the
 * layout and starts two async calls: GetPerm_Completed sizes, centers and reveals the window, and
 * GetInvPosCardsEntity_Completed fills the boxes. All edits flow into one shared
 * _InvPosCardsEntity: amount boxes write back on LostFocus, the calculate buttons fill one amount
 * with the remainder of the total, and searches set account ids. Saving validates, rejects a split
 * above the total, sends the entity, then closes the window and raises Closed once.
 */
using System;
using RENVAREX.Entities.OtherEntities;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;
using System.Windows.Threading;
using RENVAREX.Silverlight.Search;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
using System.Linq;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Entities.Setting;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvPosCards : Page
    {
        /// <summary>
        /// Chosen UI language, read once in the constructor; it picks the flow direction and
        /// whether Arabic or English account names are shown.
        /// </summary>
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Loads labels, permissions and screen settings for the screen key in _ScreenPerm; its
        /// settings are only read after GetPermCompleted fires.
        /// </summary>
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// The record being edited and later sent whole to UpdatePosCardsAsync. Amounts come from
        /// LostFocus and the calculate buttons, account ids from the search dialog; the total and
        /// the names come from the service.
        /// </summary>
        InvPosCardsEntity _InvPosCardsEntity;
        /// <summary>
        /// Starts false and becomes true only after a save the service reports as successful; read
        /// through Result.
        /// </summary>
        private bool _DialogResult;
        // Add 2014-01-27
        public bool IsClosed;

        // from Search Control
        /// <summary>
        /// A property for the SilverFlow <see cref="FloatingWindowHost"/> 
        /// control that will be used to "floatingize" controls inside
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Focused again about 200 ms after a successful save closes the window; if null, no focus
        /// change is made.
        /// </summary>
        private Control _FocusedControlAfterClosed;
        /// <summary>
        /// Control that you need return focus after closed.
        /// </summary>
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }


        /// <summary>
        /// Must be set before the permission call returns, since GetPerm_Completed sizes and
        /// centers it without a null check; MethodClosed closes it.
        /// </summary>
        private Controls.FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// The parent Floating Window or this Form
        /// </summary>
        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// True only after a successful save; stays false if the window is closed any other way.
        /// </summary>
        public bool Result
        {
            get { return _DialogResult; }
        }

        /// <summary>
        /// Screen key passed to LangPermSetting, which fetches the permissions and settings for
        /// this screen.
        /// </summary>
        string _ScreenPerm = "mnuInvPosCards";

        // Add 2014-01-27
        public event EventHandler Closed;

        /// <summary>
        /// One flag shared by every TextChangeFlag below, so any edited box sets it; each amount
        /// LostFocus handler reads and clears it before writing its value into the entity.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        // Language And Persimission
        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// invId selects the invoice whose card split is loaded; a null-like value is turned into 0
        /// before the service call.
        /// </summary>
        public pgInvPosCards(decimal invId)
        {
            // Component setup has to run first because every following line touches controls
            // created by the XAML.
            InitializeComponent();
            _DialogResult = false;

            // Language is read from the app-wide setting so the whole page follows the user's
            // current choice.
            _Lng = CommonValues.Lng;
            _InvPosCardsEntity = new InvPosCardsEntity();

            _ScreenPerm = "mnuInvPosCards";

            // Arabic gets right-to-left layout and English left-to-right; any other value leaves
            // the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // The permission call is async; until GetPerm_Completed runs, the layout stays
            // invisible through the opacity set below.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // 2013-06-09 For block screen until recive the perm setting
            LayoutRoot.Opacity = 0;

            // Text Change Flag  
            new TextChangeFlag(txtVisaName, _TextChangedFlag);
            // Amount and percent boxes are tracked too, but only the amount LostFocus handlers
            // consume the flag.
            new TextChangeFlag(txtVisaAmount, _TextChangedFlag);
            new TextChangeFlag(txtVisaPercent, _TextChangedFlag);

            new TextChangeFlag(txtMasterName, _TextChangedFlag);
            new TextChangeFlag(txtMasterAmount, _TextChangedFlag);
            new TextChangeFlag(txtMasterPercent, _TextChangedFlag);

            new TextChangeFlag(txtDeliveryName, _TextChangedFlag);
            new TextChangeFlag(txtDeliveryAmount, _TextChangedFlag);
            new TextChangeFlag(txtDeliveryPercent, _TextChangedFlag);

            new TextChangeFlag(txtOtherAmount1Name, _TextChangedFlag);
            new TextChangeFlag(txtOtherAmount1Amount, _TextChangedFlag);
            new TextChangeFlag(txtOtherAmount1Percent, _TextChangedFlag);

            new TextChangeFlag(txtOtherAmount2Name, _TextChangedFlag);
            new TextChangeFlag(txtOtherAmount2Amount, _TextChangedFlag);
            new TextChangeFlag(txtOtherAmount2Percent, _TextChangedFlag);

            new TextChangeFlag(txtOtherAmount3Name, _TextChangedFlag);
            new TextChangeFlag(txtOtherAmount3Amount, _TextChangedFlag);
            new TextChangeFlag(txtOtherAmount3Percent, _TextChangedFlag);

            // Names and percents are read-only here: names are filled from the service or the
            // account search, and percents only display what was loaded.
            bool flag = false;
            txtVisaName.IsEnabled = flag;
            txtMasterName.IsEnabled = flag;
            txtDeliveryName.IsEnabled = flag;
            txtOtherAmount1Name.IsEnabled = flag;
            txtOtherAmount2Name.IsEnabled = flag;
            txtOtherAmount3Name.IsEnabled = flag;

            txtVisaPercent.IsEnabled = flag;
            txtMasterPercent.IsEnabled = flag;
            txtDeliveryPercent.IsEnabled = flag;
            txtOtherAmount1Percent.IsEnabled = flag;
            txtOtherAmount2Percent.IsEnabled = flag;
            txtOtherAmount3Percent.IsEnabled = flag;

            // Tab order and numeric validation are set before the data arrives, so they are ready
            // as soon as the boxes are filled.
            TabOrder();

            MyValidation();

            // The busy overlay stays up until GetInvPosCardsEntity_Completed finishes, on both the
            // success and error paths.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvClient _Svc = Utilities.RenvarexWcfFactory.Create<svcInvClient>();
            _Svc.GetInvPosCardsEntityCompleted += new EventHandler<GetInvPosCardsEntityCompletedEventArgs>(GetInvPosCardsEntity_Completed);
            // The result arrives in GetInvPosCardsEntity_Completed; the decimal Nvl turns a
            // missing id into 0m.
            _Svc.GetInvPosCardsEntityAsync(ToolsShare.Nvl(invId, 0m));
        }

        /// <summary>
        /// Runs after the async permission fetch: applies labels, reads screen settings, and then
        /// sizes and centers the window before making it visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Language And Permission
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");


            // FORM_WIDTH and FORM_HEIGHT are optional rows; when one is missing, that dimension
            // keeps its current value.
            GenScreenSetting widthSetting = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting heigthSetting = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (widthSetting != null)
            {
                // A null width becomes 0 through Nvl, which would give the window zero width.
                int width = ToolsShare.Nvl(widthSetting.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Width = width;
            }
            if (heigthSetting != null)
            {
                // The height setting is also read from Scrn_Set_Field_Width, the same column used
                // for the width row.
                int Height = ToolsShare.Nvl(heigthSetting.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Height = Height;
            }
            // Centers the window in its host: with a host ActualWidth of 1200 and a window width
            // of 800, X = (1200 - 800) / 2 = 200; the same rule applies to Y.
            this.FloatingWindowHosted.Position = new Point(
                (this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            // 2013-06-09 For block screen until recive the perm setting
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Only the six amount boxes get numeric rules; the percent boxes are disabled and get none
        /// here.
        /// </summary>
        private void MyValidation()
        {

            // One CustomValidation instance is shared by all six boxes.
            CustomValidation val = new CustomValidation();
            this.txtVisaAmount.SetValidation(val, ValidationType.Numeric);
            this.txtMasterAmount.SetValidation(val, ValidationType.Numeric);
            this.txtDeliveryAmount.SetValidation(val, ValidationType.Numeric);
            this.txtOtherAmount1Amount.SetValidation(val, ValidationType.Numeric);
            this.txtOtherAmount2Amount.SetValidation(val, ValidationType.Numeric);
            this.txtOtherAmount3Amount.SetValidation(val, ValidationType.Numeric);


        }

        /// <summary>
        /// Stops at the first problem, either a transport error or an error entity, and clears the
        /// busy overlay on each exit path.
        /// </summary>
        private void GetInvPosCardsEntity_Completed(object sender, GetInvPosCardsEntityCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // IsErrorEntity returns "CONTINUE" when the result holds no error; any other string is
            // the message shown to the user.
            string _StrErrMsg = Tools.IsErrorEntity(e.Result);
            if (_StrErrMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_StrErrMsg);
                return;
            }

            // Only the first row is used; a null or empty result leaves a blank entity, so the
            // form shows empty names and zero amounts.
            if (e.Result != null && e.Result.Count > 0)
            {
                _InvPosCardsEntity = e.Result[0];
            }
            else
            {
                _InvPosCardsEntity = new InvPosCardsEntity();
            }
            FillField();

            MybusyIndicator.IsBusy = false;

        }
        /// <summary>
        /// Copies the entity into the boxes. Null names become empty text, and null amounts and
        /// percents become 0 formatted with CommonValues.DigitFormat.
        /// </summary>
        private void FillField()
        {
            // Arabic users see the _A account name; every other language sees the _E name.
            txtVisaName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_InvPosCardsEntity.Acc_Name_A_Visa_Amount, "") : ToolsShare.Nvl(_InvPosCardsEntity.Acc_Name_E_Visa_Amount, "");
            txtMasterName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_InvPosCardsEntity.Acc_Name_A_Master_Amount, "") : ToolsShare.Nvl(_InvPosCardsEntity.Acc_Name_E_Master_Amount, "");
            txtDeliveryName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_InvPosCardsEntity.Acc_Name_A_Delivery_Amount, "") : ToolsShare.Nvl(_InvPosCardsEntity.Acc_Name_E_Delivery_Amount, "");
            txtOtherAmount1Name.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_InvPosCardsEntity.Acc_Name_A_Other_Amount1, "") : ToolsShare.Nvl(_InvPosCardsEntity.Acc_Name_E_Other_Amount1, "");
            txtOtherAmount2Name.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_InvPosCardsEntity.Acc_Name_A_Other_Amount2, "") : ToolsShare.Nvl(_InvPosCardsEntity.Acc_Name_E_Other_Amount2, "");
            txtOtherAmount3Name.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_InvPosCardsEntity.Acc_Name_A_Other_Amount3, "") : ToolsShare.Nvl(_InvPosCardsEntity.Acc_Name_E_Other_Amount3, "");

            // Amounts are formatted the same way the calculate buttons format them, so the text
            // parses back to the stored value.
            txtVisaAmount.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Visa_Amount, 0.0).ToString(CommonValues.DigitFormat);
            txtMasterAmount.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Master_Amount, 0.0).ToString(CommonValues.DigitFormat);
            txtDeliveryAmount.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Delivery_Amount, 0.0).ToString(CommonValues.DigitFormat);
            txtOtherAmount1Amount.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount1, 0.0).ToString(CommonValues.DigitFormat);
            txtOtherAmount2Amount.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount2, 0.0).ToString(CommonValues.DigitFormat);
            txtOtherAmount3Amount.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount3, 0.0).ToString(CommonValues.DigitFormat);

            txtVisaPercent.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Visa_Percent, 0.0).ToString(CommonValues.DigitFormat);
            txtMasterPercent.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Master_Percent, 0.0).ToString(CommonValues.DigitFormat);
            txtDeliveryPercent.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Delivery_Percent, 0.0).ToString(CommonValues.DigitFormat);
            txtOtherAmount1Percent.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount1_Percent, 0.0).ToString(CommonValues.DigitFormat);
            txtOtherAmount2Percent.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount2_Percent, 0.0).ToString(CommonValues.DigitFormat);
            txtOtherAmount3Percent.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount3_Percent, 0.0).ToString(CommonValues.DigitFormat);

        }
        /// <summary>
        /// Rebuilds the keyboard order from scratch; the order of ControlLstAdd calls is the order
        /// the user tabs through, row by row with name, amount, then percent.
        /// </summary>
        private void TabOrder()
        {
            // Clearing first keeps repeated calls from adding the same controls twice.
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            //Account
            tabOrder.ControlLstAdd(txtVisaName);
            tabOrder.ControlLstAdd(txtVisaAmount);
            tabOrder.ControlLstAdd(txtVisaPercent);
            tabOrder.ControlLstAdd(txtMasterName);
            tabOrder.ControlLstAdd(txtMasterAmount);
            tabOrder.ControlLstAdd(txtMasterPercent);
            tabOrder.ControlLstAdd(txtDeliveryName);
            tabOrder.ControlLstAdd(txtDeliveryAmount);
            tabOrder.ControlLstAdd(txtDeliveryPercent);
            tabOrder.ControlLstAdd(txtOtherAmount1Name);
            tabOrder.ControlLstAdd(txtOtherAmount1Amount);
            tabOrder.ControlLstAdd(txtOtherAmount1Percent);
            tabOrder.ControlLstAdd(txtOtherAmount2Name);
            tabOrder.ControlLstAdd(txtOtherAmount2Amount);
            tabOrder.ControlLstAdd(txtOtherAmount2Percent);
            tabOrder.ControlLstAdd(txtOtherAmount3Name);
            tabOrder.ControlLstAdd(txtOtherAmount3Amount);
            tabOrder.ControlLstAdd(txtOtherAmount3Percent);

            //btn
            tabOrder.ControlLstAdd(btnSave, "#1");
            // Reverses the count increment tied to adding btnSave with its "#1" tag.
            tabOrder.TabOderedCount--;
        }


        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

        }


        /// <summary>
        /// Opens an account search in a new floating window for one row. expOrIn picks both the
        /// account filter and which row gets the result; it is stored upper-cased in UserState so
        /// frmSearchOneColumn_Closed can route the reply.
        /// </summary>
        private void SearchAcc(bool isEmpty, string type, string expOrIn)
        {
            // ACC_ID has width 0, so it is not visible but is still returned in ReValueDic for the
            // closed handler.
            List<SearchColumnInfo> columnInfos = new List<SearchColumnInfo>();
            columnInfos.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_ID",
                ColWidth = 0
            });
            columnInfos.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
            columnInfos.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100
            });
            columnInfos.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200
            });

            FloatingWindow1 _floatingWindow = new FloatingWindow1();

            SearchLargeData sL = null;
            string Exp = "";
            // Any row name containing "Other" gets the ACC_GUIDE_TYPE = 4 subset; Visa, Master and
            // Delivery get the rest of the same guide.
            if (expOrIn.ToUpper().Contains("Other".ToUpper()))
            {
                Exp = " AND ACC_ID IN(SELECT ACC_ID FROM GEN_ACCOUNTS_GUIDES WHERE  SYM_SERIAL =100149 AND ACC_GUIDE_TYPE=4)";
            }
            else
            {
                // The fragment starts with " AND" and is passed as the last SearchLargeData
                // argument, to be added to that control's own condition.
                Exp = " AND ACC_ID IN(SELECT ACC_ID FROM GEN_ACCOUNTS_GUIDES WHERE  SYM_SERIAL =100149 AND ACC_GUIDE_TYPE<>4)";
            }
            // A SearchLargeData is built only when type is "Name".
            if (type.ToUpper() == "Name".ToUpper())
            {
                sL = new SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Text, "ACC_ID", columnInfos, Exp);
                // When isEmpty is false, the current name text is used as the starting search
                // value and focus goes back to that box on close; the three Other buttons pass
                // true, so they open with no value.
                if (!isEmpty)
                {
                    if (expOrIn.ToUpper() == "Visa".ToUpper())
                    {
                        sL.SearchValue = txtVisaName.Text.Trim();
                       
                        sL.FocusedControlAfterClosed = this.txtVisaName;
                    }
                    else  if (expOrIn.ToUpper()== "Master".ToUpper())
                    {
                        sL.SearchValue = txtMasterName.Text.Trim();
                        
                        sL.FocusedControlAfterClosed = this.txtMasterName;
                    }
                    else if (expOrIn.ToUpper() == "Delivery".ToUpper())
                    {
                        sL.SearchValue = txtDeliveryName.Text.Trim();
                       
                        sL.FocusedControlAfterClosed = this.txtDeliveryName;
                    }
                    else if (expOrIn.ToUpper() == "Other1".ToUpper())
                    {
                        sL.SearchValue = txtOtherAmount1Name.Text.Trim();
                       
                        sL.FocusedControlAfterClosed = this.txtOtherAmount1Name;
                    }
                    else if (expOrIn.ToUpper() == "Other2".ToUpper())
                    {
                        sL.SearchValue = txtOtherAmount2Name.Text.Trim();
                       
                        sL.FocusedControlAfterClosed = this.txtOtherAmount2Name;
                    }
                    else if (expOrIn.ToUpper() == "Other3".ToUpper())
                    {
                        sL.SearchValue = txtOtherAmount3Name.Text.Trim();
                     
                        sL.FocusedControlAfterClosed = this.txtOtherAmount3Name;
                    }
                }
            }
            
            // The closed handler compares this against upper-cased row names, so the case of the
            // caller's text does not matter.
            sL.UserState = expOrIn.ToUpper();
            sL.FloatingWindowHosted = _floatingWindow;

            // The search control lives inside the new window's rootGrid and gets a reference to
            // that window, which it needs in order to close itself.
            _floatingWindow.rootGrid.Children.Add(sL);

            _floatingWindow.Width = 400;
            _floatingWindow.Height = 400;
            // The window is added to the shared host, so FloatingWinHst must already be set by the
            // owner of this page.
            FloatingWinHst.Add(_floatingWindow);

            _floatingWindow.Title = "Window ";

            // Subscribing before the show call makes sure the handler runs even if the search
            // closes at once.
            sL.Closed += new EventHandler(frmSearchOneColumn_Closed);

            sL.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Routes the search result to one row by UserState. On a confirmed pick, the account id
        /// goes into the entity and the name in the current language goes into the box; otherwise
        /// that row's id is reset to 0 and its name cleared.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // The sender is cast to SearchBasic, the type exposing DialogResult, UserState and
            // ReValueDic.
            SearchBasic Search1 = sender as SearchBasic;

            if (Search1.DialogResult == true)
            {
                if (ToolsShare.Nvl(Search1.UserState, "").ToUpper()== "Visa".ToUpper())
                {
                    // ReValueDic is keyed by column name; a null ACC_ID becomes 0.
                    _InvPosCardsEntity.Acc_Id_Visa_Amount = ToolsShare.Nvl(Search1.ReValueDic["ACC_ID"], 0);
                    // The name key follows _Lng, matching the ColNameA and ColNameE columns
                    // defined in SearchAcc.
                    txtVisaName.Text = ToolsShare.Nvl(Search1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if ( ToolsShare.Nvl( Search1.UserState,"").ToUpper()== "Master".ToUpper())
                {
                    _InvPosCardsEntity.Acc_Id_Master_Amount = ToolsShare.Nvl(Search1.ReValueDic["ACC_ID"], 0);
                    txtMasterName.Text = ToolsShare.Nvl(Search1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(Search1.UserState, "").ToUpper() == "Delivery".ToUpper())
                {
                    _InvPosCardsEntity.Acc_Id_Delivery_Amount = ToolsShare.Nvl(Search1.ReValueDic["ACC_ID"], 0);
                    txtDeliveryName.Text = ToolsShare.Nvl(Search1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(Search1.UserState, "").ToUpper() == "Other1".ToUpper())
                {
                    _InvPosCardsEntity.Acc_Id_Other_Amount1 = ToolsShare.Nvl(Search1.ReValueDic["ACC_ID"], 0);
                    txtOtherAmount1Name.Text = ToolsShare.Nvl(Search1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(Search1.UserState, "").ToUpper() == "Other2".ToUpper())
                {
                    _InvPosCardsEntity.Acc_Id_Other_Amount2 = ToolsShare.Nvl(Search1.ReValueDic["ACC_ID"], 0);
                    txtOtherAmount2Name.Text = ToolsShare.Nvl(Search1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(Search1.UserState, "").ToUpper() == "Other3".ToUpper())
                {
                    _InvPosCardsEntity.Acc_Id_Other_Amount3 = ToolsShare.Nvl(Search1.ReValueDic["ACC_ID"], 0);
                    txtOtherAmount3Name.Text = ToolsShare.Nvl(Search1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
            }
            else
            {
                // Cancelling a search clears the row's account, so a cancelled search always
                // leaves that row empty.
                if (ToolsShare.Nvl(Search1.UserState, "").ToUpper() == "Visa".ToUpper())
                {
                    // An id of 0 is the value this page uses for a row with no account.
                    _InvPosCardsEntity.Acc_Id_Visa_Amount = 0;
                    txtVisaName.Text = "";
                }
                else if (ToolsShare.Nvl(Search1.UserState, "").ToUpper() == "Master".ToUpper())
                {
                    _InvPosCardsEntity.Acc_Id_Master_Amount = 0;
                    txtMasterName.Text = "";
                }
                else if (ToolsShare.Nvl(Search1.UserState, "").ToUpper() == "Delivery".ToUpper())
                {
                    _InvPosCardsEntity.Acc_Id_Delivery_Amount = 0;
                    txtDeliveryName.Text = "";
                }
                else if (ToolsShare.Nvl(Search1.UserState, "").ToUpper() == "Other1".ToUpper())
                {
                    _InvPosCardsEntity.Acc_Id_Other_Amount1 = 0;
                    txtOtherAmount1Name.Text = "";
                }
                else if (ToolsShare.Nvl(Search1.UserState, "").ToUpper() == "Other2".ToUpper())
                {
                    _InvPosCardsEntity.Acc_Id_Other_Amount2 = 0;
                    txtOtherAmount2Name.Text = "";
                }
                else if (ToolsShare.Nvl(Search1.UserState, "").ToUpper() == "Other3".ToUpper())
                {
                    _InvPosCardsEntity.Acc_Id_Other_Amount3 = 0;
                    txtOtherAmount3Name.Text = "";
                }
            }


        }

        private void txtVisaName_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        private void txtMasterName_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        private void txtDeliveryName_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        private void txtOtherAmount1Name_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        private void txtOtherAmount2Name_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        private void txtOtherAmount3Name_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Checks every amount and percent box, then rejects a split whose sum is larger than the
        /// card total, and only then sends the entity to the service.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Errors are cleared first so only problems from this click count.
            validationSummary.Errors.Clear();
            this.txtVisaAmount.RaiseValidationError();
            this.txtMasterAmount.RaiseValidationError();
            this.txtDeliveryAmount.RaiseValidationError();
            this.txtOtherAmount1Amount.RaiseValidationError();
            this.txtOtherAmount2Amount.RaiseValidationError();
            this.txtOtherAmount3Amount.RaiseValidationError();

            this.txtVisaPercent.RaiseValidationError();
            this.txtMasterPercent.RaiseValidationError();
            this.txtDeliveryPercent.RaiseValidationError();
            this.txtOtherAmount1Percent.RaiseValidationError();
            this.txtOtherAmount2Percent.RaiseValidationError();
            this.txtOtherAmount3Percent.RaiseValidationError();

            // Any displayed validation error stops the save before the total check.
            if (validationSummary.HasDisplayedErrors)
                return;
            // The sum uses the entity, not the text, so an edit whose LostFocus has not run yet is
            // not counted.
            double zeroRound = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Visa_Amount, 0.0 )  + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Master_Amount, 0.0 ) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Delivery_Amount, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount1, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount2, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount3, 0.0);
            MessageBoxPopUp mb = new MessageBoxPopUp();
            // Example: amounts 500 + 400 + 300 = 1200 against a total of 1000 fail, and the
            // message shows the excess 200. A sum equal to or below the total goes on to save.
            if (ToolsShare.Nvl(zeroRound , 0.0) > ToolsShare.Nvl(_InvPosCardsEntity.Inv_Total_Cards_Amount, 0.0))
            {
                mb.Show(RENVAREXMessages.Alert, string.Format(RENVAREXMessages.EnterTotalGraterThanTotal, ToolsShare.Nvl(zeroRound, 0.0) - ToolsShare.Nvl(_InvPosCardsEntity.Inv_Total_Cards_Amount, 0.0)), Buttons.Ok);
                return;
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // The result is handled in UpdatePosCards_Completed, which clears the busy overlay.
            svcInvClient _Svc = Utilities.RenvarexWcfFactory.Create<svcInvClient>();
            _Svc.UpdatePosCardsCompleted += new EventHandler<UpdatePosCardsCompletedEventArgs>(UpdatePosCards_Completed);
            _Svc.UpdatePosCardsAsync(_InvPosCardsEntity);


        }
        /// <summary>
        /// Closes the window only when the service returns a positive number; an error entity is
        /// shown as a message, and any other value gives the generic save error.
        /// </summary>
        private void UpdatePosCards_Completed(object sender, UpdatePosCardsCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // The same "CONTINUE" rule as the load callback decides whether e.Result carries an
            // error.
            String _StrErrMsg = Tools.IsErrorEntity(e.Result);
            if (_StrErrMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_StrErrMsg);
                return;
            }
            // The cast lets a null result count as not saved, since a null comparison gives false.
            if ((decimal?)e.Result > 0)
            {
                _DialogResult = true;
                // Closing comes before the focus call, so the delayed focus lands after the window
                // has started closing.
                MethodClosed(true);
                try
                {
                    if (this.FocusedControlAfterClosed != null)
                    {
                        // The wait runs on a pool thread, so the UI thread is not blocked;
                        // BeginInvoke then moves the Focus call back to the UI thread, which owns
                        // the control.
                        System.Threading.ThreadPool.QueueUserWorkItem((state) =>
                        {
                            System.Threading.Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke((Action)(() =>
                            {
                                this.FocusedControlAfterClosed.Focus();
                            }));
                        });
                    }
                }
                catch { }
            }
            else
                MessageBox.Show(RENVAREXMessages.SaveError);

            MybusyIndicator.IsBusy = false;

        }
        /// <summary>
        /// Public handler, presumably attached to the window's close by the caller, that raises
        /// Closed at most once through the IsClosed guard.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!this.IsClosed && Closed != null)
            {
                this.IsClosed = true;
                this.Closed(this, new RoutedEventArgs());
            }

        }
        /// <summary>
        /// Closes the host window and raises Closed once; nothing happens when no window is
        /// attached. The IsClosed check keeps Closed from firing twice if Event_Closed also runs.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (this.FloatingWindowHosted != null)
            {
                this.FloatingWindowHosted.Close();
                if (!this.IsClosed && Closed != null)
                {
                    this.IsClosed = true;
                    this.Closed(this, new RoutedEventArgs());
                }
            }
        }

        /// <summary>
        /// Shared by the six calculate buttons; the button's Name picks the row, which receives the
        /// total minus the other five amounts.
        /// </summary>
        private void btnCalculate_Click(object sender, RoutedEventArgs e)
        {
            // The same validation gate as save runs first, so the remainder is never built from
            // boxes showing errors.
            validationSummary.Errors.Clear();
            this.txtVisaAmount.RaiseValidationError();
            this.txtMasterAmount.RaiseValidationError();
            this.txtDeliveryAmount.RaiseValidationError();
            this.txtOtherAmount1Amount.RaiseValidationError();
            this.txtOtherAmount2Amount.RaiseValidationError();
            this.txtOtherAmount3Amount.RaiseValidationError();

            this.txtVisaPercent.RaiseValidationError();
            this.txtMasterPercent.RaiseValidationError();
            this.txtDeliveryPercent.RaiseValidationError();
            this.txtOtherAmount1Percent.RaiseValidationError();
            this.txtOtherAmount2Percent.RaiseValidationError();
            this.txtOtherAmount3Percent.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            // A sender that is not a Button, or has a name not listed, changes nothing.
            Button btn = sender as Button;

            if (btn != null)
            {
                if (btn.Name == "btnVisa")
                {
                    // Example: total 1000 with Master 300, Delivery 0, Other1 200 and Other2 and
                    // Other3 empty gives Visa = 1000 - 500 = 500.
                    _InvPosCardsEntity.Inv_Visa_Amount = ToolsShare.Nvl(ToolsShare.Nvl(_InvPosCardsEntity.Inv_Total_Cards_Amount, 0.0) - (ToolsShare.Nvl(_InvPosCardsEntity.Inv_Master_Amount, 0.0) +
                                                        ToolsShare.Nvl(_InvPosCardsEntity.Inv_Delivery_Amount, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount1, 0.0) +
                                                        ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount2, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount3, 0.0)), 0.0);
                    txtVisaAmount.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Visa_Amount, 0.0).ToString(CommonValues.DigitFormat);
                    // The sign is read back from the formatted text. If the other rows already
                    // exceed the total, e.g. 1200 against 1000, the result -200 is replaced by 0
                    // in both the box and the entity.
                    if (ToolsShare.Nvl(txtVisaAmount.Text, 0.0) < 0.0)
                    {
                        txtVisaAmount.Text = 0.0.ToString(CommonValues.DigitFormat);
                        _InvPosCardsEntity.Inv_Visa_Amount = 0;
                        return;
                    }


                }
                else if (btn.Name == "btnMaster")
                {
                    // Same remainder rule as Visa, leaving the Master amount out of the sum.
                    _InvPosCardsEntity.Inv_Master_Amount = ToolsShare.Nvl(ToolsShare.Nvl(_InvPosCardsEntity.Inv_Total_Cards_Amount, 0.0) - (ToolsShare.Nvl(_InvPosCardsEntity.Inv_Visa_Amount, 0.0) +
                                                       ToolsShare.Nvl(_InvPosCardsEntity.Inv_Delivery_Amount, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount1, 0.0) +
                                                       ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount2, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount3, 0.0)), 0.0);
                    txtMasterAmount.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Master_Amount, 0.0).ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(txtMasterAmount.Text, 0.0) < 0.0)
                    {
                        txtMasterAmount.Text = 0.0.ToString(CommonValues.DigitFormat);
                        _InvPosCardsEntity.Inv_Master_Amount = 0;
                        return;
                    }

                }
                else if (btn.Name == "btnDelivery")
                {
                    // Same remainder rule, leaving the Delivery amount out of the sum.
                    _InvPosCardsEntity.Inv_Delivery_Amount = ToolsShare.Nvl(ToolsShare.Nvl(_InvPosCardsEntity.Inv_Total_Cards_Amount, 0.0) - (ToolsShare.Nvl(_InvPosCardsEntity.Inv_Visa_Amount, 0.0) +
                                                       ToolsShare.Nvl(_InvPosCardsEntity.Inv_Master_Amount, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount1, 0.0) +
                                                       ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount2, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount3, 0.0)), 0.0);
                    txtDeliveryAmount.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Delivery_Amount, 0.0).ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(txtDeliveryAmount.Text, 0.0) < 0.0)
                    {
                        txtDeliveryAmount.Text = 0.0.ToString(CommonValues.DigitFormat);
                        _InvPosCardsEntity.Inv_Delivery_Amount = 0;
                        return;
                    }

                }
                else if (btn.Name == "btnOtherAmount1")
                {
                    // Same remainder rule, leaving Other1 out of the sum.
                    _InvPosCardsEntity.Inv_Other_Amount1 = ToolsShare.Nvl(ToolsShare.Nvl(_InvPosCardsEntity.Inv_Total_Cards_Amount, 0.0) - (ToolsShare.Nvl(_InvPosCardsEntity.Inv_Visa_Amount, 0.0) +
                                                      ToolsShare.Nvl(_InvPosCardsEntity.Inv_Master_Amount, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Delivery_Amount, 0.0) +
                                                      ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount2, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount3, 0.0)), 0.0);
                    txtOtherAmount1Amount.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount1, 0.0).ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(txtOtherAmount1Amount.Text, 0.0) < 0.0)
                    {
                        txtOtherAmount1Amount.Text = 0.0.ToString(CommonValues.DigitFormat);
                        _InvPosCardsEntity.Inv_Other_Amount1 = 0;
                        return;
                    }

                }
                else if (btn.Name == "btnOtherAmount2")
                {
                    // Same remainder rule, leaving Other2 out of the sum.
                    _InvPosCardsEntity.Inv_Other_Amount2 = ToolsShare.Nvl(ToolsShare.Nvl(_InvPosCardsEntity.Inv_Total_Cards_Amount, 0.0) - (ToolsShare.Nvl(_InvPosCardsEntity.Inv_Visa_Amount, 0.0) +
                                                      ToolsShare.Nvl(_InvPosCardsEntity.Inv_Master_Amount, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Delivery_Amount, 0.0) +
                                                      ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount1, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount3, 0.0)), 0.0);
                    txtOtherAmount2Amount.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount2, 0.0).ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(txtOtherAmount2Amount.Text, 0.0) < 0.0)
                    {
                        txtOtherAmount2Amount.Text = 0.0.ToString(CommonValues.DigitFormat);
                        _InvPosCardsEntity.Inv_Other_Amount2 = 0;
                        return;
                    }
                }
                else if (btn.Name == "btnOtherAmount3")
                {
                    // Same remainder rule, leaving Other3 out of the sum.
                    _InvPosCardsEntity.Inv_Other_Amount3 = ToolsShare.Nvl(ToolsShare.Nvl(_InvPosCardsEntity.Inv_Total_Cards_Amount, 0.0) - (ToolsShare.Nvl(_InvPosCardsEntity.Inv_Visa_Amount, 0.0) +
                                                      ToolsShare.Nvl(_InvPosCardsEntity.Inv_Master_Amount, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Delivery_Amount, 0.0) +
                                                      ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount1, 0.0) + ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount2, 0.0)), 0.0);
                    txtOtherAmount3Amount.Text = ToolsShare.Nvl(_InvPosCardsEntity.Inv_Other_Amount3, 0.0).ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(txtOtherAmount3Amount.Text, 0.0) < 0.0)
                    {
                        txtOtherAmount3Amount.Text = 0.0.ToString(CommonValues.DigitFormat);
                        _InvPosCardsEntity.Inv_Other_Amount3 = 0;
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// All three Other search buttons open the search with no starting text and route the
        /// result by their own row name.
        /// </summary>
        private void btnSearchOther1_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "Other1");
        }

        private void btnSearchOther2_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "Other2");
        }

        private void btnSearchOther3_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "Other3");
        }

        /// <summary>
        /// Writes the box into the entity only when the shared flag shows an edit, then clears the
        /// flag; text that does not parse is stored as 0 through Nvl.
        /// </summary>
        private void txtVisaAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                // Save and the calculate buttons read the entity, so a typed amount counts only
                // after this handler has run.
                _InvPosCardsEntity.Inv_Visa_Amount = ToolsShare.Nvl(txtVisaAmount.Text, 0.0);
            }
        }

        /// <summary>
        /// Same write-back rule as the Visa amount; since the flag is shared, an edit in any box
        /// makes the next amount box to lose focus write its value.
        /// </summary>
        private void txtMasterAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                _InvPosCardsEntity.Inv_Master_Amount = ToolsShare.Nvl(txtMasterAmount.Text, 0.0);
            }
        }

        /// <summary>
        /// Same write-back rule, storing the Delivery amount.
        /// </summary>
        private void txtDeliveryAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                _InvPosCardsEntity.Inv_Delivery_Amount = ToolsShare.Nvl(txtDeliveryAmount.Text, 0.0);
            }
        }

        /// <summary>
        /// Same write-back rule, storing the first other amount.
        /// </summary>
        private void txtOtherAmount1Amount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                _InvPosCardsEntity.Inv_Other_Amount1 = ToolsShare.Nvl(txtOtherAmount1Amount.Text, 0.0);
            }
        }

        /// <summary>
        /// Same write-back rule, storing the second other amount.
        /// </summary>
        private void txtOtherAmount2Amount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                _InvPosCardsEntity.Inv_Other_Amount2 = ToolsShare.Nvl(txtOtherAmount2Amount.Text, 0.0);
            }
        }

        /// <summary>
        /// Same write-back rule, storing the third other amount.
        /// </summary>
        private void txtOtherAmount3Amount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                _InvPosCardsEntity.Inv_Other_Amount3 = ToolsShare.Nvl(txtOtherAmount3Amount.Text, 0.0);
            }
        }
    }
}
