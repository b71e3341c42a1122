/*
 * Shows the invoice and voucher links of one maintenance record in a grid and lets the user add,
 * edit and delete them through an editor panel (the sp1-prefixed controls). Rows come from
 * GetLstMntMaintenanceDInvAccEntityAsync, filtered by the record id, the type string and an
 * optional date range. The same completion handler is reused by the constructor, the two refresh
 * buttons and a voucher save. Typing a number and leaving the field opens either an invoice or a
 * voucher search. The choice depends on cmbVchrTypeId, and the pick fills
 * _MntMaintenanceDInvAccEntity, which the add/edit button then saves. _sp1RowIndex and
 * _MntMaintenanceDInvAccEntity hold the editor state between these steps, and ClearSp1 resets
 * both.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using Hitsilverlight = RENVAREX.Silverlight;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMntDInvAccDetels : Page
    {
        #region " Control Variables "

        // Global Defined Variables :
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        public bool? DialogResult = null;
        // Private Members :
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Editor mode flag: an empty string means the next save appends a row; otherwise it holds
        /// the grid index of the row being edited, as text, and is read back as an int through
        /// ToolsShare.Nvl(_sp1RowIndex, 0).
        /// </summary>
        private string _sp1RowIndex;
        /// <summary>
        /// Grid source. It is replaced wholesale on every load and changed in place by save and
        /// delete, so dg1 indexes and this collection's indexes must stay aligned.
        /// </summary>
        private ObservableCollection<MntMaintenanceDInvAccEntity> _ObsMntMaintenanceDInvAccEntity;

        // Public Members :
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        // Available only in edit Mode :
        private decimal _Id;
        /// <summary>
        /// Guards the Closed event so it is raised at most once, whichever of Event_Closed or
        /// MethodClosed runs first.
        /// </summary>
        public bool IsClosed;
        /// <summary>
        /// Kept as passed to the constructor and upper-cased at each service call, so callers may
        /// pass any letter case for the query.
        /// </summary>
        private string _Type;

        // Focused Control After After Popup Window Closed handling :
        private Control _FocusedControlAfterClosed;
        public Control FocusedControlAfterClosed
        {
            set { _FocusedControlAfterClosed = value; }
            get { return _FocusedControlAfterClosed; }
        }

        // Redirected Dictionary After Popup Window Closed handling :
        private Dictionary<string, string> _ReDic;
        public Dictionary<string, string> ReDic
        {
            get { return _ReDic; }
        }

        // Floating Window Hosted in Case Of Floating Window Loaded Porperty Equal True :
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }

        public object UserState { get; set; }
        public event EventHandler Closed;

        /// <summary>
        /// Event For Returning Values When Form Closing
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            // The check and the set happen before raising Closed, so a handler that closes the
            // window again re-enters here and finds IsClosed already true.
            if (!this.IsClosed && Closed != null)
            {
                this.IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Method For Closing The PopUp
        /// </summary>
        /// <param name="vDialogResult">Dialog Result</param>
        public void MethodClosed(bool vDialogResult)
        {

            // With no hosting window nothing happens, not even the Closed event, so this page only
            // reports closing when it was hosted in a FloatingWindow1.
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!this.IsClosed && Closed != null)
                {
                    this.IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }

        }
        #endregion
        /// <summary>
        /// Working row for the editor. Search results and the edit button write into it, and
        /// btnAddRow1_Click reads it. After a local add this same object sits in the grid
        /// collection, which is why ClearSp1 replaces it with a new instance rather than clearing
        /// its fields.
        /// </summary>
        private MntMaintenanceDInvAccEntity _MntMaintenanceDInvAccEntity;
        private string _ScreenPerm = "mnuMntDInvAccDetels";
        /// <summary>
        /// Shared by reference with the TextChangeFlag built in the constructor;
        /// sp1txtMntDInvAccNum_LostFocus reads it and resets it to false.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Private copy of the caller's type list, used as the items of cmbVchrTypeId and as the
        /// source of the type names written into saved rows.
        /// </summary>
        List<ListOfCombo> _Lst;
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// The id and type identify which links to load. lstVchrTypeId fills the type combo and
        /// must not be null, since it is enumerated directly.
        /// </summary>
        public pgMntDInvAccDetels(decimal id, List<ListOfCombo> lstVchrTypeId, string type)
        {
            InitializeComponent();

            #region "Definitions"
            // Later calls pass _Id through Nvl again; every service call and saved row uses this
            // value as the parent id.
            this._Id = ToolsShare.Nvl(id, Decimal.Zero);
            this._Type = type;
            _Lng = CommonValues.Lng;

            // Starts in add mode; see _sp1RowIndex.
            _sp1RowIndex = "";

            _MntMaintenanceDInvAccEntity = new MntMaintenanceDInvAccEntity();
            _ObsMntMaintenanceDInvAccEntity = new ObservableCollection<MntMaintenanceDInvAccEntity>();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            #endregion

            #region "Language"
            // Translate Language
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // Only one of the Arabic and English type-name columns is shown, matching the
                // language. A language other than these two leaves both columns as defined in the
                // markup.
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtMntDInvAccTypeA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtMntDInvAccTypeE")].Visibility = Visibility.Collapsed;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtMntDInvAccTypeE")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtMntDInvAccTypeA")].Visibility = Visibility.Collapsed;
            }

            // Digit Format
            dg1txtMntDInvAccTotal = Tools.GetColFromColName(dg1, "dg1txtMntDInvAccTotal") as DataGridTextColumn;
            // The total column and all totals written into text boxes use the same
            // CommonValues.DigitFormat string, so grid and editor show numbers alike.
            dg1txtMntDInvAccTotal.Binding.StringFormat = CommonValues.DigitFormat;

            // Binding Date :
            DateConverter<MntMaintenanceDInvAccEntity> DateC = new RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.OtherEntities.MntMaintenanceDInvAccEntity>();
            dg1txtMntDInvAccDate = Tools.GetColFromColName(dg1, "dg1txtMntDInvAccDate") as DataGridTextColumn;
            // The binding has no Path, so the converter receives the whole row entity and is told
            // by ConverterParameter which property holds the date text.
            dg1txtMntDInvAccDate.Binding = new Binding()
            {
                Converter = DateC,
                ConverterParameter = "Mnt_D_Inv_Acc_Date",
                Mode = BindingMode.OneWay,
            };
            #endregion

            #region "Events and property"
            // Tab Order
            TabOrder();

            // Set Validation
            MyValidation();

            // Text Change
            TextChangeFlag f = new TextChangeFlag(sp1txtMntDInvAccNum, _TextChangedFlag);

            #endregion

            #region "Faill Combo & Date"
            // Busy Indicator Message :
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The busy indicator stays on until GetLstMntMaintenanceDInvAccEntity_Completed turns
            // it off, on both its error and success paths.
            MybusyIndicator.IsBusy = true;

            Hitsilverlight.MntMaintenanceService.svcMaintenanceClient wsMntMaintenanceDInvAcc = HitWcfFactory.Create<Hitsilverlight.MntMaintenanceService.svcMaintenanceClient>();

            // Only Id, NameA, NameE and Num are copied into new objects, so any other ListOfCombo
            // members of the caller's items are not carried over.
            _Lst = new List<ListOfCombo>();
            foreach (var item in lstVchrTypeId)
            {
                _Lst.Add(new ListOfCombo()
                {
                    Id = item.Id,
                    NameA = item.NameA,
                    NameE = item.NameE,
                    Num = item.Num,
                });
            }

            cmbVchrTypeId.ItemsSource = _Lst;
            cmbVchrTypeId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbVchrTypeId.DisplayMemberPath = "NameA";
            }
            else
            {
                cmbVchrTypeId.DisplayMemberPath = "NameE";
            }

            // Preselects the combo entry whose Id equals 3. If no item has that Id, nothing is
            // selected and code that casts SelectedItem to ListOfCombo would receive null.
            cmbVchrTypeId.SelectedValue = new decimal(3);

            // This is an exact, case-sensitive match: for "MNT_D" the first load has empty date
            // bounds. Any other type loads the last year, for example from one year before today
            // up to today.
            if (type == "MNT_D")
            {
                dtpDateFrom.Text = "";
                dtpDateTo.Text = "";
            }
            else
            {
                dtpDateFrom.SelectedDate = System.DateTime.Today.Date.AddYears(-1);
                dtpDateTo.SelectedDate = System.DateTime.Today.Date;

            }

            // Must run after the date pickers are set above. HideFields only changes visibility
            // and never touches values.
            HideFields(type.ToUpper());

            #endregion

            #region "Data"
            // Async Event Add
            wsMntMaintenanceDInvAcc.GetLstMntMaintenanceDInvAccEntityCompleted += new EventHandler<RENVAREX.Silverlight.MntMaintenanceService.GetLstMntMaintenanceDInvAccEntityCompletedEventArgs>(GetLstMntMaintenanceDInvAccEntity_Completed);
            // The date texts are converted by ToolsShare.Date_To_Char, so empty pickers send
            // whatever that method returns for an empty string.
            wsMntMaintenanceDInvAcc.GetLstMntMaintenanceDInvAccEntityAsync(ToolsShare.Nvl(_Id, Decimal.Zero), _Type.ToUpper(), ToolsShare.Date_To_Char(dtpDateFrom.Text), ToolsShare.Date_To_Char(dtpDateTo.Text));

            #endregion
        }

        #region Get All Entities

        /// <summary>
        /// Single completion point for every list load: the constructor, btnGet, btnGetAll and a
        /// save of a voucher link.
        /// </summary>
        void GetLstMntMaintenanceDInvAccEntity_Completed(object sender, Hitsilverlight.MntMaintenanceService.GetLstMntMaintenanceDInvAccEntityCompletedEventArgs e)
        {
            // Tools.IsErrorEntity returns "CONTINUE" when the result is usable; any other string
            // is shown to the user and the grid keeps its previous rows.
            string ValidMsg = Tools.IsErrorEntity(e.Result);
            if (ValidMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ValidMsg);
                return;
            }

            // A null or empty result becomes a fresh empty collection, so dg1.ItemsSource and
            // later index lookups never see null.
            if (e.Result != null && e.Result.Count > 0)
                _ObsMntMaintenanceDInvAccEntity = e.Result;
            else
                _ObsMntMaintenanceDInvAccEntity = new ObservableCollection<MntMaintenanceDInvAccEntity>();

            dg1.ItemsSource = _ObsMntMaintenanceDInvAccEntity;

            // Required_Amount is read from the first row only. With zero rows txtRequiredAmount
            // keeps whatever text it had before.
            if (_ObsMntMaintenanceDInvAccEntity.Count > 0)
                txtRequiredAmount.Text = ToolsShare.Nvl(_ObsMntMaintenanceDInvAccEntity[0].Required_Amount, 0.0).ToString(CommonValues.DigitFormat);

            MybusyIndicator.IsBusy = false;
        }
        #endregion

        
        #region Events
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        #region sp1 dg1 Buttons
        /// <summary>
        /// dg1 Delete Button
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row of the clicked button is the row the lines below read, whichever row was selected.
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            // Delete : 
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // Runs only after the confirmation popup closes, so it reads dg1.SelectedIndex at that
            // moment, not at click time.
            messageBox.Closed += (sender1, e1) =>
            {
                // Only an explicit Yes deletes; No, Cancel or closing the popup does nothing.
                if (messageBox.DialogResult == true)
                {
                    // A row whose id is zero is never sent to the service, and no message is shown
                    // for it.
                    if (ToolsShare.Nvl(_ObsMntMaintenanceDInvAccEntity[dg1.SelectedIndex].Mnt_D_Inv_Acc_Id, Decimal.Zero) != Decimal.Zero)
                    {
                        // Cleared each time so the request carries exactly one entity: table
                        // MNT_MAINTENANCE_D_INV_ACC, keyed by column Mnt_D_Inv_Acc_Id.
                        _obsDeletedEntitiesInfo.Clear();
                        DeletedEntityInfo item1 = new DeletedEntityInfo();
                        item1.EntityName = "MNT_MAINTENANCE_D_INV_ACC";
                        item1.ColumnName = "Mnt_D_Inv_Acc_Id";
                        item1.ColumnData = ToolsShare.Nvl(_ObsMntMaintenanceDInvAccEntity[dg1.SelectedIndex].Mnt_D_Inv_Acc_Id, Decimal.Zero);
                        _obsDeletedEntitiesInfo.Add(item1);

                        // Busy Indicator Message :
                        MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;

                        Hitsilverlight.MntMaintenanceService.svcMaintenanceClient WSmaintenance = HitWcfFactory.Create<Hitsilverlight.MntMaintenanceService.svcMaintenanceClient>();
                        WSmaintenance.DeleteMaintenanceCompleted += new EventHandler<RENVAREX.Silverlight.MntMaintenanceService.DeleteMaintenanceCompletedEventArgs>(DeleteMaintenance_Completed);
                        // The row stays in the grid until DeleteMaintenance_Completed reports
                        // success.
                        WSmaintenance.DeleteMaintenanceAsync(_obsDeletedEntitiesInfo);
                    }
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }


        /// <summary>
        /// dg1 Edit Button
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Selecting the clicked button's row makes dg1.SelectedIndex the row that all the
            // lines below copy from.
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            // Switches the editor to edit mode; the save handler later replaces this index instead
            // of appending.
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            // Binding Data :
            _MntMaintenanceDInvAccEntity.Inv_Id = ToolsShare.Nvl(_ObsMntMaintenanceDInvAccEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inv_Id, Decimal.Zero);
            // Keeping the existing id makes the save an update of this row; Mnt_D_Inv_Acc_Id is
            // zero only for rows never saved.
            _MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Id = ToolsShare.Nvl(_ObsMntMaintenanceDInvAccEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Mnt_D_Inv_Acc_Id, Decimal.Zero);
            _MntMaintenanceDInvAccEntity.Vchr_Id = ToolsShare.Nvl(_ObsMntMaintenanceDInvAccEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchr_Id, Decimal.Zero);

            _MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Type = ToolsShare.Nvl(_ObsMntMaintenanceDInvAccEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Mnt_D_Inv_Acc_Type, Decimal.Zero);
            sp1txtMntDInvAccNum.Text = ToolsShare.Nvl(_ObsMntMaintenanceDInvAccEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Mnt_D_Inv_Acc_Num, "");
            sp1txtMntDInvAccNote.Text = ToolsShare.Nvl(_ObsMntMaintenanceDInvAccEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Mnt_D_Inv_Acc_Note, "");
            // The type text follows the current language; the numeric Mnt_D_Inv_Acc_Type above is
            // what is saved.
            sp1txtMntDInvAccType.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_ObsMntMaintenanceDInvAccEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Mnt_D_Inv_Acc_Type_A, "") : ToolsShare.Nvl(_ObsMntMaintenanceDInvAccEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Mnt_D_Inv_Acc_Type_E, "");
            // The stored date text goes through Tools.Char_To_Date for display; the save path
            // converts it back with ToolsShare.Date_To_Char.
            sp1dtpMntDInvAccDate.Text = Tools.Char_To_Date(_ObsMntMaintenanceDInvAccEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Mnt_D_Inv_Acc_Date);
            sp1txtMntDInvAccTotal.Text = ToolsShare.Nvl(_ObsMntMaintenanceDInvAccEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Mnt_D_Inv_Acc_Total, 0.0).ToString(CommonValues.DigitFormat);

            // The add button's caption tells the user the editor is in edit mode; ClearSp1
            // restores it.
            btlAddRow1.Text = HITMessages.Edit;
        }
        #endregion

        #region Delete Response
        /// <summary>
        /// The result code decides the outcome: 1 means deleted, -1 means the row is referenced
        /// elsewhere, and any other value only clears the busy indicator.
        /// </summary>
        private void DeleteMaintenance_Completed(object sender, RENVAREX.Silverlight.MntMaintenanceService.DeleteMaintenanceCompletedEventArgs e)
        {

            string ValidMsg = Tools.IsErrorEntity(e.Result);
            if (ValidMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ValidMsg);
                return;
            }

            // The removed index is dg1.SelectedIndex as it is now, which is the row chosen by the
            // delete button unless the selection changed while the request ran.
            if (ToolsShare.Nvl(e.Result, Decimal.Zero) == Decimal.One)// Successful
            {
                _ObsMntMaintenanceDInvAccEntity.RemoveAt(dg1.SelectedIndex);
                MessageBox.Show(HITMessages.Deleted);
            }

            // Turned off before the -1 message, so the user can act while that message is shown.
            MybusyIndicator.IsBusy = false;

            if (ToolsShare.Nvl(e.Result, Decimal.Zero) == Decimal.MinusOne)// Child
            {
                // cannot be deleted because it is already used by another program.
                MessageBox.Show(HITMessages.CanNotDeleted);
            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// Validation Rules
        /// </summary>
        private void MyValidation()
        {
            // Validation sp1:
            RENVAREX.Silverlight.Controls.CustomValidation Customsp1txtMntDInvAccNum = new RENVAREX.Silverlight.Controls.CustomValidation();
            // The number text box must not be empty when saving; the check runs only when
            // btnAddRow1_Click raises it.
            Extensions.SetValidation(sp1txtMntDInvAccNum, Customsp1txtMntDInvAccNum, ValidationType.NotNullOnSave);
        }
        #endregion

        #region Add or Edit Row
        /// <summary>
        /// Validates, copies the editor into the working entity, then sends a narrower
        /// MntMaintenanceDInvAcc object to the service. The grid is updated only in
        /// SaveMntMaintenanceDInvAcc_Completed.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            // Clear Old Errors :		
            validationSummary.Errors.Clear();
            // 1. For Custom Data Template :
            Extensions.RaiseValidationError(sp1txtMntDInvAccNum);
            // All Controls re Checked :
            if (validationSummary.HasDisplayedErrors)
                return;

            // The working entity is filled completely because, for an invoice link, it becomes the
            // grid row itself after saving.
            _MntMaintenanceDInvAccEntity.Mnt_D_Id = ToolsShare.Nvl(_Id, Decimal.Zero);
            _MntMaintenanceDInvAccEntity.Inv_Id = ToolsShare.Nvl(_MntMaintenanceDInvAccEntity.Inv_Id, Decimal.Zero);
            _MntMaintenanceDInvAccEntity.Vchr_Id = ToolsShare.Nvl(_MntMaintenanceDInvAccEntity.Vchr_Id, Decimal.Zero);
            // Casts SelectedItem without a check, so saving requires an item to be selected in
            // cmbVchrTypeId.
            _MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Type_A = ((ListOfCombo)cmbVchrTypeId.SelectedItem).NameA;
            _MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Type_E = ((ListOfCombo)cmbVchrTypeId.SelectedItem).NameE;
            _MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Num = ToolsShare.Nvl(sp1txtMntDInvAccNum.Text, "");
            _MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Note = ToolsShare.Nvl(sp1txtMntDInvAccNote.Text, "");
            _MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Date = ToolsShare.Date_To_Char(sp1dtpMntDInvAccDate.Text);
            // The total text is stored as typed in the editor, after going through Nvl with a 0.0
            // default.
            _MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Total = ToolsShare.Nvl(sp1txtMntDInvAccTotal.Text, 0.0);

            // Only the ids and the type travel to the service; number, note, date and total are
            // not part of this object.
            var Mnt = new RENVAREX.Entities.MNT.MntMaintenanceDInvAcc();
            Mnt.Mnt_D_Inv_Acc_Id = ToolsShare.Nvl(_MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Id, Decimal.Zero);
            Mnt.Mnt_D_Id = ToolsShare.Nvl(_Id, Decimal.Zero);
            Mnt.Inv_Id = ToolsShare.Nvl(_MntMaintenanceDInvAccEntity.Inv_Id, Decimal.Zero);
            Mnt.Vchr_Id = ToolsShare.Nvl(_MntMaintenanceDInvAccEntity.Vchr_Id, Decimal.Zero);
            Mnt.Mnt_D_Inv_Acc_Type = ToolsShare.Nvl(_MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Type, "");

            // The detail kind follows Vchr_Id: a voucher pick sets it above zero, for example 12,
            // giving "VCHR". An invoice pick sets it to 0, giving an empty string.
            string DtlType = "";
            if (ToolsShare.Nvl(_MntMaintenanceDInvAccEntity.Vchr_Id, Decimal.Zero) > Decimal.Zero)
                DtlType = "VCHR";

            // Busy Indicator Message :
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            var WSMnt = HitWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
            WSMnt.SaveMntMaintenanceDInvAccCompleted += new EventHandler<RENVAREX.Silverlight.MntMaintenanceService.SaveMntMaintenanceDInvAccCompletedEventArgs>(SaveMntMaintenanceDInvAcc_Completed);
            WSMnt.SaveMntMaintenanceDInvAccAsync(Mnt, DtlType);

        }

        /// <summary>
        /// On success, a voucher link reloads the whole list from the server, while an invoice link
        /// is added or replaced in the grid locally.
        /// </summary>
        private void SaveMntMaintenanceDInvAcc_Completed(object sender, Hitsilverlight.MntMaintenanceService.SaveMntMaintenanceDInvAccCompletedEventArgs e)
        {
            // Reading e.Result can throw when the call failed, so the error path is caught and
            // shown here, and the busy indicator is cleared.
            try
            {
                string ValidMsg = Tools.IsErrorEntity(e.Result);
                if (ValidMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ValidMsg);
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ex.Message); return; }

            // A result of zero or less is treated as not saved: only the busy indicator is
            // cleared, and the editor keeps its contents for another try.
            if (ToolsShare.Nvl(e.Result, Decimal.Zero) > Decimal.Zero)
            {
                // Compared without regard to case against "VCHR".
                if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "VCHR".ToUpper())
                {
                    Hitsilverlight.MntMaintenanceService.svcMaintenanceClient wsMntMaintenanceDInvAcc = HitWcfFactory.Create<Hitsilverlight.MntMaintenanceService.svcMaintenanceClient>();
                    wsMntMaintenanceDInvAcc.GetLstMntMaintenanceDInvAccEntityCompleted += new EventHandler<RENVAREX.Silverlight.MntMaintenanceService.GetLstMntMaintenanceDInvAccEntityCompletedEventArgs>(GetLstMntMaintenanceDInvAccEntity_Completed);
                    // Uses the current date pickers, so the reloaded list follows the filter on
                    // screen. The busy indicator stays on until that load completes.
                    wsMntMaintenanceDInvAcc.GetLstMntMaintenanceDInvAccEntityAsync(ToolsShare.Nvl(_Id, Decimal.Zero), _Type.ToUpper(), ToolsShare.Date_To_Char(dtpDateFrom.Text), ToolsShare.Date_To_Char(dtpDateTo.Text));

                }
                else
                {
                    // The returned value becomes the row id, so a later edit or delete of this row
                    // refers to the saved record.
                    _MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Id = ToolsShare.Nvl(e.Result, Decimal.Zero);
                    // Empty means add mode, so the row is appended; otherwise the row at the
                    // stored index is replaced.
                    if (_sp1RowIndex.Length == 0)
                    {
                        _ObsMntMaintenanceDInvAccEntity.Add(_MntMaintenanceDInvAccEntity);
                    }
                    if (_sp1RowIndex.Length > 0)
                    {
                        // Setting null first and then the entity makes the collection raise a
                        // replace for each assignment.
                        _ObsMntMaintenanceDInvAccEntity[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                        _ObsMntMaintenanceDInvAccEntity[ToolsShare.Nvl(_sp1RowIndex, 0)] = _MntMaintenanceDInvAccEntity;
                    }
                    // Reassigning the same collection to the grid after the change.
                    dg1.ItemsSource = _ObsMntMaintenanceDInvAccEntity;
                    MybusyIndicator.IsBusy = false;

                }

                // Runs for both branches, returning the editor to add mode with a new working
                // entity.
                ClearSp1();
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion
        #endregion

        #region Tab Order
        /// <summary>
        /// Builds two tab cycles, the editor group and the date filter group. Each group ends by
        /// listing its first member again with a "#1" or "#2" tag.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            this.tabOrder.ScrollWidth = 96;

            // Set to 1 before the groups are added and decreased by one after them.
            this.tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbVchrTypeId, "");
            tabOrder.ControlLstAdd(sp1txtMntDInvAccNum, "");
            tabOrder.ControlLstAdd(btnAddRow1, "");
            // Same control as two lines above, now with the tag that closes the first group.
            tabOrder.ControlLstAdd(sp1txtMntDInvAccNum, "#1");

            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(btnGet, "");
            tabOrder.ControlLstAdd(btnGetAll, "");
            tabOrder.ControlLstAdd(dtpDateFrom, "#2");

            // Reset Return value To One 
            tabOrder.TabOderedCount -= 1;


        }
        #endregion

        #region ClearSp1
        /// <summary>
        /// ClearSp1
        /// </summary>
        private void ClearSp1()
        {
            // Clears only the number, date and total boxes; the note and type boxes keep their
            // text until a search result or a cancelled invoice search overwrites them.
            btlAddRow1.Text = HITMessages.btnAddRow;
            _sp1RowIndex = "";
            // A new object is needed because, after an invoice save, the old one is the row object
            // inside the grid collection.
            _MntMaintenanceDInvAccEntity = new MntMaintenanceDInvAccEntity();
            sp1txtMntDInvAccNum.Text = "";
            sp1dtpMntDInvAccDate.Text = "";
            sp1txtMntDInvAccTotal.Text = "";
        }
        #endregion

        #region Request For Cancel
        /// <summary>
        /// Request For Cancel
        /// </summary>
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        #endregion

        #region LostFocus
        /// <summary>
        /// Searches only when the number text changed since the last search, so tabbing through
        /// without typing opens nothing.
        /// </summary>
        private void sp1txtMntDInvAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                // Combo values 52 and 61 open the invoice search; every other value, including
                // none, opens the voucher search.
                if (ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 52 || ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 61)
                {
                    SearchInv();
                }
                else
                { SearchVchr(); }

                // Reset after the search window opens, so leaving the field again without typing
                // does not reopen a search.
                _TextChangedFlag.Value = false;
            }

        }
        #endregion

        #region Search

        #region Inv Search
        /// <summary>
        /// Opens a large-data search over invoices, filtered to the selected type and prefilled
        /// with the typed number. frmSearchOneColumn_ClosedInv receives the result.
        /// </summary>
        private void SearchInv()
        {
            List<SearchColumnInfo> obs = new List<SearchColumnInfo>();
            // The zero-width columns are still part of the result, so frmSearchOneColumn_ClosedInv
            // can read INV_ID, INV_TOTAL and INV_NOTE from ReValueDic.
            obs.Add(new SearchColumnInfo { ColNameA = "INV_ID", ColWidth = 0 });
            obs.Add(new SearchColumnInfo { ColNameA = "INV_TOTAL", ColWidth = 0 });
            obs.Add(new SearchColumnInfo { ColNameA = "INV_NOTE", ColWidth = 0 });
            obs.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            // This column gets initial focus and is where SearchValue is applied.
            obs.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            obs.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 120, SearchMode = SearchMode.Date, IsSerchable = true });
            obs.Add(new SearchColumnInfo { ColNameA = "VCHR_TYPE_SUB_NAME_A", ColNameE = "VCHR_TYPE_SUB_NAME_E", ColHeaderA = "نوع الفاتورة", ColHeaderE = "Invoice type", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            obs.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Account name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

            RENVAREX.Silverlight.Controls.FloatingWindow1 winFloating = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            SearchLargeData frm = null;

            // The filter is a prefix match on the type id text; for example a selected value of 52
            // gives " CONVERT(nvarchar(10),VCHR_TYPE_ID) like '52%' ", which also matches 520.
            frm = new RENVAREX.Silverlight.Search.SearchLargeData("INV", "MNT", "INV_ID", obs, String.Format(" CONVERT(nvarchar(10),VCHR_TYPE_ID) like '{0}%' ", ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0)));
            // Passing the number the user typed lets the search start from that value.
            frm.SearchValue = sp1txtMntDInvAccNum.Text;
            frm.FocusedControlAfterClosed = sp1txtMntDInvAccNum;
            frm.FloatingWindowHosted = winFloating;
            winFloating.rootGrid.Children.Add(frm);
            winFloating.Width = 550;
            winFloating.Height = 400;

            // FloatingWinHst is never assigned in this class, so whoever hosts the page must set
            // it before a search can open.
            FloatingWinHst.Add(winFloating);

            string Title = HITMessages.PgInvSearch;

            winFloating.Title = Title;

            // Subscribed before the call below, so a search that closes immediately still reaches
            // the handler.
            frm.Closed += frmSearchOneColumn_ClosedInv;
            frm.ShowAndCloseIfOneRowFound();

        }
        /// <summary>
        /// Copies the chosen invoice into the editor. If the search returns without confirmation,
        /// it clears the editor fields and both ids.
        /// </summary>
        private void frmSearchOneColumn_ClosedInv(object sender, EventArgs e)
        {
            SearchBasic searchW = sender as SearchBasic;

            // The sender is read as SearchBasic and its DialogResult and ReValueDic are used
            // directly.
            if (searchW.DialogResult == true)
            {
                _MntMaintenanceDInvAccEntity.Inv_Id = ToolsShare.Nvl(searchW.ReValueDic["INV_ID"], Decimal.Zero);
                // Zeroing the voucher id makes the later save send an empty detail kind, so this
                // link is stored and updated locally.
                _MntMaintenanceDInvAccEntity.Vchr_Id = ToolsShare.Nvl(0, 0);
                sp1txtMntDInvAccNum.Text = ToolsShare.Nvl(searchW.ReValueDic["INV_VCHR_NUM"], "");
                sp1txtMntDInvAccNote.Text = ToolsShare.Nvl(searchW.ReValueDic["INV_NOTE"], "");
                sp1dtpMntDInvAccDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(searchW.ReValueDic["INV_VCHR_DATE"], ""));
                sp1txtMntDInvAccTotal.Text = ToolsShare.Nvl(searchW.ReValueDic["INV_TOTAL"], 0.0).ToString(CommonValues.DigitFormat);
                // The link type comes from the combo as it is now; changing the combo afterwards
                // clears the editor, so the two stay consistent.
                _MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Type = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, Decimal.Zero);
                sp1txtMntDInvAccType.Text = _Lng == RENVAREXLaneguage.Arabic ?
                    ((ListOfCombo)cmbVchrTypeId.SelectedItem).NameA
                    : ((ListOfCombo)cmbVchrTypeId.SelectedItem).NameE;

            }
            else
            {
                // A cancelled invoice search leaves no half-filled row: both ids and all editor
                // text, including the note, are cleared.
                _MntMaintenanceDInvAccEntity.Inv_Id = 0;
                _MntMaintenanceDInvAccEntity.Vchr_Id = 0;
                sp1txtMntDInvAccNum.Text = "";
                sp1dtpMntDInvAccDate.Text = "";
                sp1txtMntDInvAccTotal.Text = "";
                sp1txtMntDInvAccType.Text = "";
                sp1txtMntDInvAccNote.Text = "";

            }

        }
        #endregion

        #region Voucher Search
        /// <summary>
        /// Opens the voucher search in a modal child window. It passes a one-item type list
        /// carrying the selected combo value as its Id.
        /// </summary>
        private void SearchVchr()
        {
            List<ListOfCombo> PlstVchr = new List<ListOfCombo>();
            ListOfCombo ListOfVchr = new ListOfCombo();
            ListOfVchr.EntityName = "lstVchrType";
            // The Id comes from the combo, while the names below are fixed text.
            ListOfVchr.Id = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, Decimal.Zero);
            ListOfVchr.IdName = "Vchr_Type_Id";
            ListOfVchr.Num = 157;//Debit Notice
            ListOfVchr.NameA = "إشعار مدين";
            ListOfVchr.NameE = "NoticeOfTheDebit";
            PlstVchr.Add(ListOfVchr);

            RENVAREX.Silverlight.Controls.ChildWindow1 frmgVoucherSearchW = new RENVAREX.Silverlight.Controls.ChildWindow1();

            // The selected combo value is passed both in the type list and as a separate argument.
            RENVAREX.Silverlight.Search.pgVoucherSearch frmgVoucherSearch = new RENVAREX.Silverlight.Search.pgVoucherSearch(new RENVAREX.Silverlight.Search.pgVoucherSearchArg(PlstVchr, "pgVoucherSearch", ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, Decimal.Zero), "", "", "", 0, false, ""));

            // The search page holds its window so it can close it.
            frmgVoucherSearch.ChildWindowHosted = frmgVoucherSearchW;
            frmgVoucherSearchW.rootGrid.Children.Add(frmgVoucherSearch);
            frmgVoucherSearchW.Width = 800;
            frmgVoucherSearchW.Height = 500;

            string Title = "بحث ";
            frmgVoucherSearchW.Title = Title;

            frmgVoucherSearch.Closed += frmgVoucherSearch_Closed;
            // Closing the child window is forwarded to the search page's Event_Closed handler,
            // which leads to frmgVoucherSearch_Closed.
            frmgVoucherSearchW.Closed += frmgVoucherSearch.Event_Closed;
            frmgVoucherSearchW.Show();



        }

        /// <summary>
        /// Copies the chosen voucher into the editor. A search closed without confirmation leaves
        /// the editor as it was.
        /// </summary>
        private void frmgVoucherSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic searchW = sender as SearchBasic;

            if (searchW.DialogResult == true)
            {
                // A confirmed search with ReValue zero counts as no selection and clears the
                // voucher fields.
                if (searchW.ReValue != Decimal.Zero)
                {
                    // A nonzero voucher id here makes btnAddRow1_Click send the "VCHR" detail
                    // kind, and a successful save then reloads the list.
                    _MntMaintenanceDInvAccEntity.Vchr_Id = ToolsShare.Nvl(searchW.ReValueDic["VCHR_ID"], Decimal.Zero);
                    _MntMaintenanceDInvAccEntity.Inv_Id = Decimal.Zero;
                    sp1txtMntDInvAccTotal.Text = ToolsShare.Nvl(searchW.ReValueDic["TOTAL"], 0.0).ToString(CommonValues.DigitFormat);
                    sp1txtMntDInvAccNum.Text = ToolsShare.Nvl(searchW.ReValueDic["VCHR_NUM"], "");
                    sp1dtpMntDInvAccDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(searchW.ReValueDic["VCHR_DATE"], ""));
                    _MntMaintenanceDInvAccEntity.Mnt_D_Inv_Acc_Type = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, Decimal.Zero);
                    sp1txtMntDInvAccType.Text = _Lng == RENVAREXLaneguage.Arabic ?
                            ((ListOfCombo)cmbVchrTypeId.SelectedItem).NameA
                            : ((ListOfCombo)cmbVchrTypeId.SelectedItem).NameE;

                }
                else
                {
                    // Unlike the invoice path, the note box is left untouched here.
                    _MntMaintenanceDInvAccEntity.Vchr_Id = Decimal.Zero;
                    _MntMaintenanceDInvAccEntity.Inv_Id = Decimal.Zero;
                    sp1txtMntDInvAccNum.Text = "";
                    sp1dtpMntDInvAccDate.Text = "";
                    sp1txtMntDInvAccTotal.Text = "";
                    sp1txtMntDInvAccType.Text = "";
                }
            }
        }
        #endregion
        #endregion


        /// <summary>
        /// Close
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // The argument is not used by MethodClosed; closing has the same effect for any value.
            MethodClosed(false);
        }

        #region General
        /// <summary>
        /// Adjusts the layout to the type, compared without regard to case: "MNT_M" is read-only,
        /// "MNT_D" has no date filter or required amount, and any other type shows everything.
        /// </summary>
        private void HideFields(string type)
        {
            // Read-only layout: the editor, the type selector and the grid's edit and delete
            // columns are hidden, and the grid row is given more height.
            if (type.ToUpper() == ("MNT_M").ToUpper())
            {
                sp1.Visibility = Visibility.Collapsed;
                sv1.Visibility = Visibility.Collapsed;
                btnAddRow1.Visibility = Visibility.Collapsed;
                cmbVchrTypeId.Visibility = Visibility.Collapsed;
                lblVchrTypeId.Visibility = Visibility.Collapsed;
                Tools.GetColFromColName(dg1, "dg1btnDelDGHeader").Visibility = Visibility.Collapsed;
                Tools.GetColFromColName(dg1, "dg1btnEditDGHeader").Visibility = Visibility.Collapsed;
                grid1.Height = new GridLength(4, GridUnitType.Star);

                // Returning here keeps the "MNT_D" branch below from running for the read-only
                // type.
                return;

            }
            // Upper-cased on both sides, so "MNT_d" matches "MNT_D".
            if (type.ToUpper() == "MNT_d".ToUpper())
            {
                lblRequiredAmount.Visibility = Visibility.Collapsed;
                txtRequiredAmount.Visibility = Visibility.Collapsed;

                lblDateFrom.Visibility = Visibility.Collapsed;
                dtpDateFrom.Visibility = Visibility.Collapsed;
                lblDateTo.Visibility = Visibility.Collapsed;
                dtpDateTo.Visibility = Visibility.Collapsed;
                btnGet.Visibility = Visibility.Collapsed;
                btnGetAll.Visibility = Visibility.Collapsed;

            }
        }


        #endregion

        /// <summary>
        /// Changing the type discards the editor contents and any picked invoice or voucher. A row
        /// found under one type therefore cannot be saved with another.
        /// </summary>
        private void cmbVchrTypeId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ClearSp1();
        }

        #region Refresh

        /// <summary>
        /// Clears both date pickers before querying, giving the same empty bounds the constructor
        /// uses for "MNT_D".
        /// </summary>
        private void btnGetAll_Click(object sender, RoutedEventArgs e)
        {
            // The query below reads these texts, so they must be cleared first.
            dtpDateFrom.Text = "";
            dtpDateTo.Text = "";

            // Busy Indicator Message :
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            Hitsilverlight.MntMaintenanceService.svcMaintenanceClient wsMntMaintenanceDInvAcc = HitWcfFactory.Create<Hitsilverlight.MntMaintenanceService.svcMaintenanceClient>();
            wsMntMaintenanceDInvAcc.GetLstMntMaintenanceDInvAccEntityCompleted += new EventHandler<RENVAREX.Silverlight.MntMaintenanceService.GetLstMntMaintenanceDInvAccEntityCompletedEventArgs>(GetLstMntMaintenanceDInvAccEntity_Completed);
            wsMntMaintenanceDInvAcc.GetLstMntMaintenanceDInvAccEntityAsync(ToolsShare.Nvl(_Id, Decimal.Zero), _Type.ToUpper(), ToolsShare.Date_To_Char(dtpDateFrom.Text), ToolsShare.Date_To_Char(dtpDateTo.Text));

        }

        /// <summary>
        /// Reloads using whatever dates the pickers hold now; a new client and handler are created
        /// for each click.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            // Busy Indicator Message :
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            Hitsilverlight.MntMaintenanceService.svcMaintenanceClient wsMntMaintenanceDInvAcc = HitWcfFactory.Create<Hitsilverlight.MntMaintenanceService.svcMaintenanceClient>();
            wsMntMaintenanceDInvAcc.GetLstMntMaintenanceDInvAccEntityCompleted += new EventHandler<RENVAREX.Silverlight.MntMaintenanceService.GetLstMntMaintenanceDInvAccEntityCompletedEventArgs>(GetLstMntMaintenanceDInvAccEntity_Completed);
            wsMntMaintenanceDInvAcc.GetLstMntMaintenanceDInvAccEntityAsync(ToolsShare.Nvl(_Id, Decimal.Zero), _Type.ToUpper(), ToolsShare.Date_To_Char(dtpDateFrom.Text), ToolsShare.Date_To_Char(dtpDateTo.Text));


        }
        #endregion
    }
}
