/*
 * Lets the user pick an Excel file, uploads it to the server and then asks one of three services
 * to import it as invoices, accounting vouchers or item price lists, chosen by the type string
 * given to the constructor. The constructor hides the controls that do not apply to that type. For
 * "INV" it also loads the store, sales account and returns account lists in the background.
 * btnOpenFile_Click records the chosen file. OKButton_Click uploads it under a unique name, and
 * Async_Completed sends that name with the checkbox and combo values to the matching service. The
 * completion handlers turn the service's reply into a message and clear the busy indicator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.AccVouchersService;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Silverlight.InvInvoicesService;
using System.Windows.Navigation;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVchrReadFromExcel : Page
    {
        #region Vars
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// One dialog serves the whole page, so the file chosen last is the one OKButton_Click
        /// uploads.
        /// </summary>
        private OpenFileDialog _dlg = new OpenFileDialog();
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Screen key handed to LangPermSetting, which loads the labels and permissions for this
        /// page.
        /// </summary>
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Holds "INV", "VCHR" or "PRICE_LIST", with null turned into an empty string. It decides
        /// which controls are shown and which service Async_Completed calls.
        /// </summary>
        private string _Type;
        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        /// <summary>
        /// Set to true only after a successful price list import, and exposed through Result.
        /// </summary>
        private bool _DialogResult;

        /// <summary>
        /// Optional settings that are read only for a price list import. It may be null, in which
        /// case none are applied.
        /// </summary>
        private Dictionary<string, string> _DicOption;

        public event EventHandler Closed;
        /// <summary>
        /// Set before Closed is raised in Event_Closed and MethodClosed, so the event fires at most
        /// once whichever path closes the page.
        /// </summary>
        public bool IsClosed;

        private Control _FocusedControlAfterClosed;
        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Keeps the full combo result returned by FillComboes_Completed. The three combos are
        /// bound to subsets of it.
        /// </summary>
        private ObservableCollection<ListOfCombo> _LstCombo;

        #endregion

        #region Event Handling

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public bool Result
        {
            get { return _DialogResult; }
        }

        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// _Lng is assigned Arabic just before it is tested, so the right-to-left layout is the
        /// branch taken. Permissions are requested asynchronously, and GetPerm_Completed finishes
        /// setting up the page.
        /// </summary>
        public pgVchrReadFromExcel(string type, Dictionary<string, string> dic)
        {
            InitializeComponent();
            _Type = ToolsShare.Nvl(type, "");
            _DicOption = dic;
            _ScreenPerm = "mnuVchrReadFromExcel";
            _Lng = RENVAREXLaneguage.Arabic;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Keeps the page invisible until GetPerm_Completed has applied labels and permissions
            // and sets the opacity back to 1.
            this.LayoutRoot.Opacity = 0;

            // The tax-included checkbox is hidden by default and shown again only for the invoice
            // type, the only import that sends it.
            ckbInvIsTaxIncludedFlag.Visibility = Visibility.Collapsed;
            if (ToolsShare.Nvl(_Type, "") == "INV")
            {
                lblFrmName.Content = "قراءة من اكسل-فواتير";
                ckbInvIsTaxIncludedFlag.Visibility = Visibility.Visible;
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                // FillComboes_Completed clears the busy flag on each of its return paths.
                MybusyIndicator.IsBusy = true;
                // Each key added with value 1 goes to FillComboesAsync. The cost-center and branch
                // keys are added only when the matching SpecialSetting entry is 1, and the account
                // and total keys are added every time.
                Dictionary<string, decimal> values = new Dictionary<string, decimal>();
                if (RENVAREXCommonDic.SpecialSetting["Get_User_Cost_Center"] == 1)
                {
                    values.Add("User_Cost_Center", 1);
                }
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    values.Add("User_Branch", 1);
                }
                values.Add("User_Acc", 1);
                values.Add("User_TotalInv", 1);
                var v = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                v.FillComboesCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.FillComboesCompletedEventArgs>(FillComboes_Completed);
                v.FillComboesAsync(50, values, 0);
            }
            else if (ToolsShare.Nvl(_Type, "") == "VCHR")
            {
                // ReadExcelFileAsync sends only the file options and three checkbox flags, so the
                // store and account combos are hidden for vouchers.
                lblFrmName.Content = "قراءة من اكسل-محاسبة";
                lblStorId.Visibility = Visibility.Collapsed;
                cmbStorId.Visibility = Visibility.Collapsed;
                lblAccGuideIdInv.Visibility = Visibility.Collapsed;
                cmbAccGuideIdInv.Visibility = Visibility.Collapsed;
                lblAccSalesReturns.Visibility = Visibility.Collapsed;
                cmbAccSalesReturns.Visibility = Visibility.Collapsed;
            }
            else if (ToolsShare.Nvl(_Type, "") == "PRICE_LIST")
            {
                // The price list import sends only the file options and values from _DicOption, so
                // the delete and renumber checkboxes are hidden as well as the combos.
                lblFrmName.Content = "قراءة من اكسل-تسعير مواد";
                ckbDeletetInvoices.Visibility = Visibility.Collapsed;
                lblStorId.Visibility = Visibility.Collapsed;
                cmbStorId.Visibility = Visibility.Collapsed;
                lblAccGuideIdInv.Visibility = Visibility.Collapsed;
                cmbAccGuideIdInv.Visibility = Visibility.Collapsed;
                lblAccSalesReturns.Visibility = Visibility.Collapsed;
                cmbAccSalesReturns.Visibility = Visibility.Collapsed;
                ckbDeletetInvoicesJustInExcel.Visibility = Visibility.Collapsed;
                ckbNewVchrNum.Visibility = Visibility.Collapsed;
            }
        }



        /// <summary>
        /// Binds the three combos from one service result. The first entry is checked by
        /// Tools.IsErrorEntity, and any answer other than "CONTINUE" is shown to the user. The
        /// catch covers a failure in reading e.Result, for example after a failed call, and only
        /// clears the busy flag.
        /// </summary>
        private void FillComboes_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.FillComboesCompletedEventArgs e)
        {
            try
            {
                string vErrMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vErrMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrMessage);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            _LstCombo = e.Result;
            // The single result list is split by EntityName. The sales account entries use the
            // name "lstAccGuideIdInvs".
            List<ListOfCombo> lstAccReturnsId = _LstCombo.Where(p => p.EntityName == "lstAccReturnsId").ToList();
            List<ListOfCombo> lstStorIds = _LstCombo.Where(p => p.EntityName == "lstStorIds").ToList();
            List<ListOfCombo> lstAccGuideIdInv = _LstCombo.Where(p => p.EntityName == "lstAccGuideIdInvs").ToList();
            // All three lists must be non-empty. If any one is empty, the MustDirect message is
            // shown and none of the combos is bound.
            if (lstAccReturnsId.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (lstAccGuideIdInv.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (lstStorIds.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            // With SelectedValuePath set to "Id", the SelectedValue that Async_Completed later
            // sends is the entry's Id.
            this.cmbStorId.ItemsSource = lstStorIds;
            this.cmbStorId.SelectedValuePath = "Id";
            this.cmbAccGuideIdInv.ItemsSource = lstAccGuideIdInv;
            this.cmbAccGuideIdInv.SelectedValuePath = "Id";
            this.cmbAccSalesReturns.ItemsSource = lstAccReturnsId;
            this.cmbAccSalesReturns.SelectedValuePath = "Id";
            // The display column follows the page language: NameA for Arabic, NameE for English.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbStorId.DisplayMemberPath = "NameA";
                cmbAccGuideIdInv.DisplayMemberPath = "NameA";
                cmbAccSalesReturns.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbStorId.DisplayMemberPath = "NameE";
                cmbAccGuideIdInv.DisplayMemberPath = "NameE";
                cmbAccSalesReturns.DisplayMemberPath = "NameE";
            }
            // The first entry of each list is preselected, so an invoice import has a value for
            // each combo without user action.
            this.cmbStorId.SelectedIndex = 0;
            this.cmbAccGuideIdInv.SelectedIndex = 0;
            this.cmbAccSalesReturns.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        /// <summary>
        /// Clears and rebuilds the tab order on each load, registering the path box and then the OK
        /// button.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96.0;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtdspPath, "");
            tabOrder.ControlLstAdd(OKButton, "");
            tabOrder.TabOderedCount -= 1;
        }
        /// <summary>
        /// Fills the language texts and applies the permission settings to LayoutRoot, then makes
        /// the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// A cancelled dialog empties the path box. OKButton_Click does nothing while that box is
        /// empty.
        /// </summary>
        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (_dlg.ShowDialog() == true)
                {
                    txtdspPath.Text = _dlg.File.Name;
                }
                else
                {
                    txtdspPath.Text = "";
                }
                txtdspPath.Focus();
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Starts the upload only when a file name is shown. The panel is cleared first so it holds
        /// a single UploadControl, which Msg_Closed relies on when it retries with FirstOrDefault.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (txtdspPath.Text.Length > 0)
            {
                spUploadedFiles.Children.Clear();
                UploadControl uploadControl = new UploadControl(_dlg.File);

                uploadControl.Ur =
                    new System.Uri("../Services/UploadDownload/svcUploadDownload.ashx",
                                        System.UriKind.RelativeOrAbsolute);

                uploadControl.AsyncCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(Async_Completed);
                // Prefixes the name with a GUID in "N" format, which is 32 hex digits with no
                // hyphens. Two uploads of "data.xlsx" therefore get different server names.
                // Async_Completed sends this prefixed name to the import service.
                uploadControl.FileName = System.Guid.NewGuid().ToString("N") + uploadControl.FileName;
                spUploadedFiles.Children.Add(uploadControl);
                try
                {
                    uploadControl.StartUpload();
                }
                catch (Exception ex)
                {
                    // Only an exception whose message reports the file as in use by another
                    // process leads to a prompt asking the user to close the file and press OK.
                    // Any other exception is caught without a message.
                    if ((ex.Message).Contains("because it is being used by another process"))
                    {
                        MessageBoxPopUp msg = new MessageBoxPopUp();
                        msg.Closed += new EventHandler(Msg_Closed);
                        msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.TheFileMustBeClosedThenPressOkToCountinue, Buttons.OkCancel);
                    }

                }
            }
        }

        /// <summary>
        /// On OK, retries the same UploadControl left in the panel. If the file is still locked, a
        /// new prompt is wired back to this handler, so the retry loop goes on until the upload
        /// starts or the user cancels.
        /// </summary>
        private void Msg_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                try
                {
                    var up = spUploadedFiles.Children.FirstOrDefault() as UploadControl;
                    if (up != null)
                    {
                        up.StartUpload();
                    }
                }
                catch (Exception ex)
                {
                    if ((ex.Message).Contains("because it is being used by another process"))
                    {
                        MessageBoxPopUp msg = new MessageBoxPopUp();
                        msg.Closed += new EventHandler(Msg_Closed);
                        msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.TheFileMustBeClosedThenPressOkToCountinue, Buttons.OkCancel);
                    }

                }
            }
        }

        /// <summary>
        /// Runs when the upload finishes. It reads FileName after Dispose, which is the
        /// GUID-prefixed server name, and FromRow is fixed at "1". The object values are converted
        /// to strings with Nvl, because the services take a string dictionary. Busy is raised here,
        /// and each import path clears it when its reply arrives.
        /// </summary>
        private async void Async_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

            (sender as UploadControl).Dispose();
            Dictionary<string, object> arg = new Dictionary<string, object>();
            arg.Add("FileName", (sender as UploadControl).FileName);
            arg.Add("FromRow", "1");
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            Dictionary<string, string> dicStr = new Dictionary<string, string>();
            foreach (var item in arg)
            {
                dicStr.Add(item.Key, ToolsShare.Nvl(item.Value,""));
            }
            if (_Type.ToUpper() == "INV")
            {
                var v = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                // Both send and receive timeouts are raised to 20 minutes, so the service has that
                // long to finish the import.
                v.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);//Keep It
                v.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                v.ReadExcelFileForInvCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.ReadExcelFileForInvCompletedEventArgs>(ReadExcelFileForInv_Completed);
                // Each nullable checkbox state passes through Nvl with 0 as fallback. Each combo's
                // SelectedValue, which is the entry Id, passes through Nvl with 0m as fallback.
                v.ReadExcelFileForInvAsync(dicStr, ToolsShare.Nvl(ckbNewVchrNum.IsChecked, 0), ToolsShare.Nvl(ckbInvIsTaxIncludedFlag.IsChecked, 0),
                    ToolsShare.Nvl(ckbDeletetInvoices.IsChecked, 0), ToolsShare.Nvl(ckbDeletetInvoicesJustInExcel.IsChecked, 0), ToolsShare.Nvl(cmbStorId.SelectedValue, 0m),
                    ToolsShare.Nvl(cmbAccGuideIdInv.SelectedValue, 0m), ToolsShare.Nvl(cmbAccSalesReturns.SelectedValue, 0m));
            }
            else if (_Type.ToUpper() == "VCHR")
            {
                var svchr = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                svchr.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);//Keep It
                svchr.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                svchr.ReadExcelFileCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.ReadExcelFileCompletedEventArgs>(ReadExcelFile_Completed);
                // A voucher import sends only the file options and the renumber, delete and
                // delete-just-in-Excel flags.
                svchr.ReadExcelFileAsync(dicStr, ToolsShare.Nvl(ckbNewVchrNum.IsChecked, 0), ToolsShare.Nvl(ckbDeletetInvoices.IsChecked, 0), ToolsShare.Nvl(ckbDeletetInvoicesJustInExcel.IsChecked, 0));
            }
            else if (ToolsShare.Nvl(_Type, "") == "PRICE_LIST")
            {
                // Copies only the options whose keys exist in _DicOption. "Application" is read as
                // a number and turned into a bool, with false as the fallback.
                prcInvItemPriceList_ReadExcelFileForInvItemPriceList vIisp = new prcInvItemPriceList_ReadExcelFileForInvItemPriceList();
                if (_DicOption != null)
                {
                    if (_DicOption.ContainsKey("Iisp_Type"))
                        vIisp.Iisp_Type = ToolsShare.Nvl(_DicOption["Iisp_Type"], "");
                    if (_DicOption.ContainsKey("Stor_Depart_Id"))
                        vIisp.Stor_Depart_Id = ToolsShare.Nvl(_DicOption["Stor_Depart_Id"], "");
                    if (_DicOption.ContainsKey("Application"))
                        vIisp.Application_Flag = ToolsShare.NvlIntToBool(ToolsShare.Nvl(_DicOption["Application"], 0), false);
                }
                vIisp.GetExcelOption = dicStr;
                // Awaited inside this async void handler. The method it calls clears the busy
                // flag, shows the result and closes the host on success.
                await ReadExcelFileForInvItemPriceListAsync(vIisp);
            }
        }

        /// <summary>
        /// Interprets the invoice import reply. "1" or any numeric text passes the first test, and
        /// other text is shown as the server's message. A negative number shows "Error", and
        /// anything else shows SaveDone. For example, "1" gives SaveDone, "-3" gives "Error" and a
        /// non-numeric text is displayed as it stands. The finally clears the busy flag even when
        /// an exception is rethrown. The page stays open afterwards.
        /// </summary>
        private void ReadExcelFileForInv_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.ReadExcelFileForInvCompletedEventArgs e)
        {
            try
            {
                MessageBoxPopUp msg = new MessageBoxPopUp();
                if (ToolsShare.Nvl(e.Result, "") != "1" && !ToolsShare.IsNumeric(e.Result))
                {
                    msg.Show(RENVAREXMessages.Alert, ToolsShare.Nvl(e.Result, ""), Buttons.Ok);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                if (ToolsShare.Nvl(e.Result, 0m) < 0)
                {
                    MessageBoxPopUp.Show("Error");
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.SaveDone, Buttons.Ok);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Applies the same reply rules as ReadExcelFileForInv_Completed to the voucher import
        /// result, and also leaves the page open.
        /// </summary>
        private void ReadExcelFile_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.ReadExcelFileCompletedEventArgs e)
        {
            try
            {
                MessageBoxPopUp msg = new MessageBoxPopUp();
                if (ToolsShare.Nvl(e.Result, "") != "1" && !ToolsShare.IsNumeric(e.Result))
                {
                    msg.Show(RENVAREXMessages.Alert, ToolsShare.Nvl(e.Result, ""), Buttons.Ok);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                if (ToolsShare.Nvl(e.Result, 0m) < 0)
                {
                    MessageBoxPopUp.Show("Error");
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.SaveDone, Buttons.Ok);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
        }
        private void TranslateField(string type, RENVAREXLaneguage lng)
        {
            if (lng == RENVAREXLaneguage.Arabic)
            {
                this.lbldspPath.Content = "إختيار ملف";
                this.ckbNewVchrNum.Content = "اعادة ترقيم القيود";
                this.ckbDeletetInvoices.Content = "افراغ فواتير";
                this.ckbInvIsTaxIncludedFlag.Content = "شامل لضريبة";
                lblStorId.Content = "المستودع";
                lblAccGuideIdInv.Content = "ح المبيعات";
                lblAccSalesReturns.Content = "";
                txbOk.Text = "";
                txbCancel.Text = "";
            }
            else if (lng == RENVAREXLaneguage.English)
            {
                this.lbldspPath.Content = "Select file ";
                this.ckbNewVchrNum.Content = "Re numbered voucher";
                this.ckbDeletetInvoices.Content = "Delete invoices";
                this.ckbInvIsTaxIncludedFlag.Content = "Inclusive tax";
                lblStorId.Content = "Store";
                lblAccGuideIdInv.Content = "Sales acc";
                lblAccSalesReturns.Content = "";
                txbOk.Text = "";
                txbCancel.Text = "";
            }
        }

        /// <summary>
        /// Checking "delete just in Excel" clears the renumber and delete-invoices boxes. Checking
        /// those two does not clear this one in this handler.
        /// </summary>
        private void ckbDeletetInvoicesJustInExcel_Checked(object sender, RoutedEventArgs e)
        {
            ckbNewVchrNum.IsChecked = false;
            ckbDeletetInvoices.IsChecked = false;
        }
        #endregion

        #region IClosedState Interface
        /// <summary>
        /// IsClosed is set before Closed is invoked, so a nested call from a Closed subscriber does
        /// not raise the event again.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Acts only when the page is hosted in a floating window. It closes that window and then
        /// raises Closed once, guarded by IsClosed.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds a channel and wraps its Begin/End pair with FromAsync so the price list import
        /// can be awaited. The reply is first checked with Tools.IsErrorEntity, then with the same
        /// "1", numeric and negative rules as the other handlers. Only on success does it set
        /// _DialogResult to true, clear the busy flag and close the hosting window.
        /// </summary>
        async Task ReadExcelFileForInvItemPriceListAsync(prcInvItemPriceList_ReadExcelFileForInvItemPriceList arg)
        {
            var service = RenvarexWcfFactory.CreateChannel<RENVAREX.Silverlight.InvService.svcInvClient, RENVAREX.Silverlight.InvService.svcInv>();
            string vResult = await Task.Factory.FromAsync<prcInvItemPriceList_ReadExcelFileForInvItemPriceList, string>(service.BeginReadExcelFileForInvItemPriceList, service.EndReadExcelFileForInvItemPriceList, arg, TaskCreationOptions.None);
            string vErrMessage = Tools.IsErrorEntity(vResult);
            if (vErrMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrMessage);
                return;
            }
            MessageBoxPopUp msg = new MessageBoxPopUp();
            if (ToolsShare.Nvl(vResult, "") != "1" && !ToolsShare.IsNumeric(vResult))
            {
                msg.Show(RENVAREXMessages.Alert, ToolsShare.Nvl(vResult, ""), Buttons.Ok);
                MybusyIndicator.IsBusy = false;
                return;
            }
            if (ToolsShare.Nvl(vResult, 0m) < 0)
            {
                MessageBoxPopUp.Show("Error");
                MybusyIndicator.IsBusy = false;
                return;
            }
            msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.SaveDone, Buttons.Ok);
            _DialogResult = true;
            MybusyIndicator.IsBusy = false;
            FloatingWindowHosted.Close();
        }
        #endregion
    }
}
