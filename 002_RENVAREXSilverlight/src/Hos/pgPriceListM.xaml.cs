/*
 * Child window that creates or edits one price-list master record. With no id (null or 0) the
 * constructor asks the service for a list number to prefill; otherwise it loads the record and
 * fills the number and both name boxes. Saving always builds a new HosPriceListM from the text
 * boxes. If the service answers that the number is already used, a fresh number is fetched with
 * the "SaveM" tag and the same entity is saved again. A successful save closes the window with
 * DialogResult true and raises SubmitClicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPriceListM : ChildWindow
    {
        public event EventHandler SubmitClicked;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        HosPriceListM _HosPriceListM;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Null and 0 both mean a new list.
        /// </summary>
        private decimal? _LstId = 0;
        public pgPriceListM(decimal? vLstId)
        {
            _LstId = vLstId;
            InitializeComponent();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The busy indicator stays on until one of the completion handlers below turns it off.
            MybusyIndicator.IsBusy = true;
            if (ToolsShare.Nvl(_LstId, 0) == 0)
            {
                svcHospital4Client svc = HitWcfFactory.Create<svcHospital4Client>();
                svc.GetMaxNumPriceListMCompleted += new EventHandler<GetMaxNumPriceListMCompletedEventArgs>(GetMaxNumPriceListM_Completed);
                svc.GetMaxNumPriceListMAsync();
            }
            else
            {
                svcHospital4Client svc = HitWcfFactory.Create<svcHospital4Client>();
                svc.GetMPriceListMCompleted += new EventHandler<GetMPriceListMCompletedEventArgs>(GetMPriceListM_Completed);
                svc.GetMPriceListMAsync(_LstId);
            }
        }
        private void GetMaxNumPriceListM_Completed(object sender, GetMaxNumPriceListMCompletedEventArgs e)
        {
            String result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            // Only the retry started by SaveMPriceListM_Completed passes "SaveM"; the
            // constructor's call has no user state and just fills txtLstNum. By the time of a
            // retry, _HosPriceListM is the entity built in btnSave_Click.
            if (ToolsShare.Nvl(e.UserState, "") == "SaveM")
            {
                // Example: the user saved with number 5, the service answered -999, and the number
                // returned here replaces 5 before the entity is saved once more; this repeats for
                // as long as the service keeps answering -999.
                _HosPriceListM.Lst_Num = ToolsShare.Nvl(e.Result, 0);
                svcHospital4Client svc = HitWcfFactory.Create<svcHospital4Client>();
                svc.SaveMPriceListMCompleted += new EventHandler<SaveMPriceListMCompletedEventArgs>(SaveMPriceListM_Completed);
                svc.SaveMPriceListMAsync(_HosPriceListM);
            }
            else
            {
                txtLstNum.Text = ToolsShare.Nvl(e.Result, "");
                MybusyIndicator.IsBusy = false;
            }
        }
        private void GetMPriceListM_Completed(object sender, GetMPriceListMCompletedEventArgs e)
        {
            String result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            if (e.Result != null)
            {
                _HosPriceListM = e.Result;
                txtLstNum.Text = ToolsShare.Nvl(_HosPriceListM.Lst_Num, "");
                txtLstNameA.Text = ToolsShare.Nvl(_HosPriceListM.Lst_Name_A, "");
                txtLstNameE.Text = ToolsShare.Nvl(_HosPriceListM.Lst_Name_E, "");
            }
            MybusyIndicator.IsBusy = false;
        }
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // A new entity is built on every click, so fields loaded in GetMPriceListM_Completed
            // are not carried over; only Lst_Id is copied, and only for an existing list.
            _HosPriceListM = new HosPriceListM();
            if (ToolsShare.Nvl(_LstId, 0) > 0)
            {
                _HosPriceListM.Lst_Id = _LstId;
            }

            _HosPriceListM.Lst_Name_A = ToolsShare.Nvl(txtLstNameA.Text, "");
            _HosPriceListM.Lst_Name_E = ToolsShare.Nvl(txtLstNameE.Text, "");
            _HosPriceListM.Lst_Num = ToolsShare.Nvl(txtLstNum.Text, 0);
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcHospital4Client svc = HitWcfFactory.Create<svcHospital4Client>();
            svc.SaveMPriceListMCompleted += new EventHandler<SaveMPriceListMCompletedEventArgs>(SaveMPriceListM_Completed);
            svc.SaveMPriceListMAsync(_HosPriceListM);
        }
        private void SaveMPriceListM_Completed(object sender, SaveMPriceListMCompletedEventArgs e)
        {
            // -999 is tested before IsErrorEntity, so this answer leads to the retry below instead
            // of being shown as an error.
            int vverifiNumIsUsed = -999;
            if (e.Result != vverifiNumIsUsed)
            {
                String result = Tools.IsErrorEntity(e.Result);
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            if (e.Result == vverifiNumIsUsed)
            {
                svcHospital4Client svc = HitWcfFactory.Create<svcHospital4Client>();
                svc.GetMaxNumPriceListMCompleted += new EventHandler<GetMaxNumPriceListMCompletedEventArgs>(GetMaxNumPriceListM_Completed);
                svc.GetMaxNumPriceListMAsync("SaveM");
            }
            else
            {
                // Any other result ends the save: setting DialogResult closes the window with
                // true, then SubmitClicked notifies subscribers.
                MybusyIndicator.IsBusy = false;
                this.DialogResult = true;
                SubmitClicked(this, new EventArgs());
            }
        }
    } 
}
