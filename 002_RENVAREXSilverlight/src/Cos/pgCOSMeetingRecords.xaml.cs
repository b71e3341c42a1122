/*
 * Drives a Silverlight page that edits one committee meeting record through the svcCos WCF
 * service. The record has a header (year, branch, committee setting, number and date), numbered
 * decision rows shown in dg1, and attendance rows shown in dg2. The constructor copies the
 * incoming record and starts GetComboes, which fills the combos, writes the header fields and then
 * loads both grids. _MeetingRecordId is the shared key: it starts from the incoming record and is
 * replaced by the id that a header save returns; it gates adding decision rows, filters dg1 and is
 * passed to the first report. The edit buttons store row ids in fields so the next save updates
 * that row, the clear methods reset those ids to 0, and the print buttons post to ReportPage.aspx
 * in a new browser window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Windows.Navigation;
using System.Threading.Tasks;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using System.Linq;
using RENVAREX.Entities.COS;
using RENVAREX.Silverlight.CosServices;
using RENVAREX.Entities.Reference;
using System.Text;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.OtherEntities.Cos;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCOSMeetingRecords : Page
    {
        public FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> listCombos;
        /// <summary>
        /// One RefBool shared by the TextChangeFlag helpers on txtEmpName and txtEmpNum, so a
        /// change in either box sets the same flag.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Key of the header record, where 0 or null means not yet saved; it comes from the
        /// incoming record, from a save result, or from LoadCOMMITTEE.
        /// </summary>
        private decimal? _MeetingRecordId;
        /// <summary>
        /// Id of the decision row being edited; 0 makes btnAddRow insert a new row instead of
        /// updating one.
        /// </summary>
        private decimal? _MeetingRecordDId;
        /// <summary>
        /// Id of the attendance row being edited; only a value above 0 is sent, so 0 makes the next
        /// attendance save an insert.
        /// </summary>
        private decimal? _MeetingAttandaceId;
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Decision rows from the last LoadDG1 call; btnAddRow takes the highest existing number
        /// from this list.
        /// </summary>
        private ObservableCollection<CosMeetingRecordsD> _ListCosMeetingRecordsD;
        /// <summary>
        /// Instance filled from the constructor argument; GetComboes reads the header from it and
        /// btnRefrech sends it to the service, and later saves do not update it.
        /// </summary>
        private CosMeetingRecords _CosMeetingRecords;
        private decimal? _EmpId;
        private decimal? _CommitteeMemberId;
        private decimal? _CommitteeSettingId;
        /// <summary>
        /// Decision number sent with the next detail save: one past the maximum for a new row, or
        /// the row's own number when editing.
        /// </summary>
        private int _MaxNum;
        /// <summary>
        /// Attendance rows bound to dg2 by SetDG2, replaced by LoadDG2 and btnRefrech_Click.
        /// </summary>
        private ObservableCollection<CosMeetingAttandace_O> _ListCosMeetingAttandace_O;
        // Constructor
        public pgCOSMeetingRecords(CosMeetingRecords vCosMeetingRecords)
        {
            // Fills a new instance from the caller's record through Tools.CopyEntity, and the page
            // then works on that instance; a null id becomes 0.
            _CosMeetingRecords = new CosMeetingRecords();
            Tools.CopyEntity(_CosMeetingRecords, vCosMeetingRecords);
            _MeetingRecordId = ToolsShare.Nvl(_CosMeetingRecords.Meeting_Record_Id, 0);
            InitializeComponent();
            // Offers seven years, from three before to three after the current year; in year Y the
            // list runs from Y-3 to Y+3, and Y is preselected.
            for (int i = -3; i <= 3; i++)
            {
                this.cmbMeetingRecordYaer.Items.Add(DateTime.Today.Date.Year + i);
            }
            cmbMeetingRecordYaer.SelectedValue = DateTime.Today.Date.Year;
            

            // The helpers are not kept in fields; each one is tied to its text box and to the
            // shared flag.
            new TextChangeFlag(txtEmpName, _TextChangedFlag);
            new TextChangeFlag(txtEmpNum, _TextChangedFlag);

            // Started without awaiting, so the constructor returns before the combos and grids are
            // filled, and the header values arrive once the service answers.
            GetComboes();

            // A record that already has an id keeps its meeting date fixed.
            if (ToolsShare.Nvl(_MeetingRecordId, 0) > 0)
            {
                dtpMeetingRecordDate.IsEnabled = false;
            }

        }

        // Method
        private async Task GetComboes()
        {
            // Every combo definition goes into one request, so a single service round trip returns
            // all the lists; PrepareCombo later picks each list by its table-name key.
            ObservableCollection<ComboEntityParameter> tmpComboPrmtrs = new ObservableCollection<ComboEntityParameter>();

            tmpComboPrmtrs.Add(Tools.AddCombo("GEN_BRANCH", "BRNCH_ID", "BRNCH_NAME_A"));
            tmpComboPrmtrs.Add(Tools.AddCombo("COS_COMMITTEE_SETTINGS", "COMMITTEE_SETTING_ID", "COMMITTEE_SETTING_NAME_A"));
            tmpComboPrmtrs.Add(Tools.AddCombo("HR_EMPLOYEES", "EMP_ID", "EMP_NAME_A"));
            tmpComboPrmtrs.Add(Tools.AddCombo("HR_EMPLOYEES", "EMP_ID", "EMP_NUM"));

            //اسماء اعضاء اللجنه + مركز كل عضو
            tmpComboPrmtrs.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "COM_NAME_A", "COS_MEMBER_POSITION", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'COS_MEMBER_POSITION')"));

            RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity clt;
            clt =
                     Silverlight.Utilities.RenvarexWcfFactory.CreateChannel<
                              Silverlight.RefFillComboEntityService.svcFillComboEntityClient,
                              Silverlight.RefFillComboEntityService.svcFillComboEntity
                         >();

            // Wraps the client's Begin/End pair in an awaitable Task; a fault raised here comes
            // before the try block, so the finally part does not run in that case.
            listCombos = await Task<ObservableCollection<ComboEntity>>.Factory.FromAsync(clt.BeginFillComboEntity, clt.EndFillComboEntity, tmpComboPrmtrs, TaskCreationOptions.None);

            try
            {
                // The GEN_BRANCH and COS_COMMITTEE_SETTINGS keys must match the entries added to
                // the request above; the first item of each list is then selected as a default.
                Tools.PrepareCombo(this.cmbBrnchId, this.listCombos, "GEN_BRANCH");
                Tools.PrepareCombo(this.cmbMeetingRecordNameA, this.listCombos, "COS_COMMITTEE_SETTINGS");

                if (cmbBrnchId != null)
                {
                    cmbBrnchId.SelectedIndex = 0;
                }
                if (cmbMeetingRecordNameA != null)
                {
                    cmbMeetingRecordNameA.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {

                // Rethrows the error unchanged, but the finally block still fills the header and
                // loads the grids before it propagates.
                throw;

            }
            finally
            {
                // Runs after the default selections, so the stored record's values replace them; a
                // null committee or branch id becomes 0m, which matches the decimal combo values.
                txtMeetingRecordNum.Text = ToolsShare.Nvl(_CosMeetingRecords.Meeting_Record_Num, "");
                cmbMeetingRecordYaer.SelectedValue = ToolsShare.Nvl(_CosMeetingRecords.Meeting_Record_Year, 0);
                cmbMeetingRecordNameA.SelectedValue = ToolsShare.Nvl(_CosMeetingRecords.Committee_Setting_Id, 0m);
                cmbBrnchId.SelectedValue = ToolsShare.Nvl(_CosMeetingRecords.Brnch_Id, 0m);

                // Meeting_Record_Date is held as a character date and is converted twice: once for
                // the month the calendar shows and once for the text box.
                dtpMeetingRecordDate.DisplayDate = Tools.CharToDataTime(_CosMeetingRecords.Meeting_Record_Date);
                dtpMeetingRecordDate.Text = Tools.Char_To_Date(_CosMeetingRecords.Meeting_Record_Date);

                // The grids load only after the combos are prepared; dg1 is filtered by
                // _MeetingRecordId as it stands at this point.
                LoadDG1();
                LoadDG2();

            }

        }


        /// <summary>
        /// Fetches the decision rows of the current header and binds dg1 to them; it is async void,
        /// so callers cannot wait for it.
        /// </summary>
        private async void LoadDG1()
        {
            if (cmbBrnchId != null && cmbMeetingRecordNameA != null)
            { 
            svcCos clt;
            clt = RenvarexWcfFactory.CreateChannel<
                        svcCosClient,
                        svcCos
                        >();


            ArgWhereOrderBy paras = new ArgWhereOrderBy();
            // The filter is a SQL text fragment built from the id: for id 15 it reads isNull
            // (MEETING_RECORD_ID,0)=15, and for an unsaved header (0) it matches rows that have no
            // record id.
            paras.vWhere = "isNull (MEETING_RECORD_ID,0)=" + ToolsShare.Nvl(_MeetingRecordId, 0);

            _ListCosMeetingRecordsD = await Task<ObservableCollection<CosMeetingRecordsD>>.Factory.FromAsync(clt.BeginListCosMeetingRecordsD, clt.EndListCosMeetingRecordsD, paras, TaskCreationOptions.None);


            // Replaces the bound list, so the numbering in btnAddRow sees the rows just fetched.
            dg1.ItemsSource = this._ListCosMeetingRecordsD;
            }
        }

        /// <summary>
        /// Registers the header controls, in this order, with the TabInexOrder helper; the count is
        /// set to 1 first and decremented after the last control is added.
        /// </summary>
        private void TabOrder()
        {
            //order of tabs  
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbMeetingRecordYaer, "");
            tabOrder.ControlLstAdd(cmbBrnchId, "");
            tabOrder.ControlLstAdd(cmbMeetingRecordNameA, "");
            tabOrder.ControlLstAdd(txtMeetingRecordNum, "");
            tabOrder.ControlLstAdd(dtpMeetingRecordDate, "#1");
            tabOrder.TabOderedCount--;
        }


        // Method
        public async Task LoadOtion(CosMeetingRecords vCosMeetingRecords)
        {
            // Awaited so that the selections in LoadCOMMITTEE are applied after the ones
            // GetComboes sets, rather than being overwritten by them.
            await GetComboes();
            LoadCOMMITTEE(vCosMeetingRecords);
        }

        // Method
        private void LoadCOMMITTEE(CosMeetingRecords vCosMeetingRecords)
        {
            // Copies the header values of the given record into the controls, turning null values
            // into empty text or 0.
            txtMeetingRecordDNum.Text = ToolsShare.Nvl(vCosMeetingRecords.Meeting_Record_Num, "");
            cmbBrnchId.SelectedValue = ToolsShare.Nvl(vCosMeetingRecords.Brnch_Id, 0);
            cmbMeetingRecordYaer.SelectedValue = ToolsShare.Nvl(vCosMeetingRecords.Meeting_Record_Year, 0);
            cmbMeetingRecordNameA.SelectedValue = ToolsShare.Nvl(vCosMeetingRecords.Committee_Setting_Id, 0);
            dtpMeetingRecordDate.Text = Tools.Char_To_Date(vCosMeetingRecords.Meeting_Record_Date);
            dtpMeetingRecordDate.DisplayDate = Tools.CharToDataTime(vCosMeetingRecords.Meeting_Record_Date);
            // Set last, after GetComboes has already loaded the grids with the previous id; later
            // saves, row additions and prints use this new id.
            _MeetingRecordId = ToolsShare.Nvl(vCosMeetingRecords.Meeting_Record_Id, 0);
        }

        // Renvarex Functions  &Events

        // Methods
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Tab order is built on load, once the named controls exist.
            TabOrder();
        }

        #region CosMeetingRecords Code

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {

            // Collects the header from the controls into the _O transfer object; unset combos and
            // an empty number become 0.
            CosMeetingRecords_O vCosMeetingRecords_O = new CosMeetingRecords_O();

            vCosMeetingRecords_O.Meeting_Record_Year = ToolsShare.Nvl(cmbMeetingRecordYaer.SelectedValue, 0);
            vCosMeetingRecords_O.Brnch_Id = ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0);
            vCosMeetingRecords_O.Committee_Setting_Id = ToolsShare.Nvl(cmbMeetingRecordNameA.SelectedValue, 0);
            vCosMeetingRecords_O.Meeting_Record_Num = ToolsShare.Nvl(txtMeetingRecordNum.Text, 0);
            if (dtpMeetingRecordDate != null)
            {
                if (dtpMeetingRecordDate.SelectedDate != null)
                {
                    // The date is sent only when one is picked, as eight digits in yyyyMMdd form.
                    vCosMeetingRecords_O.Meeting_Record_Date = ((DateTime)dtpMeetingRecordDate.SelectedDate).ToString("yyyyMMdd");
                }
            }
            // The id is set only for a saved record, so a new header goes without one and the id
            // comes back in the reply.
            if (ToolsShare.Nvl(this._MeetingRecordId, 0) > 0)
            {
                vCosMeetingRecords_O.Meeting_Record_Id = ToolsShare.Nvl(this._MeetingRecordId, 0);
            }

            svcCos clt;
            clt = RenvarexWcfFactory.CreateChannel<
                        svcCosClient,
                        svcCos
                        >();

            CosMeetingRecords result = await Task<CosMeetingRecords>.Factory.FromAsync(clt.BeginSaveCosMeetingRecords, clt.EndSaveCosMeetingRecords, vCosMeetingRecords_O, TaskCreationOptions.None);
            if (result != null)
            {
                // Keeping the returned id lets btnAddRow accept decision rows and lets the first
                // print button pass this record.
                this._MeetingRecordId = ToolsShare.Nvl(result.Meeting_Record_Id, 0);
                MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
                // A null reply shows nothing and leaves the id unchanged.
                LoadDG1();
            }

        }
        #endregion

        #region CosMeetingRecordsD Code

        private void ClearFields()
        {
            // Returns the decision editor to insert mode: with _MeetingRecordDId at 0, the next
            // btnAddRow gives the row a fresh number.
            this._MaxNum = 0;
            txtMeetingRecordDNum.Text = "";
            txtMeetingRecordDDecision.Text = "";
            this._MeetingRecordDId = 0;

        }

        private async void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Decision rows need a saved header; without an id a message is shown and nothing is
            // sent.
            if (ToolsShare.Nvl(this._MeetingRecordId, 0) == 0)
            {
                MessageBoxPopUp.Show("يجب تخزين معلومات الاجتماع اولا");
                return;
            }
            CosMeetingRecordsD entCosCMDetails = new CosMeetingRecordsD();

            // No edited row means an insert, which needs a new number; otherwise the row id is
            // sent and the number set by the edit handler is kept.
            if (ToolsShare.Nvl(this._MeetingRecordDId, 0) == 0)
            {
                if (this._ListCosMeetingRecordsD == null || this._ListCosMeetingRecordsD.Count == 0)
                {
                    this._MaxNum = 1;
                }
                else
                {
                    // The next number is one past the highest in the last loaded list; with rows
                    // numbered 1, 2 and 5 the new row gets 6, and a null maximum gives 1.
                    this._MaxNum = ToolsShare.Nvl(this._ListCosMeetingRecordsD.Max(x => x.Meeting_Record_D_Num), 0) + 1;
                }


            }
            else
            {
                entCosCMDetails.Meeting_Record_D_Id = ToolsShare.Nvl(this._MeetingRecordDId, 0);
            }


            entCosCMDetails.Meeting_Record_D_Num = this._MaxNum;
            entCosCMDetails.Meeting_Record_D_Decision = ToolsShare.Nvl(txtMeetingRecordDDecision.Text, "");
            entCosCMDetails.Meeting_Record_Id = ToolsShare.Nvl(_MeetingRecordId, 0);


            //
            // Get Broker from server
            //
            svcCos clt;
            clt = RenvarexWcfFactory.CreateChannel<
                        svcCosClient,
                        svcCos
                        >();

            // Insert or update depends only on whether Meeting_Record_D_Id was filled above.
            CosMeetingRecordsD result = await Task<CosMeetingRecordsD>.Factory.FromAsync(clt.BeginSaveCosMeetingRecordsD, clt.EndSaveCosMeetingRecordsD, entCosCMDetails, TaskCreationOptions.None);
            if (result != null)
            {
                LoadDG1();
            }
            else
            {
                MessageBoxPopUp.Show("error");

            }

            // Runs whether or not the save succeeded, so an edit always ends in insert mode.
            ClearFields();
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Asks for confirmation and deletes the row whose delete button was pressed once the user
        /// chooses OK.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            // The handler is attached after Show and runs when the user closes the dialog.
            xMsg.Closed += async (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    RENVAREX.Entities.COS.CosMeetingRecordsD entCosMR;


                    // The row comes from the clicked button's DataContext, not from the grid
                    // selection, so the deleted row is the one whose button was pressed.
                    entCosMR = (CosMeetingRecordsD)((FrameworkElement)sender).DataContext;


                    //
                    // Get Broker from server
                    //
                    svcCos clt;
                    clt = RenvarexWcfFactory.CreateChannel<
                                svcCosClient,
                                svcCos
                                >();

                    bool? result = await Task<bool>.Factory.FromAsync(clt.BeginDeleteCosMeetingRecordsD, clt.EndDeleteCosMeetingRecordsD,
                                                              entCosMR, System.Threading.Tasks.TaskCreationOptions.None);
                    // Only a true reply reloads dg1; false or null leaves the screen unchanged.
                    if (result == true)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
                        LoadDG1();
                    }

                }
            };

        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The new instance is replaced at once by the cast of the selected row. Setting
            // _MeetingRecordDId and _MaxNum below makes the next btnAddRow update this row under
            // its existing number.
            CosMeetingRecordsD TmpCosCMDetails = new CosMeetingRecordsD();
            TmpCosCMDetails = (CosMeetingRecordsD)dg1.SelectedItem;

            txtMeetingRecordDNum.Text = ToolsShare.Nvl(TmpCosCMDetails.Meeting_Record_D_Num, "");
            txtMeetingRecordDDecision.Text = ToolsShare.Nvl(TmpCosCMDetails.Meeting_Record_D_Decision, "");
            this._MeetingRecordDId = ToolsShare.Nvl(TmpCosCMDetails.Meeting_Record_D_Id, 0);
            this._MaxNum = ToolsShare.Nvl(TmpCosCMDetails.Meeting_Record_D_Num, 0);
        }
        #endregion

        #region CosMeetingAttandace Code

        /// <summary>
        /// Saves one attendance entry from the form; Committee_Member_Id is taken from the
        /// committee combo's selected value.
        /// </summary>
        private async void btnAddPresence_Click(object sender, RoutedEventArgs e)
        {
            CosMeetingAttandace_O vCosMeetingAttandace_O = new CosMeetingAttandace_O();

            vCosMeetingAttandace_O.Emp_Id = ToolsShare.Nvl(_EmpId, 0);
            vCosMeetingAttandace_O.Committee_Member_Id = ToolsShare.Nvl(cmbMeetingRecordNameA.SelectedValue, 0);
            vCosMeetingAttandace_O.Committee_Setting_Id = ToolsShare.Nvl(_CommitteeSettingId, 0);
            // Sent without a default, unlike the other ids, so it carries whatever the header id
            // currently holds.
            vCosMeetingAttandace_O.Meeting_Record_Id = _MeetingRecordId;
            vCosMeetingAttandace_O.Emp_Num = ToolsShare.Nvl(txtEmpNum.Text, "");
            vCosMeetingAttandace_O.Emp_Name_A = ToolsShare.Nvl(txtEmpName.Text, "");
            // The radio and check box states become integer flags, with 0 used when a state is
            // null.
            vCosMeetingAttandace_O.Meeting_Attandace_Present = ToolsShare.Nvl(ToolsShare.NvlBoolToInt(rbMeetingAttandacePresent.IsChecked, 0), 0);
            vCosMeetingAttandace_O.Meeting_Attandace_Absent_Exc = ToolsShare.Nvl(ToolsShare.NvlBoolToInt(chkMeetingAttandaceAbsentExc.IsChecked, 0), 0);
            vCosMeetingAttandace_O.Meeting_Attandace_Note = ToolsShare.Nvl(txtMeetingAttandaceNote.Text, "");
            // An id above 0 makes this an update of the entry loaded by the edit handler.
            if (ToolsShare.Nvl(_MeetingAttandaceId, 0) > 0)
            {
                vCosMeetingAttandace_O.Meeting_Attandace_Id = ToolsShare.Nvl(_MeetingAttandaceId, 0);
            }

            svcCos clt;
            clt = RenvarexWcfFactory.CreateChannel<
                        svcCosClient,
                        svcCos
                        >();

            CosMeetingAttandace result = await Task<CosMeetingAttandace>.Factory.FromAsync(clt.BeginSaveCosMeetingAttandace, clt.EndSaveCosMeetingAttandace, vCosMeetingAttandace_O, TaskCreationOptions.None);
            if (result != null)
            {
                MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
                // The grid is reloaded before the form is cleared, and ClearFields1 also resets
                // the attendance id to 0.
                LoadDG2();
                ClearFields1();
            }
        }

        /// <summary>
        /// Loads the selected attendance row into the form; keeping _EmpId and _MeetingAttandaceId
        /// makes the next btnAddPresence update that entry.
        /// </summary>
        private void dg2btnEditDGPresence_Click(object sender, RoutedEventArgs e)
        {
            CosMeetingAttandace_O TmpCosMeetingAttandace = new CosMeetingAttandace_O();
            TmpCosMeetingAttandace = (CosMeetingAttandace_O)dg2.SelectedItem;

            _EmpId = ToolsShare.Nvl(TmpCosMeetingAttandace.Emp_Id, 0);
            _MeetingAttandaceId = ToolsShare.Nvl(TmpCosMeetingAttandace.Meeting_Attandace_Id, 0);
            txtEmpNum.Text = ToolsShare.Nvl(TmpCosMeetingAttandace.Emp_Num, "");
            txtEmpName.Text = ToolsShare.Nvl(TmpCosMeetingAttandace.Emp_Name_A, "");
            // The stored integer flags are read back as booleans, with false used when a flag is
            // null.
            rbMeetingAttandaceAbsent.IsChecked = ToolsShare.NvlIntToBool(TmpCosMeetingAttandace.Meeting_Attandace_Absent, false);
            rbMeetingAttandacePresent.IsChecked = ToolsShare.NvlIntToBool(TmpCosMeetingAttandace.Meeting_Attandace_Present, false);
            chkMeetingAttandaceAbsentExc.IsChecked = ToolsShare.NvlIntToBool(TmpCosMeetingAttandace.Meeting_Attandace_Absent_Exc, false);
            txtMeetingAttandaceNote.Text = ToolsShare.Nvl(TmpCosMeetingAttandace.Meeting_Attandace_Note, "");
            _MeetingAttandaceId = ToolsShare.Nvl(TmpCosMeetingAttandace.Meeting_Attandace_Id, 0);
        }


        /// <summary>
        /// Requests attendance rows with an empty ArgWhereOrderBy, so no filter is set here; dg2 is
        /// rebound only when a list comes back, and a null reply leaves the old rows shown.
        /// </summary>
        private async void LoadDG2()
        {
            svcCos clt;
            clt = RenvarexWcfFactory.CreateChannel<
                        svcCosClient,
                        svcCos
                        >();


            ArgWhereOrderBy paras = new ArgWhereOrderBy();

            _ListCosMeetingAttandace_O = await Task<ObservableCollection<CosMeetingAttandace_O>>.Factory.FromAsync(clt.BeginListCosMeetingAttandace, clt.EndListCosMeetingAttandace, paras, TaskCreationOptions.None);

            if (this._ListCosMeetingAttandace_O != null)
            {
                SetDG2();
            }

        }

        /// <summary>
        /// Empties the attendance form and returns it to insert mode; it also clears
        /// txtMeetingRecordDDecision in the decision editor.
        /// </summary>
        private void ClearFields1()
        {

            txtEmpNum.Text = "";
            txtEmpName.Text = "";
            txtMeetingRecordDDecision.Text = "";
            chkMeetingAttandaceAbsentExc.IsChecked = false;
            rbMeetingAttandaceAbsent.IsChecked = false;
            rbMeetingAttandacePresent.IsChecked = false;
            txtMeetingAttandaceNote.Text = "";
            _MeetingAttandaceId = 0;
        }

        /// <summary>
        /// Rebinds dg2 to whatever list is currently held, without making a service call.
        /// </summary>
        private void SetDG2()
        {
            dg2.ItemsSource = this._ListCosMeetingAttandace_O;

        }
        #endregion

        /// <summary>
        /// Checking the excused-absence box only rebinds dg2 to the current list; no new request is
        /// made.
        /// </summary>
        private void chkMeetingAttandaceAbsentExc_Checked(object sender, RoutedEventArgs e)
        {
            SetDG2();
        }

        /// <summary>
        /// Asks the service to rebuild the attendance list from _CosMeetingRecords, the instance
        /// filled in the constructor, and binds dg2 even when the reply is null.
        /// </summary>
        private async void btnRefrech_Click(object sender, RoutedEventArgs e)
        {

            svcCos clt;
            clt = RenvarexWcfFactory.CreateChannel<
                        svcCosClient,
                        svcCos
                        >();


            _ListCosMeetingAttandace_O = await Task<ObservableCollection<CosMeetingAttandace_O>>.Factory.FromAsync(clt.BeginRefreshListMeetingAttandace, clt.EndRefreshListMeetingAttandace, this._CosMeetingRecords, TaskCreationOptions.None);

            SetDG2();
        }

        #region Print Code

        /// <summary>
        /// Opens the meeting-record report for the current header in a new window by posting a
        /// temporary form to ReportPage.aspx.
        /// </summary>
        private void btnPrint1_Click(object sender, RoutedEventArgs e)
        {
            HtmlDocument htmlDoc = HtmlPage.Document;
            HtmlElement body = htmlDoc.Body;

            // AppFolder comes from the plugin's init parameters; the tick count makes the URL
            // different on every click.
            StringBuilder qryString = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            qryString.AppendFormat("{0}={1}&", "RepScreen", "RepCOSMeetingRecords");
            qryString.AppendFormat("{0}={1}&", "MeetingRecordId", ToolsShare.Nvl(_MeetingRecordId, 0));
            qryString.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.NvlBoolToInt(chkExel1.IsChecked, 0));
            // Each pair ends with &, so the last one is dropped; with id 15 and Excel unchecked,
            // the query ends in RepScreen=RepCOSMeetingRecords&MeetingRecordId=15&IsToExcel=0.
            qryString.Remove(qryString.Length - 1, 1);
            HtmlElement temp = htmlDoc.CreateElement("form");
            temp.SetAttribute("action", qryString.ToString());
            temp.SetAttribute("method", "POST");
            temp.SetAttribute("target", "_blank");
            // The form has to be in the page before it can be submitted.
            body.AppendChild(temp);

            // The action attribute already holds its own string, so clearing the builder does not
            // affect it.
            qryString.Clear();

            temp.Invoke("submit");
            // Removing the form right after submit keeps repeated clicks from adding forms to the
            // page.
            temp.Parent.RemoveChild(temp);
        }

        /// <summary>
        /// Works like btnPrint1_Click, but without MeetingRecordId, and chkExel2 sets the Excel
        /// flag.
        /// </summary>
        private void btnPrint2_Click(object sender, RoutedEventArgs e)
        {
            HtmlDocument htmlDoc = HtmlPage.Document;
            HtmlElement body = htmlDoc.Body;

            StringBuilder qryString = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            qryString.AppendFormat("{0}={1}&", "RepScreen", "RepCOSMeetingRecords");
            qryString.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.NvlBoolToInt(chkExel2.IsChecked, 0));
            qryString.Remove(qryString.Length - 1, 1);
            HtmlElement temp = htmlDoc.CreateElement("form");
            temp.SetAttribute("action", qryString.ToString());
            temp.SetAttribute("method", "POST");
            temp.SetAttribute("target", "_blank");
            body.AppendChild(temp);

            qryString.Clear();

            temp.Invoke("submit");
            temp.Parent.RemoveChild(temp);
        }

        #endregion
    }

}
