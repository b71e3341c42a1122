/*
 * Edits a single logistics truck record on a Silverlight page that is shown inside a floating
 * window. The constructor starts two service calls that run independently. One fetches permission
 * and language settings, then reveals the layout and centres the host window. The other fills the
 * truck type combo and, when a non-zero id was given, loads that truck. Client, account, owner and
 * truck-spec values are picked through search windows whose Closed handlers keep the chosen row's
 * id in a private field and its number and name in text boxes. Saving validates the marked
 * controls, builds an LgsTruck from the boxes and those ids, and closes the host window on
 * success.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LgsLgsService;
using System.ComponentModel;
using RENVAREX.Entities.LGS;
using SilverFlow.Controls;
using Microsoft.Win32;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsTruck : Page
    {
        /// <summary>
        /// Host that every search window is added to. The caller must assign it before any search
        /// runs, because each Search method passes it to Add without a check.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// A single flag object is handed to all six TextChangeFlag helpers in the constructor. The
        /// client, account and owner boxes therefore share one flag, which each LostFocus handler
        /// reads and then resets to false.
        /// </summary>
        Utilities.RefBool _TextChangedFlag = new Utilities.RefBool(false);
        /// <summary>
        /// Becomes true only in SaveLgsTruck_Completed after a successful save. If the window is
        /// closed any other way it stays false.
        /// </summary>
        private bool _DialogResult;
        public EventHandler OpenScreenFromMainProject;
        private Controls.FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Screen key passed to LangPermSetting to look up this page's language and permission
        /// settings.
        /// </summary>
        private string _ScreenPerm = "mnuLogsLgsTruck";
        /// <summary>
        /// Ids that the text boxes do not show. The boxes hold only numbers and names, so these
        /// fields carry the selected client, account, owner and truck spec, and the truck being
        /// edited, into the save. A value of 0 means nothing is selected or the truck is new.
        /// </summary>
        private decimal? _LgsTrukId, _ClnId, _AccId, _OwnerId, _LgsTrckSpsId;
        private RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Filled by TabOrder at the end of the constructor, once the controls exist.
        /// </summary>
        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        /// <summary>
        /// Outer window that holds this page. GetPerm_Completed centres it and
        /// SaveLgsTruck_Completed closes it, so it must be set before the permission call returns.
        /// </summary>
        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _FloatingWindowHosted;
            }
            set
            {
                _FloatingWindowHosted = value;
            }
        }
        /// <summary>
        /// Read-only for callers. It reports whether the last action in this page was a successful
        /// save.
        /// </summary>
        public bool DialogResult
        {
            get
            {
                return _DialogResult;
            }
        }
        /// <summary>
        /// A null or 0 lgsTrukId opens an empty form for a new truck. Any other value makes
        /// FillComboes_Completed load that truck after the combo is filled.
        /// </summary>
        public pgLgsTruck(decimal? lgsTrukId)
        {

            // The language is read before InitializeComponent, so flow direction and display
            // member choices all use the same value.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _LgsTrukId = Tools.Nvl(lgsTrukId, 0);
            _ClnId = 0;
            _AccId = 0;
            _OwnerId = 0;
            // Only Arabic and English change the flow direction. Any other language keeps the
            // direction set in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

            }
            else if(_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // The permission call runs asynchronously. GetPerm_Completed applies the language and
            // permission settings when it returns.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed sets opacity back to 1. This
            // hides the controls until their language and permission settings are applied.
            LayoutRoot.Opacity = 0.0;

            // Each helper receives the same _TextChangedFlag instance. The LostFocus handlers
            // below use that flag to decide whether to run a search.
            new Utilities.TextChangeFlag(txtAccNum, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtAccNameA, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtClnNum, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtClnName, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtLgsOwnerNum, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtLgsOwnerNameA, _TextChangedFlag);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The busy indicator stays on until FillComboes_Completed finishes or, when a truck id
            // was given, until GetLgsTruck_Completed finishes.
            MybusyIndicator.IsBusy = true;
            svcLgsClient client = Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
            client.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            // Called with an empty parameter dictionary. The reply is split by EntityName in
            // FillComboes_Completed.
            client.FillComboesAsync(new Dictionary<string, decimal>());
            MyToolTips();
            MyValidation();
            TabOrder();
        }
        /// <summary>
        /// Fills the truck type combo from the combo service reply. It then either loads the
        /// existing truck or ends the busy state. Loading waits for this point so the saved type id
        /// can be selected in a combo that is already filled.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            List<Entities.OtherEntities.ListOfCombo> DataListTruckType, DataListLgsTrckSps;
            // With the generated proxy, reading e.Result throws when the service call failed. The
            // catch shows that exception's message and stops.
            try
            {
                // IsErrorEntity returns "CONTINUE" for a normal first entry. Any other string is
                // shown to the user as the error text.
                string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }

            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
                ObservableCollection<Entities.OtherEntities.ListOfCombo> TotalList = e.Result;
                // The combined reply is split by EntityName. Only rows tagged "lstTruckType" feed
                // the combo, and a second list is collected for "lstLgsTruckSpecs".
                DataListTruckType = (from p in TotalList where p.EntityName == "lstTruckType" select p).ToList();
                DataListLgsTrckSps = (from p in TotalList where p.EntityName == "lstLgsTruckSpecs" select p).ToList();
           
            // If either list comes back empty, a message is shown and the method returns before
            // the combo is bound and before any truck is loaded.
            if (DataListTruckType.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (DataListLgsTrckSps.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            cmbLgsTrukTypeId.ItemsSource = DataListTruckType;
            // SelectedValue works on the Id column. This lets GetLgsTruck_Completed and
            // btnSave_Click set and read the truck type by its id.
            cmbLgsTrukTypeId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbLgsTrukTypeId.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbLgsTrukTypeId.DisplayMemberPath = "NameE";
            // New trucks start with the first truck type selected.
            cmbLgsTrukTypeId.SelectedIndex = 0;
            if (Tools.Nvl(_LgsTrukId, 0) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcLgsClient client = Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
                client.GetLgsTruckCompleted += new EventHandler<GetLgsTruckCompletedEventArgs>(GetLgsTruck_Completed);
                client.GetLgsTruckAsync(_LgsTrukId);
            }
            else
                MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Runs when the permission lookup returns. It applies language texts, screen settings and
        /// hidden-control permissions to LayoutRoot, then centres the host window and makes the
        /// page visible.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Centres the host window. For example, a 1000 by 800 host with a 400 by 300 window
            // puts the window at (300, 250).
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1.0;
        }
        /// <summary>
        /// Copies a loaded truck into the form. Only the ids are stored in fields; names are taken
        /// from the Arabic or English column to match _Lng. If the reply is null and not an error,
        /// the form stays empty and only the busy indicator is cleared.
        /// </summary>
        void GetLgsTruck_Completed(object sender, GetLgsTruckCompletedEventArgs e)
        {
            string result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            if (e.Result != null)
            {
                // The id from the reply replaces the constructor value. btnSave_Click then sends
                // the stored id, so the save updates this record.
                _LgsTrukId = Tools.Nvl(e.Result.Lgs_Truk_Id, 0);
                txtLgsTrukId.Text = Tools.Nvl(e.Result.Lgs_Truk_Id, "");
                txtLgsTrukNum.Text = Tools.Nvl(e.Result.Lgs_Truk_Num, "");
                _OwnerId = Tools.Nvl(e.Result.Lgs_Owner_Id, 0);
                txtLgsTrukConsolidator.Text = Tools.Nvl(e.Result.Lgs_Truk_Consolidator, "");
                txtLgsOwnerNum.Text = Tools.Nvl(e.Result.Lgs_Owner_Num, "");
                txtLgsOwnerNameA.Text = (_Lng == RENVAREXLaneguage.Arabic) ? Tools.Nvl(e.Result.Lgs_Owner_Name_A, "") : Tools.Nvl(e.Result.Lgs_Owner_Name_E, "");
                txtClnNum.Text = Tools.Nvl(e.Result.Cln_Num, "");
                txtClnName.Text = (_Lng == RENVAREXLaneguage.Arabic) ? Tools.Nvl(e.Result.Cln_Name_A, "") : Tools.Nvl(e.Result.Cln_Name_E, "");
                txtAccNum.Text = Tools.Nvl(e.Result.Acc_Num, "");
                txtAccNameA.Text = (_Lng == RENVAREXLaneguage.Arabic) ? Tools.Nvl(e.Result.Acc_Name_A, "") : Tools.Nvl(e.Result.Acc_Name_E, "");
                txtLgsTrukNote.Text = Tools.Nvl(e.Result.Lgs_Truk_Note, "");
                // Numeric columns show as text formatted with CommonValues.DigitFormat, and a null
                // becomes 0 before formatting.
                txtLgsTrukHeight.Text = Tools.Nvl(e.Result.Lgs_Truk_Height, 0.0).ToString(CommonValues.DigitFormat);
                txtLgsTrukWeight.Text = Tools.Nvl(e.Result.Lgs_Truk_Weight, 0.0).ToString(CommonValues.DigitFormat);
                txtLgsTrukWidth.Text = Tools.Nvl(e.Result.Lgs_Truk_Width, 0.0).ToString(CommonValues.DigitFormat);
                txtLgsTrukLength.Text = Tools.Nvl(e.Result.Lgs_Truk_Length, 0.0).ToString(CommonValues.DigitFormat);
                // The saved type id is selected through the Id column configured in
                // FillComboes_Completed.
                cmbLgsTrukTypeId.SelectedValue = Tools.Nvl(e.Result.Lgs_Truk_Type_Id, 0m);
                // The spec id is kept separately from the read-only spec size boxes. The save
                // sends only this id.
                _LgsTrckSpsId = Tools.Nvl(e.Result.Lgs_Trck_Sps_Id, 0);
                txtLgsTrckSpsLength.Text = Tools.Nvl(e.Result.Lgs_Trck_Sps_Length, 0.0).ToString(CommonValues.DigitFormat);
                txtLgsTrckSpsWidth.Text = Tools.Nvl(e.Result.Lgs_Trck_Sps_Width, 0.0).ToString(CommonValues.DigitFormat);
                txtLgsTrckSpsHeight.Text = Tools.Nvl(e.Result.Lgs_Trck_Sps_Height, 0.0).ToString(CommonValues.DigitFormat);
                txtLgsTrckSpsLoadingWeight.Text = Tools.Nvl(e.Result.Lgs_Trck_Sps_Loading_Weight, 0.0).ToString(CommonValues.DigitFormat);
                txtComNameWarmth.Text = (_Lng == RENVAREXLaneguage.Arabic) ? Tools.Nvl(e.Result.Com_Name_A_Warmth, "") : Tools.Nvl(e.Result.Com_Name_E_Warmth, "");
                _ClnId = e.Result.Cln_Id;
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Registers the validation rules that btnSave_Click checks. The truck number, owner
        /// number, owner name, client name and truck type are required on save. The client number
        /// and the size boxes must be numeric.
        /// </summary>
        void MyValidation()
        {
            CustomValidation _MyValidation = new CustomValidation();
            txtLgsTrukNum.SetValidation(_MyValidation, ValidationType.NotNullOnSave);
            txtLgsOwnerNum.SetValidation(_MyValidation, ValidationType.NotNullOnSave);
            txtLgsOwnerNameA.SetValidation(_MyValidation, ValidationType.NotNullOnSave);
            txtClnNum.SetValidation(_MyValidation, ValidationType.Numeric);
            txtClnName.SetValidation(_MyValidation, ValidationType.NotNullOnSave);
            cmbLgsTrukTypeId.SetValidationCmb(_MyValidation, ValidationType.NotNullOnSaveCmb);
            txtLgsTrckSpsLength.SetValidation(_MyValidation, ValidationType.Numeric);
            txtLgsTrukLength.SetValidation(_MyValidation, ValidationType.Numeric);
            txtLgsTrukWeight.SetValidation(_MyValidation, ValidationType.Numeric);
            txtLgsTrukWidth.SetValidation(_MyValidation, ValidationType.Numeric);
            txtLgsTrukHeight.SetValidation(_MyValidation, ValidationType.Numeric);
        }
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }

        /// <summary>
        /// Raises the validation state of each registered control. The save only goes ahead when
        /// the validation summary shows no errors.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            txtLgsTrukNum.RaiseValidationError();
            txtLgsTrukNum.RaiseValidationError();
            txtLgsOwnerNum.RaiseValidationError();
            txtLgsOwnerNameA.RaiseValidationError();
            txtClnNum.RaiseValidationError();
            txtClnName.RaiseValidationError();
            cmbLgsTrukTypeId.RaiseValidationErrorCmb();
            txtLgsTrckSpsLength.RaiseValidationError();
            txtLgsTrukLength.RaiseValidationError();
            txtLgsTrukWeight.RaiseValidationError();
            txtLgsTrukWidth.RaiseValidationError();
            txtLgsTrukHeight.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors == true)
                return;

            // The truck id comes from the field, so 0 asks for a new truck and a loaded id updates
            // that truck. The client, owner and spec values are the ids stored by the search
            // windows, not the text shown in the boxes.
            LgsTruck _LgsTruck = new LgsTruck();
            if (Tools.Nvl(_LgsTrukId, 0) > 0)
            {
                _LgsTruck.Lgs_Truk_Id = Tools.Nvl(_LgsTrukId, 0);
            }
            _LgsTruck.Lgs_Truk_Id = Tools.Nvl(_LgsTrukId, 0);
            _LgsTruck.Lgs_Truk_Num = Tools.Nvl(txtLgsTrukNum.Text, "");
            _LgsTruck.Lgs_Owner_Id = Tools.Nvl(_OwnerId, 0);
            _LgsTruck.Lgs_Truk_Consolidator = Tools.Nvl(txtLgsTrukConsolidator.Text, "");
            _LgsTruck.Lgs_Truk_Note = Tools.Nvl(txtLgsTrukNote.Text, "");
            _LgsTruck.Lgs_Truk_Height = Tools.Nvl(txtLgsTrukHeight.Text, 0.0);
            _LgsTruck.Lgs_Truk_Weight = Tools.Nvl(txtLgsTrukWeight.Text, 0.0);
            _LgsTruck.Lgs_Truk_Width = Tools.Nvl(txtLgsTrukWidth.Text, 0.0);
            _LgsTruck.Lgs_Truk_Length = Tools.Nvl(txtLgsTrukLength.Text, 0.0);
            // The truck type is the SelectedValue, meaning the combo row's Id, or 0 when nothing
            // is selected.
            _LgsTruck.Lgs_Truk_Type_Id = Tools.Nvl(cmbLgsTrukTypeId.SelectedValue, 0);
            _LgsTruck.Lgs_Trck_Sps_Id = Tools.Nvl(_LgsTrckSpsId, 0);
            _LgsTruck.Cln_Id = Tools.Nvl(_ClnId, 0);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLgsClient client = Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
            client.SaveLgsTruckCompleted += new EventHandler<SaveLgsTruckCompletedEventArgs>(SaveLgsTruck_Completed);
            client.SaveLgsTruckAsync(_LgsTruck);
        }

        /// <summary>
        /// On success the page records DialogResult and closes the host window, so the caller can
        /// check DialogResult. On an error string the message is shown and the window stays open
        /// for another try.
        /// </summary>
        void SaveLgsTruck_Completed(object sender, SaveLgsTruckCompletedEventArgs e)
        {
            string result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            MybusyIndicator.IsBusy = false;
            _DialogResult = true;
            this.FloatingWindowHosted.Close();
        }
        /// <summary>
        /// Builds the keyboard order of this page's controls for the TabInexOrder helper. It starts
        /// from cleared lists, with a scroll width of 96 and an ordered count of 1.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtLgsTrukNum, "");
            tabOrder.ControlLstAdd(txtLgsOwnerNum, "");
            tabOrder.ControlLstAdd(txtLgsOwnerNameA, "");
            tabOrder.ControlLstAdd(txtClnNum, "");
            tabOrder.ControlLstAdd(txtClnName, "");
            tabOrder.ControlLstAdd(cmbLgsTrukTypeId, "");
            tabOrder.ControlLstAdd(txtLgsTrukConsolidator, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccNameA, "");
            tabOrder.ControlLstAdd(txtLgsTrukLength, "");
            tabOrder.ControlLstAdd(txtLgsTrukWidth, "");
            tabOrder.ControlLstAdd(txtLgsTrukHeight, "");
            tabOrder.ControlLstAdd(txtLgsTrukWeight, "");
            tabOrder.ControlLstAdd(btnSearchLgsTrckSps, "");
            tabOrder.ControlLstAdd(txtLgsTrukNote, "");
            tabOrder.ControlLstAdd(btnSave, "");
            // txtLgsTrukNum is listed again after btnSave, this time with the "#1" tag. The
            // ordered count is then lowered by one.
            tabOrder.ControlLstAdd(txtLgsTrukNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        /// <summary>
        /// Opens a client search window. vType is "Name" or "Num", which picks the column the user
        /// searches in. A trailing "#" marks a call from a search button. vIsEmpty true means the
        /// search starts blank and no control is chosen for focus after it closes.
        /// </summary>
        private void SearchCln(bool vIsEmpty, string vType)
        {
            // The "#" is removed before comparing vType, then re-added to UserState so
            // frmSearchDrv_Closed can tell a button search from a lost-focus search.
            bool LostFocusFromSearchButton = vType.Contains("#");
            if (LostFocusFromSearchButton)
                vType = vType.Replace("#", "");
            List<Entities.OtherEntities.SearchColumnInfo> List = new List<Entities.OtherEntities.SearchColumnInfo>();
            // The id column has width 0 so it stays out of view but is still returned in
            // ReValueDic for frmSearchDrv_Closed.
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLN_ID", ColWidth = 0 });
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Controls.FloatingWindow1 float1 = new Controls.FloatingWindow1();
            SearchLargeData fSearch = null;
            // Extra filter appended to the client view query, limiting rows to one COM_ID_CLIENT
            // value.
            string Where = " AND COM_ID_CLIENT=331";
            if (vType.ToUpper() == "Name".ToUpper())
            {
                List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLN_NAME_A", ColNameE = "CLN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                fSearch = new SearchLargeData("INV_REF", "CLIENT_V", "CLN_ID", List, Where);
                if (!vIsEmpty)
                {
                    // A button search never pre-fills the search value, even when vIsEmpty is
                    // false.
                    if (!LostFocusFromSearchButton)
                        fSearch.SearchValue = txtClnName.Text.Trim();
                    fSearch.FocusedControlAfterClosed = txtClnName;
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLN_NAME_A", ColNameE = "CLN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                fSearch = new SearchLargeData("INV_REF", "CLIENT_V", "CLN_ID", List, Where);
                if (!vIsEmpty)
                {
                    if (!LostFocusFromSearchButton)
                        fSearch.SearchValue = txtClnNum.Text.Trim();
                    fSearch.FocusedControlAfterClosed = txtClnName;
                }
            }
            // The "#" marker travels on UserState, which is the only way the Closed handler learns
            // how the search was started.
            if (LostFocusFromSearchButton)
                fSearch.UserState = fSearch.UserState + "#";
            fSearch.FloatingWindowHosted = float1;
            float1.rootGrid.Children.Add(fSearch);
            float1.Width = 400; float1.Height = 400;
            FloatingWinHst.Add(float1);
            string Title = "Window ";
            float1.Title = Title;
            fSearch.Closed += new EventHandler(frmSearchDrv_Closed);
            fSearch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Handles the client search window closing. A confirmed row sets _ClnId and both client
        /// boxes in the current language.
        /// </summary>
        private void frmSearchDrv_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            bool LostFocusFromSearchButton = Tools.Nvl(frm.UserState, "").Contains("#");
            if (LostFocusFromSearchButton)
                frm.UserState = Tools.Nvl(frm.UserState, "").Replace("#", "");
            if (frm.DialogResult == true)
            {
                _ClnId = Tools.Nvl(frm.ReValueDic["CLN_ID"], 0);
                txtClnNum.Text = Tools.Nvl(frm.ReValueDic["CLN_NUM"], "");
                txtClnName.Text = Tools.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "CLN_NAME_A" : "CLN_NAME_E"], "");

            }
            else
            {
                // On cancel after a lost-focus search, the id and both boxes are cleared. This
                // stops typed text that matched no row from being saved with an old id. A
                // cancelled button search keeps the existing selection.
                if (!LostFocusFromSearchButton)
                {
                    _ClnId = 0;
                    txtClnNum.Text = "";
                    txtClnName.Text = "";
                }

            }
        }

        /// <summary>
        /// Runs a client search by name only when one of the tracked boxes has changed since the
        /// last search. The shared flag is reset afterwards, so leaving the box again without edits
        /// does nothing.
        /// </summary>
        private void txtLgsDrvNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same as the name handler, but it searches the client by the number typed in txtClnNum.
        /// </summary>
        private void txtLgsDrvNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Button search: it starts blank with no pre-filled value and no focus target after
        /// closing.
        /// </summary>
        private void btnSearchClnName_Click(object sender, RoutedEventArgs e)
        {
            SearchCln(true, "Name#");
        }
        /// <summary>
        /// Opens an account search in the same way as SearchCln, with the same "Name"/"Num" and "#"
        /// rules. It uses the "ACC_SUB"/"ALL" source with no extra filter, and
        /// frmSearchOneColumn_Closed receives the result.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            bool LostFocusFromSearchButton = vType.Contains("#");
            if (LostFocusFromSearchButton)
                vType = vType.Replace("#", "");
            List<Entities.OtherEntities.SearchColumnInfo> List = new List<Entities.OtherEntities.SearchColumnInfo>();
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Controls.FloatingWindow1 float1 = new Controls.FloatingWindow1();
            SearchLargeData fSearch = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                fSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", List);
                if (!vIsEmpty)
                {
                    if (!LostFocusFromSearchButton)
                        fSearch.SearchValue = txtAccNameA.Text.Trim();
                    fSearch.FocusedControlAfterClosed = txtAccNameA;
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                fSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", List);
                if (!vIsEmpty)
                {
                    if (!LostFocusFromSearchButton)
                        fSearch.SearchValue = txtAccNum.Text.Trim();
                    fSearch.FocusedControlAfterClosed = txtAccNameA;
                }
            }
            if (LostFocusFromSearchButton)
                fSearch.UserState = fSearch.UserState + "#";
            fSearch.FloatingWindowHosted = float1;
            float1.rootGrid.Children.Add(fSearch);
            float1.Width = 400; float1.Height = 400;
            FloatingWinHst.Add(float1);
            string Title = "Window ";
            float1.Title = Title;
            fSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            fSearch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Handles the account search closing. A confirmed row sets _AccId and the account boxes. A
        /// cancelled lost-focus search clears them, and a cancelled button search leaves them as
        /// they were.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            bool LostFocusFromSearchButton = Tools.Nvl(frm.UserState, "").Contains("#");
            if (LostFocusFromSearchButton)
                frm.UserState = Tools.Nvl(frm.UserState, "").Replace("#", "");
            if (frm.DialogResult == true)
            {
                _AccId = Tools.Nvl(frm.ReValueDic["ACC_ID"], 0);
                txtAccNum.Text = Tools.Nvl(frm.ReValueDic["ACC_NUM"], "");
                txtAccNameA.Text = Tools.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

            }
            else
            {
                if (!LostFocusFromSearchButton)
                {
                    _AccId = 0;
                    txtAccNum.Text = "";
                    txtAccNameA.Text = "";
                }

            }
        }

        /// <summary>
        /// Opens an owner search from the "LGS"/"OWNER" source, following the same "Name"/"Num" and
        /// "#" rules as SearchCln. Focus goes back to the owner name box when vIsEmpty is false.
        /// </summary>
        private void SearchOwner(bool vIsEmpty, string vType)
        {
            bool LostFocusFromSearchButton = vType.Contains("#");
            if (LostFocusFromSearchButton)
                vType = vType.Replace("#", "");
            List<Entities.OtherEntities.SearchColumnInfo> List = new List<Entities.OtherEntities.SearchColumnInfo>();
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LGS_OWNER_ID", ColWidth = 0 });
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Controls.FloatingWindow1 float1 = new Controls.FloatingWindow1();
            SearchLargeData fSearch = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LGS_OWNER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LGS_OWNER_NAME_A", ColNameE = "LGS_OWNER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                fSearch = new SearchLargeData("LGS", "OWNER", "LGS_OWNER_ID", List);
                if (!vIsEmpty)
                {
                    if (!LostFocusFromSearchButton)
                        fSearch.SearchValue = txtLgsOwnerNameA.Text.Trim();
                    fSearch.FocusedControlAfterClosed = txtLgsOwnerNameA;
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LGS_OWNER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LGS_OWNER_NAME_A", ColNameE = "LGS_OWNER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                fSearch = new SearchLargeData("LGS", "OWNER", "LGS_OWNER_ID", List);
                if (!vIsEmpty)
                {
                    if (!LostFocusFromSearchButton)
                        fSearch.SearchValue = txtLgsOwnerNum.Text.Trim();
                    fSearch.FocusedControlAfterClosed = txtLgsOwnerNameA;
                }
            }
            if (LostFocusFromSearchButton)
                fSearch.UserState = fSearch.UserState + "#";
            fSearch.FloatingWindowHosted = float1;
            float1.rootGrid.Children.Add(fSearch);
            float1.Width = 400; float1.Height = 400;
            FloatingWinHst.Add(float1);
            string Title = "Window ";
            float1.Title = Title;
            fSearch.Closed += new EventHandler(frmSearchOwner_Closed);
            fSearch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Handles the owner search closing. A confirmed row sets _OwnerId, which the save sends,
        /// along with the owner number and the name in the current language. A cancelled lost-focus
        /// search clears all three.
        /// </summary>
        private void frmSearchOwner_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            bool LostFocusFromSearchButton = Tools.Nvl(frm.UserState, "").Contains("#");
            if (LostFocusFromSearchButton)
                frm.UserState = Tools.Nvl(frm.UserState, "").Replace("#", "");
            if (frm.DialogResult == true)
            {
                _OwnerId = Tools.Nvl(frm.ReValueDic["LGS_OWNER_ID"], 0);
                txtLgsOwnerNum.Text = Tools.Nvl(frm.ReValueDic["LGS_OWNER_NUM"], "");
                txtLgsOwnerNameA.Text = Tools.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LGS_OWNER_NAME_A" : "LGS_OWNER_NAME_E"], "");

            }
            else
            {
                if (!LostFocusFromSearchButton)
                {
                    _OwnerId = 0;
                    txtLgsOwnerNum.Text = "";
                    txtLgsOwnerNameA.Text = "";
                }

            }
        }

        /// <summary>
        /// Account name box lost focus: it searches only when the shared flag shows an edit, then
        /// clears the flag.
        /// </summary>
        private void txtAccNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Account number box lost focus: it searches accounts by the typed number only when the
        /// shared flag is set.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Button search for accounts. It starts blank, with no pre-fill and no focus target.
        /// </summary>
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name#");
        }

        /// <summary>
        /// Owner number box lost focus: it searches owners by number only when the shared flag is
        /// set, then resets it.
        /// </summary>
        private void txtLgsOwnerNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchOwner(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Owner name box lost focus: it searches owners by the typed name only when the shared
        /// flag is set.
        /// </summary>
        private void txtLgsOwnerNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchOwner(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// This passes vIsEmpty false with the "#" marker. The owner name box therefore gets focus
        /// after closing, while the marker still keeps the search value empty.
        /// </summary>
        private void btnSearchLgsOwnerName_Click(object sender, RoutedEventArgs e)
        {
            SearchOwner(false, "Name#");
        }

        private void btnSearchLgsTrckSps_Click(object sender, RoutedEventArgs e)
        {
            SearchTrck();
        }
        /// <summary>
        /// Opens a truck-spec search with no typed value or mode. The spec number is the searchable
        /// column, and the size, loading weight and cooling columns are returned so
        /// frmSearchTrck_Closed can fill the read-only spec boxes.
        /// </summary>
        private void SearchTrck()
        {
            List<Entities.OtherEntities.SearchColumnInfo> List = new List<Entities.OtherEntities.SearchColumnInfo>();
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_ID", ColWidth = 0 });
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode=SearchMode.Number, IsSerchable= true });
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_LENGTH", ColHeaderA = "الطول", ColHeaderE = "Length", ColWidth = 100 });
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_WIDTH", ColHeaderA = "عرض", ColHeaderE = "Width", ColWidth = 100 });
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_HEIGHT", ColHeaderA = "ارتفاع", ColHeaderE = "Height", ColWidth = 100 });
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_LOADING_WEIGHT", ColHeaderA = "وزن الحمولة", ColHeaderE = "Loading weight", ColWidth = 100 });
            List.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "COM_NAME_A", ColNameE = "COM_NAME_E", ColHeaderA = "التبريد", ColHeaderE = "Cooling", ColWidth = 100 });
            Controls.FloatingWindow1 float1 = new Controls.FloatingWindow1();
            SearchLargeData fSearch = null;
            fSearch = new SearchLargeData("LGS", "TRUCK_SPECS", "LGS_TRCK_SPS_ID", List);
            fSearch.FloatingWindowHosted = float1;
            float1.rootGrid.Children.Add(fSearch);
            float1.Width = 400; float1.Height = 400;
            FloatingWinHst.Add(float1);
            string Title = "Window ";
            float1.Title = Title;
            fSearch.Closed += new EventHandler(frmSearchTrck_Closed);
            fSearch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// A confirmed spec sets _LgsTrckSpsId and shows its sizes formatted with DigitFormat, with
        /// nulls shown as 0. This handler has no "#" check, so any cancel clears the spec id and
        /// every spec box.
        /// </summary>
        private void frmSearchTrck_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                _LgsTrckSpsId = Tools.Nvl(frm.ReValueDic["LGS_TRCK_SPS_ID"], 0);
                txtLgsTrckSpsLength.Text = Tools.Nvl(frm.ReValueDic["LGS_TRCK_SPS_LENGTH"], 0.0).ToString(CommonValues.DigitFormat);
                txtLgsTrckSpsWidth.Text = Tools.Nvl(frm.ReValueDic["LGS_TRCK_SPS_WIDTH"], 0.0).ToString(CommonValues.DigitFormat);
                txtLgsTrckSpsHeight.Text = Tools.Nvl(frm.ReValueDic["LGS_TRCK_SPS_HEIGHT"], 0.0).ToString(CommonValues.DigitFormat);
                txtLgsTrckSpsLoadingWeight.Text = Tools.Nvl(frm.ReValueDic["LGS_TRCK_SPS_LOADING_WEIGHT"], 0.0).ToString(CommonValues.DigitFormat);
                txtComNameWarmth.Text = Tools.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COM_NAME_A" : "COM_NAME_E"], "");
            }
            else
            {
                _LgsTrckSpsId = 0;
                txtLgsTrckSpsLength.Text = "";
                txtLgsTrckSpsWidth.Text = "";
                txtLgsTrckSpsHeight.Text = "";
                txtLgsTrckSpsLoadingWeight.Text = "";
                txtComNameWarmth.Text = "";
            }
        }
    }
}
