/*
 * Edits one procedure record (number, Arabic name, English name) on a page that starts either
 * blank for a new record or filled from the office service by id. The constructor picks the case:
 * a null or zero id clears the fields, and any other id starts an asynchronous GetOffProcedure
 * call whose completion handler copies the record into the three text boxes. All three boxes share
 * one change flag, and leaving the number box after an edit asks the service for a record with
 * that number. Save checks the number and Arabic name, builds a record and sends it, then shows
 * the text the service returns.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OFF;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.OfficeService;

namespace RENVAREX.Silverlight.Off
{
    public partial class pgOffProcedure : Page
    {
        /// <summary>
        /// pgOffProcedureSearch subscribes to this and to SubmitClickedWD when it opens the page;
        /// its handlers close the window, and on SubmitClickedWD they also reload the list.
        /// </summary>
        public event EventHandler SubmitClicked;
        public EventHandler SubmitClickedWD;
        /// <summary>
        /// Assigned by the opener after construction, so it is still null while the constructor
        /// runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Null means a new record. It is sent with the number lookup, and on save it becomes the
        /// record id when it is positive.
        /// </summary>
        decimal? _OffProcedureId;
        /// <summary>
        /// One RefBool is passed to all three TextChangeFlag helpers, so an edit in any box sets
        /// the same flag; each LostFocus handler acts only while it is true and then resets it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        public pgOffProcedure(decimal? vId)
        {
            InitializeComponent();

            TextChangeFlag objTextChangeFlag1 = new TextChangeFlag(txtOffProcedureNum, _TextChangedFlag);
            TextChangeFlag objTextChangeFlag2 = new TextChangeFlag(txtOffProcedureNameA, _TextChangedFlag);
            TextChangeFlag objTextChangeFlag3 = new TextChangeFlag(txtOffProcedureNameE, _TextChangedFlag);

            // A null or zero id opens an empty page for a new record; the search page's New button
            // passes 0.
            if (vId.Nvl(0) == 0)
            {
                ClearFields();

                _OffProcedureId = null;
            }
            else
            {
                _OffProcedureId = vId.Nvl(0);
                // The load is asynchronous, so the boxes stay empty until
                // GetOffProcedure_Completed runs.
                GetOffProcedureInfo(_OffProcedureId);
            }
        }
        void GetOffProcedureInfo(decimal? vId)
        {
            // A new client is made for each call, and the completion handler is attached before
            // the call starts.
            svcOfficeClient client = RenvarexWcfFactory.Create<svcOfficeClient>();
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;

            client.GetOffProcedureCompleted += new EventHandler<RENVAREX.Silverlight.OfficeService.GetOffProcedureCompletedEventArgs>(GetOffProcedure_Completed);
            client.GetOffProcedureAsync(vId.Nvl(0));

            // The busy indicator stays on until the completion handler's finally block turns it
            // off, and that happens even when reading e.Result throws.
            MybusyIndicator.IsBusy = true;
        }
        void GetOffProcedure_Completed(object sender, RENVAREX.Silverlight.OfficeService.GetOffProcedureCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result rethrows any service error; the catch passes it on after
                // finally has cleared the busy state.
                OffProcedures xOffProcedure = e.Result;

                ImplementOffProcedure(xOffProcedure);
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
        void ImplementOffProcedure(OffProcedures xOffProcedure)
        {
            // Null fields become empty strings, so the boxes are never given null text.
            txtOffProcedureNum.Text = xOffProcedure.Off_Procedure_Num.Nvl("");
            txtOffProcedureNameA.Text = xOffProcedure.Off_Procedure_Name_A.Nvl("");
            txtOffProcedureNameE.Text = xOffProcedure.Off_Procedure_Name_E.Nvl("");
        }

        private void txtOffProcedureNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // A lookup runs only if some box was edited since the last check. The flag is reset as
            // soon as the call starts, not when it returns.
            if (_TextChangedFlag.Value)
            {
                FindOffProcedureByNum();
                _TextChangedFlag.Value = false;
            }
        }
        private void txtOffProcedureNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                FindOffProcedureBytxtOffProcedureNameA();
                _TextChangedFlag.Value = false;
            }
        }
        void FindOffProcedureBytxtOffProcedureNameA()
        {
            
        }

        private void txtOffProcedureNameE_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                FindOffProcedureBytxtOffProcedureNameE();
                _TextChangedFlag.Value = false;
            }
        }
        void FindOffProcedureBytxtOffProcedureNameE()
        {

        }

        /// <summary>
        /// Sends the typed number together with the current id, which is 0 for a new record;
        /// FindOffProcedureByNum_Completed shows a message only when a record comes back.
        /// </summary>
        void FindOffProcedureByNum()
        {
            svcOfficeClient client = RenvarexWcfFactory.Create<svcOfficeClient>();
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;

            client.FindOffProcedureByNumCompleted += new EventHandler<RENVAREX.Silverlight.OfficeService.FindOffProcedureByNumCompletedEventArgs>(FindOffProcedureByNum_Completed);
            client.FindOffProcedureByNumAsync(txtOffProcedureNum.Text.Nvl(""), _OffProcedureId.Nvl(0));

            MybusyIndicator.IsBusy = true;
        }
        void FindOffProcedureByNum_Completed(object sender, RENVAREX.Silverlight.OfficeService.FindOffProcedureByNumCompletedEventArgs e)
        {
            try
            {
                OffProcedures xOffProcedure = e.Result;
                // A null result means no record was found, so nothing is shown.
                if (xOffProcedure != null)
                {
                    MessageBoxPopUp.Show("رقم الجهة موجود");
                }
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
        /// Returns the page to new-record state: empty boxes, no id, and a change flag that is
        /// cleared last, after the boxes are blanked.
        /// </summary>
        void ClearFields()
        {
            OffProcedures xOffProc = new OffProcedures();
            xOffProc.Off_Procedure_Num = txtOffProcedureNum.Text.Nvl("");
            xOffProc.Off_Procedure_Name_A = txtOffProcedureNameA.Text.Nvl("");
            xOffProc.Off_Procedure_Name_E = txtOffProcedureNameE.Text.Nvl("");

            txtOffProcedureNum.Text = "";
            txtOffProcedureNameA.Text = "";
            txtOffProcedureNameE.Text = "";
            _OffProcedureId = null;
            _TextChangedFlag.Value = false;

            
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Starts a new record in place; any loaded id is dropped, so the next save sends no id.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The number and the Arabic name must hold non-space characters, while the English
            // name may be empty. The checks stop at the first missing field, and the trim applies
            // only to the check, so the saved text keeps its spaces.
            if (txtOffProcedureNum.Text.Nvl("").Trim().Length == 0)
            {
                MessageBoxPopUp.Show("لا يوجد رقم");
                return;
            }
            if (txtOffProcedureNameA.Text.Nvl("").Trim().Length == 0)
            {
                MessageBoxPopUp.Show("لا يوجد وصف الاجراء");
                return;
            }


            OffProcedures xOffProcedures = new OffProcedures();
            xOffProcedures.Off_Procedure_Num = txtOffProcedureNum.Text.Nvl("");
            xOffProcedures.Off_Procedure_Name_A = txtOffProcedureNameA.Text.Nvl("");
            xOffProcedures.Off_Procedure_Name_E = txtOffProcedureNameE.Text.Nvl("");

            // The id is set only for a loaded record, for example 12; for a new record it stays at
            // the entity's default.
            if (_OffProcedureId.Nvl(0) > 0)
            {
                xOffProcedures.Off_Procedure_Id = _OffProcedureId.Nvl(0);
            }

            // This catch sees only errors raised while creating the client or starting the call;
            // service errors arrive in SaveOffProcedure_Completed.
            try
            {
                svcOfficeClient client = RenvarexWcfFactory.Create<svcOfficeClient>();

                client.SaveOffProcedureCompleted += new EventHandler<RENVAREX.Silverlight.OfficeService.SaveOffProcedureCompletedEventArgs>(SaveOffProcedure_Completed);
                client.SaveOffProcedureAsync(xOffProcedures);
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
        }
        void SaveOffProcedure_Completed(object sender, RENVAREX.Silverlight.OfficeService.SaveOffProcedureCompletedEventArgs e)
        {
            try
            {
                // The service returns a message string, which is shown as it is.
                string xvalue = e.Result;
                MessageBoxPopUp.Show(xvalue);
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
