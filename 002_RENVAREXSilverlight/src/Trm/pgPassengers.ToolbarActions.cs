/*
 * Toolbar actions of the passenger page: they fill the form, check it, and exchange passenger
 * records with the passengers, users and permission WCF services. Each handler either changes the
 * form directly or starts an asynchronous call whose completion handler finishes the work, and the
 * busy indicator is usually raised before such a call and lowered in or after its completion. The
 * handlers share page state: _PsgId is the loaded record, _OldPsgId is the record to return to on
 * cancel, _ObsDeletedEntitiesInfo collects deletions, and _ObsTrmPassengersAttach holds the attach
 * rows in grid dg1. A new record gets its number from GetMaxPsgNum_Completed, which can also fill
 * fields from barcode text or save at once.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.SettingUsersService;
using RENVAREX.Silverlight;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.SettingPermissionSettingService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.TrmPassengersService;
using RENVAREX.Entities.TRM;
using RENVAREX.Entities.OtherEntities;
using GP = RENVAREX.Entities.OtherEntities.GP;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPassengers : Page
    {
        #region   هجرة الرجال غير المستقلين

        /// <summary>
        /// Does not open the search itself. It asks the users service to check the current user
        /// against the upper-cased key "BTNUNMARRIAGEABLESEARCHCLICK", and CheckUser_Completed
        /// continues from there.
        /// </summary>
        private void btnUnmarriageableSearch_Click(object sender, RoutedEventArgs e)
        {
            //CheckUser
            svcUsersClient _SvcUsersClient = RenvarexWcfFactory.Create<svcUsersClient>();
            // The handler is attached before the async call starts, so the completion cannot be
            // missed.
            _SvcUsersClient.CheckUserCompleted += new EventHandler<CheckUserCompletedEventArgs>(CheckUser_Completed);
            _SvcUsersClient.CheckUserAsync("btnUnmarriageableSearchClick".ToUpper());
            // Setting the busy flag after starting the call is harmless, because the completion
            // event is raised later and not inside CheckUserAsync.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        #endregion

        #region    أزرار الرئيسة   جديد    حفظ    تعديل    حذف    تقرير    بحث    الأخير    التالي    السابق    الأول  هجرة الرجال غير المستقلين

        /// <summary>
        /// Resets the form for a new passenger, then asks the service for the highest passenger
        /// number. The optional vOption travels with that request and decides what
        /// GetMaxPsgNum_Completed does after it fills the number: "ChangeNum" saves at once, and
        /// text starting with "Barcode:" fills fields.
        /// </summary>
        private void btnNewClick(String vOption = "")
        {
            {
                // The yyyy/MM/dd format matters, because btnSaveClick takes the year as the first
                // four characters of this text.
                dtpPsgEnterDate.Text = DateTime.Today.Date.ToString("yyyy/MM/dd");
                imgPsgPhotoImge.Source = _ImgPsgPhotoImgeDefault;
                EnableBtnFields(true);
                // Keeps the id of the record shown before New, so btnCancelClick can reload it;
                // when no record was loaded this stays zero and cancel reloads nothing.
                _OldPsgId = ToolsShare.Nvl(_PsgId, decimal.Zero);
                // A zero id marks the form as holding a new, unsaved passenger; btnEditClick
                // refuses to edit while it is zero and btnSaveClick sends it as Psg_Id.
                _PsgId = decimal.Zero;
                // Deletions gathered while editing an earlier record must not be sent with the new
                // one.
                _ObsDeletedEntitiesInfo.Clear();
                ClearFieldsv1();
                #region  السفر
                // Only the page field is cleared here; btnSaveClick builds its own local object of
                // the same name.
                if (_OneTrmPassenger != null) { Tools.ClearFields(_OneTrmPassenger); }
                #endregion
                #region  المرافقون
                // An existing collection is emptied in place so dg1 stays bound to it; only when
                // none exists is a new one created and bound to the grid.
                if (_ObsTrmPassengersAttach != null)
                {
                    if (_ObsTrmPassengersAttach.Count > 0) { _ObsTrmPassengersAttach.Clear(); }
                }
                else
                {
                    _ObsTrmPassengersAttach = new ObservableCollection<TrmPassengerAttaches>();
                    dg1.ItemsSource = _ObsTrmPassengersAttach;
                }
                #endregion
                // Default gender and title ids; 12 is also the gender id the barcode branch
                // chooses for code "M".
                cmbComIdGender.SelectedValue = decimal.Parse("12");
                cmbComIdTitle.SelectedValue = decimal.Parse("27");
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svcPassengersClient _SvcPassengersClient = RenvarexWcfFactory.Create<svcPassengersClient>();
                _SvcPassengersClient.GetMaxPsgNumCompleted += new EventHandler<GetMaxPsgNumCompletedEventArgs>(GetMaxPsgNum_Completed);
                // The busy flag raised above is lowered in GetMaxPsgNum_Completed.
                _SvcPassengersClient.GetMaxPsgNumAsync(_ToursType, vOption);
            }
        }

        /// <summary>
        /// Marks every required field first, so the user sees all errors at once, and sends the
        /// save only when the validation summary shows none. The passenger and a copy of its attach
        /// rows go to the service together with the gathered deletions, and Save_Completed handles
        /// the reply.
        /// </summary>
        private void btnSaveClick()
        {
            #region    إظهار علامة الخطأ الحمراء
            txtPsgUnmarriageableNum.RaiseValidationError();
            txtPsgName1A.RaiseValidationError();
            txtPsgName4A.RaiseValidationError();
            cmbComIdTitle.RaiseValidationErrorCmb();
            cmbCountryIdNationalilty.RaiseValidationErrorCmb();
            cmbCountryIdBirth.RaiseValidationErrorCmb();
            cmbCountryIdPassport.RaiseValidationErrorCmb();
            cmbCountryId.RaiseValidationErrorCmb();
            sp1txtPsgAttachCty.RaiseValidationError();
            txtPsgCtyBirth.RaiseValidationError();
            txtPsgCtyPassport.RaiseValidationError();
            txtPsgCty.RaiseValidationError();
            cmbComIdGender.RaiseValidationErrorCmb();
            cmbSourceId.RaiseValidationErrorCmb();
            cmbComIdRelation.RaiseValidationErrorCmb();
            cmbComIdPassportType.RaiseValidationErrorCmb();
            cmbComIdTransportation.RaiseValidationErrorCmb();
            txtPsgPassportNum.RaiseValidationError();
            dtpPsgEnterDate.RaiseValidationErrorDtp();
            dtpPsgPassportIssue.RaiseValidationErrorDtp();
            dtpPsgBirthday.RaiseValidationErrorDtp();
            // With the Activate_Tawaf_Enter setting on, society is required for every tours type;
            // with it off, society is required only when the tours type is 89.
            if (RENVAREXCommonDic.SpecialSetting["Activate_Tawaf_Enter"] == 1)
            {
                cmbComIdSociety.RaiseValidationErrorCmb();
            }
            // Tours type 89 also requires the passport expiry date, the first and fourth English
            // names, the travel method, the destination and the job.
            if (_ToursType == decimal.Parse("89"))
            //حج
            {
                if (RENVAREXCommonDic.SpecialSetting["Activate_Tawaf_Enter"] != 1)
                {
                    cmbComIdSociety.RaiseValidationErrorCmb();
                }
                dtpPsgPassportExpired.RaiseValidationErrorDtp();
                txtPsgName1E.RaiseValidationError();
                txtPsgName4E.RaiseValidationError();
                cmbComIdTravelMethodHajj.RaiseValidationErrorCmb();
                cmbComIdDestinationHajj.RaiseValidationErrorCmb();
                txtPsgJob.RaiseValidationError();
            }
            #endregion
            // All checks above must run before this test, because HasDisplayedErrors only reflects
            // the errors they raised.
            if (!validationSummary.HasDisplayedErrors)
            {
                #region        مفردات المسافر
                // This local shadows the page field of the same name, so the field cleared in
                // btnNewClick is left untouched by the save.
                TrmPassengers _OneTrmPassenger = new TrmPassengers();

                // Zero means a new passenger; any other value is the loaded record being updated.
                _OneTrmPassenger.Psg_Id = ToolsShare.Nvl(_PsgId, decimal.Zero);
                _OneTrmPassenger.Psg_Num = ToolsShare.Nvl(txtPsgNum.Text, 0);
                _OneTrmPassenger.Psg_Sub_Group_Num = ToolsShare.Nvl(txtPsgSubGroupNum.Text, decimal.Zero);
                _OneTrmPassenger.Psg_Enter_Date = ToolsShare.Date_To_Char(dtpPsgEnterDate.Text);
                // The year comes from the first four characters of the entry date text, which is
                // valid only while that text keeps the yyyy/MM/dd layout set in btnNewClick.
                _OneTrmPassenger.Psg_Year = dtpPsgEnterDate.Text.Substring(0, 4);
                _OneTrmPassenger.Com_Id_Tours_Type = ToolsShare.Nvl(_ToursType, decimal.Zero);
                _OneTrmPassenger.Com_Id_Title = ToolsShare.Nvl(cmbComIdTitle.SelectedValue, decimal.Zero);

                // Name parts are trimmed before storing; the mother names below are not.
                _OneTrmPassenger.Psg_Name1_A = ToolsShare.Nvl(txtPsgName1A.Text.Trim(), "");
                _OneTrmPassenger.Psg_Name2_A = ToolsShare.Nvl(txtPsgName2A.Text.Trim(), "");
                _OneTrmPassenger.Psg_Name3_A = ToolsShare.Nvl(txtPsgName3A.Text.Trim(), "");
                _OneTrmPassenger.Psg_Name4_A = ToolsShare.Nvl(txtPsgName4A.Text.Trim(), "");
                _OneTrmPassenger.Psg_Name1_E = ToolsShare.Nvl(txtPsgName1E.Text.Trim(), "");
                _OneTrmPassenger.Psg_Name2_E = ToolsShare.Nvl(txtPsgName2E.Text.Trim(), "");
                _OneTrmPassenger.Psg_Name3_E = ToolsShare.Nvl(txtPsgName3E.Text.Trim(), "");
                _OneTrmPassenger.Psg_Name4_E = ToolsShare.Nvl(txtPsgName4E.Text.Trim(), "");
                _OneTrmPassenger.Psg_Mother_Name_A = ToolsShare.Nvl(txtPsgMotherNameA.Text, "");
                _OneTrmPassenger.Psg_Mother_Name_E = ToolsShare.Nvl(txtPsgMotherNameE.Text, "");
                // With the setting off, society is always stored as 75, whatever the combo box
                // shows. With it on, the selected society is used and 75 is the fallback when
                // nothing is selected.
                if (RENVAREXCommonDic.SpecialSetting["Activate_Tawaf_Enter"] != 1)
                {
                    _OneTrmPassenger.Com_Id_Society = decimal.Parse("75");
                }
                else
                {
                    _OneTrmPassenger.Com_Id_Society = ToolsShare.Nvl(cmbComIdSociety.SelectedValue, decimal.Parse("75"));
                }

                _OneTrmPassenger.Com_Id_Transportation = ToolsShare.Nvl(cmbComIdTransportation.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Com_Id_Travel_Method_Hajj = ToolsShare.Nvl(cmbComIdTravelMethodHajj.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Com_Id_Destination_Hajj = ToolsShare.Nvl(cmbComIdDestinationHajj.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Com_Id_Gender = ToolsShare.Nvl(cmbComIdGender.SelectedValue, decimal.Zero);
                // The id comes from page state and not from a control; a zero means no such link
                // is stored.
                _OneTrmPassenger.Psg_Unmarriageable_Id = ToolsShare.Nvl(_PsgUnmarriageableId, decimal.Zero);
                _OneTrmPassenger.Com_Id_Relation = ToolsShare.Nvl(cmbComIdRelation.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Source_Id = ToolsShare.Nvl(cmbSourceId.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Source_Attach_Id = ToolsShare.Nvl(cmbSourceAttachId.SelectedValue, decimal.Zero);
                // An unchecked or undetermined check box is stored as 0.
                _OneTrmPassenger.Psg_Group_Flag = ToolsShare.NvlBoolToInt(ckbPsgGroupFlag.IsChecked, 0);
                _OneTrmPassenger.Group_Id = ToolsShare.Nvl(txtGroupId.Text, decimal.Zero);
                _OneTrmPassenger.Psg_Birthday = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpPsgBirthday.Text, ""));
                _OneTrmPassenger.Country_Id_Nationalilty = ToolsShare.Nvl(cmbCountryIdNationalilty.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Psg_National_Num = ToolsShare.Nvl(txtPsgNationalNum.Text, "");
                _OneTrmPassenger.Psg_Passport_Num = ToolsShare.Nvl(txtPsgPassportNum.Text, "");
                _OneTrmPassenger.Psg_Passport_Issue = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpPsgPassportIssue.Text, ""));
                _OneTrmPassenger.Psg_Passport_Expired = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpPsgPassportExpired.Text, ""));
                _OneTrmPassenger.Com_Id_Passport_Type = ToolsShare.Nvl(cmbComIdPassportType.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Country_Id_Birth = ToolsShare.Nvl(cmbCountryIdBirth.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Psg_Cty_Birth = ToolsShare.Nvl(txtPsgCtyBirth.Text, "");
                _OneTrmPassenger.Psg_Job = ToolsShare.Nvl(txtPsgJob.Text, "");
                _OneTrmPassenger.Country_Id_Passport = ToolsShare.Nvl(cmbCountryIdPassport.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Psg_Cty_Passport = ToolsShare.Nvl(txtPsgCtyPassport.Text, "");
                _OneTrmPassenger.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Psg_Cty = ToolsShare.Nvl(txtPsgCty.Text, "");
                _OneTrmPassenger.Psg_Tel1 = ToolsShare.Nvl(txtPsgTel1.Text, "");
                _OneTrmPassenger.Psg_Tel2 = ToolsShare.Nvl(txtPsgTel2.Text, "");
                _OneTrmPassenger.Psg_Address = ToolsShare.Nvl(txtPsgAddress.Text, "");
                _OneTrmPassenger.Prg_Id = ToolsShare.Nvl(txtPrgId.Text, decimal.Zero);
                _OneTrmPassenger.Psg_Approval_Order_Num = ToolsShare.Nvl(txtPsgApprovalOrderNum.Text, "");
                _OneTrmPassenger.Psg_Approval_Order_Num_Name = ToolsShare.Nvl(txtPsgApprovalOrderNumName.Text, "");
                _OneTrmPassenger.Agent_Id_Out = ToolsShare.Nvl(cmbAgentIdOut.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Agent_Id_Ksa = ToolsShare.Nvl(cmbAgentIdKsa.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Com_Id_Internet_Web_Ksa = ToolsShare.Nvl(cmbComIdInternetWebKsa.SelectedValue, decimal.Zero);
                _OneTrmPassenger.Psg_Approval_Order_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpPsgApprovalOrderDate.Text, ""));
                _OneTrmPassenger.Psg_Approval_Main_Sender = ToolsShare.Nvl(txtPsgApprovalMainSender.Text, "");
                _OneTrmPassenger.Psg_Approval_Sub_Sender = ToolsShare.Nvl(txtPsgApprovalSubSender.Text, "");
                _OneTrmPassenger.Psg_Approval_Num = ToolsShare.Nvl(txtPsgApprovalNum.Text, "");
                _OneTrmPassenger.Psg_Approval_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpPsgApprovalDate.Text, ""));
                _OneTrmPassenger.Psg_E_Order_Num = ToolsShare.Nvl(txtPsgEOrderNum.Text, "");
                _OneTrmPassenger.Psg_E_Order_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpPsgEOrderDate.Text, ""));
                _OneTrmPassenger.Psg_Visa_Order_Num = ToolsShare.Nvl(txtPsgVisaOrderNum.Text, "");
                _OneTrmPassenger.Psg_Visa_Order_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpPsgVisaOrderDate.Text, ""));
                _OneTrmPassenger.Psg_Visa_Num = ToolsShare.Nvl(txtPsgVisaNum.Text, "");
                _OneTrmPassenger.Psg_Visa_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpPsgVisaDate.Text, ""));
                // New and updated passengers are both saved as enabled.
                _OneTrmPassenger.Enabled_Flag = 1;
                // The creation date is taken from the entry date on the form, not from the clock.
                _OneTrmPassenger.Creation_Date = ToolsShare.Date_To_Char(dtpPsgEnterDate.Text);
                #endregion
                #region     المرافقون
                TrmPassengerAttaches _OneTrmPassengersAttach;

                // The grid rows are copied into fresh objects, so the service gets its own list
                // and the rows bound to dg1 are not sent.
                ObservableCollection<TrmPassengerAttaches> _ObsTrmPassengersAttachAdds = new ObservableCollection<TrmPassengerAttaches>();
                foreach (var item in _ObsTrmPassengersAttach)
                {
                    _OneTrmPassengersAttach = new TrmPassengerAttaches();
                    _OneTrmPassengersAttach.Psg_Attach_Id = item.Psg_Attach_Id;
                    // Each row is tied to the passenger id being saved, which is zero for a new
                    // passenger.
                    _OneTrmPassengersAttach.Psg_Id = ToolsShare.Nvl(_OneTrmPassenger.Psg_Id, decimal.Zero);
                    _OneTrmPassengersAttach.Psg_Attach_Num = item.Psg_Attach_Num;
                    _OneTrmPassengersAttach.Psg_Attach_Name1_A = item.Psg_Attach_Name1_A;
                    _OneTrmPassengersAttach.Psg_Attach_Name2_A = item.Psg_Attach_Name2_A;
                    _OneTrmPassengersAttach.Psg_Attach_Name3_A = item.Psg_Attach_Name3_A;
                    _OneTrmPassengersAttach.Psg_Attach_Name4_A = item.Psg_Attach_Name4_A;
                    _OneTrmPassengersAttach.Psg_Attach_Name1_E = item.Psg_Attach_Name1_E;
                    _OneTrmPassengersAttach.Psg_Attach_Name2_E = item.Psg_Attach_Name2_E;
                    _OneTrmPassengersAttach.Psg_Attach_Name3_E = item.Psg_Attach_Name3_E;
                    _OneTrmPassengersAttach.Psg_Attach_Name4_E = item.Psg_Attach_Name4_E;
                    _OneTrmPassengersAttach.Psg_Attach_Birthday = item.Psg_Attach_Birthday;
                    _OneTrmPassengersAttach.Com_Id_Gender = item.Com_Id_Gender;
                    _OneTrmPassengersAttach.Country_Id = item.Country_Id;
                    _OneTrmPassengersAttach.Psg_Attach_Cty = item.Psg_Attach_Cty;
                    _OneTrmPassengersAttach.Com_Id_Relation = item.Com_Id_Relation;
                    _OneTrmPassengersAttach.Psg_Attach_Residence = item.Psg_Attach_Residence;
                    _OneTrmPassengersAttach.Psg_Attach_Transport = item.Psg_Attach_Transport;
                    _OneTrmPassengersAttach.Psg_Attach_Visa = item.Psg_Attach_Visa;
                    _OneTrmPassengersAttach.Enabled_Flag = item.Enabled_Flag;
                    _OneTrmPassengersAttach.Creation_Date = item.Creation_Date;
                    _ObsTrmPassengersAttachAdds.Add(_OneTrmPassengersAttach);
                }
                #endregion
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcPassengersClient _SvcPassengersClient = RenvarexWcfFactory.Create<svcPassengersClient>();
                _SvcPassengersClient.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
                // The gathered deletions go in the same call, so updates and removals of attach
                // rows reach the service together.
                _SvcPassengersClient.SaveAsync(_OneTrmPassenger, _ObsTrmPassengersAttachAdds, _ObsDeletedEntitiesInfo);
            }
            else
            {
                // Lowers a busy flag that may have been raised before the save began, because no
                // service call will lower it.
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Edit is allowed only when a saved record is loaded (_PsgId not zero). It then clears
        /// stale deletions, remembers the current id for cancel, and enables the fields.
        /// </summary>
        private void btnEditClick()
        {
            MessageBoxPopUp _MMessageBox = new MessageBoxPopUp();
            if (ToolsShare.Nvl(_PsgId, decimal.Zero) == decimal.Zero)
            {
                MybusyIndicator.IsBusy = false;
                // The Arabic text says there is nothing to edit.
                _MMessageBox.Show("Alert", "لا يوجد شيء للتعديل", Buttons.Ok);
            }
            else
            {
                ConnectScrollView();
                _ObsDeletedEntitiesInfo.Clear();
                // The id being edited becomes the record that btnCancelClick reloads.
                _OldPsgId = _PsgId;
                EnableBtnFields(true);
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Leaves edit mode. When a previous record is known it is reloaded from the service with
        /// the "All" option, and GetPassengerFromPsgId_Completed fills the form again. The form is
        /// cleared and locked at once, before that reply arrives.
        /// </summary>
        private void btnCancelClick()
        {
            if (_OldPsgId != decimal.Zero)
            {
                svcPassengersClient _SvcPassengersClient = RenvarexWcfFactory.Create<svcPassengersClient>();
                _SvcPassengersClient.GetPassengerFromPsgIdCompleted += new EventHandler<GetPassengerFromPsgIdCompletedEventArgs>(GetPassengerFromPsgId_Completed);
                _SvcPassengersClient.GetPassengerFromPsgIdAsync(_OldPsgId, "All");
            }
            txtPsgName1A.ClearValidationError();
            txtPsgName4A.ClearValidationError();
            ClearFieldsv1();
            EnableBtnFields(false);
        }

        /// <summary>
        /// Only asks for confirmation; any deletion is left to messageBox_Closed, which runs when
        /// the box closes.
        /// </summary>
        private void btnDeleteClick()
        {
            MybusyIndicator.IsBusy = false;
            MessageBoxPopUp _MMessageBox = new MessageBoxPopUp();
            #region          الرسائل
            _MMessageBox.Closed += new EventHandler(messageBox_Closed);
            // The box is shown only for Arabic or English; for any other language nothing appears
            // and nothing is deleted.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _MMessageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                _MMessageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
            #endregion
        }

        /// <summary>
        /// Opens the passenger report in "Search" mode inside a child window for the current tours
        /// type. The chosen record comes back through pgPassengersReport_Closed.
        /// </summary>
        private void btnSearchClick()
        {
            MybusyIndicator.IsBusy = false;
            ChildWindow1 _ChildWindow1 = new ChildWindow1();
            pgPassengersReport _pgPassengersReport = new pgPassengersReport("Search", _ToursType);
            // The report is given its hosting window, and the window's Closed event is passed on
            // to the report's Event_Closed below.
            _pgPassengersReport.ChildWindowHosted = _ChildWindow1;
            _ChildWindow1.rootGrid.Children.Add(_pgPassengersReport);
            _ChildWindow1.Width = 1000;
            _ChildWindow1.Height = 600;
            // "Window " stays as the title only when the language is neither Arabic nor English.
            String Stitle = "Window ";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Stitle = "بحث";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Stitle = "Search";
            }
            _ChildWindow1.Title = Stitle;
            _pgPassengersReport.Closed += new EventHandler(pgPassengersReport_Closed);

            _ChildWindow1.Closed += _pgPassengersReport.Event_Closed;
            _ChildWindow1.Show();
        }

        /// <summary>
        /// The four navigation buttons each pass one keyword, LAST, NEXT, PREVIOUS or FIRST, to
        /// Navigation, which moves between records.
        /// </summary>
        private void btnLastClick()
        {
            Navigation("LAST");
        }

        private void btnNextClick()
        {
            Navigation("NEXT");
        }

        private void btnPreviousClick()
        {
            Navigation("PREVIOUS");
        }

        private void btnFirstClick()
        {
            Navigation("FIRST");
        }

        /// <summary>
        /// Builds the same search window as btnSearchClick; only the result handler differs,
        /// because UnmarriageableSearch_Closed receives the chosen passenger instead of
        /// pgPassengersReport_Closed.
        /// </summary>
        private void btnUnmarriageableSearchClick()
        {
            MybusyIndicator.IsBusy = false;
            ChildWindow1 _ChildWindow1 = new ChildWindow1();
            pgPassengersReport _pgPassengersReport = new pgPassengersReport("Search", _ToursType);
            _pgPassengersReport.ChildWindowHosted = _ChildWindow1;
            _ChildWindow1.rootGrid.Children.Add(_pgPassengersReport);
            _ChildWindow1.Width = 1000;
            _ChildWindow1.Height = 600;
            String Stitle = "Window ";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Stitle = "بحث";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Stitle = "Search";
            }
            _ChildWindow1.Title = Stitle;
            _pgPassengersReport.Closed += new EventHandler(UnmarriageableSearch_Closed);

            _ChildWindow1.Closed += _pgPassengersReport.Event_Closed;
            _ChildWindow1.Show();
        }
        #endregion

        #region           GetMaxPsgNum_Completed
        /// <summary>
        /// Completes btnNewClick. It checks the reply for an error, sets the next passenger number,
        /// and then acts on the option that came with the request as its user state.
        /// </summary>
        private void GetMaxPsgNum_Completed(object sender, GetMaxPsgNumCompletedEventArgs e)
        {
            #region                                      Check Error Handel
            try
            {
                // An error entity, if present, is the first element of the result. A failed call
                // shows its error and stops here. If the result is null, FirstOrDefault throws and
                // the catch only clears the busy flag, then numbering below starts at 1.
                String Er = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (Er != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(Er); return; }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }
            #endregion
            MybusyIndicator.IsBusy = false;
            #region                              كتابة البيانات في صفحة الرئيسة
            // The reply is treated as the current highest number, so a reply of 41 sets 42. An
            // empty reply means no passengers yet and starts at 1.
            if (e.Result != "")
            {
                txtPsgNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
                txtPsgName1A.Focus();
            }
            else
            {
                txtPsgNum.Text = "1";
                txtPsgName1A.Focus();
            }
            #region بطاقة الهوية عند اختيار جديد
            // The user state is the vOption string given to btnNewClick, with "" as the default.
            String StrStrParameters = e.UserState.ToString();
            if (StrStrParameters == "ChangeNum")
            {
                // "ChangeNum" saves straight away with the new number through the Save button
                // handler, skipping any barcode handling.
                btnSave_Click(null, null);
                return;
            }
            // Barcode text looks like "Barcode:Key:Value,Key:Value". The 8-character prefix is
            // removed, the rest is split on commas, and each item is matched by its key prefix,
            // with the value taken as everything after the key. Unknown keys are ignored, and a
            // value cannot contain a comma because it would be split. For example,
            // "Barcode:Com_Id_Gender:M,Country_Id_Nationalilty:JOR" selects gender 12 and
            // nationality 1.
            if (StrStrParameters.StartsWith("Barcode:"))
            {
                StrStrParameters = StrStrParameters.Remove(0, 8);
                String[] Strs = StrStrParameters.Split(',');
                foreach (var item in Strs)
                {
                    if (item.StartsWith("Country_Id_Nationalilty:"))
                    {
                        // Only the exact code JOR selects nationality 1; every other code selects
                        // 2.
                        if (item.Substring("Country_Id_Nationalilty:".Length, item.Length - "Country_Id_Nationalilty:".Length) == "JOR")
                        {
                            cmbCountryIdNationalilty.SelectedValue = decimal.One;
                        }
                        else
                        {
                            cmbCountryIdNationalilty.SelectedValue = decimal.Parse("2");
                        }
                    }
                    else if (item.StartsWith("Psg_Name4_E:"))
                    {
                        txtPsgName4E.Text = item.Substring("Psg_Name4_E:".Length, item.Length - "Psg_Name4_E:".Length);
                    }
                    else if (item.StartsWith("Psg_Name1_E:"))
                    {
                        txtPsgName1E.Text = item.Substring("Psg_Name1_E:".Length, item.Length - "Psg_Name1_E:".Length);
                    }
                    else if (item.StartsWith("Psg_Name2_E:"))
                    {
                        txtPsgName2E.Text = item.Substring("Psg_Name2_E:".Length, item.Length - "Psg_Name2_E:".Length);
                    }
                    else if (item.StartsWith("Psg_Name3_E:"))
                    {
                        txtPsgName3E.Text = item.Substring("Psg_Name3_E:".Length, item.Length - "Psg_Name3_E:".Length);
                    }
                    else if (item.StartsWith("Psg_Passport_Num:"))
                    {
                        txtPsgPassportNum.Text = item.Substring("Psg_Passport_Num:".Length, item.Length - "Psg_Passport_Num:".Length);
                    }
                    else if (item.StartsWith("Psg_Birthday:"))
                    {
                        // The barcode date text is converted by Tools.Char_To_Date before it goes
                        // into the date picker.
                        dtpPsgBirthday.Text = Tools.Char_To_Date(item.Substring("Psg_Birthday:".Length, item.Length - "Psg_Birthday:".Length));
                    }
                    else if (item.StartsWith("Com_Id_Gender:"))
                    {
                        // Only the exact code "M" selects gender 12; any other code, including
                        // empty, selects 13.
                        if (item.Substring("Com_Id_Gender:".Length, item.Length - "Com_Id_Gender:".Length) == "M")
                        {
                            cmbComIdGender.SelectedValue = decimal.Parse("12");
                        }
                        else
                        {
                            cmbComIdGender.SelectedValue = decimal.Parse("13");
                        }
                    }
                    else if (item.StartsWith("Psg_National_Num:"))
                    {
                        txtPsgNationalNum.Text = item.Substring("Psg_National_Num:".Length, item.Length - "Psg_National_Num:".Length);
                    }
                    else if (item.StartsWith("Psg_Passport_Expired:"))
                    {
                        dtpPsgPassportExpired.Text = Tools.Char_To_Date(item.Substring("Psg_Passport_Expired:".Length, item.Length - "Psg_Passport_Expired:".Length));
                        // The issue date is derived as five years before expiry plus one day. For
                        // example, expiry 2030/03/15 gives issue 2025/03/16. It is derived only
                        // when the Text assignment above has set SelectedDate.
                        if (dtpPsgPassportExpired.SelectedDate.HasValue)
                        {
                            DateTime Dt = Convert.ToDateTime(dtpPsgPassportExpired.SelectedDate).AddYears(-5);
                            Dt = Dt.AddDays(1);
                            dtpPsgPassportIssue.Text = Dt.ToString("yyyy/MM/dd");
                        }
                        // Runs after the expiry and the derived issue date are both set, so it
                        // sees both values.
                        CheckExpiredDate();
                    }
                    else if (item.StartsWith("Psg_Name1_A:"))
                    {
                        txtPsgName1A.Text = item.Substring("Psg_Name1_A:".Length, item.Length - "Psg_Name1_A:".Length);
                    }
                    else if (item.StartsWith("Psg_Name2_A:"))
                    {
                        txtPsgName2A.Text = item.Substring("Psg_Name2_A:".Length, item.Length - "Psg_Name2_A:".Length);
                    }
                    else if (item.StartsWith("Psg_Name3_A:"))
                    {
                        txtPsgName3A.Text = item.Substring("Psg_Name3_A:".Length, item.Length - "Psg_Name3_A:".Length);
                    }
                    else if (item.StartsWith("Psg_Name4_A:"))
                    {
                        txtPsgName4A.Text = item.Substring("Psg_Name4_A:".Length, item.Length - "Psg_Name4_A:".Length);
                    }
                }
            }
            #endregion
            #endregion
        }
        #endregion
        /// <summary>
        /// Asks the permission service for the settings of this screen (_ScreenPerm). The reply
        /// arrives in GetLogPermSettingComFromLpMainName_Completed.
        /// </summary>
        private void GetPerm()
        {
            svcPermissionSettingClient _SvcPermissionSettingClient = RenvarexWcfFactory.Create<svcPermissionSettingClient>();
            _SvcPermissionSettingClient.GetLogPermSettingComFromLpMainNameCompleted += new EventHandler<GetLogPermSettingComFromLpMainNameCompletedEventArgs>(GetLogPermSettingComFromLpMainName_Completed);
            _SvcPermissionSettingClient.GetLogPermSettingComFromLpMainNameAsync(_ScreenPerm);
        }

        //إكتمال البحث عن الصلاحيات GetLogPermSettingComFromLpMainName_Completed
        private void GetLogPermSettingComFromLpMainName_Completed(object sender, GetLogPermSettingComFromLpMainNameCompletedEventArgs e)
        {
            #region                                                                          Check Error Handel
            try
            {
                // An error entity appears as the first element of the result. A thrown exception
                // clears the busy flag, shows the error and stops here.
                String Er = Tools.IsErrorEntity<GP>(e.Result.FirstOrDefault());
                if (Er != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(Er); return; }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show((e.Error ?? ex).Message); return; }
            #endregion
            // The settings are stored before they are applied, because GetLogPermSettingScreen and
            // later checks read _Gp.
            _Gp = e.Result;
            GetLogPermSettingScreen("HIDDEN");

            // After permissions are applied the page starts read-only, with its fields disabled
            // until New or Edit enables them.
            EnableBtnFields(false);
        }
    }
}
