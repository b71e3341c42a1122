/*
 * Lists involved-party records in a grid and lets the user add, edit and delete them through
 * asynchronous calls to the lawyers WCF service. The constructor starts two loads, one for the
 * records and one for the type combo entries, and a shared counter keeps the busy indicator on
 * until both have returned. Editing copies the selected row into the entry fields and records its
 * index and id. Saving sends an entity built from the fields, and the callback either appends it
 * or replaces the recorded row. Deleting asks for confirmation first, and ClearStackPanelFields
 * returns the form to its new-row state.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.LawLawyersService;
using RENVAREX.BasicEntities;

#region HIT Code

namespace RENVAREX.Silverlight.Law
{
    public partial class pgInvolvedData : ChildWindow
    {
        /// <summary>
        /// Holds the involved-type entries taken from the combo load, and is bound as the type
        /// combo's items.
        /// </summary>
        private List<ListOfCombo> _lstLawComIdInvlvdType;
        /// <summary>
        /// Reused for every delete: it is cleared and refilled with a single entry naming the id to
        /// remove.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

        private ObservableCollection<LawCaseInvolved> _obsLawCaseInvolved;
        /// <summary>
        /// The entity being saved. The save callback writes the returned id into this same object
        /// and puts it in the grid, so it must not be replaced between the add click and
        /// completion.
        /// </summary>
        private LawCaseInvolved _LawCaseInvolved;

        /// <summary>
        /// Id of the row being edited. A value of 0 marks a new row, and default(decimal) is also
        /// 0.
        /// </summary>
        private decimal? _CasInvlvdId = default(decimal);
        /// <summary>
        /// A _RowIndex of -1 means no row is being edited or deleted. The counter tracks how many
        /// initial loads are still outstanding.
        /// </summary>
        private int _RowIndex = -1; private int _MybusyIndicatorCount = 0;
        /// <summary>
        /// The language decides which name field is required and which name property the combo
        /// displays.
        /// </summary>
        private RENVAREXLaneguage _Lng = CommonValues.Lng;
        private Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        public pgInvolvedData()
        {
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsLawCaseInvolved = new ObservableCollection<LawCaseInvolved>();

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The counter is raised before each call starts, so it reaches zero only after both
            // completions.
            lock (this) { _MybusyIndicatorCount += 1; }
            LawLawyersService.svcLawyersClient glldAllTypesInvolved = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
            glldAllTypesInvolved.GetAllDInvolvedDataCompleted += new EventHandler<LawLawyersService.GetAllDInvolvedDataCompletedEventArgs>(GetAllDInvolvedData_Completed);
            glldAllTypesInvolved.GetAllDInvolvedDataAsync();

            // Requests the combo rows for INVLVD_TYPE; the completion handler keeps only the
            // entries whose EntityName is "lstInvlvdType".
            var lstColNms = new ObservableCollection<String>();
            lstColNms.Add("INVLVD_TYPE");

            lock (this) { _MybusyIndicatorCount += 1; }
            LawLawyersService.svcLawyersClient glldComboesCompany = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
            glldComboesCompany.FillComboesCompleted += new EventHandler<LawLawyersService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            glldComboesCompany.FillComboesAsync(lstColNms);

            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private void GetAllDInvolvedData_Completed(object sender, LawLawyersService.GetAllDInvolvedDataCompletedEventArgs e)
        {
            // Uses the transport error message if there is one, otherwise the check on the first
            // result; "CONTINUE" means go on. The error path hides the indicator without lowering
            // the counter.
            string _strError = e.Error != null ? e.Error.Message : Tools.IsErrorEntity(e.Result != null ? e.Result.FirstOrDefault() : null);
            if(_strError != "CONTINUE")
	        {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_strError);
                return;
	        }
            if (e.Result != null)
            {
                // A null result keeps the empty collection created in the constructor, so later
                // add and delete calls still have a collection to modify.
                _obsLawCaseInvolved = e.Result;
            }
            dg1.ItemsSource = _obsLawCaseInvolved;

            // Whichever load finishes last brings the counter to zero and hides the indicator.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
            }
        }
        private void FillComboes_Completed(object sender, LawLawyersService.FillComboesCompletedEventArgs e)
        {
            string _strError = e.Error != null ? e.Error.Message : Tools.IsErrorEntity(e.Result != null ? e.Result.FirstOrDefault() : null);
            if (_strError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_strError);
                return;
            }
            // A null result becomes an empty collection, so the filter gives no entries and
            // nothing is preselected.
            var _colListOfCombo = e.Result ?? new ObservableCollection<ListOfCombo>();

            _lstLawComIdInvlvdType = new List<ListOfCombo>();
            _lstLawComIdInvlvdType.AddRange(_colListOfCombo.Where(p => p.EntityName == "lstInvlvdType").ToList());
            sp1cmbLawComIdInvlvdType.ItemsSource = _lstLawComIdInvlvdType;
            sp1cmbLawComIdInvlvdType.SelectedValuePath = "Id";
            // Only Arabic and English set a display path; any other language leaves it unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbLawComIdInvlvdType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbLawComIdInvlvdType.DisplayMemberPath = "NameE";
            }
            // Preselects the first type so that an add normally finds a ListOfCombo selected.
            if (sp1cmbLawComIdInvlvdType.Items.Count > 0) { sp1cmbLawComIdInvlvdType.SelectedIndex = 0; }

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
            }
        }

        // MyValidation
        private void MyValidation()
        {
            var _CustomValidation = new CustomValidation();
            // Only the name for the current language is required on save, while the mobile field
            // must hold an integer.
            if (_Lng == RENVAREXLaneguage.Arabic) { sp1txtCasInvlvdNameA.SetValidation(_CustomValidation, ValidationType.NotNullOnSave); }
            else if (_Lng == RENVAREXLaneguage.English) { sp1txtCasInvlvdNameE.SetValidation(_CustomValidation, ValidationType.NotNullOnSave); }

            sp1txtCasInvlvdMobile.SetValidation(_CustomValidation, ValidationType.Integer);
        }
        // MyToolTips
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, HITMessages.CancelRow);
        }
        // btnAddRow_Click
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // The errors are raised explicitly so the summary is up to date before
            // HasDisplayedErrors is checked.
            if (_Lng == RENVAREXLaneguage.Arabic) { sp1txtCasInvlvdNameA.RaiseValidationError(); }
            else if(_Lng == RENVAREXLaneguage.English) { sp1txtCasInvlvdNameE.RaiseValidationError(); }
            sp1txtCasInvlvdMobile.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) { return; }

            _LawCaseInvolved = new LawCaseInvolved();
            _LawCaseInvolved.Cas_Invlvd_Id = _CasInvlvdId;
            // Both names are stored whatever the language, with empty text saved as "".
            _LawCaseInvolved.Cas_Invlvd_Name_A = ToolsShare.Nvl(sp1txtCasInvlvdNameA.Text, "");
            _LawCaseInvolved.Cas_Invlvd_Name_E = ToolsShare.Nvl(sp1txtCasInvlvdNameE.Text, "");
            // An empty mobile field is saved as 0.
            _LawCaseInvolved.Cas_Invlvd_Mobile = ToolsShare.Nvl(sp1txtCasInvlvdMobile.Text, Convert.ToDecimal(0));
            // With no type selected, the click returns silently and nothing is sent.
            if (!(sp1cmbLawComIdInvlvdType.SelectedItem is ListOfCombo)) { return; }
            _LawCaseInvolved.Law_Com_Id_Invlvd_Type = ToolsShare.Nvl((sp1cmbLawComIdInvlvdType.SelectedItem as ListOfCombo).Id, Convert.ToDecimal(0));
            _LawCaseInvolved.LawCommon = new LawCommon();
            // The save result only replaces the id, so these type names are what the new grid row
            // carries.
            _LawCaseInvolved.LawCommon.Law_Com_Name_A = (sp1cmbLawComIdInvlvdType.SelectedItem as ListOfCombo).NameA;
            _LawCaseInvolved.LawCommon.Law_Com_Name_E = (sp1cmbLawComIdInvlvdType.SelectedItem as ListOfCombo).NameE;

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            LawLawyersService.svcLawyersClient SaveDInvolvedData = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
            SaveDInvolvedData.SaveDInvolvedDataCompleted += new EventHandler<LawLawyersService.SaveDInvolvedDataCompletedEventArgs>(SaveDInvolvedData_Completed);
            SaveDInvolvedData.SaveDInvolvedDataAsync(_LawCaseInvolved);
        }
        private void SaveDInvolvedData_Completed(object sender, LawLawyersService.SaveDInvolvedDataCompletedEventArgs e)
        {
            // Only the result is checked here; e.Error is not read.
            string _strError = Tools.IsErrorEntity(e.Result);
            if (_strError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_strError);
                return;
            }

            _LawCaseInvolved.Cas_Invlvd_Id = e.Result;

            // A -1 index appends a new row; otherwise the row recorded by the edit click is
            // replaced. For example, after editing row 2, the saved entity replaces item 2.
            if (_RowIndex == -1)
            {
                _obsLawCaseInvolved.Add(_LawCaseInvolved);
            }
            else
            {
                _obsLawCaseInvolved[_RowIndex] = _LawCaseInvolved;
            }
            dg1.ItemsSource = _obsLawCaseInvolved;
            // Resets the fields, index and id, so the next save is treated as a new row.
            ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;
        }
        // btnCancelRow_Click
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }
        // dg1btnDelDGRow_Click
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete runs only when the dialog closes with DialogResult true.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // Clearing first discards any edit in progress, and the index is then taken
                    // from the grid selection.
                    ClearStackPanelFields();
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    // SelectedIndex is -1 when no row is selected, which stops the delete.
                    if (_RowIndex == -1) { return; }

                    _obsDeletedEntitiesInfo.Clear();
                    var _DeletedEntityInfo = new DeletedEntityInfo();
                    _DeletedEntityInfo.EntityName = "D";
                    _DeletedEntityInfo.ColumnName = "Cas_Invlvd_Id";
                    // A row without an id sends 0.
                    _DeletedEntityInfo.ColumnData = ToolsShare.Nvl(_obsLawCaseInvolved[_RowIndex].Cas_Invlvd_Id, Convert.ToDecimal(0));
                    _obsDeletedEntitiesInfo.Add(_DeletedEntityInfo);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    LawLawyersService.svcLawyersClient DeleteInvolvedData = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                    DeleteInvolvedData.DeleteInvolvedDataCompleted += new EventHandler<DeleteInvolvedDataCompletedEventArgs>(DeleteInvolvedData_Completed);
                    DeleteInvolvedData.DeleteInvolvedDataAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        private void DeleteInvolvedData_Completed(object sender, DeleteInvolvedDataCompletedEventArgs e)
        {
            string _strError = Tools.IsErrorEntity(e.Result);
            if (_strError != "CONTINUE")
            {
                // On failure the index is reset so that a later save appends instead of replacing.
                _RowIndex = -1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_strError);
                return;
            }

            // Removes the row at the index captured before the call; the index is reset
            // afterwards.
            _obsLawCaseInvolved.RemoveAt(_RowIndex);
            dg1.ItemsSource = _obsLawCaseInvolved;

            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }

        // dg1btnEditDGRow_Click
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Records the selected row so the next save replaces it in place.
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1) { return; }

            // Keeping the id makes the save send the existing record's id, and a null id becomes
            // 0.
            _CasInvlvdId = ToolsShare.Nvl(_obsLawCaseInvolved[_RowIndex].Cas_Invlvd_Id, Convert.ToDecimal(0));

            sp1txtCasInvlvdNameA.Text = ToolsShare.Nvl(_obsLawCaseInvolved[_RowIndex].Cas_Invlvd_Name_A, "");
            sp1txtCasInvlvdNameE.Text = ToolsShare.Nvl(_obsLawCaseInvolved[_RowIndex].Cas_Invlvd_Name_E, "");
            sp1txtCasInvlvdMobile.Text = ToolsShare.Nvl(_obsLawCaseInvolved[_RowIndex].Cas_Invlvd_Mobile, "");

            // A row with no type supplies -1 as the value to select.
            sp1cmbLawComIdInvlvdType.SelectedValue = ToolsShare.Nvl(_obsLawCaseInvolved[_RowIndex].Law_Com_Id_Invlvd_Type, Convert.ToDecimal(-1));

            // The button shows the edit label until ClearStackPanelFields restores the add label.
            txbAddRow.Text = HITMessages.Edit;
        }

        // ClearStackPanelFields
        private void ClearStackPanelFields()
        {
            // Also clears the errors in the validation summary, so a cancel or a save leaves no
            // stale messages.
            validationSummary.Errors.Clear();

            sp1txtCasInvlvdNameA.Text = "";
            sp1txtCasInvlvdNameE.Text = "";
            sp1txtCasInvlvdMobile.Text = "";

            _RowIndex = -1; _CasInvlvdId = Convert.ToDecimal(0);

            txbAddRow.Text = HITMessages.btnAddRow;
        }

        /// <summary>
        /// Registers the controls with the tab-order helper in sequence, adds btnAddRow a second
        /// time tagged "#1", then sets sp1's width from the helper's ScrollWidth.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dg1);
            tabOrder.ControlLstAdd(btnAddRow);
            tabOrder.ControlLstAdd(sp1txtCasInvlvdNameA);
            tabOrder.ControlLstAdd(sp1txtCasInvlvdNameE);
            tabOrder.ControlLstAdd(sp1txtCasInvlvdMobile);

            tabOrder.ControlLstAdd(sp1cmbLawComIdInvlvdType);

            tabOrder.ControlLstAdd(btnAddRow, "#1");

            sp1.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount--;
        }
    }
}

#endregion HIT Code
