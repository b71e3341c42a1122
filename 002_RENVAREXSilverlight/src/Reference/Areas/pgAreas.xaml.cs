/*
 * Dialog for adding, editing and deleting one area of a given city through the areas WCF service,
 * with every service call made asynchronously. The constructor wires the service completion
 * handlers, hides the layout until the language and permission settings arrive, and, when it is
 * given an area id above zero, requests that row and shows the busy indicator. Save (and OK, while
 * no delete is pending) builds a GenAreas row from the form and calls SaveAsync, and Delete sends
 * the shown id to DeleteAsync. A successful save or delete raises SubmitClicked and then closes
 * the dialog with DialogResult true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefAreasService;

namespace RENVAREX.Silverlight.Reference.Areas
{
    public partial class pgAreas : ChildWindow
    {
        /// <summary>
        /// Raised only after a save without error or a delete with a positive result, just before
        /// DialogResult is set to true.
        /// </summary>
        public event EventHandler SubmitClicked;

        /// <summary>
        /// Set by btnDelete_Click and cleared only in Save_Completed; while it is true, btnOK_Click
        /// builds and sends nothing.
        /// </summary>
        private Boolean _DeleteFlag;
        private RENVAREX.Silverlight.RefAreasService.svcAreasClient svcArea;

        /// <summary>
        /// City the area belongs to: taken from the constructor, replaced by the loaded row's
        /// Cty_Id, cleared to 0 after a delete, and sent with every save.
        /// </summary>
        private Decimal _CtyId;
        
        private RENVAREXLaneguage _Lng;

        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting when the language and permission settings are
        /// looked up.
        /// </summary>
        private String _ScreenPerm = "mnuAreas";

        public pgAreas(Decimal vCtyId, Decimal vAreaId)
        {
            svcArea = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.RefAreasService.svcAreasClient>();


            // Page Translate the Text Base on the Select Language in App Session Parametars Values.
            _Lng = CommonValues.Lng;
            // Must run before LayoutRoot, the busy indicator and the text boxes are used below.
            InitializeComponent();

            // Set Page Direction.
                        
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, this._ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Texts and permissions arrive asynchronously, so the layout stays invisible until
            // GetPerm_Completed applies them and sets opacity back to 1.
            LayoutRoot.Opacity = 0;

            // Set the call back funcations.
            svcArea.GetRowOfAreaCompleted += new EventHandler<GetRowOfAreaCompletedEventArgs>(GetRowOfArea_Completed);
            svcArea.SaveCompleted += new EventHandler<RENVAREX.Silverlight.RefAreasService.SaveCompletedEventArgs>(Save_Completed);
            svcArea.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.RefAreasService.DeleteCompletedEventArgs>(Delete_Completed);
            // Bind the Page Contents, if it is Edit.
            _CtyId = vCtyId;
            // An id of zero or less means a new area, so the form stays empty. For example,
            // pgAreas(5, 0) opens blank for city 5, while pgAreas(5, 12) fetches area 12 and fills
            // the form when the row arrives.
            if (vAreaId > 0)
            {
                svcArea.GetRowOfAreaAsync(vAreaId);
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }


            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "المدن";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.Title = "Cities";
            }

            txtAreaNum.Focus();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Shows the layout that the constructor hid, now that the translated texts and
            // permissions are in place.
            LayoutRoot.Opacity = 1;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            
            // Once a delete has been requested, this button sends nothing until a save completes
            // and clears the flag.
            if (!_DeleteFlag)
            {
                GenAreas Row = new GenAreas();
                // Each field falls back through Tools.Nvl to the default given here, zero or an
                // empty string, when the box is empty.
                Row.Area_Id = Tools.Nvl(txtAreaId.Text, decimal.Zero);
                Row.Cty_Id = Tools.Nvl(_CtyId, decimal.Zero);
                Row.Area_Num = Tools.Nvl(txtAreaNum.Text, 0);
                Row.Area_Name_A = Tools.Nvl(txtAreaNameA.Text, "");
                Row.Area_Name_E = Tools.Nvl(txtAreaNameE.Text, "");
                // IsChecked is nullable, so only true gives 1; false and null both give 0.
                if (ckbEnabledFlag.IsChecked == true)
                {
                    Row.Enabled_Flag = 1;
                }
                else
                {
                    Row.Enabled_Flag = 0;
                }
                // A blank creation date is stamped with today's date as eight digits (year, month,
                // day); a shown date goes through Date_To_Char instead.
                if (Tools.Nvl(txtCreationDate.Text, "") == "")
                {
                    Row.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    Row.Creation_Date = Tools.Date_To_Char(txtCreationDate.Text);
                }
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcArea.SaveAsync(Row);
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes without raising SubmitClicked, so the opener does not refresh.
            this.DialogResult = false;
        }

        private void GetRowOfArea_Completed(object sender, GetRowOfAreaCompletedEventArgs e)
        {
            // Only the first element of e.Result is read.
            txtAreaId.Text = Tools.Nvl(e.Result[0].Area_Id, decimal.Zero).ToString();
            _CtyId = Tools.Nvl(e.Result[0].Cty_Id, decimal.Zero);
            txtAreaNum.Text = Tools.Nvl(e.Result[0].Area_Num,0).ToString();
            txtAreaNameA.Text = Tools.Nvl(e.Result[0].Area_Name_A, "");
            txtAreaNameE.Text = Tools.Nvl(e.Result[0].Area_Name_E, "");
            // An Enabled_Flag other than 1 or 0 leaves the check box as it was.
            if (e.Result[0].Enabled_Flag == 1)
            {
                ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Flag == 0)
            {
                ckbEnabledFlag.IsChecked = false;
            }
            // A row without a creation date shows today's date; a stored one is converted by
            // Char_To_Date, which is the counterpart of the Date_To_Char call used when saving.
            if (Tools.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }
            MybusyIndicator.IsBusy = false;
        }

        private void Save_Completed(object sender, RENVAREX.Silverlight.RefAreasService.SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // Clears a pending delete request so that btnOK_Click can save again.
            _DeleteFlag = false;
            // On a service error the message is shown and the dialog stays open with the entered
            // values, so the user can retry.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            SubmitClicked.Invoke(this, new EventArgs());
            this.DialogResult = true;
        }

        private void Delete_Completed(object sender, RENVAREX.Silverlight.RefAreasService.DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // Any result above zero counts as success. The form is cleared, txtAreaId included, so
            // a further Delete click finds no id and returns at once.
            if (e.Result > 0)
            {
                txtAreaId.Text = "";
                txtAreaNum.Text = "";
                _CtyId = 0;
                txtAreaNameA.Text = "";
                txtAreaNameE.Text = "";
                ckbEnabledFlag.IsChecked = false;
                txtCreationDate.Text = "";
                SubmitClicked.Invoke(this, new EventArgs());
                this.DialogResult = true;
            }
            else
            {
                // The failure message is shown only for Arabic or English; any other language
                // shows nothing.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Erroe in delete");
                }
                
            }
        }

        /// <summary>
        /// Builds the row exactly as btnOK_Click does, but without checking _DeleteFlag, so it
        /// saves even while a delete is pending.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            GenAreas Row = new GenAreas();
            Row.Area_Id = Tools.Nvl(txtAreaId.Text, decimal.Zero);
            Row.Cty_Id = Tools.Nvl(_CtyId, decimal.Zero);
            Row.Area_Num = Tools.Nvl(txtAreaNum.Text, 0);
            Row.Area_Name_A = Tools.Nvl(txtAreaNameA.Text, "");
            Row.Area_Name_E = Tools.Nvl(txtAreaNameE.Text, "");
            if (ckbEnabledFlag.IsChecked == true)
            {
                Row.Enabled_Flag = 1;
            }
            else
            {
                Row.Enabled_Flag = 0;
            }
            if (Tools.Nvl(txtCreationDate.Text, "") == "")
            {
                Row.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                Row.Creation_Date = Tools.Date_To_Char(txtCreationDate.Text);
            }
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcArea.SaveAsync(Row);
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // The id field is empty for a new area or after a delete, so there is nothing to delete.
            if (Tools.Nvl(txtAreaId.Text, "") == "")
            {
                return;
            }
            // Marks the delete as pending, which blocks btnOK_Click until a later save completes.
            _DeleteFlag = true;
            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            // Parses the id shown in txtAreaId, which GetRowOfArea_Completed filled from the
            // loaded row.
            svcArea.DeleteAsync(Decimal.Parse(txtAreaId.Text));
        }
   
    }
}
