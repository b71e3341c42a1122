/*
 * Edits one registration row and its fee detail lines inside a floating window. The page starts
 * hidden and appears once the asynchronous permission load completes. FirstLoad fills the combos
 * first and then the detail rows, because the row filter reads the selected stabilization state.
 * Detail rows come from the service for the row's class and are split into a statement grid and a
 * discount grid; where the caller's dictionary already has a line with the same reference id, that
 * entry is shown instead. OK validates, collects every line with a positive amount into ReVal,
 * closes the host window and raises Closed once, while account and class searches open nested
 * floating windows whose Closed handlers update the page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Input;
using System.Linq;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Entities.OtherEntities;
using System.Threading;
using System.ComponentModel;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using System.Windows.Data;
using RENVAREX.Silverlight.Models;
using System.Threading.Tasks;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.ToolsPgs;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstRegistrationDd : Page
    {
        #region Fields

        //Resources
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Set to true by OK and false by Cancel before the host closes, so Closed handlers can
        /// read the outcome through DialogResult.
        /// </summary>
        private bool _DialogResult;
        /// <summary>
        /// Screen key handed to LangPermSetting, which uses it to load permissions and the saved
        /// window size for this page.
        /// </summary>
        private readonly string _ScreenPerm = "mnuInstRegistrationDd" ;
        /// <summary>
        /// The constructor hands this one RefBool to both TextChangeFlag helpers, and both
        /// LostFocus handlers read and clear it, so it is a single flag shared by the two text
        /// boxes rather than one flag per box.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Holds the keyboard order that TabOrder builds; it is cleared and rebuilt on every call.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();

        //Locals
        private bool _EditFlag;
        /// <summary>
        /// Account id chosen through the account search or the account dialog; 0 means no account,
        /// and btnAccEdit opens the dialog only when it is above 0.
        /// </summary>
        private decimal _AccId;
        /// <summary>
        /// Full section list from FillComboes. GetInstReference always filters this full list, so
        /// repeated class searches do not narrow an already narrowed list.
        /// </summary>
        private List<ListOfCombo> _lstInstReferenceSections;

        /// <summary>
        /// Rows of type STATEMENT shown in dg1. Each call to GetRegistrationDdFromInstCtgryId
        /// replaces the instance, which is why ItemsSource is reassigned after every call.
        /// </summary>
        private ObservableCollection<InstRegistrationDdEntity> _ObsStatement;
        /// <summary>
        /// Rows of type DISCOUNT shown in dg2, replaced on each reload in the same way as the
        /// statement rows.
        /// </summary>
        private ObservableCollection<InstRegistrationDdEntity> _ObsDiscount;
        /// <summary>
        /// Starts empty; OK copies each entry into ReVal.ObsDeletedEntitiesInfo as a new
        /// DeletedEntityInfo.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        /// <summary>
        /// Caller's detail lines keyed by Inst_Ref_Id. Matching entries are put into the grids
        /// themselves, so amount edits and toggles write into the caller's objects.
        /// </summary>
        private Dictionary<string, InstRegistrationDdEntity> _DicRegddOriginal;
        /// <summary>
        /// Statement case names that the converter in FillComboes uses to show the case column of
        /// dg1.
        /// </summary>
        private List<ListOfCombo> _lstStatementCase;

        /// <summary>
        /// Stays null until OK passes validation and then holds the row, the lines and the
        /// deleted-entity list handed back to the caller.
        /// </summary>
        private pgInstRegistrationDd_ReValArg _ReVal;
        /// <summary>
        /// A new instance filled from the caller's row with Tools.CopyEntity. The class search
        /// updates its class fields, and OK copies it into ReVal before overwriting it with the
        /// values on screen.
        /// </summary>
        private InstRegistrationDRowEntity _Regd;
        /// <summary>
        /// Set to 1 when text input starts in dg1 and reset to 0 when an edit ends in the amount
        /// column.
        /// </summary>
        private int _StartInputdg1;
        /// <summary>
        /// The same kind of marker for dg2 and its amount column.
        /// </summary>
        private int _StartInputdg2;
        /// <summary>
        /// Shared by Event_Closed and MethodClosed so that whichever runs first raises Closed, and
        /// later calls do not raise it again.
        /// </summary>
        public bool IsClosed;
        /// <summary>
        /// Last value passed to EnableBtnFields; the row toggle buttons do nothing while it is
        /// false.
        /// </summary>
        public bool _EnableBtnFields;
        /// <summary>
        /// Control that OK and Cancel focus about 200 ms after the window closes; null means focus
        /// is not moved.
        /// </summary>
        private Control _FocusedControlAfterClosed;

        //Events
        public event EventHandler SubmitClicked;
        /// <summary>
        /// Raised at most once, through Event_Closed or MethodClosed, and only after IsClosed is
        /// set.
        /// </summary>
        public event EventHandler Closed;
        //FloatingWindow with LayoutTransform
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Must be set by the creator before permissions arrive, because GetPerm_Completed sizes
        /// and centres this window.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }
        /// <summary>
        /// Read by the caller after Closed; it is only filled when DialogResult is true.
        /// </summary>
        public pgInstRegistrationDd_ReValArg ReVal
        {
            get { return _ReVal; }
            set { _ReVal = value; }
        }
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        public bool DialogResult
        {
            get
            {
                return _DialogResult;
            }
        }
        /// <summary>
        /// Taken once from CommonValues.Lng in the constructor and read by every language branch on
        /// the page.
        /// </summary>
        private RENVAREXLaneguage _Lng ;
        #endregion Fields
        #region TabOrder


        /// <summary>
        /// The order runs name, class, section, OK and Cancel, and then the name box is added again
        /// with the "#1" marker. The count starts at 1 and is lowered by one after the list is
        /// built.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtInstRegdName, "");
            tabOrder.ControlLstAdd(txtInstCtgryName, "");
            tabOrder.ControlLstAdd(CmbInstRefIdSection, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(txtInstRegdName, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion



        /// <summary>
        /// The order of these steps matters: InitializeComponent must run before the grid columns
        /// are touched, and _Regd must be filled before FirstLoad, because FillData reads it.
        /// </summary>
        public pgInstRegistrationDd(InstRegistrationDRowEntity regd, Dictionary<string, InstRegistrationDdEntity> dicRegdd, bool enableBtnFields)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _Regd = new InstRegistrationDRowEntity();
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();


            // The copy goes into the new _Regd; the fields the page overwrites on OK are written
            // to ReVal, not to the caller's row.
            Tools.CopyEntity(_Regd, regd);

            _AccId = 0;
            // The caller's dictionary is kept as given and not copied; FillData and
            // pgEditeAcc_Closed pass it to the row loader.
            _DicRegddOriginal = dicRegdd;

            // True means the caller passed no detail lines. The check under FirstLoad sets it to
            // false when it did.
            _EditFlag = true;

            // Arabic shows the A name columns and hides the E ones, English does the reverse, and
            // any other language keeps the visibility set in the XAML. The right-to-left flow is
            // applied only for Arabic.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                //Visibility dg
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRefNameASection")].Visibility = System.Windows.Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtInstRefNameADiscount")].Visibility = System.Windows.Visibility.Visible;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRefNameESection")].Visibility = System.Windows.Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtInstRefNameEDiscount")].Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                //Visibility dg
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRefNameASection")].Visibility = System.Windows.Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtInstRefNameADiscount")].Visibility = System.Windows.Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRefNameESection")].Visibility = System.Windows.Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtInstRefNameEDiscount")].Visibility = System.Windows.Visibility.Visible;
            }
            // Permissions and screen settings load asynchronously, and GetPerm_Completed is what
            // makes the page visible, so the form stays hidden until that call returns.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1,"");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The save-settings button starts hidden and is shown by btnSetting. The combo items
            // are added in this order so that index 0 is the current setting and index 1 is the
            // original one.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);

            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            //Hidden form at start up
            LayoutRoot.Opacity = 0;

            // The two helpers are only held in locals; both get the shared _TextChangedFlag.
            TextChangeFlag TX1 = new TextChangeFlag(txtInstCtgryName, _TextChangedFlag);
            TextChangeFlag TX2 = new TextChangeFlag(txtInstRegdName, _TextChangedFlag);

            // FirstLoad is started without await, so the constructor goes on as soon as FirstLoad
            // reaches its first pending service call.
            FirstLoad(enableBtnFields);

            // This runs after FirstLoad has started, but FirstLoad never reads _EditFlag, so the
            // later user actions that do read it see the final value.
            if (dicRegdd.Count > 0)
            {
                _EditFlag = false;
            }
        }

        /// <summary>
        /// Runs the synchronous setup first and then the two service calls in order. The combos
        /// must be filled before FillData, because FillData sets their SelectedValue and the row
        /// filter compares against the state combo.
        /// </summary>
        private async Task FirstLoad(bool enableBtnFields)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The account search and add buttons stay hidden on this page; the account is changed
            // through btnAccEdit or the name box.
            btnAccSearch.Visibility = Visibility.Collapsed;
            btnAccAdd.Visibility = Visibility.Collapsed;

            LanguageTranslation();
            TabOrder();
            EnableBtnFields(enableBtnFields);
            MyValidation();

            await FillComboes();
            await FillData(_DicRegddOriginal);

            // Also covers the path where both service calls succeed; on failure the inner methods
            // have already turned the indicator off and shown the message.
            MybusyIndicator.IsBusy = false;
            txtInstRegdName.Focus();
        }

        /// <summary>
        /// Loads the header fields from _Regd and then the detail rows for its class.
        /// </summary>
        private async Task FillData(Dictionary<string, InstRegistrationDdEntity> dicRegdd)
        {
            // A null account becomes 0, which keeps btnAccEdit from opening the dialog.
            _AccId = ToolsShare.Nvl(_Regd.Acc_Id, 0m);
            txtInstRegdName.Text = ToolsShare.Nvl(_Regd.Inst_Regd_Name, "");

            txtInstCtgryName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_Regd.Inst_Ctgry_Name_A, "") : ToolsShare.Nvl(_Regd.Inst_Ctgry_Name_A, "");

            CmbInstRefIdSection.SelectedValue = ToolsShare.Nvl(_Regd.Inst_Ref_Id_Section, 0m);
            // The state must be selected before the rows load, because
            // GetRegistrationDdFromInstCtgryId keeps only rows with state 0 or this selected
            // state.
            CmbComIdStabilizationState.SelectedValue = ToolsShare.Nvl(_Regd.Com_Id_Stabilization_State, 0m);
       
            await GetRegistrationDdFromInstCtgryId(ToolsShare.Nvl(_Regd.Inst_Ctgry_Id, 0m),dicRegdd);

            // Needed because the loader replaces both collections rather than refilling them.
            dg1.ItemsSource = _ObsStatement;
            dg2.ItemsSource = _ObsDiscount;
        }

        /// <summary>
        /// Fetches every detail line for the class and rebuilds both collections. Lines whose state
        /// is neither 0 nor the combo's state are dropped; for example, with state 5 selected,
        /// lines with state 0 or 5 stay and a line with state 7 is skipped. Types other than
        /// STATEMENT and DISCOUNT are also skipped.
        /// </summary>
        private async Task GetRegistrationDdFromInstCtgryId(decimal instCtgryId, Dictionary<string, InstRegistrationDdEntity> dicRegdd)
        {
            svcMaintenance wcf = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();

            // FromAsync turns the service's Begin/End pair into an awaitable task; the class id is
            // passed as the single argument.
            var retVal = await Task.Factory.FromAsync<decimal ,ObservableCollection<InstRegistrationDdEntity>>(wcf.BeginGetRegistrationDdFromInstCtgryId,
                                                            wcf.EndGetRegistrationDdFromInstCtgryId, instCtgryId, TaskCreationOptions.None);

            string ResErr = Tools.IsErrorEntity(retVal);

            // Tools.IsErrorEntity returns "CONTINUE" on success and otherwise a message for the
            // user. On error both collections keep their previous instances.
            if (ResErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResErr);
                return;
            }

            var obsRegdd = retVal;
            // Fresh collections are made on each call, so the earlier rows, and any unsaved edits
            // in them, are not kept across a reload.
            _ObsDiscount = new ObservableCollection<InstRegistrationDdEntity>();
            _ObsStatement = new ObservableCollection<InstRegistrationDdEntity>();

            foreach (InstRegistrationDdEntity item in obsRegdd)
            {
                if (ToolsShare.Nvl(item.Com_Id_Stabilization_State, 0m) == 0 || ToolsShare.Nvl(item.Com_Id_Stabilization_State, 0m) == ToolsShare.Nvl(CmbComIdStabilizationState.SelectedValue, 0m))
                {
                    if (item.Inst_Ref_Type == "STATEMENT")
                    {
                        // Example: the dictionary holds line "12" with amount 300 and the service
                        // returns "12" with an original amount of 500, so the grid shows the
                        // dictionary's object with original amount 500 and amount 300.
                        if (dicRegdd.ContainsKey(ToolsShare.Nvl(item.Inst_Ref_Id, "")))
                        {
                            dicRegdd[ToolsShare.Nvl(item.Inst_Ref_Id, "")].Inst_Ctgryd_Amount = item.Inst_Ctgryd_Amount;
                            _ObsStatement.Add(dicRegdd[ToolsShare.Nvl(item.Inst_Ref_Id, "")]);
                        }
                        else
                        {
                            // A line the caller did not have starts with amount 0, which OK treats
                            // as not selected.
                            item.Inst_Regdd_Amount = 0;
                            _ObsStatement.Add(item);
                        }
                    }
                    else if (item.Inst_Ref_Type == "DISCOUNT")
                    {
                        if (dicRegdd.ContainsKey(ToolsShare.Nvl(item.Inst_Ref_Id, "")))
                        {
                            dicRegdd[ToolsShare.Nvl(item.Inst_Ref_Id, "")].Inst_Ctgryd_Amount = item.Inst_Ctgryd_Amount;
                            _ObsDiscount.Add(dicRegdd[ToolsShare.Nvl(item.Inst_Ref_Id, "")]);
                        }
                        else
                        {
                            item.Inst_Regdd_Amount = 0;
                            _ObsDiscount.Add(item);
                        }
                    }
                }
            }

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Only reveals the save button; saving happens in btnScreenSetting_Click.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Passes the selected index, 0 for current or 1 for original, following the order in
            // which the items were added in the constructor. The permissions are then requested
            // once more and the button is hidden again.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            _LangPermSetting.GetPermOneTimeAsync();
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Applies the translations, the stored screen settings and the HIDDEN and READ_ONLY
        /// permission rules, then sizes and centres the host window and makes the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            // A missing FORM_WIDTH or FORM_HEIGHT row leaves that window dimension unchanged. Both
            // sizes are read from the Scrn_Set_Field_Width column of their setting rows.
            var WidthScreenSet = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            var HeightScreenSet = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (WidthScreenSet != null)
            {
                int width = ToolsShare.Nvl(WidthScreenSet.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = width;
            }
            if (HeightScreenSet != null)
            {
                int height = ToolsShare.Nvl(HeightScreenSet.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = height;
            }

            // Centres the window in its host. For example, a host 1000 wide with a window 400 wide
            // gives X = 300; a window larger than the host gets a negative position.
            FloatingWindowHosted.Position =
                    new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                    (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            //Visible form
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Registers not-null-on-save rules for the name, the class and the state combo; they are
        /// only checked when btnOK_Click raises them.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation Cv = new CustomValidation();

            txtInstRegdName.SetValidation(Cv, ValidationType.NotNullOnSave);
            txtInstCtgryName.SetValidation (Cv, ValidationType.NotNullOnSave);
            CmbComIdStabilizationState.SetValidationCmb(Cv, ValidationType.NotNullOnSaveCmb);
        }

        /// <summary>
        /// Validates, builds ReVal from _Regd and the screen values, collects the selected lines,
        /// then closes and raises Closed. A compulsory line with no amount stops OK and leaves the
        /// page open.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Returned as the state when _EditFlag is false, that is, when the caller passed
            // existing lines.
            int val = -1;

            // Errors are cleared first so that only the current field values decide whether OK
            // stops here.
            validationSummary.Errors.Clear();
            txtInstRegdName.RaiseValidationError();
            txtInstCtgryName.RaiseValidationError();
            CmbComIdStabilizationState.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            _ReVal = new pgInstRegistrationDd_ReValArg();
            _ReVal.InstRegistrationDRowEntity = new InstRegistrationDRowEntity();
            _ReVal.ObsInstRegistrationDdEntity = new ObservableCollection<InstRegistrationDdEntity>();
            _ReVal.ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            
            // The copy of _Regd keeps the fields the page does not show, and the lines that follow
            // overwrite the ones it does. Both the A and the E class names take the same text box
            // value.
            Tools.CopyEntity(_ReVal.InstRegistrationDRowEntity, _Regd);
            _ReVal.InstRegistrationDRowEntity.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
            _ReVal.InstRegistrationDRowEntity.Inst_Regd_Name = ToolsShare.Nvl(txtInstRegdName.Text, "");
            _ReVal.InstRegistrationDRowEntity.Inst_Ctgry_Name_A = ToolsShare.Nvl(txtInstCtgryName.Text, ""); 
            _ReVal.InstRegistrationDRowEntity.Inst_Ctgry_Name_E = ToolsShare.Nvl(txtInstCtgryName.Text, ""); 
            _ReVal.InstRegistrationDRowEntity.Inst_Ref_Id_Section = ToolsShare.Nvl(CmbInstRefIdSection.SelectedValue, 0m);

            if (_EditFlag)
            {
                _ReVal.InstRegistrationDRowEntity.Com_Id_Stabilization_State = ToolsShare.Nvl(CmbComIdStabilizationState.SelectedValue, 0m);
            }
            else
            {
                _ReVal.InstRegistrationDRowEntity.Com_Id_Stabilization_State = val;
            }

            // Statement lines come first and then discount lines, in one list. A line with a
            // positive amount is added; a line with amount 0 and case 342 shows CompulsoryEmpty
            // and returns with ReVal half built; any other zero line is left out. For example,
            // amounts 100, 0 (case 342) and 50 stop OK at the second line.
            foreach (InstRegistrationDdEntity item in _ObsStatement)
            {
                if (ToolsShare.Nvl(item.Inst_Regdd_Amount, 0d) > 0d)
                {
                    _ReVal.ObsInstRegistrationDdEntity.Add(item);
                }

                else if (ToolsShare.Nvl(item.Com_Id_Statement_Case, 0d) == 342d)
                {
                    MessageBoxPopUp.Show(HITMessages.CompulsoryEmpty);
                    return;
                }
            }

            // The same rule applied to the discount grid after all the statement lines have
            // passed.
            foreach (InstRegistrationDdEntity item in _ObsDiscount)
            {
                if (ToolsShare.Nvl(item.Inst_Regdd_Amount, 0d) > 0d)
                {
                    _ReVal.ObsInstRegistrationDdEntity.Add(item);
                }
                else if (ToolsShare.Nvl(item.Com_Id_Statement_Case, 0d) == 342d)
                {
                    MessageBoxPopUp.Show(HITMessages.CompulsoryEmpty);
                    return;
                }
            }

            DeletedEntityInfo DelEntityInfo;
            // Each deleted-entity record is copied into a new DeletedEntityInfo before it is
            // handed back in ReVal.
            foreach (DeletedEntityInfo EntityInfo in _ObsDeletedEntitiesInfo)
            {
                DelEntityInfo = new DeletedEntityInfo();
                Tools.CopyEntity(DelEntityInfo, EntityInfo);
                _ReVal.ObsDeletedEntitiesInfo.Add(DelEntityInfo);
            }

            MybusyIndicator.IsBusy = false;
            // Set before closing so that the Closed handlers, which run inside MethodClosed,
            // already see true.
            _DialogResult = true;
            FloatingWindowHosted.Close();
            // FloatingWindowHosted.Close is called again inside MethodClosed; Closed is raised
            // only if no earlier path has set IsClosed.
            MethodClosed(true);
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    // The 200 ms wait runs on a pool thread, and Focus is then marshalled through
                    // the Dispatcher because controls can only be touched on the UI thread.
                    ThreadPool.QueueUserWorkItem((state) =>
                    {
                        Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(() => {
                            FocusedControlAfterClosed.Focus();
                        });
                    }
                    );
                }
            }
            catch
            {
                //do not remove
            }
        }

        /// <summary>
        /// Closes without building ReVal, so the caller should read only DialogResult, which is
        /// false here.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {

            MybusyIndicator.IsBusy = false;
            _DialogResult = false;
            FloatingWindowHosted.Close();
            MethodClosed(true);
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    ThreadPool.QueueUserWorkItem((state) =>
                    {
                        Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(() => {
                            FocusedControlAfterClosed.Focus();
                        });
                    }
                    );
                }
            }
            catch
            {
                //do not remove
            }
        }

        //For FloatingWindowHosted
        public void Event_Closed(object sender, EventArgs e)
        {
            // Wired to the host window's Closed event by the code that creates this page. IsClosed
            // is only set when there is a subscriber, so with no subscriber a later close can
            // still raise the event.
            if (IsClosed == false)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        /// <summary>
        /// Does nothing when no host window is set. Otherwise it closes the host and raises Closed
        /// unless it has already been raised.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (IsClosed == false)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// TransStruct.SelectTrans picks the Arabic or English text for the current language, and
        /// the grid columns are found by their names, so renaming a column in the XAML breaks these
        /// lookups.
        /// </summary>
        private void LanguageTranslation()
        {
            lblFrmName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "التسجيل", En = "Registering" });

            //tab
            ItmTab1.Header = TransStruct.SelectTrans(new TransStruct { Ar = "البيان", En = "Note" });
            ItmTab2.Header = TransStruct.SelectTrans(new TransStruct { Ar = "الخصم", En = "Discount" });

            lblComIdStabilizationState.Content = TransStruct.SelectTrans(new TransStruct { Ar = "الحالة", En = "State" });
            lblInstRegdName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "الاسم", En = "Name" });
            lblInstCtgryName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "الصف", En = "Class" });
            lblInstRefIdSection.Content = TransStruct.SelectTrans(new TransStruct { Ar = "الشعبة", En = "Section" });

            btlOK.Text = TransStruct.SelectTrans(new TransStruct { Ar = "موافق", En = "OK" });
            btlCancel.Text = TransStruct.SelectTrans(new TransStruct { Ar = "الغاء", En = "Cncl" });

            //dg1
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRefNameASection")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "البيان", En = "Section" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtComIdStatementCaseStatement")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "اختياري اجباري", En = "Optional Compulsory" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstCtgrydAmountStatement")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "المبلغ الاصلي", En = "Original Amount" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRegddAmountStatement")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "المبلغ", En = "Amount" });

            //dg2
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtInstRefNameADiscount")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "الخصم", En = "Discount" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtInstRefNameEDiscount")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "الخصم", En = "Discount" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtInstCtgrydAmountDiscount")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "المبلغ الاصلي", En = "Original Amount" });
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtInstRegddAmountDiscount")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "المبلغ", En = "Amount" });

        }

        /// <summary>
        /// One flag per tab so that the layout update and the language pass run only on the first
        /// focus. UpdateLayout lays the tab's content out before FillLanuagesControls walks over
        /// it.
        /// </summary>
        private int _IsUpdatedTab1 = 0;
        private int _IsUpdatedTab2 = 0;
        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                ItmTab1.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab1 = 1;
            }
        }

        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                ItmTab2.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab2 = 1;
            }
        }

        /// <summary>
        /// Searches only when a box has been typed in since the flag was last cleared. Because the
        /// flag is shared, typing in the name box and then leaving the class box also starts a
        /// class search.
        /// </summary>
        private void txtInstCtgryName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCategory(true);
                _TextChangedFlag.Value = false;
            }
        }

        private void btnInstCtgryNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCategory(true);
        }

        /// <summary>
        /// isEmpty true leaves the search box empty; every caller here passes true. The
        /// INST_CTGRY_ID column has width 0, so it stays hidden but is still returned in ReValueDic
        /// for the close handler.
        /// </summary>
        private void SearchCategory(bool isEmpty)
        {
            List<SearchColumnInfo> Columns = new List<SearchColumnInfo>();

            Columns.Add(new SearchColumnInfo { ColNameA = "INST_CTGRY_ID", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            Columns.Add(new SearchColumnInfo { ColNameA = "INST_CTGRY_NAME_A", ColNameE = "INST_CTGRY_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });

            FloatingWindow1 floatingWinHst = new FloatingWindow1();
            SearchLargeData frm = new SearchLargeData("INST", "CATEGORY_INFO", "INST_CTGRY_ID", Columns);

            if (!isEmpty)
            {
                frm.SearchValue = txtInstCtgryName.Text;
            }
            
            frm.FocusedControlAfterClosed = txtInstCtgryName;
            frm.FloatingWindowHosted = floatingWinHst;

            floatingWinHst.rootGrid.Children.Add(frm);
            floatingWinHst.Width = 400;
            floatingWinHst.Height = 400;

            // FloatingWinHst must be set by the creator of this page, since every nested search
            // and dialog window is added to it.
            FloatingWinHst.Add(floatingWinHst);

            frm.Closed += new EventHandler(frmSearchOneColumn_ClosedCategory);
            // Closed is wired before the search is shown because ShowAndCloseIfOneRowFound can
            // close the search immediately.
            frm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A chosen class first narrows the section combo to that class, then reloads the fee rows
        /// with an empty dictionary, so earlier amounts are dropped. The account, name and state are kept.
        /// </summary>
        private async void frmSearchOneColumn_ClosedCategory(object sender, EventArgs e)
        {
            SearchBasic searchResult = sender as SearchBasic;

            // Any result other than true clears the class id and name and empties both grids.
            if (searchResult.DialogResult == true)
            {
                _Regd.Inst_Ctgry_Id = ToolsShare.Nvl(searchResult.ReValueDic["INST_CTGRY_ID"], 0m);
                txtInstCtgryName.Text = ToolsShare.Nvl(searchResult.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "INST_CTGRY_NAME_A" : "INST_CTGRY_NAME_E"], "");
                _Regd.Inst_Ctgry_Name_A = txtInstCtgryName.Text;
                _Regd.Inst_Ctgry_Name_E = txtInstCtgryName.Text;

                // Awaited in order so that the section combo is narrowed before the rows of the
                // new class are loaded.
                await GetInstReference(ToolsShare.Nvl(_Regd.Inst_Ctgry_Id, 0m));
                await GetRegistrationDdFromInstCtgryId(ToolsShare.Nvl(_Regd.Inst_Ctgry_Id, 0m), new Dictionary<string, InstRegistrationDdEntity>());
                dg1.ItemsSource = _ObsStatement;
                dg2.ItemsSource = _ObsDiscount;
            }
            else
            {
                _Regd.Inst_Ctgry_Id = 0;
                txtInstCtgryName.Text = "";
                _ObsStatement.Clear();
                _ObsDiscount.Clear();
                dg1.ItemsSource = _ObsStatement;
                dg2.ItemsSource = _ObsDiscount;
            }
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row headers show 1-based positions, so the first row reads 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInputdg1 == 1)
            {
                // Only an edit that ends in the amount column resets the marker; edits in other
                // columns leave it set.
                if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInstRegddAmountStatement")
                {
                    _StartInputdg1 = 0;
                }
            }
        }

        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _StartInputdg1 = 1;
        }

        /// <summary>
        /// Puts the amount cell straight into edit mode when it becomes current. The empty catch
        /// absorbs the exception thrown when there is no current column, for example while the grid
        /// is being reloaded.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInstRegddAmountStatement")
                {
                    dg1.BeginEdit();
                }
            }
            catch
            {
            }
        }

        private void dg2_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        private void dg2_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInputdg2 == 1)
            {
                if ((string)dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg2txtInstRegddAmountDiscount")
                {
                    _StartInputdg2 = 0;
                }
            }
        }

        private void dg2_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _StartInputdg2 = 1;
        }

        private void dg2_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Same behaviour as dg1_CurrentCellChanged, applied to the discount amount column.
                if ((string)dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg2txtInstRegddAmountDiscount")
                {
                    dg2.BeginEdit();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A single switch for editing: false disables the inputs and OK and makes both grids
        /// read-only, and the value is stored for the row toggle buttons.
        /// </summary>
        private void EnableBtnFields(bool val)
        {
            _EnableBtnFields = val;
            btnAccEdit.IsEnabled = val;
            btnAccAdd.IsEnabled = val;
            btnAccSearch.IsEnabled = val;
            txtInstRegdName.IsEnabled = val;
            txtInstCtgryName.IsEnabled = val;
            btnInstCtgryNameSearch.IsEnabled = val;
            CmbInstRefIdSection.IsEnabled = val;
            btnOK.IsEnabled = val;

            dg1.IsReadOnly = !val;
            dg2.IsReadOnly = !val;
        }

        /// <summary>
        /// Toggles the selected statement line: an amount of 0 takes the original amount, and any
        /// other amount returns to 0. For example, with an original of 250, the first click sets
        /// 250 and the next click sets 0.
        /// </summary>
        private void dg1btnEditDdDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (ToolsShare.Nvl(_ObsStatement[dg1.SelectedIndex].Inst_Regdd_Amount, 0) == 0)
                {
                    _ObsStatement[dg1.SelectedIndex].Inst_Regdd_Amount = ToolsShare.Nvl(_ObsStatement[dg1.SelectedIndex].Inst_Ctgryd_Amount, 0d);
                }
                else
                {
                    _ObsStatement[dg1.SelectedIndex].Inst_Regdd_Amount = 0;
                }
            }
        }

        private void dg2btnEditDdDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                // Same toggle as dg1, applied to the selected discount line.
                if (ToolsShare.Nvl(_ObsDiscount[dg2.SelectedIndex].Inst_Regdd_Amount, 0) == 0)
                {
                    _ObsDiscount[dg2.SelectedIndex].Inst_Regdd_Amount = ToolsShare.Nvl(_ObsDiscount[dg2.SelectedIndex].Inst_Ctgryd_Amount, 0d);
                }
                else
                {
                    _ObsDiscount[dg2.SelectedIndex].Inst_Regdd_Amount = 0;
                }
            }
        }

        /// <summary>
        /// Opens the account dialog. The empty flag is true only when the caller passed no lines
        /// and no line in either grid has a positive amount.
        /// </summary>
        private void OpenpgEditeAcc(decimal accId)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 floatingWinHst = new FloatingWindow1();

            bool isEmptyFlagForRegd = _EditFlag;

            if (isEmptyFlagForRegd == true)
            {
                foreach (InstRegistrationDdEntity item in _ObsStatement)
                {
                    if (ToolsShare.Nvl(item.Inst_Regdd_Amount, 0d) > 0d)
                    {
                        isEmptyFlagForRegd = false;
                        break;
                    }
                }
            }

            if (isEmptyFlagForRegd == true)
            {
                foreach (InstRegistrationDdEntity item in _ObsDiscount)
                {
                    if (ToolsShare.Nvl(item.Inst_Regdd_Amount, 0d) > 0d)
                    {
                        isEmptyFlagForRegd = false;
                        break;
                    }
                }
            }

            // "REGD" and the empty flag are passed on to pgEditeAcc; the busy indicator stays on
            // until pgEditeAcc_Closed turns it off.
            pgEditeAcc frm = new pgEditeAcc(accId, "REGD",isEmptyFlagForRegd);
            
            frm.Closed += new EventHandler(pgEditeAcc_Closed);
            // The host's Closed event goes to the dialog's Event_Closed, so closing the window
            // frame also raises the dialog's Closed.
            floatingWinHst.Closed += new EventHandler(frm.Event_Closed);
            floatingWinHst.rootGrid.Children.Add(frm);
            floatingWinHst.Height = 400;
            floatingWinHst.Width = 350;

            frm.FloatingWindowHosted = floatingWinHst;

            // The dialog gets this page's host so that any windows it opens join the same host.
            frm.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(floatingWinHst);

            floatingWinHst.Show();
        }

        private void btnAccSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }

        /// <summary>
        /// The flag is cleared before searching, so any later text change sets it again.
        /// </summary>
        private void txtInstRegdName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(true, "Name");
            }
        }

        private void btnAccEdit_Click(object sender, RoutedEventArgs e)
        {
            // A 0 or null account does nothing here; btnAccAdd passes 0 to open an empty dialog
            // instead.
            if (ToolsShare.Nvl(_AccId, 0m) > 0)
            {
                OpenpgEditeAcc(ToolsShare.Nvl(_AccId, 0m));
            }
        }

        private void btnAccAdd_Click(object sender, RoutedEventArgs e)
        {
            OpenpgEditeAcc(0);
        }

        /// <summary>
        /// On true, this takes the account id and name. The state comes from the dialog only when
        /// the same empty test as in OpenpgEditeAcc passes, and the rows are reloaded with the
        /// caller's dictionary if the state changed. For example, state 3 before and 4 from the
        /// dialog with no amounts entered reloads the rows. Any other result only turns off the
        /// busy indicator.
        /// </summary>
        private async void pgEditeAcc_Closed(object sender, EventArgs e)
        {
            pgEditeAcc Obj = sender as pgEditeAcc;
            bool? Drslt = Obj.DialogResult;

            if (Drslt == true)
            {
                // The state is read before the combo can change, so it can be compared with the
                // new selection after the dialog's values are applied.
                int comIdStabilizationState = ToolsShare.Nvl(CmbComIdStabilizationState.SelectedValue, 0);

                _AccId = ToolsShare.Nvl(Obj.ReDic["ACC_ID"], 0m);
                // An id of 0 or less clears the name box.
                if (_AccId > 0)
                {
                    txtInstRegdName.Text = ToolsShare.Nvl(Obj.ReDic["ACC_NAME"], "");

                }
                else
                {
                    txtInstRegdName.Text = "";
                }

                bool isEmptyFlagForRegd = _EditFlag;

                if (isEmptyFlagForRegd == true)
                {
                    foreach (InstRegistrationDdEntity item in _ObsStatement)
                    {
                        if (ToolsShare.Nvl(item.Inst_Regdd_Amount, 0d) > 0d)
                        {
                            isEmptyFlagForRegd = false;
                            break;
                        }
                    }
                }

                if (isEmptyFlagForRegd == true)
                {
                    foreach (InstRegistrationDdEntity item in _ObsDiscount)
                    {
                        if (ToolsShare.Nvl(item.Inst_Regdd_Amount, 0d) > 0d)
                        {
                            isEmptyFlagForRegd = false;
                            break;
                        }
                    }
                }

                if (isEmptyFlagForRegd == true)
                {
                    CmbComIdStabilizationState.SelectedValue = ToolsShare.Nvl(Obj.ReDic["COM_ID_STABILIZATION_STATE"], 0m);
                }

                if (comIdStabilizationState != ToolsShare.Nvl(CmbComIdStabilizationState.SelectedValue, 0))
                {
                    await GetRegistrationDdFromInstCtgryId(ToolsShare.Nvl(_Regd.Inst_Ctgry_Id, 0m), _DicRegddOriginal);
                    dg1.ItemsSource = _ObsStatement;
                    dg2.ItemsSource = _ObsDiscount;
                }
            }

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// "Num" makes the account number searchable and "Name" makes the name searchable, compared
        /// without regard to case. Any other type leaves only the id, phone and row number columns.
        /// The where clause is always empty.
        /// </summary>
        private void SearchAcc(bool isEmpty, string type)
        {
            List<SearchColumnInfo> Columns = new List<SearchColumnInfo>();

            Columns.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "ACC_PHONE1", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            if (type.ToUpper() == "Num".ToUpper())
            {
                Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (type.ToUpper() == "Name".ToUpper())
            {
                Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });

            }
            String Whereclause = "";
            
            FloatingWindow1 floatingWinHst = new FloatingWindow1();
            SearchLargeData frm = null;

            Whereclause = "";
            frm = new SearchLargeData("ACC_SUB", "ACC_DEBIT", "ACC_ID", Columns, Whereclause);

            if (!isEmpty)
            {
                // A prefilled search value is used only for a name search with isEmpty false.
                if (type.ToUpper() == "Name".ToUpper())
                {
                    frm.SearchValue = txtInstRegdName.Text;
                }
            }
            
            frm.FocusedControlAfterClosed = txtInstRegdName;
            frm.FloatingWindowHosted = floatingWinHst;

            floatingWinHst.rootGrid.Children.Add(frm);
            floatingWinHst.Width = 400;
            floatingWinHst.Height = 400;

            FloatingWinHst.Add(floatingWinHst);

            String Title = HITMessages.PgAccSearch;

            floatingWinHst.Title = Title;

            frm.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            frm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On true, this takes the id and the name column for the current language; any other
        /// result clears both, so a cancelled search removes the earlier account.
        /// </summary>
        private void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            SearchBasic searchResult = sender as SearchBasic;

            bool? dialogResult = searchResult.DialogResult;

            if (dialogResult == true)
            {
                _AccId = ToolsShare.Nvl(searchResult.ReValueDic["ACC_ID"], 0m);
                txtInstRegdName.Text = ToolsShare.Nvl(searchResult.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

            }
            else
            {
                _AccId = 0;
                txtInstRegdName.Text = "";
            }
        }

        /// <summary>
        /// A single service call returns all combo lists, each tagged by EntityName. The error
        /// check looks only at the first element, and the lists are split by tag.
        /// </summary>
        private async Task FillComboes()
        {
            svcMaintenance wcf = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();

            var retVal = await Task.Factory.FromAsync<ObservableCollection<ListOfCombo>>(wcf.BeginFillComboesInstCategoryInfo,
                                                            wcf.EndFillComboesInstCategoryInfo, null, TaskCreationOptions.None);
            ObservableCollection<ListOfCombo> ResEntity = retVal;
            string ResErr = Tools.IsErrorEntity(ResEntity.FirstOrDefault());

            if (ResErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResErr);
                return;
            }

            // Objects
            ObservableCollection<ListOfCombo> Obj = ResEntity;
            _lstInstReferenceSections = Obj.Where(p => p.EntityName == "lstInstReferenceSections").ToList();
            _lstStatementCase = Obj.Where(p => p.EntityName == "lstStatementCase").ToList();
            var lstStabilizationState = Obj.Where(p => p.EntityName == "lstStabilizationState").ToList();


            // inst Reference Sections
            CmbInstRefIdSection.ItemsSource = _lstInstReferenceSections;
            CmbInstRefIdSection.SelectedValuePath = "Id";

            // Stabilization Stat 
            CmbComIdStabilizationState.ItemsSource = lstStabilizationState;
            CmbComIdStabilizationState.SelectedValuePath = "Id";


            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                CmbInstRefIdSection.DisplayMemberPath = "NameA";
                CmbComIdStabilizationState.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                CmbInstRefIdSection.DisplayMemberPath = "NameE";
                CmbComIdStabilizationState.DisplayMemberPath = "NameE";
            }

            // A binding with no path hands the whole row to the converter, which looks up
            // Com_Id_Statement_Case in the Id field of _lstStatementCase and shows the name for
            // the current language.
            RowIDToNameConverter<ListOfCombo, InstRegistrationDdEntity> Conv = new RowIDToNameConverter<ListOfCombo, InstRegistrationDdEntity>(
                                                                                    "Com_Id_Statement_Case", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
            Conv.ComboList = _lstStatementCase;

            // The field is replaced with the column found by name before its binding is set, so
            // the binding goes on the column the grid actually holds.
            dg1txtComIdStatementCaseStatement = Tools.GetColFromColName(dg1, "dg1txtComIdStatementCaseStatement") as DataGridTextColumn;
            dg1txtComIdStatementCaseStatement.Binding = new System.Windows.Data.Binding { Converter = Conv, Mode = BindingMode.OneWay };

            // These are defaults only; FillData later selects the values stored in the row.
            CmbInstRefIdSection.SelectedIndex = 0;
            CmbComIdStabilizationState.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Narrows the section combo to the sections of a class. The service returns a dictionary
        /// whose keys are section ids, and only full-list items whose Id is a key are kept; for
        /// example, full ids 1, 2 and 3 with keys {2, 3} leave 2 and 3, and 2 is selected. On error
        /// the combo keeps its current list.
        /// </summary>
        private async Task GetInstReference(decimal? instCtgryId)
        {
            svcMaintenance wcf = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();

            var retVal = await Task.Factory.FromAsync<decimal?, Dictionary<decimal, decimal>>(wcf.BeginGetInstReferenceId,
                                                            wcf.EndGetInstReferenceId, instCtgryId, TaskCreationOptions.None);

            string ResErr = Tools.IsErrorEntity(retVal);

            if (ResErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResErr);
                return;
            }

            List<ListOfCombo> lstInstReferenceSections = new List<ListOfCombo>();
            Dictionary<decimal, decimal> Obj = retVal;

            foreach (ListOfCombo item in _lstInstReferenceSections)
            {
                if (Obj.ContainsKey(ToolsShare.Nvl(item.Id, 0m)))
                {
                    lstInstReferenceSections.Add(item);
                }
            }

            CmbInstRefIdSection.ItemsSource = lstInstReferenceSections;
            CmbInstRefIdSection.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                CmbInstRefIdSection.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                CmbInstRefIdSection.DisplayMemberPath = "NameE";
            }
            // The first allowed section is selected, replacing whatever section was chosen before
            // the class changed.
            CmbInstRefIdSection.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
        }
    }
}
