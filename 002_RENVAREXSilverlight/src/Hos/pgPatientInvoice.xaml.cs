/*
 * Runs a page where a patient is chosen by typed id or from an invoice search, and that patient's
 * invoice header and invoice lines are then loaded, edited, saved and printed. Each step calls the
 * hospital WCF service asynchronously, and a completion handler moves the data into page fields
 * and controls. The fields _PId, _HosPatient, _PatientInvoice and _ListPatientInvoiceDs carry
 * state between handlers. _PId must be set before LoadPatient. The invoice calls start only after
 * the patient lookup succeeds, and a save sends back the header object and line collection those
 * calls filled.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight;

#endregion

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPatientInvoice : Page
    {
        #region Vars
        // Fields  
        #region Language
        public event EventHandler SubmitClicked;
        /// <summary>
        /// Initialised to Arabic and not changed in this class, so the constructor takes the
        /// right-to-left branch.
        /// </summary>
        private RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;
        #endregion
        #region ScreenSetting
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        #endregion ScreenSetting
        #region Connect
        private ConnectScrolls _ScrollViewConnect;
        #endregion Connect

        // Fields All
        private HosPatientInvoice _PatientInvoice;
        /// <summary>
        /// The same collection instance is the grid's ItemsSource and the list btnSave sends, so
        /// rows edited in dg1 are the rows that get saved.
        /// </summary>
        private ObservableCollection<HosPatientInvoiceD> _ListPatientInvoiceDs;
        // Fields Detail
        private decimal _PId;
        private HosPatients _HosPatient;
        #endregion Vars
        

        // Constructor       
        public pgPatientInvoice()
        {
            InitializeComponent();
            // This key is what LangPermSetting is built with, so it decides which permission and
            // screen-setting records apply to this page.
            _ScreenPerm = "pgRoomsManagement";
            #region Language
            if (_Lng == RENVAREXLaneguage.Arabic)
            {

                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            #endregion
            #region ScreenSetting
            // Registers LayoutRoot and dg1 with the settings helper before the permission request
            // starts, so GetPerm_Completed can apply language and layout to both.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion ScreenSetting

            btnScreenSetting.Visibility = Visibility.Collapsed;
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            // Two independent requests gate the page. The layout stays invisible until permissions
            // return (GetPerm_Completed), and the busy indicator stays up until the lookup combos
            // load (FillComboEntity_Completed).
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            LoadComboes();
            formatDataTable();

        }

        private void formatDataTable()
        {
            // Finds the amount column in dg1 by its name and stores it in the dg1Amount field, so
            // its values show in the shared digit format.
            dg1Amount = Tools.GetColFromColName(dg1, "dg1Amount") as DataGridTextColumn;
            dg1Amount.Binding.StringFormat = CommonValues.DigitFormat;
        }

        #region ScreenSetting
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Runs once permissions have arrived: it fills language texts, applies saved screen
            // settings and applies hidden-control permissions, and only then shows the layout.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        #endregion ScreenSetting

        // Load ComboEntity
        private void LoadComboes()
        {
            // Each entry names a lookup table, its id column and its Arabic name column. All three
            // are fetched in one service call.
            ObservableCollection<ComboEntityParameter> lstCP = new ObservableCollection<ComboEntityParameter>();
            lstCP.Add(Tools.AddCombo("HOS_DEGREES", "DEG_ID", "DEG_NAME_A"));
            lstCP.Add(Tools.AddCombo("HOS_ROOMS", "ROM_ID", "ROM_NAME_A"));
            lstCP.Add(Tools.AddCombo("HOS_SECTIONS", "SCTN_ID", "SCTN_NAME_A"));
            
            svcFillComboEntityClient wsRef03 = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            wsRef03.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            wsRef03.FillComboEntityAsync(lstCP);
        }
        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {               
                // PrepareCombo takes the matching rows out of the combined result by the same
                // table name used when the request was built.
                ObservableCollection<ComboEntity> ComboEntity = e.Result;
                Tools.PrepareCombo(sp0cmbDegCalcId, ComboEntity, "HOS_DEGREES");                
                Tools.PrepareCombo(sp0cmbRomId, ComboEntity, "HOS_ROOMS");
                Tools.PrepareCombo(sp0cmbSctnId, ComboEntity, "HOS_SECTIONS");
			}
			catch (Exception)
			{
                throw;
			}
            finally
            {
                // Runs in finally, so the busy indicator clears whether or not the combos could be
                // filled.
                MybusyIndicator.IsBusy = false;
            }
        }

        #region Events Master
        #region Events screen
        private void btnPSearch_Click(object sender, RoutedEventArgs e)
        {
        }
        private void sp0txtPId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab || e.Key == Key.Enter)
            {
                // Tab or Enter commits the typed id. Nvl turns text that gives no value into zero,
                // and the lookup still runs.
                _PId = ToolsShare.Nvl(sp0txtPId.Text, decimal.Zero);
                LoadPatient();
            }
        }

        private void LoadPatient()
        {
            svcHospital4Client wsRef = RenvarexWcfFactory.Create<svcHospital4Client>();
            wsRef.GetPatientByPIdCompleted += new EventHandler<GetPatientByPIdCompletedEventArgs>(GetPatientByPId_Completed);
            wsRef.GetPatientByPIdAsync(_PId);
        }
        private void ClearPatient()
        {
            _HosPatient = new HosPatients();
        }

        private void GetPatientByPId_Completed(object sender, GetPatientByPIdCompletedEventArgs e)
        {
            try
            {
                // A null result means no patient has that id. An empty HosPatients is bound
                // instead, so the form shows blanks.
                if (e.Result == null)
                {
                    ClearPatient();
                    MessageBoxPopUp.Show(RENVAREXMessages.PatientNotFound);
                }
                else
                {
                    _HosPatient = e.Result;
                    // Invoice data is requested only for a patient that was found.
                    GetInvoiceByPId();
                }
                sp0.DataContext = _HosPatient;
            }
            catch
            {
                throw;
            }
        }
        

        private void GetInvoiceByPId()
        {
            // Two requests start on one client: the invoice header and the invoice lines (with
            // false). Their handlers can finish in either order and each writes only its own
            // fields.
            svcHospital4Client wsRef = RenvarexWcfFactory.Create<svcHospital4Client>();
            wsRef.FindPatientInvoiceCompleted += new EventHandler<FindPatientInvoiceCompletedEventArgs>(FindPatientInvoice_Completed);
            wsRef.FindPatientInvoiceAsync(_PId);
            wsRef.ListPatientInvoicesCompleted += new EventHandler<ListPatientInvoicesCompletedEventArgs>(ListPatientInvoices_Completed);
            wsRef.ListPatientInvoicesAsync(_PId, false);
        }
        private void FindPatientInvoice_Completed(object sender, FindPatientInvoiceCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    // With no existing invoice, a new header object is kept so btnSave has
                    // something to fill, and the date defaults to today.
                    _PatientInvoice = new HosPatientInvoice();
                    sp0txtPinvNum.Text = "";
                    sp0dtpPinvDate.SelectedDate = DateTime.Today.Date;
                }
                else
                {
                    _PatientInvoice = e.Result;
                    sp0txtPinvNum.Text = ToolsShare.Nvl(_PatientInvoice.Pinv_Num, "");
                    // The stored date is character data and is converted for the date picker.
                    sp0dtpPinvDate.Text = Tools.Char_To_Date(_PatientInvoice.Pinv_Date);
                }
            }
            catch (Exception ex)
            {
                // If the result cannot be read, the header is reset to null. btnSave then creates
                // a fresh one.
                _PatientInvoice = null;
                sp0txtPinvNum.Text = "";
                MessageBoxPopUp.Show(ex.Message);
            }
        }

        private void ListPatientInvoices_Completed(object sender, ListPatientInvoicesCompletedEventArgs e)
        {           
            _ListPatientInvoiceDs = e.Result;
            dg1.ItemsSource = e.Result;
        }
        #endregion Events screen
        #region Events save
        // Events
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The header may still be null if no patient was loaded or the header lookup failed.
            if (_PatientInvoice == null)
            {
                _PatientInvoice = new HosPatientInvoice();
            }
            _PatientInvoice.P_Id = _PId;
            // The name is copied only when a patient object exists; otherwise it is sent as null.
            _PatientInvoice.P_Name = _HosPatient != null ? _HosPatient.P_Name_A : null;
            // An empty number box gives 0 through Nvl; this is the case where
            // SavePatientInvoice_Completed later asks the server for the number.
            _PatientInvoice.Pinv_Num = ToolsShare.Nvl(sp0txtPinvNum.Text, 0);
            _PatientInvoice.Pinv_Date = ToolsShare.Date_To_Char(sp0dtpPinvDate.Text);
            
            svcHospital4Client wsRef = RenvarexWcfFactory.Create<svcHospital4Client>();
            wsRef.SavePatientInvoiceCompleted += new EventHandler<SavePatientInvoiceCompletedEventArgs>(SavePatientInvoice_Completed);
            // Header and lines go in one call; the lines are whatever the last list request
            // returned, or null if none returned.
            wsRef.SavePatientInvoiceAsync(_PatientInvoice, _ListPatientInvoiceDs);
        }
        
        private void SavePatientInvoice_Completed(object sender, SavePatientInvoiceCompletedEventArgs e)
        {
            if (e.Result)
            {
                // For a new invoice the number is requested from the server; ClearAll runs
                // when the message closes, and a late answer is then ignored.
                if (sp0txtPinvNum.Text.Trim().Length == 0)
                {
                    FindPinvNum(_PId);
                }
                MessageBoxPopUp MsgBox = new MessageBoxPopUp();
                MsgBox.Closed += new EventHandler(messageBox_Closed_All);
                MsgBox.Show("", RENVAREXMessages.SaveDone, Buttons.Ok);
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
            }
        }
        private void messageBox_Closed_All(object sender, EventArgs e)
        {
           ClearAll();
        }
        private void ClearAll()
        {
            // After a save with no lines ever listed, the field is still unset here.
            if (_ListPatientInvoiceDs == null)
            {
                _ListPatientInvoiceDs = new ObservableCollection<HosPatientInvoiceD>();
            }
            // Clearing and rebinding the same instance keeps the grid and the saved list as one
            // collection.
            _ListPatientInvoiceDs.Clear();
            dg1.ItemsSource = _ListPatientInvoiceDs;
            _HosPatient = new HosPatients();
            sp0.DataContext = _HosPatient;
            sp0txtPinvNum.Text = "";
            sp0dtpPinvDate.Text = "";
            // Leaves a fresh header, so a save right after clearing has no null to handle.
            _PatientInvoice = new HosPatientInvoice();
            
        }        
        private void FindPinvNum(decimal _PId)
        {
            svcHospital4Client wsRef = RenvarexWcfFactory.Create<svcHospital4Client>();
            // Uses its own handler rather than FindPatientInvoice_Completed, so only the number
            // box is touched and the loaded header and date stay as they are.
            wsRef.FindPatientInvoiceCompleted += new EventHandler<FindPatientInvoiceCompletedEventArgs>(FindPatientInvoice_Completed2);
            wsRef.FindPatientInvoiceAsync(_PId);
        }
        private void FindPatientInvoice_Completed2(object sender, FindPatientInvoiceCompletedEventArgs e)
        {
            try
            {
                // The number is written only when the answer belongs to the patient on the current
                // header. After ClearAll the header is a new object, so an answer for the previous
                // patient fails this test.
                if (e.Result != null && _PatientInvoice != null && _PatientInvoice.P_Id == e.Result.P_Id)
                {
                    sp0txtPinvNum.Text = ToolsShare.Nvl(e.Result.Pinv_Num, "");
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion Events save

        #region Events ScreenSetting
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
        }


        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            // The save-settings button stays hidden until the settings button is pressed.
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Items were added as current setting then original setting, so index 0 saves the
            // current layout and 1 the original.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        #endregion Events ScreenSetting

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            svcHospital4Client wsRef = RenvarexWcfFactory.Create<svcHospital4Client>();
            wsRef.ListPatientInvoicesCompleted += new EventHandler<ListPatientInvoicesCompletedEventArgs>(ListPatientInvoices_Completed);
            // Reloads the lines with true where GetInvoiceByPId passes false. The shared handler
            // replaces both the list field and the grid source.
            wsRef.ListPatientInvoicesAsync(_PId, true);
        }

        #endregion Events

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The tick count makes each report URL distinct. Every parameter is followed by '&'.
            StringBuilder paramStr = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            paramStr.AppendFormat("{0}={1}&", "RepScreen", "pgPatientInvoice");
            // With no header loaded, Pinv_Id is sent as 0.
            paramStr.AppendFormat("{0}={1}&", "Pinv_Id", _PatientInvoice == null ? decimal.Zero : ToolsShare.Nvl(_PatientInvoice.Pinv_Id, decimal.Zero));
            // Drops the last '&'. For example
            // ".../ReportPage.aspx?r=123&RepScreen=pgPatientInvoice&Pinv_Id=5&" becomes
            // "...&Pinv_Id=5".
            paramStr.Remove(paramStr.Length - 1, 1);

            HtmlElement nForm = doc.CreateElement("form");
            nForm.SetAttribute("action", paramStr.ToString());
            nForm.SetAttribute("method", "POST");
            // A temporary HTML form posts to the report URL into a new browser window. The form is
            // added to the body, submitted, then removed.
            nForm.SetAttribute("target", "_blank");
            body.AppendChild(nForm);
            paramStr.Clear();
            nForm.Invoke("submit");
            nForm.Parent.RemoveChild(nForm);
        }
        #region SearchInvoice
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> lstColMaster = new List<SearchColumnInfo>();
            // Zero-width columns carry PINV_ID and P_ID in each result row. P_ID is read back in
            // frmSearchInvoice_Closed, and only P_NAME is searchable as text.
            lstColMaster.Add(new SearchColumnInfo() { ColNameA = "PINV_ID", ColWidth = 0 });
            lstColMaster.Add(new SearchColumnInfo() { ColNameA = "P_ID", ColWidth = 0 });
            lstColMaster.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            lstColMaster.Add(new SearchColumnInfo() { ColNameA = "PINV_DATE", ColWidth = 100, SearchMode = RENVAREX.SearchMode.Date });
            lstColMaster.Add(new SearchColumnInfo() { ColNameA = "PINV_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            lstColMaster.Add(new SearchColumnInfo() { ColNameA = "P_NAME", ColNameE = "P_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = RENVAREX.SearchMode.Text, IsSerchable = true });

            ChildWindow1 childWin = new ChildWindow1();
            SearchLargeData srcMem = null;
            // Searches the P_INVOICES source keyed by PINV_ID inside a 400 by 400 child window.
            // The Closed event reports the choice.
            srcMem = new SearchLargeData("P_INVOICES", "ALL", "PINV_ID", lstColMaster);
            srcMem.ChildWindowHosted = childWin;
            childWin.rootGrid.Children.Add(srcMem);
            childWin.Width = 400;
            childWin.Height = 400;
            string strResult = RENVAREXMessages.InvoiceSearch;
            childWin.Title = strResult;
            srcMem.Closed += new EventHandler(frmSearchInvoice_Closed);
            childWin.Show();
        }
        private void frmSearchInvoice_Closed(object sender, EventArgs e)
        {
            SearchBasic _Sender = sender as SearchBasic;
            if (_Sender != null)
            {
                // A confirmed selection feeds the same path as typing an id: set _PId, then load
                // the patient and their invoice.
                if (_Sender.DialogResult == true)
                {
                    _PId = ToolsShare.Nvl(_Sender.ReValueDic["P_ID"], decimal.Zero);
                    LoadPatient();
                }
            }
        }
        #endregion SearchInvoice
    }
}
