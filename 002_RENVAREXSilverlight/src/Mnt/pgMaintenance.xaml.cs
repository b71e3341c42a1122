/*
 * Loads and shows one maintenance record: the account it belongs to, an optional linked invoice,
 * maintenance types and detail rows. The constructor sets the layout direction from the language
 * and hides the page until permissions arrive. It then sends asynchronous service requests for
 * combo data and, when an invoice id is given, for that invoice. _MybusyIndicatorCount counts the
 * requests still pending: the constructor raises it once per request, and the invoice handler
 * lowers it and hides the busy indicator at zero. GetInvInvoices_Completed copies the invoice's
 * account, area and sales man into the header, asking the user first when a different account is
 * already set. CollectionChangedMethod rebuilds the detail-type combo from the current types.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ServiceModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.MNT;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using System.Windows.Media.Imaging;
using System.Collections.Generic;
using System.Linq;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMaintenance : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// A single RefBool instance, handed to each of the six TextChangeFlag objects made in the
        /// constructor, so all six text boxes share one flag.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ObservableCollection<MntTypes> _obsMntTypes;
        private ObservableCollection<MntMaintenanceD> _obsMntMaintenanceD;
        private ObservableCollection<MntInvoices_Inv> _obsMntInvoices_Inv;
        private MntInvoices_Inv _MntInvoices_Inv;
        /// <summary>
        /// Both row indexes start at -1, below any valid row position.
        /// </summary>
        private int _RowIndex1 = -1;
        private int _RowIndex2 = -1;
        private List<ListOfCombo> _lstVisitType;
        private List<ListOfCombo> _lstMntTypeRef;
        private List<ListOfCombo> _lstMntTypeRefD;
        private List<ListOfCombo> _lstSalesMan;
        private int _ImgNotrFlag;
        private List<ListOfCombo> _lstMntTypeRefDCombo;
        private MntMaintenance _MntMaintenance;
        private MntTypes _MntTypes;
        private MntMaintenanceD _MntMaintenanceD;
        private Invoice_Mnt _Invoice_Mnt;
        private BitmapImage _imgFull;
        private BitmapImage _imgEmpty;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        private decimal? _Sp3MntInvId;
        private decimal? _AccId;
        private decimal? _InvId;
        private decimal? _sp3InvId;
        private string _sp1dtpMntDNextPayDateTemp = "";
        private decimal? _MntTypeId;
        private decimal? _MntDId;
        private decimal? _MyAreaId;
        private string _PosLatitude = "";
        private string _PosLongitude = "";
        private string _sp3RowIndex = "";
        private TabInexOrder tabOrder = new TabInexOrder();
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Number of service requests started but not yet finished, used to decide when the busy
        /// indicator may be hidden.
        /// </summary>
        private int _MybusyIndicatorCount;
        private int _CancelWithNoRows;
        private int _IsUpdatedTab1;
        private int _IsUpdatedTab2;
        public pgMaintenance(decimal? vInvId, decimal? vMntId)
        {
            // The language is read before InitializeComponent because it decides the flow
            // direction set just after the controls exist.
            _Lng = CommonValues.Lng;
            _CancelWithNoRows = 0;
            InitializeComponent();
            this._ScreenPerm = "mnuMaintenance";
            // Arabic lays the page and tabs out right to left and English left to right; any other
            // language keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                this.tabControl1.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                this.tabControl1.FlowDirection = FlowDirection.LeftToRight;
            }
            this._LangPermSetting = new LangPermSetting(this.LayoutRoot, this._ScreenPerm);
            this._LangPermSetting.AddDG(this.dg1, "");
            this._LangPermSetting.AddDG(this.dg2, "");
            this._LangPermSetting.AddDG(this.dg3, "");
            this._LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            this._LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied language and
            // permission settings and sets opacity back to 1.
            this.LayoutRoot.Opacity = 0;

            // The amount and payment-sum columns are looked up by name in dg1, and their bindings
            // get CommonValues.DigitFormat so amounts show in the application's number format.
            this.dg1txtMntDAmount = Tools.GetColFromColName(this.dg1, "dg1txtMntDAmount") as DataGridTextColumn;
            ((DataGridBoundColumn)this.dg1txtMntDAmount).Binding.StringFormat = CommonValues.DigitFormat;
            this.dg1txtPayPaymentSum = Tools.GetColFromColName(this.dg1, "dg1txtPayPaymentSum") as DataGridTextColumn;
            ((DataGridBoundColumn)this.dg1txtPayPaymentSum).Binding.StringFormat = CommonValues.DigitFormat;

            // The note box starts with the empty image, and _ImgNotrFlag starts at 0 to match it.
            _imgFull = new BitmapImage(new System.Uri("/RENVAREX.Silverlight;component/Images/EditInvoice_Red.png", UriKind.Relative));
            _imgEmpty = new BitmapImage(new System.Uri("/RENVAREX.Silverlight;component/Images/EditInvoice.png", UriKind.Relative));
            _ImgNotrFlag = 0;
            imgNoteBox.Source = _imgEmpty;
            // The TextChangeFlag objects are not kept in fields; they are passed the shared
            // _TextChangedFlag.
            TextChangeFlag Obj1 = new TextChangeFlag(txtAreaName, _TextChangedFlag);
            TextChangeFlag Obj2 = new TextChangeFlag(txtAccNum, _TextChangedFlag);
            TextChangeFlag Obj3 = new TextChangeFlag(txtAccName, _TextChangedFlag);
            TextChangeFlag Obj4 = new TextChangeFlag(txtInvVchrNum, _TextChangedFlag);
            TextChangeFlag Obj5 = new TextChangeFlag(sp2txtMntTypePeriod, _TextChangedFlag);
            TextChangeFlag Obj6 = new TextChangeFlag(sp3txtInvVchrNum, _TextChangedFlag);
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsMntTypes = new ObservableCollection<MntTypes>();
            _obsMntMaintenanceD = new ObservableCollection<MntMaintenanceD>();
            _obsMntInvoices_Inv = new ObservableCollection<MntInvoices_Inv>();
            _MntMaintenance = new MntMaintenance();
            _MntTypes = new MntTypes();
            _MntMaintenanceD = new MntMaintenanceD();
            _Invoice_Mnt = new Invoice_Mnt();

            // All four combo sources are requested by key in a single FillComboes call.
            ObservableCollection<string> lstDBCaller = new ObservableCollection<string>();
            lstDBCaller.Add("VISIT_TYPE");
            lstDBCaller.Add("MNT_TYPE_REF");
            lstDBCaller.Add("MNT_TYPE_REF_D");
            lstDBCaller.Add("SALES_MAN");

            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            // A null invoice id is stored as 0.
            _InvId = ToolsShare.Nvl(vInvId, 0);
            // The counter is raised before each request starts, so it equals the number of
            // outstanding requests: 2 when an invoice id was passed, 1 when it was not.
            lock (this)
            {
                RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                // The invoice is fetched only when the caller passed an invoice id; the test uses
                // the raw argument, not _InvId.
                if (vInvId != null)
                {
                    this._MybusyIndicatorCount += 1;
                    client.GetInvInvoicesCompleted += new EventHandler<RENVAREX.Silverlight.MntMaintenanceService.GetInvInvoicesCompletedEventArgs>(GetInvInvoices_Completed);
                    client.GetInvInvoicesAsync(ToolsShare.Nvl(_InvId, 0));
                }

                this._MybusyIndicatorCount += 1;
                client.FillComboesCompleted += new EventHandler<RENVAREX.Silverlight.MntMaintenanceService.FillComboesCompletedEventArgs>(FillComboes_Completed);
                // A null maintenance id is sent as 0.
                client.FillComboesAsync(lstDBCaller, ToolsShare.Nvl(vMntId, 0));
            }
            // Grid setup, disabling the fields, tooltips, validation and tab order run right after
            // the requests are sent, without waiting for any reply.
            initDataGrid();
            this.EnableFields(false);
            this.MyToolTips();
            this.MyValidation();
            this.TabOrder();
        }

        /// <summary>
        /// Runs when permissions have loaded: fills the language captions, applies the "HIDDEN"
        /// setting and makes the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Rebuilds the detail-type combo from _lstMntTypeRefD. For each type whose
        /// Mnt_Type_Main_Flag is 1, it adds every detail entry whose Other["Mnt_Type_Ref_Id"]
        /// matches that type's ref id, with a null id counted as 0. Example: main types with ref
        /// ids 5 and 7 give all ref-5 entries followed by all ref-7 entries; a type with flag 0
        /// adds nothing, and two main types with the same ref id add those entries twice.
        /// </summary>
        private void CollectionChangedMethod()
        {
            _lstMntTypeRefDCombo = new List<ListOfCombo>();
            foreach (MntTypes xMntTypes in _obsMntTypes)
            {
                if (xMntTypes.Mnt_Type_Main_Flag == 1)
                    _lstMntTypeRefDCombo.AddRange(_lstMntTypeRefD.Where(p =>
                                              ToolsShare.Nvl(p.Other["Mnt_Type_Ref_Id"], 0) == xMntTypes.Mnt_Type_Ref_Id).ToList());
            }
            // Selection works on the entry's Id, and the shown text is NameA for Arabic or NameE
            // for English.
            sp1cbmMntTypeRefDId.ItemsSource = _lstMntTypeRefDCombo;
            sp1cbmMntTypeRefDId.SelectedValuePath = "Id";
            if (this._Lng == RENVAREXLaneguage.Arabic)
                sp1cbmMntTypeRefDId.DisplayMemberPath = "NameA";
            else if (this._Lng == RENVAREXLaneguage.English)
                sp1cbmMntTypeRefDId.DisplayMemberPath = "NameE";

            // The first entry is selected when the list has any; an empty list leaves the combo
            // with no selection.
            if (sp1cbmMntTypeRefDId.Items.Count > 0)
            {
                sp1cbmMntTypeRefDId.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Handles the reply to the invoice request started in the constructor.
        /// </summary>
        private void GetInvInvoices_Completed(object sender, RENVAREX.Silverlight.MntMaintenanceService.GetInvInvoicesCompletedEventArgs e)
        {
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" for a usable result; any other string is
                // shown as the error. On that path the counter is set to 0 rather than lowered by
                // one, so the indicator hides even if the combo request is still pending.
                string _ErrorMSG = Tools.IsErrorEntity(e.Result);
                if (_ErrorMSG != "CONTINUE")
                {
                    this._MybusyIndicatorCount = 0;
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_ErrorMSG);
                    return;
                }
            }
            catch (Exception ex)
            {
                // If reading the result throws, the busy state is cleared, the error is shown
                // and the handler returns.
                this._MybusyIndicatorCount = 0;
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

            // Invoice number, date and total go straight to the header: the date text comes from
            // Tools.Char_To_Date, and a null total is shown as 0 in the digit format. The position
            // is kept in fields, with null stored as an empty string.
            _Invoice_Mnt = e.Result;
            txtInvVchrNum.Text = ToolsShare.Nvl(_Invoice_Mnt.Inv_Vchr_Num, "");
            dtpInvVchrDate.Text = Tools.Char_To_Date(_Invoice_Mnt.Inv_Vchr_Date);
            txtMntAmount.Text = ToolsShare.Nvl(_Invoice_Mnt.Inv_Total, 0.0).ToString(CommonValues.DigitFormat);
            this._PosLatitude = ToolsShare.Nvl(_Invoice_Mnt.Pos_Latitude, ""); ;
            this._PosLongitude = ToolsShare.Nvl(_Invoice_Mnt.Pos_Longitude, "");
            // With no account chosen yet (_AccId null or 0), the invoice's account is taken at
            // once. With the same account, the fields are refreshed from the invoice. With a
            // different one, for example _AccId 12 and invoice Acc_Id 15, the user is asked first.
            if (ToolsShare.Nvl(this._AccId, 0) != 0)
            {
                if (ToolsShare.Nvl(this._AccId, 0) != ToolsShare.Nvl(_Invoice_Mnt.Acc_Id, 0))
                {
                    MessageBoxPopUp _MessageBoxPopUp = new MessageBoxPopUp();
                    // The account fields change only if the user answers Yes; No keeps the current
                    // account while the invoice number, date and total above stay replaced.
                    _MessageBoxPopUp.Closed += (sender1, e1) =>
                    {
                        if (_MessageBoxPopUp.DialogResult == true)
                        {
                            _AccId = ToolsShare.Nvl(_Invoice_Mnt.Acc_Id, 0);
                            txtAccNum.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Num, "");
                            txtAccName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_Invoice_Mnt.Acc_Name_A, "") : ToolsShare.Nvl(_Invoice_Mnt.Acc_Name_E, ""));
                            txtAccAddress.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Address, "");
                            txtAccPhone1.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Phone1, "");
                            txtAccPhone2.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Phone2, "");
                            txtAccPhone3.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Phone3, "");
                            _MyAreaId = ToolsShare.Nvl(_Invoice_Mnt.My_Area_Id, 0);
                            txtAreaName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_Invoice_Mnt.My_Area_Name_A, "") : ToolsShare.Nvl(_Invoice_Mnt.My_Area_Name_E, ""));
                            this.cmbSalesManId.SelectedValue = ToolsShare.Nvl(_Invoice_Mnt.Sales_Man_Id, 0);
                        }
                    };
                    // The popup does not block, so the counter is lowered below before the user
                    // answers.
                    _MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.WntChngAccAsInv, Buttons.YesNo);
                }
                else
                {
                    _AccId = ToolsShare.Nvl(_Invoice_Mnt.Acc_Id, 0);
                    txtAccNum.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Num, "");
                    txtAccName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_Invoice_Mnt.Acc_Name_A, "") : ToolsShare.Nvl(_Invoice_Mnt.Acc_Name_E, ""));
                    txtAccAddress.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Address, "");
                    txtAccPhone1.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Phone1, "");
                    txtAccPhone2.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Phone2, "");
                    txtAccPhone3.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Phone3, "");
                    _MyAreaId = ToolsShare.Nvl(_Invoice_Mnt.My_Area_Id, 0);
                    txtAreaName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_Invoice_Mnt.My_Area_Name_A, "") : ToolsShare.Nvl(_Invoice_Mnt.My_Area_Name_E, ""));
                    // The sales man is chosen by value, with a null id sent as 0.
                    this.cmbSalesManId.SelectedValue = ToolsShare.Nvl(_Invoice_Mnt.Sales_Man_Id, 0);
                }
            }
            else
            {
                _AccId = ToolsShare.Nvl(_Invoice_Mnt.Acc_Id, 0);
                txtAccNum.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Num, "");
                txtAccName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_Invoice_Mnt.Acc_Name_A, "") : ToolsShare.Nvl(_Invoice_Mnt.Acc_Name_E, ""));
                txtAccAddress.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Address, "");
                txtAccPhone1.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Phone1, "");
                txtAccPhone2.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Phone2, "");
                txtAccPhone3.Text = ToolsShare.Nvl(_Invoice_Mnt.Acc_Phone3, "");
                _MyAreaId = ToolsShare.Nvl(_Invoice_Mnt.My_Area_Id, 0);
                txtAreaName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_Invoice_Mnt.My_Area_Name_A, "") : ToolsShare.Nvl(_Invoice_Mnt.My_Area_Name_E, ""));
                this.cmbSalesManId.SelectedValue = ToolsShare.Nvl(_Invoice_Mnt.Sales_Man_Id, 0);
            }

            lock (this)
            {
                // Lowers the pending count; the indicator is hidden only when this was the last
                // outstanding request.
                this._MybusyIndicatorCount -= 1;
                if (this._MybusyIndicatorCount == 0)
                {
                    this.MybusyIndicator.IsBusy = false;
                }
            }

        }
    }
}
