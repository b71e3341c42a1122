/*
 * Loads, edits, saves and deletes one teacher record through the teachers WCF service client, and
 * shows a grid of related rows for that teacher. The constructor sets up language and permission
 * handling, tab order and field validation, turns on the busy indicator and then starts one of two
 * async calls. With a positive id it fetches that record, whose handler fills the fields and
 * chains a second call for the grid rows. Otherwise it fetches the current maximum number to
 * propose the next one. The busy indicator stays on until the last handler in that chain finishes.
 * Save and delete each raise SubmitClicked on success before closing the window through
 * DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;

using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel.DataAnnotations;

using System.Net.NetworkInformation;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.EduTeachersInformationsService;
using RENVAREX.Entities.EDU;
using System.Linq;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduTeachersInformations : ChildWindow
    {
        public event EventHandler SubmitClicked;

        /// <summary>
        /// While true, btnOK_Click builds and sends nothing. Save_Completed resets it to false
        /// after a successful save.
        /// </summary>
        private bool _DeleteFlag = false;
        private RENVAREXLaneguage _Lng;
        private string _sp1RowIndex = "";
        /// <summary>
        /// Backing collection for dg1. GetTchr_Std_DgInfoFromTchrId_Completed replaces it or
        /// empties it.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo> _ObsTchr_Std_DgInfo = new ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo>();
        /// <summary>
        /// Screen key passed to LangPermSetting together with LayoutRoot, so the layout's language
        /// and permissions are applied for this screen.
        /// </summary>
        private string _ScreenPerm = "mnuSources";
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// A null or non-positive vTchrId opens the window for a new teacher; a positive one opens
        /// that teacher for editing.
        /// </summary>
        public pgEduTeachersInformations(decimal? vTchrId)
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
      

            // The busy indicator is set before either async call starts; each completion path
            // clears it.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            TabOrder();
            MyValidation();

            svcEduTeachersInformationsClient clt = Utilities.RenvarexWcfFactory.Create<svcEduTeachersInformationsClient>();
            // With lifted comparison, null > 0 is false, so a null id also takes the new-record
            // branch.
            if ((vTchrId > 0) && (vTchrId != null))
            {
                clt.GetEduTeachersInformationsFromTchrIdCompleted += new EventHandler<GetEduTeachersInformationsFromTchrIdCompletedEventArgs>(GetEduTeachersInformationsFromTchrId_Completed);
                clt.GetEduTeachersInformationsFromTchrIdAsync(ToolsShare.Nvl(vTchrId, 0m));
            }
            else
            {
                clt.GetMaxEduTeachersInformationsNumCompleted += new EventHandler<GetMaxEduTeachersInformationsNumCompletedEventArgs>(GetMaxEduTeachersInformationsNum_Completed);
                clt.GetMaxEduTeachersInformationsNumAsync();
            }
        }

        /// <summary>
        /// Proposes the next teacher number for a new record. If the error check throws, for
        /// instance when reading the result of a failed call throws, the indicator is cleared and
        /// the method returns without any message.
        /// </summary>
        private void GetMaxEduTeachersInformationsNum_Completed(object sender, GetMaxEduTeachersInformationsNumCompletedEventArgs e)
        {

            try
            {
                string ErrorTyp = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ErrorTyp != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrorTyp);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // An empty result starts numbering at 1. Otherwise the number is one above the
            // returned maximum: a maximum of 41 gives the text 42.
            if (e.Result != "")
            {
                this.txtTchrNum.Text = ToolsShare.Nvl(e.Result, 0) + 1 + "";
            }
            else
            {
                this.txtTchrNum.Text = "1";
            }

            MybusyIndicator.IsBusy = false;
            // Focus and full selection let the user type over the proposed number at once.
            this.txtTchrNum.Focus();
            this.txtTchrNum.SelectAll();

        }
        
        private void GetEduTeachersInformationsFromTchrId_Completed(object sender, GetEduTeachersInformationsFromTchrIdCompletedEventArgs e)
        {
            try
            {
                // This guard stops a failed or empty load silently, before e.Result[0] is indexed
                // below.
                if (e.Error != null || e.Result == null || !e.Result.Any())
                {
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                string ErrorTyp = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ErrorTyp != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrorTyp);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Only the first returned row is used. txtTchrId is filled only here, so it stays
            // empty for a new record.
            this.txtTchrId.Text = ToolsShare.Nvl(e.Result[0].Tchr_Id, "");
            this.txtTchrNum.Text = ToolsShare.Nvl(e.Result[0].Tchr_Num, "");
            this.txtTchrNameA.Text = ToolsShare.Nvl(e.Result[0].Tchr_Name_A, "");
            this.txtTchrNameE.Text = ToolsShare.Nvl(e.Result[0].Tchr_Name_E, "");
            this.txtTchrDegree.Text = ToolsShare.Nvl(e.Result[0].Tchr_Degree, "");
            this.txtTchrSpecialization.Text = ToolsShare.Nvl(e.Result[0].Tchr_Specialization, "");
            this.txtTchrYearsOfExperience.Text = ToolsShare.Nvl(e.Result[0].Tchr_Years_Of_Experience, "");
            this.txtTchrPhone1.Text = ToolsShare.Nvl(e.Result[0].Tchr_Phone1, "");
            this.txtTchrPhone2.Text = ToolsShare.Nvl(e.Result[0].Tchr_Phone2, "");
            this.txtTchrEmail.Text = ToolsShare.Nvl(e.Result[0].Tchr_Email, "");
            this.txtTchrFeesPerHour.Text = ToolsShare.Nvl(e.Result[0].Tchr_Fees_Per_Hour, "");
            // Stored integer flags become checkbox states; btnOK_Click converts them back with
            // NvlBoolToInt.
            this.ckbTchrCarFlag.IsChecked = ToolsShare.NvlIntToBool(e.Result[0].Tchr_Car_Flag, false);
            this.ckbTchrEnableFlag.IsChecked = ToolsShare.NvlIntToBool(e.Result[0].Tchr_Enable_Flag, false);



            // The busy indicator is left on here, because the grid-rows handler clears it when the
            // chain ends.
            svcEduTeachersInformationsClient clt = Utilities.RenvarexWcfFactory.Create<svcEduTeachersInformationsClient>();
            clt.GetTchr_Std_DgInfoFromTchrIdCompleted += new EventHandler<GetTchr_Std_DgInfoFromTchrIdCompletedEventArgs>(GetTchr_Std_DgInfoFromTchrId_Completed);
            clt.GetTchr_Std_DgInfoFromTchrIdAsync(ToolsShare.Nvl(e.Result[0].Tchr_Id, 0m));




        }
        /// <summary>
        /// Loads the grid rows that belong to the teacher just loaded. The error check runs on the
        /// first row only.
        /// </summary>
        private void GetTchr_Std_DgInfoFromTchrId_Completed(object sender, GetTchr_Std_DgInfoFromTchrIdCompletedEventArgs e)
        {
            try
            {
                string ErrorTyp = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ErrorTyp != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrorTyp);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // A non-empty result replaces the collection. An empty one clears the existing
            // collection, or creates it if it is null, so dg1 always gets a non-null source.
            if (e.Result.Count > 0)
            {
                _ObsTchr_Std_DgInfo = e.Result;
            }
            else
            {
                if (_ObsTchr_Std_DgInfo == null)
                {
                    _ObsTchr_Std_DgInfo = new ObservableCollection<Tchr_Std_DgInfo>();
                }
                else
                {
                    _ObsTchr_Std_DgInfo.Clear();
                }
            }

            dg1.ItemsSource = _ObsTchr_Std_DgInfo;
            

            MybusyIndicator.IsBusy = false;
            this.txtTchrNum.Focus();
            this.txtTchrNum.SelectAll();
        }

        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        
        /// <summary>
        /// The order of the ControlLstAdd calls sets the tab order: the teacher fields first, then
        /// OK, Cancel and Delete. txtTchrId is not in it.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(this.txtTchrNum, "");
            tabOrder.ControlLstAdd(this.txtTchrNameA, "");
            tabOrder.ControlLstAdd(this.txtTchrNameE, "");
            tabOrder.ControlLstAdd(this.txtTchrDegree, "");
            tabOrder.ControlLstAdd(this.txtTchrSpecialization, "");
            tabOrder.ControlLstAdd(this.txtTchrYearsOfExperience, "");
            tabOrder.ControlLstAdd(this.txtTchrPhone1, "");
            tabOrder.ControlLstAdd(this.txtTchrPhone2, "");
            tabOrder.ControlLstAdd(this.txtTchrEmail, "");
            tabOrder.ControlLstAdd(this.txtTchrFeesPerHour, "");
            tabOrder.ControlLstAdd(this.ckbTchrCarFlag, "");
            tabOrder.ControlLstAdd(this.ckbTchrEnableFlag, "");
            

            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");

            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// txtTchrNum and txtTchrNameA must not be empty and txtTchrPhone1 must be numeric; the
        /// other fields have no rule here.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation tstCustomValidation = new CustomValidation();

            this.txtTchrNum.SetValidation(tstCustomValidation, ValidationType.NotNull);
            this.txtTchrNameA.SetValidation(tstCustomValidation, ValidationType.NotNull);
            this.txtTchrPhone1.SetValidation(tstCustomValidation, ValidationType.Numeric);

            new CustomValidationRENVAREX();
        }




        /// <summary>
        /// Builds the entity from the form and sends it for saving. For a new record txtTchrId is
        /// empty, so Tchr_Id is sent as the Nvl default 0.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            EduTeachersInformations vEduTeachersInformations = new EduTeachersInformations();
            if (_DeleteFlag != true)
            {
                vEduTeachersInformations.Tchr_Id = ToolsShare.Nvl(txtTchrId.Text, 0m);
                vEduTeachersInformations.Tchr_Num = ToolsShare.Nvl(txtTchrNum.Text, "");
                vEduTeachersInformations.Tchr_Name_A = ToolsShare.Nvl(txtTchrNameA.Text, "");
                vEduTeachersInformations.Tchr_Name_E = ToolsShare.Nvl(txtTchrNameE.Text, "");
                vEduTeachersInformations.Tchr_Degree = ToolsShare.Nvl(txtTchrDegree.Text, "");
                vEduTeachersInformations.Tchr_Specialization = ToolsShare.Nvl(txtTchrSpecialization.Text, "");
                vEduTeachersInformations.Tchr_Years_Of_Experience = ToolsShare.Nvl(txtTchrYearsOfExperience.Text,"");
                vEduTeachersInformations.Tchr_Phone1 = ToolsShare.Nvl(txtTchrPhone1.Text, "");
                vEduTeachersInformations.Tchr_Phone2 = ToolsShare.Nvl(txtTchrPhone2.Text, "");
                vEduTeachersInformations.Tchr_Email = ToolsShare.Nvl(txtTchrEmail.Text, "");
                // Fees take a double default of 0 when the text is empty, unlike the text fields,
                // which default to an empty string.
                vEduTeachersInformations.Tchr_Fees_Per_Hour = ToolsShare.Nvl(txtTchrFeesPerHour.Text, 0d);
                vEduTeachersInformations.Tchr_Enable_Flag = ToolsShare.NvlBoolToInt(ckbTchrEnableFlag.IsChecked, 0);
                vEduTeachersInformations.Tchr_Car_Flag = ToolsShare.NvlBoolToInt(ckbTchrCarFlag.IsChecked, 0);

                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                svcEduTeachersInformationsClient clt = Utilities.RenvarexWcfFactory.Create<svcEduTeachersInformationsClient>();
                clt.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
                clt.SaveAsync(vEduTeachersInformations);
            }
        }
        /// <summary>
        /// A result of -999 marks a duplicate teacher number: the message is shown, focus returns
        /// to the number field, and the window stays open for correction. Any other result goes
        /// through IsErrorEntity.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {

            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string ErrorTyp = Tools.IsErrorEntity(e.Result);
                    if (ErrorTyp != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(ErrorTyp);
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    this.txtTchrNum.Focus();
                    return;
                }

            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // On success the flag is reset, listeners are notified through SubmitClicked, and
            // DialogResult true closes the window.
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            SubmitClicked.Invoke(this, new EventArgs());
            this.DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Deletes by the id in txtTchrId. When no record was loaded, that text is empty and Nvl
        /// sends 0.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {

            svcEduTeachersInformationsClient clt = Utilities.RenvarexWcfFactory.Create<svcEduTeachersInformationsClient>();
            clt.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
            clt.DeleteAsync(ToolsShare.Nvl(txtTchrId.Text, 0m));


        }
        /// <summary>
        /// Error results show the can-not-delete message when they equal intDeleteType, and the
        /// service's own error message otherwise. A positive result notifies listeners and closes
        /// the window with DialogResult false. A result of 0 leaves the window open without a
        /// message.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {

            int intDeleteType = -2;//Can Not Delete


            // Cleared at the start because btnDelete_Click does not set the indicator, so no path
            // here may leave it on.
            MybusyIndicator.IsBusy = false;
            string ErrorTyp = Tools.IsErrorEntity(e.Result);
            if (ErrorTyp != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                if (e.Result == intDeleteType)
                {
                    MessageBox.Show(RENVAREXMessages.CanNotDeleted);

                }
                else
                {
                    MessageBoxPopUp.Show(ErrorTyp);
                }
                return;
            }
            if (e.Result > 0)
            {
                SubmitClicked.Invoke(this, new EventArgs());
                this.DialogResult = false;

            }
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
        }


    }
}
