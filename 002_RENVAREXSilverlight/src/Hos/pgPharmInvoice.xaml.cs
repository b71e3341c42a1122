/*
 * A hospital pharmacy invoice screen: the user loads a patient by id, builds invoice lines from
 * items found by number or through a search window, and saves the header and its lines through the
 * svcHospital4Client service. An existing invoice can be found by search, which loads its header,
 * its lines and its patient, and can then be edited or deleted. Every service call is
 * asynchronous, and each completion handler updates the shared fields and rebinds panels sp0,
 * sp01, sv1 and grid dg1. _InvInvoice is the header, _InvInvoiceD is the line in the editor, and
 * _ListInvInvoiceD holds the lines. Button and panel states move between default, search and edit
 * through the SetBottoms helpers.
 */
using System;
using System.Windows; 
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel; 
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.ServiceModel; 


using RENVAREX.Entities.INV;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;


using RENVAREX.Silverlight.HosHospitalService4 ;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPharmInvoice : Page
    {
        public event EventHandler SubmitClicked;
        #region Property
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Set to Arabic in the constructor, where it chooses the layout flow direction.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Applies language texts, permissions and saved screen settings to LayoutRoot under the
        /// screen key _ScreenPerm.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        private ConnectScrolls _ScrollViewConnect;

        /// <summary>
        /// Patient loaded by id; bound to sp0 after a direct id lookup and to sp01 when it arrives
        /// with a loaded invoice.
        /// </summary>
        private HosPatients _HosPatient;
        /// <summary>
        /// The line shown in editor panel sv1. After an add or cancel it is replaced with a new
        /// instance rather than reset, so a line already placed in _ListInvInvoiceD is no longer
        /// changed through the editor.
        /// </summary>
        private InvInvoicesD _InvInvoiceD;
        /// <summary>
        /// Patient id, read through ToolsShare.Nvl with 0 as the fallback, either from the id
        /// textbox or from a loaded invoice.
        /// </summary>
        private decimal _PId;

        /// <summary>
        /// Filled by ListAllInvUnits_Completed.
        /// </summary>
        private ObservableCollection<InvUnits> _ListAllInvUnits;
        /// <summary>
        /// Filled by ListItems_Completed with the items of type _ItmType.
        /// </summary>
        private ObservableCollection<InvItems> _ListItems;
        /// <summary>
        /// Lines of the current invoice. It is dg1's ItemsSource and is sent with every save, and
        /// it stays null until a line is added or an invoice's lines are loaded.
        /// </summary>
        private ObservableCollection<InvInvoicesD> _ListInvInvoiceD;
        /// <summary>
        /// Invoice header; stays null until a save, clear or invoice load assigns it.
        /// </summary>
        private InvInvoices _InvInvoice;
        public decimal _InvId;
        /// <summary>
        /// Editor target in the list: -1 makes sv1btnAddRow_Click append the editor line, and 0 or
        /// more makes it replace the line at that index.
        /// </summary>
        private int rowIndex = -1;
        /// <summary>
        /// Item type filter used in the item combo criteria, in ListItemsAsync and in the item
        /// search criteria.
        /// </summary>
        private int _ItmType = 1;
        /// <summary>
        /// Voucher type written onto every saved header and used as the filter in the invoice
        /// search.
        /// </summary>
        private decimal _VchrTypeId = 230;
        #endregion

        /// <summary>
        /// Setup order matters: language and layout first, then the asynchronous permission
        /// request, then the combo and list requests. The layout stays invisible and the busy
        /// indicator stays up until their completions arrive.
        /// </summary>
        public pgPharmInvoice()
        {
            _Lng = RENVAREXLaneguage.Arabic;
            InitializeComponent();

            _ScreenPerm = "pgPharmInvoice";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            this._LangPermSetting.AddDG(this.dg1, "");
            // The completion handler is attached before GetPermAsync so the result cannot be
            // missed.
            this._LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            this._LangPermSetting.GetPermAsync();

            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            // CurrentSetting is added first and OriginalSetting second, so index 0 and 1 are the
            // values SaveScreenSetting later receives.
            this.cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            this.cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            this.txbScreenSetting.Text = HITMessages.Save;
            this.cmbScreenSetting.SelectedIndex = 0;

            // Kept transparent until GetPerm_Completed has applied language and permissions, then
            // set back to 1 there.
            this.LayoutRoot.Opacity = 0;
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // Cleared in the finally block of FillComboEntity_Completed.
            this.MybusyIndicator.IsBusy = true;
            LoadComboes();
            LoadLists();

            _InvInvoiceD = new InvInvoicesD();

            // Starts in the default state: only New and Search are enabled and regions cc1 to cc3
            // are disabled.
            SetDefaultBottoms();

        }

        /// <summary>
        /// Returns false and shows a message when the date text is empty or only whitespace;
        /// btnSave_Click stops on false.
        /// </summary>
        public bool sp0dtpPinvDate_Validation()
        {
            if (sp0dtpPinvDate.Text.Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.IvoiceDateMustBeFilled);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills language texts, loads the screen setting and applies log permissions, then reveals
        /// the layout that the constructor hid.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetScreenSetting();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
     
        /// <summary>
        /// Builds one request holding five table, key and name triples, so every combo is filled
        /// from a single FillComboEntityAsync round trip.
        /// </summary>
        private void LoadComboes()
        {

            ObservableCollection<ComboEntityParameter> _CmbParameterList = new ObservableCollection<ComboEntityParameter>();
            _CmbParameterList.Add(Tools.AddCombo("INV_UNITS", "Unit_Id", "Unit_Name_A"));
            _CmbParameterList.Add(Tools.AddCombo("HOS_DEGREES", "DEG_ID", "DEG_NAME_A")); 
            _CmbParameterList.Add(Tools.AddCombo("HOS_ROOMS", "ROM_ID", "ROM_NAME_A")); 
            _CmbParameterList.Add(Tools.AddCombo("HOS_SECTIONS", "SCTN_ID", "SCTN_NAME_A")); 
            // The item entry adds a criteria text; with _ItmType = 1 it reads " Itm_Id=Itm_Main_Id
            // and Itm_Type=1".
            _CmbParameterList.Add(Tools.AddCombo("INV_ITEMS", "Itm_Id", "Itm_Name_A", "INV_ITEMS", " Itm_Id=Itm_Main_Id and Itm_Type=" + _ItmType));  

            svcFillComboEntityClient svcHospital = HitWcfFactory.Create<svcFillComboEntityClient>();
            svcHospital.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            svcHospital.FillComboEntityAsync(_CmbParameterList);
        }
        /// <summary>
        /// Splits the returned combo entities by table key into each combo. The finally block
        /// clears the busy indicator even when PrepareCombo throws, and the exception is rethrown.
        /// </summary>
        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                ObservableCollection<ComboEntity> listcmb = e.Result;

                Tools.PrepareCombo(this.sv1cmbUnit, listcmb, "INV_UNITS");
                Tools.PrepareCombo(this.sp0cmbDegCalcId, listcmb, "HOS_DEGREES");
                Tools.PrepareCombo(this.sp0cmbRomId, listcmb, "HOS_ROOMS"); 

                Tools.PrepareCombo(this.sp0cmbSctnId, listcmb, "HOS_SECTIONS");
            }
            catch
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;

            }
        }
        #region btnInvoice
        /// <summary>
        /// Only reveals the save-setting button; btnScreenSetting_Click hides it again after
        /// saving.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves as the selected index, with Nvl falling back to 0 (the current setting).
            this._LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(this.cmbScreenSetting.SelectedIndex, 0));
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void btnPSearch_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region  a- Patient

        /// <summary>
        /// Acts only on Enter or Tab, so the id is parsed once the user finishes typing rather than
        /// on every keystroke.
        /// </summary>
        private void sp0txtPId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                _PId = ToolsShare.Nvl((Object)sp0txtPId.Text, (decimal)0);
                LoadPatient();
            }
        }
        /// <summary>
        /// Result handled by GetPatientByPId_Completed, which resets the invoice date and name.
        /// </summary>
        private void LoadPatient()
        {
            svcHospital4Client svcHospital = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcHospital4Client>();

            svcHospital.GetPatientByPIdCompleted += new EventHandler<GetPatientByPIdCompletedEventArgs>(GetPatientByPId_Completed);
            svcHospital.GetPatientByPIdAsync( _PId);
        }

        /// <summary>
        /// Result handled by FindInvInvoiceById_Completed, the same handler the invoice search
        /// uses.
        /// </summary>
        private void LoadInvoice()
        {
            svcHospital4Client svcHospital = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcHospital4Client>();

            svcHospital.FindInvInvoiceByIdCompleted += new EventHandler<FindInvInvoiceByIdCompletedEventArgs>(FindInvInvoiceById_Completed);
            svcHospital.FindInvInvoiceByIdAsync( _InvId);
        }

        /// <summary>
        /// Ignores a null result. Otherwise it binds the header to sp0 and copies its ids into the
        /// fields, then requests the lines and the patient at the same time. _PId has to be
        /// assigned before LoadPatient2, which reads the field.
        /// </summary>
        private void FindInvInvoiceById_Completed(object sender, FindInvInvoiceByIdCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                _InvInvoice = e.Result;
                // The name is taken from the invoice first, so GetPatientByPId2_Completed leaves
                // it as is and does not replace it with the patient's name.
                sp0txtPNameA.Text = ToolsShare.Nvl((Object)_InvInvoice.Acc_Name_A, "");

                this.sp0.DataContext = _InvInvoice;

                _InvId = ToolsShare.Nvl((Object)_InvInvoice.Inv_Id, (decimal)0);
                _PId = ToolsShare.Nvl((Object)_InvInvoice.P_Id, (decimal)0);
                LoadInvoiceD(_InvId);
                LoadPatient2();
            }
        }

        /// <summary>
        /// Differs from LoadPatient only in its handler, which binds the patient to sp01 and keeps
        /// the invoice's date and name.
        /// </summary>
        private void LoadPatient2()
        {
            svcHospital4Client svcHospital = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcHospital4Client>();

                svcHospital.GetPatientByPIdCompleted += new EventHandler<GetPatientByPIdCompletedEventArgs>(GetPatientByPId2_Completed);
            svcHospital.GetPatientByPIdAsync( _PId);
        }


        private void GetPatientByPId2_Completed(object sender, GetPatientByPIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _HosPatient = e.Result;
                    // Fills the name only when the box is empty. An invoice name of "Ali" stays,
                    // while an empty box takes the patient's P_Name_A.
                    sp0txtPNameA.Text = ToolsShare.Nvl((Object)sp0txtPNameA.Text, "").Length == 0 ? _HosPatient.P_Name_A : sp0txtPNameA.Text;
                    this.sp01.DataContext = _HosPatient;
                }
            }
            catch { throw; }
        }

        #region InvoiceDetails
        /// <summary>
        /// The parameter hides the field of the same name; the value passed is the id to fetch.
        /// </summary>
        private void LoadInvoiceD(decimal _InvId)
        {
            svcHospital4Client svcHospital = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcHospital4Client>();
            svcHospital.FindInvInvoiceDByIdCompleted += new EventHandler<FindInvInvoiceDByIdCompletedEventArgs>(FindInvInvoiceDById_Completed);

            svcHospital.FindInvInvoiceDByIdAsync( _InvId);
        }
        /// <summary>
        /// Replaces the whole collection with the server's lines and rebinds dg1, which drops any
        /// lines held before.
        /// </summary>
        private void FindInvInvoiceDById_Completed(object sender, FindInvInvoiceDByIdCompletedEventArgs e)
        {
            _ListInvInvoiceD = e.Result;
            this.dg1.ItemsSource = _ListInvInvoiceD;
        }
        #endregion

        /// <summary>
        /// Uses an empty record rather than null, so bindings still have a source and btnSave_Click
        /// copies this record's P_Id.
        /// </summary>
        private void ClearPatient()
        {
            _HosPatient = new HosPatients();
        }

        /// <summary>
        /// When no patient is found, it binds an empty patient and shows a message. When one is
        /// found, it sets the invoice date to today and the name box to the patient's name. In both
        /// cases the patient goes to sp0, the panel FindInvInvoiceById_Completed uses for the
        /// header.
        /// </summary>
        private void GetPatientByPId_Completed(object sender, GetPatientByPIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    ClearPatient();
               
                    MessageBoxPopUp.Show(HITMessages.PatientNotFound);
                }
                else
                {
                    _HosPatient = e.Result;
                    this.sp0dtpPinvDate.SelectedDate = DateTime.Today.Date;
                    this.sp0txtPNameA.Text = _HosPatient.P_Name_A;
                }

                this.sp0.DataContext = _HosPatient;

            }

            catch { throw; }

        }

        /// <summary>
        /// Stops on an empty date. Otherwise it creates a header if none exists, copies the patient
        /// id, converted date, name and voucher type into it, and sends it together with
        /// _ListInvInvoiceD. The outcome is handled in SaveInvInvoices_Completed.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (!sp0dtpPinvDate_Validation())
            {
                return;
            }

            svcHospital4Client svcHospital = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcHospital4Client>();

            svcHospital.SaveInvInvoicesCompleted += new EventHandler<SaveInvInvoicesCompletedEventArgs>(SaveInvInvoices_Completed);

            if (_InvInvoice == null)
            {
                _InvInvoice = new InvInvoices();
            }
            if (_HosPatient != null)
            {
                _InvInvoice.P_Id = _HosPatient.P_Id;
            }
            _InvInvoice.Inv_Vchr_Date = ToolsShare.Date_To_Char(sp0dtpPinvDate.Text);
            _InvInvoice.Acc_Name_A = ToolsShare.Nvl((Object)sp0txtPNameA.Text, "");
            _InvInvoice.Vchr_Type_Id = _VchrTypeId;
            svcHospital.SaveInvInvoicesAsync(_InvInvoice, _ListInvInvoiceD);
            // Runs right after sending rather than in the completion, so buttons and regions
            // return to the default state before the save result is known.
            SetDefaultBottoms();
        }
        #endregion

        #region Details
        /// <summary>
        /// Enter or Tab triggers the lookup by item number, as with the patient id field.
        /// </summary>
        private void sv1txtItmNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                FindInvItemByNum(ToolsShare.Nvl((Object)sv1txtItmNum.Text,""));
            }
        }

        /// <summary>
        /// Fills the given line from an item-unit record. It copies the main ids from the editor
        /// line, sets quantity to 1 and the total to quantity times price, with 0 for a missing
        /// value; a unit price of 12.5 gives a total of 12.5.
        /// </summary>
        private InvInvoicesD FillInvInvoiceD2(InvItemsUnits item, InvInvoicesD vInvInvoiceD)
        {
            vInvInvoiceD.Itm_Id = ToolsShare.Nvl(item.Itm_Id, (decimal)0);
            vInvInvoiceD.Invd_Price = item.Itm_Unit_Price1;
            vInvInvoiceD.Unit_Id = item.Unit_Id;
            vInvInvoiceD.Itm_Main_Id = _InvInvoiceD.Itm_Main_Id;
            vInvInvoiceD.Itm_Main1_Id = _InvInvoiceD.Itm_Main1_Id;
            vInvInvoiceD.Invd_Quantity = 1;
            vInvInvoiceD.Invd_Price = item.Itm_Unit_Price1;
            vInvInvoiceD.Invd_Price_All = ToolsShare.Nvl(vInvInvoiceD.Invd_Quantity, (Double)0) * ToolsShare.Nvl(vInvInvoiceD.Invd_Price, (Double)0);
            return vInvInvoiceD;
        }

        /// <summary>
        /// Creates the editor line if needed and copies item id, first unit price and unit.
        /// Quantity and total are left to the editor and to CalcTotal.
        /// </summary>
        private void FillInvInvoiceD(InvItems_InvItemsUnits item)
        {
            if (_InvInvoiceD == null)
            {
                _InvInvoiceD = new InvInvoicesD();
            }
            _InvInvoiceD.Itm_Id = ToolsShare.Nvl(item.Itm_Id, (decimal)0);
            _InvInvoiceD.Invd_Price = item.Itm_Unit_Price1;
            _InvInvoiceD.Unit_Id = item.Unit_Id;
        }


        /// <summary>
        /// Scans the lines for one with the same Itm_Id; returns false when the list is null or
        /// nothing matches.
        /// </summary>
        private bool CheckInInvInvoiceD(InvItems item)
        {
            if (_ListInvInvoiceD == null)
            {
                return false;
            }
            else
            {

                foreach (InvInvoicesD row in _ListInvInvoiceD)
                {
                    if (row.Itm_Id == item.Itm_Id)
                    {
                        return true;

                    }

                }
                return false;
            }
        }

        /// <summary>
        /// Passes the typed number with a fixed second argument of 1; the result goes to
        /// FindInvItemByNum_Completed.
        /// </summary>
        private void FindInvItemByNum(string itmNum)
        {
            svcHospital4Client svcHospital = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcHospital4Client>();

            svcHospital.FindInvItemByNumCompleted += new EventHandler<FindInvItemByNumCompletedEventArgs>(FindInvItemByNum_Completed);
            svcHospital.FindInvItemByNumAsync(itmNum, 1);
        }

        /// <summary>
        /// A null result replaces the editor line with a blank one and resets rowIndex to append
        /// mode; a found item is copied into the current line. sv1 is rebound in both cases. Any
        /// exception is swallowed, and the busy indicator is cleared in finally.
        /// </summary>
        private void FindInvItemByNum_Completed(object sender, FindInvItemByNumCompletedEventArgs e)

        {
            try
            {
                if (e.Result == null)
                {
                    _InvInvoiceD=ClearInvInvoiceD(_InvInvoiceD);
                    rowIndex = -1;
                }
                else
                {
                    InvItems_InvItemsUnits item = e.Result;
                    FillInvInvoiceD(item);
                }
                this.sv1.DataContext = _InvInvoiceD;
            }
            catch
            {

            }
            finally
            {
                MybusyIndicator.IsBusy = false;

            }
        }



        /// <summary>
        /// Linear search of the passed list (the parameter hides the field) by Unit_Id; returns
        /// null when no unit matches.
        /// </summary>
        private InvUnits FindUnit(ObservableCollection<InvUnits> _ListAllInvUnits, decimal? id)
        {
            foreach (InvUnits unit in _ListAllInvUnits)
            {
                if (unit.Unit_Id == id)
                {
                    return unit;
                }
            }
            return null;
        }

        /// <summary>
        /// Ignores the incoming value and binds and returns a new line, so callers must assign the
        /// result back, as they do. The old instance stays unchanged wherever it is already held,
        /// such as in _ListInvInvoiceD.
        /// </summary>
        private InvInvoicesD ClearInvInvoiceD(InvInvoicesD vInvInvoicesD)
        {
            vInvInvoicesD = new InvInvoicesD();
            sv1.DataContext = vInvInvoicesD;
            return vInvInvoicesD;
        }

        

        /// <summary>
        /// Sends both requests on one client; each completion only stores its own list, so the
        /// order they arrive in does not matter.
        /// </summary>
        private void LoadLists()
        {
            svcHospital4Client svcHospital = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcHospital4Client>();
            svcHospital.ListAllInvUnitsCompleted += new EventHandler<ListAllInvUnitsCompletedEventArgs>(ListAllInvUnits_Completed);
            svcHospital.ListAllInvUnitsAsync();

            svcHospital.ListItemsCompleted += new EventHandler<ListItemsCompletedEventArgs>(ListItems_Completed);
            svcHospital.ListItemsAsync(_ItmType);
        }

        private void ListItems_Completed(object sender, ListItemsCompletedEventArgs e)
        {
            _ListItems = e.Result;

        }

        #region resultCollection
        

        private void ListAllInvUnits_Completed(object sender, ListAllInvUnitsCompletedEventArgs e)
        {
            _ListAllInvUnits = e.Result;
        }
        #endregion

        #region dg
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

        }


        /// <summary>
        /// Confirms first. On OK it reads dg1's selected index, with Nvl falling back to 0, and
        /// returns when nothing is selected (-1). Otherwise it removes that line from the
        /// collection, which updates the grid bound to it.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    rowIndex = ToolsShare.Nvl((Object)dg1.SelectedIndex, 0);



                    if (rowIndex == -1)
                    {
                        return;
                    }

                    _ListInvInvoiceD.RemoveAt(rowIndex);

                  
                    rowIndex = -1;
                }
        }; 
        }
        

        #endregion

        #region Button
       
        /// <summary>
        /// Recalculates the line total on every key press in the quantity box.
        /// </summary>
        private void sv1txtInvdQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal();
        }

        /// <summary>
        /// Deferred through Dispatcher.BeginInvoke so the textbox text already includes the key
        /// just pressed. A price of "2.5" and quantity "4" give 10; a missing value counts as 0
        /// through Nvl.
        /// </summary>
        private void CalcTotal()
        {
            Dispatcher.BeginInvoke(() =>
            {
                _InvInvoiceD.Invd_Price_All = ToolsShare.Nvl((Object)sv1txtInvdPrice.Text, (Double)0) * ToolsShare.Nvl((Object)sv1txtInvdQuantity.Text, (Double)0);
            });

        }

        /// <summary>
        /// Replaces the line at rowIndex when it is 0 or more, otherwise appends and creates the
        /// list on first use. In both cases it starts a new editor line, rebinds dg1 (needed when
        /// the list was just created) and returns to append mode.
        /// </summary>
        private void sv1btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (rowIndex >= 0)
            {
                _ListInvInvoiceD[rowIndex] = _InvInvoiceD;
                _InvInvoiceD = ClearInvInvoiceD(_InvInvoiceD);
            }
            else
            {
                if (_ListInvInvoiceD == null)
                {
                    _ListInvInvoiceD = new ObservableCollection<InvInvoicesD>();
                }
                _ListInvInvoiceD.Add(_InvInvoiceD);
                _InvInvoiceD = ClearInvInvoiceD(_InvInvoiceD);
            }
            this.dg1.ItemsSource = _ListInvInvoiceD;
            rowIndex = -1;


        }

        /// <summary>
        /// Discards the editor line without touching the list and returns to append mode.
        /// </summary>
        private void sv1btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _InvInvoiceD = new InvInvoicesD();
            sv1.DataContext = _InvInvoiceD;
            rowIndex = -1;
        }

        private void sv1txtInvdPrice_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal();
        }
        #endregion
        #endregion




        private void sv1btnItmSearch_Click(object sender, RoutedEventArgs e)
        {
            FindItem();
        }

        /// <summary>
        /// Builds the search column list. ITM_ID, ITM_MAIN_ID and UNIT_ID get width 0, and ITM_ID
        /// is the key read back in frmSearchInvitem_Closed. The name column is the text-searchable
        /// one. The search control is hosted in a 400 by 400 ChildWindow1.
        /// </summary>
        private void FindItem()
        {

            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();

            SearchColumnInfo s1 = new SearchColumnInfo();

            s1.ColNameA = "ITM_ID";
            s1.ColWidth = 0;
            lst.Add(s1);

            SearchColumnInfo s2 = new SearchColumnInfo();

            s2.ColNameA = "ITM_MAIN_ID";
            s2.ColWidth = 0;
            lst.Add(s2);

            SearchColumnInfo s3 = new SearchColumnInfo();

            s3.ColNameA = "UNIT_ID";
            s3.ColWidth = 0;
            lst.Add(s3);

            SearchColumnInfo s4 = new SearchColumnInfo();

            s4.ColNameA = "RowNo";
            s4.ColWidth = 20;
            lst.Add(s4);

            SearchColumnInfo s5 = new SearchColumnInfo();

            s5.ColNameA = "ITM_NUM";
            s5.ColHeaderA = "الرقم";
            s5.ColHeaderE = "Number";

            s5.ColWidth = 100;
            lst.Add(s5);
            SearchColumnInfo s6 = new SearchColumnInfo();

            s6.ColNameA = "ITM_NAME_A";
            s6.ColNameE = "ITM_NAME_E";
            s6.ColHeaderA = "الاسم";
            s6.ColHeaderE = "Name";

            s6.ColWidth = 200;

            s6.SearchMode = SearchMode.Text;
            s6.IsSerchable = true;
            lst.Add(s6);

            ChildWindow1 cw1 = new ChildWindow1();
            SearchLargeData sd1 = null;
            string criteria="";

            // With _ItmType = 1 this reads " ITM_TYPE=1  AND ITM_MAIN_FLAG = 2".
            criteria   = " ITM_TYPE=" + _ItmType + "  AND ITM_MAIN_FLAG = 2";
            sd1 = new SearchLargeData("ITM", "ALL", "ITM_ID", lst , criteria);
            sd1.ChildWindowHosted = cw1;
            cw1.rootGrid.Children.Add(sd1);
            cw1.Width = 400;

            cw1.Height = 400;

            string hTitle = HITMessages.InvitemSearch ;
            cw1.Title= hTitle;
            sd1.Closed += new EventHandler(frmSearchInvitem_Closed);

            cw1.Show();
        }

        /// <summary>
        /// Does nothing unless the sender is a SearchBasic closed with DialogResult true. Then it
        /// fetches the chosen item by its ITM_ID, with Nvl falling back to 0.
        /// </summary>
        private void frmSearchInvitem_Closed(object sender, EventArgs e)
        {
            SearchBasic frmChild = sender as SearchBasic;


            if (frmChild != null)
            {
                if (frmChild.DialogResult == true)
                {

                    svcHospital4Client svcHospital = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcHospital4Client>();

                    svcHospital.FindInvItemByIdCompleted += new EventHandler<FindInvItemByIdCompletedEventArgs>(FindInvItemById_Completed);
                    svcHospital.FindInvItemByIdAsync(ToolsShare.Nvl(frmChild.ReValueDic["ITM_ID"], (decimal)0M));
                }
            }




        }

        /// <summary>
        /// Copies the fetched item into the editor line and rebinds sv1, as the lookup by number
        /// does.
        /// </summary>
        private void FindInvItemById_Completed(object sender, FindInvItemByIdCompletedEventArgs e)
        {
            InvItems_InvItemsUnits item = e.Result;

            FillInvInvoiceD(item);
            this.sv1.DataContext = _InvInvoiceD;
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
        }




        /// <summary>
        /// On success it keeps the returned header, so a later save sends that header rather than
        /// the one built locally, and rebinds sp0; the lines are not reloaded. A null result only
        /// shows the error message.
        /// </summary>
        private void SaveInvInvoices_Completed(object sender, SaveInvInvoicesCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                _InvInvoice = e.Result;
                MessageBoxPopUp.Show(HITMessages.SaveDone);
                this.sp0.DataContext = _InvInvoice;

            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.SaveError);
            }
        }

        /// <summary>
        /// Same search-window pattern as FindItem, keyed on INV_ID. Its criteria keeps only this
        /// screen's voucher type, e.g. " VCHR_TYPE_ID =230".
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();

            SearchColumnInfo s1 = new SearchColumnInfo();

            s1.ColNameA = "INV_ID";
            s1.ColWidth = 0;
            lst.Add(s1);

            SearchColumnInfo s4 = new SearchColumnInfo();

            s4.ColNameA = "RowNo";
            s4.ColWidth = 20;
            lst.Add(s4);

            SearchColumnInfo s34 = new SearchColumnInfo();

            s34.ColNameA = "INV_VCHR_DATE";
            s34.ColWidth = 100;
            s34.SearchMode = SearchMode.Date;
            lst.Add(s34);

            SearchColumnInfo s5 = new SearchColumnInfo();

            s5.ColNameA = "INV_VCHR_NUM";
            s5.ColHeaderA = "الرقم";
            s5.ColHeaderE = "Number";
            s5.ColWidth = 100;
            lst.Add(s5);

            SearchColumnInfo s6 = new SearchColumnInfo();

            s6.ColNameA = "ACC_NAME_A";
            s6.ColNameE = "ACC_NAME_E";
            s6.ColHeaderA = "الاسم";
            s6.ColHeaderE = "Name";
            s6.ColWidth = 200;
            s6.SearchMode = SearchMode.Text;
            s6.IsSerchable = true;
            lst.Add(s6);

            ChildWindow1 cw1 = new ChildWindow1();
            SearchLargeData sd1 = null;
            string criteria = "";
            criteria = " VCHR_TYPE_ID =" + _VchrTypeId;
            sd1 = new SearchLargeData("INV_INVOICES", "ALL", "INV_ID", lst, criteria);
            sd1.ChildWindowHosted = cw1;
            cw1.rootGrid.Children.Add(sd1);
            cw1.Width = 400;

            cw1.Height = 400;
            string hTitle = HITMessages.InvoiceSearch;
            cw1.Title = hTitle;

            sd1.Closed += new EventHandler(frmSearchInvoice_Closed);

       
            cw1.Show();
        }

        /// <summary>
        /// On a confirmed selection it requests the invoice by INV_ID and switches to the search
        /// state at once, before the invoice arrives.
        /// </summary>
        private void frmSearchInvoice_Closed(object sender, EventArgs e)
        {
            SearchBasic frmChild = sender as SearchBasic;


            if (frmChild != null)
            {
                if (frmChild.DialogResult == true)
                {

                    svcHospital4Client svcHospital = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcHospital4Client>();

                    svcHospital.FindInvInvoiceByIdCompleted += new EventHandler<FindInvInvoiceByIdCompletedEventArgs>(FindInvInvoiceById_Completed);
                    svcHospital.FindInvInvoiceByIdAsync( ToolsShare.Nvl(frmChild.ReValueDic["INV_ID"], (decimal)0M));

                    SetBottomsToSearch();
                }
            }
        }

        /// <summary>
        /// View state for a loaded invoice: Delete, Edit, Print and Cancel are on; New, Save and
        /// Search are off.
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

        /// <summary>
        /// Edit state: only Save and Cancel stay enabled.
        /// </summary>
        private void SetBottomsToEdit()
        {
            btnNew.IsEnabled = false;
            btnDelete.IsEnabled = false;
            btnEdit.IsEnabled = false;
            btnPrint.IsEnabled = false;
            btnSave.IsEnabled = true;
            btnSearch.IsEnabled = false;
            btnCancel.IsEnabled = true;

           
        }

        /// <summary>
        /// After confirmation it sends the current header for deletion and sets the search state at
        /// once. svcHospital_DeleteInvInvoiceCompleted decides whether the form is cleared.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);

            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    svcHospital4Client svcHospital = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcHospital4Client>();
                    svcHospital.DeleteInvInvoiceCompleted += new EventHandler<DeleteInvInvoiceCompletedEventArgs>(svcHospital_DeleteInvInvoiceCompleted);
                    svcHospital.DeleteInvInvoiceAsync(_InvInvoice);
                    SetBottomsToSearch();
                   
                }
            };
        }

        /// <summary>
        /// Success shows a message and resets the whole form; failure shows an error and leaves the
        /// form as it is.
        /// </summary>
        private void svcHospital_DeleteInvInvoiceCompleted(object sender, DeleteInvInvoiceCompletedEventArgs e)
        {
            if (e.Result)
            {
                MessageBoxPopUp.Show(HITMessages.Deleted);
                ClearAllAndSetBottons();
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.DeleteError);
            }
        }

        /// <summary>
        /// Enables Save and Cancel and unlocks regions cc1 to cc3 so the loaded invoice can be
        /// changed.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            SetBottomsToEdit();
            cc1.IsEnabled = true;
            cc2.IsEnabled = true;
            cc3.IsEnabled = true;


        }

        /// <summary>
        /// Unlocks the regions and starts a new header and editor line. The existing list is
        /// cleared in place, so dg1 keeps the same collection. EnabledBottoms(false) leaves only
        /// Save enabled.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            
            cc1.IsEnabled = true;
            cc2.IsEnabled = true;
            cc3.IsEnabled = true;
            ClearInvInvoice();
            _InvInvoiceD = ClearInvInvoiceD(_InvInvoiceD);
            if (_ListInvInvoiceD != null)
            {
                _ListInvInvoiceD.Clear();
            }
            dg1.ItemsSource = _ListInvInvoiceD;
            
            EnabledBottoms(false);
            
        }
        /// <summary>
        /// Default state: New and Search on, everything else off, regions cc1 to cc3 locked.
        /// </summary>
        private void SetDefaultBottoms()
        {
            btnNew.IsEnabled = true;
            btnDelete.IsEnabled = false;
            btnEdit.IsEnabled = false;
            btnPrint.IsEnabled = false;
            btnSave.IsEnabled = false;
            btnSearch.IsEnabled = true;
            btnCancel.IsEnabled = false;

            cc1.IsEnabled = false;
            cc2.IsEnabled = false;
            cc3.IsEnabled = false;


        }
        /// <summary>
        /// Sets every button to val except Save, which gets the opposite; false leaves only Save
        /// enabled.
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
        /// Full reset: default buttons, an empty patient on sp01, an empty header on sp0, the lines
        /// cleared in place and the regions locked.
        /// </summary>
        private void ClearAllAndSetBottons()
        {
            SetDefaultBottoms();
            ClearPatient();
            this.sp01.DataContext = _HosPatient;

            ClearInvInvoice();
            this.sp0.DataContext = _InvInvoice;
            if (_ListInvInvoiceD != null)
            {
                _ListInvInvoiceD.Clear();
            }

            this.dg1.ItemsSource = _ListInvInvoiceD;

            cc1.IsEnabled = false;
            cc2.IsEnabled = false;
            cc3.IsEnabled = false;
        }

        /// <summary>
        /// Replaces the header with a new empty one and rebinds sp0.
        /// </summary>
        private void ClearInvInvoice()
        {
            _InvInvoice = new InvInvoices();
            this.sp0.DataContext = _InvInvoice;
        }

        /// <summary>
        /// Passes the record and a new InvItems to Tools.FillSharedProperty and returns that
        /// InvItems.
        /// </summary>
        public InvItems NeedToFix( InvItems_InvItemsUnits invItemsUnit)
        {
            InvItems  src = new InvItems();
                Tools.FillSharedProperty<InvItems_InvItemsUnits, InvItems>(invItemsUnit, src);
            return src;

        }

    }
}
