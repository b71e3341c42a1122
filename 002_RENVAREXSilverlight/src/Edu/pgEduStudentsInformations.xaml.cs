/*
 * Runs a student-record editor inside a floating window. Creating the page starts a chain of
 * service calls. FillComboes fills the country, course and census combos. For an existing student
 * it then loads the record and its grid rows. For a new student it first requests an account id
 * and then the next student number. Saving sends the form fields plus the rows of the cmbCrsDis
 * list whose Brthr_Dis_Id is set; on success it fills ReValueDic, sets DialogResult and raises
 * Closed once. The busy indicator is shared by the whole chain: it is switched on at the start and
 * cleared by whichever callback ends the sequence or fails.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities;
using RENVAREX.Entities.EDU;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using System.Text;

using RENVAREX.Silverlight.EduStudentsInformationsService;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduStudentsInformations : Page
    {
        /// <summary>
        /// btnOK_Click builds and sends the record only while this is false, and Save_Completed
        /// sets it back to false.
        /// </summary>
        bool _DeleteFlag = false;
        /// <summary>
        /// Account id carried through the page. It comes from CreatAcc for a new student or from
        /// Acc_Id of the loaded record, and is sent with both Save and Delete.
        /// </summary>
        decimal _AccId = 0;
        /// <summary>
        /// Passed through Nvl("") to GetMaxEduStudentsInformationsAsync. Nothing in this class
        /// assigns it after its initial empty value.
        /// </summary>
        string _Type = "";
        #region EventClosed
        //***************** <EventClosed> **************************************
        public event EventHandler Closed; public bool IsClosed = false;
        /// <summary>
        /// Control that gets focus after the window closes. Save_Completed and btnCancel_Click
        /// focus it about 200 ms after closing, when it is not null.
        /// </summary>
        Control _FocusedControlAfterClosed;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Replaced with a new dictionary in Save_Completed, holding the keys StdId, AccId, StdName
        /// and StdAge. It stays empty when the page is cancelled or deleted.
        /// </summary>
        Dictionary<string, string> _ReValueDic = new Dictionary<string, string>();
        /// <summary>
        /// قيم الخروج بعد الفغلقهياخد هذة القيمة الشاشة المستدعية
        /// </summary>
        public Dictionary<string, string> ReValueDic
        {
            get { return _ReValueDic; }
        }
        /// <summary>
        /// Stays null until a successful save sets it to true or Cancel sets it to false.
        /// </summary>
        public bool? DialogResult = null;
        //***************** </EventClosed> **************************************
        #endregion
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Applies language and permission handling to LayoutRoot and dg1 under the screen key held
        /// in _ScreenPerm.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }
        /// <summary>
        /// Holds the whole FillComboes result. Each combo takes its own slice by filtering on
        /// EntityName.
        /// </summary>
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        /// <summary>
        /// Backs cmbCrsDis. Each item's Other dictionary is read for Brthr_Dis_Id, Std_Dis_Id and
        /// Com_Id_Brthr_Census. GetBrthrDis_Completed replaces the list, so the next save uses the
        /// newest rows.
        /// </summary>
        List<ListOfCombo> _LstStdBrthrDis_BrthrDis_Com_Crs = new List<ListOfCombo>();
        /// <summary>
        /// Rows shown in dg1. The collection is reused and cleared, not replaced, when the service
        /// returns no rows.
        /// </summary>
        ObservableCollection<Tchr_Std_DgInfo> _ObsTchr_Std_DgInfo = new ObservableCollection<Tchr_Std_DgInfo>();
        string _ScreenPerm = "mnuEduStudentsInformations";
        /// <summary>
        /// Ordered control list filled by TabOrder. The search callback uses it to restore focus.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// A null or zero stdId opens the page for a new student; a positive value loads that
        /// student. A positive crsId preselects that course in cmbCrsDis once the combos are
        /// filled.
        /// </summary>
        public pgEduStudentsInformations(decimal? stdId, decimal crsId)
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The indicator stays on across the whole async chain. It is cleared only in the
            // completion handler that ends the chain or reports an error.
            MybusyIndicator.IsBusy = true;

            #region Comboes
            // Both ids travel as the userState of FillComboesAsync. That lets
            // FillComboes_Completed read them back from e.UserState and choose between the load
            // path and the create path. Nvl turns a null stdId into 0.
            Dictionary<string, decimal> dicouterData = new Dictionary<string, decimal>();
            dicouterData.Add("STD_ID", stdId.Nvl(0m));
            dicouterData.Add("CRS_ID", crsId.Nvl(0m));

            // The student number is read-only unless the special setting ActiveStdNumEdite equals
            // 1. GetMaxEduStudentsInformations_Completed may also unlock it when the stored
            // maximum is not numeric.
            txtStdNum.IsReadOnly = true;
            if (RENVAREXCommonDic.SpecialSetting["ActiveStdNumEdite"] == 1)
                txtStdNum.IsReadOnly = false;
            svcEduStudentsInformationsClient svc1 = RenvarexWcfFactory.Create<svcEduStudentsInformationsClient>();
            svc1.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            svc1.FillComboesAsync(stdId.Nvl(0m), dicouterData);
            #endregion
            // Tab order and validators are registered synchronously, before any service reply
            // arrives, so they exist by the time the user can type.
            TabOrder();
            MyValidation();
        }

        /// <summary>
        /// Checks the first returned entity with Tools.IsErrorEntity, where "CONTINUE" means no
        /// error, and binds the three combos from the result. If any of the three lists is empty,
        /// it shows MustDirect and stops before any student data is requested.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // Kept in a field because the combos bind to filtered copies of it.
            _LstCombo = e.Result;

            List<ListOfCombo> items1 = _LstCombo.Where(p => p.EntityName == "lstCountryId").ToList();
            if (items1.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            // The country combo selects its first entry, so a new record always starts with a
            // country value.
            cmbCountryId.ItemsSource = items1;
            cmbCountryId.SelectedValuePath = "Id";
            cmbCountryId.DisplayMemberPath = "NameA";
            cmbCountryId.SelectedIndex = 0;

            // Kept in a field rather than a local because btnOK_Click later walks these items to
            // build the child rows.
            _LstStdBrthrDis_BrthrDis_Com_Crs = _LstCombo.Where(p => p.EntityName == "lstStdBrthrDis_BrthrDis_Com_Crs").ToList();
            if (_LstStdBrthrDis_BrthrDis_Com_Crs.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            cmbCrsDis.ItemsSource = _LstStdBrthrDis_BrthrDis_Com_Crs;
            cmbCrsDis.SelectedValuePath = "Id";
            cmbCrsDis.DisplayMemberPath = "NameA";
            // Starts at -1 so cmbCrsDis_SelectionChanged, which only acts on values above zero,
            // does not copy a census value before a real course is chosen.
            cmbCrsDis.SelectedValue = -1m;

            List<ListOfCombo> items2 = _LstCombo.Where(p => p.EntityName == "lstBrthrCensus").ToList();
            if (items2.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            cmbBrthrCensus.ItemsSource = items2;
            cmbBrthrCensus.SelectedValuePath = "Id";
            cmbBrthrCensus.DisplayMemberPath = "NameA";
            cmbBrthrCensus.SelectedValue = -1m;

            // Reads back the id dictionary passed as userState to FillComboesAsync.
            Dictionary<string, decimal>  dicouterData = e.UserState as Dictionary<string, decimal>;
            // A positive CRS_ID from the caller preselects that course. This triggers
            // cmbCrsDis_SelectionChanged, which sets cmbBrthrCensus to match.
            if (dicouterData["CRS_ID"].Nvl(0m) > 0)
            {
                cmbCrsDis.SelectedValue = dicouterData["CRS_ID"].Nvl(0m);
            }

            svcEduStudentsInformationsClient svc = RenvarexWcfFactory.Create<svcEduStudentsInformationsClient>();
            // A positive STD_ID loads the stored student. Otherwise an account is created first,
            // then the next free student number is fetched in CreatAcc_Completed.
            if (dicouterData["STD_ID"].Nvl(0m) > 0)
            {
                svc.GetEduStudentsInformationsFromStdIdCompleted += new EventHandler<GetEduStudentsInformationsFromStdIdCompletedEventArgs>(GetEduStudentsInformationsFromStdId_Completed);
                svc.GetEduStudentsInformationsFromStdIdAsync(dicouterData["STD_ID"].Nvl(0m));
            }
            else
            {
                svc.CreatAccCompleted += new EventHandler<CreatAccCompletedEventArgs>(CreatAcc_Completed);
                svc.CreatAccAsync();
            }
        }
        /// <summary>
        /// Handles the account-creation reply, a decimal id. -999 shows DuplicateNum and stops the
        /// chain. Other values are first checked with IsErrorEntity. A result of 0 shows
        /// CantCreatAcc but still continues, leaving _AccId at 0. For example, a reply of 1520
        /// stores _AccId = 1520 and then requests the maximum student number.
        /// </summary>
        private void CreatAcc_Completed(object sender, CreatAccCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Nvl(0m) != -999)
                {
                    string msg = Tools.IsErrorEntity(e.Result);
                    if (msg != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(msg);
                        return;
                    }
                }
                else if (e.Result.Nvl(0m) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    txtStdNameA1.Focus();
                    return;
                }
                if (e.Result.Nvl(0m) == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp mes1 = new MessageBoxPopUp();
                    mes1.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantCreatAcc, Buttons.Ok);
                    txtStdNameA1.Focus();
                }
                // Whatever reply survives the checks above, including 0, becomes the account id
                // sent later with Save and Delete.
                _AccId = e.Result.Nvl(0m);

                svcEduStudentsInformationsClient svc = RenvarexWcfFactory.Create<svcEduStudentsInformationsClient>();
                svc.GetMaxEduStudentsInformationsCompleted += new EventHandler<GetMaxEduStudentsInformationsCompletedEventArgs>(GetMaxEduStudentsInformations_Completed);
                svc.GetMaxEduStudentsInformationsAsync(_Type.Nvl(""));
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Turns the returned maximum student number (a string) into the proposed number for the
        /// new record, clears the busy indicator, and puts focus on the first field the user should
        /// edit.
        /// </summary>
        private void GetMaxEduStudentsInformations_Completed(object sender, GetMaxEduStudentsInformationsCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result != "")//لايوجد أرقام بعد
            {
                // A numeric maximum is incremented, so "57" becomes "58". A non-numeric maximum
                // cannot be incremented, so the number is left blank and made editable for the
                // user to type.
                if (e.Result.IsNumeric())
                {
                    txtStdNum.Text = (e.Result.Nvl(0) + 1).ToString();
                }
                else
                {
                    txtStdNum.Text = "";
                    txtStdNum.IsReadOnly = false;
                }
            }
            else
            {
                // An empty reply means no numbers exist yet, so numbering starts at 1.
                txtStdNum.Text = "1";
            }
            MybusyIndicator.IsBusy = false;
            // When student numbers are editable, focus goes to the number field so it can be
            // changed first. Otherwise it goes to the first name.
            if (RENVAREXCommonDic.SpecialSetting["ActiveStdNumEdite"] == 1)
            {
                txtStdNum.Focus();
                txtStdNum.SelectAll();
            }
            else
            {
                txtStdNameA1.Focus();
                txtStdNameA1.SelectAll();
            }

        }
        /// <summary>
        /// Copies the first returned record into the form and keeps its account id. It then
        /// requests the grid rows for the same Std_Id, so the busy indicator stays on until
        /// GetTchr_Std_DgInfoFromStdId_Completed finishes. Stored dates are converted for display
        /// by Tools.Char_To_Date, and the integer flag becomes the checkbox state.
        /// </summary>
        private void GetEduStudentsInformationsFromStdId_Completed(object sender, GetEduStudentsInformationsFromStdIdCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // txtStdId holds the stored id. Save, Delete, Print and GetBrthrDis all read it back
            // from this box, so an empty box means an unsaved student (id 0).
            txtStdId.Text = e.Result[0].Std_Id.Nvl("");
            txtStdNum.Text = e.Result[0].Std_Num.Nvl("");
            txtStdNameA1.Text = e.Result[0].Std_Name_A1.Nvl("");
            txtStdNameA2.Text = e.Result[0].Std_Name_A2.Nvl("");
            txtStdNameA3.Text = e.Result[0].Std_Name_A3.Nvl("");
            txtStdNameA4.Text = e.Result[0].Std_Name_A4.Nvl("");
            txtStdNameE1.Text = e.Result[0].Std_Name_E1.Nvl("");
            txtStdNameE2.Text = e.Result[0].Std_Name_E2.Nvl("");
            txtStdNameE3.Text = e.Result[0].Std_Name_E3.Nvl("");
            txtStdNameE4.Text = e.Result[0].Std_Name_E4.Nvl("");
            dtpStdBirthday.Text = Tools.Char_To_Date(e.Result[0].Std_Birthday);
            dtpStdRtrtngDate.Text = Tools.Char_To_Date(e.Result[0].Std_Rtrtng_Date);
            ckbStdRtrtngFlag.IsChecked = e.Result[0].Std_Rtrtng_Flag.NvlIntToBool(false);
            cmbCountryId.SelectedValue = e.Result[0].Country_Id.Nvl(0m);
            txtStdSchool.Text = e.Result[0].Std_School.Nvl("");
            txtStdMail.Text = e.Result[0].Std_Mail.Nvl("");
            txtStdHomeAddress.Text = e.Result[0].Std_Home_Address.Nvl("");
            txtStdHomePhone.Text = e.Result[0].Std_Home_Phone.Nvl("");
            txtStdFthrWorkAddress.Text = e.Result[0].Std_Fthr_Work_Address.Nvl("");
            txtStdFthrWorkPhone.Text = e.Result[0].Std_Fthr_Work_Phone.Nvl("");
            txtStdFthrPhone.Text = e.Result[0].Std_Fthr_Phone.Nvl("");
            txtStdFthrMail.Text = e.Result[0].Std_Fthr_Mail.Nvl("");
            txtStdMthrWorkAddress.Text = e.Result[0].Std_Mthr_Work_Address.Nvl("");
            txtStdMthrWorkPhone.Text = e.Result[0].Std_Mthr_Work_Phone.Nvl("");
            txtStdMthrPhone.Text = e.Result[0].Std_Mthr_Phone.Nvl("");
            txtStdMthrMail.Text = e.Result[0].Std_Mthr_Mail.Nvl("");
            // Keeps the existing account so Save and Delete act on the same account.
            _AccId = e.Result[0].Acc_Id.Nvl(0m);

            svcEduStudentsInformationsClient svc = RenvarexWcfFactory.Create<svcEduStudentsInformationsClient>();
            svc.GetTchr_Std_DgInfoFromStdIdCompleted += new EventHandler<GetTchr_Std_DgInfoFromStdIdCompletedEventArgs>(GetTchr_Std_DgInfoFromStdId_Completed);
            svc.GetTchr_Std_DgInfoFromStdIdAsync(e.Result[0].Std_Id.Nvl(0m));
        }
        /// <summary>
        /// Binds dg1 and ends the load chain by clearing the busy indicator and focusing the first
        /// name.
        /// </summary>
        private void GetTchr_Std_DgInfoFromStdId_Completed(object sender, GetTchr_Std_DgInfoFromStdIdCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // A non-empty reply becomes the grid source. An empty reply reuses the existing
            // collection after clearing it, or a new one if it is null, so dg1 is never bound to
            // null.
            if (e.Result.Count > 0)
            {
                _ObsTchr_Std_DgInfo = e.Result;
            }
            else
            {
                if (_ObsTchr_Std_DgInfo == null)
                    _ObsTchr_Std_DgInfo = new ObservableCollection<Tchr_Std_DgInfo>();
                else
                    _ObsTchr_Std_DgInfo.Clear();
            }

            dg1.ItemsSource = _ObsTchr_Std_DgInfo;

            MybusyIndicator.IsBusy = false;
            txtStdNameA1.Focus();
            txtStdNameA1.SelectAll();

        }
        /// <summary>
        /// The order in which controls are added here is the keyboard navigation order that
        /// tabOrder follows. This includes where FocusOnCurrentControl lands after a search, so a
        /// new input must be inserted at its intended position. The counter starts at 1 for the
        /// first control and is decremented once after all the adds.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtStdNum);
            tabOrder.ControlLstAdd(txtStdNameA1);
            tabOrder.ControlLstAdd(txtStdNameA2);
            tabOrder.ControlLstAdd(txtStdNameA3);
            tabOrder.ControlLstAdd(txtStdNameA4);
            tabOrder.ControlLstAdd(txtStdNameE1);
            tabOrder.ControlLstAdd(txtStdNameE2);
            tabOrder.ControlLstAdd(txtStdNameE3);
            tabOrder.ControlLstAdd(txtStdNameE4);
            tabOrder.ControlLstAdd(dtpStdBirthday);
            tabOrder.ControlLstAdd(cmbCountryId);
            tabOrder.ControlLstAdd(txtStdSchool);
            tabOrder.ControlLstAdd(txtStdMail);
            tabOrder.ControlLstAdd(txtStdHomeAddress);
            tabOrder.ControlLstAdd(txtStdHomePhone);
            tabOrder.ControlLstAdd(txtStdFthrWorkAddress);
            tabOrder.ControlLstAdd(txtStdFthrWorkPhone);
            tabOrder.ControlLstAdd(txtStdFthrPhone);
            tabOrder.ControlLstAdd(txtStdFthrMail);
            tabOrder.ControlLstAdd(txtStdMthrWorkAddress);
            tabOrder.ControlLstAdd(txtStdMthrWorkPhone);
            tabOrder.ControlLstAdd(txtStdMthrPhone);
            tabOrder.ControlLstAdd(txtStdMthrMail);
            tabOrder.ControlLstAdd(dtpStdRtrtngDate);
            tabOrder.ControlLstAdd(ckbStdRtrtngFlag);
            tabOrder.ControlLstAdd(btnOK);
            tabOrder.ControlLstAdd(btnCancel);
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.TabOderedCount -= 1;
        }
        /// <summary>
        /// Attaches NotNullOnSave rules to the number and the four Arabic name parts, and
        /// delegate-based rules to the two date pickers. btnOK_Click decides which of these are
        /// raised at save time; it raises the retirement-date check only when its checkbox is
        /// ticked.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation valText = new CustomValidation();
            Extensions.SetValidation(txtStdNum, valText, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtStdNameA1, valText, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtStdNameA2, valText, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtStdNameA3, valText, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtStdNameA4, valText, ValidationType.NotNullOnSave);

            CustomValidationRENVAREX valDtp = new CustomValidationRENVAREX();
            valDtp.customDel = new CustomValidationRENVAREX.CustomDel(dtpStdBirthday_Validation);
            Extensions.SetValidationDtp(dtpStdBirthday, valDtp);

            CustomValidationRENVAREX valDtp1 = new CustomValidationRENVAREX();
            valDtp1.customDel = new CustomValidationRENVAREX.CustomDel(dtpStdRtrtngDate_Validation);
            Extensions.SetValidationDtp(dtpStdRtrtngDate, valDtp1);
        }
        //*******************************************
        //***Cuztom Function
        //*******************************************
        private string dtpStdBirthday_Validation(string vStrValue)//الدالة التحقق من صحة الادخال
        {
            if (dtpStdBirthday.Text.Trim().Length == 0) throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);

            if (Convert.ToDateTime(dtpStdBirthday.SelectedDate).ToString("yyyyMMdd").Nvl(0) > CommonValues.ToDate.Nvl(0))
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);

            return vStrValue;
        }
        /// <summary>
        /// Same rules as the birthday check, applied to dtpStdRtrtngDate. btnOK_Click only raises
        /// this check when ckbStdRtrtngFlag is ticked.
        /// </summary>
        private string dtpStdRtrtngDate_Validation(string vStrValue)//الدالة التحقق من صحة الادخال
        {
            if (dtpStdRtrtngDate.Text.Trim().Length == 0) throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);

            if (Convert.ToDateTime(dtpStdRtrtngDate.SelectedDate).ToString("yyyyMMdd").Nvl(0) > CommonValues.ToDate.Nvl(0))
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);

            return vStrValue;
        }
        /// <summary>
        /// Raises the save-time validators and stops if the validation summary shows errors.
        /// Otherwise it turns on the saving indicator, copies every form field into an
        /// EduStudentsInformations, collects the child rows, and calls SaveAsync. Save_Completed
        /// then finishes or reports the result.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            #region btnOK_Click
            EduStudentsInformations tblObject = new EduStudentsInformations();
            if (_DeleteFlag == false)
            {
                Extensions.RaiseValidationError(txtStdNameA1);
                Extensions.RaiseValidationError(txtStdNameA2);
                Extensions.RaiseValidationError(txtStdNameA4);
                Extensions.RaiseValidationErrorDtp(dtpStdBirthday);
                if(ckbStdRtrtngFlag.IsChecked.Nvl(false))
                    Extensions.RaiseValidationErrorDtp(dtpStdRtrtngDate);
                // The RaiseValidationError calls above must run first, because they put the errors
                // into validationSummary that this check reads.
                if (validationSummary.HasDisplayedErrors) return;

                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                // For a new student txtStdId is empty, so Std_Id is sent as 0. The reply's StdId
                // key carries the id that was actually stored.
                tblObject.Std_Id = txtStdId.Text.Nvl(decimal.Zero);
                tblObject.Std_Num = txtStdNum.Text.Nvl("");
                tblObject.Std_Name_A1 = txtStdNameA1.Text.Nvl("");
                tblObject.Std_Name_A2 = txtStdNameA2.Text.Nvl("");
                tblObject.Std_Name_A3 = txtStdNameA3.Text.Nvl("");
                tblObject.Std_Name_A4 = txtStdNameA4.Text.Nvl("");
                tblObject.Std_Name_E1 = txtStdNameE1.Text.Nvl("");
                tblObject.Std_Name_E2 = txtStdNameE2.Text.Nvl("");
                tblObject.Std_Name_E3 = txtStdNameE3.Text.Nvl("");
                tblObject.Std_Name_E4 = txtStdNameE4.Text.Nvl("");
                tblObject.Std_Birthday = ToolsShare.Date_To_Char(dtpStdBirthday.Text);
                // The retirement date is sent even when the flag is unchecked; only its validation
                // depends on the checkbox.
                tblObject.Std_Rtrtng_Date = ToolsShare.Date_To_Char(dtpStdRtrtngDate.Text);
                tblObject.Std_Rtrtng_Flag = ckbStdRtrtngFlag.IsChecked.NvlBoolToInt(0);
                tblObject.Std_School = txtStdSchool.Text.Nvl("");
                tblObject.Std_Mail = txtStdMail.Text.Nvl("");
                tblObject.Std_Home_Address = txtStdHomeAddress.Text.Nvl("");
                tblObject.Std_Home_Phone = txtStdHomePhone.Text.Nvl("");
                tblObject.Std_Fthr_Work_Address = txtStdFthrWorkAddress.Text.Nvl("");
                tblObject.Std_Fthr_Work_Phone = txtStdFthrWorkPhone.Text.Nvl("");
                tblObject.Std_Fthr_Phone = txtStdFthrPhone.Text.Nvl("");
                tblObject.Std_Fthr_Mail = txtStdFthrMail.Text.Nvl("");
                tblObject.Std_Mthr_Work_Address = txtStdMthrWorkAddress.Text.Nvl("");
                tblObject.Std_Mthr_Work_Phone = txtStdMthrWorkPhone.Text.Nvl("");
                tblObject.Std_Mthr_Phone = txtStdMthrPhone.Text.Nvl("");
                tblObject.Std_Mthr_Mail = txtStdMthrMail.Text.Nvl("");
                tblObject.Country_Id = cmbCountryId.SelectedValue.Nvl(decimal.Zero);
                // Sends the id from CreatAcc or from the loaded record. It is 0 if account
                // creation returned 0.
                tblObject.Acc_Id = _AccId.Nvl(0m);

                // Builds one EduStdBrthrDis row for each cmbCrsDis item whose
                // Other["Brthr_Dis_Id"] is above zero. The row takes Crs_Id from the item's Id,
                // keeps any existing Std_Dis_Id, and uses the form's Std_Id, which is 0 for a new
                // student. Items with no positive Brthr_Dis_Id are not sent.
                ObservableCollection<EduStdBrthrDis> fatherCensusTrackedList = new ObservableCollection<EduStdBrthrDis>();
                EduStdBrthrDis tblChild;
                foreach (ListOfCombo loc in _LstStdBrthrDis_BrthrDis_Com_Crs)
                {
                    if (loc.Other["Brthr_Dis_Id"].Nvl(decimal.Zero) > 0)
                    {
                        tblChild = new EduStdBrthrDis();
                        tblChild.Std_Dis_Id = loc.Other["Std_Dis_Id"].Nvl(decimal.Zero);
                        tblChild.Std_Id = tblObject.Std_Id.Nvl(0m);
                        tblChild.Crs_Id = loc.Id.Nvl(0m);
                        tblChild.Brthr_Dis_Id = loc.Other["Brthr_Dis_Id"].Nvl(decimal.Zero);
                        fatherCensusTrackedList.Add(tblChild);
                    }
                }

                svcEduStudentsInformationsClient svc = RenvarexWcfFactory.Create<svcEduStudentsInformationsClient>();
                svc.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
                svc.SaveAsync(tblObject, fatherCensusTrackedList);
            }
            #endregion
        }
        /// <summary>
        /// The reply is a dictionary that is passed to IsErrorEntity. "DUPLICATE_KEY" is reported
        /// as DuplicateNum; any other non-CONTINUE text is shown as is. On success it fills
        /// ReValueDic for the caller, sets DialogResult to true, and closes the window.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result);
                if (msg.Nvl("") == "DUPLICATE_KEY")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    txtStdNameA1.Focus();
                    return;
                }
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            MybusyIndicator.IsBusy = false;
            DialogResult = true;

            // Arabic name parts are joined with single spaces, so an empty middle part leaves two
            // adjacent spaces in StdName.
            string fullName = txtStdNameA1.Text.Nvl("") + " " + txtStdNameA2.Text.Nvl("") + " " + txtStdNameA3.Text.Nvl("") + " " + txtStdNameA4.Text.Nvl("");
            // Age is the current year minus the first four characters of the stored birthday
            // string. Months and days are ignored, so someone whose birthday falls later in the
            // year is counted one year older than they are.
            int stdAge = (System.DateTime.Now.Year.Nvl(0) - ToolsShare.Date_To_Char(dtpStdBirthday.Text).Substring(0, 4).Nvl(0)).Nvl(0);
            _ReValueDic = new Dictionary<string, string>(); 
            _ReValueDic.Add("StdId", e.Result["StdId"].Nvl(""));
            _ReValueDic.Add("AccId", e.Result["AccId"].Nvl(""));
            _ReValueDic.Add("StdName", fullName.Nvl(""));
            _ReValueDic.Add("StdAge", stdAge.Nvl(""));
            _DeleteFlag = false;
            // MethodClosed closes the hosted window again and raises Closed. Its IsClosed guard
            // keeps the event from firing a second time.
            FloatingWindowHosted.Close(); MethodClosed(true);
            // Focus is set from a thread-pool item that waits 200 ms and then goes through
            // Dispatcher.BeginInvoke. The wait lets the window finish closing before focus moves,
            // and the dispatcher is needed because UI elements can only be touched on the UI
            // thread.
            try { if (FocusedControlAfterClosed != null) ThreadPool.QueueUserWorkItem(state => { Thread.Sleep(200); Dispatcher.BeginInvoke(() => FocusedControlAfterClosed.Focus()); }); }
            catch { }
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            #region btnCancel_Click
            // False tells the caller nothing was saved. ReValueDic keeps whatever it held before.
            DialogResult = false;
            FloatingWindowHosted.Close(); MethodClosed(false);
            try { if (FocusedControlAfterClosed != null) ThreadPool.QueueUserWorkItem(state => { Thread.Sleep(200); Dispatcher.BeginInvoke(() => FocusedControlAfterClosed.Focus()); }); }
            catch { }
            #endregion
        }
        /// <summary>
        /// Deletion waits for confirmation. The service is called only from messageBox_Closed, and
        /// only when the popup's DialogResult is true.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            #region btnDelete_Click
            MessageBoxPopUp frmM = new MessageBoxPopUp();
            frmM.Closed += new EventHandler(messageBox_Closed); 
            frmM.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
            #endregion
        }
        private void messageBox_Closed(object sender, EventArgs e)
        {
            #region messageBox_Closed
            // Check the DialogResult of the MessageBox.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                svcEduStudentsInformationsClient svc = RenvarexWcfFactory.Create<svcEduStudentsInformationsClient>();
                svc.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                // Sends the id from txtStdId (0 if blank) together with the current account id.
                svc.DeleteAsync(txtStdId.Text.Nvl(decimal.Zero), _AccId.Nvl(0m));
            }
            #endregion
        }
        /// <summary>
        /// Clears the busy indicator and checks the reply with IsErrorEntity. A reply of -2 shows
        /// CanNotDeleted; other errors show their message. A positive reply closes the hosted
        /// window, and Closed is not raised here.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            #region Delete_Completed
            // -2 is the one error code handled with its own CanNotDeleted message instead of the
            // generic text.
            int badReturnCode = -2;
            MybusyIndicator.IsBusy = false;
            string msg = Tools.IsErrorEntity(e.Result);
            if (msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                if (e.Result == badReturnCode)//توجد حركات لاتسمح بالحذف
                {
                    MessageBox.Show(RENVAREXMessages.CanNotDeleted);
                    return;
                }
                MessageBoxPopUp.Show(msg);
                return;
            }
            if (e.Result > 0)
            {
                FloatingWindowHosted.Close();
            }
            #endregion
        }
        //*******************************************
        //***Mini Function
        //*******************************************
        public void Event_Closed(object sender, EventArgs e)
        {
            #region Event_Closed
            //***owner form have to implement Closed event
            if (IsClosed == false && this.Closed != null) { IsClosed = true; this.Closed(this, new RoutedEventArgs()); }
            #endregion
        }
        /// <summary>
        /// Closes the hosted window and raises Closed only when a window is attached. IsClosed is
        /// shared with Event_Closed, so the event fires at most once in total. The vDialogResult
        /// argument is not read; callers set DialogResult before calling.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            #region MethodClosed
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (IsClosed == false && this.Closed != null)
                {
                    IsClosed = true; this.Closed(this, new RoutedEventArgs());
                }
            }
            #endregion
        }

        /// <summary>
        /// Turns the busy indicator on before the search opens; frmSearchSearchStdInfo_Closed turns
        /// it off.
        /// </summary>
        private void btnStdInfo_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            SearchStdInfo("");
        }
        private void SearchStdInfo(string vSearchType)
        {
            #region SearchStdInfo

            // Column layout for the search window. RowNo comes first, then three visible
            // searchable columns. The remaining columns have width 0, so they stay hidden but
            // their values still come back in the search window's ReValueDic, keyed by ColNameA.
            // The closed handler reads exactly these keys.
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> searchColumnsInfoLst = new List<SearchColumnInfo>()
            {
                //col NO هذا العمود هو خانة الارقام
                new SearchColumnInfo {ColNameA = ("RowNo"), ColWidth = 20 },
                new SearchColumnInfo {ColNameA = "STD_FTHR_NAME_A" , ColNameE = "STD_FTHR_NAME_E" , ColHeaderA="اسم الأب", ColHeaderE="Father Name" , SearchMode=SearchMode.Text, IsSerchable=true, ColWidth = 150 },
                new SearchColumnInfo {ColNameA = "STD_FTHR_PHONE" , ColNameE = "STD_FTHR_PHONE" , ColHeaderA="هاتف الأب" , ColHeaderE="Father Phone" , SearchMode=SearchMode.Text, IsSerchable=true, ColWidth = 100 },
                new SearchColumnInfo {ColNameA = "STD_MTHR_PHONE" , ColNameE = "STD_MTHR_PHONE" , ColHeaderA="هاتف الأم" , ColHeaderE="Mother Phone" , SearchMode=SearchMode.Text, IsSerchable=true, ColWidth = 100 },
                new SearchColumnInfo {ColNameA = "STD_ID", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_NUM", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_NAME_A2", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_NAME_A3", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_NAME_A4", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_NAME_E2", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_NAME_E3", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_NAME_E4", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "COUNTRY_ID", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_SCHOOL", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_HOME_ADDRESS", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_HOME_PHONE", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_FTHR_WORK_ADDRESS", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_FTHR_WORK_PHONE", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_FTHR_MAIL", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_MTHR_WORK_ADDRESS", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_MTHR_WORK_PHONE", ColWidth = 0 },
                new SearchColumnInfo {ColNameA = "STD_MTHR_MAIL", ColWidth = 0 }
            };

            // The search control is placed inside a 500 by 400 child window and given a reference
            // to it through ChildWindowHosted.
            ChildWindow1 frm = new ChildWindow1();
            #region declare SearchLargeData
            SearchLargeData frmInnerSearch = null;
            // Searches STUDENTS_INFO with mode ALL and STD_ID as the key column, using the column
            // list above.
            frmInnerSearch = new SearchLargeData("STUDENTS_INFO", "ALL", "STD_ID", searchColumnsInfoLst);
            frmInnerSearch.ChildWindowHosted = frm;
            frm.rootGrid.Children.Add(frmInnerSearch);
            frm.Width = 500;
            frm.Height = 400;
            frm.Title = "Window ";
            frmInnerSearch.Closed += new EventHandler(frmSearchSearchStdInfo_Closed);
            frmInnerSearch.ShowAndCloseIfOneRowFound();
            #endregion
            
            #endregion
        }
        /// <summary>
        /// Handles the end of the search. No selection (null ReValueDic) blanks the name, school,
        /// address and contact fields and resets the country to its first entry. A selected row
        /// blanks the first Arabic and English names and the mail, then copies the remaining name
        /// parts, country, school and contact details from the row.
        /// </summary>
        void frmSearchSearchStdInfo_Closed(object sender, EventArgs e)
        {
            #region frmSearchSearchStdInfo_Closed
            // SearchLargeData is read through SearchBasic because only ReValueDic is needed here.
            SearchBasic frmInnerSearch = sender as SearchBasic;
            //بدون الشاشة المكتشفة
            if (frmInnerSearch.ReValueDic == null)
            {
                txtStdNameA1.Text = "";
                txtStdNameA2.Text = "";
                txtStdNameA3.Text = "";
                txtStdNameA4.Text = "";
                txtStdNameE1.Text = "";
                txtStdNameE2.Text = "";
                txtStdNameE3.Text = "";
                txtStdNameE4.Text = "";
                cmbCountryId.SelectedIndex = 0;
                txtStdSchool.Text = "";
                txtStdHomeAddress.Text = "";
                txtStdHomePhone.Text = "";
                txtStdFthrWorkAddress.Text = "";
                txtStdFthrWorkPhone.Text = "";
                txtStdFthrPhone.Text = "";
                txtStdFthrMail.Text = "";
                txtStdMthrWorkAddress.Text = "";
                txtStdMthrWorkPhone.Text = "";
                txtStdMthrPhone.Text = "";
                txtStdMthrMail.Text = "";
            }
            else
            {
                // The first names and the student mail are cleared rather than copied, so they
                // must be typed in for the new record.
                txtStdNameA1.Text = ""; 
                txtStdNameE1.Text = "";
                txtStdMail.Text = "";
                txtStdNameA2.Text = frmInnerSearch.ReValueDic["STD_NAME_A2"].Nvl("");
                txtStdNameA3.Text = frmInnerSearch.ReValueDic["STD_NAME_A3"].Nvl("");
                txtStdNameA4.Text = frmInnerSearch.ReValueDic["STD_NAME_A4"].Nvl("");
                txtStdNameE2.Text = frmInnerSearch.ReValueDic["STD_NAME_E2"].Nvl("");
                txtStdNameE3.Text = frmInnerSearch.ReValueDic["STD_NAME_E3"].Nvl("");
                txtStdNameE4.Text = frmInnerSearch.ReValueDic["STD_NAME_E4"].Nvl("");
                cmbCountryId.SelectedValue = frmInnerSearch.ReValueDic["COUNTRY_ID"].Nvl(decimal.Zero);
                txtStdSchool.Text = frmInnerSearch.ReValueDic["STD_SCHOOL"].Nvl("");
                txtStdHomeAddress.Text = frmInnerSearch.ReValueDic["STD_HOME_ADDRESS"].Nvl("");
                txtStdHomePhone.Text = frmInnerSearch.ReValueDic["STD_HOME_PHONE"].Nvl("");
                txtStdFthrWorkAddress.Text = frmInnerSearch.ReValueDic["STD_FTHR_WORK_ADDRESS"].Nvl("");
                txtStdFthrWorkPhone.Text = frmInnerSearch.ReValueDic["STD_FTHR_WORK_PHONE"].Nvl("");
                txtStdFthrPhone.Text = frmInnerSearch.ReValueDic["STD_FTHR_PHONE"].Nvl("");
                txtStdFthrMail.Text = frmInnerSearch.ReValueDic["STD_FTHR_MAIL"].Nvl("");
                txtStdMthrWorkAddress.Text = frmInnerSearch.ReValueDic["STD_MTHR_WORK_ADDRESS"].Nvl("");
                txtStdMthrWorkPhone.Text = frmInnerSearch.ReValueDic["STD_MTHR_WORK_PHONE"].Nvl("");
                txtStdMthrPhone.Text = frmInnerSearch.ReValueDic["STD_MTHR_PHONE"].Nvl("");
                txtStdMthrMail.Text = frmInnerSearch.ReValueDic["STD_MTHR_MAIL"].Nvl("");
            }
            MybusyIndicator.IsBusy = false;
            // Returns focus to the control tabOrder considers current.
            tabOrder.FocusOnCurrentControl();
            #endregion
        }
        /// <summary>
        /// Asks the service for census rows matching this student id and Arabic name parts A2 to
        /// A4. Timeouts on this client are raised to 20 minutes before the call, because this
        /// request may take longer than usual.
        /// </summary>
        private void btnGetBrthrDis_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;

            svcEduStudentsInformationsClient svc = RenvarexWcfFactory.Create<svcEduStudentsInformationsClient>();
            svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            svc.GetBrthrDisCompleted += new EventHandler<GetBrthrDisCompletedEventArgs>(GetBrthrDis_Completed);
            svc.GetBrthrDisAsync(txtStdId.Text.Nvl(decimal.Zero), txtStdNameA2.Text.Nvl(""), txtStdNameA3.Text.Nvl(""), txtStdNameA4.Text.Nvl(""));
        }
        /// <summary>
        /// On a valid non-empty reply it replaces the cmbCrsDis list and rebinds the combo, so the
        /// next save sends these rows. A null reply shows EmptyBrthrCensus; an empty list shows
        /// MustDirect. The combo is reset to -1 so no course is selected.
        /// </summary>
        private void GetBrthrDis_Completed(object sender, GetBrthrDisCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result == null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp mes = new MessageBoxPopUp();
                mes.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyBrthrCensus, Buttons.Ok);
                return;
            }

            _LstStdBrthrDis_BrthrDis_Com_Crs = e.Result.ToList();
            if (_LstStdBrthrDis_BrthrDis_Com_Crs.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            cmbCrsDis.ItemsSource = _LstStdBrthrDis_BrthrDis_Com_Crs;
            cmbCrsDis.SelectedValuePath = "Id";
            cmbCrsDis.DisplayMemberPath = "NameA";
            cmbCrsDis.SelectedValue = -1m;

            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// For a selected course with Id above zero, copies that item's
        /// Other["Com_Id_Brthr_Census"] into cmbBrthrCensus. The -1 placeholder and empty
        /// selections leave it unchanged.
        /// </summary>
        private void cmbCrsDis_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbCrsDis.SelectedValue.Nvl(decimal.Zero) > 0)
            {
                cmbBrthrCensus.SelectedValue = (cmbCrsDis.SelectedItem as ListOfCombo).Other["Com_Id_Brthr_Census"].Nvl(decimal.Zero);
            }
        }


        /// <summary>
        /// Printing only works for a saved student, meaning a positive id in txtStdId. It builds a
        /// ReportPage.aspx URL under the AppFolder init parameter. DateTime.Now.Ticks in r makes
        /// each URL distinct, followed by RepScreen and StdId as query pairs.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (txtStdId.Text.Nvl(decimal.Zero) > 0)
            {
                StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

                sb.AppendFormat("{0}={1}&", "RepScreen", "pgEduStudentsInformations");
                sb.AppendFormat("{0}={1}&", "StdId", this.txtStdId.Text.Nvl(decimal.Zero));
                // Drops the trailing '&' left by the last AppendFormat.
                sb.Remove(sb.Length - 1, 1);

                var doc = HtmlPage.Document;
                var body = doc.Body;

                // A temporary POST form targeting _blank opens the report in a new browser window.
                // It is appended to the body, submitted and removed again.
                var form = doc.CreateElement("form");
                form.SetAttribute("action", sb.ToString());
                form.SetAttribute("method", "POST");
                form.SetAttribute("target", "_blank");//جديد
                body.AppendChild(form);
                sb.Clear();
                form.Invoke("submit");
                form.Parent.RemoveChild(form);
            }
        }
    }
}
