/*
 * Loads, edits, saves and deletes one main class, always through a fresh svcEduMainClasses client
 * per call, with every answer arriving in a Completed handler. The constructor picks the load path
 * from the ids it is given. The fields carry the loaded course id and creation date through to the
 * saved entity. Every successful save or delete, and Cancel, ends by closing FloatingWindowHosted,
 * so the opener must assign it before any button is pressed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.EDU;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.EduMainClassesService;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Edu
{
    /// <summary>
    /// A main class of a main course, as pgEduMainClassesSearch opens it: a new one for the chosen
    /// course (class id 0) or the chosen class (course id 0). OK saves it through svcEduMainClasses,
    /// Delete deletes it; either closes the hosting window, which rebinds the search.
    /// </summary>
    public partial class pgEduMainClasses : Page
    {
        /// <summary>
        /// Dereferenced without a null check by Save_Completed, Delete_Completed and
        /// btnCancel_Click.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted;
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Above zero means an existing class to load; zero or less means a new one, and Delete
        /// then does nothing.
        /// </summary>
        decimal _MainClsId;
        /// <summary>
        /// Overwritten from the loaded class, so saving and renumbering use the class's own course
        /// even when the page was opened with course id 0.
        /// </summary>
        decimal _CrsId;
        /// <summary>
        /// Set only when an existing class loads; a new class sends it back as null.
        /// </summary>
        string _CreationDate;

        public pgEduMainClasses(decimal vMainClsId, decimal vCrsId)
        {
            InitializeComponent();
            LayoutRoot.FlowDirection = CommonValues.Lng == RENVAREXLaneguage.Arabic ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            _MainClsId = vMainClsId;
            _CrsId = vCrsId;
            CustomValidation cv = new CustomValidation();
            // NotNullOnSave rules only show once btnOK_Click calls RaiseValidationError.
            txtMainClsNum.SetValidation(cv, ValidationType.NotNullOnSave);
            txtMainClsNameA.SetValidation(cv, ValidationType.NotNullOnSave);

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // Stays busy until the chosen Completed handler clears it, including on error.
            MybusyIndicator.IsBusy = true;
            svcEduMainClassesClient svc = RenvarexWcfFactory.Create<svcEduMainClassesClient>();
            if (_MainClsId > 0)
            {
                svc.GetEduMainClassesFromMainClsIdCompleted += new EventHandler<GetEduMainClassesFromMainClsIdCompletedEventArgs>(GetEduMainClassesFromMainClsId_Completed);
                svc.GetEduMainClassesFromMainClsIdAsync(_MainClsId);
            }
            else
            {
                svc.GetMaxNumAndCrsNameCompleted += new EventHandler<GetMaxNumAndCrsNameCompletedEventArgs>(GetMaxNumAndCrsName_Completed);
                svc.GetMaxNumAndCrsNameAsync(_CrsId);
            }
        }

        /// <summary>
        /// A new class: the course's name and the next number after the course's highest one.
        /// </summary>
        void GetMaxNumAndCrsName_Completed(object sender, GetMaxNumAndCrsNameCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string vMaxNum, vCrsName;
            // TryGetValue leaves the string null when a key is missing, and Nvl then supplies the
            // default.
            e.Result.TryGetValue("MAIN_CLS_NUM", out vMaxNum);
            e.Result.TryGetValue("CRS_NAME_A", out vCrsName);
            txtCrsNameA.Text = ToolsShare.Nvl(vCrsName, "");
            // A course with no classes gets the default 0, so its first number is 1. Likewise, a
            // highest number of 7 gives 8.
            txtMainClsNum.Text = (ToolsShare.Nvl(vMaxNum, 0) + 1).ToString();
        }

        void GetEduMainClassesFromMainClsId_Completed(object sender, GetEduMainClassesFromMainClsIdCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // Error is tested first because reading Result on a failed call raises the stored
            // exception.
            if (e.Error != null || e.Result.Count == 0)
            {
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : RENVAREXMessages.DataError);
                return;
            }
            RENVAREX.Entities.OtherEntities.EduMainClasses_Courses vCls = e.Result[0];
            _CrsId = ToolsShare.Nvl(vCls.Crs_Id, 0m);
            _CreationDate = vCls.Main_Cls_Creation_Date;
            txtMainClsNum.Text = ToolsShare.Nvl(vCls.Main_Cls_Num, "");
            txtMainClsNameA.Text = ToolsShare.Nvl(vCls.Main_Cls_Name_A, "");
            txtMainClsNameE.Text = ToolsShare.Nvl(vCls.Main_Cls_Name_E, "");
            txtCrsNameA.Text = ToolsShare.Nvl(vCls.Crs_Name_A, "");
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Both fields are validated before the summary is checked, so every empty required
            // field is flagged at once.
            txtMainClsNum.RaiseValidationError();
            txtMainClsNameA.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;
            EduMainClasses vMainCls = new EduMainClasses();
            // Passes through the id as the page got it, so zero or less goes to the service as a
            // new class.
            vMainCls.Main_Cls_Id = _MainClsId;
            vMainCls.Crs_Id = _CrsId;
            vMainCls.Main_Cls_Num = txtMainClsNum.Text;
            vMainCls.Main_Cls_Name_A = txtMainClsNameA.Text;
            vMainCls.Main_Cls_Name_E = txtMainClsNameE.Text;
            vMainCls.Main_Cls_Creation_Date = _CreationDate;
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcEduMainClassesClient svc = RenvarexWcfFactory.Create<svcEduMainClassesClient>();
            svc.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            svc.SaveAsync(vMainCls);
        }

        /// <summary>
        /// -999 is the service's duplicate-number answer: the form stays open with the course's
        /// next number; any other error is shown; a saved class closes the window.
        /// </summary>
        void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // The busy indicator is already off. The window stays open while the renumber request
            // runs in the background.
            if (ToolsShare.Nvl(e.Result, 0) == -999)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                svcEduMainClassesClient svc = RenvarexWcfFactory.Create<svcEduMainClassesClient>();
                svc.GetMaxMainClsNumCompleted += new EventHandler<GetMaxMainClsNumCompletedEventArgs>(GetMaxMainClsNum_Completed);
                // Uses _CrsId, which for a loaded class came from its record.
                svc.GetMaxMainClsNumAsync(_CrsId);
                return;
            }
            // Any answer other than "CONTINUE" is itself the message to show.
            string sMessage = Tools.IsErrorEntity(e.Result);
            if (sMessage != "CONTINUE")
            {
                MessageBoxPopUp.Show(sMessage);
                return;
            }
            FloatingWindowHosted.Close();
        }

        void GetMaxMainClsNum_Completed(object sender, GetMaxMainClsNumCompletedEventArgs e)
        {
            // On error the number the user typed stays unchanged, and no message appears.
            if (e.Error == null)
                txtMainClsNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // An unsaved class has nothing to delete, so the button is silently ignored.
            if (_MainClsId <= 0)
                return;
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcEduMainClassesClient svc = RenvarexWcfFactory.Create<svcEduMainClassesClient>();
            svc.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
            svc.DeleteAsync(_MainClsId);
        }

        /// <summary>
        /// -2 marks a class still in use, which cannot be deleted.
        /// </summary>
        void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string sMessage = Tools.IsErrorEntity(e.Result);
            if (sMessage != "CONTINUE")
            {
                // -2 gets its own message; other failures show the text from IsErrorEntity.
                MessageBoxPopUp.Show(e.Result == -2 ? RENVAREXMessages.CanNotDeleted : sMessage);
                return;
            }
            FloatingWindowHosted.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes without saving; the edits on the form are dropped.
            FloatingWindowHosted.Close();
        }
    }
}
