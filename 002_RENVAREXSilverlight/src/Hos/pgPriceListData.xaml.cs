/*
 * Shows a child window for choosing which procedures belong to one price-list detail entry. The
 * constructor sends three or four service requests at once: combo entries, rows already saved
 * under _LstMDrId, speciality ids in "FromDoctorProcedure" mode, and the master under _LstId. A
 * pending-request counter joins these requests, and the combo is filled only when the last reply
 * arrives. Picking a combo item loads grid rows that are ticked from a shared checked set keyed by
 * Proc_Id. On return, that set is compared with the saved rows to build insert and delete lists,
 * and one service call saves both.
 */
using System;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using assemblyHIT = RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using System.Collections.Generic;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPriceListData : ChildWindow
    {
        private svcFillComboEntityClient svcFillComboEntity = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcFillComboEntityClient>();

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Raised only after DeleteAndSavePriceListData reports success, just before the window
        /// closes; the Exit button never raises it.
        /// </summary>
        public event EventHandler SubmitClicked;

        /// <summary>
        /// Combo source: only the FillComboes entries whose EntityName is "lstHosProcedures".
        /// </summary>
        private List<ListOfCombo> _lstHosProcedures;
        /// <summary>
        /// Grid rows for the current combo selection. After the first load it is cleared and
        /// refilled rather than replaced, so dg1 keeps the same collection.
        /// </summary>
        private ObservableCollection<assemblyHIT.HosProcedures> _obsPriceListsProcedures;
        /// <summary>
        /// Working set of ticked procedures, seeded with the HosProcedures of the saved rows. The
        /// additions made in this file first check that no entry has the same Proc_Id. The save is
        /// built from this set, not from the grid.
        /// </summary>
        private ObservableCollection<assemblyHIT.HosProcedures> _obsPriceListsProceduresChecked;
        /// <summary>
        /// Rows already saved under _LstMDrId, compared with the checked set on return to decide
        /// which ones to delete.
        /// </summary>
        private ObservableCollection<assemblyHIT.HosPriceListDrs> _obsPriceListDrs;
        /// <summary>
        /// Proc_Id values returned by GetSpecialtiesDoctor. They are loaded and used to filter the
        /// combo only in "FromDoctorProcedure" mode.
        /// </summary>
        private ObservableCollection<decimal?> _obsDoctorSpecialityIdsArr;

        /// <summary>
        /// Overwritten with the master's Lst_Id when it loads. Later grid loads and the save send
        /// this value.
        /// </summary>
        private decimal? _LstId = 0;
        private decimal? _LstMDrId = 0;
        private assemblyHIT.HosPriceListM _HosPriceListM;
        /// <summary>
        /// Stays "EXIT" unless a save succeeds, which sets it to "RETURN".
        /// </summary>
        public String _ButtonPress = "EXIT";

        private string _PageMode;

        /// <summary>
        /// Number of service requests sent whose completions have not yet decremented it.
        /// </summary>
        private int _MybusyIndicatorCount = 0;
        private Boolean _IsAllChecked;
        private RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;

        public pgPriceListData(decimal? vLstId, decimal? vLstMDrId, string vPageMode)
        {
            _LstId = vLstId;
            _LstMDrId = vLstMDrId;
            _PageMode = vPageMode;

            InitializeComponent();

            //إظهار المؤشر
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            ObservableCollection<string> UIElements = new ObservableCollection<string>();
            UIElements.Add("SPECIALTY");

            // Every request raises _MybusyIndicatorCount and every successful completion lowers
            // it. Only the completion that brings it to 0 fills the combo and hides the indicator,
            // so the combo is built after every list it needs has arrived. An initial load that
            // hits an error returns before decrementing.
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                assemblyHIT.svcHospital4Client svcHospital4Client = Utilities.HitWcfFactory.Create<assemblyHIT.svcHospital4Client>();
                svcHospital4Client.FillComboesCompleted += FillComboes_Completed;
                svcHospital4Client.FillComboesAsync(UIElements);
            }

            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                assemblyHIT.svcHospital4Client svcHospital4Client = Utilities.HitWcfFactory.Create<assemblyHIT.svcHospital4Client>();
                svcHospital4Client.GetAllDPriceListDrCompleted += GetAllDPriceListDr_Completed;
                svcHospital4Client.GetAllDPriceListDrAsync(_LstMDrId);
            }

            // Only this mode requests speciality ids, so the counter here reaches 4 instead of 3
            // before any completion can bring it back to 0.
            if (_PageMode == "FromDoctorProcedure")
            {
                lock (this)
                {
                    _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                    assemblyHIT.svcHospital4Client svcHospital4Client = Utilities.HitWcfFactory.Create<assemblyHIT.svcHospital4Client>();
                    svcHospital4Client.GetSpecialtiesDoctorCompleted += GetSpecialtiesDoctor_Completed;
                    svcHospital4Client.GetSpecialtiesDoctorAsync(0, false);
                }
            }

            //Master
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                assemblyHIT.svcHospital4Client svcHospital4Client = Utilities.HitWcfFactory.Create<assemblyHIT.svcHospital4Client>();
                svcHospital4Client.GetMPriceListDataCompleted += GetMPriceListData_Completed;
                svcHospital4Client.GetMPriceListDataAsync(_LstId);
            }


        }

        #region General events

        private void FillComboes_Completed(object sender, assemblyHIT.FillComboesCompletedEventArgs e)
        {
            // Only the first element is passed to Tools.IsErrorEntity, and any value other than
            // "CONTINUE" is shown to the user.
            string StrErrorType = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (StrErrorType != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(StrErrorType);
                return;
            }

            ObservableCollection<ListOfCombo> PriceLists = e.Result;

            _lstHosProcedures = new List<ListOfCombo>();
            // The list created on the previous line is replaced at once by this filtered copy.
            _lstHosProcedures = PriceLists.Where(p => p.EntityName == "lstHosProcedures").ToList();

            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount == 0)
                {
                    FillCombo();
                    MybusyIndicator.IsBusy = false;
                }
            }

        }

        private void GetAllDPriceListDr_Completed(object sender, assemblyHIT.GetAllDPriceListDrCompletedEventArgs e)
        {
            string StrErrorType = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (StrErrorType != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(StrErrorType);
                return;
            }

            try
            {

                if (e.Result != null)
                {
                    // Both collections are rebuilt from scratch, and each saved row's
                    // HosProcedures object is shared between them.
                    _obsPriceListDrs = new ObservableCollection<assemblyHIT.HosPriceListDrs>();
                    _obsPriceListsProceduresChecked = new ObservableCollection<assemblyHIT.HosProcedures>();

                    foreach (assemblyHIT.HosPriceListDrs item in e.Result)
                    {
                        //Checked
                        item.HosProcedures.Check_Flag = true;
                        _obsPriceListDrs.Add(item);
                        _obsPriceListsProceduresChecked.Add(item.HosProcedures);
                    }
                }
            }
            catch { }

            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount == 0)
                {
                    FillCombo();
                    MybusyIndicator.IsBusy = false;
                }
            }

        }

        private void GetSpecialtiesDoctor_Completed(object sender, assemblyHIT.GetSpecialtiesDoctorCompletedEventArgs e)
        {
            string StrErrorType = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (StrErrorType != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(StrErrorType);
                return;
            }

            try
            {
                // The collection is reused and cleared, so the deferred combo filter in FillCombo
                // keeps reading the same instance.
                if (_obsDoctorSpecialityIdsArr == null)
                {
                    _obsDoctorSpecialityIdsArr = new ObservableCollection<decimal?>();
                }
                else
                {
                    _obsDoctorSpecialityIdsArr.Clear();
                }

                if (e.Result != null)
                {
                    foreach (var item in e.Result)
                    {
                        _obsDoctorSpecialityIdsArr.Add(ToolsShare.Nvl(item.Proc_Id, 0m));
                    }
                }
            }
            catch { }

            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount == 0)
                {
                    FillCombo();
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        private void GetMPriceListData_Completed(object sender, assemblyHIT.GetMPriceListDataCompletedEventArgs e)
        {
            // This service returns a single entity, not a list, so the whole result goes to the
            // error check.
            string StrErrorType = Tools.IsErrorEntity(e.Result);
            if (StrErrorType != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(StrErrorType);
                return;
            }

            if (e.Result != null)
            {
                _HosPriceListM = e.Result;
                // Updated before the counter can reach 0. The combo gets items only after that
                // point, so every grid load triggered by a selection uses the master's id.
                _LstId = ToolsShare.Nvl(_HosPriceListM.Lst_Id, 0m);
                txtLstNameA.Text = ToolsShare.Nvl(_HosPriceListM.Lst_Name_A, "");
                txtLstNum.Text = ToolsShare.Nvl(_HosPriceListM.Lst_Num, "");
                txtLstNameE.Text = ToolsShare.Nvl(_HosPriceListM.Lst_Name_E, "");
            }

            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount == 0)
                {
                    FillCombo();
                    MybusyIndicator.IsBusy = false;
                }
            }

        }

        #endregion

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            _ButtonPress = "EXIT";
            this.Close();
        }

        /// <summary>
        /// Diffs the checked set against the saved rows. For example, with saved procedures 5 and
        /// 7, unticking 7 and ticking 9 leaves the set as {5, 9}. Matching clears the flags on 5, 9
        /// is inserted, and the row for 7, whose flag is still true, is deleted.
        /// </summary>
        private void btnReturn_Click(object sender, RoutedEventArgs e)
        {

            //Match both lists
            foreach (var objProc in _obsPriceListsProceduresChecked)
            {
                foreach (var objPriceDr in _obsPriceListDrs)
                {
                    // A match means the procedure is both saved and still ticked. Clearing both
                    // flags keeps it out of the insert list and the delete list.
                    if (ToolsShare.Nvl(objProc.Proc_Id, 0m) == ToolsShare.Nvl(objPriceDr.Proc_Id, 0m))
                    {
                        objProc.Check_Flag = false;
                        objPriceDr.HosProcedures.Check_Flag = false;
                        break;
                    }
                }
            }

            // Entries that are still flagged had no saved row. They get Prc_Dr_Id 0 and are tied
            // to _LstMDrId.
            ObservableCollection<assemblyHIT.HosPriceListDrs> lstToInsert = new ObservableCollection<assemblyHIT.HosPriceListDrs>();
            foreach (var objProcChe in _obsPriceListsProceduresChecked)
            {
                if (objProcChe.Check_Flag == true)
                {
                    assemblyHIT.HosPriceListDrs objToInsert = new assemblyHIT.HosPriceListDrs();
                    objToInsert.Prc_Dr_Id = 0;
                    objToInsert.Proc_Id = ToolsShare.Nvl(objProcChe.Proc_Id, 0m);
                    objToInsert.Lst_Mdr_Id = ToolsShare.Nvl(_LstMDrId, 0m);
                    lstToInsert.Add(objToInsert);
                }
            }

            ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> lstToDelete = new ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();
            // Saved rows that no checked entry matched keep the flag set at load time and are
            // deleted by their Prc_Dr_Id.
            foreach (var objPriceDr in _obsPriceListDrs)
            {
                if (objPriceDr.HosProcedures.Check_Flag == true)
                {
                    RENVAREX.BasicEntities.DeletedEntityInfo objToDelete = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    objToDelete.EntityName = "D";
                    objToDelete.ColumnName = "Prc_Dr_Id";
                    objToDelete.ColumnData = ToolsShare.Nvl(objPriceDr.Prc_Dr_Id, 0m);
                    lstToDelete.Add(objToDelete);
                }
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            //2- Save Detail:
            assemblyHIT.svcHospital4Client oClient = Utilities.HitWcfFactory.Create<assemblyHIT.svcHospital4Client>();
            oClient.DeleteAndSavePriceListDataCompleted += DeleteAndSavePriceListData_Completed;
            // Deletions and insertions go in one call together with the list id, and the window
            // stays busy until the completion runs.
            oClient.DeleteAndSavePriceListDataAsync(lstToDelete, lstToInsert, ToolsShare.Nvl(_LstId, 0m));

        }

        private void DeleteAndSavePriceListData_Completed(object sender, assemblyHIT.DeleteAndSavePriceListDataCompletedEventArgs e)
        {
            // On error the window stays open and _ButtonPress keeps its previous value.
            string StrErrorType = Tools.IsErrorEntity(e.Result);
            if (StrErrorType != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(StrErrorType);
                return;
            }

            //hide Busy Indicator
            MybusyIndicator.IsBusy = false;

            _ButtonPress = "RETURN";
            SubmitClicked(this, new System.EventArgs());
            this.Close();
        }

        private void cmbProcId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A selected value of 99 takes the "All" branch, which requests
            // GetAllDSpetialsPriceListData. Any other value requests the rows for that one
            // procedure.
            int All = 99;
            // SelectedIndex is -1 after FillCombo resets it, and in that case no request is made.
            if (cmbProcId.SelectedIndex != -1)
            {
                //إظهار المؤشر
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                decimal? vProc_Id = ToolsShare.Nvl(cmbProcId.SelectedValue, 0m);
                if (vProc_Id != All)
                {
                    lock (this)
                    {
                        _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                        assemblyHIT.svcHospital4Client svcHospital4Client = Utilities.HitWcfFactory.Create<assemblyHIT.svcHospital4Client>();
                        svcHospital4Client.GetAllDPriceListDataCompleted += GetAllDPriceListData_Completed;
                        // The same counter used by the initial load decides when CheckingBoxs
                        // runs, so overlapping selections tick the grid once, after both replies.
                        svcHospital4Client.GetAllDPriceListDataAsync(_LstId, vProc_Id, 0, false);
                    }
                }
                else
                {
                    lock (this)
                    {
                        _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                        assemblyHIT.svcHospital4Client svcHospital4Client = Utilities.HitWcfFactory.Create<assemblyHIT.svcHospital4Client>();
                        svcHospital4Client.GetAllDSpetialsPriceListDataCompleted += GetAllDSpetialsPriceListData_Completed;
                        svcHospital4Client.GetAllDSpetialsPriceListDataAsync(0, false);
                    }
                }
            }
        }

        private void GetAllDPriceListData_Completed(object sender, assemblyHIT.GetAllDPriceListDataCompletedEventArgs e)
        {
            string StrErrorType = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (StrErrorType != "CONTINUE")
            {
                // Unlike the initial loads, this error path decrements the counter before
                // returning, so later selections can still reach 0.
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(StrErrorType);
                return;
            }

            try
            {

                if (_obsPriceListsProcedures == null)
                {
                    _obsPriceListsProcedures = new ObservableCollection<assemblyHIT.HosProcedures>();
                }
                else
                {
                    _obsPriceListsProcedures.Clear();
                }

                if (e.Result != null)
                {
                    foreach (assemblyHIT.HosPriceLists item in e.Result)
                    {
                        // Each HosPriceLists item adds its HosProcedures object, and these objects
                        // become the grid rows.
                        _obsPriceListsProcedures.Add(item.HosProcedures);
                    }
                }
            }
            catch { }

            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount == 0)
                {
                    // Ticks the newly loaded rows from the checked set and binds them to dg1.
                    CheckingBoxs(true);

                    //hide Busy Indicator
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        private void GetAllDSpetialsPriceListData_Completed(object sender, assemblyHIT.GetAllDSpetialsPriceListDataCompletedEventArgs e)
        {
            string StrErrorType = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (StrErrorType != "CONTINUE")
            {
                // Same error handling as GetAllDPriceListData_Completed: the counter is
                // decremented here outside the lock.
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(StrErrorType);
                return;
            }

            try
            {
                if (_obsPriceListsProcedures == null)
                {
                    _obsPriceListsProcedures = new ObservableCollection<assemblyHIT.HosProcedures>();
                }
                else
                {
                    _obsPriceListsProcedures.Clear();
                }

                if (e.Result != null)
                {
                    foreach (var item in e.Result)
                    {
                        // Builds the same row shape as the single-procedure load, so CheckingBoxs
                        // treats both sources alike.
                        _obsPriceListsProcedures.Add(item.HosProcedures);
                    }
                }
            }
            catch { }

            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount == 0)
                {
                    CheckingBoxs(true);

                    //hide Busy Indicator
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Marks each grid row whose Proc_Id is in the checked set, along with the matching set
        /// entry. This only sets flags to true and never clears them. _IsAllChecked is true only
        /// while the loops run.
        /// </summary>
        private void CheckingBoxs(bool vLoadDg1)
        {
            //Check Var
            _IsAllChecked = true;

            foreach (var objProc in _obsPriceListsProcedures)
            {
                foreach (var objProcChe in _obsPriceListsProceduresChecked)
                {
                    // Compares Proc_Id values rather than object identity, because grid rows and
                    // set entries can be different objects.
                    if (ToolsShare.Nvl(objProcChe.Proc_Id, 0m) == ToolsShare.Nvl(objProc.Proc_Id, 0m))
                    {
                        objProc.Check_Flag = true;
                        objProcChe.Check_Flag = true;
                        break;
                    }
                }
            }

            if (vLoadDg1)
            {
                // Binding is done after the flags are set, so the grid shows the final ticks when
                // it binds.
                dg1.ItemsSource = _obsPriceListsProcedures;
            }

            //UnCheck Var
            _IsAllChecked = false;
        }

        #region Grid And Combo Fill

        private void FillCombo()
        {
            switch (_PageMode)
            {
                case "FromDoctorProcedure":
                    // Where returns a deferred query, so the speciality ids are read when the
                    // combo enumerates its items.
                    cmbProcId.ItemsSource = _lstHosProcedures.Where(p => _obsDoctorSpecialityIdsArr.Contains(p.Id));
                    break;

                default:
                    cmbProcId.ItemsSource = _lstHosProcedures;
                    break;
            }

            cmbProcId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // The display column follows _Lng, which this class sets to Arabic.
                cmbProcId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbProcId.DisplayMemberPath = "NameE";
            }

            if (cmbProcId.Items.Count > 0)
            {
                // Leaves no item selected, so no grid load starts until the user picks one.
                cmbProcId.SelectedIndex = -1;
            }
        }
        #endregion

        #region Check All

        private void ckbChoseAll_Checked(object sender, RoutedEventArgs e)
        {
            CheckAllData(true);
        }

        private void ckbChoseAll_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckAllData(false);
        }

        /// <summary>
        /// Applies one tick state to every current grid row and keeps the checked set in step. Rows
        /// of other combo selections that are already in the set are left alone.
        /// </summary>
        private void CheckAllData(Boolean vIsChecked)
        {
            //Check Var
            _IsAllChecked = true;

            for (int xRow = 0; xRow < _obsPriceListsProcedures.Count; xRow++)
            {
                _obsPriceListsProcedures[xRow].Check_Flag = vIsChecked;

                if (vIsChecked)
                {
                    // Adds a row only when no set entry has its Proc_Id, so ticking everything
                    // twice adds no duplicates.
                    if (_obsPriceListsProceduresChecked.Count(c => c.Proc_Id == _obsPriceListsProcedures[xRow].Proc_Id) == 0)
                    {
                        _obsPriceListsProceduresChecked.Add(_obsPriceListsProcedures[xRow]);
                    }
                }
                else
                {
                    if (_obsPriceListsProceduresChecked.Count(c => c.Proc_Id == _obsPriceListsProcedures[xRow].Proc_Id) >= 1)
                    {
                        // Removes only the first set entry with this Proc_Id.
                        _obsPriceListsProceduresChecked.Remove(_obsPriceListsProceduresChecked.Where(p => ToolsShare.Nvl(p.Proc_Id, 0m) == ToolsShare.Nvl(_obsPriceListsProcedures[xRow].Proc_Id, 0m)).FirstOrDefault());
                    }
                }

            }

            //UnCheck Var
            _IsAllChecked = false;
        }

        #endregion

        #region CheckBox in DataGrid Event

        private void dg1CheckFlag_Checked(object sender, RoutedEventArgs e)
        {
            // The check box's data item is used to find the toggled row. It is -1 when the item is
            // not in the grid, and then the set is not changed.
            int xRowIndex = _obsPriceListsProcedures.IndexOf(((FrameworkElement)sender).DataContext as assemblyHIT.HosProcedures);
            if (xRowIndex == -1)
            {
                return;
            }

            // The same Proc_Id check as CheckAllData keeps at most one entry per procedure for
            // additions made here.
            if (_obsPriceListsProceduresChecked.Count(c => c.Proc_Id == _obsPriceListsProcedures[xRowIndex].Proc_Id) == 0)
            {
                _obsPriceListsProceduresChecked.Add(_obsPriceListsProcedures[xRowIndex]);
            }
        }

        private void dg1CheckFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            int xRowIndex = _obsPriceListsProcedures.IndexOf(((FrameworkElement)sender).DataContext as assemblyHIT.HosProcedures);
            if (xRowIndex == -1)
            {
                return;
            }
            if (_obsPriceListsProceduresChecked.Count(c => c.Proc_Id == _obsPriceListsProcedures[xRowIndex].Proc_Id) >= 1)
            {
                // SingleOrDefault throws if more than one set entry has this Proc_Id.
                _obsPriceListsProceduresChecked.Remove(_obsPriceListsProceduresChecked.Where(p => ToolsShare.Nvl(p.Proc_Id,0m) == ToolsShare.Nvl(_obsPriceListsProcedures[xRowIndex].Proc_Id,0m)).SingleOrDefault());
            }
        }

        #endregion
    }
}
