/*
 * Fills the passenger page's lookup combos and handles the passenger service's replies.
 * FillComboes_Completed splits one tagged result list into a list per combo and binds each list
 * with Id as the value. It then picks Arabic or English display fields from _Lng and puts
 * converters on the grid columns so stored Ids and dates show as text, and only after that does it
 * navigate to the last record. Navigation_Completed and Save_Completed both end by asking for the
 * full passenger by Id, and Navigation_Completed also asks for the attachment count, whose reply
 * sets lblAttachedCount. Every handler first screens the reply with Tools.IsErrorEntity, and on
 * any value other than "CONTINUE" it hides the busy indicator and shows that value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Data;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.TRM;
using RENVAREX.Silverlight.TrmPassengersService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPassengers : Page
    {
        #region Methods

        /// <summary>
        /// Handles the combined combo reply. e.Result holds the entries of every list, each tagged
        /// with EntityName, so each combo gets only the entries whose tag matches its list name.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            #region Connect To Component

            try
            {
                // Only the first entry of the reply is screened for an error.
                if (Tools.IsErrorEntity(e.Result.FirstOrDefault()) != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result.FirstOrDefault()));
                    return;
                }
            }
            catch(Exception Ex)
            {
                MybusyIndicator.IsBusy = false;
                // Reading e.Result raises the call's stored exception when the call failed, so the
                // catch shows the service error when there is one and the local exception
                // otherwise.
                MessageBoxPopUp.Show((e.Error ?? Ex).Message);
                return;
            }
            #endregion
            var all = e.Result;

            #region Fill Combos

            // Each sp1 combo shares its list with the matching main combo, so both offer the same
            // entries and the same Id values.
            lstCommonRelation = all.Where(p => p.EntityName == "lstCommonRelation").ToList();
            sp1cmbComIdRelation.ItemsSource = lstCommonRelation;
            sp1cmbComIdRelation.SelectedValuePath = "Id";
            cmbComIdRelation.ItemsSource = lstCommonRelation;
            cmbComIdRelation.SelectedValuePath = "Id";

            lstCommonGender = all.Where(p => p.EntityName == "lstCommonGender").ToList();
            sp1cmbComIdGender.ItemsSource = lstCommonGender;
            sp1cmbComIdGender.SelectedValuePath = "Id";
            cmbComIdGender.ItemsSource = lstCommonGender;
            cmbComIdGender.SelectedValuePath = "Id";

            lstCommonTitles = all.Where(p => p.EntityName == "lstCommonTitles").ToList();
            cmbComIdTitle.ItemsSource = lstCommonTitles;
            cmbComIdTitle.SelectedValuePath = "Id";

            lstSource = all.Where(p => p.EntityName == "lstSource").ToList();
            cmbSourceId.ItemsSource = lstSource;
            cmbSourceId.SelectedValuePath = "Id";

            lstCountries = all.Where(p => p.EntityName == "lstCountries").ToList();
            sp1cmbCountryId.ItemsSource = lstCountries;
            sp1cmbCountryId.SelectedValuePath = "Id";
            cmbCountryId.ItemsSource = lstCountries;
            cmbCountryId.SelectedValuePath = "Id";

            lstCommonSociety = all.Where(p => p.EntityName == "lstCommonSociety").ToList();
            cmbComIdSociety.ItemsSource = lstCommonSociety;
            cmbComIdSociety.SelectedValuePath = "Id";


            lstCommonTransportations = all.Where(p => p.EntityName == "lstCommonTransportations").ToList();
            cmbComIdTransportation.ItemsSource = lstCommonTransportations;
            cmbComIdTransportation.SelectedValuePath = "Id";

            lstCommonTravelMethodHajj = all.Where(p => p.EntityName == "lstCommonTravelMethodHajj").ToList();
            cmbComIdTravelMethodHajj.ItemsSource = lstCommonTravelMethodHajj;
            cmbComIdTravelMethodHajj.SelectedValuePath = "Id";

            lstCommonDestinationHajj = all.Where(p => p.EntityName == "lstCommonDestinationHajj").ToList();
            cmbComIdDestinationHajj.ItemsSource = lstCommonDestinationHajj;
            cmbComIdDestinationHajj.SelectedValuePath = "Id";

            lstCountryIdNationality = all.Where(p => p.EntityName == "lstCountryIdNationality").ToList();
            cmbCountryIdNationalilty.ItemsSource = lstCountryIdNationality;
            cmbCountryIdNationalilty.SelectedValuePath = "Id";

            lstCountryIdPassport = all.Where(p => p.EntityName == "lstCountryIdPassport").ToList();
            cmbCountryIdPassport.ItemsSource = lstCountryIdPassport;
            cmbCountryIdPassport.SelectedValuePath = "Id";

            lstCountryIdBirth = all.Where(p => p.EntityName == "lstCountryIdBirth").ToList();
            cmbCountryIdBirth.ItemsSource = lstCountryIdBirth;
            cmbCountryIdBirth.SelectedValuePath = "Id";

            lstCommonPassportType = all.Where(p => p.EntityName == "lstCommonPassportType").ToList();
            cmbComIdPassportType.ItemsSource = lstCommonPassportType;
            cmbComIdPassportType.SelectedValuePath = "Id";

            lstComIdInternetWebKsa = all.Where(p => p.EntityName == "lstComIdInternetWebKsa").ToList();
            cmbComIdInternetWebKsa.ItemsSource = lstComIdInternetWebKsa;
            cmbComIdInternetWebKsa.SelectedValuePath = "Id";

            lstAgentIdOut = all.Where(p => p.EntityName == "lstAgentIdOut").ToList();
            cmbAgentIdOut.ItemsSource = lstAgentIdOut;
            cmbAgentIdOut.SelectedValuePath = "Id";

            lstAgentIdKsa = all.Where(p => p.EntityName == "lstAgentIdKsa").ToList();
            cmbAgentIdKsa.ItemsSource = lstAgentIdKsa;
            cmbAgentIdKsa.SelectedValuePath = "Id";

            // cmbSourceAttachId gets only its value path here, and it uses Source_Attach_Id rather
            // than Id; its items are bound later in cmbSourceId_SelectionChanged, once a source is
            // chosen.
            cmbSourceAttachId.SelectedValuePath = "Source_Attach_Id";
            #endregion

            #region Set Display Path

            // Only Arabic and English set display fields, so any other _Lng value leaves
            // DisplayMemberPath unset on every combo.
            switch (_Lng)
            {
                case RENVAREXLaneguage.Arabic:
                    #region Display Arabic

                    cmbCountryId.DisplayMemberPath = "NameA";
                    cmbCountryIdNationalilty.DisplayMemberPath = "NameA";
                    cmbCountryIdPassport.DisplayMemberPath = "NameA";
                    cmbCountryIdBirth.DisplayMemberPath = "NameA";
                    cmbSourceId.DisplayMemberPath = "NameA";
                    cmbComIdPassportType.DisplayMemberPath = "NameA";
                    cmbComIdRelation.DisplayMemberPath = "NameA";
                    cmbComIdTitle.DisplayMemberPath = "NameA";
                    cmbComIdGender.DisplayMemberPath = "NameA";

                    sp1cmbComIdRelation.DisplayMemberPath = "NameA";
                    sp1cmbComIdGender.DisplayMemberPath = "NameA";
                    sp1cmbCountryId.DisplayMemberPath = "NameA";

                    cmbComIdSociety.DisplayMemberPath = "NameA";

                    cmbComIdTransportation.DisplayMemberPath = "NameA";

                    cmbComIdTravelMethodHajj.DisplayMemberPath = "NameA";

                    cmbComIdDestinationHajj.DisplayMemberPath = "NameA";

                    // Source attachment items carry their own name fields, Source_Attach_Name_A
                    // and Source_Attach_Name_E, instead of NameA and NameE.
                    cmbSourceAttachId.DisplayMemberPath = "Source_Attach_Name_A";
                    cmbAgentIdOut.DisplayMemberPath = "NameA";

                    cmbAgentIdKsa.DisplayMemberPath = "NameA";

                    cmbComIdInternetWebKsa.DisplayMemberPath = "NameA";
                    #endregion
                    break;

                case RENVAREXLaneguage.English:
                    #region Display English

                    cmbCountryId.DisplayMemberPath = "NameE";
                    cmbCountryIdNationalilty.DisplayMemberPath = "NameE";
                    cmbCountryIdPassport.DisplayMemberPath = "NameE";
                    cmbCountryIdBirth.DisplayMemberPath = "NameE";
                    cmbSourceId.DisplayMemberPath = "NameE";
                    cmbComIdPassportType.DisplayMemberPath = "NameE";
                    cmbComIdRelation.DisplayMemberPath = "NameE";
                    cmbComIdTitle.DisplayMemberPath = "NameE";
                    cmbComIdGender.DisplayMemberPath = "NameE";

                    sp1cmbComIdRelation.DisplayMemberPath = "NameE";
                    sp1cmbComIdGender.DisplayMemberPath = "NameE";
                    sp1cmbCountryId.DisplayMemberPath = "NameE";

                    cmbComIdSociety.DisplayMemberPath = "NameE";

                    cmbComIdTransportation.DisplayMemberPath = "NameE";

                    cmbComIdTravelMethodHajj.DisplayMemberPath = "NameE";

                    cmbComIdDestinationHajj.DisplayMemberPath = "NameE";

                    cmbSourceAttachId.DisplayMemberPath = "Source_Attach_Name_E";
                    cmbAgentIdOut.DisplayMemberPath = "NameE";

                    cmbAgentIdKsa.DisplayMemberPath = "NameE";

                    cmbComIdInternetWebKsa.DisplayMemberPath = "NameE";
                    #endregion
                    break;
            }
            #endregion

            #region Fill DataTaget
            //
            //Convert Com_Id To Name
            //
            var ItemConverter2 = new RowIDToNameConverter<ListOfCombo, TrmPassengerAttaches>("Com_Id_Relation", "Id", "NameA") { ComboList = lstCommonRelation };
            // Each converter is built from the row's column name, the list key Id and the NameA
            // field, and is given its list as ComboList. The Binding has no Path, so the converter
            // receives the whole grid row item rather than one property. The column is found in
            // dg1 by name and cast to DataGridTextColumn.
            dg1txtComIdRelation = Tools.GetColFromColName(dg1, "dg1txtComIdRelation") as DataGridTextColumn;
            dg1txtComIdRelation.Binding = new Binding() { Mode = BindingMode.OneWay, Converter = ItemConverter2 };

            //
            //Convert Com_Id To Name
            //
            var ItemConverter4 = new RowIDToNameConverter<ListOfCombo, TrmPassengerAttaches>("Com_Id_Gender", "Id", "NameA") { ComboList = lstCommonGender };
            dg1txtComIdGender = Tools.GetColFromColName(dg1, "dg1txtComIdGender") as DataGridTextColumn;
            dg1txtComIdGender.Binding = new Binding() { Mode = BindingMode.OneWay, Converter = ItemConverter4 };

            //
            //Convert Com_Id To Name
            //
            var ItemConverter6 = new RowIDToNameConverter<ListOfCombo, TrmPassengerAttaches>("Country_Id", "Id", "NameA") { ComboList = lstCountries };
            // Country Ids in the attachment grid are turned into names against lstCountries, the
            // same list that feeds cmbCountryId and sp1cmbCountryId.
            dg1txtCountryId = Tools.GetColFromColName(dg1, "dg1txtCountryId") as DataGridTextColumn;
            dg1txtCountryId.Binding = new Binding() { Mode = BindingMode.OneWay, Converter = ItemConverter6 };

            //
            //Date Converter 
            //
            dg1txtPsgAttachBirthday = Tools.GetColFromColName(dg1, "dg1txtPsgAttachBirthday") as DataGridTextColumn;
            var ItemConverter7 = new DateConverter<TrmPassengerAttaches>();
            // The date column uses the same whole-row binding, and ConverterParameter names the
            // Psg_Attach_Birthday property the converter reads.
            dg1txtPsgAttachBirthday.Binding = new Binding() { Mode = BindingMode.OneWay, Converter = ItemConverter7, ConverterParameter = "Psg_Attach_Birthday" };
            #endregion

            // _FirstTime is set and Navigation("LAST") runs only after every combo list and grid
            // converter is in place.
            _FirstTime = 1;

            Navigation("LAST");
        }
        /// <summary>
        /// e.Result is the Id of the passenger navigated to. After the reply is screened, one
        /// client sends two separate calls, and their replies may come back in either order.
        /// </summary>
        private void Navigation_Completed(object sender, NavigationCompletedEventArgs e)
        {
            #region Connect To Component

            try
            {
                if (Tools.IsErrorEntity(e.Result) != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result));
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            #endregion

            var Service = RenvarexWcfFactory.Create<svcPassengersClient>();
            Service.GetPassengerFromPsgIdCompleted += GetPassengerFromPsgId_Completed;
            // The "All" mode loads the whole passenger. The same GetPassengerFromPsgId_Completed
            // handler also serves the sub-group and full-name lookups elsewhere on the page.
            Service.GetPassengerFromPsgIdAsync(e.Result, "All");
            Service.GetPsgAttachedCountCompleted += new EventHandler<GetPsgAttachedCountCompletedEventArgs>(GetPsgAttachedCount_Completed);
            // The count call takes a filter clause built from the Id; for example, Id 15 gives "
            // AND PSG_ID=15".
            Service.GetPsgAttachedCountAsync(" AND PSG_ID=" + e.Result);
        }

        private void GetPsgAttachedCount_Completed(object sender, GetPsgAttachedCountCompletedEventArgs e)
        {
            #region Handel Error

            try
            {
                if (Tools.IsErrorEntity(e.Result) != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result));
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            #endregion
            // The count is shown through ToolsShare.Nvl with 0 as the default.
            lblAttachedCount.Content = ToolsShare.Nvl(e.Result, 0);
        }

        /// <summary>
        /// Handles the save reply, which is a number that selects one of three branches: a positive
        /// value is the saved passenger's Id, -999 starts a renumbering request, and any other
        /// value ends in an alert.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            #region Handel Error

            try
            {
                // -999 bypasses the error screen so that its own branch below can run.
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    if (Tools.IsErrorEntity(e.Result) != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result));
                        return;
                    }
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            #endregion

            if (e.Result > 0)
            {
                // Leaves edit mode first, then stores the new Id in both _PsgId and
                // _OneTrmPassenger.Psg_Id so that later deletes and reloads use it, and reloads
                // the saved passenger in "All" mode.
                EnableBtnFields(false);

                _PsgId = e.Result;
                _OneTrmPassenger.Psg_Id = ToolsShare.Nvl(_PsgId, 0M);

                var Service = RenvarexWcfFactory.Create<svcPassengersClient>();
                Service.GetPassengerFromPsgIdCompleted += GetPassengerFromPsgId_Completed;
                Service.GetPassengerFromPsgIdAsync(_OneTrmPassenger.Psg_Id, "All");
            }
            else if (ToolsShare.Nvl(e.Result, 0) == -999)
            {
                // On -999 an alert is shown, and the highest passenger number for _ToursType is
                // requested with "ChangeNum" passed as the request's user state. The busy
                // indicator is left on here.
                MessageBoxPopUp messageBoxPopUp = new MessageBoxPopUp();
                messageBoxPopUp.Show("Alert", "الرقم المدخل موجود مسبقا و سيتم تغيره", Buttons.Ok);
                var Service = RenvarexWcfFactory.Create<svcPassengersClient>();
                Service.GetMaxPsgNumCompleted += GetMaxPsgNum_Completed;
                Service.GetMaxPsgNumAsync(_ToursType, "ChangeNum");
            }
            else
            {
                // Any other result, zero or another negative value, shows an alert and ends the
                // busy state. The fields stay in edit mode, so the user can try again.
                MessageBoxPopUp messageBoxPopUp = new MessageBoxPopUp();
                messageBoxPopUp.Show("Alert", "خطاء بالحفظ", Buttons.Ok);
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion
    }
}
