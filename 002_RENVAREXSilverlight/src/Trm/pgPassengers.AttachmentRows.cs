/*
 * Manages the attachment rows and the toolbar on the passenger page. Rows typed into the sp1 panel
 * are added to or edited in _ObsTrmPassengersAttach, and sp1txtRowIndex holds the index of the row
 * being edited; when it is empty, the next save adds a new row. Deleting a row that already has a
 * Psg_Attach_Id records it in _ObsDeletedEntitiesInfo and shifts the pending edit index to match.
 * Each toolbar button first sends a user check to the users service with its action name, and
 * CheckUser_Completed routes that name to the matching method or ends the session.
 */
#region Usings

#region System
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using Newtonsoft.Json;
#endregion

#region HitBasicEntities
using RENVAREX.BasicEntities;
using RENVAREX.Entities.TRM;
using RENVAREX.Silverlight.TrmPassengersService;
#endregion

#region HITSilverlight
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SettingUsersService;
using RENVAREX.Silverlight.Utilities;


#endregion
#endregion

namespace RENVAREX.Silverlight.Trm
{
	public partial class pgPassengers : Page
	{
		#region SpSecPassengerAttach Events

        /// <summary>
        /// Saves the sp1 panel either as a new attachment row or into the row named by
        /// sp1txtRowIndex. After saving, it resets the panel for the next entry. Nothing is saved
        /// unless both the attachment number and the first name are filled in.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
		{
            //--------------- Validations------------------
			sp1cmbCountryId.RaiseValidationErrorCmb();
			// Each combo marks itself invalid first, so the summary check below sees the errors of
			// all three combos at once.
			sp1cmbComIdGender.RaiseValidationErrorCmb();
			sp1cmbComIdRelation.RaiseValidationErrorCmb();

			// Any displayed error stops the save and leaves the panel as the user typed it.
			if (validationSummary.HasDisplayedErrors)
				return;
			//--------------- End Validations------------------

#region  btnAddRow_Click
            TrmPassengerAttaches eTrmPassengerAttaches = null;
            // اظافة او تعديل السطر
            if (sp1txtPsgAttachNum.Text.Length > 0 && sp1txtPsgAttachName1.Text.Length > 0)
            {
                // اظافة سطر جديد
                if (sp1txtRowIndex.Text.Length == 0)
                {
                    // An empty row index means add mode. The new object is appended to the end of
                    // the collection.
                    eTrmPassengerAttaches = new TrmPassengerAttaches();

                    // An empty passenger id becomes 0. The Psg_Id of each attachment is taken from
                    // this hidden field, not from the main passenger record.
                    eTrmPassengerAttaches.Psg_Id = ToolsShare.Nvl(sp1txtPsgId.Text, decimal.Zero);

                    // Only the name fields of the current UI language are filled. For a new row,
                    // the other language's four name fields keep their default values.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        eTrmPassengerAttaches.Psg_Attach_Name1_A = ToolsShare.Nvl(sp1txtPsgAttachName1.Text, "");
                        eTrmPassengerAttaches.Psg_Attach_Name2_A = ToolsShare.Nvl(sp1txtPsgAttachName2.Text, "");
                        eTrmPassengerAttaches.Psg_Attach_Name3_A = ToolsShare.Nvl(sp1txtPsgAttachName3.Text, "");
                        eTrmPassengerAttaches.Psg_Attach_Name4_A = ToolsShare.Nvl(sp1txtPsgAttachName4.Text, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {

                        eTrmPassengerAttaches.Psg_Attach_Name1_E = ToolsShare.Nvl(sp1txtPsgAttachName1.Text, "");
                        eTrmPassengerAttaches.Psg_Attach_Name2_E = ToolsShare.Nvl(sp1txtPsgAttachName2.Text, "");
                        eTrmPassengerAttaches.Psg_Attach_Name3_E = ToolsShare.Nvl(sp1txtPsgAttachName3.Text, "");
                        eTrmPassengerAttaches.Psg_Attach_Name4_E = ToolsShare.Nvl(sp1txtPsgAttachName4.Text, "");
                    }

                    // Nvl substitutes the given fallback when the source is empty, so blank text
                    // stores "" and an unselected combo stores 0.
                    eTrmPassengerAttaches.Psg_Attach_Cty = ToolsShare.Nvl(sp1txtPsgAttachCty.Text, "");

                    eTrmPassengerAttaches.Com_Id_Gender = ToolsShare.Nvl(sp1cmbComIdGender.SelectedValue, decimal.Zero);
                    eTrmPassengerAttaches.Com_Id_Relation = ToolsShare.Nvl(sp1cmbComIdRelation.SelectedValue, decimal.Zero);
                    eTrmPassengerAttaches.Country_Id = ToolsShare.Nvl(sp1cmbCountryId.SelectedValue, decimal.Zero);
                    // Every row saved here is marked enabled with 1, whether it is new or edited.
                    eTrmPassengerAttaches.Enabled_Flag = 1;
                    // The date picker text is converted to the character form that the entity
                    // stores. Tools.Char_To_Date in the edit handler turns it back into picker
                    // text.
                    eTrmPassengerAttaches.Psg_Attach_Birthday = ToolsShare.Date_To_Char(sp1dtpPsgAttachBirthday.Text);
                    eTrmPassengerAttaches.Psg_Attach_Id = ToolsShare.Nvl(sp1txtPsgAttachId.Text, decimal.Zero);
                    eTrmPassengerAttaches.Psg_Attach_Num = ToolsShare.Nvl(sp1txtPsgAttachNum.Text, 0);
                    // A null IsChecked is stored as 0. A checked box gives 1 and an unchecked box
                    // gives 0.
                    eTrmPassengerAttaches.Psg_Attach_Residence = ToolsShare.NvlBoolToInt(sp1ckbPsgAttachResidence.IsChecked, 0);
                    eTrmPassengerAttaches.Psg_Attach_Transport = ToolsShare.NvlBoolToInt(sp1ckbPsgAttachTransport.IsChecked, 0);
                    eTrmPassengerAttaches.Psg_Attach_Visa = ToolsShare.NvlBoolToInt(sp1ckbPsgAttachVisa.IsChecked, 0);

                    // The row is added locally only. No service call is made here, and the row's
                    // Psg_Attach_Id stays 0 unless the hidden id field had a value.
                    _ObsTrmPassengersAttach.Add(eTrmPassengerAttaches);

                    try
                    {
                        // Scrolling to the vertical scrollbar's maximum brings the appended row
                        // into view. Any exception is swallowed, so a scrolling failure never
                        // undoes the add.
                        dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                    }
                    catch { }
                }
            
                // تعديل سطر
                else if (sp1txtRowIndex.Text.Length > 0)
                {
                    // The index was written by dg1btnEditDGRow_Click and may have been shifted by
                    // the delete handler. For example, while row 3 is being edited, deleting row 1
                    // makes this read 2.
                    int rowInd = ToolsShare.Nvl(sp1txtRowIndex.Text, 0);

                    // The existing object is taken out and its slot is set to null. The same
                    // object is then updated field by field and written back to the same index at
                    // the end.
                    eTrmPassengerAttaches = _ObsTrmPassengersAttach[rowInd];
                    _ObsTrmPassengersAttach[rowInd] = null;

                    eTrmPassengerAttaches.Psg_Id = ToolsShare.Nvl(sp1txtPsgId.Text, decimal.Zero);

                    // The names are written only for the current language, so an edit in Arabic
                    // leaves the row's English names unchanged, and the reverse.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        eTrmPassengerAttaches.Psg_Attach_Name1_A = ToolsShare.Nvl(sp1txtPsgAttachName1.Text, "");
                        eTrmPassengerAttaches.Psg_Attach_Name2_A = ToolsShare.Nvl(sp1txtPsgAttachName2.Text, "");
                        eTrmPassengerAttaches.Psg_Attach_Name3_A = ToolsShare.Nvl(sp1txtPsgAttachName3.Text, "");
                        eTrmPassengerAttaches.Psg_Attach_Name4_A = ToolsShare.Nvl(sp1txtPsgAttachName4.Text, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {

                        eTrmPassengerAttaches.Psg_Attach_Name1_E = ToolsShare.Nvl(sp1txtPsgAttachName1.Text, "");
                        eTrmPassengerAttaches.Psg_Attach_Name2_E = ToolsShare.Nvl(sp1txtPsgAttachName2.Text, "");
                        eTrmPassengerAttaches.Psg_Attach_Name3_E = ToolsShare.Nvl(sp1txtPsgAttachName3.Text, "");
                        eTrmPassengerAttaches.Psg_Attach_Name4_E = ToolsShare.Nvl(sp1txtPsgAttachName4.Text, "");
                    }

                    eTrmPassengerAttaches.Psg_Attach_Cty = ToolsShare.Nvl(sp1txtPsgAttachCty.Text, "");

                    eTrmPassengerAttaches.Com_Id_Gender = ToolsShare.Nvl(sp1cmbComIdGender.SelectedValue, decimal.Zero);
                    eTrmPassengerAttaches.Com_Id_Relation = ToolsShare.Nvl(sp1cmbComIdRelation.SelectedValue, decimal.Zero);
                    eTrmPassengerAttaches.Country_Id = ToolsShare.Nvl(sp1cmbCountryId.SelectedValue, decimal.Zero);
                    eTrmPassengerAttaches.Enabled_Flag = 1;
                    // Unlike the add path, an empty birthday text is first turned into "" by Nvl
                    // before it is converted.
                    eTrmPassengerAttaches.Psg_Attach_Birthday = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpPsgAttachBirthday.Text, ""));
                    eTrmPassengerAttaches.Psg_Attach_Id = ToolsShare.Nvl(sp1txtPsgAttachId.Text, decimal.Zero);
                    eTrmPassengerAttaches.Psg_Attach_Num = ToolsShare.Nvl(sp1txtPsgAttachNum.Text, 0);
                    eTrmPassengerAttaches.Psg_Attach_Residence = ToolsShare.NvlBoolToInt(sp1ckbPsgAttachResidence.IsChecked, 0);
                    eTrmPassengerAttaches.Psg_Attach_Transport = ToolsShare.NvlBoolToInt(sp1ckbPsgAttachTransport.IsChecked, 0);
                    eTrmPassengerAttaches.Psg_Attach_Visa = ToolsShare.NvlBoolToInt(sp1ckbPsgAttachVisa.IsChecked, 0);

                    // The updated object goes back into its original slot, so the grid order is
                    // kept.
                    _ObsTrmPassengersAttach[rowInd] = eTrmPassengerAttaches;
                }

                // Clearing the index returns the panel to add mode. This must happen on both
                // paths, or the next save would overwrite the same row again.
                sp1txtRowIndex.Text = "";
                Tools.ClearStackPanelFields(sp1);

                // The new entry is pre-filled from the main passenger form: its country combo,
                // city text and gender combo. For example, if the passenger's country is selected,
                // the next attachment starts with that same country.
                sp1cmbCountryId.SelectedValue = ToolsShare.Nvl(cmbCountryId.SelectedValue, decimal.Zero);
                sp1txtPsgAttachCty.Text = ToolsShare.Nvl(txtPsgCty.Text, "");
                sp1cmbComIdGender.SelectedValue = ToolsShare.Nvl(cmbComIdGender.SelectedValue, decimal.Zero);
                // The button caption goes back to the add label. The edit handler sets the edit
                // label.
                btnAddRow.Content = "اضافة";
            }
#endregion
		}

