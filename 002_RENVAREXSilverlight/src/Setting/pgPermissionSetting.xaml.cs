/*
 * The constructor requests a group's permission rows, and the callback binds them to dg1 for
 * editing. Save sends six comma-separated id lists built from the edited flags, and when the
 * service reports no error it closes the hosting child window.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.SettingPermissionSettingService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Setting
{
    /// <summary>
    /// The permissions of a company group (pgGroups' Enter button opens it in a child window): the group's rows of
    /// svcPermissionSetting.GetLogPermSettingCom with their hidden, read-only and admin flags, saved through SaveCom
    /// as the ids of the rows that have each flag set, comma separated.
    /// </summary>
    public partial class pgPermissionSetting : Page
    {
        /// <summary>
        /// Must be set by the opener before a save completes, because SaveCom_Completed sets its
        /// DialogResult.
        /// </summary>
        public ChildWindow ChildWindowHosted;

        private decimal _LogGroupComId;
        /// <summary>
        /// Starts empty, so a null result keeps an empty collection bound, and a Save before
        /// loading sends empty lists.
        /// </summary>
        private ObservableCollection<LogPermSettingCom> _ObsLogPermSettingCom = new ObservableCollection<LogPermSettingCom>();

        public pgPermissionSetting(string vLogGroupName, decimal vLogGroupComId)
        {
            InitializeComponent();
            _LogGroupComId = vLogGroupComId;
            // Layout direction follows the language, and any other language keeps the default
            // direction.
            if (CommonValues.Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (CommonValues.Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            lblLogGroupName.Content = vLogGroupName;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcPermissionSettingClient proxy = HitWcfFactory.Create<svcPermissionSettingClient>();
            proxy.GetLogPermSettingComCompleted += new EventHandler<GetLogPermSettingComCompletedEventArgs>(GetLogPermSettingCom_Completed);
            proxy.GetLogPermSettingComAsync(vLogGroupComId);
        }

        private void GetLogPermSettingCom_Completed(object sender, GetLogPermSettingComCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Result != null)
            {
                _ObsLogPermSettingCom = e.Result;
            }
            dg1.ItemsSource = _ObsLogPermSettingCom;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcPermissionSettingClient proxy = HitWcfFactory.Create<svcPermissionSettingClient>();
            proxy.SaveComCompleted += new EventHandler<SaveComCompletedEventArgs>(SaveCom_Completed);
            // The arguments go in a fixed order: hidden, read-only, group id, then admin flags 1
            // to 3. For example, rows with Lp_Id 5 and 9 that have Lp_Hidden 1 give "5,9".
            proxy.SaveComAsync(IdsWith(p => p.Lp_Hidden), IdsWith(p => p.Lp_Read_Only), _LogGroupComId,
                               IdsWith(p => p.Lp_Admin1), IdsWith(p => p.Lp_Admin2), IdsWith(p => p.Lp_Admin3));
        }

        /// <summary>
        /// The ids of the rows whose flag is 1, comma separated.
        /// </summary>
        private string IdsWith(Func<LogPermSettingCom, int?> vFlag)
        {
            // Only a flag equal to 1 counts, so null and 0 are both left out. An empty collection
            // gives "".
            return string.Join(",", _ObsLogPermSettingCom.Where(p => vFlag(p) == 1).Select(p => Convert.ToString(p.Lp_Id)));
        }

        private void SaveCom_Completed(object sender, SaveComCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // Anything other than "CONTINUE" is shown to the user and the window stays open.
            string vErr = Tools.IsErrorEntity(e.Result);
            if (vErr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vErr);
                return;
            }
            ChildWindowHosted.DialogResult = true;
        }
    }
}
