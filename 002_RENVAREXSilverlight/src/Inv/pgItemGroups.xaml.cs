/*
 * Edits one item group inside a floating window: the constructor sets the layout direction from
 * the current language, starts the permission load, and either loads the group whose id is passed
 * or asks the service for the highest group number to propose the next one. The page stays
 * invisible until permissions arrive. OK sends the four text box values to the service's save
 * call, and Delete asks for confirmation before deleting by id. Both close the hosting window when
 * the service reports success, so FloatingWindowHosted must be set by the creator before the user
 * can act.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using RENVAREX.Silverlight.Utilities;
using System.IO;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemGroups : Page
    {
        /// <summary>
        /// Set to true once a delete request is sent; while it is true, OK sends no save. Only a
        /// successful save resets it.
        /// </summary>
        private bool _DeleteFlag;

        /// <summary>
        /// A single client serves the load, save and delete calls; each completion handler is
        /// attached just before its request is sent.
        /// </summary>
        private RENVAREX.Silverlight.InvItemGroupsService.svcItemGroupsClient _svc = null;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public System.EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Permission key that LangPermSetting uses to look up this screen's settings.
        /// </summary>
        private string _ScreenPerm = "mnuItemGroups";
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        /// <summary>
        /// Registers the tab order as number, Arabic name, English name, OK, Cancel, Delete. The
        /// counter starts at 1 before the six controls are added and is lowered by one afterwards.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtItmGrpNum, "");
            tabOrder.ControlLstAdd(txtItmGrpNameA, "");
            tabOrder.ControlLstAdd(txtItmGrpNameE, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// An id above zero opens an existing group for editing; zero or less starts a new group
        /// with a proposed number.
        /// </summary>
        public pgItemGroups(decimal vItmGrpId)
        {
            _svc = HitWcfFactory.Create<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroupsClient>();
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);

            _LangPermSetting.GetPermAsync();

            // Keeps the page transparent until GetPerm_Completed has filled the captions and
            // applied permissions, then it becomes visible.
            LayoutRoot.Opacity = 0;

            TabOrder();
            // The busy indicator is shown only on the edit path, but both completion handlers
            // clear it.
            if (vItmGrpId > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _svc.GetInvItemGroupsFromItmGrpIdCompleted += new System.EventHandler<RENVAREX.Silverlight.InvItemGroupsService.GetInvItemGroupsFromItmGrpIdCompletedEventArgs>(GetInvItemGroupsFromItmGrpId_Completed);
                _svc.GetInvItemGroupsFromItmGrpIdAsync(vItmGrpId);
            }
            else
            {
                _svc.GetMaxInvItemGroupsNumCompleted += new System.EventHandler<RENVAREX.Silverlight.InvItemGroupsService.GetMaxInvItemGroupsNumCompletedEventArgs>(GetMaxInvItemGroupsNum_Completed);
                _svc.GetMaxInvItemGroupsNumAsync();
            }
        }

        private void GetMaxInvItemGroupsNum_Completed(object sender, RENVAREX.Silverlight.InvItemGroupsService.GetMaxInvItemGroupsNumCompletedEventArgs e)
        {
            try
            {
                // Any value from Tools.IsErrorEntity other than CONTINUE is shown as a message and
                // ends the handler. An exception here only clears the busy indicator, and
                // execution goes on.
                var IsErrorChk = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (IsErrorChk != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsErrorChk);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; }

            // The proposed number is the returned maximum plus one, so 7 gives 8; an empty result,
            // meaning no groups yet, gives 1.
            if (e.Result != "")
            {
                txtItmGrpNum.Text = (ToolsShare.Nvl(e.Result,0) + 1).ToString();
            }
            else
            {
                txtItmGrpNum.Text = "1";
            }
            MybusyIndicator.IsBusy = false;
            txtItmGrpNum.SelectAll();
            txtItmGrpNum.Focus();
        }
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (!_DeleteFlag)
            {
                RENVAREX.Entities.INV.InvItemGroups obj = new RENVAREX.Entities.INV.InvItemGroups();

                // txtItmGrpId is filled only when an existing group was loaded; for a new group it
                // is empty and Nvl falls back to 0.
                obj.Itm_Grp_Id = ToolsShare.Nvl(txtItmGrpId.Text, (decimal)0);
                obj.Itm_Grp_Num = ToolsShare.Nvl(txtItmGrpNum.Text, "");
                obj.Itm_Grp_Name_A = ToolsShare.Nvl(txtItmGrpNameA.Text, "");
                obj.Itm_Grp_Name_E = ToolsShare.Nvl(txtItmGrpNameE.Text, "");

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                // Save_Completed closes the window when the save succeeds.
                _svc.SaveCompleted += new System.EventHandler<RENVAREX.Silverlight.InvItemGroupsService.SaveCompletedEventArgs>(Save_Completed);
                _svc.SaveAsync(obj);
            }
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindowHosted.Close();
        }
        /// <summary>
        /// Only the first returned row is used to fill the text boxes.
        /// </summary>
        private void GetInvItemGroupsFromItmGrpId_Completed(object sender, RENVAREX.Silverlight.InvItemGroupsService.GetInvItemGroupsFromItmGrpIdCompletedEventArgs e)
        {
            txtItmGrpId.Text = ToolsShare.Nvl(e.Result[0].Itm_Grp_Id, (decimal)0).ToString();
            txtItmGrpNum.Text = ToolsShare.Nvl(e.Result[0].Itm_Grp_Num, 0).ToString();
            txtItmGrpNameA.Text = ToolsShare.Nvl(e.Result[0].Itm_Grp_Name_A, "");
            txtItmGrpNameE.Text = ToolsShare.Nvl(e.Result[0].Itm_Grp_Name_E, "");
            MybusyIndicator.IsBusy = false;
            txtItmGrpNum.SelectAll();
            txtItmGrpNum.Focus();
        }
        private void Save_Completed(object sender, RENVAREX.Silverlight.InvItemGroupsService.SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // On error the message is shown and the window stays open, so the user can correct the
            // values and press OK again.
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            _DeleteFlag = false;
            FloatingWindowHosted.Close();
        }
        private void Delete_Completed(object sender, RENVAREX.Silverlight.InvItemGroupsService.DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // A result above zero counts as a successful delete. In that case the fields are
            // cleared and the window closes; otherwise a fixed error message is shown in Arabic or
            // English.
            if (e.Result > 0)
            {
                txtItmGrpId.Text = "";
                txtItmGrpNum.Text = "";
                txtItmGrpNameA.Text = "";
                txtItmGrpNameE.Text = "";

                FloatingWindowHosted.Close();
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    System.Windows.MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    System.Windows.MessageBox.Show("Erroe in delete");
                }         
            }
           
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // The popup is non-blocking, so the delete runs in its Closed handler after the user
            // answers.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) => {
                // The delete is sent only on a Yes answer and only when an id was loaded; a group
                // that was never saved has no id, so nothing is sent.
                if (messageBox.DialogResult == true && !string.IsNullOrEmpty(txtItmGrpId.Text))
                {
                    _DeleteFlag = true;
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess; 
                    MybusyIndicator.IsBusy = true;
                    _svc.DeleteCompleted += new System.EventHandler<RENVAREX.Silverlight.InvItemGroupsService.DeleteCompletedEventArgs>(Delete_Completed);
                    _svc.DeleteAsync(Decimal.Parse(txtItmGrpId.Text));
                }
                else
                {
                    // Any other answer, or an empty id, just clears the busy indicator.
                    MybusyIndicator.IsBusy = false; 
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.AllGroupItmsWillBeDel, Buttons.YesNoCancel);
            
                
            
        }
    }
}
