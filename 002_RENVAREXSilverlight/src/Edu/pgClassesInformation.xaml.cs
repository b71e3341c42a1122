/*
 * Shows one class with its lessons and registered students, and lets an editor manage those
 * registrations. For a class id above zero, loading is a chain of async service calls: the combo
 * lists, then the class header, then lessons, then registrations. Each call is started from the
 * previous completion handler, and the chain ends in FillData, which binds everything and clears
 * the busy indicator. String tags passed with the calls and read back from e.UserState decide how
 * far a chain runs: "LOAD" and "FILL" continue it, while "NOT" only rebinds the students grid.
 * Add, edit, delete and copy actions do nothing when editing is disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.EduClassesService;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgClassesInformation : Page
    {
        /// <summary>
        /// Screen key passed to LangPermSetting together with LayoutRoot.
        /// </summary>
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Host that each child window opened here (registration form, search) is added to; the
        /// caller must set it before those actions run, since AddStd, StdPresence_Completed and
        /// btnCpyFromPvrCrs_Click call FloatingWinHst.Add directly.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public EventHandler OpenScreenFromMainProject;

        #region GlobalVars

        /// <summary>
        /// Set once in the constructor; when false, btnAdd_Click, dg2btnEditDGRow_Click,
        /// dg2btnDelDGRow_Click and btnCpyFromPvrCrs_Click return at once, so the page is
        /// read-only.
        /// </summary>
        private bool _EnableEditing;
        private ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        /// <summary>
        /// Header record of the displayed class; its Cls_Id is the key passed to every later
        /// lessons, registrations, presence, delete-reload and copy call.
        /// </summary>
        private Classes_Courses_Locations_Teachers_Commons _OneClasses_Courses_Locations_Teachers_Commons;
        /// <summary>
        /// Lessons shown in dg1; replaced by a non-empty service result or cleared in place when
        /// there are none.
        /// </summary>
        private ObservableCollection<Lessons_Commons> _ObsLessons_Commons;
        /// <summary>
        /// Students shown in dg2; dg2.SelectedIndex is used directly as an index into this
        /// collection, so dg2 must stay bound to it in the same order.
        /// </summary>
        private ObservableCollection<Registration_Students> _ObsRegistration_Students;

        /// <summary>
        /// Window this page sits in; Cancel and a non-student delete result above -2 close it.
        /// </summary>
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        #endregion


        /// <summary>
        /// vClsId goes to FillComboesAsync and comes back as e.UserState in FillComboes_Completed,
        /// where a value above zero loads that class and null or zero leaves an empty form.
        /// </summary>
        public pgClassesInformation(decimal? vClsId, bool vEnableEditing)
        {
            _EnableEditing = vEnableEditing.Nvl(false);

            _OneClasses_Courses_Locations_Teachers_Commons = new Classes_Courses_Locations_Teachers_Commons();
            _ObsLessons_Commons = new ObservableCollection<Lessons_Commons>();
            _ObsRegistration_Students = new ObservableCollection<Registration_Students>();

            InitializeComponent();

            _ScreenPerm = "mnuClassesInformation";

            #region SetDirection
            // The language is fixed to Arabic here, so the layout always flows right to left; the
            // English branch runs only if this assignment changes.
            _Lng = RENVAREXLaneguage.Arabic;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;}
            else if (_Lng == RENVAREXLaneguage.English)
            {this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;}
            #endregion

            // Permission loading is async; the layout is hidden right after it starts and
            // GetPerm_Completed shows it again, so controls appear only after their language and
            // permission settings are applied.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;

            // The location-type radio buttons are display-only; FillData checks one of them from
            // the class record.
            rdbPrivate.IsEnabled = false;
            rdbCenter.IsEnabled = false;
            rdbSchool.IsEnabled = false;
            rdbOther.IsEnabled = false;

            #region make visible false
            // lblClsBayAtLsn/txtClsBayAtLsn and lblClsFromLsn/txtClsFromLsn stay collapsed,
            // although FillData still writes their text.
            lblClsBayAtLsn.Visibility = System.Windows.Visibility.Collapsed; txtClsBayAtLsn.Visibility = System.Windows.Visibility.Collapsed;
            lblClsFromLsn.Visibility = System.Windows.Visibility.Collapsed; txtClsFromLsn.Visibility = System.Windows.Visibility.Collapsed;
            #endregion

            dtpClsDate.SelectedDateFormat = DatePickerFormat.Short;
            // The busy indicator stays on across the whole load chain; FillData, or an error stop
            // in a handler, turns it off.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;

            // Starts the chain; the combo lists come back in FillComboes_Completed.
            svcEduClassesClient _Service_ = HitWcfFactory.Create<svcEduClassesClient>();
            _Service_.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            _Service_.FillComboesAsync(vClsId);
        }


        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Applies language texts, screen settings and the "HIDDEN" permission log setting,
            // then reveals the layout hidden in the constructor.
            _LangPermSetting.FillLanuagesControls(); _LangPermSetting.GetScreenSetting(); _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            #region ErrorEntity Combobox
            // Loading goes on only when Tools.IsErrorEntity returns "CONTINUE". Any other key is
            // shown to the user, and an exception here (for example from a null e.Result) also
            // stops the chain. In both cases the busy indicator is cleared.
            try { string vRrrorKey = Tools.IsErrorEntity(e.Result.FirstOrDefault()); if (vRrrorKey != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vRrrorKey); return; } }
            catch { MybusyIndicator.IsBusy = false; return; }
            #endregion

            _LstCombo = e.Result;

            #region STATE
            // All combo lists arrive in one result and are told apart by EntityName; with no
            // class-state entries the page shows MustDirect and stops loading with the busy
            // indicator still on.
            var Data = _LstCombo.Where(p => p.EntityName == "lstComIdClassState").ToList();
            if (Data.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }
            // Drops the first entry whose Id is -1; breaking right after Remove stops the foreach
            // from going on over a changed list. Example: ids [-1, 1, 2] leave [1, 2], with 1
            // preselected by SelectedIndex 0.
            foreach (var v in Data)
            {
                if (v.Id == -1)
                {
                    Data.Remove(v);
                    break;
                }
            }
            cmbComIdClassState.ItemsSource = Data;
            cmbComIdClassState.SelectedValuePath = "Id";
            cmbComIdClassState.DisplayMemberPath = "NameA";
            cmbComIdClassState.SelectedIndex = 0;
            #endregion


            // Looks up the lesson time and day columns of dg1 by name and keeps them in the page's
            // fields.
            dg1txtLsnTime = Tools.GetColFromColName(dg1, "dg1txtLsnTime") as DataGridTextColumn;
            dg1txtComIdLsnDay = Tools.GetColFromColName(dg1, "dg1txtComIdLsnDay") as DataGridTextColumn;
            svcEduClassesClient _Service_1 = HitWcfFactory.Create<svcEduClassesClient>();
            // e.UserState is the constructor's vClsId; for example, 15 loads class 15 tagged
            // "LOAD", while null or 0 ends the load with an empty form and focus on btnAdd.
            if (e.UserState.Nvl(decimal.Zero) > decimal.Zero)
            {
                _Service_1.GetClasses_Courses_Locations_TeachersFromClsIdCompleted += new EventHandler<GetClasses_Courses_Locations_TeachersFromClsIdCompletedEventArgs>(GetClasses_Courses_Locations_TeachersFromClsId_Completed);
                _Service_1.GetClasses_Courses_Locations_TeachersFromClsIdAsync(e.UserState.Nvl(decimal.Zero), "LOAD");
            }
            else { MybusyIndicator.IsBusy = false; btnAdd.Focus(); }//no cls_id or fill new entity
        }
        private void GetClasses_Courses_Locations_TeachersFromClsId_Completed(object sender, GetClasses_Courses_Locations_TeachersFromClsIdCompletedEventArgs e)
        {
            #region ErrorEntity Combobox
            // Same error gate as the combo load, except that an exception clears the busy
            // indicator and processing continues below.
            try { string vRrrorKey = Tools.IsErrorEntity(e.Result.FirstOrDefault()); if (vRrrorKey != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vRrrorKey); return; } }
            catch { MybusyIndicator.IsBusy = false; }
            #endregion

            // Splits the tag passed with the request on '#'; the first part decides whether the
            // chain goes on.
            string[] myString = e.UserState.ToString().Split('#');

            // When no class is found, the busy text switches to NoRecords and the header object is
            // either recreated or passed to Tools.ClearFields. Lessons are still requested with
            // the header's Cls_Id through Nvl(-1), so the chain still reaches FillData.
            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords; MybusyIndicator.IsBusy = true;

                if (_OneClasses_Courses_Locations_Teachers_Commons == null)
                { _OneClasses_Courses_Locations_Teachers_Commons = new Classes_Courses_Locations_Teachers_Commons(); }
                else { Tools.ClearFields(_OneClasses_Courses_Locations_Teachers_Commons); }

                svcEduClassesClient _Service_1 = HitWcfFactory.Create<svcEduClassesClient>();
                _Service_1.GetLessons_CommonsFromClsIdCompleted += new EventHandler<GetLessons_CommonsFromClsIdCompletedEventArgs>(GetLessons_CommonsFromClsId_Completed);
                _Service_1.GetLessons_CommonsFromClsIdAsync(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id.Nvl(-1));
            }
            else
            {
                // Only the first returned record is used as the header.
                _OneClasses_Courses_Locations_Teachers_Commons = e.Result[0];

                // Only a "LOAD" tag continues to the lessons; any other tag just replaces the
                // header.
                if (myString[0].Nvl("") == "LOAD")
                {
                    svcEduClassesClient _Service_1 = HitWcfFactory.Create<svcEduClassesClient>();
                    _Service_1.GetLessons_CommonsFromClsIdCompleted += new EventHandler<GetLessons_CommonsFromClsIdCompletedEventArgs>(GetLessons_CommonsFromClsId_Completed);
                    _Service_1.GetLessons_CommonsFromClsIdAsync(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id.Nvl(decimal.Zero));
                }
            }
        }

        private void GetLessons_CommonsFromClsId_Completed(object sender, GetLessons_CommonsFromClsIdCompletedEventArgs e)
        {
            #region ErrorEntity Combobox
            // Same error gate; an exception clears the busy indicator and the lesson handling
            // still runs.
            try { string vRrrorKey = Tools.IsErrorEntity(e.Result.FirstOrDefault()); if (vRrrorKey != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vRrrorKey); return; } }
            catch { MybusyIndicator.IsBusy = false; }
            #endregion

            // Times arrive as four-digit "HHmm" text and are rewritten in place for the grid; for
            // example, "0930" becomes "09:30". A value that does not match that pattern makes
            // ParseExact throw.
            if (e.Result.Count > 0)
            {
                _ObsLessons_Commons = e.Result;

                #region Convert Time
                foreach (var item2 in _ObsLessons_Commons)
                {
                    item2.Lsn_Time = DateTime.ParseExact(item2.Lsn_Time.Nvl(""), "HHmm", CultureInfo.InvariantCulture).ToString("HH:mm");
                }
                #endregion

            }
            else
            {
                // With no lessons, an existing collection is emptied rather than replaced, so a
                // grid already bound to it shows none too.
                if (_ObsLessons_Commons == null){ _ObsLessons_Commons = new ObservableCollection<Lessons_Commons>();}
                else { _ObsLessons_Commons.Clear(); }
            }

            svcEduClassesClient _Service_1 = HitWcfFactory.Create<svcEduClassesClient>();
            _Service_1.GetRegistration_StudentsFromClsIdCompleted += new EventHandler<GetRegistration_StudentsFromClsIdCompletedEventArgs>(GetRegistration_StudentsFromClsId_Completed);
            // The "FILL" tag makes the registrations handler finish with FillData, which completes
            // the initial load.
            _Service_1.GetRegistration_StudentsFromClsIdAsync(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id.Nvl(decimal.Zero), "FILL");
        }

        private void GetRegistration_StudentsFromClsId_Completed(object sender, GetRegistration_StudentsFromClsIdCompletedEventArgs e)
        {
            #region ErrorEntity Combobox
            // Same error gate as the other loads; an exception clears the busy indicator and
            // processing continues.
            try { string vRrrorKey = Tools.IsErrorEntity(e.Result.FirstOrDefault()); if (vRrrorKey != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vRrrorKey); return; } }
            catch { MybusyIndicator.IsBusy = false; }
            #endregion

            // Same replace-or-clear rule as the lessons: a non-empty result replaces the
            // collection, and an empty one clears the current collection in place.
            if (e.Result.Count > 0)
            {
                _ObsRegistration_Students = e.Result;
            }
            else
            {
                if (_ObsRegistration_Students == null){ _ObsRegistration_Students = new ObservableCollection<Registration_Students>();}
                else { _ObsRegistration_Students.Clear(); }
            }

            // "FILL" (from the lesson step) fills the whole form through FillData; any other tag,
            // such as "NOT" after an add, edit or delete, only rebinds dg2 and ends the busy
            // state.
            if (e.UserState.ToString().Split('#')[0].ToUpper() == "FILL")
            { FillData(_OneClasses_Courses_Locations_Teachers_Commons); }
            else { dg2.ItemsSource = _ObsRegistration_Students; MybusyIndicator.IsBusy = false; btnAdd.Focus(); }
        }

        /// <summary>
        /// Copies the loaded header into the controls and binds both grids; as the last step of the
        /// initial load it turns the busy indicator off.
        /// </summary>
        private void FillData(Classes_Courses_Locations_Teachers_Commons vClasses_Courses_Locations_Teachers)
        {
            #region fill searches
            // A zero or missing Cls_Date shows today; otherwise the stored value goes through
            // Tools.Char_To_Date and is set as the picker text.
            if (vClasses_Courses_Locations_Teachers.Cls_Date.Nvl(decimal.Zero) == decimal.Zero)
            { dtpClsDate.SelectedDate = DateTime.Today.Date; }
            else
            { dtpClsDate.Text = Tools.Char_To_Date(vClasses_Courses_Locations_Teachers.Cls_Date).Nvl(""); }
            #endregion

            #region Locations Type
            // Each of the codes 2004 to 2007 checks one location radio button; any other value
            // leaves them as they are.
            switch (vClasses_Courses_Locations_Teachers.Com_Id_Edu_Lctn_Type.Nvl(0))
            {
                case 2004: rdbPrivate.IsChecked = true;
                    break;
                case 2005: rdbCenter.IsChecked = true;
                    break;
                case 2006: rdbSchool.IsChecked = true;
                    break;
                case 2007: rdbOther.IsChecked = true;
                    break;
            }
            #endregion

            txtClsNum.Text = vClasses_Courses_Locations_Teachers.Cls_Num.Nvl("");
            txtCrsNameA.Text = vClasses_Courses_Locations_Teachers.Crs_Name_A.Nvl("");
            txtLctnNameA.Text = vClasses_Courses_Locations_Teachers.Lctn_Name_A.Nvl("");
            txtClsHallNum.Text = vClasses_Courses_Locations_Teachers.Cls_Hall_Num.Nvl("");
            txtTchrNameA.Text = vClasses_Courses_Locations_Teachers.Tchr_Name_A.Nvl("");
            txtClsBayAtLsn.Text = vClasses_Courses_Locations_Teachers.Cls_Bay_At_Lsn.Nvl("");
            txtClsFromLsn.Text = vClasses_Courses_Locations_Teachers.Cls_From_Lsn.Nvl("");
            
            txtCrsPrvName.Text = vClasses_Courses_Locations_Teachers.Crs_Id_Prv_Name_A.Nvl("");
            // Selects the state by Id among the items bound in FillComboes_Completed, from which
            // the -1 entry was removed.
            cmbComIdClassState.SelectedValue = vClasses_Courses_Locations_Teachers.Com_Id_Class_State.Nvl(decimal.Zero);

            // Binds both grids to the page collections; later refreshes replace or clear those
            // collections.
            dg1.ItemsSource = _ObsLessons_Commons;
            dg2.ItemsSource = _ObsRegistration_Students;

            MybusyIndicator.IsBusy = false; btnAdd.Focus();
        }


        #region ItemPageEvent

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            txtClsNum.Focus();
        }

        #region WindowsEvents
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindowHosted.Close();
        }

        #endregion




        /// <summary>
        /// Asks for confirmation and, on Yes, deletes the selected dg2 row's registration by
        /// Std_Rgstr_Id. The row is read through dg2.SelectedIndex, so a row must be selected.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableEditing) { return; }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(object sender2, EventArgs e1)
            {
                // Only an explicit Yes deletes; No, Cancel or closing the popup does nothing.
                if (messageBox.DialogResult == true)
                {
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess; MybusyIndicator.IsBusy = true;
                    svcEduClassesClient _Service_ = HitWcfFactory.Create<svcEduClassesClient>();
                    _Service_.DeleteRegCompleted += new EventHandler<DeleteRegCompletedEventArgs>(DeleteReg_Completed);
                    // The "STD" tag makes DeleteReg_Completed reload the student list instead of
                    // closing the window.
                    _Service_.DeleteRegAsync(_ObsRegistration_Students[dg2.SelectedIndex].Std_Rgstr_Id.Nvl(decimal.Zero), "STD");
                }
                return;
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

        }
        private void DeleteReg_Completed(object sender, DeleteRegCompletedEventArgs e)
        {
            // e.Result is a numeric status. When the check is not "CONTINUE", -2 shows
            // CanNotDeleted and any other value shows the error key. A result of 2 is refused with
            // the same CanNotDeleted message.
            const Int32 CanNotDeleted = -2;
            const Int32 DontDeleteMstLvlHaveAnotherLvl = 2;
            #region ErrorEntity Combobox
            var _Result = Tools.IsErrorEntity(e.Result);
            if (_Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                if (e.Result == CanNotDeleted)
                {
                    MessageBox.Show(HITMessages.CanNotDeleted);
                }
                else
                {
                    MessageBoxPopUp.Show(_Result);
                }
                MybusyIndicator.IsBusy = false;
                return;
            }
            #endregion
            #region Can Not Deleted
            if (e.Result == DontDeleteMstLvlHaveAnotherLvl)
            {
                MessageBox.Show(HITMessages.CanNotDeleted);
                MybusyIndicator.IsBusy = false;
                return;
            }
            #endregion
            // After a student delete, the registrations are reloaded with "NOT", which only
            // rebinds dg2; for other tags, a result above -2 closes the hosting window.
            if (e.UserState.Nvl("").ToUpper() == "STD".ToUpper())
            {
                svcEduClassesClient _Service_ = HitWcfFactory.Create<svcEduClassesClient>();
                _Service_.GetRegistration_StudentsFromClsIdCompleted += new EventHandler<GetRegistration_StudentsFromClsIdCompletedEventArgs>(GetRegistration_StudentsFromClsId_Completed);
                _Service_.GetRegistration_StudentsFromClsIdAsync(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id.Nvl(-1), "NOT");
            }
            else if (e.Result.Nvl(-2) > -2)
            {
                FloatingWindowHosted.Close();
                MybusyIndicator.IsBusy = false;
            }
        }




        /// <summary>
        /// Asks the service for presence records of the selected student in this class before
        /// opening the registration form for editing.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableEditing) { return; }

            #region call new BusyIndicator
            MybusyIndicator.IsBusy = true;
            svcEduClassesClient _Service_ = HitWcfFactory.Create<svcEduClassesClient>();
            _Service_.StdPresenceCompleted += new EventHandler<StdPresenceCompletedEventArgs>(StdPresence_Completed);
            _Service_.StdPresenceAsync(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id.Nvl(decimal.Zero), _ObsRegistration_Students[dg2.SelectedIndex].Std_Id.Nvl(decimal.Zero));
            #endregion
        }

        private void StdPresence_Completed(object sender, StdPresenceCompletedEventArgs e)
        {
            #region ErrorEntity Combobox
            try { string vRrrorKey = Tools.IsErrorEntity(e.Result.FirstOrDefault()); if (vRrrorKey != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vRrrorKey); return; } }
            catch { MybusyIndicator.IsBusy = false; }
            #endregion

            // vFlag tells pgEduStudentsRegistration whether presence records exist; any returned
            // record shows the HavePresence alert and sets it.
            bool vFlag = false;
            #region Message if exist
            if (e.Result.Count > 0)
            {
                var dd = new MessageBoxPopUp();
                dd.Show(HITMessages.Alert, HITMessages.HavePresence, Buttons.Ok);
                vFlag = true;
            }
            #endregion

            #region call new 
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
            // Opens the registration form for the selected row's Std_Rgstr_Id in a 700 by 440
            // window; closing that window runs pg_SubmitClicked, which reloads the students.
            FloatingWindow1 fw = new FloatingWindow1();
            pgEduStudentsRegistration pg = new pgEduStudentsRegistration(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id.Nvl(decimal.Zero), _ObsRegistration_Students[dg2.SelectedIndex].Std_Rgstr_Id.Nvl(decimal.Zero), vFlag);
            fw.Closed += new System.EventHandler(pg_SubmitClicked);
            fw.rootGrid.Children.Add(pg);

            fw.Width = 700; fw.Height = 440; pg.FloatingWindowHosted = fw;
            pg.FloatingWinHst = FloatingWinHst; FloatingWinHst.Add(fw); fw.Show();
            #endregion
        }




        /// <summary>
        /// Compares the student count with the course's Crs_Max_Num_Of_Students. For example, 20
        /// registered with a maximum of 20 asks the MaxNumOfStd question and adds only on Yes,
        /// while 19 adds at once.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableEditing) { return; }

            if (_ObsRegistration_Students.Count.Nvl(0) >= _OneClasses_Courses_Locations_Teachers_Commons.Crs_Max_Num_Of_Students.Nvl(0))
            {
                var d = new MessageBoxPopUp();
                d.Closed += delegate(object vSender, EventArgs vArgs)
                {
                    if ((vSender as MessageBoxPopUp).DialogResult == true)
                    { AddStd(); }
                    return;
                };
                d.Show(HITMessages.Alert, HITMessages.MaxNumOfStd, Buttons.YesNo);
            }
            else
            { AddStd(); }
        }

        /// <summary>
        /// Opens an empty registration form for this class, with registration id zero and no
        /// presence flag; the busy indicator set here stays on until the reload after the window
        /// closes.
        /// </summary>
        private void AddStd()
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
            FloatingWindow1 fw = new FloatingWindow1();
            pgEduStudentsRegistration pg = new pgEduStudentsRegistration(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id.Nvl(decimal.Zero), decimal.Zero, false);

            fw.Closed += new System.EventHandler(pg_SubmitClicked);
            fw.rootGrid.Children.Add(pg);

            fw.Width = 700; fw.Height = 440; pg.FloatingWindowHosted = fw;
            pg.FloatingWinHst = FloatingWinHst; FloatingWinHst.Add(fw); fw.Show();
        }
        /// <summary>
        /// Runs whenever a registration window closes, whether or not anything was saved; the "NOT"
        /// tag refreshes only dg2 and clears the busy indicator.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            svcEduClassesClient _Service_ = HitWcfFactory.Create<svcEduClassesClient>();
            _Service_.GetRegistration_StudentsFromClsIdCompleted += new EventHandler<GetRegistration_StudentsFromClsIdCompletedEventArgs>(GetRegistration_StudentsFromClsId_Completed);
            _Service_.GetRegistration_StudentsFromClsIdAsync(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id.Nvl(decimal.Zero), "NOT");
        }

        /// <summary>
        /// Lets the user pick a class of the previous course and copies its students into this
        /// class; without a Crs_Id_Prv above zero, it only shows EmptyPrvCrs.
        /// </summary>
        private void btnCpyFromPvrCrs_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableEditing) { return; }

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
            if (_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_Prv.Nvl(decimal.Zero) > decimal.Zero)
            {
                // Columns of the search grid; CLS_ID has width zero, so it is hidden but still
                // returned for the copy.
                List<SearchColumnInfo> lstCols = new List<SearchColumnInfo>();
                lstCols.Add(new SearchColumnInfo { ColNameA = "CLS_ID", ColWidth = 0 });
                lstCols.Add(new SearchColumnInfo { ColNameA = "CRS_NAME_A_M", ColNameE = "CRS_NAME_A_M", ColHeaderA = "البرنامج", ColHeaderE = "Main Cours name", ColWidth = 140});
                lstCols.Add(new SearchColumnInfo { ColNameA = "CLS_NUM", ColHeaderA = "رقم المستوى", ColHeaderE = "Number", ColWidth = 100 });
                lstCols.Add(new SearchColumnInfo { ColNameA = "CRS_NAME_A", ColHeaderA = "المستوى", ColHeaderE = "Name", ColWidth = 100 });
                lstCols.Add(new SearchColumnInfo { ColNameA = "TCHR_NAME_A", ColHeaderA = "اسم المعلم", ColHeaderE = "Teacher", ColWidth = 100 });
                lstCols.Add(new SearchColumnInfo { ColNameA = "CLS_DATE", ColHeaderA = "تاريخ البدء", ColHeaderE = "Date", ColWidth = 140, SearchMode = SearchMode.Date });

                FloatingWindow1 fw = new FloatingWindow1();
                RENVAREX.Silverlight.Search.SearchLargeData frmSrch = null;
                // Limits the search to classes whose CRS_ID_L2 equals the previous course id; for
                // example, Crs_Id_Prv 15 gives " AND CRS_ID_L2=15 ".
                string vSearchCriteria = " AND CRS_ID_L2=" + _OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_Prv.Nvl(decimal.Zero) + " ";
                frmSrch = new RENVAREX.Silverlight.Search.SearchLargeData("EDU_CLASS", "ALL", "CLS_NUM@الرقم", "CRS_NAME_A@الدورة", SearchMode.Number, "CLS_ID", lstCols, vSearchCriteria);
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess; MybusyIndicator.IsBusy = true; frmSrch.SearchValue = "";
                frmSrch.FloatingWindowHosted = fw;
                fw.rootGrid.Children.Add(frmSrch);
                fw.Width = 450; fw.Height = 400; FloatingWinHst.Add(fw);
                fw.Title = "Window ";
                // The closing handler receives the chosen row; the busy indicator stays on until
                // it runs.
                frmSrch.Closed += new System.EventHandler(frmSearchPrvClsOneColumn_Closed);
                fw.Show();
            }
            else
            {
                MessageBoxPopUp d = new MessageBoxPopUp();
                d.Show(HITMessages.Alert, HITMessages.EmptyPrvCrs, Buttons.Ok);
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// A missing or empty ReValueDic means nothing was chosen, and the handler only clears the
        /// busy indicator.
        /// </summary>
        private void frmSearchPrvClsOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSrch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frmSrch.ReValueDic == null || frmSrch.ReValueDic.Count == 0)
            { MybusyIndicator.IsBusy = false; return; }

            svcEduClassesClient _Service_ = HitWcfFactory.Create<svcEduClassesClient>();
            _Service_.CpyFromPvrCrsCompleted += new EventHandler<CpyFromPvrCrsCompletedEventArgs>(CpyFromPvrCrs_Completed);
            // Sends the chosen class id as the source and this class's Cls_Id as the target; the
            // reply is the resulting student list.
            _Service_.CpyFromPvrCrsAsync(frmSrch.ReValueDic["CLS_ID"].Nvl(decimal.Zero), _OneClasses_Courses_Locations_Teachers_Commons.Cls_Id.Nvl(decimal.Zero));
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
        }
        /// <summary>
        /// The returned list replaces the students, or the current list is cleared when the result
        /// is empty; dg2 is then rebound to it.
        /// </summary>
        private void CpyFromPvrCrs_Completed(object sender, CpyFromPvrCrsCompletedEventArgs e)
        {
            #region ErrorEntity Combobox
            try { string vRrrorKey = Tools.IsErrorEntity(e.Result.FirstOrDefault()); if (vRrrorKey != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vRrrorKey); return; } }
            catch { MybusyIndicator.IsBusy = false; }
            #endregion

            if (e.Result.Count > 0)
            {
                _ObsRegistration_Students = e.Result;
            }
            else
            {
                if (_ObsRegistration_Students == null) { _ObsRegistration_Students = new ObservableCollection<Registration_Students>(); }
                else { _ObsRegistration_Students.Clear(); }
            }

            dg2.ItemsSource = _ObsRegistration_Students;
            MybusyIndicator.IsBusy = false; btnAdd.Focus();
        }


        #endregion
    }
}
