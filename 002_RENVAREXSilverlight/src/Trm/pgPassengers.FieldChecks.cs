/*
 * Controls the passenger form's edit state and the checks that run as the user leaves fields.
 * EnableBtnFields switches between edit mode and browse mode, then reapplies read-only permissions
 * through GetLogPermSettingScreen, so those permissions win over the mode. Several text boxes
 * share _TextChangedFlag: typing and the Delete or Back keys set it, and the LostFocus handlers do
 * their lookups only while it is set, then clear it. Lookups chain service calls, such as number
 * to Id to name, or name match to earlier number, and UserState strings tell the shared completion
 * handlers which chain a reply belongs to. Date rules derive the passport expiry and warn when it
 * falls too soon after the enter date.
 */
#region Using Directives
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Browser;
using System.IO;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities; 
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.UserControls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.TrmPassengersService;
using RENVAREX.Silverlight.SerSServeService;


using RENVAREX.Silverlight.RefSourcesService;
using SilverFlow.Controls;
using System.IO.IsolatedStorage;
using System.Windows.Browser;

using System.Net.NetworkInformation;
using System.Xml.Serialization;
#endregion

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPassengers : Page
    {
        #region Report_GetLogPermMenuItem
        /// <summary>
        /// Applies per-control permissions from _Gp. Each entry names a control by SName, and that
        /// control is hidden or disabled only when its PValue equals the mode passed in, so one
        /// call applies only one of the two kinds.
        /// </summary>
        private void GetLogPermSettingScreen(string vPValue)
        {
            foreach (GP obj in _Gp)
            {
                Control controlObj = Tools.GetControlFromName(LayoutRoot, obj.SName);
                if (vPValue == "HIDDEN" && obj.PValue == "HIDDEN")
                {
                    controlObj.Visibility = Visibility.Collapsed;
                    // A permission on btnSearch also covers the four record-navigation buttons.
                    if (obj.SName == "btnSearch")
                    {
                        controlObj = Tools.GetControlFromName(LayoutRoot, "btnFirst");
                        controlObj.Visibility = Visibility.Collapsed;
                        controlObj = Tools.GetControlFromName(LayoutRoot, "btnPrevious");
                        controlObj.Visibility = Visibility.Collapsed;
                        controlObj = Tools.GetControlFromName(LayoutRoot, "btnNext");
                        controlObj.Visibility = Visibility.Collapsed;
                        controlObj = Tools.GetControlFromName(LayoutRoot, "btnLast");
                        controlObj.Visibility = Visibility.Collapsed;
                    }

                }
                if (vPValue == "READ_ONLY" && obj.PValue == "READ_ONLY")
                {
                    controlObj.IsEnabled = false;
                    // Read-only mode disables the named control, and for btnSearch it also
                    // disables the same four navigation buttons.
                    if (obj.SName == "btnSearch")
                    {
                        controlObj = Tools.GetControlFromName(LayoutRoot, "btnFirst");
                        controlObj.IsEnabled = false;
                        controlObj = Tools.GetControlFromName(LayoutRoot, "btnPrevious");
                        controlObj.IsEnabled = false;
                        controlObj = Tools.GetControlFromName(LayoutRoot, "btnNext");
                        controlObj.IsEnabled = false;
                        controlObj = Tools.GetControlFromName(LayoutRoot, "btnLast");
                        controlObj.IsEnabled = false;
                    }
                }

            }
        }
        #endregion
        /// <summary>
        /// vVal true enters edit mode: inputs become editable, and Save, Cancel and
        /// btnUnmarriageableSearch are enabled, while New, Delete, Edit, Print, Search and
        /// navigation are disabled. False reverses every one of these.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            // The relation exception box is cleared on every switch, and the current mode is kept
            // in _EnableBtnFields.
            ckbComIdRelationException.IsChecked = false;
            _EnableBtnFields = vVal;

            sv1.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;
            btnUnmarriageableSearch.IsEnabled = vVal;

            dspFullPassengerName.IsEnabled = vVal;
            txtPsgSubGroupNum.IsReadOnly = !vVal;
            cmbComIdTitle.IsEnabled = vVal;
            txtPsgUnmarriageableNum.IsReadOnly = !vVal;
            dtpPsgEnterDate.IsEnabled = vVal;
            txtPsgName1A.IsReadOnly = !vVal;
            txtPsgName2A.IsReadOnly = !vVal;
            txtPsgName3A.IsReadOnly = !vVal;
            txtPsgName4A.IsReadOnly = !vVal;
            txtPsgName1E.IsReadOnly = !vVal;
            txtPsgName2E.IsReadOnly = !vVal;
            txtPsgName3E.IsReadOnly = !vVal;
            txtPsgName4E.IsReadOnly = !vVal;
            txtPsgMotherNameA.IsReadOnly = !vVal;
            txtPsgMotherNameE.IsReadOnly = !vVal;

            cmbComIdSociety.IsEnabled = vVal;
            cmbComIdTransportation.IsEnabled = vVal;

            cmbComIdTravelMethodHajj.IsEnabled = vVal;
            cmbComIdDestinationHajj.IsEnabled = vVal;


            cmbComIdGender.IsEnabled = vVal;
            cmbComIdRelation.IsEnabled = vVal;

            dspPsgUnmarriageableName.IsReadOnly = !vVal;
            cmbComIdRelation.IsEnabled = vVal;

            cmbSourceId.IsEnabled = vVal;
            txtPsgApprovalOrderNum.IsReadOnly = !vVal;
            txtPsgApprovalOrderNumName.IsReadOnly = !vVal;
            dtpPsgApprovalOrderDate.IsEnabled = vVal;
            cmbAgentIdOut.IsEnabled = vVal;
            cmbAgentIdKsa.IsEnabled = vVal;

            cmbComIdInternetWebKsa.IsEnabled = vVal;
            txtPsgApprovalNum.IsReadOnly = !vVal;
            dtpPsgApprovalDate.IsEnabled = vVal;
            txtPsgEOrderNum.IsReadOnly = !vVal;            
            dtpPsgEOrderDate.IsEnabled = vVal;
            txtPsgVisaOrderNum.IsReadOnly = !vVal;
            dtpPsgVisaOrderDate.IsEnabled = vVal;
            txtPsgVisaNum.IsReadOnly = !vVal;
            dtpPsgVisaDate.IsEnabled = vVal;
            cmbSourceAttachId.IsEnabled = vVal;

            ckbPsgGroupFlag.IsEnabled = vVal;
            txtGroupId.IsReadOnly = !vVal;
            dspGroupName.IsEnabled = vVal;
            btnAddRow.IsEnabled = vVal;

            dtpPsgBirthday.IsEnabled = vVal;
            cmbCountryIdNationalilty.IsEnabled = vVal;
            txtPsgNationalNum.IsReadOnly = !vVal;
            txtPsgPassportNum.IsReadOnly = !vVal;
            dtpPsgPassportIssue.IsEnabled = vVal;
            dtpPsgPassportExpired.IsEnabled = vVal;
            cmbComIdPassportType.IsEnabled = vVal;
            cmbCountryIdBirth.IsEnabled = vVal;
            txtPsgCtyBirth.IsReadOnly = !vVal;
            txtPsgJob.IsReadOnly = !vVal;
            cmbCountryIdPassport.IsEnabled = vVal;
            txtPsgCtyPassport.IsReadOnly = !vVal;

            cmbCountryId.IsEnabled = vVal;
            txtPsgTel1.IsReadOnly = !vVal;
            txtPsgTel2.IsReadOnly = !vVal;
            txtPsgCty.IsReadOnly = !vVal;
            txtPsgAddress.IsReadOnly = !vVal;


            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnPrint.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;
            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;

            // Runs last so that read-only permissions override any control this method has just
            // enabled.
            GetLogPermSettingScreen("READ_ONLY");
        }

        /// <summary>
        /// Connects the scroll link only once. UpdateLayout runs on tiAttaches first so its content
        /// is laid out before ConnectScroll.
        /// </summary>
        private void ConnectScrollView()
        {
            if (!_ScrollViewConnect.IsConnected)
            {
                tiAttaches.UpdateLayout();
                _ScrollViewConnect.ConnectScroll();
            }  
        } 


        #region Delete
        /// <summary>
        /// Runs when the delete confirmation closes, and queues work only when DialogResult is
        /// true.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                // The attachment rows are queued before the passenger row, and both are keyed by
                // Psg_Id, with _PsgId passed through Tools.Nvl using 0 as the default.
                DeletedEntityInfo _DEI = new DeletedEntityInfo();
                _DEI.EntityName = "TrmPassengerAttachesAll";
                _DEI.ColumnName = "Psg_Id";
                _DEI.ColumnData = Tools.Nvl(_PsgId,(Decimal)0);
                _ObsDeletedEntitiesInfo.Add(_DEI);

                _DEI = new DeletedEntityInfo();
                _DEI.EntityName = "TrmPassengers";
                _DEI.ColumnName = "Psg_Id";
                _DEI.ColumnData = Tools.Nvl(_PsgId, (Decimal)0);
                _ObsDeletedEntitiesInfo.Add(_DEI);

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                // The whole _ObsDeletedEntitiesInfo list is sent in a single call.
                svcPassengersClient client = RenvarexWcfFactory.Create<svcPassengersClient>();
                client.DeleteCompleted += new EventHandler<TrmPassengersService.DeleteCompletedEventArgs>(Delete_Completed);
                client.DeleteAsync(_ObsDeletedEntitiesInfo);
            }
        }
        /// <summary>
        /// On success it moves to the previous record, empties the delete queue, zeroes _PsgId and
        /// ends the busy state. On an error reply the queue is left as it was.
        /// </summary>
        public void Delete_Completed(object sender, TrmPassengersService.DeleteCompletedEventArgs e)
        {
            try
            {
                string myError = Tools.IsErrorEntity(e.Result);
                if (myError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(myError);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }

            Navigation("PREVIOUS");
            _ObsDeletedEntitiesInfo.Clear();

            _PsgId = 0;// To prevent the previous record to be deleted again

            MybusyIndicator.IsBusy = false;
        }
      
        #endregion 
       
        #region cmbCountryId_SelectionChanged
        /// <summary>
        /// Copies the country choice into sp1cmbCountryId, using 0 as the default through
        /// Tools.Nvl.
        /// </summary>
        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            sp1cmbCountryId.SelectedValue = Tools.Nvl(cmbCountryId.SelectedValue, (Decimal)0);           
        }
        #endregion
                  
        #region btnTest_Click
        private void btnTest_Click(object sender, RoutedEventArgs e)
        {     
        }
        #endregion

        #region TextBxForTime
        /// <summary>
        /// Handles the server-time reply. Only the "SetdtpPsgEnterDate" request state writes the
        /// converted value into the enter-date picker, but every reply that passes the screen ends
        /// the busy state and moves focus to the title combo.
        /// </summary>
        private void getSerTime_Completed(object sender, RENVAREX.Silverlight.SerSServeService.getSerTimeCompletedEventArgs e)
        {
            try
            {
                string myError = Tools.IsErrorEntity(e.Result);

                if (myError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(myError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }


            if ((string)e.UserState == "SetdtpPsgEnterDate")
            {
                dtpPsgEnterDate.Text = Tools.Char_To_Date(e.Result);
            }                                    


            MybusyIndicator.IsBusy = false;
            cmbComIdTitle.Focus();
        }

        private void dspPsgUnmarriageableName_LostFocus(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region EvluateddState
        /// <summary>
        /// When the report search closes with a confirmed DialogResult and a positive ReValue, this
        /// loads that passenger and its attachment count, the same pair of calls that
        /// Navigation_Completed makes.
        /// </summary>
        private void pgPassengersReport_Closed(object sender, EventArgs e)
        {
            SearchBasic nesearch = sender as SearchBasic;

            if (nesearch.DialogResult == true)
            {
                if (Tools.Nvl(nesearch.ReValue, 0) > 0)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcPassengersClient client = RenvarexWcfFactory.Create<svcPassengersClient>();
                    client.GetPassengerFromPsgIdCompleted += new EventHandler<GetPassengerFromPsgIdCompletedEventArgs>(GetPassengerFromPsgId_Completed);
                    client.GetPassengerFromPsgIdAsync(nesearch.ReValue, "All");

                    client.GetPsgAttachedCountCompleted += new EventHandler<GetPsgAttachedCountCompletedEventArgs>(GetPsgAttachedCount_Completed);
                    client.GetPsgAttachedCountAsync(" AND PSG_ID=" + nesearch.ReValue);
                }
            }
        }
 
        #endregion

        #region Passenger Name
        /// <summary>
        /// Raises validation first and returns while any error is displayed; in that case
        /// _TextChangedFlag stays set.
        /// </summary>
        private void txtPsgSubGroupNum_LostFocus(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(txtPsgSubGroupNum);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            if (_TextChangedFlag.Value)
            {
                // A blank number clears the full-name display and its validation error, and no
                // service call is made.
                if ((txtPsgSubGroupNum.Text).Trim().Length == 0)
                {
                    dspFullPassengerName.Text = "";
                    Extensions.ClearValidationError(txtPsgSubGroupNum);
                }
                else
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcPassengersClient client = RenvarexWcfFactory.Create<svcPassengersClient>();
                    client.GetPassengerFromPsgIdCompleted += new EventHandler<GetPassengerFromPsgIdCompletedEventArgs>(GetPassengerFromPsgId_Completed);
                    // The entered number is looked up with the "PassengerSubGroupNum" mode, and
                    // the reply goes to the shared GetPassengerFromPsgId_Completed handler.
                    client.GetPassengerFromPsgIdAsync(Tools.Nvl(txtPsgSubGroupNum.Text, (Decimal)0), "PassengerSubGroupNum");
                }

                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region PsgUnmarriageableNum_LostFocus
        /// <summary>
        /// Resolves the entered number in two steps: number to Id here, scoped by _ToursType, then
        /// Id to full name in GetPsgIdFromPsgNum_Completed. A number that Tools.Nvl turns into 0
        /// clears the name and resets _PsgUnmarriageableId instead.
        /// </summary>
        private void txtPsgUnmarriageableNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.Nvl(txtPsgUnmarriageableNum.Text, (Decimal)0) == (Decimal)0)
                {
                    dspPsgUnmarriageableName.Text = "";
                    _PsgUnmarriageableId = (Decimal)0;
                }
                else
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcPassengersClient client = RenvarexWcfFactory.Create<svcPassengersClient>();
                    client.GetPsgIdFromPsgNumCompleted += new EventHandler<GetPsgIdFromPsgNumCompletedEventArgs>(GetPsgIdFromPsgNum_Completed);
                    client.GetPsgIdFromPsgNumAsync(Tools.Nvl(txtPsgUnmarriageableNum.Text,0),_ToursType);
                }

                _TextChangedFlag.Value = false;
                
            }
        }

        private void GetPsgIdFromPsgNum_Completed(object sender, GetPsgIdFromPsgNumCompletedEventArgs e)
        {
            try
            {
                string myError = Tools.IsErrorEntity(e.Result);
                if (myError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(myError);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }


            svcPassengersClient client = RenvarexWcfFactory.Create<svcPassengersClient>();
            client.GetPassengerFromPsgIdCompleted += new EventHandler<GetPassengerFromPsgIdCompletedEventArgs>(GetPassengerFromPsgId_Completed);
            // Second step of the chain: the Id that was found is loaded in "PassengerFullNameOnly"
            // mode.
            client.GetPassengerFromPsgIdAsync(e.Result, "PassengerFullNameOnly");
           
        }

        /// <summary>
        /// The passport check runs only for a record that has not been saved yet (_PsgId is 0) and
        /// only when the passport number is not blank.
        /// </summary>
        private void txtPsgPassportNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (_PsgId == 0 && txtPsgPassportNum.Text.Trim().Length > 0)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    int DayCount;
                    // DayCount is the enter date moved back 40 days and written as the eight-digit
                    // integer yyyyMMdd, which keeps date order when values are compared as
                    // numbers.
                    DayCount = Tools.Nvl(Convert.ToDateTime(dtpPsgEnterDate.Text).AddDays(-40).ToString("yyyyMMdd"), (int)0);
                    
                    svcPassengersClient client = RenvarexWcfFactory.Create<svcPassengersClient>();
                    client.GetPsgPassportNumCountCompleted += new EventHandler<GetPsgPassportNumCountCompletedEventArgs>(GetPsgPassportNumCount_Completed);
                    client.GetPsgPassportNumCountAsync(DayCount, txtPsgPassportNum.Text);
                }
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
              
        #region PassportIssueExpired

        /// <summary>
        /// Sets the expiry to the issue date plus _CountryPassportExp years, minus one day. With
        /// _CountryPassportExp at 5 the expiry is the day before the issue date's fifth
        /// anniversary. The result is written as yyyy/MM/dd and then checked.
        /// </summary>
        private void dtpPsgPassportIssue_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                DateTime PsgPassportIssueDate = Convert.ToDateTime(dtpPsgPassportIssue.SelectedDate).AddYears(_CountryPassportExp);
                PsgPassportIssueDate = PsgPassportIssueDate.AddDays(-1);
                dtpPsgPassportExpired.Text = PsgPassportIssueDate.ToString("yyyy/MM/dd");
                CheckExpiredDate();
                _TextChangedFlag.Value = false;
            }
        }

        private void dtpPsgPassportExpired_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CheckExpiredDate();
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Warns when the passport expires less than 210 days after the enter date: the expiry is
        /// moved back 210 days and compared with the enter date. For example, an expiry 100 days
        /// after entry becomes 110 days before entry, which is earlier, so the warning shows. With
        /// no expiry selected, nothing is checked.
        /// </summary>
        private void CheckExpiredDate()
        {
            DateTime Dt1 = Convert.ToDateTime(dtpPsgEnterDate.SelectedDate);
            if (dtpPsgPassportExpired.SelectedDate == null)
            {
                return;
            }
            DateTime Dt2 = Convert.ToDateTime(dtpPsgPassportExpired.SelectedDate);
            Dt2 = Dt2.AddDays(-210);
           
            if (Dt1 > Dt2)
            {
                MessageBox.Show(RENVAREXMessages.PassportIsExpired);
            }
        }
        #endregion

        #region cmbSourceId_SelectionChanged
        /// <summary>
        /// Source attachments are cached in DicSourceAttaches, keyed by source Id. A cached list is
        /// bound straight to cmbSourceAttachId; otherwise the source service is asked for it, with
        /// the Id as text passed as the user state.
        /// </summary>
        private void cmbSourceId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListOfCombo _LOC = (sender as ComboBox).SelectedItem as ListOfCombo;

            if (_LOC != null)
            {
                if (!DicSourceAttaches.ContainsKey(Tools.Nvl(_LOC.Id, (Decimal)0)))
                {
                    svcSourcesClient client = RenvarexWcfFactory.Create<svcSourcesClient>();
                    client.GetSourceAttachFromSourceIdCompleted += new EventHandler<GetSourceAttachFromSourceIdCompletedEventArgs>(GetSourceAttachFromSourceId_Completed);
                    client.GetSourceAttachFromSourceIdAsync(Tools.Nvl(_LOC.Id, (Decimal)0), Tools.Nvl(_LOC.Id,""));
                }
                else
                {
                    cmbSourceAttachId.ItemsSource = DicSourceAttaches[(Decimal)_LOC.Id];
                }
            }
        }
        #endregion

        #region cmbComIdPassportType_SelectionChanged
        private void cmbComIdPassportType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        #endregion

        #region PsgNameIsFound
        /// <summary>
        /// Looks for an existing passenger with the same name, but only for an unsaved record whose
        /// first and fourth Arabic name parts are filled. It sends the four name parts in the
        /// current language, together with the same 40-day DayCount the passport check uses.
        /// </summary>
        private void PsgNameIsFound()
        {
            if (_PsgId == 0 && txtPsgName1A.Text.Trim().Length>0 && txtPsgName4A.Text.Trim().Length>0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svcPassengersClient client = RenvarexWcfFactory.Create<svcPassengersClient>();
                // The send timeout on this client's binding is raised to five minutes before the
                // call.
                client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 5, 0);

                client.GetPassengerFromNameCompleted += new EventHandler<GetPassengerFromNameCompletedEventArgs>(GetPassengerFromName_Completed);
                int DayCount;
                DayCount = Tools.Nvl(Convert.ToDateTime(dtpPsgEnterDate.Text).AddDays(-40).ToString("yyyyMMdd"), (int)0);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    client.GetPassengerFromNameAsync(DayCount,txtPsgName1A.Text.Trim(), txtPsgName2A.Text.Trim(), txtPsgName3A.Text.Trim(), txtPsgName4A.Text.Trim());
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    client.GetPassengerFromNameAsync(DayCount,txtPsgName1E.Text.Trim(), txtPsgName2E.Text.Trim(), txtPsgName3E.Text.Trim(), txtPsgName4E.Text.Trim());
                }
            }
        }
        /// <summary>
        /// A positive result is the Id of a matching passenger. Its number is then requested with
        /// the "ERROR" state, so that GetPsgNumFromPsgId_Completed shows the duplicate alert.
        /// </summary>
        private void GetPassengerFromName_Completed(object sender, GetPassengerFromNameCompletedEventArgs e)
        {
            try
            {
                string myError = Tools.IsErrorEntity(e.Result);

                if (myError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(myError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            MybusyIndicator.IsBusy = false;
            txtPsgName4A.Focus();


            if (e.Result > (Decimal)0)
            {
                svcPassengersClient client = RenvarexWcfFactory.Create<svcPassengersClient>();
                client.GetPsgNumFromPsgIdCompleted += new EventHandler<GetPsgNumFromPsgIdCompletedEventArgs>(GetPsgNumFromPsgId_Completed);
                client.GetPsgNumFromPsgIdAsync(e.Result, "ERROR");
            }
        }
        /// <summary>
        /// Both the first and the fourth Arabic name boxes run the same name check on leaving, and
        /// only when _TextChangedFlag is set.
        /// </summary>
        private void txtPsgName1A_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                PsgNameIsFound();
                _TextChangedFlag.Value = false;
            }
        }
        #endregion     
               
        private void txtPsgName4A_LostFocus(object sender, RoutedEventArgs e)
        {

            if (_TextChangedFlag.Value)
            {
                PsgNameIsFound();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Typing sets _TextChangedFlag, and KeyUp also sets it for Delete and Back, which remove
        /// text without raising any text input.
        /// </summary>
        private void txtPsgName4A_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _TextChangedFlag.Value = true;
        }

        private void txtPsgName4A_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                _TextChangedFlag.Value = true;
            }
        }

        /// <summary>
        /// Copies the gender into sp1cmbComIdGender and picks a title from it: gender value 12
        /// selects title 27 and 13 selects 28, while other values leave the title as it is.
        /// </summary>
        private void cmbComIdGender_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            sp1cmbComIdGender.SelectedValue = Tools.Nvl(cmbComIdGender.SelectedValue, (Decimal)0);

            if (Tools.Nvl(cmbComIdGender.SelectedValue, (Decimal)0) == 12)
            {
                cmbComIdTitle.SelectedValue = (Decimal)27;
            }
            if (Tools.Nvl(cmbComIdGender.SelectedValue, (Decimal)0) == 13)
            {
                cmbComIdTitle.SelectedValue = (Decimal)28;
            }
        }

        /// <summary>
        /// sv1 may be disabled, so it is enabled only long enough to scroll horizontally to the
        /// minimum of _ScrollViewConnect.sbSV, then put back to its earlier state. A failure while
        /// scrolling is ignored.
        /// </summary>
        private void btnAddRow_GotFocus(object sender, RoutedEventArgs e)
        {
            bool vEnabled = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Horizontal, _ScrollViewConnect.sbSV.Minimum);
            }
            catch
            {
            }
            sv1.IsEnabled = vEnabled;
        }

        /// <summary>
        /// Copies the city into the attachment panel's city box through Tools.Nvl, using an empty
        /// string as the default.
        /// </summary>
        private void txtPsgCty_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtPsgAttachCty.Text = Tools.Nvl(txtPsgCty.Text, "");
        }

        #region GettingDataFromUnmarriageableSearch

        /// <summary>
        /// After a confirmed search, the chosen Id is kept in _PsgUnmarriageableId and its number
        /// is fetched with no user state. A reply with no user state goes to the fill-in branch of
        /// GetPsgNumFromPsgId_Completed.
        /// </summary>
        private void UnmarriageableSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic nesearch = sender as SearchBasic;

            if (nesearch.DialogResult == true)
            {
                _PsgUnmarriageableId = nesearch.ReValue;

                svcPassengersClient client = RenvarexWcfFactory.Create<svcPassengersClient>();
                client.GetPsgNumFromPsgIdCompleted += new EventHandler<GetPsgNumFromPsgIdCompletedEventArgs>(GetPsgNumFromPsgId_Completed);
                client.GetPsgNumFromPsgIdAsync(_PsgUnmarriageableId);
            }
        }
        /// <summary>
        /// Serves two callers, told apart by UserState. "ERROR" comes from the name match and shows
        /// the earlier passenger number in Arabic or English; no state comes from the
        /// unmarriageable search.
        /// </summary>
        private void GetPsgNumFromPsgId_Completed(object sender, GetPsgNumFromPsgIdCompletedEventArgs e)
        {
            try
            {
                string myError = Tools.IsErrorEntity(e.Result);
                if (myError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(myError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            if ((string)e.UserState == "ERROR")
            {
                MessageBoxPopUp ms = new MessageBoxPopUp();
                ms.Closed += new EventHandler(Msg_Closed);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    ms.Show("Alert", "هذا المسافر مدخل مسبقا خلال 40 اليوم الفائت و رقم الادخال السابق هو " + Tools.Nvl(e.Result, ""), Buttons.Ok);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    ms.Show("Alert", "This passenger is entered before 40 days ago and the passenger No. is " + Tools.Nvl(e.Result, ""), Buttons.Ok);
                }
                // MyControl records txtPsgName4A for the Msg_Closed handler attached above.
                MyControl = txtPsgName4A;              
            }
            else
            {
                // Writes the number, sets _TextChangedFlag and focuses the box, so that when the
                // box later loses focus its handler finds the Id and the name.
                txtPsgUnmarriageableNum.Text = Tools.Nvl(Tools.Nvl(e.Result, 0), "");
                _TextChangedFlag.Value = true;
                txtPsgUnmarriageableNum.Focus();
            }
        }
        #endregion


        private void txtPsgEOrderNum_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                _TextChangedFlag.Value = true;
            }
        }

        private void txtPsgEOrderNum_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _TextChangedFlag.Value = true;
        }
        /// <summary>
        /// Unlike the other LostFocus handlers, this one does not check _TextChangedFlag: it checks
        /// any non-blank order number and clears the flag afterwards.
        /// </summary>
        private void txtPsgEOrderNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtPsgEOrderNum.Text.Trim().Length > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // The four-digit year of the enter date is sent along with the trimmed order
                // number.
                string vYear = Tools.Nvl(Convert.ToDateTime(dtpPsgEnterDate.Text).ToString("yyyy"),"");

                svcPassengersClient client = RenvarexWcfFactory.Create<svcPassengersClient>();
                client.GetPsgEOrderNumCountCompleted += new EventHandler<GetPsgEOrderNumCountCompletedEventArgs>(GetPsgEOrderNumCount_Completed);
                client.GetPsgEOrderNumCountAsync(txtPsgEOrderNum.Text.Trim(), vYear);
            }
            _TextChangedFlag.Value = false;
        }
        private void GetPsgEOrderNumCount_Completed(object sender, GetPsgEOrderNumCountCompletedEventArgs e)
        { 
            try
            {
                string myError =Tools.IsErrorEntity(e.Result);
            
                if (myError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(myError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            
            // The alert shows only when the count is above 1. Either way the busy state ends and
            // MyControl is set to txtPsgEOrderNum for Msg_Closed.
            int Count = 1;

            MessageBoxPopUp ms = new MessageBoxPopUp();
            ms.Closed += new EventHandler(Msg_Closed);
            if (e.Result > Count)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    ms.Show("Alert", "هذا الرقم  مدخل مسبقا", Buttons.Ok); 
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    ms.Show("Alert", "This passport is entered before", Buttons.Ok); 
                }                
            }
            MybusyIndicator.IsBusy = false;
            MyControl = txtPsgEOrderNum;
        } 
    }
}
