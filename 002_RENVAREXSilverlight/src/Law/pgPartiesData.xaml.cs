/*
 * A child window loads party records from the lawyers web service into the grid dg1 and lets the
 * user add, edit and delete them. The constructor starts the first load, and the add and delete
 * buttons each start one asynchronous call. Each call's completion handler updates _obsLawParties,
 * which backs the grid, and lowers the busy indicator. _RowIndex and _PrtId carry the row picked
 * by the edit button over to the save handler, and ClearStackPanelFields sets them back to -1 and
 * 0 so the next save adds a new row.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;

using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.LawLawyersService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgPartiesData : ChildWindow
    {
        #region "Private - Declarations"
        /// <summary>
        /// Keys sent to DeletePartiesDataAsync; it is cleared before each delete, so each call
        /// sends one entry.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ObservableCollection<LawParties> _obsLawParties;

        /// <summary>
        /// Kept in a field because SaveDPartiesData_Completed sets its Prt_Id from the service
        /// result and then puts this same object into the list.
        /// </summary>
        private LawParties _LawParties;
        /// <summary>
        /// The Prt_Id sent on save: 0 for a new party, or the id of the row loaded by the edit
        /// button.
        /// </summary>
        private decimal? _PrtId = new decimal();

        /// <summary>
        /// A value of -1 means no row is loaded, so a save appends; any other value is the list
        /// index that a save replaces or a delete removes.
        /// </summary>
        private int _RowIndex = -1;
        private int _MybusyIndicatorCount;

        private RENVAREXLaneguage _Lng = CommonValues.Lng;
        private TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        #region "Constructors"
        public pgPartiesData()
        {
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsLawParties = new ObservableCollection<LawParties>();

            // The busy indicator stays up until GetAllDPartiesData_Completed lowers it, on both
            // the failure and the success path.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcLawyersClient ws = RenvarexWcfFactory.Create<svcLawyersClient>();
            ws.GetAllDPartiesDataCompleted += new EventHandler<GetAllDPartiesDataCompletedEventArgs>(GetAllDPartiesData_Completed);
            ws.GetAllDPartiesDataAsync();

            MyToolTips();
            MyValidation();
            TabOrder();
        }
        #endregion

        #region "Events - Handling"
        private void GetAllDPartiesData_Completed(object sender, GetAllDPartiesDataCompletedEventArgs e)
        {
            // A null result with no error lowers the indicator but shows no message.
            if (e.Error != null || e.Result == null)
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                    MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            // Only the first entity is checked; any return other than "CONTINUE" is shown as the
            // error message.
            string MsgError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (MsgError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(MsgError);
                return;
            }
            
            if (e.Result != null )
            {
                _obsLawParties = e.Result;
            }

            // The grid is bound to the same collection that the save and delete handlers later
            // change.
            dg1.ItemsSource = _obsLawParties;
            
            MybusyIndicator.IsBusy = false;
        }

        private void MyValidation()
        {
            CustomValidation v = new CustomValidation();
            // Only the name field for the current language is required on save.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtPrtNameA.SetValidation(v, ValidationType.NotNullOnSave);
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtPrtNameE.SetValidation(v, ValidationType.NotNullOnSave);
            }
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, RENVAREXMessages.CancelRow);
        }

        private void btnAddRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The field's validation error is raised first so that validationSummary has it in
            // place before the check below blocks the save.
            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1txtPrtNameA.RaiseValidationError();
            else if (_Lng == RENVAREXLaneguage.English)
                sp1txtPrtNameE.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            _LawParties = new LawParties();
            // For example, after editing the row with id 7 this sends 7; after a clear or a cancel
            // it sends 0.
            _LawParties.Prt_Id = _PrtId;
            _LawParties.Prt_Name_A = ToolsShare.Nvl(sp1txtPrtNameA.Text, "");
            _LawParties.Prt_Name_E = ToolsShare.Nvl(sp1txtPrtNameE.Text, "");

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcLawyersClient ws = RenvarexWcfFactory.Create<svcLawyersClient>();
            ws.SaveDPartiesDataCompleted += new EventHandler<SaveDPartiesDataCompletedEventArgs>(SaveDPartiesData_Completed);
            ws.SaveDPartiesDataAsync(_LawParties);

        }

        private void SaveDPartiesData_Completed(object sender, SaveDPartiesDataCompletedEventArgs e)
        {
            // The same result is both checked for an error and then used as the record's Prt_Id.
            string MsgError = Tools.IsErrorEntity(e.Result);
            if (MsgError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(MsgError);
                return;
            }

            _LawParties.Prt_Id = e.Result;
            // An edit replaces the row in place at its old index, while a new record goes at the
            // end.
            if (_RowIndex == -1)
            { _obsLawParties.Add(_LawParties); }
            else { _obsLawParties[_RowIndex] = _LawParties; }

            dg1.ItemsSource = _obsLawParties;
            ClearStackPanelFields();

            MybusyIndicator.IsBusy = false;
        }

        private void btnCancelRow_Click(object sender, System.Windows.RoutedEventArgs e)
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

                    // An empty selection gives -1, so the dialog closes and nothing is deleted.
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex == -1)
                        return;

                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo oDeletedEntityInfo = new DeletedEntityInfo();
                    oDeletedEntityInfo.EntityName = "D";
                    oDeletedEntityInfo.ColumnName = "Prt_Id";
                    // A row with a null Prt_Id is sent with the key 0.
                    oDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_obsLawParties[_RowIndex].Prt_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(oDeletedEntityInfo);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcLawyersClient ws = RenvarexWcfFactory.Create<svcLawyersClient>();
                    ws.DeletePartiesDataCompleted += new EventHandler<DeletePartiesDataCompletedEventArgs>(DeletePartiesData_Completed);
                    ws.DeletePartiesDataAsync(_obsDeletedEntitiesInfo);

                }
            };
            // The Closed handler above only runs the delete when the dialog result is true.
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }

        private void DeletePartiesData_Completed(object sender, DeletePartiesDataCompletedEventArgs e)
        {
            string MsgError = Tools.IsErrorEntity(e.Result);
            if (MsgError != "CONTINUE")
            {
                // On failure the index is set back to -1, so a later save appends rather than
                // replacing; the entry fields are left as they are.
                _RowIndex = -1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(MsgError);
                return;
            }

            // This removes the index captured when the delete was confirmed, so the list must not
            // have changed in between.
            _obsLawParties.RemoveAt(_RowIndex);
            dg1.ItemsSource = _obsLawParties;
            ClearStackPanelFields();

            MybusyIndicator.IsBusy = false;

        }

        private void dg1btnEditDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1)
                return;

            // Keeping this id makes the next save update this party rather than add a new one.
            _PrtId = ToolsShare.Nvl(_obsLawParties[_RowIndex].Prt_Id, 0m);
            sp1txtPrtNameA.Text = ToolsShare.Nvl(_obsLawParties[_RowIndex].Prt_Name_A, "");
            sp1txtPrtNameE.Text = ToolsShare.Nvl(_obsLawParties[_RowIndex].Prt_Name_E, "");

            // The Add button now saves changes to the loaded row until the fields are cleared by a
            // save, a delete or Cancel.
            txbAddRow.Text = RENVAREXMessages.Edit;
        }

        #endregion

        #region "Methods"
        /// <summary>
        /// Called after a successful save or delete and by Cancel. It clears validation errors and
        /// the name fields, and sets the edit state back to add mode.
        /// </summary>
        private void ClearStackPanelFields()
        {
            validationSummary.Errors.Clear();
            sp1txtPrtNameA.Text = "";
            sp1txtPrtNameE.Text = "";

            _RowIndex = -1;
            _PrtId = 0;
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }

        /// <summary>
        /// Registers the grid, the add button and the two name fields with tabOrder in this
        /// sequence. sp1's width is read from ScrollWidth only after all ControlLstAdd calls have
        /// run.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dg1, "");

            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtPrtNameA, "");
            tabOrder.ControlLstAdd(sp1txtPrtNameE, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;

        }

        #endregion

    }
}
