/*
 * Lets the user choose, for two account slots, an old ("From") account and a new ("To") account,
 * plus a date range and a percent for the second slot, and sends them to the UpdateCardAcc service
 * call. The page stays invisible until its language and permission settings arrive; it then sizes
 * and centres its hosting floating window and becomes visible. Account boxes are filled through
 * SearchAcc, which opens a search window either from a button or when an edited box loses focus.
 * frmSearchOneColumn_Closed writes the chosen account's id, number and name back into the slot
 * named by the window's UserState, or clears that slot when the search is cancelled. The four
 * account id fields are shared between the search results and btnSave_Click, which validates the
 * inputs and copies them into a ChangCardAccEntity for the asynchronous save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.ComponentModel;

using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgChangCardAcc : Page
    {
        public event EventHandler Closed;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Account ids for the two slots: the Old fields hold the From picks and the New fields
        /// hold the To picks. Each stays 0 until a search returns a row, and goes back to 0 when
        /// that slot's search is cancelled or ClearFild runs.
        /// </summary>
        private decimal _AccId1Old;
        private decimal _AccId1New;
        private decimal _AccId2Old;
        private decimal _AccId2New;
        /// <summary>
        /// Backs Result; the constructor sets it to false.
        /// </summary>
        private bool _DialogResult;
        /// <summary>
        /// Key handed to LangPermSetting to pick this screen's permission, language and
        /// screen-setting rows.
        /// </summary>
        private string _ScreenPerm = "mnuChangCardAcc";

        /// <summary>
        /// The constructor hands this same RefBool to the TextChangeFlag of each of the nine text
        /// boxes, and every LostFocus handler tests and clears it, so all the boxes share one
        /// pending-edit state.
        /// </summary>
        private RefBool _TextChangedFlag = new Utilities.RefBool(false);
        /// <summary>
        /// Filled by TabOrder with the keyboard order of the inputs.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        public bool IsClosed = false;

        /// <summary>
        /// Host that SearchAcc adds its search windows to; it must be set before any search is
        /// opened.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        Control _FocusedControlAfterClosed;
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        /// <summary>
        /// Window that contains this page; GetPerm_Completed resizes and centres it, so it must be
        /// assigned before the permission request completes.
        /// </summary>
        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }


        public bool Result
        {
            get
            {
                return _DialogResult;
            }
        }

        public pgChangCardAcc()
        {
            InitializeComponent();
            _DialogResult = false;
            _Lng = CommonValues.Lng;

            _ScreenPerm = "mnuChangCardAcc";
            // Arabic gives right-to-left layout and English gives left-to-right; any other
            // language keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // Permissions load asynchronously; GetPerm_Completed finishes the setup when they
            // arrive.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Kept invisible so that the untranslated, unsized layout is not seen;
            // GetPerm_Completed sets the opacity back to 1.
            LayoutRoot.Opacity = 0;

            // Each TextChangeFlag is built for its box and the shared flag; the local variable is
            // overwritten every time and only serves to hold the new object.
            TextChangeFlag txtChanged = new TextChangeFlag(txtAccFromNum, _TextChangedFlag);
            txtChanged = new TextChangeFlag(txtAccFromName, _TextChangedFlag);
            txtChanged = new TextChangeFlag(txtAccToNum, _TextChangedFlag);
            txtChanged = new TextChangeFlag(txtAccToName, _TextChangedFlag);

            txtChanged = new TextChangeFlag(txtAcc2FromNum, _TextChangedFlag);
            txtChanged = new TextChangeFlag(txtAcc2FromName, _TextChangedFlag);
            txtChanged = new TextChangeFlag(txtAcc2ToNum, _TextChangedFlag);
            txtChanged = new TextChangeFlag(txtAcc2ToName, _TextChangedFlag);
            txtChanged = new TextChangeFlag(txtAccId2Percent, _TextChangedFlag);

            // Tab order is set up first, then the validation rules that btnSave_Click and the
            // percent box rely on.
            TabOrder();
            MyValidation();
        }

        /// <summary>
        /// Applies the loaded language texts and screen settings, then uses the optional FORM_WIDTH
        /// and FORM_HEIGHT rows to size the host window. If a row is missing, that dimension keeps
        /// its current value.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            var formWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            var formHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (formWidth != null)
            {
                // Both the width and the height are read from the Scrn_Set_Field_Width column of
                // their rows, with 0 passed to Nvl as the fallback.
                int frmWidth = ToolsShare.Nvl(formWidth.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = frmWidth;
            }

            if (formHeight != null)
            {
                int frmHeight = ToolsShare.Nvl(formHeight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = frmHeight;
            }

            // Centres the window in its host. For example, a 1000x700 host and a 600x400 window
            // give the position (200, 150).
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        #region Order
        /// <summary>
        /// Rebuilds the tab sequence from scratch: dates first, then slot 1 From/To, slot 2
        /// From/To, the percent, and Save. btnSave is registered twice, the second time tagged
        /// "#1", and the ordered count is then lowered by one.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.dtpFromDate, "");
            tabOrder.ControlLstAdd(this.dtpToDate, "");

            tabOrder.ControlLstAdd(this.txtAccFromNum, "");
            tabOrder.ControlLstAdd(this.txtAccFromName, "");
            tabOrder.ControlLstAdd(this.txtAccToNum, "");
            tabOrder.ControlLstAdd(this.txtAccToName, "");

            tabOrder.ControlLstAdd(this.txtAcc2FromNum, "");
            tabOrder.ControlLstAdd(this.txtAcc2FromName, "");
            tabOrder.ControlLstAdd(this.txtAcc2ToNum, "");
            tabOrder.ControlLstAdd(this.txtAcc2ToName, "");

            tabOrder.ControlLstAdd(txtAccId2Percent, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnSave, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion Order

        /// <summary>
        /// Attaches the rules checked later. The eight account boxes and both dates must be
        /// non-empty when saving, and the percent must be numeric. btnSave_Click raises only the
        /// non-empty checks, so the numeric check runs in txtAccId2Percent_LostFocus.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation valid = new CustomValidation();


            txtAccFromNum.SetValidation(valid, ValidationType.NotNullOnSave);
            txtAccFromName.SetValidation(valid, ValidationType.NotNullOnSave);

            txtAccToNum.SetValidation(valid, ValidationType.NotNullOnSave);
            txtAccToName.SetValidation(valid, ValidationType.NotNullOnSave);

            txtAcc2FromNum.SetValidation(valid, ValidationType.NotNullOnSave);
            txtAcc2FromName.SetValidation(valid, ValidationType.NotNullOnSave);

            txtAcc2ToNum.SetValidation(valid, ValidationType.NotNullOnSave);
            txtAcc2ToName.SetValidation(valid, ValidationType.NotNullOnSave);

            txtAccId2Percent.SetValidation(valid, ValidationType.Numeric);

            this.dtpFromDate.SetValidationDtp(valid, ValidationType.NotNullOnSave);
            this.dtpToDate.SetValidationDtp(valid, ValidationType.NotNullOnSave);
        }



        /// <summary>
        /// Opens an account search for one slot. type must be "Name" or "Num" (case-insensitive)
        /// and picks the column that is searched; no other value creates a search window. tex must
        /// be From1, From2, To1 or To2. When isEmpty is true, as it is for the button clicks, no
        /// search value or refocus target is preset. For example, SearchAcc(false, "num", "to1")
        /// matches "NUM", presets the text of txtAccToNum, and tags the window "TO1".
        /// </summary>
        private void SearchAcc(bool isEmpty, string type, string tex)
        {
            List<SearchColumnInfo> listCol = new List<SearchColumnInfo>();
            // The closed handler reads ACC_ID, ACC_NUM and the name columns by these exact names
            // from ReValueDic; ACC_ID is given zero width.
            listCol.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            listCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            listCol.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            listCol.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            FloatingWindow1 _floatingWindows = new FloatingWindow1();

            Search.SearchLargeData frmsrch = null;

            if (type.ToUpper() == "Name".ToUpper())
            {
                frmsrch = new Search.SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Text, "ACC_ID", listCol);

                // The box's own trimmed text becomes the search value, and focus returns to that
                // box after the window closes.
                if (!isEmpty)
                {

                    if (tex.ToUpper() == "From1".ToUpper())
                    {
                        frmsrch.SearchValue = txtAccFromName.Text.Trim();
                        frmsrch.FocusedControlAfterClosed = txtAccFromName;
                    }
                    else if (tex.ToUpper() == "From2".ToUpper())
                    {
                        frmsrch.SearchValue = txtAcc2FromName.Text.Trim();
                        frmsrch.FocusedControlAfterClosed = txtAcc2FromName;
                    }
                    else if (tex.ToUpper() == "To1".ToUpper())
                    {
                        frmsrch.SearchValue = txtAccToName.Text.Trim();
                        frmsrch.FocusedControlAfterClosed = txtAccToName;
                    }
                    else if (tex.ToUpper() == "To2".ToUpper())
                    {
                        frmsrch.SearchValue = txtAcc2ToName.Text.Trim();
                        frmsrch.FocusedControlAfterClosed = txtAcc2ToName;
                    }
                }
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                frmsrch = new Search.SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الاسم", "ACC_NUM@Name", SearchMode.Text, "ACC_ID", listCol);

                if (!isEmpty)
                {
                    if (tex.ToUpper() == "From1".ToUpper())
                    {
                        frmsrch.SearchValue = txtAccFromNum.Text.Trim();
                        frmsrch.FocusedControlAfterClosed = txtAccFromNum;
                    }
                    else if (tex.ToUpper() == "From2".ToUpper())
                    {
                        frmsrch.SearchValue = txtAcc2FromNum.Text.Trim();
                        frmsrch.FocusedControlAfterClosed = txtAcc2FromNum;
                    }
                    else if (tex.ToUpper() == "To1".ToUpper())
                    {
                        frmsrch.SearchValue = txtAccToNum.Text.Trim();
                        frmsrch.FocusedControlAfterClosed = txtAccToNum;
                    }
                    else if (tex.ToUpper() == "To2".ToUpper())
                    {
                        frmsrch.SearchValue = txtAcc2ToNum.Text.Trim();
                        frmsrch.FocusedControlAfterClosed = txtAcc2ToNum;
                    }
                }
            }

            // Upper-cased so that frmSearchOneColumn_Closed, which also compares in upper case,
            // can route the result to the right slot whatever casing the caller used.
            frmsrch.UserState = tex.ToUpper();
            frmsrch.FloatingWindowHosted = _floatingWindows;

            _floatingWindows.rootGrid.Children.Add(frmsrch);
            _floatingWindows.Width = 400;
            _floatingWindows.Height = 400;

            // The window is added to the host before its title is set; the title uses the running
            // count of created windows.
            FloatingWinHst.Add(_floatingWindows);
            _floatingWindows.Title = "Window " + FloatingWindow.WindowsCreated;
            // Attached before the show call, so a close raised while showing still reaches the
            // handler.
            frmsrch.Closed += frmSearchOneColumn_Closed;

            frmsrch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Routes a finished search to the slot named by its UserState. On a positive DialogResult
        /// it stores the row's ACC_ID, ACC_NUM, and ACC_NAME_A for Arabic or ACC_NAME_E otherwise.
        /// On any other result it resets that slot's id to 0 and empties both of its boxes. For
        /// example, cancelling a To2 search sets _AccId2New to 0 and clears txtAcc2ToNum and
        /// txtAcc2ToName.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            Utilities.SearchBasic frm = sender as Utilities.SearchBasic;
            if (frm.DialogResult == true)
            {

                //-------------FROM-------------------------------------------
                if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "From1".ToUpper())
                {
                    _AccId1Old = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], 0);
                    txtAccFromNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                    txtAccFromName.Text = ToolsShare.Nvl(frm.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                }
                else if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "From2".ToUpper())
                {
                    _AccId2Old = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], 0);
                    txtAcc2FromNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                    txtAcc2FromName.Text = ToolsShare.Nvl(frm.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                }
                //-------------TO-------------------------------------------
                else if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "To1".ToUpper())
                {
                    _AccId1New = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], 0);
                    txtAccToNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                    txtAccToName.Text = ToolsShare.Nvl(frm.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                }
                else if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "To2".ToUpper())
                {
                    _AccId2New = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], 0);
                    txtAcc2ToNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                    txtAcc2ToName.Text = ToolsShare.Nvl(frm.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                }
            }
            else
            {
                //-------------FROM-------------------------------------------
                if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "From1".ToUpper())
                {
                    // new decimal() is 0, the same value the ids start with.
                    _AccId1Old = new decimal();
                    txtAccFromNum.Text = "";
                    txtAccFromName.Text = "";
                }
                else if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "From2".ToUpper())
                {
                    _AccId2Old = new decimal();
                    txtAcc2FromNum.Text = "";
                    txtAcc2FromName.Text = "";
                }
                //-------------To---------------------------------------------
                else if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "To1".ToUpper())
                {
                    _AccId1New = new decimal();
                    txtAccToNum.Text = "";
                    txtAccToName.Text = "";
                }
                else if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "To2".ToUpper())
                {
                    _AccId2New = new decimal();
                    txtAcc2ToNum.Text = "";
                    txtAcc2ToName.Text = "";
                }
            }
        }




        #region"//----Event---"
        /// <summary>
        /// Searches only if an edit is pending. The flag is cleared before searching, so later
        /// focus changes do not reopen the search until another edit sets it again. The lower-case
        /// arguments work because SearchAcc compares in upper case.
        /// </summary>
        private void txtAccFromNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "num", "from1");
            }
        }
        private void txtAccToNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "num", "to1");
            }
        }
        private void txtAcc2FromNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "num", "from2");
            }
        }
        private void txtAcc2ToNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "num", "to2");
            }
        }


        /// <summary>
        /// Same pattern as the number boxes, but searches by name for the matching slot.
        /// </summary>
        private void txtAccFromName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name", "From1");
            }
        }
        private void txtAccToName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name", "To1");
            }
        }
        private void txtAcc2FromName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name", "From2");
            }
        }
        private void txtAcc2ToName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name", "To2");
            }
        }
        #endregion"----------"


        /// <summary>
        /// Checks only the percent box: the errors are cleared first so that only this box's result
        /// decides. If the text is numeric, it is rewritten in CommonValues.DigitFormat, with 0.0
        /// passed to Nvl as the fallback.
        /// </summary>
        private void txtAccId2Percent_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;

                validationSummary.Errors.Clear();
                txtAccId2Percent.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors)
                {
                    return;
                }

                txtAccId2Percent.Text = ToolsShare.Nvl(txtAccId2Percent.Text, 0.0).ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// Runs the non-empty checks on the eight account boxes and both dates, and stops if any
        /// error is shown. Otherwise it copies the four ids, both dates and the percent into a
        /// ChangCardAccEntity and starts the asynchronous save with a fresh service proxy.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            txtAccFromNum.RaiseValidationError();
            txtAccFromName.RaiseValidationError();

            txtAccToNum.RaiseValidationError();
            txtAccToName.RaiseValidationError();

            txtAcc2FromNum.RaiseValidationError();
            txtAcc2FromName.RaiseValidationError();

            txtAcc2ToNum.RaiseValidationError();
            txtAcc2ToName.RaiseValidationError();

            this.dtpFromDate.RaiseValidationErrorDtp();
            this.dtpToDate.RaiseValidationErrorDtp();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            ChangCardAccEntity card = new ChangCardAccEntity();

            // Ids that were never picked or were cleared are sent as 0.
            card.Acc_Id_New = ToolsShare.Nvl(_AccId1New, 0);
            card.Acc_Id2_New = ToolsShare.Nvl(_AccId2New, 0);
            card.Acc_Id_Old = ToolsShare.Nvl(_AccId1Old, 0);
            card.Acc_Id2_Old = ToolsShare.Nvl(_AccId2Old, 0);
            // The date pickers' text is converted by Date_To_Char before being sent.
            card.From_Date = ToolsShare.Date_To_Char(dtpFromDate.Text);
            card.To_Date = ToolsShare.Date_To_Char(dtpToDate.Text);
            card.Acc_Id2_Percent = ToolsShare.Nvl(txtAccId2Percent.Text, 0.0);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            // The busy indicator covers the page until UpdateCardAcc_Completed turns it off.
            MybusyIndicator.IsBusy = true;
            svcInvClient proxy = RenvarexWcfFactory.Create<svcInvClient>();

            proxy.UpdateCardAccCompleted += new EventHandler<UpdateCardAccCompletedEventArgs>(UpdateCardAcc_Completed);
            proxy.UpdateCardAccAsync(card);
        }

        /// <summary>
        /// Ends the save. If Tools.IsErrorEntity returns anything other than "CONTINUE", that text
        /// is shown and the handler returns. Otherwise a result of 0 or less shows SaveError. The
        /// form is left as it is in every case.
        /// </summary>
        void UpdateCardAcc_Completed(object sender, UpdateCardAccCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            string strErr = Tools.IsErrorEntity(e.Result);
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }

            if (!(e.Result > 0))
            {
                MessageBox.Show(RENVAREXMessages.SaveError);
            }

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Button searches start without a preset value, so the window opens on all accounts for
        /// that slot.
        /// </summary>
        private void btnSearchAccFromName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "From1");
        }

        private void btnSearchAccToName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "To1");
        }

        private void btnSearchAcc2FromName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "From2");
        }

        private void btnSearchAcc2ToName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "To2");
        }

        /// <summary>
        /// Resets all four account ids to 0 and empties every input, including the percent and both
        /// dates.
        /// </summary>
        private void ClearFild()
        {
            #region"--------------- أخرى  ------------------------"
            _AccId1New = new decimal();
            _AccId2New = new decimal();
            _AccId1Old = new decimal();
            _AccId2Old = new decimal();

            txtAccFromNum.Text = "";
            txtAccFromName.Text = "";
            txtAccToNum.Text = "";
            txtAccToName.Text = "";

            txtAcc2FromNum.Text = "";
            txtAcc2FromName.Text = "";
            txtAcc2ToNum.Text = "";
            txtAcc2ToName.Text = "";

            txtAccId2Percent.Text = "";
            dtpFromDate.Text = "";
            dtpToDate.Text = "";
            #endregion
        }


    }
}