        /// <summary>
        /// Does nothing; any event wired to it has no effect.
        /// </summary>
        private void btnSOAccV_Click(object sender, RoutedEventArgs e)
        {
        }

		/// <summary>
		/// Removes the selected grid row from _ObsTrmPassengersAttach and keeps sp1txtRowIndex
		/// consistent with the shifted indices. Nothing happens while _EnableBtnFields is false.
		/// </summary>
		private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
		{
#region  dg1btnDelDGRow_Click()
            if (_EnableBtnFields == false)
                return;

            // Only a row with a non-zero Psg_Attach_Id is recorded for deletion. A row added
            // locally in this session and never given an id is just dropped from the list.
            if (ToolsShare.Nvl(_ObsTrmPassengersAttach[dg1.SelectedIndex].Psg_Attach_Id, decimal.Zero) != decimal.Zero)
            {
                // The deletion is described by the entity name, the key column name and the key
                // value. It is queued in _ObsDeletedEntitiesInfo rather than carried out here.
                DeletedEntityInfo eDeletedEntityInfo = new DeletedEntityInfo();
                eDeletedEntityInfo.EntityName = "TrmPassengerAttaches";
                eDeletedEntityInfo.ColumnName = "Psg_Attach_Id";
                eDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsTrmPassengersAttach[dg1.SelectedIndex].Psg_Attach_Id, decimal.Zero);
                _ObsDeletedEntitiesInfo.Add(eDeletedEntityInfo);
            }

