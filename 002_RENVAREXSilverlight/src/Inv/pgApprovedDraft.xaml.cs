/*
 * Shows the current user's draft invoices and vouchers in the grid dg1, filtered by voucher type,
 * and lets a row be approved, deleted, viewed or edited. The constructor sets flow direction from
 * the language, starts an asynchronous permission fetch and runs FillFirstLoad, which fetches the
 * user id, the combos and the voucher types in that order, then loads the grid and installs the
 * column converters. Every service call has the same shape: raise MybusyIndicator, create an
 * svcInv channel, await the Begin/End pair, check the result with Tools.IsErrorEntity against
 * "CONTINUE", and otherwise show the returned message. Rows whose type id is 52 or 63 go to the
 * invoice calls and pgInvoices; all others go to the voucher calls and pgVouchers, shown in
 * floating windows. A successful approve or delete reloads the list through GetListDraftApproved,
 * which reads the current combo selections.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Entities.Reference;
using System.Collections.Generic;
using System.Windows.Data;
using System;
using RENVAREX.Entities.DtoModels;
using System.Threading.Tasks;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Entities.Reference;
using System.Collections.Generic;
using System.Windows.Data;
using System;
using RENVAREX.Entities.DtoModels;
using System.Threading.Tasks;
using RENVAREX.BasicEntities;
using System.Windows.Browser;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvService;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgApprovedDraft
    {
        #region Members
        /// <summary>
        /// Language read once at construction; it picks the flow direction and which name column
        /// (NameA or NameE) the combos display.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Applies language captions and permissions to LayoutRoot under the _ScreenPerm key; its
        /// Gp list is also checked by the edit and unapprove handlers before they act.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        public event EventHandler SubmitClicked;
        /// <summary>
        /// Host supplied by whoever creates the page; OpenpgInvoices and OpenVoucher add their
        /// windows to it and hand it to the child page, so it must be set before View or Edit is
        /// clicked.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// List from the last GetListDraftApprovedAllAsync call and also dg1's ItemsSource; View
        /// and Edit index it with dg1.SelectedIndex, so both must refer to the same collection.
        /// </summary>
        private ObservableCollection<InvApprovedDraftEntity> _ObsInvApprovedDraftEntity;
        /// <summary>
        /// Voucher types fetched once during FillFirstLoad; Convert gives them to the type-name
        /// column converter, so they must be loaded before Convert runs.
        /// </summary>
        private List<GenVoucherTypes> _ListGenVoucherTypes;
        /// <summary>
        /// Filled from the server's USER_ID entry (0 when null) and used to preselect cmbUser.
        /// </summary>
        private decimal _UserId;
        private string _ScreenPerm;
        private Boolean DialogResult;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Stays true until the first voucher-type selection change has been swallowed by
        /// cmbVoucherType_SelectionChanged.
        /// </summary>
        private bool _FirstLoad = true;
        /// <summary>
        /// Sets up layout and permissions synchronously, then starts FillFirstLoad without awaiting
        /// it, so the constructor returns while the data is still loading.
        /// </summary>
        public pgApprovedDraft()
        {
            // The language is read before the layout is built so LayoutRoot's flow direction can
            // be set right after InitializeComponent; languages other than Arabic and English keep
            // the XAML default.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            }

            _ScreenPerm = "mnuApprovedDraft";
            InitializeComponent();
            // The permission fetch is asynchronous; GetPerm_Completed runs later, applies the
            // settings and makes the layout visible.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // Registers dg1 with the settings object so its columns take part in the language,
            // permission and screen-setting handling.
            _LangPermSetting.AddDG(dg1, "");

            #region Screen Setting
            // The save button stays hidden until btnSetting is clicked.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += btnSetting_Click;
            btnScreenSetting.Click += btnScreenSetting_Click;

            // Item 0 is the current setting and item 1 the original one; the selected index is
            // what btnScreenSetting_Click passes to SaveScreenSetting.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            #endregion

            // LayoutRoot stays transparent until GetPerm_Completed sets opacity to 1, and the busy
            // indicator covers the page while the first load runs.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FillFirstLoad();
        }

        /// <summary>
        /// Fills captions, loads the screen setting, and applies the HIDDEN and READ_ONLY
        /// permissions before revealing the layout, so controls never show up with the wrong state.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN"); // read properities
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY"); // read properities
            LayoutRoot.Opacity = 1;

        }

        #region Screen Setting
        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves the chosen setting index (0 if none), fetches the permissions once more so the
        /// screen picks up the change, then hides the save button again.
        /// </summary>
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            _LangPermSetting.GetPermOneTimeAsync();
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// The order matters: the user id comes before the combos because FillComboesAsync selects
        /// cmbUser by _UserId, and voucher types come before Convert because the converter needs
        /// them. Each step shows its own error and returns normally, so the later steps still run.
        /// GetListDraftApproved is not awaited, so Convert only rebinds the columns while the list
        /// loads.
        /// </summary>
        private async void FillFirstLoad()
        {
            await GetCurentUserIdAsync();
            await FillComboesAsync();
            await GetGenVoucherTypesAsync();
            GetListDraftApproved();
            Convert();
        }
        /// <summary>
        /// One service call returns both combo lists in a single collection, tagged by EntityName;
        /// this splits them, binds them and selects the defaults.
        /// </summary>
        private async Task FillComboesAsync()
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var channel = HitWcfFactory.CreateChannel<svcInvClient, svcInv>();
            ObservableCollection<ListOfCombo> listColl = await Task.Factory.FromAsync(channel.BeginFillComboesApprovedDraft, channel.EndFillComboesApprovedDraft, null);

            // Only the first element is checked: a result other than "CONTINUE" is taken as an
            // error message, shown to the user, and the combos stay unbound.
            string returnMessage = Tools.IsErrorEntity(listColl.FirstOrDefault());
            if (returnMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(returnMessage);
                return;
            }
            ObservableCollection<ListOfCombo> lista = listColl;
            List<ListOfCombo> list = listColl.Where(p => p.EntityName == "lstVoucherTypes").ToList();
            List<ListOfCombo> list1 = lista.Where(p => p.EntityName == "lstLogGroupsUsers").ToList();

            // Users are keyed by Num and voucher types by Id, so SelectedValue from these combos
            // is what GetListDraftApproved sends to the server.
            this.cmbUser.ItemsSource = list1;
            this.cmbUser.SelectedValuePath = "Num";
            this.cmbVoucherType.ItemsSource = list;
            this.cmbVoucherType.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbVoucherType.DisplayMemberPath = "NameA";
                this.cmbUser.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbVoucherType.DisplayMemberPath = "NameE";
                this.cmbUser.DisplayMemberPath = "NameE";
            }

            // Selecting the first type gives the first list load a filter. With no types, a fixed
            // message is shown and SelectedValue stays null, which GetListDraftApproved sends as
            // 0.
            if (list.Count > 0)
            {
                this.cmbVoucherType.SelectedIndex = 0;
            }
            else
            {
                MessageBoxPopUp.Show("لا يوجد انواع للمستندات 1");
            }


            // Preselects the signed-in user and disables the combo, so the user filter cannot be
            // changed from this page.
            this.cmbUser.SelectedValue = ToolsShare.Nvl(_UserId, 0);
            this.cmbUser.IsEnabled = false;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// The result is a dictionary whose first pair goes through the error check; on success
        /// USER_ID is read, with null becoming 0.
        /// </summary>
        private async Task GetCurentUserIdAsync()
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var channel = HitWcfFactory.CreateChannel<svcInvClient, svcInv>();
            Dictionary<string, string> d = await Task.Factory.FromAsync(channel.BeginGetCurentUserId, channel.EndGetCurentUserId, null);
            string returnMessage = Tools.IsErrorEntity(d.FirstOrDefault());
            if (returnMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(returnMessage);
                return;
            }
            _UserId = ToolsShare.Nvl(d["USER_ID"], 0m);
            MybusyIndicator.IsBusy = false;
        }

        private async Task GetGenVoucherTypesAsync()
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var channel = HitWcfFactory.CreateChannel<svcInvClient, svcInv>();
            // Passes an empty string as the state object; the result is kept as a list for the
            // converter lookup.
            ObservableCollection<GenVoucherTypes> listColl = await Task.Factory.FromAsync(channel.BeginGetGenVoucherTypes, channel.EndGetGenVoucherTypes, "", TaskCreationOptions.None);

            string returnMessage = Tools.IsErrorEntity(listColl.FirstOrDefault());
            if (returnMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(returnMessage);
                return;
            }


            _ListGenVoucherTypes = listColl.ToList();

            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Replaces the bindings of two grid columns, found by name: the date column formats
        /// Vchr_Date through DateConverter, and the type column shows a name through
        /// RowIDToNameConverter. The catch rethrows unchanged, so a missing column surfaces to
        /// FillFirstLoad.
        /// </summary>
        private void Convert()
        {
            try
            {
                DateConverter<InvApprovedDraftEntity> converter = new DateConverter<InvApprovedDraftEntity>();
                dg1VchrDate = Tools.GetColFromColName(dg1, "dg1VchrDate") as DataGridTextColumn;
                dg1VchrDate.Binding = new System.Windows.Data.Binding { Converter = converter, ConverterParameter = "Vchr_Date", Mode = BindingMode.OneWay };

                // Built with the property names Vchr_Type_Id, Vchr_Type_Id and Vchr_Type_Name_A;
                // its ComboList is the list from GetGenVoucherTypesAsync.
                RowIDToNameConverter<GenVoucherTypes, InvApprovedDraftEntity> EmpInvoiceConverter = new RowIDToNameConverter<GenVoucherTypes, InvApprovedDraftEntity>("Vchr_Type_Id", "Vchr_Type_Id", "Vchr_Type_Name_A");
                EmpInvoiceConverter.ComboList = _ListGenVoucherTypes;
                dg1txtVchrTypeId = Tools.GetColFromColName(dg1, "dg1txtVchrTypeId") as DataGridTextColumn;
                dg1txtVchrTypeId.Binding = new System.Windows.Data.Binding { Converter = EmpInvoiceConverter, Mode = BindingMode.OneWay };

            }
            catch (Exception)
            {

                throw;
            }
        }

        #endregion
        #region Events
        /// <summary>
        /// The first selection change returns without loading, because FillFirstLoad already loads
        /// the list once the combos are filled; every later change reloads the grid.
        /// </summary>
        private void cmbVoucherType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstLoad)
            {
                _FirstLoad = false;
                return;
            }
            GetListDraftApproved();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void cmbUser_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Asks before deleting a draft, and passes three gates in order: transfer permission, edit
        /// period, confirmation. On Yes, type 52 or 63 goes to DeleteDraftInvoicetAsync and
        /// anything else to DeleteDraftVoucherAsync; both are started from the dialog's Closed
        /// handler without being awaited.
        /// </summary>
        private async void dg1btnUnApprovedDGRow_Click(object sender, RoutedEventArgs e)
        {
            InvApprovedDraftEntity xDel = ((FrameworkElement)sender).DataContext as InvApprovedDraftEntity;
            // With the ActiveTransferredInwardVoucher special setting at 1 and type 175, a HIDDEN
            // or READ_ONLY btnDeleteTransferred permission ends the handler with no message.
            if (HITCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1 && ToolsShare.Nvl(xDel.Vchr_Type_Id, 0) == 175)
            {
                GP gp = _LangPermSetting.Gp.Where(c => c.SName == "btnDeleteTransferred").FirstOrDefault();
                if (gp != null)
                {
                    if (gp.PValue.Contains("HIDDEN") || gp.PValue.Contains("READ_ONLY"))
                        return;
                }
            }

            // The period check runs only when the row has a date. Date_To_Char turns it into a
            // value compared against CommonValues.FromDateEdit and ToDateEdit (nulls become 0),
            // and a date before the first or after the second stops the delete with an alert.
            if (ToolsShare.Nvl(xDel.Vchr_Date, "").Trim().Length > 0)
            {
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(xDel.Vchr_Date), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                                                    ToolsShare.Nvl(ToolsShare.Date_To_Char(xDel.Vchr_Date), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp msgbox1 = new MessageBoxPopUp();
                    // The alert only informs, so its Closed handler does nothing.
                    msgbox1.Closed += delegate (object sender1, EventArgs e1)
                    {
                    };
                    msgbox1.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }

           MessageBoxPopUp msgbox2 = new MessageBoxPopUp();
            msgbox2.Closed += delegate(object sender1, EventArgs e1)
            {
                // Only Yes (DialogResult true) deletes; No and Cancel leave the row alone.
                if (msgbox2.DialogResult == true)
                {
                    if (ToolsShare.Nvl(xDel.Vchr_Type_Id, 0m) == 52 || ToolsShare.Nvl(xDel.Vchr_Type_Id, 0m) == 63)
                    {
                        DeleteDraftInvoicetAsync(ToolsShare.Nvl(xDel.Id, 0m));
                    }
                    else
                    {
                        DeleteDraftVoucherAsync(ToolsShare.Nvl(xDel.Id, 0m));

                    }
                }
            };
            msgbox2.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Approves a row right away, without confirmation or a period check. The argument is
        /// copied from the row with nulls turned into 0 or "", and the number sent is
        /// Vchr_Num_Reserved.
        /// </summary>
        private async void dg1btnApprovedDGRow_Click(object sender, RoutedEventArgs e)
        {
            InvApprovedDraftEntity xDel = ((FrameworkElement)sender).DataContext as InvApprovedDraftEntity;

            RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg = new RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg();
            arg.Id = ToolsShare.Nvl(xDel.Id, 0m);
            arg.Vchr_Type_Id = ToolsShare.Nvl(xDel.Vchr_Type_Id_Original, 0m);
            arg.Year_Id = ToolsShare.Nvl(xDel.Year_Id, 0m);
            arg.SalesMan_Id = ToolsShare.Nvl(xDel.Sales_Man_Id, 0m);
            arg.Stor_Id = ToolsShare.Nvl(xDel.Stor_Id, 0m);
            arg.Brnch_Id = ToolsShare.Nvl(xDel.Brnch_Id, 0m);
            arg.Vchr_Num = ToolsShare.Nvl(xDel.Vchr_Num_Reserved, "");
            arg.Vchr_Date = ToolsShare.Nvl(xDel.Vchr_Date, "");
            // Unlike the other handlers, this branch uses Vchr_Type_Id_Original rather than
            // Vchr_Type_Id to choose between invoice and voucher approval.
            if (ToolsShare.Nvl(arg.Vchr_Type_Id, 0m) == 52 || ToolsShare.Nvl(arg.Vchr_Type_Id, 0m) == 63)
            {
                await ApprovedInvoiceAsync(arg);
            }
            else
            {
                await ApprovedVouchersAsync(arg);

            }
        }

        /// <summary>
        /// Takes the row from _ObsInvApprovedDraftEntity at dg1.SelectedIndex rather than from the
        /// button's DataContext, so it depends on the grid's current selection.
        /// </summary>
        private void dg1btnViewDGRow_Click(object sender, RoutedEventArgs e)
        {
            InvApprovedDraftEntity entity = _ObsInvApprovedDraftEntity[dg1.SelectedIndex];
            string type = "View";
            if (ToolsShare.Nvl(entity.Vchr_Type_Id, 0m) == 52 || ToolsShare.Nvl(entity.Vchr_Type_Id, 0m) == 63)
            {
                OpenpgInvoices(entity, type);
            }
            else
            {
                OpenVoucher(entity, type);

            }

        }

        /// <summary>
        /// Rows whose original type is "63" are refused with a message. After that, a HIDDEN or
        /// READ_ONLY permission on dg1btnEditDGHeader ends the handler with no message; otherwise
        /// the row opens in Edit mode.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            InvApprovedDraftEntity entity = _ObsInvApprovedDraftEntity[dg1.SelectedIndex];
            if (ToolsShare.Nvl(entity.Vchr_Type_Id_Original, "") == "63")
            {
                MessageBoxPopUp.Show(HITMessages.CanNotEdit);
                return;
            }
            GP gp = _LangPermSetting.Gp.Where(c => c.SName == "dg1btnEditDGHeader").FirstOrDefault();
            if (gp != null)
            {
                if (gp.PValue.Contains("HIDDEN") || gp.PValue.Contains("READ_ONLY"))
                    return;
            }
            string type = "Edit";
            if (ToolsShare.Nvl(entity.Vchr_Type_Id, 0m) == 52 || ToolsShare.Nvl(entity.Vchr_Type_Id, 0m) == 63)
            {
                OpenpgInvoices(entity, type);
            }
            else
            {
                OpenVoucher(entity, type);
            }
        }

        /// <summary>
        /// Passes the original type id and the View or Edit flag to pgInvoices in a dictionary. The
        /// screen key is mnuInvOutInward for original type "63" and mnuInvSale for "52"; the other
        /// arguments are 181, the row id and 0.
        /// </summary>
        private void OpenpgInvoices(InvApprovedDraftEntity entity, string type)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            Dictionary<string, object> y = new Dictionary<string, object>();
            y.Add("VCHR_TYPE_ID_ORIGINAL", ToolsShare.Nvl(entity.Vchr_Type_Id_Original, ""));
            RENVAREX.Silverlight.Controls.FloatingWindow1 wind = new Controls.FloatingWindow1();
        
            y.Add("OnlyViewEditFlag", type);
            pgInvoices view1 = null;
            if (ToolsShare.Nvl(entity.Vchr_Type_Id_Original, "") == "63")
            {
                view1 = new pgInvoices("mnuInvOutInward", 181, ToolsShare.Nvl(entity.Id, 0m), y, 0);

            }
            else if (ToolsShare.Nvl(entity.Vchr_Type_Id_Original, "") == "52")
            {

                    view1 = new pgInvoices("mnuInvSale", 181, ToolsShare.Nvl(entity.Id, 0m), y, 0);

            }
                // The busy indicator raised above stays on until pgInvoices raises Closed, and
                // closing the window forwards to the page's Event_Closed.
                wind.rootGrid.Children.Add(view1);
            wind.Width = 866;
            wind.Height = 550;
            view1.Closed += new EventHandler(pgInvoices_Closed);
            wind.Closed += new EventHandler(view1.Event_Closed);
            view1.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(wind);
            string name = HITMessages.StoreDraft;
            wind.Title = name;
            wind.IconText = name;
            wind.Show();
        }
        private void pgInvoices_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Builds a VouchersEntity for the row (Voucher_Types 180, H_Id 0, the View or Edit flag)
        /// and awaits pgVouchers.LoadOptionsAsync before the page goes into the window. The busy
        /// indicator stays on until pgVouchers_Closed clears it.
        /// </summary>
        private async void OpenVoucher(InvApprovedDraftEntity entity, string type)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.Models.VouchersEntity vch = new RENVAREX.Silverlight.Models.VouchersEntity();
            vch.Vchr_Type_Id_Original = entity.Vchr_Type_Id_Original;
            vch.Only_View_Edit_Flag = type;
            vch.Voucher_Types = 180;
            vch.Voucher_Expense = "";
            vch.Vchr_Id = entity.Id;
            vch.H_Id = 0;
            RENVAREX.Silverlight.Controls.FloatingWindow1 wind = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            Acc.pgVouchers view1 = new Acc.pgVouchers();
            await view1.LoadOptionsAsync(vch);
            wind.rootGrid.Children.Add(view1);
            wind.Width = 800;
            wind.Height = 500;
            view1.Closed += new EventHandler(pgVouchers_Closed);
            wind.Closed += new EventHandler(view1.Event_Closed);
            view1.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(wind);

            string name = HITMessages.VoucherDraft;
            wind.Title = name;
            wind.IconText = name;
            wind.Show();
        }
        private void pgVouchers_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }
        #region Call WCF
        /// <summary>
        /// Reloads with the current combo selections.
        /// </summary>
        private void btnReload_Click(object sender, RoutedEventArgs e)
        {
            GetListDraftApproved();

        }
        /// <summary>
        /// Reads the user and voucher-type combos (null becomes 0) and loads the list with the All
        /// variant. It is async void, so callers such as the delete and approve methods carry on
        /// without waiting.
        /// </summary>
        private async void GetListDraftApproved()
        {
            RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg = new RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg();
            arg.User_Id = ToolsShare.Nvl(cmbUser.SelectedValue, 0m);
            arg.VchrType_Id = ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m);
            await GetListDraftApprovedAllAsync(arg);

        }

        /// <summary>
        /// Fetches Invoice_Acc rows and binds them straight to dg1, leaving
        /// _ObsInvApprovedDraftEntity unchanged.
        /// </summary>
        private async Task GetListDraftApprovedAsync(prcApprovedDraft_GetListDraftApprovedArg arg)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var channel = HitWcfFactory.CreateChannel<svcInvClient, svcInv>();
            ObservableCollection<Invoice_Acc> listColl = await Task.Factory.FromAsync(channel.BeginGetListDraftApproved, channel.EndGetListDraftApproved, arg, TaskCreationOptions.None);
            string returnMessage = Tools.IsErrorEntity(listColl.FirstOrDefault());
            if (returnMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(returnMessage);
                return;
            }

            // The row count label shows the number of rows, or 0 when the list is null.
            dg1.ItemsSource = listColl;
            if (listColl != null)
            {
                txtCount.Text = listColl.Count.ToString();
            }
            else
            {
                txtCount.Text = "0";
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Stores the fetched rows in _ObsInvApprovedDraftEntity and binds that same collection to
        /// dg1, which keeps View and Edit, which index by SelectedIndex, lined up with the grid.
        /// </summary>
        private async Task GetListDraftApprovedAllAsync(prcApprovedDraft_GetListDraftApprovedArg arg)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var channel = HitWcfFactory.CreateChannel<svcInvClient, svcInv>();
            ObservableCollection<InvApprovedDraftEntity> listColl = await Task.Factory.FromAsync(channel.BeginGetListDraftApprovedAll, channel.EndGetListDraftApprovedAll, arg, TaskCreationOptions.None);
            string returnMessage = Tools.IsErrorEntity(listColl.FirstOrDefault());
            if (returnMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(returnMessage);
                return;
            }

            _ObsInvApprovedDraftEntity = listColl;
            dg1.ItemsSource = _ObsInvApprovedDraftEntity;
            if (listColl != null)
            {
                txtCount.Text = listColl.Count.ToString();
            }
            else
            {
                txtCount.Text = "0";
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Deletes one draft invoice by id. Any non-empty, non-error reply reloads the list.
        /// Exceptions are logged to the server with the method name and this page's ToString, then
        /// shown to the user.
        /// </summary>
        private async Task DeleteDraftInvoicetAsync(decimal invDel)
        {
            try
            {

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var channel = HitWcfFactory.CreateChannel<svcInvClient, svcInv>();
                string arg = await Task.Factory.FromAsync<decimal, string>(channel.BeginDeleteDraftInvoice, channel.EndDeleteDraftInvoice, invDel, TaskCreationOptions.None);

                string returnMessage = Tools.IsErrorEntity(arg);
                if (returnMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(returnMessage);
                    return;
                }
                // The reload is not awaited, so the indicator is cleared here and raised again by
                // the reload's own call.
                if (arg.Length > 0)
                {
                    GetListDraftApproved();
                }
                MybusyIndicator.IsBusy = false;
            }
            catch (Exception ex)
            {
                SentToServer.AddErrorToDB(ex.Message, ex.StackTrace, "DeleteDraftInvoicetAsync", this.ToString());
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same flow as DeleteDraftInvoicetAsync, but against the voucher delete operation.
        /// </summary>
        private async Task DeleteDraftVoucherAsync(decimal invDel)
        {
            try
            {

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var channel = HitWcfFactory.CreateChannel<svcInvClient, svcInv>();
                string arg = await Task.Factory.FromAsync<decimal, string>(channel.BeginDeleteDraftVoucher, channel.EndDeleteDraftVoucher, invDel, TaskCreationOptions.None);

                string returnMessage = Tools.IsErrorEntity(arg);
                if (returnMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(returnMessage);
                    return;
                }
                if (arg.Length > 0)
                {
                    GetListDraftApproved();
                }
                MybusyIndicator.IsBusy = false;
            }
            catch (Exception ex)
            {
                SentToServer.AddErrorToDB(ex.Message, ex.StackTrace, "DeleteDraftVoucherAsync", this.ToString());
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
            }
        }
        /// <summary>
        /// Approves a draft invoice. Only the exact reply "OK" reloads the list; any other
        /// non-error reply leaves the grid as it is. Exceptions are logged and shown.
        /// </summary>
        private async Task ApprovedInvoiceAsync(prcApprovedDraft_ApprovedArg arg)
        {
            try
            {

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var channel = HitWcfFactory.CreateChannel<svcInvClient, svcInv>();
                string x = await Task.Factory.FromAsync<prcApprovedDraft_ApprovedArg, string>(channel.BeginApprovedInvoice, channel.EndApprovedInvoice, arg, TaskCreationOptions.None);

                string returnMessage = Tools.IsErrorEntity(x);
                if (returnMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(returnMessage);
                    return;
                }
                if (x.Equals("OK"))
                {
                    GetListDraftApproved();
                }
                MybusyIndicator.IsBusy = false;
            }
            catch (Exception ex)
            {
                SentToServer.AddErrorToDB(ex.Message, ex.StackTrace, "ApprovedInvoiceAsync", this.ToString());
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same check as ApprovedInvoiceAsync, but with no try/catch, so a service exception
        /// propagates to the await in dg1btnApprovedDGRow_Click.
        /// </summary>
        private async Task ApprovedVouchersAsync(prcApprovedDraft_ApprovedArg arg)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var channel = HitWcfFactory.CreateChannel<svcInvClient, svcInv>();
            string x = await Task.Factory.FromAsync<prcApprovedDraft_ApprovedArg, string>(channel.BeginApprovedVouchers, channel.EndApprovedVouchers, arg, TaskCreationOptions.None);

            string returnMessage = Tools.IsErrorEntity(x);
            if (returnMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(returnMessage);
                return;
            }
            if (x.Equals("OK"))
            {
                GetListDraftApproved();
            }
            MybusyIndicator.IsBusy = false;
        }

        #endregion

    }
}
