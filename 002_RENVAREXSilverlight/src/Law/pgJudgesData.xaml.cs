/*
 * Keeps a list of judges in a child window: the grid shows the judges loaded from the lawyers
 * service, and a form adds a new judge or edits the selected one, each tied to a court site and a
 * court type. The constructor starts two async calls, one filling the combo lists and one loading
 * the judges, and a shared counter keeps the busy indicator up until both succeed. Choosing a site
 * refilters the court type combo to that site's types. Saves and deletes go to the service first
 * and change the local collection only on a "CONTINUE" result, using _RowIndex and _DelRowIndex to
 * find the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.LawLawyersService;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgJudgesData : ChildWindow
    {
        /// <summary>
        /// Every court site row returned by FillComboes; it becomes the site combo's ItemsSource.
        /// </summary>
        private List<ListOfCombo> _lstLawComIdCourtSite;
        /// <summary>
        /// Every court type row for all sites; the site SelectionChanged handler filters it down to
        /// the chosen site.
        /// </summary>
        private List<ListOfCombo> _lstLawComIdCourtType;

        /// <summary>
        /// Key of the row to delete, rebuilt for each delete and sent to DeleteInvolvedData.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Backing collection of the grid; add, edit and delete change it in place by index.
        /// </summary>
        ObservableCollection<LawJudge> _obsLawJudge;

        /// <summary>
        /// Judge being saved; kept so SaveDJudgesData_Completed can store the returned id on it and
        /// put it in the grid.
        /// </summary>
        LawJudge _LawJudge = null;
        /// <summary>
        /// Id sent with a save: null before any edit, the row's Jdg_Id after an edit, 0 after the
        /// form is cleared.
        /// </summary>
        decimal? _JdgId = null;
        /// <summary>
        /// Site and type passed by the caller, used only to preselect the combos on first load.
        /// </summary>
        decimal? _LawComIdCourtSite = null;
        decimal? _LawComIdCourtType = null;
        /// <summary>
        /// Number of startup calls still pending; the busy indicator is cleared when it drops to 0.
        /// </summary>
        private int _MybusyIndicatorCount = 0;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// True until the first site selection change, so only that one restores the caller's court
        /// type.
        /// </summary>
        bool _FirstTime = true;
        public pgJudgesData(decimal? vLawComIdCourtSite, decimal? vLawComIdCourtType)
        {
            _LawComIdCourtSite = vLawComIdCourtSite;
            _LawComIdCourtType = vLawComIdCourtType;
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsLawJudge = new ObservableCollection<LawJudge>();
            // The indicator stays busy until both startup calls below have succeeded.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            LawLawyersService.svcLawyersClient svc;
            ObservableCollection<string> colNames = new ObservableCollection<string>();
            //Add the Needed Lists.
            colNames.Add("COURT_SITE");
            colNames.Add("COURT_TYPE");
            // Each call bumps the counter before it starts, so after both starts the count is 2
            // and the first completion only brings it to 1.
            lock (this)
            {
                _MybusyIndicatorCount++;
                svc = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                svc.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                svc.FillComboesAsync(colNames);
            }
            lock (this)
            {
                _MybusyIndicatorCount++;
                svc = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                svc.GetAllDJudgesDataCompleted += new EventHandler<GetAllDJudgesDataCompletedEventArgs>(svcLaw_GetAllDJudgesDataCompleted);
                svc.GetAllDJudgesDataAsync();
            }
            MyToolTips();
            MyValidation();
            TabOrder();
        }
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // A transport error gives its message; otherwise IsErrorEntity checks the first item
            // and "CONTINUE" is the success value.
            string result = e.Error != null ? e.Error.Message : Tools.IsErrorEntity(e.Result != null ? e.Result.FirstOrDefault() : null);
            if (result == "CONTINUE")
            {
                // A null result is treated as an empty list, so both combos end up empty.
                ObservableCollection<ListOfCombo> obs = e.Result ?? new ObservableCollection<ListOfCombo>();
                _lstLawComIdCourtSite = new List<ListOfCombo>();
                _lstLawComIdCourtType = new List<ListOfCombo>();

                //Filling Lists.
                _lstLawComIdCourtSite.AddRange(obs.Where(p => p.EntityName == "lstCourtSite").ToList());
                sp1cmbLawComIdCourtSite.ItemsSource = _lstLawComIdCourtSite;
                sp1cmbLawComIdCourtSite.SelectedValuePath = "Id";

                _lstLawComIdCourtType.AddRange(obs.Where(p => p.EntityName == "lstCourtType").ToList());
                // The display column follows the UI language; in any other language no
                // DisplayMemberPath is set.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1cmbLawComIdCourtSite.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1cmbLawComIdCourtSite.DisplayMemberPath = "NameE";
                }

                // Preselects the caller's site; the type combo is filled from the site's
                // SelectionChanged handler, not here.
                if (sp1cmbLawComIdCourtSite.Items.Count > 0)
                {
                    sp1cmbLawComIdCourtSite.SelectedValue = _LawComIdCourtSite;
                }
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                    {
                        MybusyIndicator.IsBusy = false;
                    }
                }
                return;
            }
            // On failure the counter is not decremented; the indicator is turned off directly and
            // the message shown.
            MybusyIndicator.IsBusy = false;
            MessageBoxPopUp.Show(result);
        }
        void svcLaw_GetAllDJudgesDataCompleted(object sender, GetAllDJudgesDataCompletedEventArgs e)
        {
            string result = e.Error != null ? e.Error.Message : Tools.IsErrorEntity(e.Result != null ? e.Result.FirstOrDefault() : null);
            if (result == "CONTINUE")
            {
                
                // A null result keeps the empty collection made in the constructor, so the grid
                // still has a source to add rows to.
                if (e.Result != null)
                {
                    _obsLawJudge = e.Result;
                }
                dg1.ItemsSource = _obsLawJudge;
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                    {
                        MybusyIndicator.IsBusy = false;
                    }
                }
                return;
            }
            MybusyIndicator.IsBusy = false;
            MessageBoxPopUp.Show(result);
        }
        /// <summary>
        /// Only the name field of the current language is required on save; the other language's
        /// name may stay empty.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation cv = new CustomValidation();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtJdgNameA.SetValidation(cv, ValidationType.NotNullOnSave);
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtJdgNameE.SetValidation(cv, ValidationType.NotNullOnSave);
            }
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, HITMessages.CancelRow);
        }
        private void sp1cmbLawComIdCourtSite_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With nothing selected, the first site is chosen if any exist; with no sites the
            // combo is emptied and the type list is left as it was.
            if (sp1cmbLawComIdCourtSite.SelectedIndex == -1)
            {

                if (sp1cmbLawComIdCourtSite.Items.Count > 0)
                {
                    sp1cmbLawComIdCourtSite.SelectedIndex = 0;
                }
                else
                {
                    sp1cmbLawComIdCourtSite.ItemsSource = null;
                    return;
                }


            }
            // Keeps the types whose Other["Law_Com_Id_Sub_1"] equals the selected site's Id; both
            // sides fall back to 0, so a type with no parent matches a site with a null Id.
            sp1cmbLawComIdCourtType.ItemsSource = _lstLawComIdCourtType
                .Where(p => p.Other["Law_Com_Id_Sub_1"].Nvl(0M) == ((ListOfCombo)sp1cmbLawComIdCourtSite.SelectedItem).Id.Nvl(0M))
                .ToList();

            sp1cmbLawComIdCourtType.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbLawComIdCourtType.DisplayMemberPath = "NameA";


            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbLawComIdCourtType.DisplayMemberPath = "NameE";



            }

            // The first run selects the caller's court type; later site changes select the first
            // type of the new site, or nothing if it has none.
            if (_FirstTime)
            {

                if (sp1cmbLawComIdCourtType.Items.Count > 0)
                {
                    sp1cmbLawComIdCourtType.SelectedValue = _LawComIdCourtType;
                }
                _FirstTime = false;
            }
                
            else
            {
                if (sp1cmbLawComIdCourtType.Items.Count > 0)
                {
                    sp1cmbLawComIdCourtType.SelectedIndex = 0;
                }
            }

        }
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            #region Validations
            // Forces the required-name check now, since that validation is set to fire on save.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtJdgNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtJdgNameE.RaiseValidationError();
            }

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // A site with no court types leaves this combo empty, and the save silently stops
            // here.
            if (sp1cmbLawComIdCourtType.SelectedItem == null)
            {
                return;
            }
            #endregion
            // Site and type names are copied into the nested LawCommon objects so the grid can
            // show the new or edited row without reloading.
            _LawJudge = new LawJudge();
            _LawJudge.Jdg_Id = _JdgId;
            _LawJudge.Law_Com_Id_Court_Site =((ListOfCombo)sp1cmbLawComIdCourtSite.SelectedItem).Id.Nvl(0M);
            _LawJudge.LawCommonCourtSite = new LawCommon();
            _LawJudge.LawCommonCourtSite.Law_Com_Name_A = ((ListOfCombo)sp1cmbLawComIdCourtSite.SelectedItem).NameA;
            _LawJudge.LawCommonCourtSite.Law_Com_Name_E = ((ListOfCombo)sp1cmbLawComIdCourtSite.SelectedItem).NameE;
            _LawJudge.Law_Com_Id_Court_Type = ((ListOfCombo)sp1cmbLawComIdCourtType.SelectedItem).Id.Nvl(0M);
            _LawJudge.LawCommonCourtType = new LawCommon();
            _LawJudge.LawCommonCourtType.Law_Com_Name_A = ((ListOfCombo)sp1cmbLawComIdCourtType.SelectedItem).NameA;
            _LawJudge.LawCommonCourtType.Law_Com_Name_E = ((ListOfCombo)sp1cmbLawComIdCourtType.SelectedItem).NameE;
            // A null text is stored as an empty string.
            _LawJudge.Jdg_Name_A = sp1txtJdgNameA.Text.Nvl("");
            _LawJudge.Jdg_Name_E = sp1txtJdgNameE.Text.Nvl("");

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            LawLawyersService.svcLawyersClient svc = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
            svc.SaveDJudgesDataCompleted += new EventHandler<SaveDJudgesDataCompletedEventArgs>(SaveDJudgesData_Completed);
            svc.SaveDJudgesDataAsync(_LawJudge);
        }
        void SaveDJudgesData_Completed(object sender, SaveDJudgesDataCompletedEventArgs e)
        {

            // Only e.Result is checked here; the returned value is the saved judge's Jdg_Id.
            string result = Tools.IsErrorEntity(e.Result);
            if (result == "CONTINUE")
            {
                _LawJudge.Jdg_Id = e.Result;
                // _RowIndex of -1 means a new judge, appended; otherwise the edited row at that
                // index is replaced.
                if (_RowIndex == -1)
                {
                    _obsLawJudge.Add(_LawJudge);
                }
                else
                {
                    _obsLawJudge[_RowIndex] = _LawJudge;
                }
                dg1.ItemsSource = _obsLawJudge;
                // Clearing resets _RowIndex and _JdgId, so the next save is an insert again.
                ClearStackPanelFields();
                MybusyIndicator.IsBusy = false;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
            }

        }
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // _DelRowIndex is set here only after the user
                    // confirms. DeleteInvolvedData_Completed then uses it to remove the row.
                    _DelRowIndex = dg1.SelectedIndex.ToString().Nvl(0);
                    // -1 means no grid row is selected, so nothing is sent.
                    if (_DelRowIndex == -1) { return; }
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo regDel1 = new DeletedEntityInfo();
                    // The row is identified by its Jdg_Id column and value.
                    regDel1.EntityName = "D";
                    regDel1.ColumnName = "Jdg_Id";
                    regDel1.ColumnData = _obsLawJudge[_DelRowIndex].Jdg_Id.Nvl(0M);
                    _obsDeletedEntitiesInfo.Add(regDel1);
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    LawLawyersService.svcLawyersClient svc = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                    svc.DeleteInvolvedDataCompleted += new EventHandler<DeleteInvolvedDataCompletedEventArgs>(DeleteInvolvedData_Completed);
                    svc.DeleteInvolvedDataAsync(_obsDeletedEntitiesInfo);
                }
            };
            // The handler above runs only on the Yes button; No and Cancel just close the box.
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        private void DeleteInvolvedData_Completed(object sender, DeleteInvolvedDataCompletedEventArgs e)
        {
            string result = Tools.IsErrorEntity(e.Result);
            if (result == "CONTINUE")
            {
                // The row is removed locally only after the service reports success. _DelRowIndex is
                // reset on both paths, and the edited row index follows the removal.
                _obsLawJudge.RemoveAt(_DelRowIndex);
                dg1.ItemsSource = _obsLawJudge;
                // Example: editing row 3 while row 1 is deleted moves _RowIndex to 2, so the next
                // save replaces the same judge; deleting the edited row itself clears the form.
                if (_RowIndex == _DelRowIndex) { ClearStackPanelFields(); }
                else if (_RowIndex > _DelRowIndex) { _RowIndex--; }
                _DelRowIndex = -1;
                MybusyIndicator.IsBusy = false;
            }
            else
            {
                _DelRowIndex = -1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
            }
        }

        /// <summary>
        /// -1 means no row is being edited; otherwise the index in _obsLawJudge that a save
        /// replaces.
        /// </summary>
        int _RowIndex = -1;
        /// <summary>
        /// Row waiting for delete confirmation from the service; -1 when none is pending.
        /// </summary>
        int _DelRowIndex = -1;
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Index of the selected grid row, -1 when none is selected.
            _RowIndex = dg1.SelectedIndex.ToString().Nvl(0);
            if (_RowIndex == -1) { return; }

            _JdgId = _obsLawJudge[_RowIndex].Jdg_Id.Nvl(0M);
            sp1txtJdgNameA.Text = _obsLawJudge[_RowIndex].Jdg_Name_A.Nvl("");
            sp1txtJdgNameE.Text = _obsLawJudge[_RowIndex].Jdg_Name_E.Nvl("");
            // The site is set before the type because changing the site refills the type combo
            // from its list; setting the type first would be overwritten. A null id becomes -1,
            // which matches no item.
            sp1cmbLawComIdCourtSite.SelectedValue = _obsLawJudge[_RowIndex].Law_Com_Id_Court_Site.Nvl(-1M);
            sp1cmbLawComIdCourtType.SelectedValue = _obsLawJudge[_RowIndex].Law_Com_Id_Court_Type.Nvl(-1M);

            // The add button's caption switches to edit until the form is cleared.
            txbAddRow.Text = HITMessages.Edit;
        }
        /// <summary>
        /// Clears the name fields, validation errors and edit state; the two combos keep their
        /// current selection.
        /// </summary>
        void ClearStackPanelFields()
        {
            this.validationSummary.Errors.Clear();
            sp1txtJdgNameA.Text = "";
            sp1txtJdgNameE.Text = "";
            _RowIndex = -1;
            _JdgId = 0;
            txbAddRow.Text = HITMessages.btnAddRow;
        }
        /// <summary>
        /// Tab-order helper for this window's controls.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        private void TabOrder()
        {
            // Registers the grid, the add button, both combos, both name fields and the add button
            // again tagged "#1", then sizes sp1 to the helper's ScrollWidth.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1cmbLawComIdCourtSite, "");
            tabOrder.ControlLstAdd(sp1cmbLawComIdCourtType, "");
            tabOrder.ControlLstAdd(sp1txtJdgNameA, "");
            tabOrder.ControlLstAdd(sp1txtJdgNameE, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }

  }
}