            // The index is read before the removal, because removing the item can move or clear
            // the grid's selection.
            int delInd = dg1.SelectedIndex;

		//حذف البيانات
		_ObsTrmPassengersAttach.Remove(_ObsTrmPassengersAttach[dg1.SelectedIndex]);

            // Keep the pending edit index pointing at the same row after the removal.
            if (sp1txtRowIndex.Text.Length > 0)
            {
                // The pending edit index is compared with the deleted index. For example, with row
                // 4 under edit, deleting row 2 gives 3, deleting row 6 leaves 4, and deleting row
                // 4 ends the edit.
                int editInd = ToolsShare.Nvl(sp1txtRowIndex.Text, 0);
                if (delInd < editInd)
                    sp1txtRowIndex.Text = (editInd - 1).ToString();
                else if (delInd == editInd)
                {
                    // When the row under edit itself is removed, edit mode ends and the caption
                    // returns to the add label. The panel fields keep their values.
                    sp1txtRowIndex.Text = "";
                    btnAddRow.Content = "اضافة";
                }
            }

#endregion
		}

		/// <summary>
		/// Copies the selected grid row into the sp1 panel and stores its index in sp1txtRowIndex.
		/// btnAddRow_Click then writes the panel back into that row instead of adding a new one.
		/// Nothing happens while _EnableBtnFields is false.
		/// </summary>
		private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
		{
#region  dg1btnEditDGRow_Click()
            if (_EnableBtnFields == false)
                return;

            // The index is captured once and used for every read below.
            int rowInd = dg1.SelectedIndex;

			// Storing the index switches btnAddRow_Click into edit mode for this row.
			sp1txtRowIndex.Text = dg1.SelectedIndex.ToString();
			// The hidden attachment id carries the database key through the edit, so a saved row
			// keeps its existing Psg_Attach_Id.
			sp1txtPsgAttachId.Text = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Id, "");
			sp1txtPsgId.Text = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Psg_Id, "");
			// Stored 1 and 0 flags become checkbox states, and a missing value shows as unchecked.
			sp1ckbPsgAttachResidence.IsChecked = ToolsShare.NvlIntToBool(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Residence, false);
			sp1ckbPsgAttachTransport.IsChecked = ToolsShare.NvlIntToBool(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Transport, false);
			sp1ckbPsgAttachVisa.IsChecked = ToolsShare.NvlIntToBool(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Visa, false);
            sp1dtpPsgAttachBirthday.Text = Tools.Char_To_Date(ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Birthday, ""));
			sp1txtPsgAttachNum.Text = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Num, "");

            // The flag is set before the three combo selections below are changed
            // programmatically.
            _CtyIdcbmFlag = true;

            sp1cmbComIdGender.SelectedValue = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Com_Id_Gender, decimal.Zero);
            sp1cmbComIdRelation.SelectedValue = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Com_Id_Relation, decimal.Zero);
            sp1cmbCountryId.SelectedValue = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Country_Id, decimal.Zero);
            // This second assignment replaces the birthday text set a few lines above, this time
            // without the Nvl fallback.
            sp1dtpPsgAttachBirthday.Text = Tools.Char_To_Date(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Birthday);

            // Arabic loads the Arabic names. Every other language loads the English names, whereas
            // btnAddRow_Click writes English names only when the language is English.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtPsgAttachName1.Text = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Name1_A, "");
                sp1txtPsgAttachName2.Text = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Name2_A, "");
                sp1txtPsgAttachName3.Text = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Name3_A, "");
                sp1txtPsgAttachName4.Text = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Name4_A, "");
            }
            else
            {
                sp1txtPsgAttachName1.Text = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Name1_E, "");
                sp1txtPsgAttachName2.Text = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Name2_E, "");
                sp1txtPsgAttachName3.Text = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Name3_E, "");
                sp1txtPsgAttachName4.Text = ToolsShare.Nvl(_ObsTrmPassengersAttach[rowInd].Psg_Attach_Name4_E, "");
            }

            // The caption changes to the edit label while a row is loaded for editing. Saving or
            // deleting that row changes it back.
            btnAddRow.Content = "تعديل";

