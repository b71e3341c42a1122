/*
 * Edits or creates one representative record (id, number, Arabic and English names) in a dialog
 * backed by the svcRepresentClient web service. A positive id loads that record's first row.
 * Otherwise the next free number is requested and filled in. OK validates the fields, saves
 * asynchronously and treats a -999 result as a duplicate number. Delete asks for confirmation
 * before calling the service. After a successful save or delete the dialog raises SubmitClicked so
 * the opener can refresh, then closes with a true DialogResult.
 */
using System;
using System.Linq;
using SilverFlow.Controls;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefRepresentService;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Reference.Silverlight.Views.Represent
{
    public partial class pgRepresent : ChildWindow
    {
        private bool _DeleteFlag = false;
        private int _SaveFlag = 0;
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private RENVAREX.Silverlight.LangPermSetting _LangPermSetting;
        private RENVAREXLaneguage _Lng;
        private decimal? _TrucksId;

        /// <summary>
        /// Raised directly after a successful save or delete, so every opener must subscribe before
        /// showing the dialog.
        /// </summary>
        public event EventHandler SubmitClicked;
        public pgRepresent(decimal rsntId)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic) LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English) LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            TabOrder();
            MyValidation();
            // The busy indicator stays on until whichever completion handler the branch below
            // wires up clears it.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
            svcRepresentClient svcClient = RenvarexWcfFactory.Create<svcRepresentClient>();
            // A positive id means an existing record is opened for editing; zero or less means a
            // new record, which only needs a suggested number.
            if (ToolsShare.Nvl(rsntId, 0m) > 0)
            {
                svcClient.GetGenRepresentFromRsntIdCompleted += new EventHandler<GetGenRepresentFromRsntIdCompletedEventArgs>(GetGenRepresentFromRsntId_Completed);
                svcClient.GetGenRepresentFromRsntIdAsync(ToolsShare.Nvl(rsntId, 0m));
            }
            else
            {
                svcClient.GetMaxRsntNumCompleted += new EventHandler<GetMaxRsntNumCompletedEventArgs>(GetMaxRsntNum_Completed);
                svcClient.GetMaxRsntNumAsync();
            }

        }

        #region Get_Data
        /// <summary>
        /// Fills the number box for a new record with the service's current maximum plus one, so a
        /// returned maximum of 41 shows 42, and an empty result shows 1.
        /// </summary>
        private void GetMaxRsntNum_Completed(object sender, GetMaxRsntNumCompletedEventArgs e)
        {
            try
            {
                string x = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                // Any text other than "CONTINUE" is an error message from the service; it is shown
                // and the number box is left untouched.
                if (x != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(x); return; }
            }
            catch { MybusyIndicator.IsBusy = false; return; }
            if (e.Result != "") txtRsntNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            else txtRsntNum.Text = "1";
            MybusyIndicator.IsBusy = false;
            txtRsntNum.Focus(); txtRsntNum.SelectAll();
        }

        /// <summary>
        /// Fills the form from the loaded record; on a service error or an empty result it only
        /// hides the busy indicator, so the fields stay blank.
        /// </summary>
        private void GetGenRepresentFromRsntId_Completed(object sender, GetGenRepresentFromRsntIdCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Only the first row for the requested id is read.
            txtRsntId.Text = ToolsShare.Nvl(e.Result[0].Rsnt_Id, "");
            txtRsntNum.Text = ToolsShare.Nvl(e.Result[0].Rsnt_Num, "");
            txtRsntNameA.Text = ToolsShare.Nvl(e.Result[0].Rsnt_Name_A, "");
            txtRsntNameE.Text = ToolsShare.Nvl(e.Result[0].Rsnt_Name_E, "");

            MybusyIndicator.IsBusy = false;
            txtRsntNum.Focus(); txtRsntNum.SelectAll();
        }
        #endregion Get_Data

        #region Organizing_TabOrder_And_Validation
        /// <summary>
        /// Clears the helper's registrations, then registers the number, both names and the three
        /// buttons in the order they are passed.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtRsntNum);
            tabOrder.ControlLstAdd(txtRsntNameA);
            tabOrder.ControlLstAdd(txtRsntNameE);
            tabOrder.ControlLstAdd(btnOK);
            tabOrder.ControlLstAdd(btnCancel);
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.TabOderedCount -= 1;

        }

        /// <summary>
        /// Registers the rules that btnOK_Click forces to show: the number must be a non-empty
        /// integer and the Arabic name non-empty when saving.
        /// </summary>
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation customValidation = new RENVAREX.Silverlight.Controls.CustomValidation();
            txtRsntNum.SetValidation(customValidation, ValidationType.Integer_NotNullOnSave);
            txtRsntNameA.SetValidation(customValidation, ValidationType.NotNullOnSave);
        }
        #endregion Organizing_TabOrder_And_Validation

        #region Buttons_Events

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Forces both validation rules to run now, so validationSummary reflects the current
            // input before the check that follows.
            txtRsntNum.RaiseValidationError();
            txtRsntNameA.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;

            RENVAREX.Entities.Reference.GenRepresent modGenRepresent = new RENVAREX.Entities.Reference.GenRepresent();
            // For a new record txtRsntId is empty, so the id sent is the Nvl default of 0.
            modGenRepresent.Rsnt_Id = ToolsShare.Nvl(txtRsntId.Text, 0m);
            modGenRepresent.Rsnt_Num = ToolsShare.Nvl(txtRsntNum.Text, "");
            modGenRepresent.Rsnt_Name_A = ToolsShare.Nvl(txtRsntNameA.Text, "");
            modGenRepresent.Rsnt_Name_E = ToolsShare.Nvl(txtRsntNameE.Text, "");

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess; MybusyIndicator.IsBusy = true;
            svcRepresentClient svcClient = RenvarexWcfFactory.Create<svcRepresentClient>();
            svcClient.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            svcClient.SaveAsync(modGenRepresent);
        }

        /// <summary>
        /// Interprets the save result: -999 means the number already exists, and any other value
        /// must pass Tools.IsErrorEntity as "CONTINUE" to count as success.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string x = Tools.IsErrorEntity(e.Result);
                    if (x != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(x); return; }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    // On a duplicate number the dialog stays open with focus on the number box, so
                    // the user can change it and press OK again.
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    txtRsntNum.Focus();
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            this.SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // Runs after the confirmation popup closes; only a true DialogResult sends the delete,
            // and every other answer just returns.
            messageBox.Closed += (senderM, eM) =>
            {
                if (messageBox.DialogResult == true)
                {
                    svcRepresentClient svcClient = RenvarexWcfFactory.Create<svcRepresentClient>();
                    svcClient.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                    // Deletes by the id held in txtRsntId, so on a new record the id sent is the
                    // Nvl default of 0.
                    svcClient.DeleteAsync(ToolsShare.Nvl(txtRsntId.Text, 0m));
                }
                MybusyIndicator.IsBusy = false; return;
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, RENVAREX.Silverlight.Buttons.YesNoCancel);
        }

        /// <summary>
        /// A result above zero counts as a completed delete. The form is then cleared, the opener
        /// notified and the dialog closed. Otherwise an error message in the current UI language is
        /// shown and the dialog stays open.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error == null && e.Result > 0)
            {
                txtRsntId.Text = "";
                txtRsntNum.Text = "";
                txtRsntNameA.Text = "";
                txtRsntNameE.Text = "";

                this.SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
                return;
            }
            if (_Lng == RENVAREXLaneguage.Arabic) MessageBox.Show("خطأ بالحذف");
            else if (_Lng == RENVAREXLaneguage.English) MessageBox.Show("Erroe in delete");
        }
        #endregion Buttons_Events




    }
}
