/*
 * Runs an invoice entry screen with a header of patient, date, room, section and degree, plus a
 * grid of item lines, and moves all data through asynchronous WCF calls to svcHospital4Client and
 * the combo-fill service. The constructor starts the permission, combo and list loads, and each
 * completion handler fills a field and rebinds sp0, sp01, sv1 or dg1. Line entry edits the single
 * _InvInvoiceD object bound to sv1 and moves it into _ListInvInvoiceD on add, with rowIndex
 * choosing between append and replace. Saving sends _InvInvoice and _ListInvInvoiceD in one call,
 * and the btn* enable states form three modes: default, loaded record and edit.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Browser;
using System.ComponentModel;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;


namespace RENVAREX.Silverlight.Hos
{
    public partial class pgXRayInvoice : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private String _ScreenPerm;
        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Patient shown in sp01, and in sp0 after a patient-id lookup; it is replaced by an empty
        /// object when cleared, and its P_Id is copied into the invoice on save.
        /// </summary>
        private HosHospitalService4.HosPatients _HosPatient;
        /// <summary>
        /// Detail line currently bound to sv1 for editing; after an add the list keeps this object
        /// and the field gets a new one, so later typing does not change the added row.
        /// </summary>
        private InvInvoicesD _InvInvoiceD;
     
        /// <summary>
        /// Patient id typed in sp0txtPId or taken from a loaded invoice; both GetPatientByPId paths
        /// send it, and a blank box becomes 0.
        /// </summary>
        private decimal _PId;
        /// <summary>
        /// Filled by ListAllInvUnits_Completed and searched by FindUnit; it stays null until that
        /// reply arrives.
        /// </summary>
        private ObservableCollection<InvUnits> _ListAllInvUnits;
        private ObservableCollection<InvItems> _ListItems;
        /// <summary>
        /// Detail lines shown in dg1 and sent with the header on save; null until a line is added
        /// or an invoice's lines are loaded.
        /// </summary>
        private ObservableCollection<InvInvoicesD> _ListInvInvoiceD;
        private InvInvoices _InvInvoice;
        /// <summary>
        /// -1 means the next add appends a new line, and a value of 0 or more makes sv1btnAddRow
        /// overwrite that list position; every add, cancel, delete and failed item lookup puts it
        /// back to -1.
        /// </summary>
        private int rowIndex = -1;
        /// <summary>
        /// Item type shared by the INV_ITEMS combo filter, ListItemsAsync and the item search
        /// filter, so all three work on the same type.
        /// </summary>
        private int _ItmType = 3;
        /// <summary>
        /// Id of the loaded invoice; it is set from the found record and read by LoadInvoice.
        /// </summary>
        public decimal _InvId;
        /// <summary>
        /// Voucher type stamped on every saved invoice and used as the invoice search filter, so
        /// search lists only invoices with this VCHR_TYPE_ID.
        /// </summary>
        private decimal _VchrTypeId = 232;
        public event EventHandler SubmitClicked;

        public pgXRayInvoice()
        {
            // Language is fixed to Arabic here, so the right-to-left branch below is the one that
            // runs.
            _Lng = RENVAREXLaneguage.Arabic;
            InitializeComponent();
            _ScreenPerm = "pgXRayInvoice";
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            // dg1 is registered with the helper before GetPermAsync starts, so the grid is already
            // known to it when GetPerm_Completed calls its fill methods.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The handler is attached before the async call starts, so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // إعدادت الشاشة
            btnScreenSetting.Visibility = Visibility.Collapsed;
            // Index 0 is the current setting and index 1 the original; btnScreenSetting_Click
            // passes the chosen index to SaveScreenSetting.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

          
            // The layout stays invisible until GetPerm_Completed sets opacity back to 1, and the
            // busy indicator stays on until FillComboEntity_Completed clears it; the two loads run
            // independently.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            LoadComboes();
            LoadLists();
            // An empty detail line exists from the start, so FillInvInvoiceD and CalcTotal always
            // have an object to write into.
            _InvInvoiceD = new InvInvoicesD();
            // Starts in default mode, with only New and Search enabled and cc1, cc2 and cc3
            // locked.
            SetDefaultBottoms();
        }


        public bool sp0dtpPinvDate_Validation()
        {
            // Checks only that the date box is not blank; the text itself is converted later by
            // Date_To_Char in btnSave_Click.
            if (sp0dtpPinvDate.Text.Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.IvoiceDateMustBeFilled);
                return false;
            }
            return true;
        }
        

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            //السماح بالحفظ وعدم الحفظ
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // The layout is shown only after language, screen settings and log permissions have
            // been applied.
            LayoutRoot.Opacity = 1;
        }

        //========================Main Combo======

        private void LoadComboes()
        {
            ObservableCollection<ComboEntityParameter> vComboLoadParam = new ObservableCollection<ComboEntityParameter>();
            // Each entry names a table, its key column and its Arabic name column; the table name
            // is also the tag that PrepareCombo looks up in FillComboEntity_Completed.
            vComboLoadParam.Add(Tools.AddCombo("INV_UNITS", "Unit_Id", "Unit_Name_A"));
            vComboLoadParam.Add(Tools.AddCombo("HOS_DEGREES", "DEG_ID", "DEG_NAME_A"));
            vComboLoadParam.Add(Tools.AddCombo("HOS_ROOMS", "ROM_ID", "ROM_NAME_A"));
            vComboLoadParam.Add(Tools.AddCombo("HOS_SECTIONS", "SCTN_ID", "SCTN_NAME_A"));
            // Limits items to those whose Itm_Id equals Itm_Main_Id and whose type is _ItmType;
            // with _ItmType 3 the condition reads " Itm_Id=Itm_Main_Id and Itm_Type=3".
            vComboLoadParam.Add(Tools.AddCombo("INV_ITEMS", "Itm_Id", "Itm_Name_A", "INV_ITEMS", " Itm_Id=Itm_Main_Id and Itm_Type=" + this._ItmType)); 
            var _client = HitWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
            _client.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            // All five combo requests go in one call, and the single result collection is split by
            // tag in the completion handler.
            _client.FillComboEntityAsync(vComboLoadParam);
        }

       
        private void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                ObservableCollection<ComboEntity> com = e.Result;
                Tools.PrepareCombo(sv1cmbUnit, com, "INV_UNITS");
                Tools.PrepareCombo(sp0cmbDegCalcId, com, "HOS_DEGREES");
                Tools.PrepareCombo(sp0cmbRomId, com, "HOS_ROOMS");
                Tools.PrepareCombo(sp0cmbSctnId, com, "HOS_SECTIONS");
                
            }
            catch
            {
                throw;
            }
            finally
            {
                // Clears the busy indicator whether or not the result could be read, so the screen
                // is not left blocked.
                MybusyIndicator.IsBusy = false;
            }
        }
        //========================End Main Combo======
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves with the index chosen in cmbScreenSetting, then hides the save button until
            // btnSetting_Click shows it again.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        private void btnPSearch_Click(object sender, RoutedEventArgs e)
        {
           
        }
        //======================= PInfo======

        private void sp0txtPId_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Tab both trigger the lookup, so leaving the box with Tab also loads the
            // patient.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                _PId = ToolsShare.Nvl(sp0txtPId.Text, 0M);
                LoadPatient();
            }
        }
        private void LoadPatient()
        {
            // A new client is made for each lookup, and the handler is bound to that client only,
            // so each request gets its own completion.
            var _client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            _client.GetPatientByPIdCompleted += new EventHandler<HosHospitalService4.GetPatientByPIdCompletedEventArgs>(GetPatientByPId_Completed);
            _client.GetPatientByPIdAsync(_PId);
        }
        /// <summary>
        /// Looks up the invoice whose id is currently in _InvId; FindInvInvoiceById_Completed then
        /// chains the detail load and the patient load.
        /// </summary>
        private void LoadInvoice()
        {
            var _client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            _client.FindInvInvoiceByIdCompleted += new EventHandler<HosHospitalService4.FindInvInvoiceByIdCompletedEventArgs>(FindInvInvoiceById_Completed);
            _client.FindInvInvoiceByIdAsync(_InvId);
        }

        private void FindInvInvoiceById_Completed(object sender, HosHospitalService4.FindInvInvoiceByIdCompletedEventArgs e)
        {
            // A null result leaves every field and binding as it was.
            if (e.Result != null)
            {
                _InvInvoice = e.Result;
                // The account name saved on the invoice is written into the name box first, and
                // GetPatientByPId2_Completed then keeps it instead of the patient's name.
                sp0txtPNameA.Text = ToolsShare.Nvl(_InvInvoice.Acc_Name_A, "");
                sp0.DataContext = _InvInvoice;
                // _InvId and _PId are refreshed from the found record before the two follow-up
                // loads read them; a missing id becomes 0.
                _InvId = ToolsShare.Nvl(_InvInvoice.Inv_Id, 0M);
                _PId = ToolsShare.Nvl(_InvInvoice.P_Id, 0M);
                // Details and patient load in parallel, and neither handler depends on the other's
                // result.
                LoadInvoiceD(_InvId);
                LoadPatient2();
            }
        }

       
        /// <summary>
        /// Unlike LoadPatient, this path binds the patient to sp01 and leaves the invoice date and
        /// sp0 alone, because sp0 already holds the loaded invoice.
        /// </summary>
        private void LoadPatient2()
        {
            var _client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            _client.GetPatientByPIdCompleted += new EventHandler<HosHospitalService4.GetPatientByPIdCompletedEventArgs>(GetPatientByPId2_Completed);
            _client.GetPatientByPIdAsync(_PId);
        }

       

        private void GetPatientByPId2_Completed(object sender, RENVAREX.Silverlight.HosHospitalService4.GetPatientByPIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _HosPatient = e.Result;
                    // Keeps a name already in the box, and only an empty box gets the patient's
                    // Arabic name; an invoice saved with account name X keeps X even if the
                    // patient record holds another name.
                    sp0txtPNameA.Text = ToolsShare.Nvl(sp0txtPNameA.Text, "").Length == 0 ? _HosPatient.P_Name_A : sp0txtPNameA.Text;
                    sp01.DataContext = _HosPatient;
                }                
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The parameter shadows the _InvId field, so the value passed in is the one sent.
        /// </summary>
        private void LoadInvoiceD(decimal _InvId)
        {
            var _client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            _client.FindInvInvoiceDByIdCompleted += new EventHandler<HosHospitalService4.FindInvInvoiceDByIdCompletedEventArgs>(FindInvInvoiceDById_Completed);
            _client.FindInvInvoiceDByIdAsync(_InvId);
        }

       

        private void FindInvInvoiceDById_Completed(object sender, HosHospitalService4.FindInvInvoiceDByIdCompletedEventArgs e)
        {
            // Replaces the whole list, so lines added before the invoice loaded no longer appear
            // in dg1.
            _ListInvInvoiceD = e.Result;
            dg1.ItemsSource = _ListInvInvoiceD;
        }

        
        /// <summary>
        /// Resets to an empty patient rather than null, so later bindings receive an empty object.
        /// </summary>
        private void ClearPatient()
        {
            _HosPatient = new HosHospitalService4.HosPatients();
        }
        private void GetPatientByPId_Completed(object sender, HosHospitalService4.GetPatientByPIdCompletedEventArgs e)
        {
            try
            {
                // An unknown id clears the patient and shows a warning; in both cases sp0 is
                // rebound below.
                if (e.Result == null)
                {
                    ClearPatient();
                    MessageBoxPopUp.Show(HITMessages.PatientNotFound);
                }
                else
                {
                    _HosPatient = e.Result;
                    // A found patient starts a new invoice dated today, and its Arabic name fills
                    // the name box.
                    sp0dtpPinvDate.SelectedDate = DateTime.Today.Date;
                    sp0txtPNameA.Text = _HosPatient.P_Name_A;
                }
                // sp0's DataContext becomes the patient object, or an empty one when none was
                // found.
                sp0.DataContext = _HosPatient;
            }
            catch
            {
                throw;
            }
        }
        //==============================================
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is sent when the date is blank, and the user sees the message from
            // sp0dtpPinvDate_Validation.
            if (!sp0dtpPinvDate_Validation())
                return;
            var _client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            _client.SaveInvInvoicesCompleted += new EventHandler<HosHospitalService4.SaveInvInvoicesCompletedEventArgs>(SaveInvInvoices_Completed);
            // Without a loaded invoice a new one is created; with one, the same object is updated,
            // so a second save resends the record returned by the previous save.
            if (_InvInvoice == null)
                _InvInvoice = new InvInvoices();
            if (_HosPatient != null)
                _InvInvoice.P_Id = _HosPatient.P_Id;
            // Header fields come from the controls: the date as converted text, the name
            // defaulting to empty, and the fixed voucher type.
            _InvInvoice.Inv_Vchr_Date = ToolsShare.Date_To_Char(sp0dtpPinvDate.Text);
            _InvInvoice.Acc_Name_A = ToolsShare.Nvl(sp0txtPNameA.Text, "");
            _InvInvoice.Vchr_Type_Id = _VchrTypeId;
            // Header and lines go in one request, and _ListInvInvoiceD may still be null when no
            // line was added; the buttons return to default mode right after sending, before
            // SaveInvInvoices_Completed reports the outcome.
            _client.SaveInvInvoicesAsync(_InvInvoice, _ListInvInvoiceD);
            //=== restore bottoms
            SetDefaultBottoms();
        }

        private void sv1txtItmNum_KeyDown(object sender, KeyEventArgs e)
        {
            // A blank item number is sent as an empty string.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
                FindInvItemByNum((ToolsShare.Nvl(sv1txtItmNum.Text, "")));
        }

        //=================find Item start=============
        private InvInvoicesD FillInvInvoiceD2(InvItems_InvItemsUnits item, InvInvoicesD vInvInvoiceD)
        {
            // Fills the passed line from the item with quantity 1 and total = quantity × price, so
            // an item priced 40 gives a total of 40; the two main-item ids come from the
            // _InvInvoiceD field, not from item.
            vInvInvoiceD.Itm_Id = ToolsShare.Nvl(item.Itm_Id, 0M);
            vInvInvoiceD.Invd_Price = item.Itm_Unit_Price1;
            vInvInvoiceD.Unit_Id = item.Unit_Id;
            vInvInvoiceD.Itm_Main_Id = _InvInvoiceD.Itm_Main_Id;
            vInvInvoiceD.Itm_Main1_Id = _InvInvoiceD.Itm_Main1_Id;
            vInvInvoiceD.Invd_Quantity = 1;
            vInvInvoiceD.Invd_Price = item.Itm_Unit_Price1;
            // A null quantity or price counts as 0, so an item with no price gets a total of 0.
            vInvInvoiceD.Invd_Price_All = ToolsShare.Nvl(vInvInvoiceD.Invd_Quantity, 0D) * ToolsShare.Nvl(vInvInvoiceD.Invd_Price, 0D);

            return vInvInvoiceD;
        }
        /// <summary>
        /// Copies the id, first unit price and unit from the found item into the field line,
        /// creating the line if it is null; quantity and total are left unchanged.
        /// </summary>
        private void FillInvInvoiceD(InvItems_InvItemsUnits item)
        {
            if (_InvInvoiceD == null)
                _InvInvoiceD = new InvInvoicesD();
            _InvInvoiceD.Itm_Id = ToolsShare.Nvl(item.Itm_Id, 0M);
            _InvInvoiceD.Invd_Price = item.Itm_Unit_Price1;
            _InvInvoiceD.Unit_Id = item.Unit_Id;
        }

        /// <summary>
        /// Scans the lines one by one, matching on Itm_Id; a null list counts as not present.
        /// </summary>
        private bool CheckInInvInvoiceD(InvItems item)
        {
            if (_ListInvInvoiceD == null)
                return false;
            foreach (InvInvoicesD rec in _ListInvInvoiceD)
                if (rec.Itm_Id == item.Itm_Id)
                    return true;
            return false;
        }

        //=================  find Item start=============
        private void FindInvItemByNum(string itmNum)
        {
            // The typed number and the constant 1 are passed as given to FindInvItemByNumAsync.
            var _client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            _client.FindInvItemByNumCompleted += new EventHandler<HosHospitalService4.FindInvItemByNumCompletedEventArgs>(FindInvItemByNum_Completed);
            _client.FindInvItemByNumAsync(itmNum, 1);

        }
        private void FindInvItemByNum_Completed(object sender, HosHospitalService4.FindInvItemByNumCompletedEventArgs e)
        {
            try
            {
                // An unknown number resets the line to empty and puts the next add back into
                // append mode.
                if (e.Result == null)
                {
                    _InvInvoiceD = ClearInvInvoiceD(_InvInvoiceD);
                    rowIndex = -1;
                }
                else
                {
                    InvItems_InvItemsUnits item = e.Result;
                    // A found item overwrites only the item fields of the current line, so the
                    // quantity already typed stays.
                    FillInvInvoiceD(item);
                }
                sv1.DataContext = _InvInvoiceD;
            }
            catch
            {
                // Any failure ends the handler quietly, and the finally block still clears the
                // busy indicator.
                return;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Returns the first unit with the given id, or null; the list must not be null, because
        /// foreach runs on it directly.
        /// </summary>
        private InvUnits FindUnit(ObservableCollection<InvUnits> _ListAllInvUnits, decimal? id)
        {
            foreach (InvUnits unit in _ListAllInvUnits)
                if (unit.Unit_Id == id)
                    return unit;
            return null;
        }
        //==============================================
        private InvInvoicesD ClearInvInvoiceD(InvInvoicesD vInvInvoicesD)
        {
            // Only the parameter is replaced, not the caller's variable, so callers must store the
            // returned line; sv1 is rebound to it here.
            vInvInvoicesD = new InvInvoicesD();
            sv1.DataContext = vInvInvoicesD;
            return vInvInvoicesD;
        }
        //=================  find Item end ===========================


        //==============================================

        private void LoadLists()
        {

            // Both requests share one client but have separate handlers, and each fills its own
            // field whenever its reply arrives.
            var _client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            _client.ListAllInvUnitsCompleted += new EventHandler<HosHospitalService4.ListAllInvUnitsCompletedEventArgs>(ListAllInvUnits_Completed);
            _client.ListAllInvUnitsAsync();
            _client.ListItemsCompleted += new EventHandler<HosHospitalService4.ListItemsCompletedEventArgs>(ListItems_Completed);
            _client.ListItemsAsync(_ItmType);
        }

        private void ListItems_Completed(object sender, HosHospitalService4.ListItemsCompletedEventArgs e)
        {
            _ListItems = e.Result;
        }

        private void ListAllInvUnits_Completed(object sender, HosHospitalService4.ListAllInvUnitsCompletedEventArgs e)
        {
            _ListAllInvUnits = e.Result;
        }


       

        //*******************************************************************
        // ضعط على زر تعديل بالسطر من الجدول
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
              
        }
        // ضعط على زر حذف من الجدول
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    // SelectedIndex is -1 when no row is selected, and that case returns below
                    // with nothing removed.
                    rowIndex = ToolsShare.Nvl(this.dg1.SelectedIndex, 0);
                    if (rowIndex == -1)
                        return;
                    // Removes from the bound collection, so dg1 drops the row, and the index is
                    // cleared right after.
                    _ListInvInvoiceD.RemoveAt(rowIndex);
                    rowIndex = -1;
                }
            };
        }
        //******************************************************************
        
        //=================حساب التكلفة الكلية
        private void sv1txtInvdQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            // Deferred through the dispatcher so CalcTotal reads the box after the pressed key has
            // changed its text, because KeyDown is raised before the text updates.
            Dispatcher.BeginInvoke(() => CalcTotal());
        }
        private void CalcTotal()
        {
            // Reads price and quantity from the text boxes rather than from the line, with blanks
            // counting as 0; a price of 12.5 with a quantity of 4 gives 50.
            _InvInvoiceD.Invd_Price_All = (ToolsShare.Nvl(sv1txtInvdPrice.Text, 0D) * ToolsShare.Nvl(sv1txtInvdQuantity.Text, 0D));
        }
        
        
        //=======================إضافة للشبكة
        private void sv1btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // A rowIndex of 0 or more overwrites that list slot with the edited line; otherwise
            // the line is appended, and the list is created on first use.
            if (rowIndex >= 0)
            {
                _ListInvInvoiceD[rowIndex] = _InvInvoiceD;
                _InvInvoiceD = ClearInvInvoiceD(_InvInvoiceD);
            }
            else
            {
                if (_ListInvInvoiceD == null)
                    _ListInvInvoiceD = new ObservableCollection<InvInvoicesD>();
                _ListInvInvoiceD.Add(_InvInvoiceD);
                _InvInvoiceD = ClearInvInvoiceD(_InvInvoiceD);
            }
            // Reassigning ItemsSource also covers the case where the list was just created.
            dg1.ItemsSource = _ListInvInvoiceD;
            rowIndex = -1;
        }
        private void sv1btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Discards the line being edited and returns to append mode.
            _InvInvoiceD = new InvInvoicesD();
            sv1.DataContext = _InvInvoiceD;            
            rowIndex = -1;
        }


        private void sv1txtInvdPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Same deferred recalculation as the quantity box, so a change to either field updates
            // the total.
            Dispatcher.BeginInvoke(() => CalcTotal());
        }

      
       
        //=======================  زر بحث
        #region ============ Item search =================
        private void sv1btnItmSearch_Click(object sender, RoutedEventArgs e)
        {
            FindItem();
        }

        private void FindItem()
        {
            // ITM_ID, ITM_MAIN_ID and UNIT_ID have zero width; ITM_ID is also the key column given
            // to SearchLargeData and is read back when the search closes.
            List<SearchColumnInfo> _Columns = new List<SearchColumnInfo>();
            _Columns.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            _Columns.Add(new SearchColumnInfo { ColNameA = "ITM_MAIN_ID", ColWidth = 0 });
            _Columns.Add(new SearchColumnInfo { ColNameA = "UNIT_ID", ColWidth = 0 });
            _Columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            _Columns.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            _Columns.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            Controls.ChildWindow1 frmSearchInvitem = new Controls.ChildWindow1();
            Search.SearchLargeData ctlSearchLargeData = null;
            string filter = "";
            // With _ItmType 3 the filter reads " ITM_TYPE=3  AND ITM_MAIN_FLAG = 2".
            filter = " ITM_TYPE=" + _ItmType + "  AND ITM_MAIN_FLAG = 2";
            ctlSearchLargeData = new Search.SearchLargeData("ITM", "ALL", "ITM_ID", _Columns, filter);
            ctlSearchLargeData.ChildWindowHosted = frmSearchInvitem;
            frmSearchInvitem.rootGrid.Children.Add(ctlSearchLargeData);
            frmSearchInvitem.Width = 400;
            frmSearchInvitem.Height = 400;
            string txtTitle = HITMessages.InvitemSearch;
            frmSearchInvitem.Title = txtTitle;
            // Closed is hooked on the search control, not on the window, so
            // frmSearchInvitem_Closed receives the control as sender.
            ctlSearchLargeData.Closed += new EventHandler(frmSearchInvitem_Closed);
            frmSearchInvitem.Show();
        }

        void frmSearchInvitem_Closed(object sender, EventArgs e)
        {
            // A sender that is not a SearchBasic, or a DialogResult other than true, leads to no
            // lookup.
            Utilities.SearchBasic frmSearch = sender as Utilities.SearchBasic;
            if (frmSearch != null)
            {
                if (frmSearch.DialogResult == true)
                {
                    var _client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                    _client.FindInvItemByIdCompleted += new EventHandler<HosHospitalService4.FindInvItemByIdCompletedEventArgs>(FindInvItemById_Completed);
                    // A missing ITM_ID becomes 0 before the lookup.
                    _client.FindInvItemByIdAsync(ToolsShare.Nvl(frmSearch.ReValueDic["ITM_ID"], 0M));
                }
            }
        }

        private void FindInvItemById_Completed(object sender, HosHospitalService4.FindInvItemByIdCompletedEventArgs e)
        {
            // The result goes straight to FillInvInvoiceD, which reads its fields.
            InvItems_InvItemsUnits item = e.Result; 

            FillInvInvoiceD(item);
            sv1.DataContext = _InvInvoiceD;
        }
        #endregion ====== Item search ========================

        //================ طباعه
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
           
        }
        private void SaveInvInvoices_Completed(object sender, HosHospitalService4.SaveInvInvoicesCompletedEventArgs e)
        {
            // A returned invoice replaces the local one, so later saves and deletes use the
            // server's copy; a null result is reported as a save error.
            if (e.Result != null)
            {
                _InvInvoice = e.Result;
                MessageBoxPopUp.Show(HITMessages.SaveDone);
                sp0.DataContext = _InvInvoice;
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.SaveError);
            }
        }






        //========سطر الازرار


        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> _Columns = new List<SearchColumnInfo>();
            _Columns.Add(new SearchColumnInfo { ColNameA = "INV_ID", ColWidth = 0 });
            _Columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            _Columns.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_DATE", ColWidth = 100, SearchMode = SearchMode.Date });
            _Columns.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            _Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            Controls.ChildWindow1 frmSearchInvoice = new Controls.ChildWindow1();
            Search.SearchLargeData ctlSearchLargeData = null;
            string filter = "";
            // Lists only invoices with this screen's voucher type; with 232 the filter reads "
            // VCHR_TYPE_ID =232".
            filter = " VCHR_TYPE_ID =" + this._VchrTypeId ;
            ctlSearchLargeData = new Search.SearchLargeData("INV_INVOICES", "ALL", "INV_ID", _Columns, filter);
            ctlSearchLargeData.ChildWindowHosted = frmSearchInvoice;
            frmSearchInvoice.rootGrid.Children.Add(ctlSearchLargeData);
            frmSearchInvoice.Width = 400;
            frmSearchInvoice.Height = 400;
            string txtTitle = HITMessages.InvoiceSearch;
            frmSearchInvoice.Title = txtTitle;
            ctlSearchLargeData.Closed += new EventHandler(frmSearchInvoice_Closed);
            frmSearchInvoice.Show();
        }
        void frmSearchInvoice_Closed(object sender, EventArgs e)
        {
            Utilities.SearchBasic frmSearch = sender as Utilities.SearchBasic;
            if (frmSearch != null)
            {
                if (frmSearch.DialogResult == true)
                {
                    var _client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                    _client.FindInvInvoiceByIdCompleted += new EventHandler<HosHospitalService4.FindInvInvoiceByIdCompletedEventArgs>(FindInvInvoiceById_Completed);
                    // A missing INV_ID becomes 0, and the buttons switch to loaded-record mode at
                    // once, before the record arrives.
                    _client.FindInvInvoiceByIdAsync(ToolsShare.Nvl(frmSearch.ReValueDic["INV_ID"], 0M));
                    SetBottomsToSearch();
                }
            }
        }


        /// <summary>
        /// Loaded-record mode: Delete, Edit, Print and Cancel are on, while New, Save and Search
        /// are off.
        /// </summary>
        private void SetBottomsToSearch()
        {
            btnNew.IsEnabled = false;
            btnDelete.IsEnabled = true;
            btnEdit.IsEnabled = true;
            btnPrint.IsEnabled = true;
            btnSave.IsEnabled = false;
            btnSearch.IsEnabled = false;
            btnCancel.IsEnabled = true;
        }

        //=========================إضهار الازرار التعديل والحفظ

        private void SetBottomsToEdit()
        {
            // Edit mode leaves only Save and Cancel enabled.
            btnNew.IsEnabled = false;
            btnDelete.IsEnabled = false;
            btnEdit.IsEnabled = false;
            btnPrint.IsEnabled = false;
            btnSave.IsEnabled = true;
            btnSearch.IsEnabled = false;
            btnCancel.IsEnabled = true;
        }
       
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    var _client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                    _client.DeleteInvInvoiceCompleted += new EventHandler<HosHospitalService4.DeleteInvInvoiceCompletedEventArgs>(svcHospital_DeleteInvInvoiceCompleted);
                    // Sends the current _InvInvoice and switches to loaded-record mode before the
                    // reply; a successful reply then resets the whole screen.
                    _client.DeleteInvInvoiceAsync(_InvInvoice);
                    SetBottomsToSearch();
                }
            };
           
        }
        private void svcHospital_DeleteInvInvoiceCompleted(object sender, HosHospitalService4.DeleteInvInvoiceCompletedEventArgs e)
        {
            // Only an explicit true clears the screen; any other result shows the error and keeps
            // the record.
            if (e.Result == true)
            {
                MessageBoxPopUp.Show(HITMessages.Deleted);
                ClearAllAndSetBottons();
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.DeleteError);
            }
        }
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            SetBottomsToEdit();
            // Unlocking cc1, cc2 and cc3 lets the loaded invoice's header and lines be edited.
            cc1.IsEnabled = true; cc2.IsEnabled = true; cc3.IsEnabled = true;
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            cc1.IsEnabled = true; cc2.IsEnabled = true; cc3.IsEnabled = true;
            // New clears the header, the current line and the lines; the list is emptied in place,
            // so the same collection stays bound to dg1.
            ClearInvInvoice();
            _InvInvoiceD = ClearInvInvoiceD(_InvInvoiceD);
            if (_ListInvInvoiceD != null)
                _ListInvInvoiceD.Clear();
            dg1.ItemsSource = _ListInvInvoiceD;
            // EnabledBottoms(false) leaves Save as the only enabled button.
            EnabledBottoms(false);
        }
        private void SetDefaultBottoms()
        {
            btnNew.IsEnabled = true;
            btnDelete.IsEnabled = false;
            btnEdit.IsEnabled = false;
            btnPrint.IsEnabled = false;
            btnSave.IsEnabled = false;
            btnSearch.IsEnabled = true;
            btnCancel.IsEnabled = false;
            cc1.IsEnabled = false; cc2.IsEnabled = false; cc3.IsEnabled = false;

        }
        /// <summary>
        /// Save always takes the opposite state of the other six buttons.
        /// </summary>
        private void EnabledBottoms(bool val)
        {
            btnNew.IsEnabled = val;
            btnDelete.IsEnabled = val;
            btnEdit.IsEnabled = val;
            btnPrint.IsEnabled = val;
            btnSave.IsEnabled = !val;
            btnSearch.IsEnabled = val;
            btnCancel.IsEnabled = val;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            ClearAllAndSetBottons();
        }

        /// <summary>
        /// Full reset used by Cancel and after a delete: default buttons, empty patient, invoice
        /// and lines, and cc1, cc2 and cc3 locked.
        /// </summary>
        private void ClearAllAndSetBottons()
        {
            SetDefaultBottoms();
            ClearPatient();
            sp01.DataContext = _HosPatient;
            ClearInvInvoice();
            sp0.DataContext = _InvInvoice;
            if (_ListInvInvoiceD != null)
                _ListInvInvoiceD.Clear();
            dg1.ItemsSource = _ListInvInvoiceD;
            cc1.IsEnabled = false; cc2.IsEnabled = false; cc3.IsEnabled = false;
        }

        private void ClearInvInvoice()
        {
            _InvInvoice = new InvInvoices();
            sp0.DataContext = _InvInvoice;
        }


        /// <summary>
        /// Builds a new InvItems_InvItemsUnits and passes it with the source to
        /// Tools.FillSharedProperty; the overload below does the same in the other direction.
        /// </summary>
        public InvItems_InvItemsUnits NeedToFix(InvItems invItems)
        {
            InvItems_InvItemsUnits invItems_InvItemsUnits = new InvItems_InvItemsUnits();
            Tools.FillSharedProperty(invItems, invItems_InvItemsUnits);
            return invItems_InvItemsUnits;
        }

        public InvItems NeedToFix(InvItems_InvItemsUnits invItemsUnit)
        {
            InvItems invItems = new InvItems();
            Tools.FillSharedProperty(invItemsUnit, invItems);
            return invItems;
        }




    }


}
