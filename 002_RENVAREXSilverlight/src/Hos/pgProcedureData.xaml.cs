/*
 * Lets a user choose which procedures of a speciality are linked to a doctor, shown as tick boxes
 * in a grid inside a child window. The constructor starts three service loads: all procedures, the
 * combo list, and the doctor's current procedures. It counts them in _MybusyIndicatorCount, and
 * whichever finishes last ticks the procedures the doctor already has and binds the grid.
 * Unticking a row asks the service whether that procedure has a price-list count, and ticks it
 * again if so. The return button compares the ticks with the doctor's rows and sends new procedure
 * ids and rows to delete in one call. It then raises SubmitClicked and closes with _ButtonPress
 * set to "RETURN".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgProcedureData : ChildWindowEx
    {
        #region Attributes

        /// <summary>
        /// Set to Arabic here; FillComboes_Completed reads it to choose NameA or NameE as the
        /// combo's display column.
        /// </summary>
        RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;

        #endregion

        #region Properties

        readonly svcFillComboEntityClient svcFillComboEntity;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Every procedure offered in the grid; Check_Flag on each item is the tick the user sees
        /// and edits.
        /// </summary>
        public ObservableCollection<HosProcedures> _obsProcedures;
        /// <summary>
        /// The doctor's existing procedure links. Their Check_Flag first means "matched a ticked
        /// procedure" and, after btnReturn_Click's first pass, "to be deleted".
        /// </summary>
        ObservableCollection<HosProcedureDrs> _obsProceduresDrs;
        List<ListOfCombo> _lstHosProcedures;

        #endregion

        #region Constructor

        /// <summary>
        /// The arguments are stored before the loads start because the completion handlers and
        /// later service calls read them from the fields.
        /// </summary>
        public pgProcedureData(decimal? vProcIdSpecialityDr, decimal? vSpltDrId, decimal? vDrId, bool vIsAdminUser)
        {
            svcFillComboEntity = HitWcfFactory.Create<svcFillComboEntityClient>();

            _ProcIdSpecialityDr = vProcIdSpecialityDr;
            _SpltDrId = vSpltDrId;
            _DrId = vDrId;
            _IsAdminUser = vIsAdminUser;

            InitializeComponent();

            // The combo only displays the procedure chosen by vProcIdSpecialityDr; the user cannot
            // change it.
            cmbProcId.IsEnabled = false;

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                // Each load adds one to the counter before it starts, and each successful
                // completion subtracts one. With three loads, only the third handler to finish
                // sees zero and runs CheckingBoxs.
                _MybusyIndicatorCount += 1;
                var client = HitWcfFactory.Create<svcHospital4Client>();
                client.GetAllDProcedureDataCompleted += GetAllDProcedureData_Completed;
                client.GetAllDProcedureDataAsync(_ProcIdSpecialityDr, _DrId, _IsAdminUser);
            }

            var objFillComboBoxList = new ObservableCollection<string>();
            /* ====== Fill Combo Box List Arguments ====== */
            objFillComboBoxList.Add("SPECIALTY");
            lock (this)
            {
                _MybusyIndicatorCount += 1;
                var client = HitWcfFactory.Create<svcHospital4Client>();
                client.FillComboesCompleted += FillComboes_Completed;
                client.FillComboesAsync(objFillComboBoxList);
            }

            lock (this)
            {
                _MybusyIndicatorCount += 1;
                var client = HitWcfFactory.Create<svcHospital4Client>();
                client.GetProceduresDoctorCompleted += GetProceduresDoctor_Completed;
                client.GetProceduresDoctorAsync(_SpltDrId);
            }

            MyToolTips();
            TabOrder();
        }
        /* ============== Handle Fill Combo Boxes Service ================= */
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // An error result hides the indicator and returns before the decrement, so the counter
            // never reaches zero and CheckingBoxs is not run for this window.
            var reError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (reError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(reError);
                return;
            }

            var record = e.Result;
            _lstHosProcedures = new List<ListOfCombo>();
            // Only items tagged "lstHosProcedures" are kept from the returned list.
            _lstHosProcedures.AddRange(record.Where(p => p.EntityName == "lstHosProcedures").ToList());
            this.cmbProcId.ItemsSource = _lstHosProcedures;
            cmbProcId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbProcId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbProcId.DisplayMemberPath = "NameE";
            }
            if (cmbProcId.Items.Count > 0)
            {
                // Selects the combo item whose Id equals the speciality procedure id passed to the
                // constructor.
                cmbProcId.SelectedValue = _ProcIdSpecialityDr;
            }

            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0)
                {
                    CheckingBoxs(true);
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        private void GetAllDProcedureData_Completed(object sender, GetAllDProcedureDataCompletedEventArgs e)
        {
            var reError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (reError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(reError);
                return;
            }

            try
            {
                // A null result leaves an empty collection rather than null, so CheckingBoxs can
                // still loop over it. A non-null result replaces the collection outright.
                if (e.Result == null)
                {
                    if (_obsProcedures == null)
                        _obsProcedures = new ObservableCollection<HosProcedures>();
                    else
                        _obsProcedures.Clear();
                }
                else
                {
                    _obsProcedures = e.Result;
                }
            }
            catch
            {
            }

            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0)
                {
                    CheckingBoxs(true);
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        private void GetProceduresDoctor_Completed(object sender, GetProceduresDoctorCompletedEventArgs e)
        {
            var reError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (reError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(reError);
                return;
            }

            try
            {
                if (e.Result == null)
                {
                    if (_obsProceduresDrs == null)
                        _obsProceduresDrs = new ObservableCollection<HosProcedureDrs>();
                    else
                        _obsProceduresDrs.Clear();
                }
                else
                {
                    _obsProceduresDrs = e.Result;
                }
            }
            catch
            {
            }

            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0)
                {
                    CheckingBoxs(true);
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        #endregion

        #region Methods

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnReturn, HITMessages.btnOk);
            ToolTipService.SetToolTip(btnExit, HITMessages.btnExit);
        }

        /// <summary>
        /// Runs only after all three loads have completed, so both collections have been assigned.
        /// Each procedure with the same Proc_Id as one of the doctor's rows is pre-ticked. The
        /// doctor's row is flagged as matched too, and btnReturn_Click relies on that flag. Every
        /// pair is compared, so the cost is doctor rows times procedures.
        /// </summary>
        private void CheckingBoxs(bool vLoadDg1)
        {
            #region Checking
            foreach (var drs in _obsProceduresDrs)
            {
                foreach (var proc in _obsProcedures)
                {
                    if (drs.Proc_Id == proc.Proc_Id)
                    {
                        proc.Check_Flag = true;
                        drs.Check_Flag = true;
                    }
                }
            }
            #endregion
            if (vLoadDg1)
                dg1.ItemsSource = _obsProcedures;
        }
        private void ckbAllProcId_Checked(object sender, RoutedEventArgs e)
        {
            CheckAllData(true);
        }
        private void ckbAllProcId_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckAllData(false);
        }
        private void CheckAllData(bool vIsChecked)
        {
            // Unticking "all" is refused while the doctor has any linked procedure. Setting
            // IsChecked back to true raises Checked, which ticks every procedure.
            if (!vIsChecked && _obsProceduresDrs.Count() > 0)
            {
                ckbAllProcId.IsChecked = true;
                return;
            }

            for (int i = 0; i < _obsProcedures.Count; i++)
            {
                _obsProcedures[i].Check_Flag = vIsChecked;    
            }
        }

        #endregion

        #region Handles Events

        public event EventHandler SubmitClicked;
        private void btnReturn_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;

            #region Checking
            // Pairs each ticked procedure with the doctor's row for the same Proc_Id and clears
            // both flags, so unchanged links are neither inserted nor deleted. For example, the
            // doctor has 5 and 7, and the user keeps 5, unticks 7 and ticks 9. The 5 pair is
            // cleared, 9 stays ticked, and row 7 keeps its flag, so 9 is saved and row 7 deleted.
            // The flags change in place on the bound items.
            foreach (var procs in _obsProcedures)
            {
                if (procs.Check_Flag)
                {
                    foreach (var drs in _obsProceduresDrs)
                    {
                        if (procs.Proc_Id == drs.Proc_Id)
                        {
                            procs.Check_Flag = false;
                            drs.Check_Flag = false;
                            break;
                        }
                    }
                }
            }
            #endregion

            #region Checked Button
            var obsProcedureDrs_New = new ObservableCollection<decimal?>();
            // Procedures still ticked after the pairing pass have no doctor row yet, so their ids
            // are sent as new links.
            foreach (var drs in _obsProcedures)
            {
                if (drs.Check_Flag)
                    obsProcedureDrs_New.Add(drs.Proc_Id);
            }
            #endregion

            #region UnChecked Button

            var obsProcedureDrs_Del = new ObservableCollection<DeletedEntityInfo>();
            var deletedInfo = new DeletedEntityInfo();
            // Doctor rows still flagged had their procedure unticked. Each becomes a delete entry
            // keyed on Proc_Dr_Id, with a null id sent as zero.
            foreach (var drs in _obsProceduresDrs)
            {
                if (drs.Check_Flag)
                {
                    deletedInfo = new DeletedEntityInfo();
                    deletedInfo.EntityName = "D";
                    deletedInfo.ColumnName = "Proc_Dr_Id";
                    deletedInfo.ColumnData = ToolsShare.Nvl(drs.Proc_Dr_Id, Decimal.Zero);
                    obsProcedureDrs_Del.Add(deletedInfo);
                }
            }
            #endregion

            var client = HitWcfFactory.Create<svcHospital4Client>();
            client.DeleteAndSaveProcedureDataCompleted += DeleteAndSaveProcedureData_Completed;
            // One call carries both the deletions and the new ids for the doctor in _SpltDrId.
            client.DeleteAndSaveProcedureDataAsync(obsProcedureDrs_Del, obsProcedureDrs_New, _SpltDrId);
        }
        private void DeleteAndSaveProcedureData_Completed(object sender, DeleteAndSaveProcedureDataCompletedEventArgs e)
        {
            var reError = Tools.IsErrorEntity(e.Result);
            if (reError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(reError);
                return;
            }

            MybusyIndicator.IsBusy = false;
            // Callers read _ButtonPress after closing to tell a saved return from an exit.
            _ButtonPress = "RETURN";
            SubmitClicked(this, new EventArgs());
            Close();
        }
        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            // Closes without saving; any tick changes stay only on the in-memory items.
            MybusyIndicator.IsBusy = false;
            _ButtonPress = "EXIT";
            Close();
        }
        private void dg1ckbProcId_Unchecked(object sender, RoutedEventArgs e)
        {
            var intClinicIdSplt = -1;
            var ckbRow = sender as FrameworkElement;
            // The row is found by locating the checkbox's bound HosProcedures item in
            // _obsProcedures.
            _RowIndex = (ckbRow != null && ckbRow.DataContext is HosProcedures) ? _obsProcedures.IndexOf((HosProcedures)ckbRow.DataContext) : -1;
            // The row is taken from the item bound to the checkbox that raised the event. If that
            // item is not found the index is -1 and nothing is checked.
            if (_RowIndex == -1) return;

            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;

            var client = HitWcfFactory.Create<svcHospital4Client>();
            client.GetPriceListProcedureCountCompleted += GetPriceListProcedureCount_Completed;
            // The row index is kept in the shared _RowIndex field. If another row is unticked
            // before this reply arrives, the reply acts on the later row.
            client.GetPriceListProcedureCountAsync(ToolsShare.Nvl(_obsProcedures[_RowIndex].Proc_Id, Decimal.Zero), intClinicIdSplt, _DrId, _IsAdminUser);
        }
        private void GetPriceListProcedureCount_Completed(object sender, GetPriceListProcedureCountCompletedEventArgs e)
        {
            var reError = Tools.IsErrorEntity(e.Result);
            if (reError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(reError);
                return;
            }

            MybusyIndicator.IsBusy = false;

            // A null count is treated as zero, which leaves the row unticked. Any positive count
            // ticks it again and shows the cannot-delete message.
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                _obsProcedures[_RowIndex].Check_Flag = true;
                MessageBoxPopUp.Show(HITMessages.CanNotDeleted);
            }
        }

        #endregion

        #region Other Attributes

        readonly TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Stays "EXIT" unless a save succeeds.
        /// </summary>
        public string _ButtonPress = "EXIT";

        private decimal? _ProcIdSpecialityDr; //التخصص
        private decimal? _SpltDrId; //الطبيب
        private decimal? _DrId; //الطبيب المتخصص
        private bool _IsAdminUser;

        //Local
        private int _RowIndex;

        #endregion

        #region Tabing Fun
        /// <summary>
        /// Registers the controls with tabOrder in the order Tab should visit them: the grid, the
        /// select-all box, return, then exit. ckbAllProcId is registered a second time with the tag
        /// "#1". TabOderedCount is set to 1 before registration and lowered by one afterwards.
        /// </summary>
        private void TabOrder()
        {
            // Tab_index Dictonary Is Clear
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(ckbAllProcId, "");
            tabOrder.ControlLstAdd(btnReturn, "");
            tabOrder.ControlLstAdd(btnExit, "");
            tabOrder.ControlLstAdd(ckbAllProcId, "#1");

            tabOrder.TabOderedCount -= 1;
        }
        #endregion

        #region Busy Indicator Attributes

        /// <summary>
        /// Number of constructor loads not yet completed; changed only inside lock(this).
        /// </summary>
        private int _MybusyIndicatorCount;
        #endregion
    }
}
