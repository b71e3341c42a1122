/*
 * Maintains one category of law lookup records in a child window: the page mode given to the
 * constructor picks a numeric type id and, for two modes, the parent lists that feed the two combo
 * boxes. The constructor starts up to two service loads, for combo lists and grid rows, and counts
 * them in _MybusyIndicatorCount. The busy indicator clears, and the close handler reports, only
 * once that count is back to zero. Saving runs a chain: fetch a number, save the record, then
 * patch the grid collection in place. On close, SubmitClicked hands the grid collection to the
 * caller as the sender.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Silverlight.LawLawyersService;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using System.Data;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Browser;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgLawComData : ChildWindow
    {
        /// <summary>
        /// Parent items for the first combo, filtered from the combo service result by entity name.
        /// </summary>
        private List<ListOfCombo> _lstLawComIdSub1;
        /// <summary>
        /// Full unfiltered second-level list; in COURT_CHARACTERS mode the second combo shows only
        /// the subset whose parent matches the first combo's selection.
        /// </summary>
        private List<ListOfCombo> _lstLawComIdSub2;

        /// <summary>
        /// Reused for every delete: it is cleared and refilled with exactly one entry before each
        /// delete call.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Backing collection of the grid, replaced by the loaded list and then changed in place by
        /// save and delete.
        /// </summary>
        private ObservableCollection<LawCommon> _obsLawCommons;

        /// <summary>
        /// Record being built by btnAddRow_Click; it stays shared across the number-fetch, save and
        /// retry callbacks until the save succeeds.
        /// </summary>
        private LawCommon _LawCommon;
        /// <summary>
        /// Stays null when the page mode matches no case, and that null is then passed to the load
        /// and number calls.
        /// </summary>
        private decimal? _LawComTypeId;

        /// <summary>
        /// Zero for a new record; set to the row's id by the edit button so the save targets that
        /// record.
        /// </summary>
        private decimal? _LawComId;
        private string _PageMode;
        private decimal? _LawComIdSub1;
        private decimal? _LawComIdSub2;

        /// <summary>
        /// Number of outstanding load calls; busy is cleared, and the close handler reports, only
        /// when this reaches zero.
        /// </summary>
        private int _MybusyIndicatorCount = 0;

        public event EventHandler SubmitClicked;

        /// <summary>
        /// True until the first COURT_CHARACTERS selection pass, which restores the second combo to
        /// _LawComIdSub2 instead of the first entry.
        /// </summary>
        private bool _FirstTime = true;
        /// <summary>
        /// Makes the close handler raise SubmitClicked at most once.
        /// </summary>
        private bool _FirstTimeClose = true;

        /// <summary>
        /// -1 means the editor holds a new record; otherwise it is the grid index being edited or
        /// deleted.
        /// </summary>
        private int _RowIndex = -1;
        private RENVAREXLaneguage _Lng;

        TabInexOrder tabOrder = new TabInexOrder();

        public pgLawComData(string vPageMode, decimal? vLawComIdSub1, decimal? vLawComIdSub2)
        {
            _PageMode = vPageMode;
            _LawComIdSub1 = vLawComIdSub1;
            _LawComIdSub2 = vLawComIdSub2;
            // Language is read once; validation, combo display paths and which name box is
            // required all depend on it.
            _Lng = CommonValues.Lng;

            InitializeComponent();

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsLawCommons = new ObservableCollection<LawCommon>();

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            ObservableCollection<string> obsEntities = new ObservableCollection<string>();
                // Null modes become "" and match no case, leaving the type id null and loading no
                // combos.
                switch (ToolsShare.Nvl(_PageMode, "").ToUpper() ) 
                    {
                case "COURT_SITE":
                    _LawComTypeId = 3;
                    break;
                case "COURT_TYPE":
                    _LawComTypeId = 4;
                    // Only COURT_TYPE and COURT_CHARACTERS relabel the combos and request parent
                    // lists; the other modes start no combo load.
                    sp1lblLawComIdSub1.Content = "موقع المحكمة";
                    sp1lblLawComIdSub2.Content = "درجة المحكمة";

                    obsEntities.Add("COURT_SITE");
                    obsEntities.Add("COURT_DEGREE");
                    break;
                case "CASE_TYPE":
                    _LawComTypeId = 10;
                    break;
                case "CASE_CASES":
                    _LawComTypeId = 11;
                    break;
                case "COURT_CHARACTERS":
                    _LawComTypeId = 5;
                    sp1lblLawComIdSub1.Content = "موقع المحكمة";
                    sp1lblLawComIdSub2.Content = "نوع المحكمة";

                    obsEntities.Add("COURT_TYPE");
                    obsEntities.Add("COURT_SITE");
                    break;
              
            }
            // Each started call increments the counter before the call is made, so no completion
            // can drive it to zero while another call is still pending.
            if (obsEntities.Count > 0)
            {
                lock(this)
                {
                    _MybusyIndicatorCount++;
                    svcLawyersClient xService = HitWcfFactory.Create<svcLawyersClient>();
                    xService.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                    xService.FillComboesAsync(obsEntities);
                }
            }

            // The grid load is always started, even when no combo lists are needed.
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcLawyersClient xService = HitWcfFactory.Create<svcLawyersClient>();
                xService.GetAllDLawComDataCompleted += new EventHandler<GetAllDLawComDataCompletedEventArgs>(GetAllDLawComData_Completed);
                xService.GetAllDLawComDataAsync(_LawComTypeId);
            }

            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private void GetAllDLawComData_Completed(object sender, GetAllDLawComDataCompletedEventArgs e)
        {
            // A transport error wins; a null result counts as success, and otherwise the first
            // item is checked for an error entity.
            string xMessage = e.Error != null ? e.Error.Message : (e.Result == null ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault()));
            if (xMessage != "CONTINUE")
            {
                // The count is kept, so closing does not hand the caller a list that never loaded.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(xMessage);
                return;
            }


            // On a null result the grid keeps the empty collection created in the constructor.
            if (e.Result != null)
                _obsLawCommons = e.Result;

            dg1.ItemsSource = _obsLawCommons;
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Only the name box for the current UI language is required on save; for any other
        /// language value neither box gets a rule.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation xValidation = new CustomValidation();

            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1txtLawComNameA.SetValidation(xValidation, ValidationType.NotNullOnSave);
            else if (_Lng == RENVAREXLaneguage.English)
                sp1txtLawComNameE.SetValidation(xValidation, ValidationType.NotNullOnSave);

        }

        //=======================  قائمة المساعدة  ==================================
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, HITMessages.CancelRow);
        }

        #region الإجراءات المتعلقة بقراءة قيم القوائم
        /// <summary>
        /// Combo list load callback; for COURT_CHARACTERS mode it only prepares the first combo and
        /// leaves the second to the selection handler.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // Unlike the grid callback, an error here still releases its count, so closing can
            // still report if the grid load succeeded.
            string xMessage = e.Error != null ? e.Error.Message : (e.Result == null ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault() ));
            if (xMessage != "CONTINUE")
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(xMessage);
                return;
            }

            ObservableCollection<ListOfCombo> xobsCombo = e.Result ?? new ObservableCollection<ListOfCombo>();
            _lstLawComIdSub1 = new List<ListOfCombo>();
            _lstLawComIdSub2 = new List<ListOfCombo>();

            // Both branches yield the same name, so the first combo always lists court sites.
            string xEntityName1 = _PageMode == "COURT_TYPE" ? "lstCourtSite" : "lstCourtSite";
            // Example: in COURT_TYPE mode the second list is "lstCourtDegree"; in COURT_CHARACTERS
            // mode it is "lstCourtType", bound later per selected site.
            string xEntityName2 = _PageMode == "COURT_TYPE" ? "lstCourtDegree" : "lstCourtType";


            _lstLawComIdSub1.AddRange(xobsCombo.Where(p => p.EntityName == xEntityName1).ToList());
            sp1cmbLawComIdSub1.ItemsSource = _lstLawComIdSub1;
            sp1cmbLawComIdSub1.SelectedValuePath = "Id";

            _lstLawComIdSub2.AddRange(xobsCombo.Where(p => p.EntityName == xEntityName2).ToList());
            // Only COURT_TYPE binds the whole second list directly, because its entries do not
            // depend on the first combo.
            if (_PageMode == "COURT_TYPE")
            {
                sp1cmbLawComIdSub2.ItemsSource = _lstLawComIdSub2;
                sp1cmbLawComIdSub2.SelectedValuePath = "Id";
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbLawComIdSub1.DisplayMemberPath = "NameA";
                if (_PageMode == "COURT_TYPE")
                    sp1cmbLawComIdSub2.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbLawComIdSub1.DisplayMemberPath = "NameE";
                if (_PageMode == "COURT_TYPE")
                    sp1cmbLawComIdSub2.DisplayMemberPath = "NameE";

            }

            sp1cmbLawComIdSub1.IsEnabled = true;

            // Restores the caller's preselected parent id; if that id is not in the list, the
            // first entry is taken instead.
            if (sp1cmbLawComIdSub1.Items.Count > 0)
            {
                // In COURT_CHARACTERS mode this selection raises
                // sp1cmbLawComIdSub1_SelectionChanged, which fills the second combo.
                sp1cmbLawComIdSub1.SelectedValue = _LawComIdSub1;
                if (sp1cmbLawComIdSub1.SelectedIndex == -1)
                    sp1cmbLawComIdSub1.SelectedIndex = 0;
            }

            if (_PageMode == "COURT_TYPE")
            {
                sp1cmbLawComIdSub2.IsEnabled = true;

                if (sp1cmbLawComIdSub2.Items.Count > 0)
                {
                    // The COURT_TYPE second combo always starts on its first entry; _LawComIdSub2
                    // is not applied in this mode.
                    sp1cmbLawComIdSub2.SelectedIndex = 0;
                }

            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Keeps the first combo from staying unselected and, in COURT_CHARACTERS mode, rebuilds
        /// the second combo from the first combo's current parent.
        /// </summary>
        private void sp1cmbLawComIdSub1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // An empty selection with items falls back to the first entry; with no items the
            // second combo is emptied, since it has no parent to filter by.
            if (sp1cmbLawComIdSub1.SelectedIndex == -1)
            {
                if (sp1cmbLawComIdSub1.Items.Count > 0)
                {
                    sp1cmbLawComIdSub1.SelectedIndex = 0;
                }
                else
                {
                    sp1cmbLawComIdSub2.ItemsSource = null;
                    return;
                }
            }

            if (_PageMode == "COURT_CHARACTERS")
            {
                // Example: if the selected site has Id 7, only type entries whose
                // Other["Law_Com_Id_Sub_1"] equals 7 remain; a null on either side is compared as
                // 0.
                sp1cmbLawComIdSub2.ItemsSource = _lstLawComIdSub2.Where(p => ToolsShare.Nvl(p.Other["Law_Com_Id_Sub_1"], 0m) == ToolsShare.Nvl(((ListOfCombo)sp1cmbLawComIdSub1.SelectedItem).Id, 0m)).ToList();

                sp1cmbLawComIdSub2.SelectedValuePath = "Id";

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1cmbLawComIdSub2.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1cmbLawComIdSub2.DisplayMemberPath = "NameE";

                }
                sp1cmbLawComIdSub2.IsEnabled = true;

                // Only the first pass restores the caller's second id; later parent changes reset
                // the second combo to its first entry, because the old choice may no longer be
                // listed.
                if (_FirstTime)
                {
                    if (sp1cmbLawComIdSub2.Items.Count > 0)
                    {
                        sp1cmbLawComIdSub2.SelectedValue = _LawComIdSub2;
                        if (sp1cmbLawComIdSub2.SelectedIndex == -1)
                            sp1cmbLawComIdSub2.SelectedIndex = 0;
                    }
                    _FirstTime = false;

                }
                else
                {

                    if (sp1cmbLawComIdSub2.Items.Count > 0)
                    {
                        sp1cmbLawComIdSub2.SelectedIndex = 0;
                    }
                }
            }

        }

        #endregion

        /// <summary>
        /// When the first combo is disabled (not a parent-driven mode), focus leaving the add
        /// button goes straight to the Arabic name box.
        /// </summary>
        private void btnAddRow_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!sp1cmbLawComIdSub1.IsEnabled)
                if (!sp1cmbLawComIdSub1.IsEnabled)
                {
                    sp1txtLawComNameA.Focus();
                }

        }

        /// <summary>
        /// Builds a record from the editor and starts the number-then-save chain; _LawComId decides
        /// whether it is a new record or an update.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1txtLawComNameA.RaiseValidationError();
            else if (_Lng == RENVAREXLaneguage.English)
                sp1txtLawComNameE.RaiseValidationError();


            // Validation is raised first so that an empty required name shows up in the summary
            // and stops the save.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // Needed when neither box carries a rule: a record is saved only if at least one name
            // is filled.
            if (sp1txtLawComNameA.Text.Length == 0 && sp1txtLawComNameE.Text.Length == 0)
            {
                return;
            }


            _LawCommon = new LawCommon();
            _LawCommon.Law_Com_Id = ToolsShare.Nvl(_LawComId, 0m);
            _LawCommon.Law_Com_Type_Id = _LawComTypeId;

            _LawCommon.LawCommonSub1 = new LawCommon();
            // A disabled combo means this mode has no parent; the id is stored as 0 with
            // placeholder names, so the grid still has names to show.
            if (sp1cmbLawComIdSub1.IsEnabled)
            {
                _LawCommon.Law_Com_Id_Sub_1 = ToolsShare.Nvl(((ListOfCombo)sp1cmbLawComIdSub1.SelectedItem).Id, 0m);
                _LawCommon.LawCommonSub1.Law_Com_Name_A = ((ListOfCombo)sp1cmbLawComIdSub1.SelectedItem).NameA;
                _LawCommon.LawCommonSub1.Law_Com_Name_E = ((ListOfCombo)sp1cmbLawComIdSub1.SelectedItem).NameE;

            }
            else
            {
                _LawCommon.Law_Com_Id_Sub_1 = 0;
                _LawCommon.LawCommonSub1.Law_Com_Name_A = "لا يوجد";
                _LawCommon.LawCommonSub1.Law_Com_Name_E = "None";
            }

            _LawCommon.LawCommonSub2 = new LawCommon();
            if (sp1cmbLawComIdSub2.IsEnabled)
            {
                _LawCommon.Law_Com_Id_Sub_2 = ToolsShare.Nvl(((ListOfCombo)sp1cmbLawComIdSub2.SelectedItem).Id, 0m);
                _LawCommon.LawCommonSub2.Law_Com_Name_A = ((ListOfCombo)sp1cmbLawComIdSub2.SelectedItem).NameA;
                _LawCommon.LawCommonSub2.Law_Com_Name_E = ((ListOfCombo)sp1cmbLawComIdSub2.SelectedItem).NameE;
            }
            else
            {
                _LawCommon.Law_Com_Id_Sub_2 = 0;
                _LawCommon.LawCommonSub2.Law_Com_Name_A = "لا يوجد";
                _LawCommon.LawCommonSub2.Law_Com_Name_E = "None";
            }


            _LawCommon.Law_Com_Name_A = ToolsShare.Nvl(sp1txtLawComNameA.Text, "");
            _LawCommon.Law_Com_Name_E = ToolsShare.Nvl(sp1txtLawComNameE.Text, "");
            _LawCommon.Enabled_Flag = 1;
            _LawCommon.Law_Com_Fixed_Flag = 0;


            // Busy is set here without touching the load counter, so the save chain does not
            // affect the close check.
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcLawyersClient xService = HitWcfFactory.Create<svcLawyersClient>();
            xService.GetMaxNumLawComDataCompleted += new EventHandler<GetMaxNumLawComDataCompletedEventArgs>(GetMaxNumLawComData_Completed);
            // The number request is scoped by the type id and by values from the selected items'
            // Other dictionaries, or 0 for each disabled combo.
            xService.GetMaxNumLawComDataAsync(_LawComTypeId, 
                sp1cmbLawComIdSub1.IsEnabled ? ToolsShare.Nvl(((ListOfCombo)sp1cmbLawComIdSub1.SelectedItem).Other["Law_Com_Id_Sub_1"], 0m) : 0m,
                sp1cmbLawComIdSub2.IsEnabled ? ToolsShare.Nvl(((ListOfCombo)sp1cmbLawComIdSub2.SelectedItem).Other["Law_Com_Id_Sub_2"], 0m) : 0m);
        }
        /// <summary>
        /// Stores the fetched number on the pending record and then saves it; a save that returns
        /// -999 comes back here through a new number request.
        /// </summary>
        private void GetMaxNumLawComData_Completed(object sender, GetMaxNumLawComDataCompletedEventArgs e)
        {
            string xMessage = Tools.IsErrorEntity(e.Result);
            if (xMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(xMessage);
                return;
            }
            _LawCommon.Law_Com_Num = e.Result;

            svcLawyersClient xService = HitWcfFactory.Create<svcLawyersClient>();
            xService.SaveDLawComDataCompleted += new EventHandler<SaveDLawComDataCompletedEventArgs>(SaveDLawComData_Completed);
            xService.SaveDLawComDataAsync(_LawCommon);

        }
 
        /// <summary>
        /// Save callback: -999 is not treated as an error but starts another number fetch and save,
        /// and this repeats for as long as the save returns -999.
        /// </summary>
        private void SaveDLawComData_Completed(object sender, SaveDLawComDataCompletedEventArgs e)
        {
            if (e.Result != -999)
            {
                string xMessage = Tools.IsErrorEntity(e.Result);
                if (xMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xMessage);
                    return;
                }
            }

            if (e.Result == -999)
            {
                svcLawyersClient xService = HitWcfFactory.Create<svcLawyersClient>();
                xService.GetMaxNumLawComDataCompleted += new EventHandler<GetMaxNumLawComDataCompletedEventArgs>(GetMaxNumLawComData_Completed);
                xService.GetMaxNumLawComDataAsync(_LawComTypeId,
               sp1cmbLawComIdSub1.IsEnabled ? ToolsShare.Nvl(((ListOfCombo)sp1cmbLawComIdSub1.SelectedItem).Other["Law_Com_Id_Sub_1"], 0m) : 0m,
               sp1cmbLawComIdSub2.IsEnabled ? ToolsShare.Nvl(((ListOfCombo)sp1cmbLawComIdSub2.SelectedItem).Other["Law_Com_Id_Sub_2"], 0m) : 0m);
                
                return;
            }

            // Any other non-error result is the saved record's id, which is stored before the
            // record goes into the grid.
            _LawCommon.Law_Com_Id = e.Result;
            // A new record is appended; an edited one replaces its row in place at the index
            // stored by the edit button.
            if (_RowIndex == -1)
            {
                _obsLawCommons.Add(_LawCommon);
            }
            else
            {
                _obsLawCommons[_RowIndex] = _LawCommon;
            }


            dg1.ItemsSource = _obsLawCommons;
            ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }

        /// <summary>
        /// Resets the editor to new-record mode; the combo selections are left as they are, so the
        /// next record keeps the same parents.
        /// </summary>
        private void ClearStackPanelFields()
        {
            validationSummary.Errors.Clear();

            sp1txtLawComNameA.Text = "";
            sp1txtLawComNameE.Text = "";

            _RowIndex = -1;
            _LawComId = 0;
            txbAddRow.Text = HITMessages.btnAddRow;
        }
        /// <summary>
        /// Deletes the selected grid row only after the user confirms with Yes in the popup; the
        /// row index is read inside the popup callback.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    // No grid selection means there is nothing to delete.
                    if (_RowIndex == -1)
                    {
                        return;
                    }

                    // The delete request carries a single entry keyed on Law_Com_Id of the chosen
                    // row.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo xobsDeletedEntitiesInfo = new DeletedEntityInfo();
                    xobsDeletedEntitiesInfo.EntityName = "D";
                    xobsDeletedEntitiesInfo.ColumnName = "Law_Com_Id";
                    xobsDeletedEntitiesInfo.ColumnData = ToolsShare.Nvl(_obsLawCommons[_RowIndex].Law_Com_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(xobsDeletedEntitiesInfo);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcLawyersClient xService = HitWcfFactory.Create<svcLawyersClient>();
                    xService.DeleteLawComDataCompleted += new EventHandler<DeleteLawComDataCompletedEventArgs>(DeleteLawComData_Completed);
                    xService.DeleteLawComDataAsync(_obsDeletedEntitiesInfo);
                }
            };

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Delete callback; the row leaves the grid only after the service confirms it.
        /// </summary>
        private void DeleteLawComData_Completed(object sender, DeleteLawComDataCompletedEventArgs e)
        {
            string xMessage = Tools.IsErrorEntity(e.Result);
            if (xMessage != "CONTINUE")
            {
                ClearStackPanelFields();
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(xMessage);
                return;
            }

            // RemoveAt must run before ClearStackPanelFields, which resets _RowIndex to -1.
            _obsLawCommons.RemoveAt(_RowIndex);
            dg1.ItemsSource = _obsLawCommons;
            ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// Loads the selected row into the editor and switches the button to edit; the next save
        /// then updates this row's id at this index.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1)
            {
                return;
            }

            _LawComId = ToolsShare.Nvl(_obsLawCommons[_RowIndex].Law_Com_Id, 0m);

            // The first combo is set before the second, because in COURT_CHARACTERS mode changing
            // it rebuilds the second list and resets that list's selection.
            if (sp1cmbLawComIdSub1.IsEnabled)
            {
                sp1cmbLawComIdSub1.SelectedValue = ToolsShare.Nvl(_obsLawCommons[_RowIndex].Law_Com_Id_Sub_1, 0m);
            }
            if (sp1cmbLawComIdSub2.IsEnabled)
            {
                sp1cmbLawComIdSub2.SelectedValue = ToolsShare.Nvl(_obsLawCommons[_RowIndex].Law_Com_Id_Sub_2, 0m);
            }


            sp1txtLawComNameA.Text = ToolsShare.Nvl(_obsLawCommons[_RowIndex].Law_Com_Name_A, "");
            sp1txtLawComNameE.Text = ToolsShare.Nvl(_obsLawCommons[_RowIndex].Law_Com_Name_E, "");

            txbAddRow.Text = HITMessages.Edit;
        }

        /// <summary>
        /// With loads still pending the window closes without setting DialogResult or raising
        /// SubmitClicked.
        /// </summary>
        private void ChildWindow_Closed(object sender, EventArgs e)
        {
            if (_MybusyIndicatorCount == 0)
            {
                DialogResult = true;
                if (_FirstTimeClose)
                {
                    dg1.Focus();
                    _FirstTimeClose = false;
                    // The grid collection is passed as the sender, so the caller receives the
                    // current rows, including ones added or edited here.
                    SubmitClicked(_obsLawCommons, new EventArgs());
                }
            }
        }

        #region [ TabOrdering ]
        /// <summary>
        /// Registers the focus order with the tab helper: grid, add button, both combos, both name
        /// boxes, then the add button again tagged "#1".
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1cmbLawComIdSub1, ""); 
            tabOrder.ControlLstAdd(sp1cmbLawComIdSub2, ""); 

            tabOrder.ControlLstAdd(sp1txtLawComNameA, "");
            tabOrder.ControlLstAdd(sp1txtLawComNameE, "");

            tabOrder.ControlLstAdd(btnAddRow, "#1");

            // The panel width is read back from the helper after all controls are registered.
            sp1.Width = tabOrder.ScrollWidth;
            // Undoes the count of 1 that was set at the start of this method.
            tabOrder.TabOderedCount--;
        }
        #endregion
    }
}
