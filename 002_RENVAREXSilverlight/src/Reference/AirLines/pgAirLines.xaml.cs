/*
 * Edits one airline record in a child window backed by an async service client. A positive id
 * loads that row into the form. OK sends the form as an entity to be saved, and Delete removes the
 * record by the id shown. The constructor attaches every completion handler before it starts any
 * call. The layout stays invisible until the permission fetch completes. A successful save or
 * delete raises SubmitClicked and then closes the window with DialogResult true, so the opener can
 * react. _DeleteFlag links the delete and save paths: while it is set, OK starts no save.
 */
#region Using Directives

using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefAirLinesService;
using RENVAREX.Entities.Reference;
using SilverFlow.Controls;

#endregion

namespace RENVAREX.Silverlight.Reference.AirLines
{
    public partial class pgAirLines : ChildWindow
    {
	

        #region MyVariables

            /// <summary>
            /// Raised only after a successful save or delete, just before the window closes.
            /// </summary>
            public event EventHandler SubmitClicked;
            /// <summary>
            /// Set when a delete starts and cleared only in Save_Completed. While it is true,
            /// OKButton_Click does nothing.
            /// </summary>
            private bool _DeleteFlag;
            private int _FisrtFocusControlFlag;
            private svcAirLinesClient svcAirLines;
            private RENVAREXLaneguage _Lng;
            private LangPermSetting _LangPermSetting;
            /// <summary>
            /// Screen key handed to LangPermSetting when it fetches permissions and language
            /// settings for this window.
            /// </summary>
            private string _ScreenPerm = "mnuAirLines";

            TabInexOrder tabOrder = new TabInexOrder();
        #endregion


        #region FormControl
            /// <summary>
            /// An id of 0 or below opens a blank form for a new airline. For example, 0m skips the
            /// load, while 5m shows the busy indicator and requests row 5.
            /// </summary>
            public pgAirLines(decimal vAirLineId)
            {
                // The client is created first so the handlers below can be attached before any
                // request is sent.
                svcAirLines = Utilities.HitWcfFactory.Create<svcAirLinesClient>();
              
                 _Lng = CommonValues.Lng;
                
                InitializeComponent();


                // Arabic lays the form out right to left. Any other language value leaves the
                // default direction unchanged.
                if (_Lng == RENVAREXLaneguage.Arabic)
                    this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                else if (_Lng == RENVAREXLaneguage.English)
                    this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

                #region Security
                
                // The permission fetch is asynchronous. LayoutRoot is made transparent below and
                // only becomes visible again in GetPerm_Completed.
                _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
                
                _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
                _LangPermSetting.GetPermAsync();
                this.LayoutRoot.Opacity = 0;
                #endregion

                 #region ServiceMethods
                // These handlers must be attached before GetRowOfAirLineAsync runs, or the load
                // result would arrive with nothing listening.
                svcAirLines.GetRowOfAirLineCompleted += new EventHandler<GetRowOfAirLineCompletedEventArgs>(GetRowOfAirLine_Completed);
                svcAirLines.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
                svcAirLines.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                #endregion
                if (vAirLineId > 0)
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcAirLines.GetRowOfAirLineAsync(vAirLineId);
                }
                TabOrder();
                if (_Lng == RENVAREXLaneguage.Arabic)
                    Title = "الخطوط الجوية";
                else if (_Lng == RENVAREXLaneguage.English)
                    Title = "Air lines";
            }
            /// <summary>
            /// Runs when permissions arrive: it applies language captions and the screen's
            /// permission setting, then reveals the form.
            /// </summary>
            private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
            {
                _LangPermSetting.FillLanuagesControls();
                _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
                this.LayoutRoot.Opacity = 1;
            }
        #endregion

        #region FormEvents

