/*
 * Fills the passenger page from asynchronous service replies. A lookup by passenger id tagged
 * "All" stores the passenger and starts two more requests: one for the image and one for the
 * attachments. A shared counter, AsyncCompleteCount, holds back FillData until it drops to zero.
 * FillData copies every stored field into the controls and sends its own id lookups for the linked
 * sub-group and unmarriageable passengers. Those replies come back into the same completion
 * handler, told apart by their user-state tag. The country and source-attachment handlers fill a
 * passport-expiry value and a per-source cache of attachment choices.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Controls.Primitives;

using RENVAREX.Silverlight.Controls;



using RENVAREX.Entities.Reference;
using RENVAREX.Entities.TRM;

using RENVAREX.Silverlight.TrmPassengersService;
using RENVAREX.Silverlight.RefCountriesService;
using RENVAREX.Silverlight.RefSourcesService;

using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPassengers : Page
    {
        #region pgPassengers
        
        /// <summary>
        /// Handles all three kinds of passenger-by-id lookup; e.UserState is the tag passed to
        /// GetPassengerFromPsgIdAsync, compared case-insensitively. Every reply first goes through
        /// the shared error check; after that, each tag fills different controls.
        /// </summary>
        public void GetPassengerFromPsgId_Completed(object sender, GetPassengerFromPsgIdCompletedEventArgs e)
        {
            // Gender id that the two linked-passenger lookups reject: a result with this
            // Com_Id_Gender is refused as a sub-group or unmarriageable link.
            const int Male_GenderId = 13;

            // A transport or service fault stops here; the busy indicator is cleared so the page
            // does not stay locked.
            if (e.Error != null) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            try
            {
                // IsErrorEntity inspects only the first returned entity and gives "CONTINUE" when
                // processing may go on; any other string is shown to the user as the message.
                string ResultMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ResultMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ResultMsg);
                    return;
                }
            }
            catch
            {
                // An exception from the check is swallowed after clearing the busy indicator, and
                // processing falls through to the tag branches below.
                MybusyIndicator.IsBusy = false;
            }

            if (e.UserState.ToString().ToUpper() == "All".ToUpper())
            {
                // No passenger for this id: the page is reset to an empty passenger with cleared
                // fields and disabled buttons.
                if (e.Result.Count == 0)
                {
                    MybusyIndicator.BusyContent = HITMessages.NoRecords;
                    _OneTrmPassenger = new TrmPassengers();
                    ClearFieldsv1();
                    MybusyIndicator.IsBusy = false;
                    EnableBtnFields(false);
                    return;
                }

                // Kept in _OneTrmPassenger so the attachments handler can hand it to FillData once
                // both follow-up replies are in.
                _OneTrmPassenger = e.Result[0];

                // The counter rises by two, one for each request sent below.
                // GetPassengersAttachFromPsgId_Completed takes off one, and FillData runs only
                // when the count is back to zero.
                AsyncCompleteCount += 1;
                AsyncCompleteCount += 1;

                var ClientPsg = HitWcfFactory.Create<svcPassengersClient>();
                ClientPsg.GetPassengerImageCompleted += new EventHandler<GetPassengerImageCompletedEventArgs>(GetPassengerImage_Completed);
                ClientPsg.GetPassengerImageAsync(_OneTrmPassenger.Psg_Id);
                ClientPsg.GetPassengersAttachFromPsgIdCompleted  += new EventHandler<GetPassengersAttachFromPsgIdCompletedEventArgs >(GetPassengersAttachFromPsgId_Completed);
                ClientPsg.GetPassengersAttachFromPsgIdAsync (_OneTrmPassenger.Psg_Id);
            }
            else if (e.UserState.ToString().ToUpper() == "PassengerSubGroupNum".ToUpper())
            {
                // Sub-group lookup sent by FillData: a missing passenger or a male one sets a
                // reason flag and raises a validation error on the sub-group box, leaving its text
                // unchanged.
                if (e.Result.Count == 0)
                {
                    _txtPsgSubGroupNumTextChangeFlag = "NoPassenger";
                    txtPsgSubGroupNum.RaiseValidationError();
                    MybusyIndicator.IsBusy = false;
                    return;
                }

                if (e.Result[0].Com_Id_Gender == Male_GenderId)
                {
                    _txtPsgSubGroupNumTextChangeFlag = "NotMale";
                    txtPsgSubGroupNum.RaiseValidationError();
                    MybusyIndicator.IsBusy = false;
                    return;
                }

                // The box is refilled with the passenger's id, not its number. FillData reads this
                // same text back as an id when it sends the lookup.
                txtPsgSubGroupNum.Text = e.Result[0].Psg_Id.Nvl("");
                // The four name parts are joined with single spaces in the page's language. For
                // any other language value the display text is left as it was.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dspFullPassengerName.Text = string.Format("{0} {1} {2} {3}", e.Result[0].Psg_Name1_A,
                             e.Result[0].Psg_Name2_A, e.Result[0].Psg_Name3_A, e.Result[0].Psg_Name4_A);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dspFullPassengerName.Text = string.Format("{0} {1} {2} {3}", e.Result[0].Psg_Name1_E,
                             e.Result[0].Psg_Name2_E, e.Result[0].Psg_Name3_E, e.Result[0].Psg_Name4_E);
                }
                MybusyIndicator.IsBusy = false;
                dtpPsgEnterDate.Focus();
            }
            else if (e.UserState.ToString().ToUpper() == "PassengerFullNameOnly".ToUpper())
            {
                // Unmarriageable-passenger lookup: it uses the same missing and male checks as the
                // sub-group branch, but with its own flag values and text box.
                if (e.Result.Count == 0)
                {
                    _txtPsgUnmarriageableNumTextChangeFlag = "NoPassengerNumber";
                    txtPsgUnmarriageableNum.RaiseValidationError();
                    MybusyIndicator.IsBusy = false;
                    return;
                }

                if (e.Result[0].Com_Id_Gender == Male_GenderId)
                {
                    _txtPsgUnmarriageableNumTextChangeFlag = "NotMale";
                    txtPsgUnmarriageableNum.RaiseValidationError();
                    MybusyIndicator.IsBusy = false;
                    return;
                }

                // The id is kept in _PsgUnmarriageableId, while the text box shows the
                // human-readable passenger number.
                _PsgUnmarriageableId = e.Result[0].Psg_Id.Nvl(0m);
                txtPsgUnmarriageableNum.Text = e.Result[0].Psg_Num.Nvl("");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dspPsgUnmarriageableName.Text = string.Format("{0} {1} {2} {3}", e.Result[0].Psg_Name1_A,
                             e.Result[0].Psg_Name2_A, e.Result[0].Psg_Name3_A, e.Result[0].Psg_Name4_A);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dspPsgUnmarriageableName.Text = string.Format("{0} {1} {2} {3}", e.Result[0].Psg_Name1_E,
                             e.Result[0].Psg_Name2_E, e.Result[0].Psg_Name3_E, e.Result[0].Psg_Name4_E);
                }
                MybusyIndicator.IsBusy = false;
                cmbComIdRelation.Focus();
            }

            // Reached by every path that did not return early, including the sub-group and
            // unmarriageable branches after they set their own focus.
            this.btnNew.Focus();

	}
        /// <summary>
        /// Second half of the "All" load: stores the passenger's attachment rows and calls FillData
        /// when it brings the shared counter to zero.
        /// </summary>
        public void GetPassengersAttachFromPsgId_Completed(object sender, GetPassengersAttachFromPsgIdCompletedEventArgs e)
        {
            // On failure the counter is reset to zero instead of being decremented, so this load
            // never reaches FillData and the next "All" load starts from a clean count.
            if (e.Error != null) { AsyncCompleteCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            try
            {
                string ResultMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ResultMsg != "CONTINUE")
                {
                    AsyncCompleteCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ResultMsg);
                    return;
                }
            }
            catch
            {
                AsyncCompleteCount = 0;
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result.Count > 0)
            {
                _ObsTrmPassengersAttach = e.Result;
            }
            else
            {
                // An empty reply is replaced by a fresh empty collection, so the grid in FillData
                // always gets a non-null source.
                _ObsTrmPassengersAttach = new ObservableCollection<TrmPassengerAttaches>();
            }

            // For example, after the "All" branch the count is 2. This reply makes it 1, and
            // FillData waits until another decrement brings it to 0.
            AsyncCompleteCount -= 1;
            if (AsyncCompleteCount == 0)
            {
                FillData(_OneTrmPassenger, _ObsTrmPassengersAttach);
            }
        }
        /// <summary>
        /// Only replies tagged "PASSPORT" are used. They store the country's passport expiry value
        /// in _CountryPassportExp, with a null value turned into 0. An empty result leaves the
        /// previous value.
        /// </summary>
        private void GetRowOfCountries_Completed(object sender, GetRowOfCountriesCompletedEventArgs e)
        {
            if (e.Error != null) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            try
            {
                string ResultMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ResultMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ResultMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            if (e.Result.Count > 0)
            {
                if ((string)e.UserState == "PASSPORT")
                {
                    _CountryPassportExp = ToolsShare.Nvl(e.Result[0].Country_Passport_Exp, 0);
                }
            }
        }
        /// <summary>
        /// Loads the attachment choices for one source into the cmbSourceAttachId combo, caching
        /// them by source id. The source id comes from e.UserState, with a null value turned into
        /// 0.
        /// </summary>
        private void GetSourceAttachFromSourceId_Completed(object sender, GetSourceAttachFromSourceIdCompletedEventArgs e)
        {
            if (e.Error != null) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            try
            {
                string ResultMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ResultMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ResultMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // Only the first reply for a source id is cached; a later reply for the same id keeps
            // the earlier list.
            if (!(DicSourceAttaches.ContainsKey(ToolsShare.Nvl(e.UserState, 0m))))
            {
                DicSourceAttaches.Add(ToolsShare.Nvl(e.UserState, 0m), e.Result.ToList());
            }



            // The combo is bound to the cached list for this source, then re-selects the current
            // passenger's attachment. Without a loaded passenger it selects 0.
            cmbSourceAttachId.ItemsSource = DicSourceAttaches[ToolsShare.Nvl(e.UserState, 0m)];
            cmbSourceAttachId.SelectedValue = _OneTrmPassenger != null ? _OneTrmPassenger.Source_Attach_Id.Nvl(0m) : 0m;
        }
        /// <summary>
        /// Copies one passenger and its attachments into the form. Nulls become "" for text and 0
        /// for ids. Stored date strings go through Tools.Char_To_Date before reaching the date
        /// pickers.
        /// </summary>
        private void FillData(TrmPassengers vTrmPassenger, ObservableCollection<TrmPassengerAttaches>  vTrmPassengersAttach)
        {
            _PsgId = vTrmPassenger.Psg_Id.Nvl(0m);

            txtPsgNum.Text = vTrmPassenger.Psg_Num.Nvl("");
            dtpPsgEnterDate.Text = Tools.Char_To_Date(vTrmPassenger.Psg_Enter_Date.Nvl(""));

            txtPsgSubGroupNum.Text = vTrmPassenger.Psg_Sub_Group_Num.Nvl("");
            // A trimmed sub-group value that converts to more than 0 triggers a lookup tagged
            // "PassengerSubGroupNum". Its reply rewrites this box and fills the full-name display.
            if (txtPsgSubGroupNum.Text.Trim().Nvl(0m) > 0)
            {
                var ClientPsg = HitWcfFactory.Create<svcPassengersClient>();
                ClientPsg.GetPassengerFromPsgIdCompleted += new EventHandler<GetPassengerFromPsgIdCompletedEventArgs>(GetPassengerFromPsgId_Completed);
                ClientPsg.GetPassengerFromPsgIdAsync(txtPsgSubGroupNum.Text.Nvl(0m), "PassengerSubGroupNum");

            }

            txtPsgName1A.Text = vTrmPassenger.Psg_Name1_A.Nvl("");
            txtPsgName2A.Text = vTrmPassenger.Psg_Name2_A.Nvl("");
            txtPsgName3A.Text = vTrmPassenger.Psg_Name3_A.Nvl("");
            txtPsgName4A.Text = vTrmPassenger.Psg_Name4_A.Nvl("");
            txtPsgMotherNameA.Text = vTrmPassenger.Psg_Mother_Name_A.Nvl("");

            txtPsgName1E.Text = vTrmPassenger.Psg_Name1_E.Nvl("");
            txtPsgName2E.Text = vTrmPassenger.Psg_Name2_E.Nvl("");
            txtPsgName3E.Text = vTrmPassenger.Psg_Name3_E.Nvl("");
            txtPsgName4E.Text = vTrmPassenger.Psg_Name4_E.Nvl("");
            txtPsgMotherNameE.Text = vTrmPassenger.Psg_Mother_Name_E.Nvl("");

            _PsgUnmarriageableId = vTrmPassenger.Psg_Unmarriageable_Id.Nvl(0m);
            // A linked unmarriageable passenger is resolved asynchronously through the
            // "PassengerFullNameOnly" branch. Without one, the id and both display fields are
            // cleared, so values from the previously shown passenger do not remain.
            if (_PsgUnmarriageableId.Nvl(0m) > 0)
            {
                var ClientPsg2 = HitWcfFactory.Create<svcPassengersClient>();
                ClientPsg2.GetPassengerFromPsgIdCompleted += new EventHandler<GetPassengerFromPsgIdCompletedEventArgs>(GetPassengerFromPsgId_Completed);
                ClientPsg2.GetPassengerFromPsgIdAsync(_PsgUnmarriageableId.Nvl(0m), "PassengerFullNameOnly");
            }
            else
            {
                _PsgUnmarriageableId = 0;
                txtPsgUnmarriageableNum.Text = "";
                dspPsgUnmarriageableName.Text = "";
            }

            dtpPsgBirthday.Text = Tools.Char_To_Date(vTrmPassenger.Psg_Birthday.Nvl(""));

            txtPsgNationalNum.Text = vTrmPassenger.Psg_National_Num.Nvl("");

            dtpPsgPassportIssue.Text = Tools.Char_To_Date(vTrmPassenger.Psg_Passport_Issue.Nvl(""));
            dtpPsgPassportExpired.Text = Tools.Char_To_Date(vTrmPassenger.Psg_Passport_Expired.Nvl(""));


            txtPsgPassportNum.Text = vTrmPassenger.Psg_Passport_Num.Nvl("");
            
            txtPsgTel1.Text = vTrmPassenger.Psg_Tel1.Nvl("");
            txtPsgTel2.Text = vTrmPassenger.Psg_Tel2.Nvl("");

            txtPsgAddress.Text = vTrmPassenger.Psg_Address.Nvl("");
                        
            txtPsgApprovalOrderNum.Text = vTrmPassenger.Psg_Approval_Order_Num.Nvl("");
            txtPsgApprovalOrderNumName.Text = vTrmPassenger.Psg_Approval_Order_Num_Name.Nvl("");
            cmbAgentIdOut.SelectedValue = vTrmPassenger.Agent_Id_Out.Nvl(0m);
            cmbAgentIdKsa.SelectedValue = vTrmPassenger.Agent_Id_Ksa.Nvl(0m);
            cmbComIdInternetWebKsa.SelectedValue = vTrmPassenger.Com_Id_Internet_Web_Ksa.Nvl(0m);
            dtpPsgApprovalOrderDate.Text = Tools.Char_To_Date(vTrmPassenger.Psg_Approval_Order_Date.Nvl(""));
            txtPsgApprovalMainSender.Text = vTrmPassenger.Psg_Approval_Main_Sender.Nvl("");
            txtPsgApprovalSubSender.Text = vTrmPassenger.Psg_Approval_Sub_Sender.Nvl("");
            txtPsgApprovalNum.Text = vTrmPassenger.Psg_Approval_Num.Nvl("");
            dtpPsgApprovalDate.Text = Tools.Char_To_Date(vTrmPassenger.Psg_Approval_Date.Nvl(""));
            txtPsgEOrderNum.Text = vTrmPassenger.Psg_E_Order_Num.Nvl("");
            dtpPsgEOrderDate.Text = Tools.Char_To_Date(vTrmPassenger.Psg_E_Order_Date.Nvl(""));
            txtPsgVisaOrderNum.Text = vTrmPassenger.Psg_Visa_Order_Num.Nvl("");
            dtpPsgVisaOrderDate.Text = Tools.Char_To_Date(vTrmPassenger.Psg_Visa_Order_Date.Nvl(""));
            txtPsgVisaNum.Text = vTrmPassenger.Psg_Visa_Num.Nvl("");
            dtpPsgVisaDate.Text = Tools.Char_To_Date(vTrmPassenger.Psg_Visa_Date.Nvl(""));

            cmbComIdTitle.SelectedValue = vTrmPassenger.Com_Id_Title.Nvl(0m);
            cmbComIdGender.SelectedValue = vTrmPassenger.Com_Id_Gender.Nvl(0m);
            cmbComIdPassportType.SelectedValue = vTrmPassenger.Com_Id_Passport_Type.Nvl(0m);

            cmbCountryId.SelectedValue = vTrmPassenger.Country_Id.Nvl(0m);
            cmbCountryIdNationalilty.SelectedValue = vTrmPassenger.Country_Id_Nationalilty.Nvl(0m);
            cmbCountryIdPassport.SelectedValue = vTrmPassenger.Country_Id_Passport.Nvl(0m);
            cmbCountryIdBirth.SelectedValue = vTrmPassenger.Country_Id_Birth.Nvl(0m);

            txtPsgCty.Text = vTrmPassenger.Psg_Cty.Nvl("");
            txtPsgCtyBirth.Text = vTrmPassenger.Psg_Cty_Birth.Nvl("");
            txtPsgCtyPassport.Text = vTrmPassenger.Psg_Cty_Passport.Nvl("");

            // The special setting decides the society. When it is not 1, the combo is forced to 75
            // whatever the passenger holds. When it is 1, the stored value is used, with 75 when
            // it is null.
            if (HITCommonDic.SpecialSetting["Activate_Tawaf_Enter"] != 1)
            {
                cmbComIdSociety.SelectedValue = 75m;
            }
            else
            {
                cmbComIdSociety.SelectedValue = vTrmPassenger.Com_Id_Society.Nvl(75m);
            }
            cmbComIdTransportation.SelectedValue = vTrmPassenger.Com_Id_Transportation.Nvl(0m);
            cmbComIdTravelMethodHajj.SelectedValue = vTrmPassenger.Com_Id_Travel_Method_Hajj.Nvl(0m);
            cmbComIdDestinationHajj.SelectedValue = vTrmPassenger.Com_Id_Destination_Hajj.Nvl(0m);
            txtPsgJob.Text = vTrmPassenger.Psg_Job.Nvl("");
            cmbComIdRelation.SelectedValue = vTrmPassenger.Com_Id_Relation.Nvl(0m);

            cmbSourceId.SelectedValue = vTrmPassenger.Source_Id.Nvl(0m);

            // This selection may not match any item yet if the attachment list for the source has
            // not arrived. GetSourceAttachFromSourceId_Completed sets it again once the combo has
            // its items.
            cmbSourceAttachId.SelectedValue =vTrmPassenger.Source_Attach_Id.Nvl(0m);


            // The sp1 controls copy values from the main controls set above, so these lines must
            // stay after them.
            sp1cmbCountryId.SelectedValue = cmbCountryId.SelectedValue.Nvl(0m);
            sp1txtPsgAttachCty.Text = txtPsgCty.Text.Nvl("");
            sp1cmbComIdGender.SelectedValue = cmbComIdGender.SelectedValue.Nvl(0m);

            // The status label text comes from PsgStatus, computed from the whole passenger
            // record.
            lblPsgStatusResult.Content = PsgStatus(vTrmPassenger);

            dg1.ItemsSource = vTrmPassengersAttach;

            EnableBtnFields(false);
            // The busy indicator is cleared here even if the sub-group or unmarriageable lookups
            // are still pending; their handlers clear it again when they finish.
            MybusyIndicator.IsBusy = false;
            this.btnNew.Focus();

        }

        /// <summary>
        /// Empty override: it does not call the base method, and nothing runs when the page is
        /// navigated to.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        #endregion
    }
}
