/*
 * Shows a modal window for creating, editing and deleting one client record, with its grid of
 * client-type rows and a linked account. The constructor starts two independent asynchronous
 * chains: a permission load that applies labels and then makes the layout visible, and a service
 * chain that fills the combo boxes (skipped in "HIDE" mode) and then loads either the client or
 * the highest client number. The loaded Client_Acc is the shared state: its ObsGenClientD
 * collection is the grid source, the row buttons edit it in place, and OK copies it into the save
 * request. Rows removed from the grid are queued in _obsDeletedEntitiesInfo and sent with the
 * save, while whole-client deletion rebuilds that list and sends it on its own. A successful save
 * or delete raises SubmitClicked and closes the window with DialogResult true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows.Data;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.RefClientService;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Reference.Client
{
    public partial class pgClient : ChildWindow
    {

        #region Public Fields
        /// <summary>
        /// Raised just before the window closes after a successful save, after a successful delete,
        /// and after a confirmed delete of a client that has no id yet; the handler is invoked
        /// directly on each of these paths.
        /// </summary>
        public event EventHandler SubmitClicked;

        #endregion

        #region Private Fields




        private bool _DeleteFlag;
        private int _SaveFlag;
        /// <summary>
        /// Account linked to the client. It is set from the loaded record or the account search
        /// result, and reset to 0 when a search is cancelled or the client is deleted. Saving sends
        /// it as Acc_Id.
        /// </summary>
        private decimal? _AccId;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Keyboard tab sequence that TabOrder rebuilds from an emptied list.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Delete requests for the next service call. Rows removed from the grid are appended here
        /// and sent with SaveAsync. A whole-client delete clears the list and refills it with its
        /// own two entries.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

        /// <summary>
        /// Client-type items, used both as the row combo's source and by the grid converter that
        /// shows a type name instead of its id.
        /// </summary>
        private List<ListOfCombo> _LstClientType;

        /// <summary>
        /// The record being edited, replaced when the load completes. Its ObsGenClientD is the list
        /// that the add, edit and delete row handlers change and that OK copies for saving.
        /// </summary>
        private Client_Acc _Client_Acc;

        private string _ScreenPerm;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Flag passed to the TextChangeFlag helpers of both account boxes, so editing either box
        /// marks the same flag. The LostFocus handlers search only while it is true and reset it
        /// first.
        /// </summary>
        private RefBool _TextChangedFlag;
        #region variables For DataGrid1

        /// <summary>
        /// Index of the grid row being edited, kept as a string. Empty means the entry panel
        /// appends a new row instead of replacing one; after Edit is clicked on the third row it
        /// holds "2".
        /// </summary>
        private string _sp1RowIndex;
        /// <summary>
        /// Cln_D_Id of the row being edited, copied into the replacement row so the edited entry
        /// keeps its detail id. It is 0 for a new row.
        /// </summary>
        private decimal _sp1ClnDId;
        #endregion

        #endregion

        #region Constructor And Page Event

        /// <summary>
        /// clnId chooses the client to load; 0 or less starts a new client. A type of "HIDE", in
        /// any letter case, collapses the secondary fields and skips filling the combos. The busy
        /// indicator stays on until one of the load callbacks turns it off.
        /// </summary>
        public pgClient(decimal clnId, string type)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _TextChangedFlag = new RefBool(false);

            #region Variables For DataGrid1

            _sp1RowIndex = "";
            _sp1ClnDId = 0;

            #endregion

            _Client_Acc = new Client_Acc();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            #region Language Configuration

            // Only Arabic and English are handled; Arabic lays the window out right to left.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            #endregion

            _ScreenPerm = "mnuClient";
            // Permissions arrive asynchronously; GetPerm_Completed applies the labels and then
            // reveals the layout.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

           

            // Kept transparent until GetPerm_Completed sets the opacity back to 1, so the form
            // appears only after labels and permissions have been applied.
            LayoutRoot.Opacity = 0;
            
            TabOrder();
            MyValidation();

            // A new record defaults its creation date to today; a loaded record overwrites it.
            dtpCreationDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpCreationDate.SelectedDate = DateTime.Now;
            // Both account boxes share one flag, so typing in either one enables the search on the
            // next LostFocus of either box.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);

            // License fields start collapsed. They become visible only when a detail row has
            // client type 331, either on load or when such a row is added.
            DriverData(Visibility.Collapsed);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var _svc = RenvarexWcfFactory.Create<svcClientClient>();
            // FillComboesAsync is not called in this mode. The code goes straight to loading the
            // client or the next client number.
            if (ToolsShare.Nvl(type, "").ToUpper() == "HIDE")
            {
                Hide(Visibility.Collapsed);
                // A positive id loads the existing client. Otherwise the highest existing client
                // number is fetched so that the next one can be proposed.
                if (ToolsShare.Nvl(clnId, 0) > 0)
                {
                    _svc.GetClient_AccFromClnIdCompleted += GetClient_AccFromClnId_Completed;
                    _svc.GetClient_AccFromClnIdAsync(ToolsShare.Nvl(clnId, 0));
                    return;
                }
                else
                {
                    _svc.GetMaxClientNumCompleted += GetMaxClientNum_Completed;

                    _svc.GetMaxClientNumAsync(ToolsShare.Nvl(clnId, 0m));
                    return;
                }
            }
            _svc.FillComboesCompleted += FillComboes_Completed;
            // Its callback reads e.UserState to choose between loading the client and fetching the
            // highest number.
            _svc.FillComboesAsync(ToolsShare.Nvl(clnId, 0m));
        }
        #endregion

        /// <summary>
        /// Receives one combined list, tagged per item by EntityName, and splits it into client
        /// types, license types and countries. IsErrorEntity returns "CONTINUE" for a normal first
        /// item; any other text is shown as the error. If reading e.Result throws, the message
        /// comes from e.Error when one exists, otherwise from the exception. After binding the
        /// combos and the grid converter, it continues the same load chain as the constructor.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            //========= For Manage Error ============
            try
            {
                string _Error = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Error != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Error);
                    return;
                }
            }catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
            //========= For Manage Error ============

            ObservableCollection<ListOfCombo> _obscoLstClientType;

            _obscoLstClientType = e.Result;
            // These three tags must match the names the service uses; an item with any other tag
            // is ignored.
            _LstClientType = _obscoLstClientType.Where(p => p.EntityName == "lstClient").ToList();
            var _lstComIdLicense = _obscoLstClientType.Where(p => p.EntityName == "lstComIdLicense").ToList();
            var _lstCountryId = _obscoLstClientType.Where(p => p.EntityName == "lstCountryId").ToList();

            // If any of the three lists is empty, a message is shown and the method returns before
            // anything is bound or the client is loaded.
            if (_LstClientType.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (_lstComIdLicense.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (_lstCountryId.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            sp1cmbComIdClient.ItemsSource = _LstClientType;
            sp1cmbComIdClient.SelectedValuePath = "Id";

            cmbComIdLicense.ItemsSource = _lstComIdLicense;
            cmbComIdLicense.SelectedValuePath = "Id";

            cmbCountryId.ItemsSource = _lstCountryId;
            cmbCountryId.SelectedValuePath = "Id";

            // The display column follows the session language, while the selected value is always
            // the Id.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbComIdClient.DisplayMemberPath = "NameA";
                cmbComIdLicense.DisplayMemberPath = "NameA";
                cmbCountryId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbComIdClient.DisplayMemberPath = "NameE";
                cmbComIdLicense.DisplayMemberPath = "NameE";
                cmbCountryId.DisplayMemberPath = "NameE";
            }


            // The first item of each combo becomes the default for a new client. A loaded client
            // then replaces these with its stored values.
            sp1cmbComIdClient.SelectedIndex = 0;
            cmbComIdLicense.SelectedIndex = 0;
            cmbCountryId.SelectedIndex = 0;


            //=============== For Convert each Line --> RowID to RowName ==========
            RowIDToNameConverter<ListOfCombo, GenClientD> _Converter = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // The converter looks up each row's Com_Id_Client in ComboList by Id and returns
                // NameA or NameE. The grid therefore shows type names while the rows store only
                // ids.
                _Converter = new RowIDToNameConverter<ListOfCombo, GenClientD>("Com_Id_Client", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _Converter = new RowIDToNameConverter<ListOfCombo, GenClientD>("Com_Id_Client", "Id", "NameE");
            }
            _Converter.ComboList = _LstClientType;
            // The column is found by name and given a Binding without a path, so the converter
            // receives the whole row object.
            dg1txtComIdClient = Tools.GetColFromColName(dg1, "dg1txtComIdClient") as DataGridTextColumn;
            dg1txtComIdClient.Binding = new Binding() { Converter = _Converter, Mode = BindingMode.OneWay };
            //=============== End Of Convert each Line --> RowID to RowName ========    
        
        
            //============ For Getting MaxNum If Not Exists ===========
            var _svc = RenvarexWcfFactory.Create<svcClientClient>();
            // Same branch as in the constructor: a positive value loads the client, anything else
            // fetches the highest client number.
            if (ToolsShare.Nvl(e.UserState, 0) > 0)
            {
                _svc.GetClient_AccFromClnIdCompleted += GetClient_AccFromClnId_Completed;
                _svc.GetClient_AccFromClnIdAsync(ToolsShare.Nvl(e.UserState, 0));
                return;
            }
            else
            {
                _svc.GetMaxClientNumCompleted += GetMaxClientNum_Completed;
                _svc.GetMaxClientNumAsync(ToolsShare.Nvl(e.UserState, 0m));
                return;
            }
        }


        /// <summary>
        /// Sets one visibility on all the secondary fields; the constructor calls it only with
        /// Collapsed in HIDE mode. DriverData also sets cmbComIdLicense, so a later
        /// DriverData(Visible) shows that combo again.
        /// </summary>
        private void Hide(Visibility visibility)
        {
            txtClnPhone3.Visibility = visibility;
            txtClnFax.Visibility = visibility;
            txtClnMail.Visibility = visibility;
            txtClnEmail.Visibility = visibility;
            txtClnNationalNumber.Visibility = visibility;
            txtClnTaxNumber.Visibility = visibility;
            cmbComIdLicense.Visibility = visibility;
            cmbCountryId.Visibility = visibility;
            txtAccNum.Visibility = visibility;
            txtAccName.Visibility = visibility;
 
        }

        /// <summary>
        /// Applies language labels and permission settings to the controls, then undoes the
        /// transparency set in the constructor. This runs independently of the data callbacks, so
        /// either may finish first.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        #region GetMaxClientNum_Completed
        /// <summary>
        /// Proposes the next client number from the highest existing one, which the service returns
        /// as a string. For example, "41" gives "42", and an empty result, meaning no clients yet,
        /// gives "1". If the error check throws, the busy indicator is hidden and no message is
        /// shown.
        /// </summary>
        private void GetMaxClientNum_Completed(object sender, GetMaxClientNumCompletedEventArgs e)
        {
            //========= For Manage Error ============
            try
            {
                string _Error = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Error != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Error);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            //========= For Manage Error ============

            if (e.Result != "")
            {
                
                txtClnNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtClnNum.Text = "1";
            }
            MybusyIndicator.IsBusy = false;
            // Focus goes to the number box with its text selected, so typing replaces the proposed
            // number.
            txtClnNum.Focus();
            txtClnNum.SelectAll();

        }
        #endregion
      
        #region GetClient_AccFromClnId_Completed
        /// <summary>
        /// Copies the loaded Client_Acc into the form. A null result is treated as no record: an
        /// empty Client_Acc with an empty detail collection is created, so the row buttons still
        /// have a list to work on. Otherwise the first element is used.
        /// </summary>
        private void GetClient_AccFromClnId_Completed(object sender, GetClient_AccFromClnIdCompletedEventArgs e)
        {

            //========= For Manage Error ============
            try
            {
                string _Error = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Error != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
            //========= For Manage Error ============


            if (e.Result == null)
            {
                _Client_Acc = new Client_Acc();
                _Client_Acc.ObsGenClientD = new ObservableCollection<GenClientD>();
            }
            else
            {
                _Client_Acc = e.Result[0];
            }

            txtClnId.Text = ToolsShare.Nvl(_Client_Acc.Cln_Id, "");
            txtClnNum.Text = ToolsShare.Nvl(_Client_Acc.Cln_Num, "");
            txtClnNameA.Text = ToolsShare.Nvl(_Client_Acc.Cln_Name_A, "");
            txtClnNameE.Text = ToolsShare.Nvl(_Client_Acc.Cln_Name_E, "");
            txtClnPhone1.Text = ToolsShare.Nvl(_Client_Acc.Cln_Phone1, "");
            txtClnPhone2.Text = ToolsShare.Nvl(_Client_Acc.Cln_Phone2, "");
            txtClnPhone3.Text = ToolsShare.Nvl(_Client_Acc.Cln_Phone3, "");
            txtClnPhone4.Text = ToolsShare.Nvl(_Client_Acc.Cln_Phone4, "");
            txtClnPhone5.Text = ToolsShare.Nvl(_Client_Acc.Cln_Phone5, "");
            txtClnPhone6.Text = ToolsShare.Nvl(_Client_Acc.Cln_Phone6, "");
            txtClnLicenseNum.Text = ToolsShare.Nvl(_Client_Acc.Cln_License_Num, "");
            // Stored dates are strings. Char_To_Date turns them into display text here, and
            // Date_To_Char converts them back on save.
            dtpClnExpiryIcnDate.Text = Tools.Char_To_Date(_Client_Acc.Cln_Expiry_Icn_Date);
            txtClnFax.Text = ToolsShare.Nvl(_Client_Acc.Cln_Fax, "");
            txtClnMail.Text = ToolsShare.Nvl(_Client_Acc.Cln_Mail, "");
            txtClnEmail.Text = ToolsShare.Nvl(_Client_Acc.Cln_Email, "");
            // The combo selects the item whose Id equals the stored value; a missing value is
            // replaced by 0.
            cmbComIdLicense.SelectedValue = ToolsShare.Nvl(_Client_Acc.Com_Id_License, 0m);
            cmbCountryId.SelectedValue = ToolsShare.Nvl(_Client_Acc.Country_Id, 0m);
            _AccId = ToolsShare.Nvl(_Client_Acc.Acc_Id, 0);
            txtAccNum.Text = ToolsShare.Nvl(_Client_Acc.Acc_Num, "");
            // The account name follows the session language: Arabic shows Acc_Name_A, any other
            // language shows Acc_Name_E.
            txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_Client_Acc.Acc_Name_A, "") : ToolsShare.Nvl(_Client_Acc.Acc_Name_E, ""); 
            txtClnTaxNumber.Text = ToolsShare.Nvl(_Client_Acc.Cln_Tax_Number, "");
            txtClnNationalNumber.Text = ToolsShare.Nvl(_Client_Acc.Cln_National_Number, "");
            txtClnAddresse.Text = ToolsShare.Nvl(_Client_Acc.Cln_Addresse, "");
            // Enabled_Flag is stored as a number and shown as a checkbox; a missing value shows as
            // unchecked.
            ckbEnabledFlag.IsChecked = ToolsShare.NvlIntToBool(_Client_Acc.Enabled_Flag, false);
            dtpCreationDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(_Client_Acc.Creation_Date), "");

            // The license fields become visible when at least one row has client type 331. The
            // loop stops at the first match. With no such row they stay collapsed as the
            // constructor left them.
            foreach (GenClientD _item in _Client_Acc.ObsGenClientD)
            {
                if (ToolsShare.Nvl(_item.Com_Id_Client, 0) == 331) 
                {
                    DriverData(Visibility.Visible);
                    break;
                }
            }
            
            // The grid is bound to the same ObservableCollection that the row handlers change, so
            // adds, replacements and removals appear without rebinding.
            dg1.ItemsSource = _Client_Acc.ObsGenClientD;

            MybusyIndicator.IsBusy = false;
            txtClnNum.Focus();
            txtClnNum.SelectAll();
        }
        #endregion
        
        #region TabIndexOrder
        /// <summary>
        /// Registers the controls with tabOrder in a fixed sequence, starting from an emptied list
        /// with a count of 1. sp1cmbComIdClient is registered twice, the second time with the "#1"
        /// tag, and the count is reduced by one after the last control.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtClnNum, "");
            tabOrder.ControlLstAdd(cmbCountryId, "");
            tabOrder.ControlLstAdd(txtClnNameA, "");
            tabOrder.ControlLstAdd(txtClnNameE, "");
            tabOrder.ControlLstAdd(txtClnPhone1, "");
            tabOrder.ControlLstAdd(txtClnPhone2, "");
            tabOrder.ControlLstAdd(txtClnPhone3, "");
            tabOrder.ControlLstAdd(txtClnPhone4, "");
            tabOrder.ControlLstAdd(txtClnPhone5, "");
            tabOrder.ControlLstAdd(txtClnPhone6, "");
            tabOrder.ControlLstAdd(txtClnFax, "");
            tabOrder.ControlLstAdd(txtClnMail, "");
            tabOrder.ControlLstAdd(txtClnEmail, "");
            tabOrder.ControlLstAdd(txtClnAddresse, "");
            tabOrder.ControlLstAdd(txtClnNationalNumber, "");
            tabOrder.ControlLstAdd(txtClnTaxNumber, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(txtClnLicenseNum, "");
            tabOrder.ControlLstAdd(cmbComIdLicense, "");
            tabOrder.ControlLstAdd(dtpClnExpiryIcnDate, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(dtpCreationDate, "");
            tabOrder.ControlLstAdd(sp1cmbComIdClient, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1cmbComIdClient, "#1");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion
        
        #region MyValidation
        /// <summary>
        /// Number, Arabic name and first phone are marked as required on save. The creation date is
        /// checked by the delegate dtpCreationDate_Validation.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation _CustValidation = new CustomValidation();
            txtClnNum.SetValidation(_CustValidation, ValidationType.NotNullOnSave); 
            txtClnNameA.SetValidation(_CustValidation, ValidationType.NotNullOnSave);
            txtClnPhone1.SetValidation(_CustValidation, ValidationType.NotNullOnSave); 

            //=============================
            CustomValidationRENVAREX _CustValidationH2 = new CustomValidationRENVAREX();
            _CustValidationH2.customDel = dtpCreationDate_Validation;
            dtpCreationDate.SetValidationDtp(_CustValidationH2);
        }

        /// <summary>
        /// Reports problems by throwing ValidationException. Empty text asks for a value. Otherwise
        /// the date becomes an eight-digit integer of year, month and day, so plain integer
        /// comparison orders dates, and it must lie between CommonValues.FromDate and ToDate
        /// inclusive. A valid value is returned unchanged.
        /// </summary>
        private string dtpCreationDate_Validation(string vStrValue)
        {
            if (dtpCreationDate.Text.Trim().Length == 0)
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);

            // A null SelectedDate becomes DateTime.MinValue through Convert.ToDateTime, which
            // gives 10101, a number below any eight-digit bound.
            int _IntCur = ToolsShare.Nvl(Convert.ToDateTime(dtpCreationDate.SelectedDate).ToString("yyyyMMdd"), 0); 
            if (_IntCur < ToolsShare.Nvl(CommonValues.FromDate, 0) || _IntCur > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
                

            return vStrValue;
        }
        #endregion
        
        #region btnOK_Click
        /// <summary>
        /// Forces the three required-field checks and stops if the validation summary shows errors.
        /// It then builds a GenClient from the form, copies the detail rows and sends both with the
        /// queued deletes in one SaveAsync call.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            //For Custom Data Validation
            txtClnNum.RaiseValidationError();
            txtClnNameA.RaiseValidationError();
            txtClnPhone1.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            GenClient _Client = new GenClient();
            // A new client has an empty id box, so it is sent as 0.
            _Client.Cln_Id = ToolsShare.Nvl(txtClnId.Text, 0);
            _Client.Cln_Num=ToolsShare.Nvl(txtClnNum.Text, 0);
            _Client.Cln_Name_A = ToolsShare.Nvl(txtClnNameA.Text, "");
            _Client.Cln_Name_E = ToolsShare.Nvl(txtClnNameE.Text, "");
            _Client.Cln_Phone1 = ToolsShare.Nvl(txtClnPhone1.Text, "");
            _Client.Cln_Phone2 = ToolsShare.Nvl(txtClnPhone2.Text, "");
            _Client.Cln_Phone3 = ToolsShare.Nvl(txtClnPhone3.Text, "");
            _Client.Cln_Phone4 = ToolsShare.Nvl(txtClnPhone4.Text, "");
            _Client.Cln_Phone5 = ToolsShare.Nvl(txtClnPhone5.Text, "");
            _Client.Cln_Phone6 = ToolsShare.Nvl(txtClnPhone6.Text, "");
            _Client.Cln_Fax = ToolsShare.Nvl(txtClnFax.Text, "");
            _Client.Cln_Mail = ToolsShare.Nvl(txtClnMail.Text, "");
            _Client.Cln_Email = ToolsShare.Nvl(txtClnEmail.Text, "");
            _Client.Cln_License_Num = ToolsShare.Nvl(txtClnLicenseNum.Text, "");
            _Client.Cln_Expiry_Icn_Date = ToolsShare.Date_To_Char(dtpClnExpiryIcnDate.Text);
            _Client.Cln_Addresse = ToolsShare.Nvl(txtClnAddresse.Text, "");
            _Client.Enabled_Flag = ToolsShare.NvlBoolToInt(ckbEnabledFlag.IsChecked,0);
            _Client.Creation_Date = ToolsShare.Date_To_Char(dtpCreationDate.Text);
            _Client.Com_Id_License = ToolsShare.Nvl(cmbComIdLicense.SelectedValue, 0);
            _Client.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, 0);
            _Client.Acc_Id = ToolsShare.Nvl(_AccId, 0);
            _Client.Cln_Tax_Number = ToolsShare.Nvl(txtClnTaxNumber.Text, "");
            _Client.Cln_National_Number = ToolsShare.Nvl(txtClnNationalNumber.Text, "");
            //---------------------
            ObservableCollection<GenClientD> _obsGenClient = new ObservableCollection<GenClientD>();
            GenClientD _GenClientD;
            // Each row is sent as a fresh GenClientD carrying only Cln_D_Id and Com_Id_Client.
            // Rows added in this window have Cln_D_Id 0.
            foreach (var item in _Client_Acc.ObsGenClientD)
            {
                _GenClientD = new GenClientD();
                _GenClientD.Cln_D_Id = ToolsShare.Nvl(item.Cln_D_Id, 0);
                _GenClientD.Com_Id_Client = ToolsShare.Nvl(item.Com_Id_Client, 0);
                _obsGenClient.Add(_GenClientD);
            }
            //-----------------------

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            var _svc = RenvarexWcfFactory.Create<svcClientClient>();
            _svc.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            // The queued delete list is sent as it stands and is not cleared here.
            _svc.SaveAsync(_Client, _obsGenClient, _obsDeletedEntitiesInfo);


        }

        /// <summary>
        /// A result of -999 is reported as a duplicate client number, and focus returns to the
        /// number box so the user can change it. Any other result goes through IsErrorEntity. On
        /// success the busy indicator is hidden, SubmitClicked is raised and the window closes. If
        /// the check throws, the method returns without a message.
        /// </summary>
        private void Save_Completed(object vSender, SaveCompletedEventArgs e)
        {

            //========= For Manage Error ============
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string _Error = Tools.IsErrorEntity(e.Result);
                    if (_Error != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(_Error);
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    txtClnNum.Focus();
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            //========= For Manage Error ============
            
            MybusyIndicator.IsBusy = false;

            _DeleteFlag = false;
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }


        #endregion

        #region btnCancel_Click
        /// <summary>
        /// Closes without any service call, so row edits and queued deletes are not sent.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion
        
        #region btnDelete_Click

        /// <summary>
        /// Deletes the whole client after confirmation. A client with no Cln_Id has never been
        /// saved, so the window just closes as after a delete. Otherwise any queued row deletes are
        /// replaced by two entries keyed on Cln_Id: first the GenClientD detail rows, then the
        /// GenClient record. Both are sent in one DeleteAsync call.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    //----New Client--------
                    if (ToolsShare.Nvl(_Client_Acc.Cln_Id, 0) == 0)
                    {
                        SubmitClicked(this, new EventArgs());
                        this.DialogResult = true;
                        return;
                    }
                    //----------------------
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo _DeletedEntitiesInfo = new DeletedEntityInfo();
                    _DeletedEntitiesInfo.EntityName = "GenClientD";
                    _DeletedEntitiesInfo.ColumnName = "Cln_Id";
                    _DeletedEntitiesInfo.ColumnData = ToolsShare.Nvl(_Client_Acc.Cln_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfo);

                    _DeletedEntitiesInfo = new DeletedEntityInfo();
                    _DeletedEntitiesInfo.EntityName = "GenClient";
                    _DeletedEntitiesInfo.ColumnName = "Cln_Id";
                    _DeletedEntitiesInfo.ColumnData = ToolsShare.Nvl(_Client_Acc.Cln_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfo);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    var _svc = RenvarexWcfFactory.Create<svcClientClient>();
                    _svc.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                    _svc.DeleteAsync(_obsDeletedEntitiesInfo);



                }

            };

            // The Closed handler is attached before Show. Only Yes, which sets DialogResult true,
            // proceeds; No and Cancel leave the window as it was.
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// The busy indicator is hidden whatever the outcome. A result above 0 counts as success:
        /// the form is reset, SubmitClicked is raised and the window closes. Any other result shows
        /// a delete-error message in the session language and keeps the window open.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            if (e.Result > 0)
            {
                txtClnId.Text = "";
                txtClnNum.Text = "";
                txtClnNameA.Text = "";
                txtClnNameE.Text = "";
                txtClnPhone1.Text = "";
                txtClnPhone2.Text = "";
                txtClnPhone4.Text = "";
                txtClnPhone5.Text = "";
                txtClnPhone6.Text = "";
                txtClnAddresse.Text = "";
                ckbEnabledFlag.IsChecked = false;
                dtpCreationDate.SelectedDate = DateTime.Now;
                txtClnPhone3.Text = "";
                txtClnFax.Text = "";
                txtClnMail.Text = "";
                txtClnEmail.Text = "";

                cmbComIdLicense.SelectedIndex = 0;
                cmbCountryId.SelectedIndex = 0;
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = ""; 
                txtClnTaxNumber.Text = "";
                txtClnNationalNumber.Text = "";


                SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Erroe in delete");
                }

                
            }

            



        }



        #endregion
        
        #region Search Account
        /// <summary>
        /// Opens the account search. vType is "NAME" or "NUM", compared ignoring case. A "#" in
        /// vType is stripped and stops the box text from being used as the search value. With
        /// vIsEmpty true, the search opens without a search value and without a focus target.
        /// Either way, the Closed event is routed to frmSearchOneColumn_Closed.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType) 
        {
            bool _IsTase = vType.Contains("#");
            if (_IsTase)
                vType = vType.Replace("#", "");

            List<SearchColumnInfo> _lstSearchColumnInfo = new List<SearchColumnInfo>();

            // These columns are requested with zero width. ACC_ID is then read from the result
            // dictionary when the search closes.
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE1", ColWidth = 0 });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 childWindow = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData uc1 = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                // In name mode only the name column is searchable, with the number shown beside
                // it. Num mode below reverses this.
                _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });


                uc1 = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _lstSearchColumnInfo);

                if (!vIsEmpty)
                {
                    if (!_IsTase)
                        uc1.SearchValue = txtAccName.Text.Trim();
                    uc1.FocusedControlAfterClosed = txtAccName;
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


                uc1 = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _lstSearchColumnInfo);


                if (!vIsEmpty)
                {
                    if (!_IsTase)
                        uc1.SearchValue = txtAccNum.Text.Trim();

                    uc1.FocusedControlAfterClosed = txtAccName;
                }
            }




            uc1.ChildWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(uc1);
            childWindow.Width = 400;
            childWindow.Height = 400;
            childWindow.Title = "Window ";
            uc1.Closed += new EventHandler(frmSearchOneColumn_Closed);

            uc1.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// A confirmed result copies ACC_ID, ACC_NUM and ACC_NAME_A into the account fields. A
        /// cancelled search clears all three and sets _AccId to 0, so cancelling also removes an
        /// account linked earlier. Focus returns to the name box in both cases.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic uc1 = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (uc1.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(uc1.ReValueDic["ACC_ID"], 0);
                txtAccNum.Text = ToolsShare.Nvl(uc1.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(uc1.ReValueDic["ACC_NAME_A"], "");
            }
            else
            {
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }
            txtAccName.Focus();
        }

        /// <summary>
        /// Searches only if an account box was edited since the last search. The flag is reset
        /// first, so leaving the box again without typing does not open another search.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "NUM");
            }
           
        }
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "NAME");
            }
            
        }
        /// <summary>
        /// The button ignores the text flag and opens a name search with no search value.
        /// </summary>
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "NAME");
        }
        #endregion
        
        #region Driver Data Visibility
        /// <summary>
        /// Shows or hides the license number, license type and expiry date, labels and inputs
        /// together.
        /// </summary>
        private void DriverData(Visibility val)
        {
            lblClnLicenseNum.Visibility = val;
            lblComIdLicense.Visibility = val;
            lblClnExpiryIcnDate.Visibility = val;

            txtClnLicenseNum.Visibility = val;
            cmbComIdLicense.Visibility = val;
            dtpClnExpiryIcnDate.Visibility = val;
        }
        #endregion


        #region For DataGrid1

        /// <summary>
        /// Adds a row, or commits an edit when _sp1RowIndex is set. A row with the same type
        /// conflicts unless it is the row being edited. When editing row 2 without changing its
        /// type, row 2 is skipped and the check passes, but picking a type held by row 0 fails.
        /// When nothing is being edited, -1 is given as the fallback for the empty index, so any
        /// row with the same type counts as a duplicate.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            //======== Validation  For Prevent Duplicate Value ================
            foreach (var item in _Client_Acc.ObsGenClientD)
            {
                if (ToolsShare.Nvl(item.Com_Id_Client, 0) == ToolsShare.Nvl(sp1cmbComIdClient.SelectedValue, 0)
                   && ToolsShare.Nvl(_sp1RowIndex, -1) != _Client_Acc.ObsGenClientD.IndexOf(item)
                   )
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.Duplicate);
                    return;
                }
            }
            //======== Validation  For Prevent Duplicate Value ================

            //========== Visible and Collapsed Driver And License fields ========
            if (lblClnLicenseNum.Visibility == Visibility.Collapsed && ToolsShare.Nvl(sp1cmbComIdClient.SelectedValue, 0) == 331)
            {
                DriverData(Visibility.Visible);
            }

            GenClientD _GenClientD=new GenClientD();
            _GenClientD.Cln_D_Id = ToolsShare.Nvl(_sp1ClnDId, 0);
            _GenClientD.Com_Id_Client = ToolsShare.Nvl(sp1cmbComIdClient.SelectedValue, 0);
            
            // An empty index appends the new row. Otherwise the object at that index is replaced
            // by a new one that keeps the stored Cln_D_Id.
            if (_sp1RowIndex.Length == 0)
            {
                
                _Client_Acc.ObsGenClientD.Add(_GenClientD);
            }
            if (_sp1RowIndex.Length > 0)
            {
                int _sp1RowIndexValue = ToolsShare.Nvl(_sp1RowIndex, 0);
                _Client_Acc.ObsGenClientD[_sp1RowIndexValue] = null;
                _Client_Acc.ObsGenClientD[_sp1RowIndexValue] = _GenClientD;
                
            }
            dg1.ItemsSource = _Client_Acc.ObsGenClientD;
            ClearSp1();
            //-----------------
        }
        /// <summary>
        /// Leaves edit mode: clears the index and detail id, resets the type combo to its first
        /// item and restores the add caption. After this the next click on the add button appends a
        /// row again.
        /// </summary>
        private void ClearSp1()
        {
            _sp1RowIndex = "";
            _sp1ClnDId = 0;
            sp1cmbComIdClient.SelectedIndex = 0;

            btlAddRow.Text = RENVAREXMessages.btnAddRow;
        }
        /// <summary>
        /// Puts the panel in edit mode for the clicked row. It records the row's position and
        /// Cln_D_Id, loads the row's type into the combo and changes the add button's caption to
        /// Edit.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            // Editing is tracked by the clicked row's position, not by item. The index stays valid
            // only while rows are not added or removed before the edit is committed or cancelled.
            _sp1RowIndex = ToolsShare.Nvl(_Client_Acc.ObsGenClientD.IndexOf((GenClientD)((FrameworkElement)sender).DataContext).ToString(), "");
            _sp1ClnDId = ToolsShare.Nvl(_Client_Acc.ObsGenClientD[ToolsShare.Nvl(_sp1RowIndex, 0)].Cln_D_Id, 0);
            sp1cmbComIdClient.SelectedValue = ToolsShare.Nvl(_Client_Acc.ObsGenClientD[ToolsShare.Nvl(_sp1RowIndex, 0)].Com_Id_Client, 0m);
            
            btlAddRow.Text = RENVAREXMessages.Edit;


        }
        /// <summary>
        /// The row's index is taken when the button is clicked, before the confirmation. On Yes, a
        /// delete keyed on the row's Cln_D_Id is queued for the next save and the row is removed
        /// from the grid's collection. A row added in this window has Cln_D_Id 0 and is queued with
        /// 0.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            int intRowIndex = _Client_Acc.ObsGenClientD.IndexOf((GenClientD)((FrameworkElement)sender).DataContext);
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    DeletedEntityInfo _DeletedEntitiesInfo = new DeletedEntityInfo();
                    _DeletedEntitiesInfo.EntityName = "GenClientD";
                    _DeletedEntitiesInfo.ColumnName = "Cln_D_Id";
                    _DeletedEntitiesInfo.ColumnData = ToolsShare.Nvl(_Client_Acc.ObsGenClientD[intRowIndex].Cln_D_Id, 0m);


                    //========== Visible and Collapsed Driver And License fields ========
                    if (lblClnLicenseNum.Visibility == Visibility.Visible && ToolsShare.Nvl(_Client_Acc.ObsGenClientD[intRowIndex].Com_Id_Client, 0) == 331)
                    {
                        DriverData(Visibility.Collapsed);
                    }

                    _Client_Acc.ObsGenClientD.RemoveAt(intRowIndex);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfo);
                }

            };

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        #endregion

        /// <summary>
        /// Cancels an edit in progress and leaves the grid rows unchanged.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }
    }
}
