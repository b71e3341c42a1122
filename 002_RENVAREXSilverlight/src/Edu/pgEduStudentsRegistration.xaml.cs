/*
 * Drives a page that registers one student in a class, or edits an existing registration, and
 * sends the result to the registration service. The constructor starts a chain of asynchronous
 * service calls in which each completion handler starts the next one: the class or the
 * registration, then its extra fees, then the ids of students already in the class, then the
 * accounts that can share a discount, ending in FillData. All handlers read and write one shared
 * registration entity, and the discount and extra-fee handlers keep recomputing its total as
 * course price plus checked extra fees minus discount. A student is picked through a search window
 * or a student-information window, after which the student's discount is fetched from the service,
 * and OK builds the master and detail entities for one SaveAsync call. The page also opens
 * receipts, posts a report request and deletes the registration, and it closes its hosting window
 * after a successful save or delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using System.Windows.Browser;
using System.Text;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities;
using RENVAREX.Entities.EDU;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.EduClassesService;
using RENVAREX.Silverlight.EduStudentsInformationsService;
using RENVAREX.Silverlight.EduStudentsRegistrationService;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduStudentsRegistration : Page
    {
        #region Decleration
        //********** System
        // General
        string _ScreenPerm;
        /// <summary>
        /// Loads the permissions and language texts for LayoutRoot under the screen key; its
        /// completion handler is what makes the page visible again.
        /// </summary>
        LangPermSetting _LangPermSetting;
        RENVAREXLaneguage _Lng;

        // FloatingWindow
        RefBool _TextChangedFlag = new RefBool(false);
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Host that the search and student-information windows are added to; it is used without a
        /// null check, so the code that creates this page must set it before those buttons are
        /// used.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public EventHandler OpenScreenFromMainProject;

        // Receipts
        int _ReceiptsEditFlag = 0;
        /// <summary>
        /// Registration being edited. A value above zero chooses the edit path in the constructor
        /// and makes OK send this id instead of 0 for a new record.
        /// </summary>
        decimal _StdRgstrId;
        /// <summary>
        /// Student chosen for the registration, taken from the loaded registration, the search
        /// window or the student-information window; 0 means no student is chosen and blocks the
        /// fix-student button.
        /// </summary>
        decimal _StdId;
        /// <summary>
        /// Account of the chosen student; 0 blocks receipts and printing, and the value is sent as
        /// Acc_Id on save.
        /// </summary>
        decimal _AccId;
        decimal _AccIdReg;
        /// <summary>
        /// Voucher id and number returned by the last receipt submit, so that a later click on the
        /// receipts button reopens that receipt for editing.
        /// </summary>
        Nullable<decimal> _VchrId = 0;
        string _VchrNum = "";

        // Send To VisitorToStudent
        Dictionary<string, object> _ReValueDic;
        /// <summary>
        /// Child window that hosts the receipts page; a new one is created on each receipts click.
        /// </summary>
        ChildWindow1 _ChildWindow1;


        //********** Decleration
        Registration_Students_Classes_Courses_Locations _OneRegistration_Students_Classes_Courses_Locations;

        /// <summary>
        /// Extra fees offered for the course, bound to dg1; only rows with Is_Checked set are
        /// summed into the extra-fees total and sent on save.
        /// </summary>
        ObservableCollection<StdRegistration_ExtraFees> _ObsStdRegistration_ExtraFees;
        /// <summary>
        /// Accounts bound to dg2 that can share the discount; the checked ones are saved with their
        /// percents rescaled so that they add up to 100.
        /// </summary>
        ObservableCollection<RegAcc_Acc> _ObsRegAcc_Acc;
        /// <summary>
        /// Ids of the students already registered in this class, used to warn when the searched
        /// student is one of them.
        /// </summary>
        List<decimal> _LstStdId;

        //********** FloatingWindow
        ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// When true, both grids ignore clicks and check-all toggles, so the fee and account
        /// selections cannot change.
        /// </summary>
        bool _HavePresence;
        FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Window that hosts this page; save, delete and cancel close it, so it must be set before
        /// the page is used.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion

        #region New

        /// <summary>
        /// The order matters here: the collections are created before any service call so that the
        /// completion handlers can fill them, and the busy indicator raised below is lowered only
        /// by FillData, by an error or by a later handler. clsId is used only for a new
        /// registration; a regId above zero loads that registration instead.
        /// </summary>
        public pgEduStudentsRegistration(decimal clsId, decimal regId, bool havePresence)
        {
            _StdRgstrId = ToolsShare.Nvl(regId, 0m);
            _StdId = default(decimal);
            _AccId = default(decimal);
            _AccIdReg = default(decimal);
            _VchrId = 0;
            _VchrNum = "";
            _HavePresence = havePresence;

            _OneRegistration_Students_Classes_Courses_Locations = new Registration_Students_Classes_Courses_Locations();
            _ObsStdRegistration_ExtraFees = new ObservableCollection<StdRegistration_ExtraFees>();
            _ObsRegAcc_Acc = new ObservableCollection<RegAcc_Acc>();
            _LstStdId = new List<decimal>();
            
            // InitializeComponent must run before the column lookup and the control set-up below,
            // because they use the named controls it creates.
            InitializeComponent();

            //############## Digit Format
            dg1txttdRgstrExtraFeesPrice = Tools.GetColFromColName(dg1, "dg1txttdRgstrExtraFeesPrice") as DataGridTextColumn;
            dg1txttdRgstrExtraFeesPrice.Binding.StringFormat = CommonValues.DigitFormat;

            // Langauge & Permissions----------------------
            // 1- Langauge & Permissions - Intial variables
            _ScreenPerm = "mnuEduStudentsRegistration";
            // The language is fixed to Arabic, so only the RightToLeft branch is taken.
            _Lng = RENVAREXLaneguage.Arabic;
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // 2- Langauge & Permissions - Lang Globalization 
            dg1txttdRgstrExtraFeesPrice = Tools.GetColFromColName(dg1, "dg1txttdRgstrExtraFeesPrice") as DataGridTextColumn;
            dg1txttdRgstrExtraFeesPrice.Binding.StringFormat = CommonValues.DigitFormat;

            // 3- Langauge & Permissions - Assign and Get Permissions
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied the language texts
            // and permissions; that handler sets Opacity back to 1.
            LayoutRoot.Opacity = 0;
            //--------------------------------------------

            // Flags
            new TextChangeFlag(txtStdNameA, _TextChangedFlag);
            // These boxes share one RefBool with txtStdNameA. The LostFocus handlers act only
            // while its Value is true and set it back to false.
            new TextChangeFlag(txtStdRgstrDisPercent, _TextChangedFlag);
            new TextChangeFlag(txtStdRgstrDisTotal, _TextChangedFlag);

            // Validation and tab order depend only on the controls, so they are set up before any
            // data arrives.
            MyValidation();
            TabOrder();

            // 1- FloatingWindow - Start .... Progress
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // In presence mode these controls are switched on; when havePresence is false they
            // keep the state the XAML gives them.
            if (havePresence)
            {
                txtStdRgstrNum.IsEnabled = havePresence;
                txtStdNameA.IsEnabled = havePresence;
                btnSarchStdNameA.IsEnabled = havePresence;
                btnAddStdNameA.IsEnabled = havePresence;
                btnFixStd.IsEnabled = havePresence;
                txtStdRgstrDisPercent.IsEnabled = havePresence;
            }

            //2- FloatingWindow - Operations
            svcEduStudentsRegistrationClient Operations = HitWcfFactory.Create<svcEduStudentsRegistrationClient>();
            // A positive registration id loads that registration together with its student and
            // account; otherwise only the class is loaded and a new registration is prepared. The
            // "LOAD" user state tells the completion handler to start the rest of the chain.
            if (ToolsShare.Nvl(_StdRgstrId, 0m) > 0)
            {
                Operations.GetRegistration_Students_Classes_Courses_LocationsFromStdIdCompleted += new EventHandler<GetRegistration_Students_Classes_Courses_LocationsFromStdIdCompletedEventArgs>(GetRegistration_Students_Classes_Courses_LocationsFromStdId_Completed);
                Operations.GetRegistration_Students_Classes_Courses_LocationsFromStdIdAsync(ToolsShare.Nvl(_StdRgstrId, 0m), "LOAD");
            }
            else
            {
                Operations.GetClasses_Courses_LocationsFromClsIdCompleted += new EventHandler<GetClasses_Courses_LocationsFromClsIdCompletedEventArgs>(GetClasses_Courses_LocationsFromClsId_Completed);
                Operations.GetClasses_Courses_LocationsFromClsIdAsync(ToolsShare.Nvl(clsId, 0m), "LOAD");
            }
        }



        /// <summary>
        /// Runs once GetPermAsync finishes. The page becomes visible only after these steps,
        /// because the constructor set the layout's Opacity to 0.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // 1- Langauge & Permissions - Fille FormLanauge & ToolTipLanauge & ControlPermMode
            _LangPermSetting.FillLanuagesControls();

            // 2- Langauge & Permissions - Get Screen Settings
            _LangPermSetting.GetScreenSetting();

            // 3- Langauge & Permissions - Get Log Screen Settings   HIDDEN
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Completion of the class lookup for a new registration. It copies the class, course and
        /// location fields from the first result into the shared entity, suggests the next
        /// registration number and, for the "LOAD" state, asks for the course's extra fees.
        /// </summary>
        private void GetClasses_Courses_LocationsFromClsId_Completed(object sender, GetClasses_Courses_LocationsFromClsIdCompletedEventArgs e)
        {
            string[] xStr;
            string xErrorMsg;

            // 1- Check Error .... MessageBox and exit
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" when the first row carries no error; any
                // other text is the message shown to the user.
                xErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (xErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xErrorMsg);
                    return;
                }
            }
            catch
            {
                // If the check throws, for example because the result is null, only the busy
                // indicator is hidden and execution goes on to the entity check.
                MybusyIndicator.IsBusy = false;
            }

            // 2- Check Entity
            xStr = e.UserState.ToString().Split('#');
            // With no rows, the busy indicator shows the no-records text and stays up. No further
            // call is made, so the load chain ends here.
            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords;
                MybusyIndicator.IsBusy = true;

                if (_OneRegistration_Students_Classes_Courses_Locations == null)
                    _OneRegistration_Students_Classes_Courses_Locations = new Registration_Students_Classes_Courses_Locations();
                else
                    Tools.ClearFields(_OneRegistration_Students_Classes_Courses_Locations);
            }
            else
            {
                Classes_Courses_Locations Obj = e.Result[0];
                _OneRegistration_Students_Classes_Courses_Locations.Cls_Id = ToolsShare.Nvl(Obj.Cls_Id, 0m);
                _OneRegistration_Students_Classes_Courses_Locations.Tchr_Id = ToolsShare.Nvl(Obj.Tchr_Id, 0m);
                _OneRegistration_Students_Classes_Courses_Locations.Cls_Lsn_Time = ToolsShare.Nvl(Obj.Cls_Lsn_Time, "");
                _OneRegistration_Students_Classes_Courses_Locations.Cls_Days_And_Time = ToolsShare.Nvl(Obj.Cls_Days_And_Time, "");
                // The next number is one more than the class's current Std_Rgstr_Num, turned into
                // text: 41 gives "42", and no value gives "1".
                _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Num = ToolsShare.Nvl(ToolsShare.Nvl(Obj.Std_Rgstr_Num, 0) + 1, "");

                _OneRegistration_Students_Classes_Courses_Locations.Crs_Main_Id = ToolsShare.Nvl(Obj.Crs_Main_Id, 0m);
                _OneRegistration_Students_Classes_Courses_Locations.Crs_Id_L2 = ToolsShare.Nvl(Obj.Crs_Id_L2, 0m);
                _OneRegistration_Students_Classes_Courses_Locations.Crs_Name_A = ToolsShare.Nvl(Obj.Crs_Name_A, "");
                _OneRegistration_Students_Classes_Courses_Locations.Crs_Level_Num = ToolsShare.Nvl(Obj.Crs_Level_Num, "");
                _OneRegistration_Students_Classes_Courses_Locations.Crs_Price = ToolsShare.Nvl(Obj.Crs_Price, 0m);
                _OneRegistration_Students_Classes_Courses_Locations.Crs_Min_Num_Of_Students = ToolsShare.Nvl(Obj.Crs_Min_Num_Of_Students, 0);
                _OneRegistration_Students_Classes_Courses_Locations.Crs_Max_Num_Of_Students = ToolsShare.Nvl(Obj.Crs_Max_Num_Of_Students, 0);
                _OneRegistration_Students_Classes_Courses_Locations.Crs_From_Old = ToolsShare.Nvl(Obj.Crs_From_Old, 0);
                _OneRegistration_Students_Classes_Courses_Locations.Crs_To_Old = ToolsShare.Nvl(Obj.Crs_To_Old, 0);

                _OneRegistration_Students_Classes_Courses_Locations.Lctn_Id = ToolsShare.Nvl(Obj.Lctn_Id, 0m);
                _OneRegistration_Students_Classes_Courses_Locations.Lctn_Name_A = ToolsShare.Nvl(Obj.Lctn_Name_A, "");

                // A new registration starts with its total equal to the course price, before any
                // extra fees or discount are applied.
                _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Total = ToolsShare.Nvl(Obj.Crs_Price, 0d);
                if (ToolsShare.Nvl(xStr[0], "") == "LOAD")
                {
                    svcEduStudentsRegistrationClient Operations = HitWcfFactory.Create<svcEduStudentsRegistrationClient>();
                    Operations.GetStdRegistration_ExtraFeesCompleted += new EventHandler<GetStdRegistration_ExtraFeesCompletedEventArgs>(GetStdRegistration_ExtraFees_Completed);
                    // The registration id falls back to -1 here when the entity has no value for
                    // it.
                    Operations.GetStdRegistration_ExtraFeesAsync(ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Id_L2, 0m), ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Id, -1m));
                }
            }
        }

        /// <summary>
        /// Completion of the registration lookup in edit mode. The first result replaces the shared
        /// entity as a whole, and its registration, student and account ids are copied into the
        /// page fields that OK, receipts and printing read.
        /// </summary>
        private void GetRegistration_Students_Classes_Courses_LocationsFromStdId_Completed(object sender, GetRegistration_Students_Classes_Courses_LocationsFromStdIdCompletedEventArgs e)
        {
            string[] xStr;

            // 1- Check Error .... MessageBox and exit
            try
            {
                string xErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (xErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xErrorMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // 2- Check Entity
            xStr = e.UserState.ToString().Split('#');
            // As in the class lookup, an empty result leaves the no-records indicator up and stops
            // the chain.
            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords;
                MybusyIndicator.IsBusy = true;

                if (_OneRegistration_Students_Classes_Courses_Locations == null)
                    _OneRegistration_Students_Classes_Courses_Locations = new Registration_Students_Classes_Courses_Locations();
                else
                    Tools.ClearFields(_OneRegistration_Students_Classes_Courses_Locations);
            }
            else
            {
                _OneRegistration_Students_Classes_Courses_Locations = e.Result[0];
                _StdRgstrId = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Id, 0m);
                _StdId = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Id, 0m);
                _AccId = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Acc_Id, 0m);
                if (ToolsShare.Nvl(xStr[0], "") == "LOAD")
                {
                    svcEduStudentsRegistrationClient Operations = HitWcfFactory.Create<svcEduStudentsRegistrationClient>();
                    Operations.GetStdRegistration_ExtraFeesCompleted += new EventHandler<GetStdRegistration_ExtraFeesCompletedEventArgs>(GetStdRegistration_ExtraFees_Completed);
                    Operations.GetStdRegistration_ExtraFeesAsync(ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Id_L2, 0m), ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Id, -1m));
                }
            }
        }

        /// <summary>
        /// Third step of the load chain. It stores the course's extra fees and then asks for the
        /// ids of students already in the class. A non-empty result replaces the collection object,
        /// and an empty one clears the current collection.
        /// </summary>
        private void GetStdRegistration_ExtraFees_Completed(object sender, GetStdRegistration_ExtraFeesCompletedEventArgs e)
        {
            // 1- Check Error .... MessageBox and exit
            try
            {
                string xErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (xErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xErrorMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // 2- Check Entity
            if (e.Result.Count > 0)
                _ObsStdRegistration_ExtraFees = e.Result;
            else if (_ObsStdRegistration_ExtraFees == null)
                _ObsStdRegistration_ExtraFees = new ObservableCollection<StdRegistration_ExtraFees>();
            else
                _ObsStdRegistration_ExtraFees.Clear();

            // 3- Next Service
            svcEduStudentsRegistrationClient Operations = HitWcfFactory.Create<svcEduStudentsRegistrationClient>();
            Operations.GetStdIdCompleted += new EventHandler<GetStdIdCompletedEventArgs>(GetStdId_Completed);
            // Keyed by the class id, so the ids returned belong to the same class as this
            // registration.
            Operations.GetStdIdAsync(ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Cls_Id, 0m));
        }

        /// <summary>
        /// Fourth step. It keeps the class's existing student ids for the duplicate check in the
        /// search handler, then requests the discount-sharing accounts for this class and
        /// registration.
        /// </summary>
        private void GetStdId_Completed(object sender, GetStdIdCompletedEventArgs e)
        {
            // 1- Check Error .... MessageBox and exit
            try
            {
                string xErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (xErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xErrorMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // 2- Check Entity
            if (e.Result.Count > 0)
                _LstStdId = e.Result.ToList();
            else if (_ObsStdRegistration_ExtraFees == null)
                _LstStdId = new List<decimal>();
            else
                _LstStdId.Clear();

            // 3- Next Service
            svcEduStudentsRegistrationClient Operations = HitWcfFactory.Create<svcEduStudentsRegistrationClient>();
            Operations.GetRegAcc_AccCompleted += new EventHandler<GetRegAcc_AccCompletedEventArgs>(GetRegAcc_Acc_Completed);
            // For a new registration the id sent is 0 when the entity has no value for it.
            Operations.GetRegAcc_AccAsync(ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Cls_Id, 0m), ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Id, 0m));
        }

        /// <summary>
        /// Last service step of the load chain. It binds dg2 before FillData, so both grids are
        /// filled when the busy indicator is lowered.
        /// </summary>
        private void GetRegAcc_Acc_Completed(object sender, GetRegAcc_AccCompletedEventArgs e)
        {
            // 1- Check Error .... MessageBox and exit
            try
            {
                string xErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (xErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xErrorMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // 2- Check Entity
            if (e.Result.Count > 0)
                _ObsRegAcc_Acc = e.Result;
            else if (_ObsRegAcc_Acc == null)
                _ObsRegAcc_Acc = new ObservableCollection<RegAcc_Acc>();
            else
                _ObsRegAcc_Acc.Clear();

            // 3- Fill Data
            dg2.ItemsSource = _ObsRegAcc_Acc;
            FillData(_OneRegistration_Students_Classes_Courses_Locations);
        }

        /// <summary>
        /// Copies the entity's display fields into the text boxes, formats the amounts with
        /// CommonValues.DigitFormat, binds dg1, then lowers the busy indicator and puts focus on
        /// the registration number. dg1 is bound to the collection field rather than to anything
        /// taken from the argument, so the extra-fees step must have run first.
        /// </summary>
        private void FillData(Registration_Students_Classes_Courses_Locations vRegistration_Students_Classes_Courses_Locations)
        {
            txtStdRgstrNum.Text = ToolsShare.Nvl(vRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Num, "");

            txtCrsNameA.Text = ToolsShare.Nvl(vRegistration_Students_Classes_Courses_Locations.Crs_Name_A, "");
            txtLctnNameA.Text = ToolsShare.Nvl(vRegistration_Students_Classes_Courses_Locations.Lctn_Name_A, "");
            txtClsDaysAndTime.Text = ToolsShare.Nvl(vRegistration_Students_Classes_Courses_Locations.Cls_Days_And_Time, "");

            txtStdNameA.Text = ToolsShare.Nvl(vRegistration_Students_Classes_Courses_Locations.Std_Name_A, "");
            txtCrsPrice.Text = ToolsShare.Nvl(vRegistration_Students_Classes_Courses_Locations.Crs_Price, 0m).ToString(CommonValues.DigitFormat);
            txtStdRgstrExtraFeesTotal.Text = ToolsShare.Nvl(vRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Extra_Fees_Total, 0d).ToString(CommonValues.DigitFormat);
            txtStdRgstrDisPercent.Text = ToolsShare.Nvl(vRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Percent, 0d).ToString(CommonValues.DigitFormat);
            txtStdRgstrDisTotal.Text = ToolsShare.Nvl(vRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total, 0d).ToString(CommonValues.DigitFormat);
            txtStdRgstrTotal.Text = ToolsShare.Nvl(vRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Total, 0d).ToString(CommonValues.DigitFormat);

            // Bindings
            dg1.ItemsSource = _ObsStdRegistration_ExtraFees;

            MybusyIndicator.IsBusy = false;
            txtStdRgstrNum.Focus();
            txtStdRgstrNum.SelectAll();
        }

        #endregion

        #region DesignFunctions

        /// <summary>
        /// Clears any earlier registrations, then registers the editable fields followed by the OK,
        /// Cancel and Delete buttons with tabOrder, in the sequence listed.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtStdRgstrNum, "");
            tabOrder.ControlLstAdd(txtStdNameA, "");
            tabOrder.ControlLstAdd(btnSarchStdNameA, "");
            tabOrder.ControlLstAdd(btnAddStdNameA, "");
            tabOrder.ControlLstAdd(txtStdRgstrDisPercent, "");
            tabOrder.ControlLstAdd(txtStdRgstrDisTotal, "");
            tabOrder.ControlLstAdd(txtStdRgstrTotal, "");

            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");

            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// The student name is required only on save. btnOK_Click raises all these validations and
        /// stops if the summary displays any error.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation tmpValidate = new CustomValidation();

#pragma warning disable 618,612
            txtStdNameA.SetValidation(tmpValidate, ValidationType.NotNullOnSave);
            // The three amount boxes are checked as numbers when OK is pressed (they show the
            // amounts in the company's digit format).
            txtStdRgstrDisPercent.SetValidation(tmpValidate, ValidationType.Numeric);
            txtStdRgstrDisTotal.SetValidation(tmpValidate, ValidationType.Numeric);
            txtStdRgstrTotal.SetValidation(tmpValidate, ValidationType.Numeric);
#pragma warning restore 618,612
        }

        #endregion

        #region DefaultFunctions

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        #endregion

        #region Search

        /// <summary>
        /// Opens the search with no preset value, unlike the LostFocus path, which passes "TXT".
        /// </summary>
        private void btnSarchStdNameA_Click(object sender, RoutedEventArgs e)
        {
            SearchStudent("");
        }

        /// <summary>
        /// Opens a student search in a 400 by 400 floating window. Columns with width 0 are not
        /// shown but are still returned in ReValueDic, which is how STD_ID, ACC_ID and STD_BIRTHDAY
        /// reach the closed handler. With "TXT", compared without regard to case, the trimmed name
        /// typed in txtStdNameA becomes the search value.
        /// </summary>
        private void SearchStudent(string vSearchType)
        {
            // 1- Initialize Variables
            List<SearchColumnInfo> colsInfo = new List<SearchColumnInfo>
                {
                    new SearchColumnInfo() { ColNameA = "STD_ID", ColWidth = 0},
                    new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0},
                    new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20}, 
                    new SearchColumnInfo () { ColNameA ="STD_BIRTHDAY", ColWidth = 0},
                    new SearchColumnInfo() { ColNameA = "STD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100}, 
                    new SearchColumnInfo() { ColNameA = "STD_NAME_A1", ColNameE = "STD_NAME_E1", ColHeaderA = "الاسم", ColHeaderE = "Name", SearchMode = SearchMode.NumberBeginning, IsSerchable = true, ColWidth = 200} 
                };

            FloatingWindow1 fw = new FloatingWindow1();
            SearchLargeData winSearch = null;
            winSearch = new SearchLargeData("EDU_STUDENTS", "ALL", "STD_ID", colsInfo);
            if (vSearchType.ToUpper() == "TXT".ToUpper())
            {
                winSearch.SearchValue = txtStdNameA.Text.Trim();
            }
            winSearch.FloatingWindowHosted = fw;
            fw.rootGrid.Children.Add(winSearch);
            fw.Width = 400;
            fw.Height = 400;

            // FloatingWinHst must already have been set by the code that created this page.
            FloatingWinHst.Add(fw);
            string tie = "Window ";
            fw.Title = tie;

            // The handler is attached before ShowAndCloseIfOneRowFound is called, so a close
            // raised during that call still reaches it.
            winSearch.Closed += new System.EventHandler(frmSearchStudentOneColumn_Closed);
            winSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies the student picked in the search. A null ReValueDic clears the name and the
        /// student and account ids. A match in _LstStdId shows a duplicate alert, and that student
        /// is then not taken. A result is checked and applied only when it has a birthday; without
        /// one, only the busy indicator is hidden.
        /// </summary>
        void frmSearchStudentOneColumn_Closed(object sender, System.EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;

            if (frmSearch.ReValueDic == null)
            {
                txtStdNameA.Text = "";
                _StdId = default(decimal);
                _AccId = default(decimal);
                MybusyIndicator.IsBusy = false;
                txtStdNameA.Focus();
                txtStdNameA.SelectAll();
                return;
            }

            int xStdIdFlag = 0;
            // Each matching id shows its own alert, and the flag blocks both assignment paths
            // below.
            foreach (decimal i in _LstStdId)
            {
                if (i == ToolsShare.Nvl(frmSearch.ReValueDic["STD_ID"], 0m))
                {
                    xStdIdFlag = 1;
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(HITMessages.Alert, HITMessages.DuplicateStd, Buttons.Ok);
                }
            }

            if (ToolsShare.Nvl(frmSearch.ReValueDic["STD_BIRTHDAY"], "") != "")
            {
                // The age is the current year minus the first four characters of the birthday
                // text, read as a year; the month and day play no part.
                int xYearAge = ToolsShare.Nvl(ToolsShare.Nvl(DateTime.Now.Year, 0) - ToolsShare.Nvl(ToolsShare.Nvl(frmSearch.ReValueDic["STD_BIRTHDAY"], "").Substring(0, 4), 0), 0);
                // Outside the course's age range the user is asked Yes or No, and Yes accepts the
                // student unless the student is a duplicate. Example: a range of 6 to 12 and an
                // age of 13 raises the question.
                if (ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_From_Old, 0) > ToolsShare.Nvl(xYearAge, 0) ||
                    ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_To_Old, 0) < ToolsShare.Nvl(xYearAge, 0))
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();

                    messageBox.Closed += (vSender, vArgs) =>
                    {
                        bool? dialogResult = (vSender as MessageBoxPopUp).DialogResult;
                        if ((dialogResult == true) && xStdIdFlag == 0)
                        {
                            txtStdNameA.Text = ToolsShare.Nvl(frmSearch.ReValueDic["STD_NAME_A1"], "");
                            _StdId = ToolsShare.Nvl(frmSearch.ReValueDic["STD_ID"], 0m);
                            _AccId = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], 0m);
                            _OneRegistration_Students_Classes_Courses_Locations.Std_Id = ToolsShare.Nvl(frmSearch.ReValueDic["STD_ID"], 0m);
                            // GetStdDis then fetches this student's discount and recomputes the
                            // totals.
                            GetStdDis();
                        }
                    };

                    messageBox.Show(HITMessages.Alert, HITMessages.MorOrLsssThanAge, Buttons.YesNo);
                }
                else
                {
                    if (xStdIdFlag == 0)
                    {
                        txtStdNameA.Text = ToolsShare.Nvl(frmSearch.ReValueDic["STD_NAME_A1"], "");
                        _StdId = ToolsShare.Nvl(frmSearch.ReValueDic["STD_ID"], 0m);
                        _AccId = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], 0m);
                        _OneRegistration_Students_Classes_Courses_Locations.Std_Id = ToolsShare.Nvl(frmSearch.ReValueDic["STD_ID"], 0m);
                        GetStdDis();
                    }
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }

            // Focus returns to the name box at once, before the Yes/No prompt or the discount call
            // has finished.
            txtStdNameA.Focus();
            txtStdNameA.SelectAll();
        }

        /// <summary>
        /// Asks the service for the chosen student's discount on the main course. The callers set
        /// _StdId before calling, and Crs_Main_Id comes from the load chain.
        /// </summary>
        private void GetStdDis()
        {
            // 3- Next Service
            svcEduStudentsRegistrationClient Operations = HitWcfFactory.Create<svcEduStudentsRegistrationClient>();
            Operations.GetStdDisCompleted += new EventHandler<GetStdDisCompletedEventArgs>(GetStdDis_Completed);
            Operations.GetStdDisAsync(ToolsShare.Nvl(_StdId, 0m), ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Main_Id, 0m));
        }

        /// <summary>
        /// Treats the result as a discount amount and derives the percent and the grand total from
        /// it. Example: a course price of 500, checked extra fees of 30 and a discount of 50 give a
        /// percent of 50 * 100 / 500 = 10 and a total of 500 + 30 - 50 = 480.
        /// </summary>
        private void GetStdDis_Completed(object sender, GetStdDisCompletedEventArgs e)
        {
            // 1- Check Error .... MessageBox and exit
            try
            {
                string xErrorMsg = Tools.IsErrorEntity(e.Result);
                if (xErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xErrorMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total = ToolsShare.Nvl(e.Result, 0d);
            txtStdRgstrDisTotal.Text = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total, 0d).ToString(CommonValues.DigitFormat);

            _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Percent = ToolsShare.Nvl(ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total, 0d) * 100 / ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Price, 0d), 0d);
            txtStdRgstrDisPercent.Text = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Percent, 0d).ToString(CommonValues.DigitFormat);

            _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Total = ToolsShare.Nvl(ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Price, 0d) + ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Extra_Fees_Total, 0d) - ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total, 0d), 0d);
            txtStdRgstrTotal.Text = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Total, 0d).ToString(CommonValues.DigitFormat);

            // 2- Hide BusyIndicator
            MybusyIndicator.IsBusy = false;
        }

        #endregion

        #region Save/Delete

        /// <summary>
        /// Validates the form, then builds the registration, its checked extra fees and its checked
        /// discount accounts and sends them in one SaveAsync call. The amounts come from the shared
        /// entity, which the LostFocus, discount and grid handlers keep up to date, not from the
        /// text boxes.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // 1- Client Validation
            txtStdNameA.RaiseValidationError();
            txtStdRgstrDisPercent.RaiseValidationError();
            txtStdRgstrDisTotal.RaiseValidationError();
            txtStdRgstrTotal.RaiseValidationError();

            // Stops before any service call when any of the four validations is displayed.
            if (validationSummary.HasDisplayedErrors) return;

            // 2-
            double xPercentSum = 0;
            // A discount above zero needs at least one checked account to carry it. With no
            // discount, the account list is cleared so that no account rows are sent.
            if (ToolsShare.Nvl(txtStdRgstrDisTotal.Text, 0m) > 0)
            {
                int i = 0;
                foreach (RegAcc_Acc RegAcc_Acc in _ObsRegAcc_Acc)
                {
                    if (RegAcc_Acc.Is_Checked)
                    {
                        i += 1;
                        // xPercentSum is the sum of the checked accounts' percents and is used
                        // below to rescale them.
                        xPercentSum += ToolsShare.Nvl(RegAcc_Acc.Rgstr_Acc_Dis_Percent, 0d);
                    }
                }
                if (i == 0)
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(HITMessages.Alert, HITMessages.EmptyAcc, Buttons.Ok);
                    return;
                }
            }
            else
            {
                _ObsRegAcc_Acc.Clear();
            }

            // 3- Show BusyIndicator
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // 4- Fill Master Entity
            EduStudentsRegistration mRgstr = new EduStudentsRegistration();
            // Id 0 marks a new record; in edit mode the loaded registration's id is sent.
            if (ToolsShare.Nvl(_StdRgstrId, 0m) > 0) // Edit
                mRgstr.Std_Rgstr_Id = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Id, 0m);
            else
                mRgstr.Std_Rgstr_Id = 0;

            mRgstr.Std_Rgstr_Num = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Num, "");
            mRgstr.Cls_Id = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Cls_Id, 0m);
            mRgstr.Std_Id = ToolsShare.Nvl(_StdId, 0m);
            mRgstr.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
        
            // The number sent is the one in the text box, which the user may have changed; it
            // takes the place of the entity's number set above.
            mRgstr.Std_Rgstr_Num = ToolsShare.Nvl(txtStdRgstrNum.Text, "");
      
            mRgstr.Std_Rgstr_Dis_Percent = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Percent, 0d);
            mRgstr.Std_Rgstr_Dis_Total = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total, 0d);
            mRgstr.Std_Rgstr_Class_Amount = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Class_Amount, 0d);
            mRgstr.Std_Rgstr_Extra_Fees_Total = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Extra_Fees_Total, 0d);
            mRgstr.Std_Rgstr_Total = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Total, 0d);

            // 5- Fill Details Entity
            ObservableCollection<EduStudentsRegistrationExtraFees> mdRgstrExtraFees = new ObservableCollection<EduStudentsRegistrationExtraFees>();

            EduStudentsRegistrationExtraFees dRgstrExtraFees = null;
            // Only checked fees become detail rows, and each row keeps the ids it was loaded with.
            foreach (StdRegistration_ExtraFees Visit in _ObsStdRegistration_ExtraFees)
            {
                if (Visit.Is_Checked)
                {
                    dRgstrExtraFees = new EduStudentsRegistrationExtraFees();
                    dRgstrExtraFees.Std_Rgstr_Extra_Id = ToolsShare.Nvl(Visit.Std_Rgstr_Extra_Id, 0m);
                    dRgstrExtraFees.Std_Rgstr_Id = ToolsShare.Nvl(Visit.Std_Rgstr_Id, 0m);
                    dRgstrExtraFees.Extra_Fees_Id = ToolsShare.Nvl(Visit.Extra_Fees_Id, 0m);
                    dRgstrExtraFees.Std_Rgstr_Extra_Fees_Price = ToolsShare.Nvl(Visit.Std_Rgstr_Extra_Fees_Price, 0d);
                    mdRgstrExtraFees.Add(dRgstrExtraFees);
                }
            }

            // 6- Fill Details Entity
            ObservableCollection<EduRgstrAccDiscount> mdAcc_Distribution = new ObservableCollection<EduRgstrAccDiscount>();
            EduRgstrAccDiscount dAcc_Distribution = null;
            foreach (RegAcc_Acc RegAcc_Acc in _ObsRegAcc_Acc)
            {
                if (RegAcc_Acc.Is_Checked)
                {
                    dAcc_Distribution = new EduRgstrAccDiscount();
                    dAcc_Distribution.Rgstr_Acc_Id = ToolsShare.Nvl(RegAcc_Acc.Rgstr_Acc_Id, 0m);
                    dAcc_Distribution.Std_Rgstr_Id = ToolsShare.Nvl(RegAcc_Acc.Std_Rgstr_Id, 0m);
                    dAcc_Distribution.Acc_Id = ToolsShare.Nvl(RegAcc_Acc.Acc_Id, 0m);
                    dAcc_Distribution.Std_Id = ToolsShare.Nvl(RegAcc_Acc.Std_Id, 0m);
                    // Rgstr_Acc_Dis_Percent = (Rgstr_Acc_Dis_Percent *100) / sum of checked Rgstr_Acc_Dis_Percent
                    dAcc_Distribution.Rgstr_Acc_Dis_Percent = ToolsShare.Nvl(ToolsShare.Nvl(RegAcc_Acc.Rgstr_Acc_Dis_Percent, 0d) * 100 / (xPercentSum != 0 ? xPercentSum : 1d), 0d);
                    // Example: checked percents of 30 and 10 sum to 40 and are sent as 75 and 25.
                    // When the sum is 0, the divisor becomes 1 instead.
                    mdAcc_Distribution.Add(dAcc_Distribution);
                }
            }

            // 7- Call Service
            svcEduStudentsRegistrationClient Operations = HitWcfFactory.Create<svcEduStudentsRegistrationClient>();
            Operations.SaveCompleted += new EventHandler<EduStudentsRegistrationService.SaveCompletedEventArgs>(Save_Completed);
            // Save_Completed closes the window on success.
            Operations.SaveAsync(mRgstr, mdRgstrExtraFees, mdAcc_Distribution);
        }

        /// <summary>
        /// A result of -999 means the registration number is already in use: the message is shown
        /// and focus moves to the number box so it can be changed. Any other result goes through
        /// the shared error check, and only a passing result closes the window. An exception in the
        /// check hides the busy indicator and leaves the window open.
        /// </summary>
        private void Save_Completed(object sender, EduStudentsRegistrationService.SaveCompletedEventArgs e)
        {
            // 1- Check Error .... MessageBox and exit
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string xErrorMsg = Tools.IsErrorEntity(e.Result);
                    if (xErrorMsg != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(xErrorMsg);
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(HITMessages.DuplicateNum);
                    txtStdRgstrNum.Focus();
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // 2- Finish
            MybusyIndicator.IsBusy = false;
            FloatingWindowHosted.Close();
        }

        /// <summary>
        /// Closes without saving; FloatingWindowHosted must have been set.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindowHosted.Close();
        }

        /// <summary>
        /// Delete needs a Yes in the confirmation; No and Cancel do nothing.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            messageBox.Closed += new System.EventHandler(messageBox_Closed);

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        void messageBox_Closed(object sender, System.EventArgs e)
        {
            bool? dialogResult = (sender as MessageBoxPopUp).DialogResult;
            if (dialogResult == true)
            {
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                svcEduStudentsRegistrationClient Operations = HitWcfFactory.Create<svcEduStudentsRegistrationClient>();
                Operations.DeleteCompleted += new EventHandler<EduStudentsRegistrationService.DeleteCompletedEventArgs>(Delete_Completed);
                // The id of the loaded registration is sent, or 0 when the entity has no value for
                // it.
                Operations.DeleteAsync(ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Id, 0m));
            }
        }

        /// <summary>
        /// The error check runs first. A failing result equal to -2, a registration that already
        /// has a receipt, shows the cannot-delete message instead of the error text. A passing
        /// result of 2, a registration with discounts, also shows that message. Any other positive
        /// result closes the window.
        /// </summary>
        private void Delete_Completed(object sender, EduStudentsRegistrationService.DeleteCompletedEventArgs e)
        {
            int xRgstr_Already_Has_Receipt = -2;
            int xRgstr_Already_Has_Discounts = 2;
            MybusyIndicator.IsBusy = false;

            // 2- Check Error .... MessageBox and exit
            string xErrorMsg = Tools.IsErrorEntity(e.Result);
            if (xErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                if (e.Result == xRgstr_Already_Has_Receipt)
                    System.Windows.MessageBox.Show(HITMessages.CanNotDeleted);
                else
                    MessageBoxPopUp.Show(xErrorMsg);
                return;
            }
            else if (e.Result == xRgstr_Already_Has_Discounts)
            {
                System.Windows.MessageBox.Show(HITMessages.CanNotDeleted);
                MybusyIndicator.IsBusy = false;
                return;
            }
            else if (e.Result > 0)
            {
                // Close
                FloatingWindowHosted.Close();
            }
        }

        #endregion

        #region dg1
        /// <summary>
        /// In add/edit mode, a click in the selection column flips Is_Checked on the row at
        /// SelectedIndex. The collection is indexed by SelectedIndex, so the grid rows must appear
        /// in collection order.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!_HavePresence) // Add/Edit Mode
            {
                if (dg1.CurrentColumn != null && (string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1ckbSelectedColumn")
                {
                    if (dg1.SelectedItem != null)
                    {
                        // Nvl treats a missing Is_Checked as false before it is flipped.
                        _ObsStdRegistration_ExtraFees[dg1.SelectedIndex].Is_Checked = !ToolsShare.Nvl(_ObsStdRegistration_ExtraFees[dg1.SelectedIndex].Is_Checked, false);
                        // The extra-fees total and the grand total are recomputed on each toggle.
                        CalculateExtraFeesPrice();
                    }
                }
            }
        }
        #endregion

        #region dg1ckbAll
        private void dg1ckbAll_Checked(object sender, RoutedEventArgs e)
        {
            if (!_HavePresence) // Add/Edit Mode
            {
                // FirstOrDefault() gives null when the extra-fees list is empty. Setting the selected item and
                // current column first is what the null check below depends on.
                dg1.SelectedItem = _ObsStdRegistration_ExtraFees.FirstOrDefault();
                dg1.CurrentColumn = dg1.Columns.First();

                if (dg1.SelectedItem != null && dg1.CurrentColumn != null)
                {
                    // Each row is scrolled into view as it is checked, and then the view returns
                    // to the top; a failure of that last scroll is ignored.
                    foreach (StdRegistration_ExtraFees i in _ObsStdRegistration_ExtraFees)
                    {
                        i.Is_Checked = true;
                        dg1.ScrollIntoView(i, dg1.Columns.Last());

                    }

                    // The totals are recomputed only when the list was not empty, since the null
                    // check above skips everything else.
                    CalculateExtraFeesPrice();

                    try
                    {
                        dg1.ScrollToPercent(ScrollMode.Vertical, 0);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of dg1ckbAll_Checked. It clears every fee, which brings the extra-fees total to 0
        /// and the grand total back to price minus discount.
        /// </summary>
        private void dg1ckbAll_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!_HavePresence) // Add/Edit Mode
            {
                dg1.SelectedItem = _ObsStdRegistration_ExtraFees.FirstOrDefault();
                dg1.CurrentColumn = dg1.Columns.First();

                if (dg1.SelectedItem != null && dg1.CurrentColumn != null)
                {
                    foreach (StdRegistration_ExtraFees i in _ObsStdRegistration_ExtraFees)
                    {
                        i.Is_Checked = false;
                        dg1.ScrollIntoView(i, dg1.Columns.Last());
                    }

                    CalculateExtraFeesPrice();

                    try
                    {
                        dg1.ScrollToPercent(ScrollMode.Vertical, 0);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// This sums the prices of the checked extra fees into the entity and the text box. For
        /// example, checked 20 and 10 give 30. With nothing checked the total is 0. The grand
        /// total is then refreshed with the same formula the discount handlers use.
        /// </summary>
        private void CalculateExtraFeesPrice()
        {
            double vTotal = 0;

            foreach (StdRegistration_ExtraFees i in _ObsStdRegistration_ExtraFees)
            {
                if (i.Is_Checked)
                {
                    vTotal += ToolsShare.Nvl(i.Std_Rgstr_Extra_Fees_Price, 0d);
                }
            }

            _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Extra_Fees_Total = ToolsShare.Nvl(vTotal, 0d);
            txtStdRgstrExtraFeesTotal.Text = ToolsShare.Nvl(vTotal, 0d).ToString(CommonValues.DigitFormat);

            // The discount total is left as it was, so checking a fee raises the grand total by
            // that fee's price.
            _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Total = ToolsShare.Nvl(ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Price, 0d) + ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Extra_Fees_Total, 0d) - ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total, 0d), 0d);
            txtStdRgstrTotal.Text = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Total, 0d).ToString(CommonValues.DigitFormat);
        }

        #endregion

        #region LostFocus
        /// <summary>
        /// Runs a text search only when the name was edited since the flag was last cleared. The
        /// flag is cleared before the search, so the search runs once per edit.
        /// </summary>
        private void txtStdNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;

                SearchStudent("TXT");
            }
        }

        /// <summary>
        /// Converts an edited percent into an amount of the course price and refreshes the grand
        /// total. Example: 10 on a price of 500 gives a discount of 50. A value above 100 shows an
        /// alert and puts 0 in the box, leaving the entity's discount as it was. Text that is not a
        /// number is ignored, and only the flag is cleared.
        /// </summary>
        private void txtStdRgstrDisPercent_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(txtStdRgstrDisPercent.Text))
                {
                    if (ToolsShare.Nvl(txtStdRgstrDisPercent.Text, 0d) > 100)
                    {
                        MessageBoxPopUp messageBox = new MessageBoxPopUp();
                        messageBox.Show(HITMessages.Alert, HITMessages.MoreThanCrsPrice, Buttons.Ok);
                        txtStdRgstrDisPercent.Text = 0.ToString(CommonValues.DigitFormat);
                        _TextChangedFlag.Value = false;
                        return;
                    }

                    _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total = ToolsShare.Nvl(ToolsShare.Nvl(txtStdRgstrDisPercent.Text, 0d) / 100 * ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Price, 0d), 0d);
                    txtStdRgstrDisTotal.Text = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total, 0d).ToString(CommonValues.DigitFormat);

                    // The percent is stored after the amount and written back to the box, so the
                    // box shows it in the digit format.
                    _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Percent = ToolsShare.Nvl(txtStdRgstrDisPercent.Text, 0d);
                    txtStdRgstrDisPercent.Text = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Percent, 0d).ToString(CommonValues.DigitFormat);

                    _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Total = ToolsShare.Nvl(ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Price, 0d) + ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Extra_Fees_Total, 0d) - ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total, 0d), 0d);
                    txtStdRgstrTotal.Text = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Total, 0d).ToString(CommonValues.DigitFormat);
                }

                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Converts an edited discount amount into a percent of the course price. Example: 75 on a
        /// price of 500 gives 15. An amount above the course price shows an alert and puts 0 in the
        /// box without changing the entity. The flag is cleared first, so every exit below leaves
        /// it false.
        /// </summary>
        private void txtStdRgstrDisTotal_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;

                if (Tools.IsDouble(txtStdRgstrDisTotal.Text))
                {
                    if (ToolsShare.Nvl(txtStdRgstrDisTotal.Text, 0d) > ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Price, 0d))
                    {
                        MessageBoxPopUp messageBox = new MessageBoxPopUp();
                        messageBox.Show(HITMessages.Alert, HITMessages.MoreThanCrsPrice, Buttons.Ok);
                        txtStdRgstrDisTotal.Text = 0.ToString(CommonValues.DigitFormat);
                        return;
                    }

                    _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Percent = ToolsShare.Nvl(ToolsShare.Nvl(txtStdRgstrDisTotal.Text, 0d) * 100 / ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Price, 0d), 0d);
                    txtStdRgstrDisPercent.Text = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Percent, 0d).ToString(CommonValues.DigitFormat);

                    _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total = ToolsShare.Nvl(txtStdRgstrDisTotal.Text, 0d);
                    txtStdRgstrDisTotal.Text = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total, 0d).ToString(CommonValues.DigitFormat);

                    _OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Total = ToolsShare.Nvl(ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Price, 0d) + ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Extra_Fees_Total, 0d) - ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Dis_Total, 0d), 0d);
                    txtStdRgstrTotal.Text = ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Std_Rgstr_Total, 0d).ToString(CommonValues.DigitFormat);
                }
            }
        }
        #endregion

        #region Add... StdInfo Screen
        /// <summary>
        /// Opens the student-information page for a new student, with id 0 and the main course id,
        /// in its own floating window, and StdInfo_Closed applies the result. The busy indicator
        /// stays up until that handler lowers it or a discount call finishes.
        /// </summary>
        private void btnAddStdNameA_Click(object sender, RoutedEventArgs e)
        {
            // 1- Show BusyIndicator
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // 2- Call PopUp Sceren
            FloatingWindow1 fw = new FloatingWindow1();
            pgEduStudentsInformations Child = new pgEduStudentsInformations(0, ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Main_Id, 0m));
            Child.Closed += new System.EventHandler(StdInfo_Closed);

            // Closing the floating window is forwarded to the child page's Event_Closed handler.
            fw.Closed += new System.EventHandler(Child.Event_Closed);
            fw.rootGrid.Children.Add(Child);
            fw.Height = 580;
            fw.Width = 660;
            Child.FloatingWindowHosted = fw;

            Child.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(fw);

            fw.Show();
        }

        /// <summary>
        /// Shared by the add and fix buttons. On a positive dialog result, the returned StdAge is
        /// compared with the course's age range, and an age outside it asks Yes or No. Yes, or an
        /// age within the range, takes the student's name, id and account and fetches the discount.
        /// A No answer, a missing age or any other dialog result only lowers the busy indicator.
        /// </summary>
        private void StdInfo_Closed(object sender, EventArgs e)
        {
            pgEduStudentsInformations pg = sender as pgEduStudentsInformations;
            bool? dialogResult = pg.DialogResult;

            if (dialogResult == true)
            {
                if (ToolsShare.Nvl(pg.ReValueDic["StdAge"], "") != "")
                {
                    if(ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_From_Old, 0) > ToolsShare.Nvl(pg.ReValueDic["StdAge"], 0) || 
                       ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_To_Old, 0) < ToolsShare.Nvl(pg.ReValueDic["StdAge"], 0))
                    {
                        MessageBoxPopUp messageBox = new MessageBoxPopUp();

                        messageBox.Closed += (vSender, vArgs) =>
                        {
                            bool? dialogResult1 = (vSender as MessageBoxPopUp).DialogResult;

                            if ((dialogResult1 == true))
                            {
                                txtStdNameA.Text = ToolsShare.Nvl(pg.ReValueDic["StdName"], "");
                                _StdId = ToolsShare.Nvl(pg.ReValueDic["StdId"], 0m);
                                _AccId = ToolsShare.Nvl(pg.ReValueDic["AccId"], 0m);
                                _OneRegistration_Students_Classes_Courses_Locations.Std_Id = ToolsShare.Nvl(_StdId, 0m);
                                GetStdDis();
                            }
                            else
                            {
                                MybusyIndicator.IsBusy = false;
                            }
                        };

                        messageBox.Show(HITMessages.Alert, HITMessages.MorOrLsssThanAge, Buttons.YesNo);
                    }
                    else
                    {
                        txtStdNameA.Text = ToolsShare.Nvl(pg.ReValueDic["StdName"], "");
                        _StdId = ToolsShare.Nvl(pg.ReValueDic["StdId"], 0m);
                        _AccId = ToolsShare.Nvl(pg.ReValueDic["AccId"], 0m);
                        _OneRegistration_Students_Classes_Courses_Locations.Std_Id = ToolsShare.Nvl(_StdId, 0m);
                        GetStdDis();
                    }
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                }

               
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }

            txtStdNameA.Focus();
            txtStdNameA.SelectAll();
        }

        #endregion

        /// <summary>
        /// Selecting all the text lets a typed amount replace the current one.
        /// </summary>
        private void txtStdRgstrDisTotal_GotFocus(object sender, RoutedEventArgs e)
        {
            txtStdRgstrDisTotal.SelectAll();
        }

        /// <summary>
        /// Checks every discount account. Unlike the fee grid, nothing is recomputed here, because
        /// the accounts are read only when OK is pressed.
        /// </summary>
        private void dg2ckbAll_Checked(object sender, RoutedEventArgs e)
        {
            if (!_HavePresence) // Add/Edit Mode
            {
                dg2.SelectedItem = _ObsRegAcc_Acc.FirstOrDefault();
                dg2.CurrentColumn = dg2.Columns.First();

                if (dg2.SelectedItem != null && dg2.CurrentColumn != null)
                {
                    foreach (RegAcc_Acc i in _ObsRegAcc_Acc)
                    {
                        i.Is_Checked = true;
                        dg2.ScrollIntoView(i, dg2.Columns.Last());

                    }

                    try
                    {
                        dg2.ScrollToPercent(ScrollMode.Vertical, 0);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of dg2ckbAll_Checked that clears every account; with a discount above zero, OK
        /// then refuses to save until an account is checked.
        /// </summary>
        private void dg2ckbAll_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!_HavePresence) // Add/Edit Mode
            {
                dg2.SelectedItem = _ObsRegAcc_Acc.FirstOrDefault();
                dg2.CurrentColumn = dg2.Columns.First();

                if (dg2.SelectedItem != null && dg2.CurrentColumn != null)
                {
                    foreach (RegAcc_Acc i in _ObsRegAcc_Acc)
                    {
                        i.Is_Checked = false;
                        dg2.ScrollIntoView(i, dg2.Columns.Last());
                    }

                    try
                    {
                        dg2.ScrollToPercent(ScrollMode.Vertical, 0);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Flips Is_Checked on the clicked account row in add/edit mode; the same SelectedIndex
        /// rule as in dg1 applies.
        /// </summary>
        private void dg2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!_HavePresence) // Add/Edit Mode
            {
                if (dg2.CurrentColumn != null && (string)dg2.CurrentColumn.GetValue(NameProperty) == "dg2ckbSelectedColumn")
                {
                    if (dg2.SelectedItem != null)
                    {
                        _ObsRegAcc_Acc[dg2.SelectedIndex].Is_Checked = !ToolsShare.Nvl(_ObsRegAcc_Acc[dg2.SelectedIndex].Is_Checked, false);
                    }
                }
            }
        }


        #region FixStd
        /// <summary>
        /// Opens the student-information page for the chosen student so it can be corrected. It
        /// needs a chosen student, and the result comes back through StdInfo_Closed in the same way
        /// as for a new student.
        /// </summary>
        private void btnFixStd_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_StdId, 0m) == 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(HITMessages.Alert, HITMessages.EmptyStd, Buttons.Ok);
                return;
            }

            // 1- Show BusyIndicator
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // 2- Call PopUp Sceren
            FloatingWindow1 fw = new FloatingWindow1();
            pgEduStudentsInformations Child = new pgEduStudentsInformations(ToolsShare.Nvl(_StdId, 0m), ToolsShare.Nvl(_OneRegistration_Students_Classes_Courses_Locations.Crs_Main_Id, 0m));
            Child.Closed += new System.EventHandler(StdInfo_Closed);

            fw.Closed += new System.EventHandler(Child.Event_Closed);
            fw.rootGrid.Children.Add(Child);
            fw.Height = 590;
            fw.Width = 660;
            Child.FloatingWindowHosted = fw;

            Child.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(fw);

            fw.Show();
        }
        #endregion

        /// <summary>
        /// Opens the receipts page for the student's account in a child window. While
        /// _ReceiptsEditFlag is 0 a new receipt is opened; after the first submit the flag is 1,
        /// and the saved voucher number and id are passed so that receipt is edited.
        /// </summary>
        private void btnOpenReceipts_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_AccId, 0m) == 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(HITMessages.Alert, HITMessages.EmptyStdAcc, Buttons.Ok);
                return;
            }
            _ChildWindow1 = new ChildWindow1();
            if (_ReceiptsEditFlag == 0) // New
            {
                Acc.pgReceipts receiptsChild = new Acc.pgReceipts("Receipt", ToolsShare.Nvl(_AccId, 0m), "", 0, null);
                _ChildWindow1.Width = 900;
                _ChildWindow1.Height = 582;
                _ChildWindow1.Title = HITMessages.Receipt;

                // The page runs in a ChildWindow here, so it is given no floating host.
                receiptsChild.FloatingWindowHosted = null;
                _ChildWindow1.Content = receiptsChild;

                // Events PopUp
                receiptsChild.SubmitClicked += new System.EventHandler(cw_SubmitClicked);

                _ChildWindow1.Show();
            }
            else if (_ReceiptsEditFlag == 1)  // Edit
            {
                Acc.pgReceipts receiptsChild = new Acc.pgReceipts("Receipt", ToolsShare.Nvl(_AccId, 0m), ToolsShare.Nvl(_VchrNum, ""), ToolsShare.Nvl(_VchrId, 0m), null);

                _ChildWindow1.Width = 900;
                _ChildWindow1.Height = 582;
                _ChildWindow1.Title = HITMessages.Receipt;

                receiptsChild.FloatingWindowHosted = null;
                _ChildWindow1.Content = receiptsChild;

                // Events PopUp
                receiptsChild.SubmitClicked += new System.EventHandler(cw_SubmitClicked);

                _ChildWindow1.Show();
            }
        }

        /// <summary>
        /// The receipts page passes its result dictionary as the sender. VCHR_ID and VCHR_NUM are
        /// kept on every submit, and the first submit also changes the button caption and switches
        /// to edit mode.
        /// </summary>
        void cw_SubmitClicked(object sender, System.EventArgs e)
        {
            Dictionary<string, object> ReValueDic = (Dictionary<string, object>)sender;

            if (ReValueDic != null)
            {
                _VchrId = ToolsShare.Nvl(ReValueDic["VCHR_ID"], 0m);
                _VchrNum = ToolsShare.Nvl(ReValueDic["VCHR_NUM"], "");

                if (_ReceiptsEditFlag == 0)
                {
                    btnOpenReceipts.Content = "تعديل القبض";
                    _ReceiptsEditFlag = 1;
                }
            }
        }

        /// <summary>
        /// Posts a report request for the student's account to ReportPage.aspx under the AppFolder
        /// init parameter and opens the result in a new browser window.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_AccId, 0m) == 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(HITMessages.Alert, HITMessages.EmptyStdAcc, Buttons.Ok);
                return;
            }

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;


            // The ticks value in r makes each request address different.
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "pgEduStudentsRegistration");

            sb.AppendFormat("{0}={1}&", "AccId", ToolsShare.Nvl(_AccId, 0m));
            // Remove trailing '&'
            sb.Remove(sb.Length - 1, 1);

            // A temporary form with method POST and target _blank is added to the page body,
            // submitted through script and removed again, so the report opens without leaving this
            // page.
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", sb.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);

            sb.Clear();

            ((ScriptObject)form).Invoke("submit");

            // Removing the form right after submit keeps repeated prints from leaving forms in the
            // body.
            form.Parent.RemoveChild(form);
        }
    }
}
