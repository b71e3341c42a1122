/*
 * A Silverlight page for editing a list of place settings, where each setting pairs a container
 * type code and a size code with a place, and for choosing one default place. The constructor
 * starts two asynchronous service calls: one fills the combo boxes and one loads the stored rows
 * into dg1. A shared counter keeps the busy indicator up until both calls return successfully.
 * Rows are added locally from the combo selections, and stored rows that are deleted are queued as
 * deletion records. Save sends the current rows, the queued deletions and the default place id in
 * one call, and the reply then replaces the grid's contents.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefPlaceSettingService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.ShippingShippingService;
using SilverFlow.Controls;

namespace RENVAREX.Reference.Silverlight.Views.Place
{
    public partial class pgPlaceSetting : Page
    {
        #region Properties

        /// <summary>
        /// These combo item lists are filled when the combo-loading call returns and stay null
        /// before then. SaveObsPlaceSetting_Completed checks _lstPlaces for null for this reason.
        /// </summary>
        private List<ListOfCombo> _lstTypeCode;
        private List<ListOfCombo> _lstSizeCode;
        private List<ListOfCombo> _lstPlaces;

        /// <summary>
        /// Deletion records for rows that already had a stored id. They are sent with every save
        /// and cleared only after a save returns rows.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// The rows bound to dg1. The load handler can replace this reference with the service's
        /// collection, so every handler reassigns dg1.ItemsSource after changing it.
        /// </summary>
        private ObservableCollection<PlaceSetting_Place> _obsPlaceSetting_Place;
        /// <summary>
        /// Scratch reference to the most recently built row, reused by btnAddRow_Click and
        /// SaveObsPlaceSetting_Completed.
        /// </summary>
        private PlaceSetting_Place _PlaceSetting_Place;

        public FloatingWindowHost FloatingWinHst;

        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// The number of loads still pending. Each call is counted before it starts and each
        /// successful completion subtracts one. The error paths hide the indicator without
        /// subtracting.
        /// </summary>
        int _MybusyIndicatorCount;

        /// <summary>
        /// Index of the row being deleted, reset to -1 after each removal.
        /// </summary>
        int _RowIndex = -1;

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        #endregion Properties

        #region Constructor
        public pgPlaceSetting()
        {
            // The language is captured once here and later decides whether the combos display
            // NameA or NameE.
            _Lng = CommonValues.Lng;

            InitializeComponent();

            _obsPlaceSetting_Place = new ObservableCollection<PlaceSetting_Place>();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            // The indicator is raised before either call starts, and the completion handlers lower
            // it when the counter reaches zero.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this) // Fill Combo
            {
                // Counting before the async call starts means the counter already holds 2 by the
                // time either completion handler can run.
                _MybusyIndicatorCount++;

                svcShippingClient proxy = HitWcfFactory.Create<svcShippingClient>();
                proxy.FillComboesChangeTerminalCompleted += new EventHandler<FillComboesChangeTerminalCompletedEventArgs>(FillComboesChangeTerminal_Completed);
                proxy.FillComboesChangeTerminalAsync((decimal?)0,"ThisYear", "ChangeTerminal");
            }

            lock (this) // Select All of Table
            {
                _MybusyIndicatorCount++;

                svcPlaceSettingClient proxy = HitWcfFactory.Create<svcPlaceSettingClient>();
                proxy.GetAllDPlaceSettingCompleted += new EventHandler<GetAllDPlaceSettingCompletedEventArgs>(GetAllDPlaceSetting_Completed);
                proxy.GetAllDPlaceSettingAsync();
            }

            MyToolTips();

            MyValidation();

            TabOrder();
        }

        #endregion Constructor

        #region Functions

        private void FillComboesChangeTerminal_Completed(object sender, FillComboesChangeTerminalCompletedEventArgs e)
        {
            string s;
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Only the first item is checked for an error entity. Any value other than "CONTINUE"
            // is an error message that is shown, and the combos are then left unfilled.
            s = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());

            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }
            var Combo = e.Result;
            _lstTypeCode = new List<ListOfCombo>();
            _lstSizeCode = new List<ListOfCombo>();
            _lstPlaces = new List<ListOfCombo>();

            // The single result list is split by EntityName into three lists. sp1cmbPlaceId and
            // cmbPlaceIdDefult share the same places list.
            _lstTypeCode.AddRange(Combo.Where(p => p.EntityName == "lstTypeCode").ToList());
            sp1cmbPlaceSttngCntTypeCode.ItemsSource = _lstTypeCode;
            sp1cmbPlaceSttngCntTypeCode.SelectedValuePath = "Id";


            _lstSizeCode.AddRange(Combo.Where(p => p.EntityName == "lstSizeCode").ToList());
            sp1cmbPlaceSttngCntSizeCode.ItemsSource = _lstSizeCode;
            sp1cmbPlaceSttngCntSizeCode.SelectedValuePath = "Id";

            _lstPlaces.AddRange(Combo.Where(p => p.EntityName == "lstPlaces").ToList());
            cmbPlaceIdDefult.ItemsSource = _lstPlaces;
            cmbPlaceIdDefult.SelectedValuePath = "Id";
            sp1cmbPlaceId.ItemsSource = _lstPlaces;
            sp1cmbPlaceId.SelectedValuePath = "Id";

            // For any language other than Arabic or English, DisplayMemberPath stays unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbPlaceSttngCntTypeCode.DisplayMemberPath = "NameA";
                sp1cmbPlaceSttngCntSizeCode.DisplayMemberPath = "NameA";
                cmbPlaceIdDefult.DisplayMemberPath = "NameA";
                sp1cmbPlaceId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbPlaceSttngCntTypeCode.DisplayMemberPath = "NameE";
                sp1cmbPlaceSttngCntSizeCode.DisplayMemberPath = "NameE";
                cmbPlaceIdDefult.DisplayMemberPath = "NameE";
                sp1cmbPlaceId.DisplayMemberPath = "NameE";
            }

            // The first item is preselected only when a list is non-empty, so Add Row can be used
            // straight away with the first entries.
            if (sp1cmbPlaceSttngCntTypeCode.Items.Count > 0)
            {
                sp1cmbPlaceSttngCntTypeCode.SelectedIndex = 0;
            }
            if (sp1cmbPlaceSttngCntSizeCode.Items.Count > 0)
            {
                sp1cmbPlaceSttngCntSizeCode.SelectedIndex = 0;
            }
            if (sp1cmbPlaceId.Items.Count > 0)
            {
                sp1cmbPlaceId.SelectedIndex = 0;
            }

            // The default place is the first entry whose IdName is 1, with null treated as 0. If
            // no entry matches, cmbPlaceIdDefult is left without a selection.
            var defaultPlace = _lstPlaces.Where(p => ToolsShare.Nvl(p.IdName, 0) == 1).FirstOrDefault();
            if (defaultPlace != null)
                cmbPlaceIdDefult.SelectedValue = defaultPlace.Id;

            lock (this) // Select Completed
            {
                // Whichever of the two loads completes second hides the indicator and moves focus
                // to the first combo.
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    sp1cmbPlaceSttngCntTypeCode.Focus();
                }
            }
        }

        private void GetAllDPlaceSetting_Completed(object sender, GetAllDPlaceSettingCompletedEventArgs e)
        {
            string s;
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Unlike the combo handler, a null result here is treated as an empty table rather
            // than as an error.
            s = e.Result == null ? "CONTINUE" : Tools.IsErrorEntity<PlaceSetting_Place>(e.Result.FirstOrDefault());

            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }

            if (e.Result != null && e.Result.Count != 0)
            {
                // The grid binds the service's own collection, so later adds and removes act on
                // that instance.
                _obsPlaceSetting_Place = e.Result;
                dg1.ItemsSource = _obsPlaceSetting_Place;
            }
            else
            {
                // An empty result clears the existing collection in place rather than replacing
                // it.
                _obsPlaceSetting_Place.Clear();
                dg1.ItemsSource = _obsPlaceSetting_Place;
            }

            lock (this) // Select Completed
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    sp1cmbPlaceSttngCntTypeCode.Focus();
                }
            }
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }

        private void MyValidation()
        {
            // One CustomValidation instance is shared by all four combos. The rule is checked only
            // when RaiseValidationErrorCmb is called.
            CustomValidation customValidation = new CustomValidation();
            sp1cmbPlaceSttngCntTypeCode.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
            sp1cmbPlaceSttngCntSizeCode.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
            sp1cmbPlaceId.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
            cmbPlaceIdDefult.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Only the three row-entry combos are checked here. The default-place combo is checked
            // in btnSave_Click.
            sp1cmbPlaceSttngCntTypeCode.RaiseValidationErrorCmb();
            sp1cmbPlaceSttngCntSizeCode.RaiseValidationErrorCmb();
            sp1cmbPlaceId.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors)
                return;

            _PlaceSetting_Place = new PlaceSetting_Place();
            _PlaceSetting_Place.PlaceSetting = new PlaceSetting();

            // The place id and the place's English name come from the places combo. The type and
            // size codes store each combo's NameE text, not its Id. Nvl turns null values into 0
            // or "".
            _PlaceSetting_Place.PlaceSetting.Place_Id = ToolsShare.Nvl(((ListOfCombo)sp1cmbPlaceId.SelectedItem).Id, 0m);
            _PlaceSetting_Place.Place_E_Name = ToolsShare.Nvl(((ListOfCombo)sp1cmbPlaceId.SelectedItem).NameE, "");
            _PlaceSetting_Place.PlaceSetting.Place_Sttng_Cnt_Type_Code = ToolsShare.Nvl(((ListOfCombo)sp1cmbPlaceSttngCntTypeCode.SelectedItem).NameE, "");
            _PlaceSetting_Place.PlaceSetting.Place_Sttng_Cnt_Size_Code = ToolsShare.Nvl(((ListOfCombo)sp1cmbPlaceSttngCntSizeCode.SelectedItem).NameE, "");

            // A new row has no Place_Sttng_Id, so deleting it before a save removes it without
            // creating a deletion record.
            _obsPlaceSetting_Place.Add(_PlaceSetting_Place);
            dg1.ItemsSource = _obsPlaceSetting_Place;
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The row is removed only inside the Closed handler, and only when the user answers
            // yes.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The handler runs after the dialog closes, so it takes the row that owns
                    // the clicked button.
                    _RowIndex = _obsPlaceSetting_Place.IndexOf(((FrameworkElement)sender).DataContext as PlaceSetting_Place);

                    // If the clicked row is not found in the current collection, nothing is
                    // removed.
                    if (_RowIndex == -1)
                        return;

                    // A nonzero Place_Sttng_Id marks a stored row. Its id is queued under entity
                    // name "D" and column Place_Sttng_Id, then sent with the next save.
                    if (ToolsShare.Nvl(_obsPlaceSetting_Place[_RowIndex].PlaceSetting.Place_Sttng_Id, 0m) != 0)
                    {
                        var DelInfo = new DeletedEntityInfo();
                        DelInfo.EntityName = "D";
                        DelInfo.ColumnName = "Place_Sttng_Id";
                        DelInfo.ColumnData = ToolsShare.Nvl(_obsPlaceSetting_Place[_RowIndex].PlaceSetting.Place_Sttng_Id, 0m);
                        _obsDeletedEntitiesInfo.Add(DelInfo);

                        _obsPlaceSetting_Place.RemoveAt(_RowIndex);
                        dg1.ItemsSource = _obsPlaceSetting_Place;

                        _RowIndex = -1;
                    }
                    else
                    {
                        // A row that was never saved is only removed from the grid's collection.
                        _obsPlaceSetting_Place.RemoveAt(_RowIndex);
                        dg1.ItemsSource = _obsPlaceSetting_Place;

                        _RowIndex = -1;
                    }
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Earlier errors are cleared first, so only the default-place check decides whether
            // the save goes ahead.
            validationSummary.Errors.Clear();
            ((myComboBox)cmbPlaceIdDefult).RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors)
                return;

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // Only the PlaceSetting part of each row is sent. The display name is rebuilt from the
            // reply.
            ObservableCollection<PlaceSetting> _obsPlaceSetting = new ObservableCollection<PlaceSetting>();
            foreach (var obs in _obsPlaceSetting_Place)
            {
                _obsPlaceSetting.Add(obs.PlaceSetting);
            }
            svcPlaceSettingClient proxy = HitWcfFactory.Create<svcPlaceSettingClient>();
            proxy.SaveObsPlaceSettingCompleted += new EventHandler<SaveObsPlaceSettingCompletedEventArgs>(SaveObsPlaceSetting_Completed);
            // The default place id travels as a separate argument, with a null Id sent as 0.
            proxy.SaveObsPlaceSettingAsync(_obsPlaceSetting, _obsDeletedEntitiesInfo, ToolsShare.Nvl(((ListOfCombo)cmbPlaceIdDefult.SelectedItem).Id, 0m));
        }

        private void SaveObsPlaceSetting_Completed(object sender, SaveObsPlaceSettingCompletedEventArgs e)
        {
            string s;
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            s = Tools.IsErrorEntity<PlaceSetting>(e.Result.FirstOrDefault());

            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }

            // The reply replaces every row. Each row's English place name is looked up in
            // _lstPlaces by Place_Id, and it becomes "" when the combos are not loaded or no entry
            // matches.
            if (e.Result != null && e.Result.Count != 0)
            {
                _obsPlaceSetting_Place.Clear();
                foreach (PlaceSetting item in e.Result)
                {
                    _PlaceSetting_Place = new PlaceSetting_Place();
                    _PlaceSetting_Place.PlaceSetting = item;

                    // Combos
                    _PlaceSetting_Place.Place_E_Name = ToolsShare.Nvl(_lstPlaces == null ? null : _lstPlaces.Where(P => P.Id == item.Place_Id).Select(P => P.NameE).FirstOrDefault(), "");

                    _obsPlaceSetting_Place.Add(_PlaceSetting_Place);
                }

                dg1.ItemsSource = _obsPlaceSetting_Place;
                // The deletion queue is cleared only here, after a reply that contains rows.
                _obsDeletedEntitiesInfo.Clear();
            }
            else
            {
                _obsPlaceSetting_Place.Clear();
                dg1.ItemsSource = _obsPlaceSetting_Place;
            }

            // The save path does not use _MybusyIndicatorCount and hides the indicator directly.
            MybusyIndicator.IsBusy = false;
        }

        private void TabOrder()
        {
            // The helper is reset, then the controls are registered in tab sequence.
            // sp1cmbPlaceSttngCntTypeCode is registered three times, with the labels "", "#1" and
            // "#2".
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(sp1cmbPlaceSttngCntTypeCode, "");
            tabOrder.ControlLstAdd(sp1cmbPlaceSttngCntSizeCode, "");
            tabOrder.ControlLstAdd(sp1cmbPlaceId, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1cmbPlaceSttngCntTypeCode, "#1");
            tabOrder.ControlLstAdd(cmbPlaceIdDefult, "");
            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(sp1cmbPlaceSttngCntTypeCode, "#2");
            // TabOderedCount is set to 1 before registration and lowered by one once all controls
            // are added.
            tabOrder.TabOderedCount--;
        }

        #endregion Functions
    }
}
