using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosProceduresService;

namespace RENVAREX.Silverlight.Hos
{
    /// <summary>
    /// Procedures of the Personal
    /// </summary>
    public class pgPersonalProcedures : ChildWindowEx
    {
        #region Data members

        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ObservableCollection<HosProcedures> _obsHosProcedures;
        private HosProcedures _HosProcedures;
        private decimal? _DrId;
        private decimal? _ProcId;
        private Int32 _RowIndex = -1;
        private Boolean _IsAdminUser = false;
        private int _MybusyIndicatorCount = 0;
        private Boolean _FirstTimeClose = true;
        private RENVAREXLaneguage _Lng;
        private Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        internal System.Windows.Controls.BusyIndicator MybusyIndicator;
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.Button btnAddRow;
        internal System.Windows.Controls.Button btnCancelRow;
        internal System.Windows.Controls.TextBlock txbAddRow;
        internal System.Windows.Controls.ScrollViewer sv1;
        internal System.Windows.Controls.StackPanel sp1;
        internal System.Windows.Controls.StackPanel sp1spProcNameA;
        internal System.Windows.Controls.Label sp1lblProcNameA;
        internal System.Windows.Controls.TextBox sp1txtProcNameA;
        internal System.Windows.Controls.StackPanel sp1spProcNameE;
        internal System.Windows.Controls.Label sp1lblProcNameE;
        internal System.Windows.Controls.TextBox sp1txtProcNameE;
        internal RENVAREX.Silverlight.Controls.myDataGrid dg1;
        internal System.Windows.Controls.DataGridTemplateColumn dataGridTemplateColumn1;
        internal System.Windows.Controls.DataGridTemplateColumn dataGridTemplateEdit;
        internal System.Windows.Controls.DataGridTextColumn dg1ProcId;
        internal System.Windows.Controls.DataGridTextColumn dg1ProcNameA;
        internal System.Windows.Controls.DataGridTextColumn dg1ProcNameE;
        internal System.Windows.Controls.ValidationSummary validationSummary;

        #endregion Data members

        public event EventHandler SubmitClicked;

        #region Constructors

        public pgPersonalProcedures(decimal? vDrId, Boolean vIsAdminUser)
        {
            _IsAdminUser = vIsAdminUser;
            _DrId = vDrId;
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _Lng = CommonValues.Lng;

            InitializeComponent();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                _MybusyIndicatorCount++;
                var s = Utilities.HitWcfFactory.Create<svcProceduresClient>();
                s.GetAllProceduresPersonalProceduresCompleted +=
                    new EventHandler<GetAllProceduresPersonalProceduresCompletedEventArgs>(GetAllProceduresPersonalProcedures_Completed);
                s.GetAllProceduresPersonalProceduresAsync(_DrId, _IsAdminUser);
            }
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        #endregion Constructors

        #region Events

        private void GetAllProceduresPersonalProcedures_Completed(object sender, GetAllProceduresPersonalProceduresCompletedEventArgs e)
        {
            string stErrMsg = Tools.IsErrorEntity(e.Result != null ? e.Result.FirstOrDefault() : null);
            if (stErrMsg != "CONTINUE")
            {
                _MybusyIndicatorCount--;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stErrMsg);
                return;
            }
            if (e.Result != null)
            {
                if (_obsHosProcedures == null)
                {
                    _obsHosProcedures = new ObservableCollection<HosProcedures>();
                }
                _obsHosProcedures = e.Result;
                dg1.ItemsSource = _obsHosProcedures;
            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        private void MyValidation()
        {
            CustomValidation objCustomValidation = new CustomValidation();
            sp1txtProcNameA.SetValidation(objCustomValidation, ValidationType.NotNullOnSave);
            sp1txtProcNameE.SetValidation(objCustomValidation, ValidationType.NotNullOnSave);
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, HITMessages.CancelRow);
        }