            private void OKButton_Click(object sender, RoutedEventArgs e)
            {
                if (!_DeleteFlag)
                {
                    TrmAirLines Ent = new TrmAirLines();

                    // Each text box is read through Nvl with a default that matches the field's
                    // type: 0m for the id, 0 for the number and an empty string for the text
                    // fields.
                    Ent.Air_Line_Id = ToolsShare.Nvl(txtAirLineId.Text, 0m);
                    Ent.Air_Line_Num = ToolsShare.Nvl(txtAirLineNum.Text, 0);
                    Ent.Air_Line_Name_A = ToolsShare.Nvl(txtAirLineNameA.Text, "");
                    Ent.Air_Line_Name_E = ToolsShare.Nvl(txtAirLineNameE.Text, "");
                    Ent.Air_Line_Phone1 = ToolsShare.Nvl(txtAirLinePhone1.Text, "");
                    Ent.Air_Line_Phone2 = ToolsShare.Nvl(txtAirLinePhone2.Text, "");
                    Ent.Air_Line_Fax = ToolsShare.Nvl(txtAirLineFax.Text, "");
                    Ent.Air_Line_Email = ToolsShare.Nvl(txtAirLineEmail.Text, "");
                    Ent.Air_Line_Address = ToolsShare.Nvl(txtAirLineAddress.Text, "");
                    // IsChecked is a nullable bool, so an indeterminate checkbox saves as 0, the
                    // same as unchecked.
                    if (ckbEnabledFlag.IsChecked == true)
                        Ent.Enabled_Flag = 1;
                    else
                        Ent.Enabled_Flag = 0;

                    // A blank creation date, as on a new record, is stamped with today in yyyyMMdd
                    // form. Otherwise the displayed date is converted back with Date_To_Char, the
                    // counterpart of the Char_To_Date used when loading.
                    if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                        Ent.Creation_Date = System.DateTime.Now.ToString("yyyyMMdd");
                    else
                        Ent.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);

                    // The busy indicator stays up until Save_Completed clears it.
                    MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcAirLines.SaveAsync(Ent);
                }
            }

            /// <summary>
            /// Only the first row of the result is used, and each field is copied into its control.
            /// </summary>
            private void GetRowOfAirLine_Completed(object sender, GetRowOfAirLineCompletedEventArgs e)
            {
                // The numeric values are turned to text, passed through Nvl with a numeric
                // default, and turned back to text for display.
                txtAirLineId.Text = ToolsShare.Nvl(e.Result[0].Air_Line_Id.ToString(), 0m).ToString();
                txtAirLineNum.Text = ToolsShare.Nvl(e.Result[0].Air_Line_Num.ToString(), 0).ToString();
                txtAirLineNameA.Text = ToolsShare.Nvl(e.Result[0].Air_Line_Name_A, "");
                txtAirLineNameE.Text = ToolsShare.Nvl(e.Result[0].Air_Line_Name_E, "");
                txtAirLineAddress.Text = ToolsShare.Nvl(e.Result[0].Air_Line_Address, "");
                txtAirLinePhone1.Text = ToolsShare.Nvl(e.Result[0].Air_Line_Phone1, "");
                txtAirLinePhone2.Text = ToolsShare.Nvl(e.Result[0].Air_Line_Phone2, "");
                txtAirLineFax.Text = ToolsShare.Nvl(e.Result[0].Air_Line_Fax, "");
                txtAirLineEmail.Text = ToolsShare.Nvl(e.Result[0].Air_Line_Email, "");
                txtAirLineAddress.Text = ToolsShare.Nvl(e.Result[0].Air_Line_Address, "");
                // Only 1 and 0 change the checkbox. Any other stored value leaves it as it was.
                if (e.Result[0].Enabled_Flag == 1)
                    ckbEnabledFlag.IsChecked = true;
                else if (e.Result[0].Enabled_Flag == 0)
                    ckbEnabledFlag.IsChecked = false;
                // A stored date that is blank shows today as yyyyMMdd. Other dates are shown
                // through Char_To_Date, so OK will convert them back on save.
                if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
                    txtCreationDate.Text = System.DateTime.Now.ToString("yyyyMMdd");
                else
                    txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);

                // Focus moves to the number field once the data is loaded, because the id is not
                // part of the tab sequence.
                MybusyIndicator.IsBusy = false;
                txtAirLineNum.Focus();
            }
            /// <summary>
            /// Closes without raising SubmitClicked, so the opener does no follow-up.
            /// </summary>
            private void CancelButton_Click(object sender, RoutedEventArgs e)
            {
                this.DialogResult = false;
            }
            /// <summary>
            /// The busy state and the delete flag are reset before the error check, so a failed
            /// save leaves the form usable for another try.
            /// </summary>
            private void Save_Completed(object sender, SaveCompletedEventArgs e)
            {
              
                MybusyIndicator.IsBusy = false;
                _DeleteFlag = false;
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message);
                    return;
                }
                // The event is raised before DialogResult is set, because setting DialogResult
                // closes the window.
                SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
               
            }
            /// <summary>
            /// A positive result counts as success. Zero or a negative value counts as a failed
            /// delete.
            /// </summary>
            private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
            {
                MybusyIndicator.IsBusy = false;
                if (e.Result > 0)
                {
                    // The fields are cleared before the event is raised and the window closes.
                    txtAirLineId.Text = "";
                    txtAirLineNum.Text = "";
                    txtAirLineNameA.Text = "";
                    txtAirLineNameE.Text = "";
                    txtAirLineAddress.Text = "";
                    txtAirLinePhone1.Text = "";
                    txtAirLinePhone2.Text = "";
                    txtAirLineFax.Text = "";
                    txtAirLineEmail.Text = "";
                    txtAirLineAddress.Text = "";
                    ckbEnabledFlag.IsChecked = false;
                    txtCreationDate.Text = "";
                   SubmitClicked(this, new EventArgs());
                   this.DialogResult = true;
                }
                else
                {
                    // On failure the window stays open and shows a message in the current
                    // language.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        MessageBox.Show("خطأ بالحذف");
                    else if (_Lng == RENVAREXLaneguage.English)
                        MessageBox.Show("Erroe in delete");
                }

            }

            /// <summary>
            /// The id comes from the form text, so a record that was never loaded or saved cannot
            /// be deleted here.
            /// </summary>
            private void btnDelete_Click(object sender, RoutedEventArgs e)
            {
                decimal vAirLineId;
                if (!decimal.TryParse(txtAirLineId.Text, out vAirLineId))
                    return;
                // The flag is set before the request so that OK cannot start a save while the
                // delete is pending.
                _DeleteFlag = true;
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                // The id text was parsed above; an empty or non-numeric value starts no delete.
                svcAirLines.DeleteAsync(vAirLineId);
            }

        #endregion


        #region TabOrder
        /// <summary>
        /// The order of the ControlLstAdd calls fixes the order in which controls are registered.
        /// ClearDics runs first so each call starts from an empty registration.
        /// </summary>
        private void TabOrder()
        {
            this.tabOrder.ClearDics();
            this.tabOrder.TabOderedCount = 1;
            this.tabOrder.ControlLstAdd(this.txtAirLineNum, "");
            this.tabOrder.ControlLstAdd(this.txtAirLineNameA, "");
            this.tabOrder.ControlLstAdd(this.txtAirLineNameE, "");
            this.tabOrder.ControlLstAdd(this.txtAirLinePhone1, "");
            this.tabOrder.ControlLstAdd(this.txtAirLinePhone2, "");
            this.tabOrder.ControlLstAdd(this.txtAirLineFax, "");
            this.tabOrder.ControlLstAdd(this.txtAirLineEmail, "");
            this.tabOrder.ControlLstAdd(this.txtAirLineAddress, "");
            this.tabOrder.ControlLstAdd(this.ckbEnabledFlag, "");
            this.tabOrder.ControlLstAdd(this.btnOK, "");
            this.tabOrder.ControlLstAdd(this.btnCancel, "");
            this.tabOrder.ControlLstAdd(this.btnDelete, "");
            this.tabOrder.TabOderedCount = this.tabOrder.TabOderedCount - 1;


        }
        #endregion

    }
}
