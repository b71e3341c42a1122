/*
 * Drives a Silverlight page for a warehouse voucher whose layout depends on a numeric voucher type
 * id passed to the constructor. The constructor resets the page state and hooks many input boxes
 * to one shared change flag. It then formats the grid columns, applies the voucher-type layout and
 * text direction, and starts two asynchronous calls: one for language and permission settings, one
 * to fill combo boxes. The page is kept fully transparent until the permission call returns, and
 * GetPerm_Completed makes it visible again. VchrType sets the title and shows or collapses labels,
 * inputs and one grid column by the voucher type id.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.WhWarehousesService;
using RENVAREX.Entities.OtherEntities;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace RENVAREX.Silverlight.Wh
{
    public partial class pgWhWarehouses : Page
    {
        /// <summary>
        /// Screen key handed to LangPermSetting in the constructor; permissions and captions are
        /// looked up under this name.
        /// </summary>
        private string _ScreenPerm = "mnuEduStudentsInformations";
        private string _CalculateDate;
        private string _WhOutputDate;
        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Created with the page but not otherwise used in the code here.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        private string _sp1RowIndex = "";

        #region Define Variables

        private WhWarehouses_Acc _WhWarehouses_Acc;
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        private ObservableCollection<ListOfCombo> _LstCombo;
        private ObservableCollection<WhWarehousesD_Stord_Itm_Unt> _ObsWhWarehousesD_Stord_Itm_Unt;
        private WhWarehousesD_Stord_Itm_Unt _WhWarehousesD_Stord_Itm_Unt;
        private WhWhd_Quantity _WhWhd_Quantity;
        private decimal _WhIdOld;
        private decimal _WhId;
        private Double _FacFactor;
        private decimal _ClrId;
        private decimal _RsntId;
        private decimal _VcherTypeId;
        /// <summary>
        /// One RefBool shared by every TextChangeFlag wrapper the constructor creates, so an edit
        /// in any wrapped control marks the whole page as changed.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private bool _EnabledFlag;
        private List<ListOfCombo> _LstStoresD;
        private Int32 _FirstTime;
        private Int32 _MessagesFlag;
        private Int32 _WhTonFlagOld;
        /// <summary>
        /// Starts at 1, as does _WhTonFlagOld, which matches the constructor checking rdbWhTon.
        /// </summary>
        private Int32 _WhTonFlag;
        private RENVAREXLaneguage _Lng;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private LangPermSetting _LangPermSetting;
        #endregion

        #region Constructor

        /// <summary>
        /// Takes the voucher type id that decides which fields VchrType shows. All state is reset
        /// before any control is touched, and the two async calls are started last so their
        /// handlers find the fields ready.
        /// </summary>
        public pgWhWarehouses(decimal vcherTypeId)
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            #region Variables Declaration
            _WhIdOld = 0;
            _WhId = 0;
            _ClrId = 0;
            _RsntId = 0;
            _WhTonFlagOld = 1;
            _WhTonFlag = 1;
            _MessagesFlag = 0;
            // Nvl turns a missing id into 0. An id of 0 matches no branch in VchrType, so every
            // field keeps its default Visible state and the title is left as it is.
            _VcherTypeId = ToolsShare.Nvl(vcherTypeId, 0m);
            _EnabledFlag = false;
            _FirstTime = 0;
            _CalculateDate = "";

            _WhWarehouses_Acc = new WhWarehouses_Acc();
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _LstCombo = new ObservableCollection<ListOfCombo>();
            _ObsWhWarehousesD_Stord_Itm_Unt = new ObservableCollection<WhWarehousesD_Stord_Itm_Unt>();
            _WhWarehousesD_Stord_Itm_Unt = new WhWarehousesD_Stord_Itm_Unt();
            _WhWhd_Quantity = new WhWhd_Quantity();

            #region Initializing TextChangeFlag for all controls in details sp1
                        // Each wrapper binds one text box to the same _TextChangedFlag. The
                        // wrappers are locals, so the change tracking lives in the objects they
                        // wire up, not in fields of this page.
                        TextChangeFlag txtAccNum = new TextChangeFlag(this.txtAccNum, this._TextChangedFlag);
                        TextChangeFlag txtAccNameA = new TextChangeFlag(this.txtAccNameA, this._TextChangedFlag);
                        TextChangeFlag txtWhInsurPer1 = new TextChangeFlag(this.txtWhInsurPer1, this._TextChangedFlag);
                        TextChangeFlag sp1txtItmNum = new TextChangeFlag(this.sp1txtItmNum, this._TextChangedFlag);
                        TextChangeFlag sp1txtItmNameA = new TextChangeFlag(this.sp1txtItmNameA, this._TextChangedFlag);
                        TextChangeFlag sp1txtWhdPackage1 = new TextChangeFlag(this.sp1txtWhdPackage1, this._TextChangedFlag);
                        TextChangeFlag sp1txtWhdQuantity1 = new TextChangeFlag(this.sp1txtWhdQuantity1, this._TextChangedFlag);
                        TextChangeFlag sp1txtWhdQuantity2 = new TextChangeFlag(this.sp1txtWhdQuantity2, this._TextChangedFlag);
                        TextChangeFlag sp1txtWhdWeight = new TextChangeFlag(this.sp1txtWhdWeight, this._TextChangedFlag);
                        TextChangeFlag sp1txtWhdLength = new TextChangeFlag(this.sp1txtWhdLength, this._TextChangedFlag);
                        TextChangeFlag sp1txtWhdWidth = new TextChangeFlag(this.sp1txtWhdWidth, this._TextChangedFlag);
                        TextChangeFlag sp1txtWhdHight = new TextChangeFlag(this.sp1txtWhdHight, this._TextChangedFlag);
                        TextChangeFlag txtWhStoredDays = new TextChangeFlag(this.txtWhStoredDays, this._TextChangedFlag);
                        TextChangeFlag txtWhPrice = new TextChangeFlag(this.txtWhPrice, this._TextChangedFlag);
                        TextChangeFlag txtClrNameA = new TextChangeFlag(this.txtClrNameA, this._TextChangedFlag);
                        TextChangeFlag txtRsntNameA = new TextChangeFlag(this.txtRsntNameA, this._TextChangedFlag);
                        TextChangeFlag txtWhDepositNum = new TextChangeFlag(this.txtWhDepositNum, this._TextChangedFlag);
                        TextChangeFlag txtWhWaiverNum = new TextChangeFlag(this.txtWhWaiverNum, this._TextChangedFlag);
                        TextChangeFlag sp1txtWhdAprxWeight = new TextChangeFlag(this.sp1txtWhdAprxWeight, this._TextChangedFlag);
                        TextChangeFlag txtWhValueOfGoods = new TextChangeFlag(this.txtWhValueOfGoods, this._TextChangedFlag);
                        TextChangeFlag txtFacFactor = new TextChangeFlag(this.txtFacFactor, this._TextChangedFlag);
                        TextChangeFlag txtWhMinimumInsur = new TextChangeFlag(this.txtWhMinimumInsur, this._TextChangedFlag);
                        TextChangeFlag txtWhMinimumFees = new TextChangeFlag(this.txtWhMinimumFees, this._TextChangedFlag);
#endregion

            MyValidation();         
            #endregion

            // The busy indicator and loading message are shown while the permission and combo
            // calls run in the background.
            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;

#region DataGrid columns style
            //================= Styles For DataGrid Columns: ([DataGridTextColumn] [dg1txtWhdLength]) =================
            this.dg1txtWhdLength = Tools.GetColFromColName(this.dg1, "dg1txtWhdLength") as DataGridTextColumn;
           ((DataGridTextColumn)dg1txtWhdLength).Binding.StringFormat = CommonValues.DigitFormat;
            
            //================= Styles For DataGrid Columns: ([DataGridTextColumn] [dg1txtWhdWidth]) =================
            this.dg1txtWhdWidth = Tools.GetColFromColName(this.dg1, "dg1txtWhdWidth") as DataGridTextColumn;
            ((DataGridTextColumn)dg1txtWhdWidth).Binding.StringFormat = CommonValues.DigitFormat;

            //================= Styles For DataGrid Columns: ([DataGridTextColumn] [dg1txtWhdHight]) =================
            this.dg1txtWhdHight = Tools.GetColFromColName(this.dg1, "dg1txtWhdHight") as DataGridTextColumn;
            ((DataGridTextColumn)dg1txtWhdHight).Binding.StringFormat = CommonValues.DigitFormat;

            //================= Styles For DataGrid Columns: ([DataGridTextColumn] [dg1txtWhdWeight]) =================
            this.dg1txtWhdWeight = Tools.GetColFromColName(this.dg1, "dg1txtWhdWeight") as DataGridTextColumn;
            ((DataGridTextColumn)dg1txtWhdWeight).Binding.StringFormat = CommonValues.DigitFormat;

            //================= Styles For DataGrid Columns: ([DataGridTextColumn] [dg1txtWhdRealWeight]) =================
            this.dg1txtWhdRealWeight = Tools.GetColFromColName(this.dg1, "dg1txtWhdRealWeight") as DataGridTextColumn;
            ((DataGridTextColumn)dg1txtWhdRealWeight).Binding.StringFormat = CommonValues.DigitFormat;

            //================= Styles For DataGrid Columns: ([DataGridTextColumn] [dg1txtWhdVolumeWeight]) =================
            this.dg1txtWhdVolumeWeight = Tools.GetColFromColName(this.dg1, "dg1txtWhdVolumeWeight") as DataGridTextColumn;
            ((DataGridTextColumn)dg1txtWhdVolumeWeight).Binding.StringFormat = CommonValues.DigitFormat;

            //================= Styles For DataGrid Columns: ([DataGridTextColumn] [dg1txWhFees]) =================
            this.dg1txWhFees = Tools.GetColFromColName(this.dg1, "dg1txWhFees") as DataGridTextColumn;
            ((DataGridTextColumn)dg1txWhFees).Binding.StringFormat = CommonValues.DigitFormat;

            //================= Styles For DataGrid Columns: ([DataGridTextColumn] [dg1txtWhdAprxRealWeight]) =================
            this.dg1txtWhdAprxRealWeight = Tools.GetColFromColName(this.dg1, "dg1txtWhdAprxRealWeight") as DataGridTextColumn;
            ((DataGridTextColumn)dg1txtWhdAprxRealWeight).Binding.StringFormat = CommonValues.DigitFormat;

            //================= Styles For DataGrid Columns: ([DataGridTextColumn] [dg1txtWhdAprxWeight]) =================
            this.dg1txtWhdAprxWeight = Tools.GetColFromColName(this.dg1, "dg1txtWhdAprxWeight") as DataGridTextColumn;
            ((DataGridTextColumn)dg1txtWhdAprxWeight).Binding.StringFormat = CommonValues.DigitFormat;

#endregion

            // Applies the voucher-type layout before the permission settings arrive. Visibility
            // decided here is therefore in place before GetPerm_Completed applies its "HIDDEN"
            // permission pass.
            VchrType(Tools.Nvl(_VcherTypeId, 0m));
            // Inputs start disabled. A freshly opened voucher page is read-only until something
            // calls EnableFields again.
            EnableFields(false);
            //Changing Direction To RTL for Arabic, LTR for English
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // Arabic mirrors the whole layout right to left. Any other language value leaves
                // FlowDirection as the XAML set it.
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            //To Apply Resources
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // Registers the grid with the settings object so its columns take part in the language
            // and permission pass under the "LARGE_DATE_dg1" key.
            _LangPermSetting.AddDG(dg1, "LARGE_DATE_dg1");
            // The handler is attached before GetPermAsync is called, so the completion cannot be
            // raised before anything listens for it.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Keeps the page invisible while async-loaded controls settle. GetPerm_Completed sets
            // opacity back to 1, and if that callback never runs the page stays transparent.
            LayoutRoot.Opacity = 0; // To Fix Issue WCF Async Controls      
            // Replaces the expiration-date column binding with one that passes each row through
            // DateConverter, with "Whd_Expiration_Date" as the parameter naming the value to show.
            // OneWay means grid edits are never written back into the row object.
            DateConverter<WhWarehousesD_Stord_Itm_Unt> dc = new DateConverter<WhWarehousesD_Stord_Itm_Unt>();
            this.dg1txtWhdExpirationDate = Tools.GetColFromColName(this.dg1, "dg1txtWhdExpirationDate") as DataGridTextColumn;
            dg1txtWhdExpirationDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = dc,
                ConverterParameter = "Whd_Expiration_Date",
                Mode = BindingMode.OneWay
            };

            rdbWhTon.IsChecked = true;
            // Gets the warehouse service client from HitWcfFactory and subscribes
            // FillComboes_Completed before starting FillComboesAsync, so the combo results reach
            // that handler.
            RENVAREX.Silverlight.WhWarehousesService.svcWhWarehousesClient vSvcWhWarehouses = HitWcfFactory.Create<svcWhWarehousesClient>();
            vSvcWhWarehouses.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            vSvcWhWarehouses.FillComboesAsync();
        }

        #endregion
        #region Private  Methods

        /// <summary>
        /// Runs when the permission request finishes. It fills the control captions for the current
        /// language, then applies the screen permissions in "HIDDEN" mode, and only then shows the
        /// page. Because opacity is restored last, the user never sees captions or controls before
        /// they are adjusted.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            
            //To Fix Issue WCF Async Controls
            this.LayoutRoot.Opacity = 1;            
        }

        #region VchrType
        /// <summary>
        /// Sets the page title and visibility in three steps: a column-group flag and a
        /// bill-of-lading row flag chosen from the id, the title chain with its per-id overrides,
        /// and finally the two flags applied to their control groups. Both flags start Visible, so
        /// an unlisted id shows both groups.
        /// </summary>
        private void VchrType(decimal vchrTypeId)
        {
            Visibility vVisibilityCol = Visibility.Visible;
            Visibility vVisibilityRowBL = Visibility.Visible;

            // The waiver-number label, box and search button are collapsed here, and no branch
            // below makes them visible, so they end up collapsed for every voucher type.
            txtWhWaiverNum.Visibility = Visibility.Collapsed;
            lblWhWaiverNum.Visibility = Visibility.Collapsed;
            btnSarchWhWaiverNum.Visibility = Visibility.Collapsed;

            // Ids 91 and 95 hide the calculation and fee group and keep the bill-of-lading row.
            // Ids 92, 93, 94 and 96 do the opposite. Ids 97, 98 and any other value keep both
            // Visible.
            if (Tools.Nvl(vchrTypeId, 0m) == 91 ||
                Tools.Nvl(vchrTypeId, 0m) == 95)
            {
                vVisibilityRowBL = Visibility.Visible;
                vVisibilityCol = Visibility.Collapsed;
            }
            else if (Tools.Nvl(vchrTypeId, 0m) == 92 ||
                     Tools.Nvl(vchrTypeId, 0m) == 94 ||
                     Tools.Nvl(vchrTypeId, 0m) == 96 ||
                     Tools.Nvl(vchrTypeId, 0m) == 93)
            {
                vVisibilityRowBL = Visibility.Collapsed;
                vVisibilityCol = Visibility.Visible;
            }

            #region Visibility According to Document Type
            // FZ number visibility first follows the column flag. The 97 and 98 branches below set
            // it to Visible afterwards, so they must stay after this line.
            lblWhFzNum.Visibility = vVisibilityCol;
            txtWhFzNum.Visibility = vVisibilityCol;
            #endregion
            #region Document Name
            // Sets a fixed Arabic caption for each listed id. Id 96 and any unlisted id leave
            // lblFrmName with its existing content.
            if (Tools.Nvl(vchrTypeId, 0m) == 91)
            {
                lblFrmName.Content = "إدخال بضاعة";
            }
            else if (Tools.Nvl(vchrTypeId, 0m) == 92)
            {
                lblFrmName.Content = "إخراج بضاعة";
            }
            else if (Tools.Nvl(vchrTypeId, 0m) == 97)
            {
                lblFrmName.Content = "مطالبة إيداع";
                lblWhFzNum.Visibility = Visibility.Visible;
                txtWhFzNum.Visibility = Visibility.Visible;
            }
            else if (Tools.Nvl(vchrTypeId, 0m) == 98)
            {
                lblFrmName.Content = "مطالبة تنازل";
                // For 98, 95 and 93 the deposit-number controls are made visible. For other ids
                // they keep whatever visibility they already had, since this method never
                // collapses them.
                txtWhDepositNum.Visibility = Visibility.Visible;
                lblWhDepositNum.Visibility = Visibility.Visible;
                btnSarchWhDepositNum.Visibility = Visibility.Visible;
                lblWhFzNum.Visibility = Visibility.Visible;
                txtWhFzNum.Visibility = Visibility.Visible;
                txtWhWaiverNum.Visibility = Visibility.Collapsed;
                lblWhWaiverNum.Visibility = Visibility.Collapsed;
                btnSarchWhWaiverNum.Visibility = Visibility.Collapsed;
            }
            else if (Tools.Nvl(vchrTypeId, 0m) == 95)
            {
                lblFrmName.Content = "تنازل";
                txtWhDepositNum.Visibility = Visibility.Visible;
                lblWhDepositNum.Visibility = Visibility.Visible;
                btnSarchWhDepositNum.Visibility = Visibility.Visible;
                txtWhWaiverNum.Visibility = Visibility.Collapsed;
                lblWhWaiverNum.Visibility = Visibility.Collapsed;
                btnSarchWhWaiverNum.Visibility = Visibility.Collapsed;
            }
            else if (Tools.Nvl(vchrTypeId, 0m) == 94)
            {
                // Id 94 gets the same caption as 95, but unlike 95 it does not show the
                // deposit-number controls.
                lblFrmName.Content = "تنازل";                
                txtWhWaiverNum.Visibility = Visibility.Collapsed;
                lblWhWaiverNum.Visibility = Visibility.Collapsed;
                btnSarchWhWaiverNum.Visibility = Visibility.Collapsed;
            }
            else if (Tools.Nvl(vchrTypeId, 0m) == 93)
            {
                lblFrmName.Content = "إخراج تنازل";
                txtWhDepositNum.Visibility = Visibility.Visible;
                lblWhDepositNum.Visibility = Visibility.Visible;
                btnSarchWhDepositNum.Visibility = Visibility.Visible;
                txtWhWaiverNum.Visibility = Visibility.Collapsed;
                lblWhWaiverNum.Visibility = Visibility.Collapsed;
                btnSarchWhWaiverNum.Visibility = Visibility.Collapsed;
            }
            #endregion
            // The date, stored-days, fee, package, insurance and calculation-company controls all
            // follow the column flag together. Example: for id 92, vVisibilityCol is Visible, so
            // this whole group and the grid fee column are shown, while the bill-of-lading row is
            // collapsed.
            lblWhCalculateDepositDate.Visibility = vVisibilityCol;
            dtpWhCalculateDepositDate.Visibility = vVisibilityCol;
            lblWhOutputDate.Visibility = vVisibilityCol;
            dtpWhOutputDate.Visibility = vVisibilityCol;
            ckbWhCalculateByMonthFlag.Visibility = vVisibilityCol;
            lblWhStoredDays.Visibility = vVisibilityCol;
            txtWhStoredDays.Visibility = vVisibilityCol;
            lblWhFees.Visibility = vVisibilityCol;
            txtWhFees.Visibility = vVisibilityCol;
            lblWhTotalPackages.Visibility = vVisibilityCol;
            txtWhTotalPackages.Visibility = vVisibilityCol;
            lblWhTotalInsur.Visibility = vVisibilityCol;
            txtWhTotalInsur.Visibility = vVisibilityCol;
            lblComIdClclate.Visibility = vVisibilityCol;
            cmbComIdClclate.Visibility = vVisibilityCol;
            sp1spWhFees.Visibility = vVisibilityCol;
            // The fee grid column is looked up by name at run time, so renaming "dg1txWhFees" in
            // the XAML would break this lookup.
            Tools.GetColFromColName(dg1, "dg1txWhFees").Visibility = vVisibilityCol;


            // The bill-of-lading row follows the second flag. Example: for id 95 it stays Visible
            // while the fee group, the FZ number and the fee column are collapsed.
            lblWhBol.Visibility = vVisibilityRowBL;
            txtWhBol.Visibility = vVisibilityRowBL;
        }
        #endregion
        #endregion
    }
}