        // btn Add One Row
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            Int32 iMainId = 99;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtProcNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtProcNameE.RaiseValidationError();
            }
            if (validationSummary.HasDisplayedErrors) return;

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            if (_RowIndex != -1)
            {
                lock (this)
                {
                    _MybusyIndicatorCount++;
                    var s = Utilities.HitWcfFactory.Create<svcProceduresClient>();
                    s.GetDPersonalProcedureCompleted +=
                        new EventHandler<GetDPersonalProcedureCompletedEventArgs>(GetDPersonalProcedure_Completed);
                    s.GetDPersonalProcedureAsync(_obsHosProcedures[_RowIndex].Proc_Id.Nvl(decimal.Zero));
                }
            }
            else
            {
                _HosProcedures = new HosProcedures();
                _HosProcedures.Proc_Name_A = sp1txtProcNameA.Text;
                _HosProcedures.Proc_Name_E = sp1txtProcNameE.Text;
                _HosProcedures.Proc_Id = 0;
                _HosProcedures.Proc_Main_Id = iMainId;
                _HosProcedures.Proc_Level = 2;
                _HosProcedures.Enabled_Flag = 1;
                _HosProcedures.Dr_Id = _DrId;
                _HosProcedures.Proc_Main_Flag = 2;
                GetOrderKey();
            }
        }

        private void GetDPersonalProcedure_Completed(object sender, GetDPersonalProcedureCompletedEventArgs e)
        {
            string stErrMsg = Tools.IsErrorEntity(e.Result);
            if (stErrMsg != "CONTINUE")
            {
                _MybusyIndicatorCount--;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stErrMsg);
                return;
            }
            if (e.Result != null)
            {
                _HosProcedures = new HosProcedures();
                _HosProcedures = e.Result;
                _HosProcedures.Proc_Name_A = sp1txtProcNameA.Text;
                _HosProcedures.Proc_Name_E = sp1txtProcNameE.Text;
                _HosProcedures.Dr_Id = _DrId;
                lock (this)
                {
                    _MybusyIndicatorCount++;
                    var s = Utilities.HitWcfFactory.Create<svcProceduresClient>();
                    s.SavePersonalProcedureCompleted +=
                        new EventHandler<SavePersonalProcedureCompletedEventArgs>(SavePersonalProcedure_Completed);
                    s.SavePersonalProcedureAsync(_HosProcedures, _IsAdminUser);
                }

            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        private void GetOrderKey()
        {
            Int32 iMainId = 99;
            lock (this)
            {
                _MybusyIndicatorCount++;
                var s = Utilities.HitWcfFactory.Create<svcProceduresClient>();
                s.GetMaxOfOrderKeyCompleted +=
                    new EventHandler<GetMaxOfOrderKeyCompletedEventArgs>(GetMaxOfOrderKey_Completed);
                s.GetMaxOfOrderKeyAsync(iMainId);
            }
        }

        private void GetMaxOfOrderKey_Completed(object sender, GetMaxOfOrderKeyCompletedEventArgs e)
        {
            string stErrMsg = Tools.IsErrorEntity(e.Result);
            if (stErrMsg != "CONTINUE")
            {
                _MybusyIndicatorCount--;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stErrMsg);
                return;
            }
            string stMax = e.Result;
            if (stMax.Equals(""))
            {
                stMax = "00000000";
            }
            _HosProcedures.Proc_Orderkey = "0000099" + (Convert.ToInt32(stMax.Remove(0, 7)) + 1).ToString().PadLeft(7, '0');
            lock (this)
            {
                _MybusyIndicatorCount++;
                var s = Utilities.HitWcfFactory.Create<svcProceduresClient>();
                s.SavePersonalProcedureCompleted +=
                    new EventHandler<SavePersonalProcedureCompletedEventArgs>(SavePersonalProcedure_Completed);
                s.SavePersonalProcedureAsync(_HosProcedures, _IsAdminUser);
            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        private void SavePersonalProcedure_Completed(object sender, SavePersonalProcedureCompletedEventArgs e)
        {
            if (e.Result != -999)
            {
                string stErrMsg = Tools.IsErrorEntity(e.Result);
                if (stErrMsg != "CONTINUE")
                {
                    _MybusyIndicatorCount--;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(stErrMsg);
                    return;
                }
            }
            if (e.Result == -999)
            {
                _MybusyIndicatorCount--;
                GetOrderKey();
                return;
            }

            _HosProcedures.Proc_Id = e.Result;
            _HosProcedures.Proc_Num = "99" + e.Result;

            if (_obsHosProcedures == null)
            {
                _obsHosProcedures = new ObservableCollection<HosProcedures>();
            }
            if (_RowIndex == -1)
            {
                _obsHosProcedures.Add(_HosProcedures);
            }
            else
            {
                _obsHosProcedures[_RowIndex] = _HosProcedures;
            }

            dg1.ItemsSource = _obsHosProcedures;
            ClearStackPanelFields();
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }


        #region Btns DataGrid

        // btn delete Db
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _RowIndex = dg1.SelectedIndex.ToString().Nvl(0);
                    if (_RowIndex == -1)
                    {
                        return;
                    }
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo deletedEntitiInfo = new DeletedEntityInfo();
                    deletedEntitiInfo.EntityName = "D";
                    deletedEntitiInfo.ColumnName = "Proc_Id";
                    deletedEntitiInfo.ColumnData = _obsHosProcedures[_RowIndex].Proc_Id.Nvl(decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(deletedEntitiInfo);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    var s = Utilities.HitWcfFactory.Create<svcProceduresClient>();
                    s.DeleteCompleted +=
                        new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                    s.DeleteAsync(_obsDeletedEntitiesInfo);
                }


            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

        }

        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            string stErrMsg = Tools.IsErrorEntity(e.Result);
            if (stErrMsg != "CONTINUE")
            {
                _RowIndex = -1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stErrMsg);
                return;
            }
            _obsHosProcedures.RemoveAt(_RowIndex);
            dg1.ItemsSource = _obsHosProcedures;
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }

        // btn Edit
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = dg1.SelectedIndex.ToString().Nvl(0);
            if (_RowIndex == -1)
            {
                return;
            }

            sp1txtProcNameA.Text = _obsHosProcedures[_RowIndex].Proc_Name_A.Nvl("");
            sp1txtProcNameE.Text = _obsHosProcedures[_RowIndex].Proc_Name_E.Nvl("");

            txbAddRow.Text = HITMessages.Edit;

        }
        #endregion Btns DataGrid

        //Cancel AddRow
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }

        private void ClearStackPanelFields()
        {
            validationSummary.Errors.Clear();

            sp1txtProcNameA.Text = "";
            sp1txtProcNameE.Text = "";
            _RowIndex = -1;
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        private void ChildWindow_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (_MybusyIndicatorCount == 0 && _FirstTimeClose)
            {
                dg1.Focus();
                _FirstTimeClose = false;
                SubmitClicked(this, new EventArgs());
            }
        }

        #endregion Events

        #region Functions
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dg1);
            tabOrder.ControlLstAdd(btnAddRow);

            tabOrder.ControlLstAdd(sp1txtProcNameA);
            tabOrder.ControlLstAdd(sp1txtProcNameE);
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            // First Stack Panel
            sp1.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount--;

        }
        #endregion Functions

        private Boolean _contentLoaded = false;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Controls", "5.0.5.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/HIT.Silverlight;component/Hos/pgPersonalProcedures.xaml", System.UriKind.Relative));
            this.MybusyIndicator = ((System.Windows.Controls.BusyIndicator)(this.FindName("MybusyIndicator")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.btnAddRow = ((System.Windows.Controls.Button)(this.FindName("btnAddRow")));
            this.btnCancelRow = ((System.Windows.Controls.Button)(this.FindName("btnCancelRow")));
            this.txbAddRow = ((System.Windows.Controls.TextBlock)(this.FindName("txbAddRow")));
            this.sv1 = ((System.Windows.Controls.ScrollViewer)(this.FindName("sv1")));
            this.sp1 = ((System.Windows.Controls.StackPanel)(this.FindName("sp1")));
            this.sp1spProcNameA = ((System.Windows.Controls.StackPanel)(this.FindName("sp1spProcNameA")));
            this.sp1lblProcNameA = ((System.Windows.Controls.Label)(this.FindName("sp1lblProcNameA")));
            this.sp1txtProcNameA = ((System.Windows.Controls.TextBox)(this.FindName("sp1txtProcNameA")));
            this.sp1spProcNameE = ((System.Windows.Controls.StackPanel)(this.FindName("sp1spProcNameE")));
            this.sp1lblProcNameE = ((System.Windows.Controls.Label)(this.FindName("sp1lblProcNameE")));
            this.sp1txtProcNameE = ((System.Windows.Controls.TextBox)(this.FindName("sp1txtProcNameE")));
            this.dg1 = ((RENVAREX.Silverlight.Controls.myDataGrid)(this.FindName("dg1")));
            this.dataGridTemplateColumn1 = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dataGridTemplateColumn1")));
            this.dataGridTemplateEdit = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dataGridTemplateEdit")));
            this.dg1ProcId = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1ProcId")));
            this.dg1ProcNameA = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1ProcNameA")));
            this.dg1ProcNameE = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1ProcNameE")));
            this.validationSummary = ((System.Windows.Controls.ValidationSummary)(this.FindName("validationSummary")));
        }
    }
}
