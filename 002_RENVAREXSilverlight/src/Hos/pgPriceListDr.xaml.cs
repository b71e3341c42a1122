/*
 * Runs a child window that edits one doctor's price list. On opening it starts three service loads
 * (the header, its detail rows and the doctor's procedures) and counts them in a shared pending
 * counter, so the busy indicator is hidden only when all have finished. Rows are shown in dg1 and
 * edited in the sp1 panel. Saving walks a chain of asynchronous calls: the specialty first if it
 * is missing, then the doctor's procedure link, then the price row. Each completion handler starts
 * the next step and reads the shared _PriceListDr, _HosProcedureDrs and _HosSpecialtyDrs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.HosHospitalService4;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPriceListDr : ChildWindow
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds the key descriptors sent to the delete service; it is cleared and refilled with a
        /// single entry for each delete.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Detail rows bound to dg1; _RowIndex indexes into this collection, so its order must
        /// match the grid's.
        /// </summary>
        private ObservableCollection<HosPriceListDrs> _obsPriceListDrs;
        /// <summary>
        /// Procedures already linked to the doctor; btnAddRow_Click checks it by Proc_Id to decide
        /// whether a procedure link must be saved before the price row.
        /// </summary>
        private ObservableCollection<HosProcedureDrs> _obsProcedureDrs;
        /// <summary>
        /// Distinct doctor specialties built from the loaded procedures and extended after
        /// SaveSpecialtyDr; an entry's Proc_Id is compared with a procedure's Proc_Main_Id.
        /// </summary>
        private ObservableCollection<HosSpecialtyDrs> _obsHosSpecialtyDrs;
        private ObservableCollection<HosPriceLists> _obsData;
        /// <summary>
        /// Row being saved, built in btnAddRow_Click and read again by every completion handler of
        /// the save chain, so the chain relies on one save running at a time.
        /// </summary>
        private HosPriceListDrs _PriceListDr;
        private HosProcedures _Procedures;
        private HosProcedureDrs _HosProcedureDrs;
        private HosSpecialtyDrs _HosSpecialtyDrs;
        private HosPriceListMDrs _PriceListMDr;

        private pgPriceListData _CW;

        /// <summary>
        /// Ids start at zero and are read through Tools.Nvl(..., 0m), so null and zero are handled
        /// alike in the checks below.
        /// </summary>
        private decimal? _LstMDrId = 0;
        private decimal? _LstId = 0;
        private decimal? _ProcId = 0;
        /// <summary>
        /// Zero means the panel holds a new row; a positive value, set by the edit button, makes
        /// the save an update of that row.
        /// </summary>
        private decimal? _PrcDrId = 0;
        private decimal? _SpltDrId = 0;
        private decimal? _DrId = 0 ;
        private decimal? _ProcMainId = 0;
        private string _ProcNum = "";
        /// <summary>
        /// -1 means no grid row is being edited; SaveDPriceListDr_Completed uses it to choose
        /// between appending and replacing.
        /// </summary>
        private int _RowIndex = -1;
        /// <summary>
        /// Copied from the pgPriceListData window when it submits; the value EXIT means no reload
        /// is done.
        /// </summary>
        private string _ButtonPress = "EXIT";
        /// <summary>
        /// Count of outstanding load calls: each request increments it under lock, each completion
        /// decrements it, and the busy indicator is hidden only when it returns to zero.
        /// </summary>
        private int _MybusyIndicatorCount = 0;
        private bool _IsSpitialityAdd = false;
        private bool _IsAdminUser;


        //######################### LanguageSetting #####################

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;

        //######################### Controls Connect Scroll #####################

        private ConnectScrolls _ScrollViewConnect;

        //######################### Tab Order #################

        TabInexOrder tabOrder = new TabInexOrder();

        //######################### Define Events ########################
        public event EventHandler SubmitClicked;

        /// <summary>
        /// Stores the ids that scope every query, sets the layout direction by language, starts the
        /// permission load and then three independent data loads. After the three requests the
        /// counter is 3, and the indicator stays busy until the third completion brings it to 0, in
        /// whatever order the replies arrive.
        /// </summary>
        public pgPriceListDr(decimal vLstMDrId, decimal? vLstId, decimal vDrId, bool vIsAdminUser)
        {
            _Lng = CommonValues.Lng;
            _IsAdminUser = vIsAdminUser;
            _LstMDrId = vLstMDrId;
            _DrId = vDrId;
            _LstId = vLstId;
            _obsHosSpecialtyDrs = new ObservableCollection<HosSpecialtyDrs>();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            InitializeComponent();

            _ScreenPerm = "pgPriceListDr";
            //######################### LanguageSetting #####################

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            // The permission helper gets LayoutRoot and the screen name, and dg1 is registered
            // with it before permissions are requested.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The save-setting button stays hidden until btnSetting_Click shows it.
            this.btnScreenSetting.Visibility = Visibility.Collapsed;
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // The layout stays invisible until GetPerm_Completed has applied languages and
            // permissions.
            this.LayoutRoot.Opacity = 0;

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Each load increments the counter before its call starts, so a fast reply cannot
            // bring it to zero while another request is still unsent.
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                svcHospital4Client dc1 = HitWcfFactory.Create<svcHospital4Client>();
                dc1.GetMPriceListDrCompleted += new EventHandler<GetMPriceListDrCompletedEventArgs>(GetMPriceListDr_Completed);
                dc1.GetMPriceListDrAsync(_LstMDrId);
            }
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                svcHospital4Client dc1 = HitWcfFactory.Create<svcHospital4Client>();
                dc1.GetAllDPriceListDrCompleted += new EventHandler<GetAllDPriceListDrCompletedEventArgs>(GetAllDPriceListDr_Completed);
                dc1.GetAllDPriceListDrAsync(_LstMDrId);
            }
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                svcHospital4Client dc1 = HitWcfFactory.Create<svcHospital4Client>();
                dc1.GetProceduresPriceListDrCompleted += new EventHandler<GetProceduresPriceListDrCompletedEventArgs>(GetProceduresPriceListDr_Completed);
                dc1.GetProceduresPriceListDrAsync();
            }

        }
        
        
        /// <summary>
        /// Runs when permissions arrive: fills control texts, applies the saved screen setting and
        /// the hidden-control permissions, then reveals the layout hidden in the constructor.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {            
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {

            // Index 0 is the current-setting entry and 1 the original-setting entry, in the order
            // they were added in the constructor; the button is hidden again afterwards.
            _LangPermSetting.SaveScreenSetting(Tools.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Fills the header boxes from the returned entity's doctor, price list and insurance; the
        /// point price is formatted with CommonValues.DigitFormat and shows 0 when null.
        /// </summary>
        private void GetMPriceListDr_Completed(object sender, GetMPriceListDrCompletedEventArgs e)
        {

            //######################### Sending Eerror Message #####################

            string ErrorMessage = Tools.IsErrorEntity(e.Result);
            // Any value other than CONTINUE is the message to show; the counter is decremented,
            // the indicator is hidden at once and the header fields stay empty.
            if (ErrorMessage != "CONTINUE")
            {
                lock (this)
                {
                    _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorMessage);
                return;
            }

            //#################################################

            if (e.Result != null)
            {
                _PriceListMDr = e.Result;

                txtDrNum.Text = Tools.Nvl(_PriceListMDr.HosDoctors.Dr_Num,"");
                txtDrNameA.Text = Tools.Nvl(_PriceListMDr.HosDoctors.Dr_Name_A,"");
                txtLstMdrNum.Text = Tools.Nvl(_PriceListMDr.Lst_Mdr_Num,"");
                txtLstMdrNameA.Text = Tools.Nvl(_PriceListMDr.Lst_Mdr_Name_A, "");
                txtLstNameA.Text = Tools.Nvl(_PriceListMDr.HosPriceListM.Lst_Name_A, "");
                txtLstNum.Text = Tools.Nvl(_PriceListMDr.HosPriceListM.Lst_Num, "");
                txtLstNameE.Text = Tools.Nvl(_PriceListMDr.HosPriceListM.Lst_Name_E, "");
                txtInsNum.Text = Tools.Nvl(_PriceListMDr.HosInsurances.Ins_Num, "");
                txtInsNameA.Text = Tools.Nvl(_PriceListMDr.HosInsurances.Ins_Name_A, "");
                txtDrPointPrice.Text = Tools.Nvl(_PriceListMDr.Lst_Mdr_Point_Price, 0.0).ToString(CommonValues.DigitFormat);
                
            }

            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;

                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        //==============================================================  
        private void GetAllDPriceListDr_Completed(object sender, GetAllDPriceListDrCompletedEventArgs e)
        {
            //######################### Sending Eerror Message #####################

            string ErrorMessage = Tools.IsErrorEntity(e.Error == null && e.Result != null ? e.Result.FirstOrDefault() : null);
            // The first element of the returned list is checked for an error; when the call failed
            // or returned null, null is checked instead.
            if (ErrorMessage != "CONTINUE")
            {
                lock (this)
                {
                    _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorMessage);
                return;
            }

            //#################################################
            try
            {
                // A failed call or null result leaves an empty collection, reusing the existing
                // instance if there is one; otherwise the returned collection replaces it.
                if (e.Error != null || e.Result == null)
                {
                    if (_obsPriceListDrs == null)
                        _obsPriceListDrs = new ObservableCollection<HosPriceListDrs>();
                    else
                        _obsPriceListDrs.Clear();
                }
                else
                {
                    _obsPriceListDrs = e.Result;
                }
                // Rebinding is needed because _obsPriceListDrs may now be a different instance.
                dg1.ItemsSource = _obsPriceListDrs;
            }
            catch
            {
            }

            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;

                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Loads the doctor's procedures and derives the distinct specialties from them for the
        /// save checks.
        /// </summary>
        private void GetProceduresPriceListDr_Completed(object sender, GetProceduresPriceListDrCompletedEventArgs e)
        {
            //######################### Sending Eerror Message #####################

            string ErrorMessage = Tools.IsErrorEntity(e.Error == null && e.Result != null ? e.Result.FirstOrDefault() : null);
            if (ErrorMessage != "CONTINUE")
            {
                lock (this)
                {
                    _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorMessage);
                return;
            }

            //#################################################
            if (e.Error == null && e.Result != null)
            {
                _obsProcedureDrs = e.Result;
                foreach (HosProcedureDrs xProcedureDrs in _obsProcedureDrs)
                {
                    // Adds each specialty once by Splt_Dr_Id; three procedures under specialties
                    // 5, 5 and 8 leave two entries, 5 and 8.
                    if (_obsHosSpecialtyDrs.Count(c => c.Splt_Dr_Id == xProcedureDrs.Splt_Dr_Id) == 0)
                        _obsHosSpecialtyDrs.Add(xProcedureDrs.HosSpecialtyDrs);
                }
            }
            else if (_obsProcedureDrs == null)
            {
                // On failure an existing list is kept; only a missing one is replaced with an
                // empty list, so the Count calls in btnAddRow_Click always have a collection.
                _obsProcedureDrs = new ObservableCollection<HosProcedureDrs>();
            }

            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;

                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Links scrolling of sv1, dg1 and sp1, sets tab order, tooltips and validation, focuses
        /// the procedure search and starts with an empty panel.
        /// </summary>
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            MyToolTips();
            MyValidation();
            sp1btnProcSearch.Focus();
            ClearStackPanelFields();
        }

        private void ChildWindow_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Connects the scroll only once; UpdateLayout runs first so the controls are measured
            // before ConnectScroll.
            if (!_ScrollViewConnect.IsConnected)
            {
                this.LayoutRoot.UpdateLayout();
                _ScrollViewConnect.ConnectScroll();
            }
        }


        //============================================================= Functions ============================
        //######################### Add Tool Tip Text ####################################
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, HITMessages.CancelRow);
        }

        //######################### Add Validation To Object In this screen by code ###############

        private void MyValidation()
        {
            // The procedure name must be filled on save; price and point must be numeric.
            CustomValidation textCustomValidation = new CustomValidation();
            sp1txtProcName.SetValidation(textCustomValidation, ValidationType.NotNullOnSave);
            sp1txtPrcDrPrice.SetValidation(textCustomValidation, ValidationType.Numeric);
            sp1txtPrcDrPoint.SetValidation(textCustomValidation, ValidationType.Numeric);
        }

        /// <summary>
        /// Resets the panel to a new entry: the ids go back to zero and _RowIndex to -1, so the
        /// next save inserts, and the button caption returns from Edit to Add.
        /// </summary>
        private void ClearStackPanelFields()
        {
            validationSummary.Errors.Clear();
            sp1txtProcNum.Text = "";
            sp1txtProcName.Text = "";
            sp1txtPrcDrPrice.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtPrcDrPoint.Text = "0";
            _RowIndex = -1;
            _ProcMainId = 0;
            _ProcId = 0;
            _PrcDrId = 0;
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        //============================================================= Events Part ============================
        private void sp1btnProcSearch_Click(object sender, RoutedEventArgs e)
        {
            // Zero-width columns are invisible to the user but still carry the id, main id, price
            // and point back through ReValueDic.
            List<SearchColumnInfo> Columns = new List<SearchColumnInfo>();
            Columns.Add(new SearchColumnInfo { ColNameA = "PROC_ID", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "PROC_MAIN_ID", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "PRC_PRICE", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "PRC_POINT", ColWidth = 0 });

            Columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            Columns.Add(new SearchColumnInfo { ColNameA = "PROC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            Columns.Add(new SearchColumnInfo
            {
                ColNameA = "PROC_NAME_A",
                ColNameE = "PROC_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });

            ChildWindow1 dynamicPopUp = new ChildWindow1();
           

            SearchLargeData frmSearchOneColumns;
            // Searches HOS_PRICE_LISTS_V keyed by PROC_ID and restricted to the current price
            // list.
            frmSearchOneColumns = new SearchLargeData("HOS_PRICE_LISTS_V", "ALL", "PROC_ID", Columns, string.Format(" LST_ID = {0} ", _LstId));
            frmSearchOneColumns.ChildWindowHosted = dynamicPopUp;
            dynamicPopUp.rootGrid.Children.Add(frmSearchOneColumns);
            dynamicPopUp.Width = 400;
            dynamicPopUp.Height = 400;

            string Title = HITMessages.ProceduresSearch;
            dynamicPopUp.Title = Title;
            frmSearchOneColumns.Closed += new EventHandler(frmSearchOneColumn_ClosedProcedur);
            dynamicPopUp.Show();
        }

        /// <summary>
        /// On confirm, copies ids and values from the chosen row into the panel; the name column
        /// follows the language and a null price shows as 0.
        /// </summary>
        private void frmSearchOneColumn_ClosedProcedur(object sender, EventArgs e)
        {

            SearchBasic sndr = sender as SearchBasic;
            if (sndr.DialogResult == true)
            {
                _ProcMainId = Tools.Nvl(sndr.ReValueDic["PROC_MAIN_ID"], 0m);
                _ProcId = Tools.Nvl(sndr.ReValueDic["PROC_ID"], 0m);
                sp1txtProcNum.Text = Tools.Nvl(sndr.ReValueDic["PROC_NUM"], "");
                sp1txtProcName.Text = Tools.Nvl(sndr.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "PROC_NAME_A" : "PROC_NAME_E"], "");
                sp1txtPrcDrPrice.Text = Tools.Nvl(sndr.ReValueDic["PRC_PRICE"], 0.0).ToString(CommonValues.DigitFormat);
                sp1txtPrcDrPoint.Text = Tools.Nvl(sndr.ReValueDic["PRC_POINT"], "");

            }
        }

        //============================================================= Grid Buttons ===========================
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The delete runs only when the user confirms; No or Cancel leaves everything as it
            // is.
            var messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // SelectedIndex is -1 when no row is selected, which ends the delete.
                    _RowIndex = Tools.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex == -1) return;
                    _obsDeletedEntitiesInfo.Clear();
                    var deleteitem = new DeletedEntityInfo();
                    // One descriptor carries the key column Prc_Dr_Id and the selected row's id;
                    // the entity name D is passed as it stands.
                    deleteitem.EntityName = "D";
                    deleteitem.ColumnName = "Prc_Dr_Id";
                    deleteitem.ColumnData = Tools.Nvl(_obsPriceListDrs[_RowIndex].Prc_Dr_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(deleteitem);
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcHospital4Client dc1 = HitWcfFactory.Create<svcHospital4Client>();
                    dc1.DeletePriceListDrCompleted += new EventHandler<DeletePriceListDrCompletedEventArgs>(DeletePriceListDr_Completed);
                    dc1.DeletePriceListDrAsync(_obsDeletedEntitiesInfo);
                }
            };

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// On success removes the entry at _RowIndex, which still holds the deleted row's index,
        /// then resets the panel; on error only the indicator is hidden and the row stays.
        /// </summary>
        private void DeletePriceListDr_Completed(object sender, DeletePriceListDrCompletedEventArgs e)
        {
            //######################### Sending Eerror Message #####################

            string ErrorMessage = Tools.IsErrorEntity(e.Result);
            if (ErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorMessage);
                return;
            }

            //#################################################

            _obsPriceListDrs.RemoveAt(_RowIndex);
            dg1.ItemsSource = _obsPriceListDrs;
            _RowIndex = -1;
            ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Loads the selected row into the panel; _PrcDrId marks the next save as an update and
        /// _RowIndex tells SaveDPriceListDr_Completed which entry to replace.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = Tools.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1) return;

            _PrcDrId = Tools.Nvl(_obsPriceListDrs[_RowIndex].Prc_Dr_Id, 0m);
            _ProcMainId = Tools.Nvl(_obsPriceListDrs[_RowIndex].HosProcedures.Proc_Main_Id, 0m);
            _ProcId = Tools.Nvl(_obsPriceListDrs[_RowIndex].Proc_Id, 0m);
            sp1txtProcNum.Text = Tools.Nvl(_obsPriceListDrs[_RowIndex].HosProcedures.Proc_Num, "");
            sp1txtProcName.Text = Tools.Nvl(_obsPriceListDrs[_RowIndex].HosProcedures.Proc_Name_A, "");
            sp1txtPrcDrPrice.Text =Tools.Nvl(_obsPriceListDrs[_RowIndex].Prc_Dr_Price,"");
            sp1txtPrcDrPoint.Text = Tools.Nvl(_obsPriceListDrs[_RowIndex].Prc_Dr_Point, "");
            txbAddRow.Text = HITMessages.Edit;
        }

        private void btnGetDrProcedureList_Click(object sender, RoutedEventArgs e)
        {
            // Opens pgPriceListData for this list and doctor; its submit event decides whether the
            // rows are reloaded.
            _CW = new pgPriceListData(_LstId, _LstMDrId, "FromDoctorProcedure");
            _CW.Title = HITMessages.PgPriceListData;
            _CW.SubmitClicked += new EventHandler(cw_SubmitClicked);
            _CW.Show();

        }

        /// <summary>
        /// Unless that window answered EXIT, reloads the detail rows through the startup completion
        /// handler and counts the call like the initial loads.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _ButtonPress = _CW._ButtonPress;
            if (_ButtonPress.Equals("EXIT")) return;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                svcHospital4Client dc1 = HitWcfFactory.Create<svcHospital4Client>();
                dc1.GetAllDPriceListDrCompleted += new EventHandler<GetAllDPriceListDrCompletedEventArgs>(GetAllDPriceListDr_Completed);
                dc1.GetAllDPriceListDrAsync(_LstMDrId);
            }
            _CW = null;

        }
        //===================================== Stack Panel Buttons ===============================
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }

        /// <summary>
        /// Validates the panel, then saves the row through a chain of service calls that first
        /// makes sure the doctor has the procedure's specialty and the procedure itself.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            this.sp1txtProcName.RaiseValidationError();
            this.sp1txtPrcDrPrice.RaiseValidationError();
            this.sp1txtPrcDrPoint.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors == true) return;
            // Only a new row (_PrcDrId zero) is checked for duplicates, so an edited row does not
            // clash with its own procedure.
            if (Tools.Nvl(_PrcDrId, 0m) == 0 && _obsPriceListDrs.Count(c => c.Proc_Id == _ProcId) > 0)
            {
                MessageBoxPopUp.Show(HITMessages.ExistingProcedure);
                return;
            }

            // A row may carry a price or a point but not both: price 50 with point 0 passes, price
            // 50 with point 3 is refused.
            if (Tools.Nvl(sp1txtPrcDrPrice.Text, 0.0) != 0 && Tools.Nvl(sp1txtPrcDrPoint.Text, 0.0) != 0)
            {
                MessageBoxPopUp.Show(HITMessages.CantSetPriceAndPoint);
                return;


            }



            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // A fresh entity is built for every save; Prc_Dr_Id is set only for an update, so a
            // new row is sent without an id.
            _PriceListDr = new HosPriceListDrs();
            if (Tools.Nvl(_PrcDrId, 0m) > 0) _PriceListDr.Prc_Dr_Id = _PrcDrId;
            _PriceListDr.Lst_Mdr_Id = Tools.Nvl(_LstMDrId, 0m);
            _PriceListDr.Proc_Id = Tools.Nvl(_ProcId, 0m);
            _PriceListDr.HosProcedures = new HosProcedures();
            _PriceListDr.HosProcedures.Proc_Num = Tools.Nvl(sp1txtProcNum.Text, "");
            // Only the name field of the current language is filled from the panel.
            if (_Lng == RENVAREXLaneguage.Arabic)
                _PriceListDr.HosProcedures.Proc_Name_A = Tools.Nvl(sp1txtProcName.Text, "");
            else if (_Lng == RENVAREXLaneguage.English)
                _PriceListDr.HosProcedures.Proc_Name_E = Tools.Nvl(sp1txtProcName.Text, "");

            _PriceListDr.HosProcedures.Proc_Main_Id = _ProcMainId;
            _PriceListDr.Prc_Dr_Price = Tools.Nvl(sp1txtPrcDrPrice.Text, 0.0);
            _PriceListDr.Prc_Dr_Point = Tools.Nvl(sp1txtPrcDrPoint.Text, 0.0);
            // Three paths. With the specialty and the procedure, the row is saved directly. With
            // the specialty only, the procedure link is saved first. With neither, the specialty,
            // the procedure link and then the row are saved in that order.
            if (_obsHosSpecialtyDrs.Count(c => c.Proc_Id == _PriceListDr.HosProcedures.Proc_Main_Id) > 0)
            {
                if (_obsProcedureDrs.Count(c => c.Proc_Id == _PriceListDr.Proc_Id) > 0)
                {
                    SaveDPriceListDr();
                }
                else
                {
                    // Each extra step needs the user's confirmation; a false result only clears
                    // the indicator and nothing is saved.
                    var messageBox = new MessageBoxPopUp();
                    messageBox.Closed += (sender1, e1) =>
                    {
                        if (messageBox.DialogResult == true)
                        {
                            _HosProcedureDrs = new HosProcedureDrs();
                            _HosProcedureDrs.HosProcedures = _PriceListDr.HosProcedures;
                            _HosProcedureDrs.Proc_Id = _PriceListDr.Proc_Id;
                            // The specialty id comes from the one specialty whose Proc_Id matches
                            // the procedure's main id.
                            _HosProcedureDrs.Splt_Dr_Id = Tools.Nvl(_obsHosSpecialtyDrs.Where(p => p.Proc_Id == _PriceListDr.HosProcedures.Proc_Main_Id).SingleOrDefault().Splt_Dr_Id, 0m);
                            _HosProcedureDrs.Proc_Fast_Get_Flag = 0;
                            SaveProcedureDrs();
                        }

                        if (messageBox.DialogResult == false)
                        {
                            MybusyIndicator.IsBusy = false;
                        }
                    };
                    messageBox.Show(HITMessages.Alert, HITMessages.ProcedureNotFromYours, Buttons.OkCancel);

                }
            }
            else
            {
                var messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        // Links the doctor to the specialty of the main procedure;
                        // SaveSpecialtyDr_Completed continues the chain.
                        _HosSpecialtyDrs = new HosSpecialtyDrs();
                        _HosSpecialtyDrs.Proc_Id = Tools.Nvl(_PriceListDr.HosProcedures.Proc_Main_Id, 0m);
                        _HosSpecialtyDrs.Dr_Id = _DrId;

                        svcHospital4Client dc1 = HitWcfFactory.Create<svcHospital4Client>();
                        dc1.SaveSpecialtyDrCompleted += new EventHandler<SaveSpecialtyDrCompletedEventArgs>(SaveSpecialtyDr_Completed);
                        dc1.SaveSpecialtyDrAsync(_HosSpecialtyDrs,_IsAdminUser);
                    }

                    if (messageBox.DialogResult == false)
                    {
                        MybusyIndicator.IsBusy = false;
                    }
                };
                messageBox.Show(HITMessages.Alert, HITMessages.ProcedureNotFromYours, Buttons.OkCancel);

            }

        }


        private void SaveDPriceListDr()
        {
            // Last step of every save path; its completion updates the grid.
            svcHospital4Client dc1 = HitWcfFactory.Create<svcHospital4Client>();
            dc1.SaveDPriceListDrCompleted += new EventHandler<SaveDPriceListDrCompletedEventArgs>(SaveDPriceListDr_Completed);
            dc1.SaveDPriceListDrAsync(_PriceListDr);
        }

        private void SaveDPriceListDr_Completed(object sender, SaveDPriceListDrCompletedEventArgs e)
        {
            //######################### Sending Eerror Message #####################

            string ErrorMessage = Tools.IsErrorEntity(e.Result);
            // On error the panel keeps its values and _RowIndex, so the same row can be saved
            // again.
            if (ErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorMessage);
                return;

            }

            //#################################################


            if (_RowIndex == -1)
            {
                // For a new row the returned value is the row id, stored on the entity before it
                // is appended; for an edit the entity replaces the entry at _RowIndex.
                _PriceListDr.Prc_Dr_Id = e.Result;
                _obsPriceListDrs.Add(_PriceListDr);
            }
            else
            {
                _obsPriceListDrs[_RowIndex] = _PriceListDr;
            }
            _RowIndex = -1;
            dg1.ItemsSource = _obsPriceListDrs;
            ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;
        }
        //==========================================================================
        private void SaveProcedureDrs()
        {
            // Saves the doctor's procedure link together with the doctor id and the admin flag.
            svcHospital4Client dc1 = HitWcfFactory.Create<svcHospital4Client>();
            dc1.SaveProcedureDrsPriceListDrCompleted += new EventHandler<SaveProcedureDrsPriceListDrCompletedEventArgs>(SaveProcedureDrsPriceListDr_Completed);
            dc1.SaveProcedureDrsPriceListDrAsync(_HosProcedureDrs, _DrId,_IsAdminUser);
        }

        private void SaveProcedureDrsPriceListDr_Completed(object sender, SaveProcedureDrsPriceListDrCompletedEventArgs e)
        {
            //######################### Sending Eerror Message #####################

            string ErrorMessage = Tools.IsErrorEntity(e.Result);
            if (ErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorMessage);
                return;
            }

            //#################################################
            _HosProcedureDrs.Proc_Dr_Id = Tools.Nvl(e.Result, 0m);
            _obsProcedureDrs.Add(_HosProcedureDrs);
            SaveDPriceListDr();

        }
        //==========================================================================
        private void SaveSpecialtyDr_Completed(object sender, SaveSpecialtyDrCompletedEventArgs e)
        {
            //######################### Sending Eerror Message #####################

            string ErrorMessage = Tools.IsErrorEntity(e.Result);
            if (ErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorMessage);
                return;
            }

            //#################################################
            _HosSpecialtyDrs.Splt_Dr_Id  = Tools.Nvl(e.Result, 0m);
            // The new specialty is recorded so later saves find it; the procedure link is then
            // built as in btnAddRow_Click and saved, which in turn saves the row.
            _obsHosSpecialtyDrs.Add(_HosSpecialtyDrs);
            _HosProcedureDrs = new HosProcedureDrs();
            _HosProcedureDrs.HosProcedures = _PriceListDr.HosProcedures;
            _HosProcedureDrs.Proc_Id = _PriceListDr.Proc_Id;
            _HosProcedureDrs.Splt_Dr_Id = Tools.Nvl(_obsHosSpecialtyDrs.Where(p => p.Proc_Id == _PriceListDr.HosProcedures.Proc_Main_Id).SingleOrDefault().Splt_Dr_Id, 0m);
            _HosProcedureDrs.Proc_Fast_Get_Flag = 0;
            SaveProcedureDrs();
        }


        private void ChildWindow_Closed(object sender, EventArgs e)
        {
            // Raised on every close, however the window was closed, so the opener can refresh.
            SubmitClicked(this, new EventArgs());
        }

        private void TabOrder()
        {
            // Sets the tab sequence of the main controls and the sp1 panel; btnAddRow is added a
            // second time with the #1 marker, and the panel width follows tabOrder.ScrollWidth.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(btnGetDrProcedureList);
            tabOrder.ControlLstAdd(dg1);
            tabOrder.ControlLstAdd(btnAddRow);
            //Stack Peanel
            tabOrder.ControlLstAdd(sp1btnProcSearch);
            tabOrder.ControlLstAdd(sp1txtPrcDrPrice);
            tabOrder.ControlLstAdd(sp1txtPrcDrPoint);

            tabOrder.ControlLstAdd(btnAddRow, "#1");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;

        }

        private void sp1txtProcName_TextChanged(object sender, TextChangedEventArgs e)
        {

        }


    }
}
