/*
 * Edits one office firm record (number, Arabic name, English name) through the office WCF service.
 * The constructor picks the mode: a null or zero id clears the form for a new record, and any
 * other id fetches the record and copies its fields into the text boxes. _OffFirmId carries that
 * mode into saving and into the number lookup, and btnNew_Click returns the page to new mode.
 * Every service call creates its own client, attaches one completion handler, starts the call and
 * raises the busy indicator, and the handler lowers it in its finally block.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.OfficeService;
using RENVAREX.Entities.OFF;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Off
{
    public partial class pgOffFirm : Page
    {
        /// <summary>
        /// Null means a new record; a positive value is the id of the loaded record and is sent
        /// with saves and with number lookups.
        /// </summary>
        private decimal? _OffFirmId;
        public event EventHandler SubmitClicked;
        public EventHandler SubmitClickedWD;
        /// <summary>
        /// One instance is handed to all three TextChangeFlag objects, so they share a single value
        /// that the LostFocus handlers read and reset.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        public FloatingWindowHost FloatingWinHst;




        public pgOffFirm(decimal? vId
            )
        {
            InitializeComponent();

            new TextChangeFlag(txtOffFirmNum, _TextChangedFlag);
            new TextChangeFlag(txtOffFirmNameA, _TextChangedFlag);
            new TextChangeFlag(txtOffFirmNameE, _TextChangedFlag);

            // Both a null id and 0 select new mode; for example, an id of 12 loads record 12 and
            // keeps 12 as the current id for later saves.
            if (ToolsShare.Nvl(vId, 0M) == 0M)
            {
                ClearFields();
                _OffFirmId = null;
            }
            else
            {
                _OffFirmId = ToolsShare.Nvl(vId, 0M);
                GetOffFirmInfo(_OffFirmId);
            }
        }


        private void GetOffFirmInfo(decimal? vId)
        {
            var _officeClientFactory = RenvarexWcfFactory.Create<svcOfficeClient>();
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            _officeClientFactory.GetOffFirmCompleted +=
                new EventHandler<GetOffFirmCompletedEventArgs>(GetOffFirm_Completed);
            _officeClientFactory.GetOffFirmAsync(ToolsShare.Nvl(vId, 0M));
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Reading e.Result rethrows the service error if the call failed, and the finally block
        /// still lowers the busy indicator in that case.
        /// </summary>
        void GetOffFirm_Completed(object sender, GetOffFirmCompletedEventArgs e)
        {
            try
            {
                OffFirms vOffFirm = e.Result;

                ImplementOffFirm(vOffFirm);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void ImplementOffFirm(OffFirms xOffFirm)
        {
            txtOffFirmNum.Text = ToolsShare.Nvl(xOffFirm.Off_Firm_Num, "");
            txtOffFirmNameA.Text = ToolsShare.Nvl(xOffFirm.Off_Firm_Name_A, "");
            txtOffFirmNameE.Text = ToolsShare.Nvl(xOffFirm.Off_Firm_Name_E, "");

        }



        /// <summary>
        /// The lookup runs only while the shared flag is set, and the flag is reset right after the
        /// call is started, not when its result arrives.
        /// </summary>
        private void txtOffFirmNum_LostFocus(object sender,
                                                         RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                FindOffFirmByNum();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Leaving a name box only resets the shared flag; no lookup is made for the name fields.
        /// </summary>
        private void txtOffFirmNameA_LostFocus(object sender,
                                                         RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
            }
        }

        private void txtOffFirmNameE_LostFocus(object sender,
                                                         RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
            }
        }

        private void FindOffFirmByNum()
        {
            var _officeClientFactory = RenvarexWcfFactory.Create<svcOfficeClient>();
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            _officeClientFactory.FindOffFirmByNumCompleted +=
                new EventHandler<FindOffFirmByNumCompletedEventArgs>(FindOffFirmByNum_Completed);
            // Sends the typed number together with the current id, which is 0 for a new record,
            // and the completion handler treats any non-null result as a clash to report.
            _officeClientFactory.FindOffFirmByNumAsync(ToolsShare.Nvl(txtOffFirmNum.Text, ""),
                ToolsShare.Nvl(_OffFirmId, 0M));
            MybusyIndicator.IsBusy = true;
        }

        void FindOffFirmByNum_Completed(object sender, 
            FindOffFirmByNumCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                { MessageBoxPopUp.Show("رقم الجهة موجود"); }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }

        }




        /// <summary>
        /// Empties the three text boxes; the constructor and btnNew_Click both use it to enter new
        /// mode.
        /// </summary>
        private void ClearFields()
        {
            OffFirms newOffIssues = new OffFirms();
            newOffIssues.Off_Firm_Num = ToolsShare.Nvl(txtOffFirmNum.Text, "");
            newOffIssues.Off_Firm_Name_A = ToolsShare.Nvl(txtOffFirmNameA.Text, "");
            newOffIssues.Off_Firm_Name_E = ToolsShare.Nvl(txtOffFirmNameE.Text, "");
            txtOffFirmNum.Text = "";
            txtOffFirmNameA.Text = "";
            txtOffFirmNameE.Text = "";
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
            _OffFirmId = null;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The number and the Arabic name must both be non-blank after trimming, while the
            // English name may stay empty.
            if (ToolsShare.Nvl(txtOffFirmNum.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show("لا يوجد رقم");
                return;
            }

            if (ToolsShare.Nvl(txtOffFirmNameA.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show("لا يوجد اسم جهة");
                return;
            }

            OffFirms vOffFirm = new OffFirms();

            vOffFirm.Off_Firm_Num = ToolsShare.Nvl(txtOffFirmNum.Text, "");
            vOffFirm.Off_Firm_Name_A = ToolsShare.Nvl(txtOffFirmNameA.Text, "");
            vOffFirm.Off_Firm_Name_E = ToolsShare.Nvl(txtOffFirmNameE.Text, "");
            // Off_Firm_Id is set only for a loaded record, so a new record reaches the service
            // with the entity's default id.
            if (ToolsShare.Nvl(_OffFirmId, 0M) > 0M)
            {
                vOffFirm.Off_Firm_Id = ToolsShare.Nvl(_OffFirmId, 0M);
            }

            try
            {
                var _OfficeClientFactory =
                    RenvarexWcfFactory.Create<svcOfficeClient>();
                {
                    _OfficeClientFactory.SaveOffFirmCompleted +=
                        new EventHandler<SaveOffFirmCompletedEventArgs>(SaveOffFirm_Completed);
                    _OfficeClientFactory.SaveOffFirmAsync(vOffFirm);
                }

                // The busy indicator is raised only after the call is started; if creating the
                // client or starting the call throws, the catch lowers it before rethrowing.
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
              
                throw;
            }
        }

        private bool CheckFirmData(OffFirms xOffFirms)
        {
            return false;
        }

        void SaveOffFirm_Completed(object sender, 
            SaveOffFirmCompletedEventArgs e)
        {
            try
            {
                // The service's result is shown to the user directly as the message text.
                MessageBoxPopUp.Show(e.Result);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }



        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

        }


    }
}