#endregion
		}

        /// <summary>
        /// Does nothing; any event wired to it has no effect.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing; any event wired to it has no effect.
        /// </summary>
        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {

        }

		#endregion
		
		/// <summary>
		/// Resets the main passenger form and the attachment entry fields to their blank state. The
		/// passenger and unmarriageable ids are set to 0 and most combos return to their first
		/// item. It does not touch the attachment collection, sp1txtRowIndex, the hidden attachment
		/// id, or the attachment country and city fields.
		/// </summary>
		private void ClearFieldsv1()
		{ 
			_PsgId = 0;
			txtPsgNum.Text = "";
			txtPsgSubGroupNum.Text = "";
			dspFullPassengerName.Text = "";
			cmbComIdTitle.SelectedValue = decimal.Zero;
			txtPsgName1A.Text = "";
			txtPsgName2A.Text = "";
			txtPsgName3A.Text = "";
			txtPsgName4A.Text = "";
			txtPsgMotherNameA.Text = "";
			txtPsgName1E.Text = "";
			txtPsgName2E.Text = "";
			txtPsgName3E.Text = "";
			txtPsgName4E.Text = "";
			txtPsgMotherNameE.Text = "";
			// The job field is reset to a fixed non-empty default instead of being emptied.
			txtPsgJob.Text = "بلا";
			cmbComIdGender.SelectedIndex = 0;
			cmbComIdRelation.SelectedIndex = 0;
			_PsgUnmarriageableId = 0;
			txtPsgUnmarriageableNum.Text = "";
			dspPsgUnmarriageableName.Text = "";
			ckbPsgGroupFlag.IsChecked = false;
			dspGroupName.Text = "";
			txtGroupId.Text = "";
			dtpPsgBirthday.Text = "";
			txtPsgNationalNum.Text = "";
			txtPsgPassportNum.Text = "";
			dtpPsgPassportIssue.Text = "";
			dtpPsgPassportExpired.Text = "";
			txtPsgTel1.Text = "";
			txtPsgTel2.Text = "";
			txtPsgAddress.Text = "";
			txtPrgId.Text = "";
			dtp33.Text = "";
			textBox24.Text = "";
			textBox25.Text = "";
			textBox27.Text = "";
			txtPsgApprovalOrderNum.Text = "";
			txtPsgApprovalOrderNumName.Text = "";
			cmbAgentIdOut.SelectedIndex = 0;
			cmbAgentIdKsa.SelectedIndex = 0;
			cmbComIdInternetWebKsa.SelectedIndex = 0;
			dtpPsgApprovalOrderDate.Text = "";
			txtPsgApprovalMainSender.Text = "";
			txtPsgApprovalSubSender.Text = "";
			txtPsgApprovalNum.Text = "";
			dtpPsgApprovalDate.Text = "";
			txtPsgEOrderNum.Text = "";
			dtpPsgEOrderDate.Text = "";
			txtPsgVisaOrderNum.Text = "";
			dtpPsgVisaOrderDate.Text = "";
			txtPsgVisaNum.Text = "";
			dtpPsgVisaDate.Text = "";
			sp1txtPsgAttachNum.Text = "";
			sp1txtPsgAttachName1.Text = "";
			sp1txtPsgAttachName2.Text = "";
			sp1txtPsgAttachName3.Text = "";
			sp1txtPsgAttachName4.Text = "";
			sp1cmbComIdGender.SelectedIndex = 0;
			sp1dtpPsgAttachBirthday.Text = "";
			sp1cmbComIdRelation.SelectedIndex = 0;
			sp1ckbPsgAttachResidence.IsChecked = false;
			sp1ckbPsgAttachTransport.IsChecked = false;
			sp1ckbPsgAttachVisa.IsChecked = false;
		}

		/// <summary>
		/// Has an empty body; calling it has no effect.
		/// </summary>
		private void BindIdToName()
		{
#region  BindIdToName()

#endregion
		}

		#region cmbComId And cmbSysId SelectionChanged

		/// <summary>
		/// Each selection change creates a new countries client, subscribes
		/// GetRowOfCountries_Completed and requests the selected country's row. With nothing
		/// selected, the request is sent for id 0.
		/// </summary>
		private void cmbCountryIdPassport_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
            RefCountriesService.svcCountriesClient wsRefCountries = HitWcfFactory.Create<RefCountriesService.svcCountriesClient>();
            wsRefCountries.GetRowOfCountriesCompleted += new EventHandler<RefCountriesService.GetRowOfCountriesCompletedEventArgs>(GetRowOfCountries_Completed);
            // The "PASSPORT" argument is the only difference from the birth-country call. Both
            // requests report to the same completion handler.
            wsRefCountries.GetRowOfCountriesAsync(ToolsShare.Nvl(cmbCountryIdPassport.SelectedValue, decimal.Zero), "PASSPORT");
		}

		/// <summary>
		/// Works like the passport handler but sends "BIRTHDAY" with the birth country's selected
		/// id.
		/// </summary>
		private void cmbCountryIdBirth_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
            RefCountriesService.svcCountriesClient wsRefCountries = HitWcfFactory.Create<RefCountriesService.svcCountriesClient>();
            wsRefCountries.GetRowOfCountriesCompleted += new EventHandler<RefCountriesService.GetRowOfCountriesCompletedEventArgs>(GetRowOfCountries_Completed);
            wsRefCountries.GetRowOfCountriesAsync(ToolsShare.Nvl(cmbCountryIdBirth.SelectedValue, decimal.Zero), "BIRTHDAY");
		}

        #endregion

        #region navigator

        /// <summary>
        /// Asks the passengers service for the record in direction vNavigation, relative to the
        /// current passenger number. The result is handled by Navigation_Completed, and the busy
        /// indicator is switched on while the call runs.
        /// </summary>
        private void Navigation(string vNavigation)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var wsPassengers = HitWcfFactory.Create<svcPassengersClient>();
            wsPassengers.NavigationCompleted += new EventHandler<NavigationCompletedEventArgs>(Navigation_Completed);
            // The passenger number is converted to an integer, with 0 when the field is empty,
            // then sent as a string along with _ToursType and the direction.
            wsPassengers.NavigationAsync(ToolsShare.Nvl(txtPsgNum.Text, 0).ToString(), _ToursType, vNavigation);
        }
        #endregion
        #region  menu click butons
        /// <summary>
        /// Receives the result of every toolbar user check and runs the action named in UserState.
        /// A false result ends the session instead.
        /// </summary>
        private void CheckUser_Completed(object sender, CheckUserCompletedEventArgs e)
        {
            string flag;

            try
            {
                // IsErrorEntity yields "CONTINUE" when the result carries no error. Any other text
                // is shown to the user, the busy indicator is cleared, and the action is
                // abandoned.
                string returnQueryString = Tools.IsErrorEntity(e.Result);

                if (returnQueryString != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(returnQueryString);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }

            flag = e.UserState.ToString();

            // The comparisons below are made on upper-cased text, so the action names match
            // whatever their case. A flag that matches no branch runs nothing.
            if (e.Result)
            {
                if (flag.ToUpper() == "btnNewClick".ToUpper())
                {
                    btnNewClick("");
                }

                else if (flag.StartsWith("Barcode:"))
                {
                    // A flag starting with "Barcode:" is passed whole to btnNewClick; this prefix
                    // test is case-sensitive. The plain new action passes an empty string instead.
                    btnNewClick(flag);
                }

                else if (((string)flag).ToUpper() == "btnSaveClick".ToUpper())
                {
                    btnSaveClick();
                }

                else if (flag.ToUpper() == "btnEditClick".ToUpper())
                {
                    btnEditClick();
                }

                else if (flag.ToUpper() == "btnCancelClick".ToUpper())
                {
                    btnCancelClick();
                }

                else if (flag.ToUpper() == "btnDeleteClick".ToUpper())
                {
                    btnDeleteClick();
                }

                else if (flag.ToUpper() == "btnSearchClick".ToUpper())
                {
                    btnSearchClick();
                }

                else if (flag.ToUpper() == "btnLastClick".ToUpper())
                {
                    btnLastClick();
                }

                else if (flag.ToUpper() == "btnNextClick".ToUpper())
                {
                    btnNextClick();
                }

                else if (flag.ToUpper() == "btnPreviousClick".ToUpper())
                {
                    btnPreviousClick();
                }

                else if (flag.ToString().ToUpper() == "btnFirstClick".ToUpper())
                {
                    btnFirstClick();
                }
                else if (flag.ToString().ToUpper() == "btnUnmarriageableSearchClick".ToUpper())
                {
                    btnUnmarriageableSearchClick();
                }
            }
            else
            {

                // A false check result ends the server session and sends the browser window to an
                // empty relative address.
                var wsSServe = HitWcfFactory.Create<RENVAREX.Silverlight.SerSServeService.svcSServeClient>();
                wsSServe.KillSessionAsync();
                HtmlPage.Window.Navigate(new Uri("", UriKind.Relative));

            }
        }

        /// <summary>
        /// Every toolbar handler below follows this pattern. It creates a users client, subscribes
        /// CheckUser_Completed, and sends the upper-cased action name that the completion handler
        /// compares against.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            svcUsersClient wsUsers = HitWcfFactory.Create<svcUsersClient>();
            wsUsers.CheckUserCompleted += new EventHandler<CheckUserCompletedEventArgs>(CheckUser_Completed);
            wsUsers.CheckUserAsync("btnNewClick".ToUpper());

            // The indicator is turned on after the call has started. That is enough, because the
            // completion handler runs only later, when the reply arrives.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Checks the user before saving. The save runs in CheckUser_Completed only if the check
        /// passes.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            svcUsersClient wsUsers = HitWcfFactory.Create<svcUsersClient>();
            wsUsers.CheckUserCompleted += new EventHandler<CheckUserCompletedEventArgs>(CheckUser_Completed);
            wsUsers.CheckUserAsync("btnSaveClick".ToUpper());

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Checks the user before the edit action.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            svcUsersClient wsUsers = HitWcfFactory.Create<svcUsersClient>();
            wsUsers.CheckUserCompleted += new EventHandler<CheckUserCompletedEventArgs>(CheckUser_Completed);
            wsUsers.CheckUserAsync("btnEditClick".ToUpper());

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Checks the user before the cancel action.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            svcUsersClient wsUsers = HitWcfFactory.Create<svcUsersClient>();
            wsUsers.CheckUserCompleted += new EventHandler<CheckUserCompletedEventArgs>(CheckUser_Completed);
            wsUsers.CheckUserAsync("btnCancelClick".ToUpper());

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Checks the user before the delete action.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            svcUsersClient wsUsers = HitWcfFactory.Create<svcUsersClient>();
            wsUsers.CheckUserCompleted += new EventHandler<CheckUserCompletedEventArgs>(CheckUser_Completed);
            wsUsers.CheckUserAsync("btnDeleteClick".ToUpper());

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Checks the user before the search action.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            svcUsersClient wsUsers = HitWcfFactory.Create<svcUsersClient>();
            wsUsers.CheckUserCompleted += new EventHandler<CheckUserCompletedEventArgs>(CheckUser_Completed);
            wsUsers.CheckUserAsync("btnSearchClick".ToUpper());

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Checks the user before moving to the last record.
        /// </summary>
        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            svcUsersClient wsUsers = HitWcfFactory.Create<svcUsersClient>();
            wsUsers.CheckUserCompleted += new EventHandler<CheckUserCompletedEventArgs>(CheckUser_Completed);
            wsUsers.CheckUserAsync("btnLastClick".ToUpper());

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Checks the user before moving to the next record.
        /// </summary>
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            svcUsersClient wsUsers = HitWcfFactory.Create<svcUsersClient>();
            wsUsers.CheckUserCompleted += new EventHandler<CheckUserCompletedEventArgs>(CheckUser_Completed);
            wsUsers.CheckUserAsync("btnNextClick".ToUpper());

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Checks the user before moving to the previous record.
        /// </summary>
        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            svcUsersClient wsUsers = HitWcfFactory.Create<svcUsersClient>();
            wsUsers.CheckUserCompleted += new EventHandler<CheckUserCompletedEventArgs>(CheckUser_Completed);
            wsUsers.CheckUserAsync("btnPreviousClick".ToUpper());

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Checks the user before moving to the first record.
        /// </summary>
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            svcUsersClient wsUsers = HitWcfFactory.Create<svcUsersClient>();
            wsUsers.CheckUserCompleted += new EventHandler<CheckUserCompletedEventArgs>(CheckUser_Completed);
            wsUsers.CheckUserAsync("btnFirstClick".ToUpper());

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        #endregion
		
	}
}
