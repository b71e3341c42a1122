/*
 * Edits the custom-made cutting plan attached to one invoice line: a master record describing how
 * a piece is cut from a stock item, plus grid rows that cut further pieces from what the master
 * leaves over. The constructor loads the saved master and its rows from the invoice service, or,
 * when none comes back, starts a blank master from the stock item fetched by _ItmId. Edits on the
 * main measurement boxes run CalculatMain over _ItemCustomMade_Items in place, while the side
 * panel sp1 runs the same calculation over a scratch record bounded by the remaining length worked
 * out in CalculatSp1. OK sends the master, every row and the queued deletions in one
 * SaveCustomMadeAsync call, and closing raises Closed once and hands values back through
 * ReValueDic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvItemCustomMade : Page
    {
        #region Definitions

        /// <summary>
        /// Created in Page_Loaded from sv1, dg1 and sp1; btnAddRow_Click reads its sbVDataGrid
        /// maximum to scroll the grid to a newly appended row.
        /// </summary>
        ConnectScrolls _ScrollViewConnect;

        /// <summary>
        /// Index of the grid row loaded into the panel for editing, kept as text; an empty string
        /// means btnAddRow_Click appends a new row. Set by dg1btnEditDGRow_Click and reset to empty
        /// by ClearSp1.
        /// </summary>
        String _sp1RowIndex = "";
        /// <summary>
        /// _Sp1ItmId is the item picked for the panel through search slot 3; _Sp1CustmdMadId is the
        /// saved key of the row being edited, zero for a new row, and both are copied into the row
        /// btnAddRow_Click builds.
        /// </summary>
        decimal _Sp1ItmId, _Sp1CustmdMadId;
        /// <summary>
        /// Largest piece count that fits in the remaining length; CalculatMain sets it only when it
        /// runs with a positive length limit, and ClearSp1 resets it to zero.
        /// </summary>
        int _sp1CustmdMadPiecesNumMax;
        /// <summary>
        /// Set when Closed has been raised, so Event_Closed and MethodClosed raise it at most once;
        /// it stays false while nobody is subscribed to Closed.
        /// </summary>
        public Boolean IsClosed;
        /// <summary>
        /// One flag shared by every TextChangeFlag registered in the constructor; each LostFocus
        /// handler acts only when it is true and clears it first, so leaving a box that was not
        /// changed does no search or recalculation.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Cleared by CalculatMain when the master piece is wider than the stock item; while false
        /// the grid edit and delete buttons do nothing.
        /// </summary>
        Boolean _EnabledFlag;
        /// <summary>
        /// Width and length for the next grid row, stored by FillFealds after a panel calculation
        /// and read by btnAddRow_Click instead of the text boxes.
        /// </summary>
        double _sp1TotalWidth, _sp1TotalLength;
        /// <summary>
        /// _InvdId is the invoice line the plan belongs to and is written into the saved master;
        /// _ItmId is the stock item used to seed a new master.
        /// </summary>
        decimal _InvdId, _ItmId;
        /// <summary>
        /// Zero until the first rdbCrossCutting Checked event, which is swallowed so that initial
        /// check does not trigger a recalculation.
        /// </summary>
        int _FirstLoad;

        /// <summary>
        /// When set, this control gets focus about 200 ms after the window closes through OK or
        /// Cancel.
        /// </summary>
        public Control FocusedControlAfterClosed { get; set; }

        /// <summary>
        /// Master record; the main LostFocus handlers, search results and CalculatMain write into
        /// it in place, and btnOK_Click builds the saved entity from its fields, not from the text
        /// boxes.
        /// </summary>
        ItemCustomMade_Items _ItemCustomMade_Items;
        /// <summary>
        /// Grid rows cut from the master's leftover; dg1 is bound to this collection, and any
        /// non-zero count locks the main inputs against change.
        /// </summary>
        ObservableCollection<ItemCustomDMade_Items> _ObsItemCustomDMade_Items;
        /// <summary>
        /// Deletions waiting for the server: grid row deletions add to it and it travels with the
        /// save, while btnDelete_Click empties it and refills it with the whole-plan deletion.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        /// <summary>
        /// Values handed back to the caller: the constructor stores the index under "Index", and a
        /// successful save adds or updates "Custm_Mad_Length_Cm".
        /// </summary>
        public Dictionary<String, String> ReValueDic
        {
            get { return _ReValueDic; }
        }
        private Dictionary<String, String> _ReValueDic;

        #region Local Variable
        RENVAREXLaneguage _Lng;
        #endregion

        #region Local Variable

        /// <summary>
        /// Set true by a successful save and false by Cancel, for the caller to read once Closed
        /// fires.
        /// </summary>
        public Boolean? DialogResult = false;

        /// <summary>
        /// Screen key passed to LangPermSetting to load labels and permissions for this page.
        /// </summary>
        String _ScreenPerm = "mnuInvItemCustomMade";
        /// <summary>
        /// Keyboard order built by TabOrder; frmSearchItmOneColumn_Closed uses it to put focus back
        /// after a search.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        // Floating Window Controle
        public FloatingWindowHost FloatingWinHst;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Floating window hosting this page; OK, Cancel and Delete call Close on it directly, so
        /// the host has to set FloatingWindowHosted before those buttons are used.
        /// </summary>
        FloatingWindow1 _FloatingWindowHosted;

        #endregion

        #region Events

        /// <summary>
        /// Raised through Event_Closed or MethodClosed when the page is finished, guarded by
        /// IsClosed.
        /// </summary>
        public event EventHandler Closed;

        #endregion

        #endregion

        #region Main Function

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// Takes the invoice line id, the stock item id, the starting price per meter, and an index
        /// that within this page is only echoed back through ReValueDic.
        /// </summary>
        public pgInvItemCustomMade(decimal invdId, decimal itmId, double priceOfMeter, int index)
        {
            _ItmId = itmId;
            _InvdId = invdId;
            _Sp1ItmId = decimal.Zero;
            _Sp1CustmdMadId = decimal.Zero;
            _sp1CustmdMadPiecesNumMax = 0;
            _EnabledFlag = true;
            _FirstLoad = 0;
            _ItemCustomMade_Items = new ItemCustomMade_Items();
            _ObsItemCustomDMade_Items = new ObservableCollection<ItemCustomDMade_Items>();
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _ReValueDic = new Dictionary<string, string>();
            // Stored as a string; it is the only entry until a save succeeds.
            _ReValueDic.Add("Index", ToolsShare.Nvl(index, ""));

            InitializeComponent();

            _Lng = CommonValues.Lng;

            // Every box registered here shares _TextChangedFlag, so a change in any of them arms
            // the LostFocus handler of the box being left.
            new TextChangeFlag(txtItmNum1, _TextChangedFlag);
            new TextChangeFlag(txtItmNum2, _TextChangedFlag);
            new TextChangeFlag(txtItmNameA1, _TextChangedFlag);
            new TextChangeFlag(txtItmNameA2, _TextChangedFlag);
            new TextChangeFlag(txtCustmMadLength, _TextChangedFlag);
            new TextChangeFlag(txtCustmMadWidth, _TextChangedFlag);
            new TextChangeFlag(txtCustmMadHeight, _TextChangedFlag);
            new TextChangeFlag(txtCustmMadItmLostPercent, _TextChangedFlag);
            new TextChangeFlag(txtCustmMadItmFaceNum, _TextChangedFlag);
            new TextChangeFlag(txtCustmMadPiecesNum, _TextChangedFlag);
            new TextChangeFlag(txtCustmMadItmWidth, _TextChangedFlag);
            new TextChangeFlag(txtCustmMadPriceOfMeter, _TextChangedFlag);
            new TextChangeFlag(txtCustmMadTotalPrice, _TextChangedFlag);
			new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
			new TextChangeFlag(sp1txtItmNameA, _TextChangedFlag);
			new TextChangeFlag(sp1txtCustmdMadItmFaceNum, _TextChangedFlag);
			new TextChangeFlag(sp1txtCustmdMadItmLostPercent, _TextChangedFlag);
			new TextChangeFlag(sp1txtCustmdMadLength, _TextChangedFlag);
			new TextChangeFlag(sp1txtCustmdMadWidth, _TextChangedFlag);
			new TextChangeFlag(sp1txtCustmdMadHeight, _TextChangedFlag);
            new TextChangeFlag(sp1txtCustmdMadPiecesNum, _TextChangedFlag);
            
            // The busy indicator stays on until a load callback finishes, or is turned off at the
            // end of the constructor when there is no invoice line to load.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Validation rules must be attached before btnOK_Click or btnAddRow_Click call
            // RaiseValidationError on the boxes.
            MyValidation();
            TabOrder();

            _ScreenPerm = "mnuInvItemCustomMade";

            _Lng = RENVAREXLaneguage.Arabic;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // Permissions arrive asynchronously; GetPerm_Completed applies labels and hidden
            // controls and only then makes the layout visible, which is why Opacity is set to 0
            // below.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            
            // Seeds the price per meter before loading; the empty-result branch of the load
            // callback saves and restores this value around its field reset.
            _ItemCustomMade_Items.Custm_Mad_Price_Of_Meter = ToolsShare.Nvl(priceOfMeter, 0d);
            LayoutRoot.Opacity = 0;
            // Each grid column is looked up by name and given the shared numeric format; the names
            // must match the XAML columns and each must be a DataGridTextColumn, or the as cast
            // gives null.
            dg1txtCustmdMadItmWidth = Tools.GetColFromColName(dg1, "dg1txtCustmdMadItmWidth") as DataGridTextColumn;
            dg1txtCustmdMadItmWidth.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCustmdMadItmLength = Tools.GetColFromColName(dg1, "dg1txtCustmdMadItmLength") as DataGridTextColumn;
            dg1txtCustmdMadItmLength.Binding.StringFormat = CommonValues.DigitFormat; 
            dg1txtCustmdMadItmLostPercent = Tools.GetColFromColName(dg1, "dg1txtCustmdMadItmLostPercent") as DataGridTextColumn;
            dg1txtCustmdMadItmLostPercent.Binding.StringFormat = CommonValues.DigitFormat; 
            dg1txtCustmdMadLength = Tools.GetColFromColName(dg1, "dg1txtCustmdMadLength") as DataGridTextColumn;
            dg1txtCustmdMadLength.Binding.StringFormat = CommonValues.DigitFormat; 
            dg1txtCustmdMadWidth = Tools.GetColFromColName(dg1, "dg1txtCustmdMadWidth") as DataGridTextColumn;
            dg1txtCustmdMadWidth.Binding.StringFormat = CommonValues.DigitFormat; 
            dg1txtCustmdMadHeight = Tools.GetColFromColName(dg1, "dg1txtCustmdMadHeight") as DataGridTextColumn;
            dg1txtCustmdMadHeight.Binding.StringFormat = CommonValues.DigitFormat; 
            dg1txtCustmdMadLastWidth = Tools.GetColFromColName(dg1, "dg1txtCustmdMadLastWidth") as DataGridTextColumn;
            dg1txtCustmdMadLastWidth.Binding.StringFormat = CommonValues.DigitFormat; 
            dg1txtCustmdMadLastLength = Tools.GetColFromColName(dg1, "dg1txtCustmdMadLastLength") as DataGridTextColumn;
            dg1txtCustmdMadLastLength.Binding.StringFormat = CommonValues.DigitFormat; 
            dg1txtCustmMadLengthCm = Tools.GetColFromColName(dg1, "dg1txtCustmMadLengthCm") as DataGridTextColumn;
            dg1txtCustmMadLengthCm.Binding.StringFormat = CommonValues.DigitFormat; 
            dg1txtCustmMadPlusWidth = Tools.GetColFromColName(dg1, "dg1txtCustmMadPlusWidth") as DataGridTextColumn;
            dg1txtCustmMadPlusWidth.Binding.StringFormat = CommonValues.DigitFormat;
            
            // Fills the panel's cutter-type combo before any data arrives, since FillSp1 and
            // ClearSp1 select values in it.
            FullCombos();

            // A positive invoice line id means a plan may already exist; the chain continues in
            // GetItemCustomMade_ItemsByCustmMadId_Completed, which goes on to either the item
            // lookup or the row lookup.
            if (ToolsShare.Nvl(invdId, decimal.Zero) > decimal.Zero)
            {
                InvInvoicesService.svcInvoicesClient svcInvInvoices =
                    RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                
                svcInvInvoices.GetItemCustomMade_ItemsByCustmMadIdCompleted +=
                    GetItemCustomMade_ItemsByCustmMadId_Completed;

                // The service is queried with the invoice line id; the callback takes the first
                // returned record as the master.
                svcInvInvoices.GetItemCustomMade_ItemsByCustmMadIdAsync(ToolsShare.Nvl(invdId, decimal.Zero));
            }
            else
            {
                // With no invoice line nothing is loaded, so the form keeps the empty master
                // created above.
                MybusyIndicator.IsBusy = false;
            }
        }

        #endregion

        #region Form Form Event

        /// <summary>
        /// Runs once the visual tree exists, so the scroll connector can reference the rendered
        /// grid and panel; the tab order built in the constructor is rebuilt here before focusing
        /// the first field.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            txtItmNum1.Focus();
        }

        /// <summary>
        /// Applies the localized labels, then the screen's hidden-control permissions, and finally
        /// reveals the layout the constructor hid.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        #endregion

        #region LocalFunctions

        /// <summary>
        /// The panel's cutter type uses the same two codes as the master radio buttons: 296 for
        /// longitudinal and 297 for cross cutting, with cross cutting selected by default.
        /// </summary>
        private void FullCombos()
        {
            ComboItem ci;
            ObservableCollection<ComboItem> ComCutterTypeBar = new ObservableCollection<ComboItem>();
            ci = new ComboItem(); ci.Num = "296"; ci.NameA = "قص طولي"; ci.NameE = "Longitudinal Cutting"; ComCutterTypeBar.Add(ci);
            ci = new ComboItem(); ci.Num = "297"; ci.NameA = "قص عرضي"; ci.NameE = "Cross Cutting"; ComCutterTypeBar.Add(ci);

            // Values bind by Num, so SelectedValue is the code as a string and is converted with
            // ToolsShare.Nvl wherever a decimal is needed.
            sp1cmbComIdCutterType.SelectedValuePath = "Num"; sp1cmbComIdCutterType.DisplayMemberPath = "NameA";
            sp1cmbComIdCutterType.ItemsSource = ComCutterTypeBar; sp1cmbComIdCutterType.SelectedValue = "297";
        }

        /// <summary>
        /// First load callback. A non-empty result becomes the master and triggers the row lookup;
        /// an empty result resets the master and asks the item service for the stock item instead.
        /// </summary>
        private void GetItemCustomMade_ItemsByCustmMadId_Completed(object sender, InvInvoicesService.GetItemCustomMade_ItemsByCustmMadIdCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" for a normal first record and a message otherwise.
            // Reading Result on a failed call throws in generated WCF proxies, so the catch shows
            // the service error instead.
            try
            {
                String ErrorRes = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ErrorRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrorRes);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            // No saved plan: the price per meter is saved first and put back after the master is
            // emptied, so the value passed to the constructor survives ClearFields.
            if (e.Result == null || e.Result.Count == 0)
            {
                Double Custm_Mad_Price_Of_Meter = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Price_Of_Meter, 0d);
                if(_ItemCustomMade_Items == null)
                {
                    _ItemCustomMade_Items = new ItemCustomMade_Items();
                }
                else
                {
                    Tools.ClearFields(_ItemCustomMade_Items);
                }
                _ItemCustomMade_Items.Custm_Mad_Price_Of_Meter = ToolsShare.Nvl(Custm_Mad_Price_Of_Meter, 0d);

                // The stock item supplies the first item's id, number, name, width and face count
                // for the new master.
                InvItemsService.svcItemsClient svcInvSource =
                    RenvarexWcfFactory.Create<InvItemsService.svcItemsClient>();
                svcInvSource.GetItmFromItmIdCompleted += GetItmFromItmId_Completed;
                
                svcInvSource.GetItmFromItmIdAsync(_ItmId);            
            }
            else
            {
                // Only the first record is used as the master; its Custm_Mad_Id keys the row
                // lookup.
                _ItemCustomMade_Items = e.Result[0];

                InvInvoicesService.svcInvoicesClient svcItemCustomDMade =
                    RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                
                svcItemCustomDMade.GetItemCustomDMade_ItemsByCustmMadIdCompleted += 
                    GetItemCustomDMade_ItemsByCustmMadId_Completed;
                
                svcItemCustomDMade.GetItemCustomDMade_ItemsByCustmMadIdAsync(ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Id, (decimal)0));
            }
        }

        /// <summary>
        /// Ends the load for a new plan: copies the stock item's identity, width and face count
        /// into the master, clears the rows, and shows the master.
        /// </summary>
        private void GetItmFromItmId_Completed(object sender, InvItemsService.GetItmFromItmIdCompletedEventArgs e)
        {
            try
            {
                String ErrorRes = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ErrorRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrorRes);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // When the item is not found the master keeps only the restored price per meter.
            if (e.Result != null && e.Result.Count != 0)
            {
                _ItemCustomMade_Items.Itm_Id1 = ToolsShare.Nvl(e.Result[0].Itm_Id, decimal.Zero);
                _ItemCustomMade_Items.Itm_Num1 = ToolsShare.Nvl(e.Result[0].Itm_Num, "");
                _ItemCustomMade_Items.Itm_Name_A1 = ToolsShare.Nvl(e.Result[0].Itm_Name_A, "");
                _ItemCustomMade_Items.Custm_Mad_Itm_Width = ToolsShare.Nvl(e.Result[0].Itm_Width, 0d);
                _ItemCustomMade_Items.Custm_Mad_Itm_Face_Num = ToolsShare.Nvl(e.Result[0].Itm_Itm_Face_Num, (int)0);
            }
            
            // A new plan starts with no rows, which leaves the main inputs unlocked.
            _ObsItemCustomDMade_Items.Clear();
            MybusyIndicator.IsBusy = false;
            FillData(_ItemCustomMade_Items);
        }

        /// <summary>
        /// Last load step for a saved plan: binds the returned rows to dg1 and shows the master.
        /// </summary>
        private void GetItemCustomDMade_ItemsByCustmMadId_Completed(object sender, InvInvoicesService.GetItemCustomDMade_ItemsByCustmMadIdCompletedEventArgs e)
        {
            try
            {
                String ErrorRes = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ErrorRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrorRes);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
            }
            
            // A transport error is reported here and stops the load, leaving the grid unbound.
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            // A non-empty result replaces the collection object itself, so dg1 is rebound below;
            // an empty result keeps or creates an empty collection.
            if (e.Result != null && e.Result.Count > 0)
            {
                _ObsItemCustomDMade_Items = e.Result;
            }
            else if (_ObsItemCustomDMade_Items == null)
            {
                _ObsItemCustomDMade_Items = new ObservableCollection<ItemCustomDMade_Items>();
            }
            else
            {
                _ObsItemCustomDMade_Items.Clear();
            }

            dg1.ItemsSource = _ObsItemCustomDMade_Items;
            // FillData runs after the rows are in place because its CalculatSp1 call subtracts
            // their lengths from the master length.
            FillData(_ItemCustomMade_Items);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Loads one grid row into the panel editors and remembers its saved key in
        /// _Sp1CustmdMadId; the item width and length shown here are overwritten by the CalculatSp1
        /// call in the edit handler.
        /// </summary>
        private void FillSp1(ItemCustomDMade_Items itemCustomDMade_Items)
        {
            _Sp1CustmdMadId = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Id, decimal.Zero);
            sp1txtItmNum.Text = ToolsShare.Nvl(itemCustomDMade_Items.Itm_Num, "");
            sp1cmbComIdCutterType.SelectedValue = ToolsShare.Nvl(itemCustomDMade_Items.Com_Id_Cutter_Type, "");
            sp1txtItmNameA.Text = ToolsShare.Nvl(itemCustomDMade_Items.Itm_Name_A, "");
            sp1txtCustmdMadItmWidth.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Itm_Width, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadItmLength.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Itm_Length, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadItmLostPercent.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Itm_Lost_Percent, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadItmFaceNum.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Itm_Face_Num, "");
            sp1txtCustmdMadLength.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Length, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadWidth.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Width, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadHeight.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Height, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadPiecesNum.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Pieces_Num, "");
            sp1txtCustmdMadLastWidth.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Last_Width, "");
            sp1txtCustmdMadLastLength.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Last_Length, "");
            sp1txtCustmdMadPiecesInWidth.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Pieces_In_Width, "");
            sp1txtCustmdMadPiecesInLength.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Pieces_In_Length, "");
            sp1txtCustmdMadLengthCm.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Length_Cm, "");
            sp1txtCustmdMadPlusWidth.Text = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Plus_Width, "");
        }

        /// <summary>
        /// Returns the panel to add mode: clears the ids and edit index, zeroes derived values,
        /// restores cross cutting, and clears validation messages.
        /// </summary>
        private void ClearSp1()
        {
            _Sp1ItmId = decimal.Zero;
            _Sp1CustmdMadId = decimal.Zero;
            _sp1RowIndex = "";
            // Called with "ADD" so only the available width and length boxes are refreshed from
            // the current rows, without running CalculatMain on the half-cleared panel.
            CalculatSp1("ADD", 0d);
            sp1cmbComIdCutterType.SelectedValue = "297";
            sp1txtItmNum.Text = "";
            sp1txtItmNameA.Text = "";
            sp1txtCustmdMadItmLostPercent.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadItmFaceNum.Text = "";
            sp1txtCustmdMadLength.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadWidth.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadHeight.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadLastWidth.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadLastLength.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadPiecesInWidth.Text = "0";
            sp1txtCustmdMadPiecesInLength.Text = "0";
            sp1txtCustmdMadLengthCm.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadPlusWidth.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadPiecesNum.Text = "";
            _sp1CustmdMadPiecesNumMax = 0;
            validationSummary.Errors.Clear();
        }

        /// <summary>
        /// Writes a master record into the main text boxes, selects the matching cutter radio
        /// button, and recomputes the panel limits.
        /// </summary>
        private void FillData(ItemCustomMade_Items itemCustomMade_Items)
        {
            txtItmNum1.Text = ToolsShare.Nvl(itemCustomMade_Items.Itm_Num1, "");
            txtItmNameA1.Text = ToolsShare.Nvl(itemCustomMade_Items.Itm_Name_A1, "");
            txtCustmMadItmWidth.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Itm_Width, "");
            txtItmNum2.Text = ToolsShare.Nvl(itemCustomMade_Items.Itm_Num2, "");
            txtItmNameA2.Text = ToolsShare.Nvl(itemCustomMade_Items.Itm_Name_A2, "");
            txtCustmMadItmLostPercent.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Itm_Lost_Percent, 0d).ToString(CommonValues.DigitFormat);
            txtCustmMadItmFaceNum.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Itm_Face_Num, "");
            txtCustmMadLength.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Length, 0d).ToString(CommonValues.DigitFormat);
            txtCustmMadWidth.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Width, 0d).ToString(CommonValues.DigitFormat);
            txtCustmMadHeight.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Height, 0d).ToString(CommonValues.DigitFormat);
            txtCustmMadLastLength.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Length, 0d).ToString(CommonValues.DigitFormat);
            txtCustmMadLastWidth.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Width, 0d).ToString(CommonValues.DigitFormat);
            txtCustmMadPiecesNum.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_Num, "");
            txtCustmMadPiecesInLength.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Length, "");
            txtCustmMadPiecesInWidth.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, "");
            txtCustmMadLengthCm.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Length_Cm, 0d).ToString(CommonValues.DigitFormat);
            txtCustmMadPlusWidth.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Plus_Width, 0d).ToString(CommonValues.DigitFormat);
            txtCustmMadPriceOfMeter.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Price_Of_Meter, 0d).ToString(CommonValues.DigitFormat);
            txtCustmMadTotalPrice.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Total_Price, 0d).ToString(CommonValues.DigitFormat);

            // Cutter type 297 checks cross cutting and 296 longitudinal; any other value,
            // including zero for a new plan, leaves both radio buttons as they were.
            if (ToolsShare.Nvl(itemCustomMade_Items.Com_Id_Cutter_Type, decimal.Zero) == 297)
            {
                rdbCrossCutting.IsChecked = true;
            }
            else if (ToolsShare.Nvl(itemCustomMade_Items.Com_Id_Cutter_Type, decimal.Zero) == 296)
            {
                rdbLongitudinalCutting.IsChecked = true;
            }

            // Refreshes the panel from the master: available width is the master's leftover width
            // and available length is the master length minus what the rows already use.
            CalculatSp1("", 0d);
        }

        /// <summary>
        /// Marks the fields that must not be empty at save time; the checks fire only when
        /// RaiseValidationError is called on each box.
        /// </summary>
        private void MyValidation()
        {
            var customValidation = new CustomValidation();

            txtItmNum1.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtItmNum2.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtItmNameA1.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtItmNameA2.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtCustmMadItmWidth.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtCustmMadItmFaceNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtCustmMadLength.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtCustmMadWidth.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtCustmMadHeight.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtCustmMadPiecesNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtCustmMadLastLength.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtCustmMadLastWidth.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtCustmMadPiecesInLength.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtCustmMadPiecesInWidth.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtCustmMadLengthCm.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtCustmMadPlusWidth.SetValidation(customValidation, ValidationType.NotNullOnSave);
			sp1txtItmNum.SetValidation(customValidation,ValidationType.NotNullOnSave);
			sp1txtItmNameA.SetValidation(customValidation,ValidationType.NotNullOnSave);
			sp1txtCustmdMadItmLostPercent.SetValidation(customValidation,ValidationType.NotNullOnSave);
			sp1txtCustmdMadItmFaceNum.SetValidation(customValidation,ValidationType.NotNullOnSave);
			sp1txtCustmdMadLength.SetValidation(customValidation,ValidationType.NotNullOnSave);
			sp1txtCustmdMadWidth.SetValidation(customValidation,ValidationType.NotNullOnSave);
			sp1txtCustmdMadHeight.SetValidation(customValidation,ValidationType.NotNullOnSave);
			sp1txtCustmdMadPiecesNum.SetValidation(customValidation,ValidationType.NotNullOnSave);
        }

        /// <summary>
        /// Defines keyboard order: the master fields, the add button, the panel fields, the add
        /// button again, and then the dialog buttons.
        /// </summary>
        private void TabOrder()
        {
            // Earlier entries are cleared because this runs twice, from the constructor and from
            // Page_Loaded.
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96d;
            tabOrder.TabOderedCount = 1;
            
            tabOrder.ControlLstAdd(txtItmNum1,"");
            tabOrder.ControlLstAdd(txtItmNameA1,"");
            tabOrder.ControlLstAdd(txtCustmMadItmWidth,"");
			tabOrder.ControlLstAdd(txtItmNum2,"");
			tabOrder.ControlLstAdd(txtItmNameA2,"");
			tabOrder.ControlLstAdd(txtCustmMadItmLostPercent,"");
			tabOrder.ControlLstAdd(txtCustmMadItmFaceNum,"");
			tabOrder.ControlLstAdd(txtCustmMadLength,"");
			tabOrder.ControlLstAdd(txtCustmMadWidth,"");
			tabOrder.ControlLstAdd(txtCustmMadHeight,"");
			tabOrder.ControlLstAdd(txtCustmMadLastLength,"");
			tabOrder.ControlLstAdd(txtCustmMadLastWidth,"");
			tabOrder.ControlLstAdd(txtCustmMadPiecesNum,"");
			tabOrder.ControlLstAdd(txtCustmMadPiecesInLength,"");
			tabOrder.ControlLstAdd(txtCustmMadPiecesInWidth,"");
			tabOrder.ControlLstAdd(txtCustmMadLengthCm,"");
			tabOrder.ControlLstAdd(txtCustmMadPlusWidth,"");
			
            tabOrder.ControlLstAdd(btnAddRow,"");
			tabOrder.ControlLstAdd(sp1txtCustmdMadItmWidth,"");
			tabOrder.ControlLstAdd(sp1txtCustmdMadItmLength,"");
			tabOrder.ControlLstAdd(sp1cmbComIdCutterType,"");
			tabOrder.ControlLstAdd(sp1txtItmNum,"");
			tabOrder.ControlLstAdd(sp1txtItmNameA,"");
			tabOrder.ControlLstAdd(sp1txtCustmdMadItmLostPercent,"");
			tabOrder.ControlLstAdd(sp1txtCustmdMadItmFaceNum,"");
			tabOrder.ControlLstAdd(sp1txtCustmdMadLength,"");
			tabOrder.ControlLstAdd(sp1txtCustmdMadWidth,"");
			tabOrder.ControlLstAdd(sp1txtCustmdMadHeight,"");
			tabOrder.ControlLstAdd(sp1txtCustmdMadPiecesNum, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");
			tabOrder.ControlLstAdd(btnOK,"");
			tabOrder.ControlLstAdd(btnCancel,"");
            tabOrder.ControlLstAdd(btnDelete, "");
            
            tabOrder.TabOderedCount--;
        }
        
        /// <summary>
        /// Opens an item search. type picks the searchable column, "NUM" by number prefix or "NAME"
        /// by text; txtType "TXT" pre-fills the search from the box being left; txtNum is the
        /// target slot, "1" and "2" for the master items and "3" for the panel item.
        /// </summary>
        private void SearchItm(String txtType, String type, String txtNum)
        {
            // Zero-width columns stay hidden but still come back in ReValueDic, which is how
            // frmSearchItmOneColumn_Closed gets the id, width, lost percent and face count.
            List<SearchColumnInfo> sci = new List<SearchColumnInfo>();
            // Object Columns
            sci.Add(new SearchColumnInfo
            {
                ColNameA = "ITM_ID",
                ColWidth = 0
            });
			sci.Add(new SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
			sci.Add(new SearchColumnInfo
            {
				ColNameA="ITM_WIDTH",
                ColWidth=0
            });
			sci.Add(new SearchColumnInfo
            {
				ColNameA="ITM_ITM_LOST_PERCENT",
                ColWidth=0
            });
			sci.Add(new SearchColumnInfo
            {
				ColNameA="ITM_ITM_FACE_NUM",
                ColWidth=0
            });
            String Hd = "Window ";

            ChildWindow1 ChildWindowHosted = new ChildWindow1();
            SearchLargeData searchItmOneColumn = null;
            if (type.ToUpper() == "NUM")
            {
				sci.Add(new SearchColumnInfo {
					ColNameA="ITM_NUM",ColHeaderA="رقم المادة",ColHeaderE="Number"
                        ,SearchMode=SearchMode.NumberBeginning,IsSerchable=true
					,ColWidth=100
				});
				sci.Add(new SearchColumnInfo {
					ColNameA="ITM_NAME_A",ColNameE="ITM_NAME_E",ColHeaderA="اسم المادة",ColHeaderE="Name"
					,ColWidth=200
				});
                searchItmOneColumn = new SearchLargeData("INV_ITEM", "SUB", "ITM_ID", sci);
                // A "BTN" call skips this block, so the search opens without a value.
                if (txtType.ToUpper() == "TXT")
                {
                    if (txtNum.ToUpper() == "1")
                    {
                        searchItmOneColumn.SearchValue = txtItmNum1.Text.Trim();
                    }
                    else if (txtNum.ToUpper() == "2")
                    {
                        searchItmOneColumn.SearchValue = txtItmNum2.Text.Trim();
                    }
                    else if (txtNum.ToUpper() == "3")
                    {
                        searchItmOneColumn.SearchValue = sp1txtItmNum.Text.Trim();
                    }
                }
            }
            else if (type.ToUpper() == "NAME")
            {
				sci.Add(new SearchColumnInfo {
					ColNameA="ITM_NUM",ColHeaderA="رقم المادة",ColHeaderE="Number",ColWidth=100
				});
				sci.Add(new SearchColumnInfo {
					ColNameA="ITM_NAME_A",ColNameE="ITM_NAME_E",ColHeaderA="اسم المادة",ColHeaderE="Name"
                        , SearchMode = SearchMode.Text, IsSerchable = true
					,ColWidth=200
				});
                searchItmOneColumn = new SearchLargeData("INV_ITEM", "SUB", "ITM_ID", sci);
                if (txtType.ToUpper() == "TXT")
                {
                    if (txtNum.ToUpper() == "1".ToUpper())
                    {
                        searchItmOneColumn.SearchValue = txtItmNameA1.Text.Trim();
                    }
                    else if (txtNum.ToUpper() == "2".ToUpper())
                    {
                        searchItmOneColumn.SearchValue = txtItmNameA2.Text.Trim();
                    }
                    else if (txtNum.ToUpper() == "3")
                    {
                        searchItmOneColumn.SearchValue = sp1txtItmNameA.Text.Trim();
                    }
                }
            }

            searchItmOneColumn.ChildWindowHosted = ChildWindowHosted;
            ChildWindowHosted.rootGrid.Children.Add(searchItmOneColumn);
            ChildWindowHosted.Width = 800;
            ChildWindowHosted.Height = 400;
            ChildWindowHosted.Title = Hd;
            // The slot number travels as UserState so the shared close handler knows which fields
            // to fill.
            searchItmOneColumn.UserState = txtNum.ToUpper();
            searchItmOneColumn.Closed += new EventHandler(frmSearchItmOneColumn_Closed);
		    searchItmOneColumn.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Routes a finished search by its UserState slot: slot 1 sets the first item and its
        /// width, slot 2 the second item with its lost percent and face count, slot 3 the panel
        /// item. Cancelling clears the same slot's fields.
        /// </summary>
        void frmSearchItmOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic searchBasicForm = sender as SearchBasic;

            // DialogResult is nullable; anything but true takes the clearing branch.
            if (searchBasicForm.DialogResult == true)
            {
                if (ToolsShare.Nvl(searchBasicForm.UserState,"").ToUpper() == "1")
                {
                    _ItemCustomMade_Items.Itm_Id1 = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_ID"],decimal.Zero);
                    txtItmNum1.Text = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_NUM"],"");
                    txtItmNameA1.Text = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_NAME_A"],"");
					// The width is stored on the master as well as shown, since saving and
					// CalculatMain read the master, not the text box.
					_ItemCustomMade_Items.Custm_Mad_Itm_Width = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_WIDTH"], 0d);
                    txtCustmMadItmWidth.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Width, 0d).ToString(CommonValues.DigitFormat);
                }
                else if (ToolsShare.Nvl(searchBasicForm.UserState,"").ToUpper() == "2")
                {
                    _ItemCustomMade_Items.Itm_Id2 = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_ID"],decimal.Zero);
                    txtItmNum2.Text = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_NUM"],"");
                    txtItmNameA2.Text = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_NAME_A"],"");
					_ItemCustomMade_Items.Custm_Mad_Itm_Lost_Percent = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_ITM_LOST_PERCENT"], 0d);
                    txtCustmMadItmLostPercent.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Lost_Percent, 0d).ToString(CommonValues.DigitFormat);
					_ItemCustomMade_Items.Custm_Mad_Itm_Face_Num = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_ITM_FACE_NUM"], (int)0);
                    txtCustmMadItmFaceNum.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Face_Num, "");
                }
                else if (ToolsShare.Nvl(searchBasicForm.UserState,"").ToUpper() == "3")
                {
                    _Sp1ItmId = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_ID"], (decimal)0);
                    sp1txtItmNum.Text = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_NUM"],"");
                    sp1txtItmNameA.Text = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_NAME_A"],"");
					sp1txtCustmdMadItmLostPercent.Text = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_ITM_LOST_PERCENT"], 0d).ToString(CommonValues.DigitFormat);
					// A panel item with no face count gets "1" here, while cancelling sets "0".
					sp1txtCustmdMadItmFaceNum.Text = ToolsShare.Nvl(searchBasicForm.ReValueDic["ITM_ITM_FACE_NUM"], "1");
                }
            }
            else
            {
                if (ToolsShare.Nvl(searchBasicForm.UserState,"").ToUpper() == "1")
                {
                    _ItemCustomMade_Items.Itm_Id1 = decimal.Zero;                    
                    txtItmNum1.Text = "";
                    txtItmNameA1.Text = "";
					_ItemCustomMade_Items.Custm_Mad_Itm_Width = 0d;
                    txtCustmMadItmWidth.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Width, 0d).ToString(CommonValues.DigitFormat);
                }
                else if (ToolsShare.Nvl(searchBasicForm.UserState,"").ToUpper() == "2")
                {
                    _ItemCustomMade_Items.Itm_Id2 = decimal.Zero;  
                    txtItmNum2.Text = "";
                    txtItmNameA2.Text = "";
					_ItemCustomMade_Items.Custm_Mad_Itm_Lost_Percent = 0d;
                    txtCustmMadItmLostPercent.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Lost_Percent, 0d).ToString(CommonValues.DigitFormat);
					_ItemCustomMade_Items.Custm_Mad_Itm_Face_Num = (int)0;
                    txtCustmMadItmFaceNum.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Face_Num, "");
                }
                else if (ToolsShare.Nvl(searchBasicForm.UserState,"").ToUpper() == "3")
                {
                    _Sp1ItmId = decimal.Zero;
                    sp1txtItmNum.Text = "";
                    sp1txtItmNameA.Text = "";
					sp1txtCustmdMadItmLostPercent.Text = 0.ToString(CommonValues.DigitFormat);
					sp1txtCustmdMadItmFaceNum.Text = "0";
                }
            }
            // Focus goes back to the control that tabOrder holds as current.
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }

        #endregion

        #region Vitual Function

        /// <summary>
        /// No navigation handling; all loading starts in the constructor.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        #endregion

        #region Form Controls Event

        /// <summary>
        /// Button searches pass "BTN", so the window opens without a pre-filled value.
        /// </summary>
        private void btnSarchItmNum1_Click(object sender, RoutedEventArgs e)
        {
            SearchItm("BTN", "NUM", "1");
        }

        private void btnSarchItmNameA1_Click(object sender, RoutedEventArgs e)
        {
            SearchItm("BTN", "NAME", "1");
        }

        private void btnSarchItmNum2_Click(object sender, RoutedEventArgs e)
        {
            SearchItm("BTN", "NUM", "2");
        }

        private void btnSarchItmNameA2_Click(object sender, RoutedEventArgs e)
        {
            SearchItm("BTN", "NAME", "2");
        }

        /// <summary>
        /// Validates the master boxes, then saves the master, all rows and the pending deletions in
        /// one call; the answer arrives in SaveCustomMade_Completed.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            txtItmNum1.RaiseValidationError();
            txtItmNum2.RaiseValidationError();
            txtItmNameA1.RaiseValidationError();
            txtItmNameA2.RaiseValidationError();
            txtCustmMadItmWidth.RaiseValidationError();
            txtCustmMadItmFaceNum.RaiseValidationError();
            txtCustmMadLength.RaiseValidationError();
            txtCustmMadWidth.RaiseValidationError();
            txtCustmMadHeight.RaiseValidationError();
            txtCustmMadPiecesNum.RaiseValidationError();
            txtCustmMadLastLength.RaiseValidationError();
            txtCustmMadLastWidth.RaiseValidationError();
            txtCustmMadPiecesInLength.RaiseValidationError();
            txtCustmMadPiecesInWidth.RaiseValidationError();
            txtCustmMadLengthCm.RaiseValidationError();
            txtCustmMadPlusWidth.RaiseValidationError();
            // Any displayed error stops the save; the panel fields are not checked here.
            if (validationSummary.HasDisplayedErrors)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Built from _ItemCustomMade_Items rather than the text boxes, so only values accepted
            // by the LostFocus handlers or searches reach the server.
            InvItemCustomMade InvItemCustomMadeEntity = new InvItemCustomMade();

            InvItemCustomMadeEntity.Custm_Mad_Id = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Id,decimal.Zero);
            InvItemCustomMadeEntity.Itm_Id1 = ToolsShare.Nvl(_ItemCustomMade_Items.Itm_Id1,decimal.Zero);
            InvItemCustomMadeEntity.Itm_Id2 = ToolsShare.Nvl(_ItemCustomMade_Items.Itm_Id2,decimal.Zero);
            InvItemCustomMadeEntity.Custm_Mad_Itm_Width = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Width,0d);
            InvItemCustomMadeEntity.Custm_Mad_Itm_Lost_Percent = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Lost_Percent,0d);
            InvItemCustomMadeEntity.Custm_Mad_Itm_Face_Num = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Face_Num,0);
            InvItemCustomMadeEntity.Custm_Mad_Height = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Height,0d);
            InvItemCustomMadeEntity.Custm_Mad_Length = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Length,0d);
            InvItemCustomMadeEntity.Custm_Mad_Width = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Width,0d);
            InvItemCustomMadeEntity.Custm_Mad_Last_Width = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Last_Width,0d);
            InvItemCustomMadeEntity.Custm_Mad_Last_Length = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Last_Length,0d);
            InvItemCustomMadeEntity.Custm_Mad_Pieces_Num = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Pieces_Num,0);
            InvItemCustomMadeEntity.Custm_Mad_Pieces_In_Width = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Pieces_In_Width,0);
            InvItemCustomMadeEntity.Custm_Mad_Pieces_In_Length = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Pieces_In_Length,0);
            InvItemCustomMadeEntity.Custm_Mad_Length_Cm = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Length_Cm,0d);
            InvItemCustomMadeEntity.Custm_Mad_Plus_Width = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Plus_Width,0d);
            InvItemCustomMadeEntity.Custm_Mad_Price_Of_Meter = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Price_Of_Meter,0d);
            InvItemCustomMadeEntity.Custm_Mad_Total_Price = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Total_Price,0d);
            // The cutter type comes from the radio buttons; if neither is checked it stays at the
            // entity's default.
            if (ToolsShare.Nvl(rdbCrossCutting.IsChecked, false))
            {
                InvItemCustomMadeEntity.Com_Id_Cutter_Type = 297;
            }
            else if (ToolsShare.Nvl(rdbLongitudinalCutting.IsChecked, false))
            {
                InvItemCustomMadeEntity.Com_Id_Cutter_Type = 296;
            }
            InvItemCustomMadeEntity.Invd_Id = _InvdId;

            ObservableCollection<InvItemCustomDMade> lstInvItemCustomDMade =
                new ObservableCollection<InvItemCustomDMade>();
            InvItemCustomDMade InvItemCustomDMadeEntity;
            // Each row takes its master key from the master entity, so rows of a new plan carry
            // zero just as the master does.
            foreach (var itemCustomDMade_Items in _ObsItemCustomDMade_Items)
            {
                InvItemCustomDMadeEntity = new InvItemCustomDMade();

                InvItemCustomDMadeEntity.Custmd_Mad_Id = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Id,decimal.Zero);
                InvItemCustomDMadeEntity.Custm_Mad_Id = ToolsShare.Nvl(InvItemCustomMadeEntity.Custm_Mad_Id,decimal.Zero);
                InvItemCustomDMadeEntity.Itm_Id = ToolsShare.Nvl(itemCustomDMade_Items.Itm_Id,decimal.Zero);
                InvItemCustomDMadeEntity.Custmd_Mad_Itm_Width = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Itm_Width,0d);
                InvItemCustomDMadeEntity.Custmd_Mad_Itm_Length = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Itm_Length,0d);
                InvItemCustomDMadeEntity.Custmd_Mad_Itm_Lost_Percent = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Itm_Lost_Percent,0d);
                InvItemCustomDMadeEntity.Custmd_Mad_Itm_Face_Num = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Itm_Face_Num,0);
                InvItemCustomDMadeEntity.Custmd_Mad_Height = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Height,0d);
                InvItemCustomDMadeEntity.Custmd_Mad_Length = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Length,0d);
                InvItemCustomDMadeEntity.Custmd_Mad_Width = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Width,0d);
                InvItemCustomDMadeEntity.Custmd_Mad_Pieces_Num = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Pieces_Num,0);
                InvItemCustomDMadeEntity.Com_Id_Cutter_Type = ToolsShare.Nvl(itemCustomDMade_Items.Com_Id_Cutter_Type,decimal.Zero);
                InvItemCustomDMadeEntity.Custmd_Mad_Last_Width = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Last_Width,0d);
                InvItemCustomDMadeEntity.Custmd_Mad_Last_Length = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Last_Length,0d);
                InvItemCustomDMadeEntity.Custmd_Mad_Pieces_In_Width = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Pieces_In_Width,0);
                InvItemCustomDMadeEntity.Custmd_Mad_Pieces_In_Length = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Pieces_In_Length,0);
                InvItemCustomDMadeEntity.Custmd_Mad_Length_Cm = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Length_Cm,0d);
                InvItemCustomDMadeEntity.Custmd_Mad_Plus_Width = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Plus_Width,0d);
                InvItemCustomDMadeEntity.Custmd_Mad_Price_Of_Meter = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Price_Of_Meter,0d);
                InvItemCustomDMadeEntity.Custmd_Mad_Total_Price = ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Total_Price,0d);

                lstInvItemCustomDMade.Add(InvItemCustomDMadeEntity);
            }

            InvInvoicesService.svcInvoicesClient svcInvCustomMade =
                RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
            svcInvCustomMade.SaveCustomMadeCompleted += SaveCustomMade_Completed;

            // The deletion queue goes with the save, so rows removed in the grid are deleted in
            // the same call.
            svcInvCustomMade.SaveCustomMadeAsync(
                InvItemCustomMadeEntity, lstInvItemCustomDMade, _ObsDeletedEntitiesInfo);
        }

        /// <summary>
        /// Result -999 is shown as the duplicate-number message; other results go through
        /// IsErrorEntity, and only a positive result counts as success.
        /// </summary>
        void SaveCustomMade_Completed(object sender, InvInvoicesService.SaveCustomMadeCompletedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    String ErrorRes = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
                    if (ErrorRes != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(ErrorRes);
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // On success the length in centimeters is handed back through ReValueDic, the window
            // closes, Closed is raised once, and the focus target is restored.
            if (ToolsShare.Nvl(e.Result, decimal.Zero) > decimal.Zero)
            {
                DialogResult = true;
                if (_ReValueDic.ContainsKey("Custm_Mad_Length_Cm"))
                {
                    _ReValueDic["Custm_Mad_Length_Cm"] = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Length_Cm, "");
                }
                else
                {
                    _ReValueDic.Add("Custm_Mad_Length_Cm", ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Length_Cm, ""));
                }
                
                FloatingWindowHosted.Close();
                MethodClosed(true);
                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        // Focus waits 200 ms on a pool thread and is then applied through the UI
                        // dispatcher, so it runs after the current close handling instead of
                        // during it.
                        System.Threading.ThreadPool.QueueUserWorkItem(state =>
                        {
                            System.Threading.Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(delegate
                            {
                                FocusedControlAfterClosed.Focus();
                            });
                        });
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Closes without saving and reports DialogResult false; the focus target is restored the
        /// same way as after a save.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            FloatingWindowHosted.Close();
            MethodClosed(false);
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    System.Threading.ThreadPool.QueueUserWorkItem(state =>
                    {
                        System.Threading.Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(delegate
                        {
                            FocusedControlAfterClosed.Focus();
                        });
                    });
                }
            }
            catch { }
        }

        /// <summary>
        /// Public handler the host can attach to its own close event; raises Closed only when it
        /// has not been raised yet and someone is listening.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        /// <summary>
        /// Closes the host window and raises Closed once; nothing happens while
        /// FloatingWindowHosted is null.
        /// </summary>
        public void MethodClosed(Boolean vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the whole plan after confirmation: the queue is rebuilt with a delete of all
        /// rows by master key followed by the master itself, and sent on its own without a save.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // Grid deletions queued earlier are dropped because the all-rows entry covers
                    // the same master key.
                    _ObsDeletedEntitiesInfo.Clear();

                    DeletedEntityInfo deInfo1 = new DeletedEntityInfo();
                    deInfo1.EntityName = "InvItemCustomDMadeAll";
                    deInfo1.ColumnName = "Custm_Mad_Id";
                    deInfo1.ColumnData = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Id, decimal.Zero);
                    // The rows entry is queued ahead of the master entry, so the request names the
                    // children first.
                    _ObsDeletedEntitiesInfo.Add(deInfo1);

                    DeletedEntityInfo deInfo = new DeletedEntityInfo();
                    deInfo.EntityName = "InvItemCustomMade";
                    deInfo.ColumnName = "Custm_Mad_Id";
                    deInfo.ColumnData = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Id, decimal.Zero);
                    _ObsDeletedEntitiesInfo.Add(deInfo);
                    
                    InvInvoicesService.svcInvoicesClient svcInvInvoices =
                        RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                    svcInvInvoices.DeleteCustomMadeCompleted += DeleteCustomMade_Completed;
                    
                    svcInvInvoices.DeleteCustomMadeAsync(_ObsDeletedEntitiesInfo);
                }
            };
            
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Result -2 shows the cannot-delete message through the plain MessageBox; other errors use
        /// the popup, and a positive result closes the window without raising Closed here.
        /// </summary>
        private void DeleteCustomMade_Completed(object sender, InvInvoicesService.DeleteCustomMadeCompletedEventArgs e)
        {
            int minus2 = -2;
            MybusyIndicator.IsBusy = false;
            String ErrorRes = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
            if (ErrorRes != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                if (e.Result == minus2)
                {
                    MessageBox.Show(RENVAREXMessages.CanNotDeleted);
                    return;
                }
                MessageBoxPopUp.Show(ErrorRes);
                return;
            }

            if (e.Result > 0)
            {
                FloatingWindowHosted.Close();
            }
        }

        /// <summary>
        /// Name search for the first master item. While rows exist the master item cannot change,
        /// so the stored name is put back and a warning is shown.
        /// </summary>
        private void txtItmNameA1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count,0) > 0)
                {
                    txtItmNameA1.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Itm_Name_A1,"");
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                    return;
                }
                SearchItm("TXT","NAME","1");
            }
        }

        /// <summary>
        /// Same lock and search as the name handler, by number for slot 1.
        /// </summary>
        private void txtItmNum1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count,0) > 0)
                {
                    txtItmNum1.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Itm_Num1,"");
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                    return;
                }
                SearchItm("TXT", "NUM", "1");
            }
        }

        /// <summary>
        /// Same lock, number search for the second master item.
        /// </summary>
        private void txtItmNum2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count,0) > 0)
                {
                    txtItmNum2.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Itm_Num2,"");
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                    return;
                }
                SearchItm("TXT", "NUM", "2");
            }
        }

        /// <summary>
        /// Same lock, name search for the second master item.
        /// </summary>
        private void txtItmNameA2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count,0) > 0)
                {
                    txtItmNameA2.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Itm_Name_A2,"");
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                    return;
                }
                SearchItm("TXT", "NAME", "2");
            }
        }

        /// <summary>
        /// Recomputes the panel from the master and the rows. type "EDIT" gives dgLength back,
        /// "ADD" stops after the two limits, and any other value also runs CalculatMain on the
        /// panel fields.
        /// </summary>
        private void CalculatSp1(String type, double dgLength)
        {
            // Sum of the lengths already used by grid rows: rows of 120 and 80 give 200, so a
            // master of 500 leaves 300.
            Double custm_Mad_Itm_Length = 0;
            foreach (var itemCustomDMade_Items in _ObsItemCustomDMade_Items)
            {
                custm_Mad_Itm_Length += ToolsShare.Nvl(itemCustomDMade_Items.Custmd_Mad_Itm_Length, 0d);
            }
            // Rows are cut from the master's leftover width, not from the stock item width.
            sp1txtCustmdMadItmWidth.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Plus_Width, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCustmdMadItmLength.Text = (ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Length_Cm, 0d) - ToolsShare.Nvl(custm_Mad_Itm_Length, 0d)).ToString(CommonValues.DigitFormat);

            // When editing, the row's own length is added back so it is not counted against
            // itself: 300 plus an edited row of 80 gives 380.
            if (ToolsShare.Nvl(type, "").ToUpper() == "EDIT")
            {
                sp1txtCustmdMadItmLength.Text = (ToolsShare.Nvl(sp1txtCustmdMadItmLength.Text, 0d) + ToolsShare.Nvl(dgLength, 0d)).ToString(CommonValues.DigitFormat);
            }

            if (ToolsShare.Nvl(type, "").ToUpper() == "ADD")
            {
                return;
            }

            // A scratch record holds the panel values so CalculatMain leaves the master untouched.
            ItemCustomMade_Items itemCustomMade_Items = new ItemCustomMade_Items();
            itemCustomMade_Items.Custm_Mad_Itm_Width = ToolsShare.Nvl(sp1txtCustmdMadItmWidth.Text, 0d);
            itemCustomMade_Items.Custm_Mad_Length_Cm = ToolsShare.Nvl(sp1txtCustmdMadItmLength.Text, 0d);
            itemCustomMade_Items.Custm_Mad_Itm_Lost_Percent = ToolsShare.Nvl(sp1txtCustmdMadItmLostPercent.Text, 0d);
            itemCustomMade_Items.Custm_Mad_Itm_Face_Num = ToolsShare.Nvl(sp1txtCustmdMadItmFaceNum.Text, 0);
            itemCustomMade_Items.Custm_Mad_Width = ToolsShare.Nvl(sp1txtCustmdMadWidth.Text, 0);
            itemCustomMade_Items.Custm_Mad_Length = ToolsShare.Nvl(sp1txtCustmdMadLength.Text, 0);
            itemCustomMade_Items.Custm_Mad_Height = ToolsShare.Nvl(sp1txtCustmdMadHeight.Text, 0);
            itemCustomMade_Items.Custm_Mad_Pieces_Num = ToolsShare.Nvl(sp1txtCustmdMadPiecesNum.Text, 0);
            itemCustomMade_Items.Custm_Mad_Last_Width = ToolsShare.Nvl(sp1txtCustmdMadLastWidth.Text, 0);
            itemCustomMade_Items.Custm_Mad_Last_Length = ToolsShare.Nvl(sp1txtCustmdMadLastLength.Text, 0);
            itemCustomMade_Items.Custm_Mad_Pieces_In_Width = ToolsShare.Nvl(sp1txtCustmdMadPiecesInWidth.Text, 0);
            itemCustomMade_Items.Custm_Mad_Pieces_In_Length = ToolsShare.Nvl(sp1txtCustmdMadPiecesInLength.Text, 0);
            itemCustomMade_Items.Custm_Mad_Plus_Width = ToolsShare.Nvl(sp1txtCustmdMadPlusWidth.Text, 0);

            // Passing the available length switches CalculatMain into panel mode, where the piece
            // count is capped by that length.
            FillFealds(CalculatMain(itemCustomMade_Items, ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Length_Cm, 0d), ToolsShare.Nvl(sp1cmbComIdCutterType.SelectedValue,(decimal)0)), "SP1");
        }
        
        /// <summary>
        /// Derives cut sizes, piece counts, used length and price, writing into the record it is
        /// given and returning that same object. Custm_Mad_Itm_Len zero means master mode; a
        /// positive value is the length a panel row may use. cutterType 297 is cross and 296
        /// longitudinal cutting; any other code leaves the cut sizes as they came in.
        /// </summary>
        private ItemCustomMade_Items CalculatMain(ItemCustomMade_Items itemCustomMade_Items
            , double Custm_Mad_Itm_Len, decimal cutterType)
        {
            Double lostWidth = 0;
            // Lost percent becomes a multiplier: 10 gives 1.1.
            double lostPercents = 1 + (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Itm_Lost_Percent, 0d) / 100);
            double CustmMadItmWidth = 0;
            // Cross cutting: cut length is Custm_Mad_Length and cut width is Custm_Mad_Width times
            // the face count, each with the loss applied and twice the height added. Length 40,
            // width 25, height 5, 10 percent and 2 faces give 54 by 65.
            if (ToolsShare.Nvl(cutterType, (decimal)0) == 297)
            {
                lostWidth = ToolsShare.Nvl(
                    (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Length, 0d) * ToolsShare.Nvl(lostPercents, 0d)) +
                    (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Height, 0d) * 2)
                    , 0d);
                itemCustomMade_Items.Custm_Mad_Last_Length = ToolsShare.Nvl(lostWidth, 0d);

                CustmMadItmWidth = ToolsShare.Nvl(
                    (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Width, 0d) * 
                    ToolsShare.Nvl(lostPercents, 0d) * ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Itm_Face_Num, 0d)) +
                    (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Height, 0d) * 2)
                    , 0d);
                itemCustomMade_Items.Custm_Mad_Last_Width = ToolsShare.Nvl(CustmMadItmWidth, 0d);

                // Pieces that fit across the stock width, rounded down: stock 120 over a cut width
                // of 65 gives 1.
                if (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Width, 0d) > 0)
                {
                    itemCustomMade_Items.Custm_Mad_Pieces_In_Width = ToolsShare.Nvl(
                        Math.Floor(ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Itm_Width, 0d) /
                        ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Width, 0d)), 0);

                    // In master mode at least one piece across is kept even when the cut is wider
                    // than the stock; the negative leftover is handled further down.
                    if (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d) == 0 && Custm_Mad_Itm_Len == 0)
                    {
                        itemCustomMade_Items.Custm_Mad_Pieces_In_Width = 1;
                    }
                }

                if (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d) > 0)
                {
                    itemCustomMade_Items.Custm_Mad_Pieces_In_Length = ToolsShare.Nvl(
                        Math.Floor(ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_Num, 0d) /
                        ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d)), 0);
                }

            }
            else if (ToolsShare.Nvl(cutterType, (decimal)0) == 296)
            {
                // Longitudinal cutting swaps the roles: Custm_Mad_Length sets the cut width and
                // Custm_Mad_Width times the face count sets the cut length, with the same loss and
                // height terms.
                CustmMadItmWidth = ToolsShare.Nvl(
                    (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Length, 0d) * ToolsShare.Nvl(lostPercents, 0d)) +
                    (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Height, 0d) * 2)
                    , 0d);
                lostWidth = ToolsShare.Nvl(
                    (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Width, 0d) * 
                    ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Itm_Face_Num, 0d) * ToolsShare.Nvl(lostPercents, 0d)) +
                    (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Height, 0d) * 2)
                    , 0d);

                itemCustomMade_Items.Custm_Mad_Last_Length = ToolsShare.Nvl(lostWidth, 0d);
                itemCustomMade_Items.Custm_Mad_Last_Width = ToolsShare.Nvl(CustmMadItmWidth, 0d);
                
                if (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Width, 0d) > 0)
                {
                    itemCustomMade_Items.Custm_Mad_Pieces_In_Width = ToolsShare.Nvl(
                        Math.Floor(ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Itm_Width, 0d) /
                            ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Width, 0d)), 0);

                    if (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d) == 0 && Custm_Mad_Itm_Len == 0)
                    {
                        itemCustomMade_Items.Custm_Mad_Pieces_In_Width = 1;
                    }
                }

                if (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d) > 0)
                {
                    itemCustomMade_Items.Custm_Mad_Pieces_In_Length = ToolsShare.Nvl(
                        Math.Ceiling(ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_Num, 0d) /
                            ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d)), 0);
                }
            }

            // Rows along the length use Math.Ceiling for either cutter type, so a partly filled
            // row still counts: 7 pieces with 3 across give 3 rows.
            if (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d) > 0)
            {
                itemCustomMade_Items.Custm_Mad_Pieces_In_Length = 
                    ToolsShare.Nvl(Math.Ceiling(ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_Num, 0d) /
                        ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d)), 0);
            }

            // Length used is rows times cut length: 10 rows of 54 give 540.
            itemCustomMade_Items.Custm_Mad_Length_Cm = ToolsShare.Nvl(
                ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Length, 0d) * 
                ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Length, 0d), 0d);
            // Panel mode: the pieces must fit in the available length.
            if (Custm_Mad_Itm_Len > 0)
            {
                // A zero cut length is replaced by 1 so the division below cannot divide by zero.
                if (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Length, 0d) == 0)
                {
                    itemCustomMade_Items.Custm_Mad_Last_Length = 1;
                }
                
                // Maximum pieces is whole cut lengths in the available length times pieces across:
                // 300 over 54 is 5, times 2 across gives 10.
                _sp1CustmdMadPiecesNumMax = (ToolsShare.Nvl(Math.Floor(Custm_Mad_Itm_Len / ToolsShare.Nvl(
                    itemCustomMade_Items.Custm_Mad_Last_Length, 0d)), 0) * 
                    ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0));

                // A count above the maximum is clamped and rows and length recomputed: 13 becomes
                // 10, giving 5 rows and a length of 270.
                if (itemCustomMade_Items.Custm_Mad_Pieces_Num > _sp1CustmdMadPiecesNumMax)
                {
                    itemCustomMade_Items.Custm_Mad_Pieces_Num = _sp1CustmdMadPiecesNumMax;
                    if (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d) > 0)
                    {
                        itemCustomMade_Items.Custm_Mad_Pieces_In_Length =
                            ToolsShare.Nvl(Math.Ceiling(ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_Num, 0d) /
                                ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d)), 0);
                    }

                    itemCustomMade_Items.Custm_Mad_Length_Cm = ToolsShare.Nvl(
                        ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Length, 0d) *
                        ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Length, 0d), 0d);
                }
                else if (itemCustomMade_Items.Custm_Mad_Pieces_Num == 0)
                {
                    // An empty count takes the maximum, with rows and length recomputed the same
                    // way.
                    itemCustomMade_Items.Custm_Mad_Pieces_Num = _sp1CustmdMadPiecesNumMax;
                    if (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d) > 0)
                    {
                        itemCustomMade_Items.Custm_Mad_Pieces_In_Length =
                            ToolsShare.Nvl(Math.Ceiling(ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_Num, 0d) /
                                ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d)), 0);
                    }

                    itemCustomMade_Items.Custm_Mad_Length_Cm = ToolsShare.Nvl(
                        ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Length, 0d) * 
                        ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Length, 0d), 0d);
                }
            }

            // Leftover width: when fewer pieces are asked than fit across, only those pieces use
            // width, so 3 across with 2 pieces of 30 on 100 leaves 40; otherwise pieces across
            // times cut width is subtracted.
            if (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d) > 
                ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_Num, 0d))
            {
                itemCustomMade_Items.Custm_Mad_Plus_Width = ToolsShare.Nvl(ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Itm_Width, 0d) -
                    ToolsShare.Nvl((ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_Num, 0d) *
                    ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Width, 0d)), 0d), 0d);
            }
            else
            {
                itemCustomMade_Items.Custm_Mad_Plus_Width = ToolsShare.Nvl(ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Itm_Width, 0d) -
                    ToolsShare.Nvl((ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, 0d) *
                    ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Width, 0d)), 0d), 0d);
            }

            // Master mode only: a negative leftover with a known stock width means the single
            // piece is wider than the stock.
            if (Custm_Mad_Itm_Len == 0)
            {
                if (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Plus_Width, 0d) < 0 && 
                    ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Itm_Width, 0d) > 0)
                {
                    // Rows cannot be added, edited or deleted while the master piece overflows the
                    // stock width.
                    sv1.IsEnabled = false;
                    btnAddRow.IsEnabled = false;
                    _EnabledFlag = false;
                    // Extra rows needed to cover the overflow: overflow 15 times 10 rows over
                    // stock 50 rounds up to 3, so the length becomes 13 rows of 54, that is 702.
                    int custm_Mad_Length_Cm_Dec = ToolsShare.Nvl(Math.Ceiling(
                        ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Plus_Width, 0d) * -1 * 
                        ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Length, 0d) /
                        ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Itm_Width, 0d)), 0);
                    itemCustomMade_Items.Custm_Mad_Length_Cm = ToolsShare.Nvl(
                        (ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Length, 0d) +
                        ToolsShare.Nvl(custm_Mad_Length_Cm_Dec, 0d)) * 
                        ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Length, 0d), 0d);
                }
                else
                {
                    sv1.IsEnabled = true;
                    btnAddRow.IsEnabled = true;
                    _EnabledFlag = true;
                }
            }
            // Price is per meter while length is in centimeters, hence the division by 100: 50 per
            // meter on 540 gives 270.
            itemCustomMade_Items.Custm_Mad_Total_Price =
                ToolsShare.Nvl(ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Price_Of_Meter, 0d) *
                ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Length_Cm, 0d) / 100, 0d);

            return itemCustomMade_Items;
        }
        
        /// <summary>
        /// Shows a CalculatMain result. "MAIN" fills the master's derived boxes and seeds the
        /// panel's available length and width from the master; "SP1" fills the panel's derived
        /// boxes and keeps the width and length btnAddRow_Click stores in the next row.
        /// </summary>
        private void FillFealds(ItemCustomMade_Items itemCustomMade_Items, String fealdsType)
        {
            if (ToolsShare.Nvl(fealdsType, "").ToUpper() == "MAIN")
            {
                sp1txtCustmdMadItmLength.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Length_Cm, 0d).ToString(CommonValues.DigitFormat);
                sp1txtCustmdMadItmWidth.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Plus_Width, 0d).ToString(CommonValues.DigitFormat);
                txtCustmMadLastLength.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Length, 0d).ToString(CommonValues.DigitFormat);
                txtCustmMadPlusWidth.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Plus_Width, 0d).ToString(CommonValues.DigitFormat);
                txtCustmMadLengthCm.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Length_Cm, 0d).ToString(CommonValues.DigitFormat);
                txtCustmMadPiecesInLength.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Length, ""); 
                txtCustmMadPiecesInWidth.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, "");
                txtCustmMadLastWidth.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Width, 0d).ToString(CommonValues.DigitFormat);

                txtCustmMadTotalPrice.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Total_Price, 0d).ToString(CommonValues.DigitFormat);
                txtCustmMadPriceOfMeter.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Price_Of_Meter, 0d).ToString(CommonValues.DigitFormat);
            }
            else if (ToolsShare.Nvl(fealdsType, "").ToUpper() == "SP1")
            {
                sp1txtCustmdMadPiecesNum.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_Num, "");
                sp1txtCustmdMadLastWidth.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Width, 0d).ToString(CommonValues.DigitFormat);
                sp1txtCustmdMadLastLength.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Last_Length, 0d).ToString(CommonValues.DigitFormat);
                sp1txtCustmdMadPiecesInWidth.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Width, "");
                sp1txtCustmdMadPiecesInLength.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Pieces_In_Length, "");
                sp1txtCustmdMadLengthCm.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Length_Cm, 0d).ToString(CommonValues.DigitFormat);
                sp1txtCustmdMadPlusWidth.Text = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Plus_Width, 0d).ToString(CommonValues.DigitFormat);
                _sp1TotalWidth = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Plus_Width, 0d);
                _sp1TotalWidth = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Plus_Width, 0d);
                // The row's used length is the panel result's length in centimeters.
                _sp1TotalLength = ToolsShare.Nvl(itemCustomMade_Items.Custm_Mad_Length_Cm, 0d);
            }
        }

        /// <summary>
        /// Master lost-percent edit: locked while rows exist, otherwise stored on the master,
        /// reformatted and recomputed with the checked cutter type. The other master measurement
        /// handlers below follow the same steps.
        /// </summary>
        private void txtCustmMadItmLostPercent_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count,0) > 0)
                {
                    txtCustmMadItmLostPercent.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Lost_Percent, 0d).ToString(CommonValues.DigitFormat);
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                    return;
                }

                // Text that is not a number stays as typed and nothing is recalculated.
                if (Tools.IsDouble(txtCustmMadItmLostPercent.Text))
                {
                    _ItemCustomMade_Items.Custm_Mad_Itm_Lost_Percent = ToolsShare.Nvl(txtCustmMadItmLostPercent.Text, 0d);
                    txtCustmMadItmLostPercent.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Lost_Percent, 0d).ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(rdbCrossCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 297), "MAIN");
                    }
                    else if (ToolsShare.Nvl(rdbLongitudinalCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 296), "MAIN");
                    }
                }
            }
        }

        /// <summary>
        /// Same steps for the face count, which multiplies the cut width in cross cutting and the
        /// cut length in longitudinal cutting.
        /// </summary>
        private void txtCustmMadItmFaceNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count,0) > 0)
                {
                    txtCustmMadItmFaceNum.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Face_Num, "");
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                    return;
                }

                if (Tools.IsDouble(txtCustmMadItmFaceNum.Text))
                {
                    _ItemCustomMade_Items.Custm_Mad_Itm_Face_Num = ToolsShare.Nvl(txtCustmMadItmFaceNum.Text, (int)0);
                    txtCustmMadItmFaceNum.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Face_Num, 0).ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(rdbCrossCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 297), "MAIN");
                    }
                    else if (ToolsShare.Nvl(rdbLongitudinalCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 296), "MAIN");
                    }
                }
            }
        }

        /// <summary>
        /// Same steps for the piece length, the base of the cut length in cross cutting.
        /// </summary>
        private void txtCustmMadLength_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count,0) > 0)
                {
                    txtCustmMadLength.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Length, 0d).ToString(CommonValues.DigitFormat);
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                    return;
                }

                if (Tools.IsDouble(txtCustmMadLength.Text))
                {
                    _ItemCustomMade_Items.Custm_Mad_Length = ToolsShare.Nvl(txtCustmMadLength.Text, 0d);
                    txtCustmMadLength.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Length, 0d).ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(rdbCrossCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 297), "MAIN");
                    }
                    else if (ToolsShare.Nvl(rdbLongitudinalCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 296), "MAIN");
                    }
                }
            }
        }

        /// <summary>
        /// Same steps for the piece width, the base of the cut width in cross cutting.
        /// </summary>
        private void txtCustmMadWidth_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count,0) > 0)
                {
                    txtCustmMadWidth.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Width, 0d).ToString(CommonValues.DigitFormat);
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                    return;
                }

                if (Tools.IsDouble(txtCustmMadWidth.Text))
                {
                    _ItemCustomMade_Items.Custm_Mad_Width = ToolsShare.Nvl(txtCustmMadWidth.Text, 0d);
                    txtCustmMadWidth.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Width, 0d).ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(rdbCrossCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 297), "MAIN");
                    }
                    else if (ToolsShare.Nvl(rdbLongitudinalCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 296), "MAIN");
                    }
                }
            }
        }

        /// <summary>
        /// Same steps for the height, which adds twice its value to both cut sizes.
        /// </summary>
        private void txtCustmMadHeight_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count,0) > 0)
                {
                    txtCustmMadHeight.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Height, 0d).ToString(CommonValues.DigitFormat);
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                    return;
                }

                if (Tools.IsDouble(txtCustmMadHeight.Text))
                {
                    _ItemCustomMade_Items.Custm_Mad_Height = ToolsShare.Nvl(txtCustmMadHeight.Text, 0d);
                    txtCustmMadHeight.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Height, 0d).ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(rdbCrossCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 297), "MAIN");
                    }
                    else if (ToolsShare.Nvl(rdbLongitudinalCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 296), "MAIN");
                    }
                }
            }
        }

		/// <summary>
		/// Panel item search by number into slot 3; unlike the master fields it is not locked by
		/// existing rows.
		/// </summary>
		private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
		{
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchItm("TXT", "NUM", "3");
            }
		}

		/// <summary>
		/// Panel item search by name into slot 3.
		/// </summary>
		private void sp1txtItmNameA_LostFocus(object sender, RoutedEventArgs e)
		{
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchItm("TXT", "NAME", "3");
            }
		}
		
		/// <summary>
		/// Abandons the panel entry, including an edit in progress, without touching the grid.
		/// </summary>
		private void btnCancelRow_Click(object sender, RoutedEventArgs e)
		{
            ClearSp1();
		}

		/// <summary>
		/// Removes the selected row after confirmation, only while _EnabledFlag is set; the
		/// selected index is read when the confirmation closes.
		/// </summary>
		private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
		{
            if (_EnabledFlag)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();

                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        // The queue collects every deleted row until save.
                        if (ToolsShare.Nvl(_ObsItemCustomDMade_Items[dg1.SelectedIndex].Custmd_Mad_Id, decimal.Zero) != decimal.Zero)
                        {
                            DeletedEntityInfo deInfo = new DeletedEntityInfo();
                            deInfo.EntityName = "InvItemCustomDMade";
                            deInfo.ColumnName = "Custmd_Mad_Id";
                            deInfo.ColumnData = ToolsShare.Nvl(_ObsItemCustomDMade_Items[dg1.SelectedIndex].Custmd_Mad_Id, decimal.Zero);
                            _ObsDeletedEntitiesInfo.Add(deInfo);
                        }
                        // After removal the available length grows by the row's length, so the
                        // panel limits are refreshed.
                        _ObsItemCustomDMade_Items.RemoveAt(dg1.SelectedIndex);
                        CalculatSp1("ADD", 0);
                    }
                };

                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
            }
        }

        /// <summary>
        /// Adds the panel as a new row, or replaces the row being edited when _sp1RowIndex is set.
        /// A zero or empty piece count does nothing, so the panel calculation has to have produced
        /// a count first.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
			if (ToolsShare.Nvl(sp1txtCustmdMadPiecesNum.Text, 0d) == 0)
			{
				return;
			}
            // Old messages are cleared so only the panel's own checks decide.
            validationSummary.Errors.Clear();
			sp1txtItmNum.RaiseValidationError();
			sp1txtItmNameA.RaiseValidationError();
			sp1txtCustmdMadItmLostPercent.RaiseValidationError();
			sp1txtCustmdMadItmFaceNum.RaiseValidationError();
			sp1txtCustmdMadLength.RaiseValidationError();
			sp1txtCustmdMadWidth.RaiseValidationError();
			sp1txtCustmdMadHeight.RaiseValidationError();
			sp1txtCustmdMadPiecesNum.RaiseValidationError();


            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            ItemCustomDMade_Items itemCustomDMade_Items = new ItemCustomDMade_Items();
            itemCustomDMade_Items.Custm_Mad_Id = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Id, decimal.Zero);
            itemCustomDMade_Items.Custmd_Mad_Id = ToolsShare.Nvl(_Sp1CustmdMadId, decimal.Zero);
            // Width and length come from the values FillFealds kept, not from the text boxes.
            itemCustomDMade_Items.Custmd_Mad_Itm_Width = ToolsShare.Nvl(_sp1TotalWidth, 0d);
			itemCustomDMade_Items.Custmd_Mad_Itm_Length = ToolsShare.Nvl(_sp1TotalLength, 0d);
			itemCustomDMade_Items.Custmd_Mad_Itm_Lost_Percent = ToolsShare.Nvl(sp1txtCustmdMadItmLostPercent.Text, 0d);
			itemCustomDMade_Items.Custmd_Mad_Itm_Face_Num = ToolsShare.Nvl(sp1txtCustmdMadItmFaceNum.Text, (int)0);
			itemCustomDMade_Items.Custmd_Mad_Height = ToolsShare.Nvl(sp1txtCustmdMadHeight.Text, 0d);
			itemCustomDMade_Items.Custmd_Mad_Length = ToolsShare.Nvl(sp1txtCustmdMadLength.Text, 0d);
			itemCustomDMade_Items.Custmd_Mad_Width = ToolsShare.Nvl(sp1txtCustmdMadWidth.Text, 0d);
			itemCustomDMade_Items.Custmd_Mad_Pieces_Num = ToolsShare.Nvl(sp1txtCustmdMadPiecesNum.Text, 0);
			itemCustomDMade_Items.Itm_Id = ToolsShare.Nvl(_Sp1ItmId, decimal.Zero);
			itemCustomDMade_Items.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
            itemCustomDMade_Items.Com_Id_Cutter_Type = ToolsShare.Nvl(sp1cmbComIdCutterType.SelectedValue, decimal.Zero);
			itemCustomDMade_Items.Itm_Name_A = ToolsShare.Nvl(sp1txtItmNameA.Text, "");
			// The cutter type's display name is copied from the selected combo item for the grid.
			itemCustomDMade_Items.Com_Id_Cutter_Type_Name = ToolsShare.Nvl(((ComboItem)sp1cmbComIdCutterType.SelectedItem).NameA, "");
            itemCustomDMade_Items.Custmd_Mad_Last_Width = ToolsShare.Nvl(sp1txtCustmdMadLastWidth.Text, 0d);
            itemCustomDMade_Items.Custmd_Mad_Last_Length = ToolsShare.Nvl(sp1txtCustmdMadLastLength.Text, 0d);
            itemCustomDMade_Items.Custmd_Mad_Pieces_In_Width = ToolsShare.Nvl(sp1txtCustmdMadPiecesInWidth.Text, 0);
            itemCustomDMade_Items.Custmd_Mad_Pieces_In_Length = ToolsShare.Nvl(sp1txtCustmdMadPiecesInLength.Text, 0);
            itemCustomDMade_Items.Custmd_Mad_Length_Cm = ToolsShare.Nvl(sp1txtCustmdMadLengthCm.Text, 0d);
            itemCustomDMade_Items.Custmd_Mad_Plus_Width = ToolsShare.Nvl(sp1txtCustmdMadPlusWidth.Text, 0d);

            // Empty index: append and scroll the grid to the bottom; a failure while scrolling is
            // ignored.
            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
            {
                _ObsItemCustomDMade_Items.Add(itemCustomDMade_Items);

                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch {}
            }
            else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {
                // Setting null before the new row makes the collection raise two replace
                // notifications for that slot.
                _ObsItemCustomDMade_Items[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                _ObsItemCustomDMade_Items[ToolsShare.Nvl(_sp1RowIndex, 0)] = itemCustomDMade_Items;
            }
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            dg1.ItemsSource = _ObsItemCustomDMade_Items;
            // Clearing the panel leaves edit mode and refreshes the limits with the new row
            // counted.
            ClearSp1();
            btnAddRow.Focus();
        }

		/// <summary>
		/// Loads the selected row into the panel for editing; with no selection nothing happens,
		/// otherwise the caption switches to edit and the row's own length is added back to the
		/// available length.
		/// </summary>
		private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
		{
            if (_EnabledFlag)
            {
                _sp1RowIndex = dg1.SelectedIndex < 0 ? "" : ToolsShare.Nvl(dg1.SelectedIndex.ToString(), "");
                if (_sp1RowIndex == "")
                {
                    return;
                }
                int _sp1RowIndexDec = ToolsShare.Nvl(_sp1RowIndex, 0);
                FillSp1(_ObsItemCustomDMade_Items[_sp1RowIndexDec]);
                txbAddRow.Text = RENVAREXMessages.Edit;
                CalculatSp1("EDIT", ToolsShare.Nvl(_ObsItemCustomDMade_Items[_sp1RowIndexDec].Custmd_Mad_Itm_Length, 0d));
            }
		}	

		/// <summary>
		/// Master piece count edit with the same lock and recalculation; it checks with IsNumeric
		/// and leaves the box unformatted.
		/// </summary>
		private void txtCustmMadPiecesNum_LostFocus(object sender, RoutedEventArgs e)
		{
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count,0) > 0)
                {
                    txtCustmMadPiecesNum.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Pieces_Num, "");
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                    return;
                }

                if (ToolsShare.IsNumeric(txtCustmMadPiecesNum.Text))
                {
                    _ItemCustomMade_Items.Custm_Mad_Pieces_Num = ToolsShare.Nvl(txtCustmMadPiecesNum.Text, 0);
                    if (ToolsShare.Nvl(rdbCrossCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 297), "MAIN");
                    }
                    else if (ToolsShare.Nvl(rdbLongitudinalCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 296), "MAIN");
                    }
                }
            }
		}

		/// <summary>
		/// Stock width edit with the same steps; it bounds how many pieces fit across.
		/// </summary>
		private void txtCustmMadItmWidth_LostFocus(object sender, RoutedEventArgs e)
		{
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count,0) > 0)
                {
                    txtCustmMadItmWidth.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Width, 0d).ToString(CommonValues.DigitFormat);
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                    return;
                }

                if (Tools.IsDouble(txtCustmMadItmWidth.Text))
                {
                    _ItemCustomMade_Items.Custm_Mad_Itm_Width = ToolsShare.Nvl(txtCustmMadItmWidth.Text, 0d);
                    txtCustmMadItmWidth.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Width, 0d).ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(rdbCrossCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 297), "MAIN");
                    }
                    else if (ToolsShare.Nvl(rdbLongitudinalCutting.IsChecked, false))
                    {
                        FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 296), "MAIN");
                    }
                }
            }
		}

		/// <summary>
		/// Panel edits are not locked by rows; each valid change recomputes the panel through
		/// CalculatSp1.
		/// </summary>
		private void sp1txtCustmdMadItmFaceNum_LostFocus(object sender, RoutedEventArgs e)
		{
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.IsNumeric(sp1txtCustmdMadItmFaceNum.Text))
                {
                    CalculatSp1("", 0);
                }
            }
		}

		private void sp1txtCustmdMadItmLostPercent_LostFocus(object sender, RoutedEventArgs e)
		{
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(sp1txtCustmdMadItmLostPercent.Text))
                {
                    sp1txtCustmdMadItmLostPercent.Text = ToolsShare.Nvl(sp1txtCustmdMadItmLostPercent.Text, 0d).ToString(CommonValues.DigitFormat);
                    CalculatSp1("", 0);
                }
            }
		}

		private void sp1txtCustmdMadLength_LostFocus(object sender, RoutedEventArgs e)
		{
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(sp1txtCustmdMadLength.Text))
                {
                    sp1txtCustmdMadLength.Text = ToolsShare.Nvl(sp1txtCustmdMadLength.Text, 0d).ToString(CommonValues.DigitFormat);
                    CalculatSp1("", 0);
                }
            }
		}

		private void sp1txtCustmdMadWidth_LostFocus(object sender, RoutedEventArgs e)
		{
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(sp1txtCustmdMadWidth.Text))
                {
                    sp1txtCustmdMadWidth.Text = ToolsShare.Nvl(sp1txtCustmdMadWidth.Text, 0d).ToString(CommonValues.DigitFormat);
                    CalculatSp1("", 0);
                }
            }
		}

		private void sp1txtCustmdMadHeight_LostFocus(object sender, RoutedEventArgs e)
		{
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(sp1txtCustmdMadHeight.Text))
                {
                    sp1txtCustmdMadHeight.Text = ToolsShare.Nvl(sp1txtCustmdMadHeight.Text, 0d).ToString(CommonValues.DigitFormat);
                    CalculatSp1("", 0);
                }
            }
		}

		/// <summary>
		/// "PiecesNum" is neither "EDIT" nor "ADD", so it runs the full panel calculation, which
		/// clamps the count to the maximum.
		/// </summary>
		private void sp1txtCustmdMadPiecesNum_LostFocus(object sender, RoutedEventArgs e)
		{
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.IsNumeric(sp1txtCustmdMadPiecesNum.Text))
                {
                    CalculatSp1("PiecesNum", 0);
                }
            }
		}

		/// <summary>
		/// Recomputes the master with whichever cutter is now checked; while rows exist only a
		/// warning is shown.
		/// </summary>
		private void rdbCrossCutting_Unchecked(object sender, RoutedEventArgs e)
		{
            if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count,0) > 0)
            {
                txtCustmMadItmLostPercent.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Lost_Percent, 0d).ToString(CommonValues.DigitFormat);
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                return;
            }

            if (ToolsShare.Nvl(rdbCrossCutting.IsChecked,false))
            {
                FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 297), "MAIN");
            }
            else if (ToolsShare.Nvl(rdbLongitudinalCutting.IsChecked,false))
            {
                FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 296), "MAIN");
            }
		}

		/// <summary>
		/// Same as the unchecked handler, except the first call only sets _FirstLoad and returns.
		/// </summary>
		private void rdbCrossCutting_Checked(object sender, RoutedEventArgs e)
		{
            if (ToolsShare.Nvl(_FirstLoad,0) == 0)
            {
                _FirstLoad = 1;
                return;
            }

            if (ToolsShare.Nvl(_ObsItemCustomDMade_Items.Count, 0) > 0)
            {
                txtCustmMadItmLostPercent.Text = ToolsShare.Nvl(_ItemCustomMade_Items.Custm_Mad_Itm_Lost_Percent, 0d).ToString(CommonValues.DigitFormat);
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgNotEmpty, Buttons.Ok);
                return;
            }

            if (ToolsShare.Nvl(rdbCrossCutting.IsChecked, false))
            {
                FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 297), "MAIN");
            }
            else if (ToolsShare.Nvl(rdbLongitudinalCutting.IsChecked, false))
            {
                FillFealds(CalculatMain(_ItemCustomMade_Items, 0, 296), "MAIN");
            }
		}

		/// <summary>
		/// Changing the panel cutter type recomputes the panel.
		/// </summary>
		private void sp1cmbComIdCutterType_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
            CalculatSp1("", 0);
		}

        /// <summary>
        /// Selects the existing count so typing replaces it.
        /// </summary>
        private void sp1txtCustmdMadPiecesNum_GotFocus(object sender, RoutedEventArgs e)
        {
            sp1txtCustmdMadPiecesNum.SelectAll();
            sp1txtCustmdMadPiecesNum.Focus();
        }

        #endregion
    }
}
