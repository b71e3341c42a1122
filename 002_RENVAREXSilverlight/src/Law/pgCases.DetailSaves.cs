/*
 * Saves a case page's detail rows: it turns the page's combo boxes and text fields into service
 * entities, sends them to the lawyers WCF service, and folds the results back into the grids.
 * ToListOfCombo flattens LawCommon lookup rows into ListOfCombo items and can carry extra property
 * values in Other. Those values drive a cascade: the court-site selection filters the court types,
 * and the court-type selection filters the court characters. Each detail save (added fees,
 * discounted fees, parties, judges) builds an entity from its stack panel, shows a busy indicator
 * and calls an async service method on a new client. The matching _Completed handler stores the
 * returned id, adds or replaces a row according to the shared row-index fields, clears the panel
 * and re-enables fields, while SaveDLinked instead opens a floating search window over other
 * cases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.Reference;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;

//Law Service
using RENVAREX.Silverlight.LawLawyersService;
namespace RENVAREX.Silverlight.Law
{
    public partial class pgCases : Page
    {
        #region TAB_1

        #region TabDetails
        /// <summary>
        /// Appends one ListOfCombo per source row to TargetEntity and returns that same list, so
        /// callers can pass an existing list to add to. Each item takes its Id, Num and both names
        /// from the LawCommon row, with IdName fixed to Law_Com_Id. When vPara names properties,
        /// their values are read by reflection into Other; for example vPara {"Law_Com_Id_Sub_1"}
        /// gives each item Other["Law_Com_Id_Sub_1"], which the court-type filter later compares
        /// with a site Id.
        /// </summary>
        private List<ListOfCombo> ToListOfCombo(ObservableCollection<LawCommon> SourceEntity, List<ListOfCombo> TargetEntity, string vEntityName, params string[] vPara)
        {
            var _ReturnTargetEntity = TargetEntity;
            // An empty source returns the target list unchanged.
            if (SourceEntity.Count() > 0)
            {
                Type _Related_Entity = null;
                // The runtime type is read once, from the first row, and used for every row's
                // property lookups; without vPara it stays null and Other is left unset.
                if (vPara.Length > 0)
                    _Related_Entity = SourceEntity.FirstOrDefault().GetType();
                foreach (var _Source_Item in SourceEntity)
                {
                    ListOfCombo _TargetEntity = new ListOfCombo
                    {
                        EntityName = vEntityName,
                        IdName = "Law_Com_Id",
                        Id = _Source_Item.Law_Com_Id,
                        Num = _Source_Item.Law_Com_Num,
                        NameA = _Source_Item.Law_Com_Name_A,
                        NameE = _Source_Item.Law_Com_Name_E
                    };
                    if (_Related_Entity != null)
                    {
                        Dictionary<string, string> _Other = new Dictionary<string, string>();
                        // Each name in vPara becomes a dictionary key, so the same name passed
                        // twice makes Dictionary.Add throw.
                        foreach (var _Para in vPara)
                        {
                            // Values go through ToolsShare.Nvl with an empty-string default, so
                            // Other holds strings even for numeric columns.
                            string pValue = ToolsShare.Nvl(_Related_Entity.GetProperty(_Para).GetValue(_Source_Item, null), "");
                            _Other.Add(_Para, pValue);
                        }
                        _TargetEntity.Other = _Other;
                    }
                    _ReturnTargetEntity.Add(_TargetEntity);
                }

            }
            return _ReturnTargetEntity;
        }

        /// <summary>
        /// First level of the cascade: whenever the court site changes, the court-type list is
        /// rebuilt from the types whose Other["Law_Com_Id_Sub_1"] matches the selected site's Id.
        /// </summary>
        private void cmbLawComIdCourtSite_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //------ Check By Each Change In SelectedIndex
            if (cmbLawComIdCourtSite.SelectedIndex == -1)
            {
                // A cleared selection is moved back to the first item when one exists; setting
                // SelectedIndex raises SelectionChanged again, and this call then still continues
                // to the filtering below.
                if (cmbLawComIdCourtSite.Items.Count > 0)
                {
                    cmbLawComIdCourtSite.SelectedIndex = 0;
                }
                else
                {
                    // With no sites, the court-type list is emptied and no filtering is done here.
                    cmbLawComIdCourtType.ItemsSource = null;
                    return;
                }
            }
            // Both sides go through ToolsShare.Nvl with a decimal 0 default before comparing; for
            // example, a site with Id 5 keeps only the types whose stored Sub_1 value is 5.
            cmbLawComIdCourtType.ItemsSource = _lstComboCortType.Where(p => ToolsShare.Nvl(p.Other["Law_Com_Id_Sub_1"], (decimal)0) ==
                                                                                     ToolsShare.Nvl(((ListOfCombo)cmbLawComIdCourtSite.SelectedItem).Id, (decimal)0)).ToList();
            cmbLawComIdCourtType.SelectedValuePath = "Id";
            // The display column follows the page language; for any other language value the
            // previous DisplayMemberPath stays.
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbLawComIdCourtType.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbLawComIdCourtType.DisplayMemberPath = "NameE";
            // Selecting the first type raises cmbLawComIdCourtType_SelectionChanged, which carries
            // the cascade down to the court characters.
            if (cmbLawComIdCourtType.Items.Count > 0)
            {
                cmbLawComIdCourtType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Second cascade level, mirroring the site handler: it filters _lstComboCortCharacter by
        /// Other["Law_Com_Id_Sub_2"] against the selected court type's Id and feeds
        /// sp3cmbLawComIdCourtCharacter on the parties panel.
        /// </summary>
        private void cmbLawComIdCourtType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //------ Check By Each Change In SelectedIndex
            if (cmbLawComIdCourtType.SelectedIndex == -1)
            {
                if (cmbLawComIdCourtType.Items.Count > 0)
                {
                    cmbLawComIdCourtType.SelectedIndex = 0;
                }
                else
                {
                    // With no court types there are no characters to offer, so the character combo
                    // is emptied.
                    sp3cmbLawComIdCourtCharacter.ItemsSource = null;
                    return;
                }
            }
            sp3cmbLawComIdCourtCharacter.ItemsSource = _lstComboCortCharacter.Where(p => ToolsShare.Nvl(p.Other["Law_Com_Id_Sub_2"], (decimal)0) ==
                                                                                     ToolsShare.Nvl(((ListOfCombo)cmbLawComIdCourtType.SelectedItem).Id, (decimal)0)).ToList();
            sp3cmbLawComIdCourtCharacter.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
                sp3cmbLawComIdCourtCharacter.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                sp3cmbLawComIdCourtCharacter.DisplayMemberPath = "NameE";
            // The first matching character is preselected, so a party save has a character by
            // default.
            if (sp3cmbLawComIdCourtCharacter.Items.Count > 0)
            {
                sp3cmbLawComIdCourtCharacter.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies the header controls into the shared _LawCases entity; it only fills fields and
        /// sends nothing itself.
        /// </summary>
        private void GenerateCaseEntity()
        {
            _LawCases.Case_Id = _CaseId;
            _LawCases.Cont_Id = ToolsShare.Nvl(_ContId, (decimal)0);
            _LawCases.Acc_Id = ToolsShare.Nvl(_AccId, (decimal)0);
            _LawCases.Law_Com_Id_Case_Type = ToolsShare.Nvl(((ListOfCombo)cmbLawComIdCaseType.SelectedItem).Id, (decimal)0);
            _LawCases.Law_Com_Id_Case_State = ToolsShare.Nvl(((ListOfCombo)cmbLawComIdCaseState.SelectedItem).Id, (decimal)0);
            // Only the court type is null-checked, because the cascade can leave it with no items
            // and no selection when a site has no types; it is then saved as 0.
            _LawCases.Law_Com_Id_Court_Type = cmbLawComIdCourtType.SelectedItem == null ? (decimal)0 : ToolsShare.Nvl(((ListOfCombo)cmbLawComIdCourtType.SelectedItem).Id, (decimal)0);
            _LawCases.Law_Com_Id_Court_Site = ToolsShare.Nvl(((ListOfCombo)cmbLawComIdCourtSite.SelectedItem).Id, (decimal)0);
            _LawCases.Case_Num = ToolsShare.Nvl(txtCaseNum.Text, 0);
            _LawCases.Case_My_Num = ToolsShare.Nvl(txtCaseMyNum.Text, "");
            // IsChecked is a nullable bool, so both unchecked and indeterminate store 0.
            _LawCases.Case_Is_By_Contract_Flag = ckbCaseIsByContractFlag.IsChecked == true ? 1 : 0;
            _LawCases.Case_Amount = ToolsShare.Nvl(txtCaseAmount.Text, 0.00);
            _LawCases.Case_Year = ToolsShare.Nvl(txtCaseYear.Text, 0);
            // Dates are stored as the result of ToolsShare.Date_To_Char on the picker text, not as
            // DateTime values.
            _LawCases.Case_Date = ToolsShare.Date_To_Char(dtpCaseDate.Text);
            _LawCases.Case_Admission_Date = ToolsShare.Date_To_Char(dtpCaseAdmitionDate.Text);
        }
        #endregion TabDetails

        #region Sp3FeesAdd

        /// <summary>
        /// Builds the fee row for the ADDED or DISC panel and sends it, unless the case is already
        /// marked saved; in that case a saved-flag call goes out instead.
        /// </summary>
        private void SaveDFees(string vFeeAddDiscType)
        {
            #region TAB_1_FEES
            // Matching is case-insensitive here; any other value leaves _LawFeesAddedDisc holding
            // whatever the previous save left in it.
            switch (ToolsShare.Nvl(vFeeAddDiscType, "").ToUpper())
            {
                case "ADDED":
                    // Added fees use panel sp1, _FeeAddId and type 1; Fee_Add_Disc_Num is the row
                    // count before this save, for example 0 for the first added fee.
                    _LawFeesAddedDisc = new LawFeesAddedDisc
                    { 
                        Fee_Add_Disc_Id = ToolsShare.Nvl(_FeeAddId, (decimal)0),
                        Referance_Id = ToolsShare.Nvl(_CaseId, (decimal)0),
                        Fee_Add_Disc_Num = _obsLawFeesAdded.Count,
                        Fee_Add_Disc_Date = ToolsShare.Date_To_Char(sp1dtpFeeAddDiscDate.Text),
                        Fee_Add_Disc_Amount = ToolsShare.Nvl(sp1txtFeeAddDiscAmount.Text, 0.00),
                        Fee_Add_Disc_Type = 1
                    };
                    break;
                case "DISC":
                     // Discounts mirror the added branch, using panel sp2, _FeeDiscId, the
                     // discount collection's count and type 2.
                     _LawFeesAddedDisc = new LawFeesAddedDisc
                    { 
                        Fee_Add_Disc_Id = ToolsShare.Nvl(_FeeDiscId, (decimal)0),
                        Referance_Id = ToolsShare.Nvl(_CaseId, (decimal)0),
                        Fee_Add_Disc_Num = _obsLawFeesDisc.Count,
                        Fee_Add_Disc_Date = ToolsShare.Date_To_Char(sp2dtpFeeAddDiscDate.Text),
                        Fee_Add_Disc_Amount = ToolsShare.Nvl(sp2txtFeeAddDiscAmount.Text, 0.00),
                        Fee_Add_Disc_Type = 2
                    };
                    break;

            }
            #endregion TAB_1_FEES
            #region TAB_LOAD
            // The busy indicator is turned on here; the fee-save completion handler clears it on
            // both its error and success paths.
            MybusyIndicator_Tab1.BusyContent = RENVAREXMessages.SaveingInProcess; MybusyIndicator_Tab1.IsBusy = true;
            // A new client is created for every save, so each handler subscription below belongs
            // to its own client.
            svcLawyersClient serviceClient = RenvarexWcfFactory.Create<svcLawyersClient>();
            // A non-zero Case_Saved_Flag routes to SavedFlagCasesAsync with the case id, 0 and the
            // fee type; the fee entity built above is not sent on that path.
            if (_LawCases.Case_Saved_Flag != 0)
            {
                serviceClient.SavedFlagCasesCompleted += SavedFlagCases_Completed;
                serviceClient.SavedFlagCasesAsync(_CaseId, 0, vFeeAddDiscType);
            }
            #endregion TAB_LOAD
            else
            {
                // The raw vFeeAddDiscType, not its upper-cased form, is passed along; the handler
                // reads it back from e.UserState and matches it exactly against ADDED and DISC.
                serviceClient.SaveDCasesFeesAddedDiscCompleted += new EventHandler<SaveDCasesFeesAddedDiscCompletedEventArgs>(SaveDCasesFeesAddedDisc_Completed);
                serviceClient.SaveDCasesFeesAddedDiscAsync(_LawFeesAddedDisc, vFeeAddDiscType);
            }        
        }

        /// <summary>
        /// Completes a fee save. On success the returned id becomes Fee_Add_Disc_Id, and the row is
        /// appended when the row index is -1 or replaces the row at that index when a grid row was
        /// being edited.
        /// </summary>
        private void SaveDCasesFeesAddedDisc_Completed(object sender, SaveDCasesFeesAddedDiscCompletedEventArgs e)
        {
            // Tools.IsErrorEntity turns the result into a status string; anything other than
            // CONTINUE is shown to the user, and the panel keeps its values because it is not
            // cleared on that path.
            String Status = Tools.IsErrorEntity(e.Result);
            //Leave Function In Case Of Error Or Anuothing Else 
            if (Status != "CONTINUE")
            {
                MybusyIndicator_Tab1.IsBusy = false;
                MessageBoxPopUp.Show(Status);
                return;
            }            
            _LawFeesAddedDisc.Fee_Add_Disc_Id = e.Result;
            switch ((String) e.UserState)
            {
                case "ADDED":
                    {
                        // The collection is created on the first saved row.
                        if (_obsLawFeesAdded == null) _obsLawFeesAdded = new ObservableCollection<LawFeesAddedDisc>();
                        if (_RowIndex1 == -1)
                            _obsLawFeesAdded.Add(_LawFeesAddedDisc);
                        else
                            _obsLawFeesAdded[_RowIndex1] = _LawFeesAddedDisc;
                        // Reassigning ItemsSource binds the grid to the collection when it has
                        // just been created.
                        dg1.ItemsSource = _obsLawFeesAdded;
                        ClearStackPanelFields("sp1");
                    }
                    break;
                case "DISC":
                    {
                        if (_obsLawFeesDisc == null) _obsLawFeesDisc = new ObservableCollection<LawFeesAddedDisc>();
                        if (_RowIndex2 == -1)
                            _obsLawFeesDisc.Add(_LawFeesAddedDisc);
                        else
                            _obsLawFeesDisc[_RowIndex2] = _LawFeesAddedDisc;
                        dg2.ItemsSource = _obsLawFeesDisc;
                        ClearStackPanelFields("sp2");
                    }
                    break;
            }

            // Once either fee list has rows, _CancelWithNoRows is reset to 0 and the toolbar
            // button switches to the Save image and caption.
            if (_obsLawFeesAdded.Count > 0 || _obsLawFeesDisc.Count > 0)
            {
                _CancelWithNoRows = 0; imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute)); btlSave.Text = RENVAREXMessages.Save;
            }
            // Totals are recalculated from the updated lists before the fields are re-enabled and
            // the busy indicator is cleared.
            CalculateSums();
            EnablePrivateFields(true);
            EnableContFields(true);
            MybusyIndicator_Tab1.IsBusy = false;
        }
        #endregion Sp3FeesAdd

        #region TAB_2 PARTIES

        #region Sp3Cases
        /// <summary>
        /// Builds a LawCaseParties row from panel sp3 and sends it; the nested party, involved and
        /// common objects are created here so the grid can show their names without a reload.
        /// </summary>
        private void SaveDParties()
        {
            #region TAB_3_PARTIES
            _LawCaseParties = new LawCaseParties
            {
                Cas_Prt_Id = ToolsShare.Nvl(_CasPrtId, (decimal)0),
                Case_Id = ToolsShare.Nvl(_CaseId, (decimal)0),
                Prt_Id = ToolsShare.Nvl(_PrtId, (decimal)0),
                LawParties = new RENVAREX.Silverlight.LawLawyersService.LawParties(),
                Cas_Invlvd_Id = ToolsShare.Nvl(_CasInvlvdId, (decimal)0),
                LawCaseInvolved = new LawCaseInvolved(),
                Law_Com_Id_Party_Type = ToolsShare.Nvl(((ListOfCombo)sp3cmbLawComIdPartyType.SelectedItem).Id, (decimal)0),
                LawCommonPartyType = new LawCommon(),
                Law_Com_Id_Court_Character = ToolsShare.Nvl(((ListOfCombo)sp3cmbLawComIdCourtCharacter.SelectedItem).Id, (decimal)0),
                LawCommonCourtCharacter = new LawCommon()
            };
            // Only the current language's name fields are filled; the other language's names stay
            // at their defaults in these nested objects.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _LawCaseParties.LawParties.Prt_Name_A = ToolsShare.Nvl(sp3txtPrtName.Text, "");
                _LawCaseParties.LawCaseInvolved.Cas_Invlvd_Name_A = ToolsShare.Nvl(sp3txtCasInvlvdName.Text, "");
                _LawCaseParties.LawCommonPartyType.Law_Com_Name_A = ToolsShare.Nvl(((ListOfCombo)sp3cmbLawComIdPartyType.SelectedItem).NameA, "");
                _LawCaseParties.LawCommonCourtCharacter.Law_Com_Name_A = ToolsShare.Nvl(((ListOfCombo)sp3cmbLawComIdCourtCharacter.SelectedItem).NameA, "");

            }
            else
            {
                _LawCaseParties.LawParties.Prt_Name_E = ToolsShare.Nvl(sp3txtPrtName.Text, "");
                _LawCaseParties.LawCaseInvolved.Cas_Invlvd_Name_E = ToolsShare.Nvl(sp3txtCasInvlvdName.Text, "");
                _LawCaseParties.LawCommonPartyType.Law_Com_Name_E = ToolsShare.Nvl(((ListOfCombo)sp3cmbLawComIdPartyType.SelectedItem).NameE, "");
                _LawCaseParties.LawCommonCourtCharacter.Law_Com_Name_E = ToolsShare.Nvl(((ListOfCombo)sp3cmbLawComIdCourtCharacter.SelectedItem).NameE, "");
            }
            #endregion TAB_3_PARTIES
            // Uses the Tab2 busy indicator, which SaveDCasesParties_Completed clears on both
            // paths.
            MybusyIndicator_Tab2.BusyContent = RENVAREXMessages.SaveingInProcess; MybusyIndicator_Tab2.IsBusy = true;
            svcLawyersClient serviceClient = RenvarexWcfFactory.Create<svcLawyersClient>();
            serviceClient.SaveDCasesPartiesCompleted += new EventHandler<SaveDCasesPartiesCompletedEventArgs>(SaveDCasesParties_Completed);
            serviceClient.SaveDCasesPartiesAsync(_LawCaseParties);
        }

        /// <summary>
        /// Completes a party save with the same pattern as the fee handler: the id from e.Result
        /// goes into Cas_Prt_Id, the row is added when _RowIndex3 is -1 and replaced otherwise,
        /// then dg3 is rebound and sp3 cleared.
        /// </summary>
        private void SaveDCasesParties_Completed(object sender, SaveDCasesPartiesCompletedEventArgs e)
        {
            String Status = Tools.IsErrorEntity(e.Result);
            //Leave Function In Case Of Error Or Anuothing Else 
            if (Status != "CONTINUE")
            {
                MybusyIndicator_Tab2.IsBusy = false;
                MessageBoxPopUp.Show(Status);
                return;
            }
            _LawCaseParties.Cas_Prt_Id = e.Result;
            if (_obsLawCaseParties == null) _obsLawCaseParties = new ObservableCollection<LawCaseParties>();
            if (_RowIndex3 == -1)
                _obsLawCaseParties.Add(_LawCaseParties);
            else
                _obsLawCaseParties[_RowIndex3] = _LawCaseParties;


            dg3.ItemsSource = _obsLawCaseParties;
            ClearStackPanelFields("sp3");

            // Only private fields are re-enabled here; no totals are recalculated for parties.
            if (_obsLawCaseParties.Count > 0)
            {
                _CancelWithNoRows = 0; imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute)); btlSave.Text = RENVAREXMessages.Save;
            }
            EnablePrivateFields(true);
            MybusyIndicator_Tab2.IsBusy = false;
        }
        #endregion Sp3Cases

        #endregion TAB_2 PARTIES

        #region TAB_3 JUDGES

        #region Sp4Judge
        /// <summary>
        /// Builds a LawCaseJudge from panel sp4; the judge's court site and court type names come
        /// from the header combos, not from the judge panel.
        /// </summary>
        private void SaveDJudge()
        {
            #region TAB_4_JUDGE
            _LawCaseJudge = new LawCaseJudge
            {
                Cas_Jdg_Id = ToolsShare.Nvl(_CasJdgId, (decimal)0),
                Case_Id = ToolsShare.Nvl(_CaseId, (decimal)0),
                Jdg_Id = ToolsShare.Nvl(_JdgId, (decimal)0),
                LawJudge = new LawJudge()
            };
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _LawCaseJudge.LawJudge.Jdg_Name_A = ToolsShare.Nvl(sp4txtJdgName.Text, "");
                _LawCaseJudge.LawJudge.LawCommonCourtSite = new LawCommon();
                _LawCaseJudge.LawJudge.LawCommonCourtSite.Law_Com_Name_A = ToolsShare.Nvl(((ListOfCombo)cmbLawComIdCourtSite.SelectedItem).NameA, "");
                _LawCaseJudge.LawJudge.LawCommonCourtType = new LawCommon();
                // The court type may have no selection after the cascade, so its name falls back
                // to an empty string.
                _LawCaseJudge.LawJudge.LawCommonCourtType.Law_Com_Name_A = cmbLawComIdCourtType.SelectedItem == null ? "" : ToolsShare.Nvl(((ListOfCombo)cmbLawComIdCourtType.SelectedItem).NameA, "");
            }
            else
            {
                _LawCaseJudge.LawJudge.Jdg_Name_E = ToolsShare.Nvl(sp4txtJdgName.Text, "");
                _LawCaseJudge.LawJudge.LawCommonCourtSite = new LawCommon();
                _LawCaseJudge.LawJudge.LawCommonCourtSite.Law_Com_Name_E = ToolsShare.Nvl(((ListOfCombo)cmbLawComIdCourtSite.SelectedItem).NameE, "");
                _LawCaseJudge.LawJudge.LawCommonCourtType = new LawCommon();
                _LawCaseJudge.LawJudge.LawCommonCourtType.Law_Com_Name_E = cmbLawComIdCourtType.SelectedItem == null ? "" : ToolsShare.Nvl(((ListOfCombo)cmbLawComIdCourtType.SelectedItem).NameE, "");
            }
            #endregion TAB_4_JUDGE
            MybusyIndicator_Tab3.BusyContent = RENVAREXMessages.SaveingInProcess; MybusyIndicator_Tab3.IsBusy = true;
            svcLawyersClient serviceClient = RenvarexWcfFactory.Create<svcLawyersClient>();
            serviceClient.SaveDCasesJudgeCompleted += new EventHandler<SaveDCasesJudgeCompletedEventArgs>(SaveDCasesJudge_Completed);
            serviceClient.SaveDCasesJudgeAsync(_LawCaseJudge);
        }

        /// <summary>
        /// Completes a judge save, following the parties handler with Cas_Jdg_Id, _RowIndex4, dg4
        /// and sp4.
        /// </summary>
        private void SaveDCasesJudge_Completed(object sender, SaveDCasesJudgeCompletedEventArgs e)
        {
            String Status = Tools.IsErrorEntity(e.Result);
            //Leave Function In Case Of Error Or Anuothing Else 
            if (Status != "CONTINUE")
            {
                MybusyIndicator_Tab3.IsBusy = false;
                MessageBoxPopUp.Show(Status);
                return;
            }
            _LawCaseJudge.Cas_Jdg_Id = e.Result;
            if (_obsLawCaseJudge == null) _obsLawCaseJudge = new ObservableCollection<LawCaseJudge>();
            if (_RowIndex4 == -1)
                _obsLawCaseJudge.Add(_LawCaseJudge);
            else
                _obsLawCaseJudge[_RowIndex4] = _LawCaseJudge;


            dg4.ItemsSource = _obsLawCaseJudge;
            ClearStackPanelFields("sp4");

            if (_obsLawCaseJudge.Count > 0)
            {
                _CancelWithNoRows = 0; imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute)); btlSave.Text = RENVAREXMessages.Save;
            }
            EnablePrivateFields(true);
            MybusyIndicator_Tab3.IsBusy = false;
        }
        #endregion Sp4Judge
        #endregion TAB_3

        #region TAB_5 SearchCaseLinked

        /// <summary>
        /// Opens a search window listing other cases to link; nothing is saved here, and the chosen
        /// case comes back through frmSearchOneColumn_ClosedCaseLinked.
        /// </summary>
        private void SaveDLinked()
        {
            #region TAB_5_SEARCHLINKED
            // Column definitions for the search grid: CASE_ID has width 0, so it is carried but
            // not visible, and RowNo gets a narrow 20-pixel column.
            List<SearchColumnInfo> lstSearchColInfo = new List<SearchColumnInfo>();
                lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "CASE_ID", ColWidth = 0 });
                lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
                // Case number is the focused search column, and both name slots point to CASE_NUM
                // because it has no language variants.
                lstSearchColInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "CASE_NUM",
                    ColNameE = "CASE_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Num",
                    ColWidth = 80,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true,
                    IsFocused = true
                });
                lstSearchColInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "CASE_YEAR",
                    ColNameE = "CASE_YEAR",
                    ColHeaderA = "السنة",
                    ColHeaderE = "Year",
                    ColWidth = 80,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true
                });
                // The type and state columns switch between the _A and _E view columns by
                // language.
                lstSearchColInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "LAW_COM_NAME_A_CASE_TYPE",
                    ColNameE = "LAW_COM_NAME_E_CASE_TYPE",
                    ColHeaderA = "النوع",
                    ColHeaderE = "Type",
                    ColWidth = 120,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true
                });
                lstSearchColInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "LAW_COM_NAME_A_CASE_STATE",
                    ColNameE = "LAW_COM_NAME_E_CASE_STATE",
                    ColHeaderA = "الحالة",
                    ColHeaderE = "Status",
                    ColWidth = 120,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true
                });

            #endregion TAB_5_SEARCHLINKED

            FloatingWindow1 frmSearchLinked = new FloatingWindow1();
            SearchLargeData SearchAll = null;
            // The search runs over LAW_CASES_V with CASE_ID as its key and a filter that excludes
            // the current case, so a case cannot be offered as linked to itself; for example,
            // _CaseId 12 yields the condition CASE_ID <>12.
            SearchAll = new SearchLargeData("LAW_CASES_V", "ALL", "CASE_ID", lstSearchColInfo, "CASE_ID <>" + _CaseId);
            // Focus goes back to btnAddCase once the search closes.
            SearchAll.FocusedControlAfterClosed = btnAddCase;
            SearchAll.FloatingWindowHosted = frmSearchLinked;
            frmSearchLinked.rootGrid.Children.Add(SearchAll);
            frmSearchLinked.Width = 420;
            frmSearchLinked.Height = 400;
            // The window is registered with FloatingWinHst before it is shown.
            FloatingWinHst.Add(frmSearchLinked);
            String _WindowTitle = RENVAREXMessages.PgConectingCases;
            frmSearchLinked.Title = _WindowTitle;
            // The close handler is attached before the show call, so it is in place even if the
            // search closes during that call.
            SearchAll.Closed += new EventHandler(frmSearchOneColumn_ClosedCaseLinked);
            SearchAll.ShowAndCloseIfOneRowFound();
            return;

        }
         #endregion TAB_5

        #endregion TAB_1
    }
}
