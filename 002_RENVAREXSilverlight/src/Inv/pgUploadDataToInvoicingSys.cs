/*
 * A page for picking a date range and a voucher type, then pushing the matching invoices one by
 * one through SilverlightToLocalService.BuildGovXml and listing those that failed. The constructor
 * starts an async permission load, whose callback GetPerm_Completed sizes, centres and reveals the
 * page, and FillComboes loads the type combo. btnUpdate_Click validates the inputs and builds the
 * request. InvoiceToXmlListAsync then fetches the invoice XML list, processes each item and lets
 * CheckJoInvReturn store each outcome on the server. The ids of failed invoices are reloaded
 * through GetInvAfterUpdateToGovDataAsync and shown in dg1 with their error texts, and the busy
 * indicator is shared across all of these async steps.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Navigation;
using RENVAREX.Entities;
using System.ComponentModel;
using Newtonsoft.Json.Linq;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.Setting;
using Newtonsoft.Json;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Silverlight.Controls;

using RENVAREX.BasicEntities;
using System.Text;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgUploadDataToInvoicingSys : Page
    {
        #region Fields

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Rows bound to dg1 after an upload run. The collection is replaced on every run and is
        /// empty when no invoice failed.
        /// </summary>
        ObservableCollection<GetInvAfterUpdateToGovDataResult> _ObsInvAfterUpdateToGovData;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// IsClosed is set only once Closed has actually been raised, so Event_Closed notifies
        /// subscribers at most once.
        /// </summary>
        public bool IsClosed = false;
        public event System.EventHandler Closed;

        /// <summary>
        /// Screen key handed to LangPermSetting, which loads the permissions and screen settings
        /// for this page.
        /// </summary>
        private string _ScreenPerm = "mnuUploadDataToElectronicSys";
        Control _FocusedControlAfterClosed;
        Controls.FloatingWindow1 _FloatingWindowHosted;
        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set
            {
                _FocusedControlAfterClosed = value;
            }
        }

        private Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        public object UserState { get; set; }

        /// <summary>
        /// Voucher type combo items, kept so btnUpdate_Click can expand the entry with Id -1 into
        /// every other id in the list.
        /// </summary>
        private List<ListOfCombo> _lstVchrTypeIds;

        #endregion

        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }

        public pgUploadDataToInvoicingSys()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // The language decides the flow direction and which of the two sub-name columns is
            // visible. Any other language value leaves the XAML defaults.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeSubNameA")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeSubNameE")].Visibility = System.Windows.Visibility.Collapsed;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeSubNameA")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeSubNameE")].Visibility = System.Windows.Visibility.Visible;

            }

            // The layout stays invisible until GetPerm_Completed has applied permissions and
            // window size, and that callback sets the opacity back to 1.
            LayoutRoot.Opacity = 0;
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            ///Start Indicator
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The date column's binding is replaced with a one-way binding through DateConverter,
            // which receives "Inv_Vchr_Date" as its parameter.
            DateConverter<GetInvAfterUpdateToGovDataResult> dtCnv = new DateConverter<GetInvAfterUpdateToGovDataResult>();
            dg1txtInvVchrDate = Tools.GetColFromColName(dg1, "dg1txtInvVchrDate") as DataGridTextColumn;
            dg1txtInvVchrDate.Binding = new Binding() { Converter = dtCnv, ConverterParameter = "Inv_Vchr_Date", Mode = System.Windows.Data.BindingMode.OneWay };

            FillComboes();
            LanguageTranslation();
            TabOrder();
            MyValidation();


            MyValidation();
        }

        /// <summary>
        /// Runs when the permission load completes. It applies language and permission settings,
        /// then sizes and centres the hosting window. FloatingWindowHosted is dereferenced here, so
        /// it must be assigned before this callback fires.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();      //Fill custom control with required data
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            // Both sizes are read from Scrn_Set_Field_Width. A null value becomes 0, and a missing
            // setting leaves that dimension unchanged.
            GenScreenSetting SizeSetting = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting SizeSettingHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (SizeSetting != null)
            {
                int Width = ToolsShare.Nvl(SizeSetting.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = (float)Width;
            }
            if (SizeSettingHeight != null)
            {
                int Height = ToolsShare.Nvl(SizeSettingHeight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = (float)Height;
            }
            // Centres the window in its host. For example, a host 1200 wide and a window 800 wide
            // give X = (1200 - 800) / 2 = 200.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1;
        }

        #region Validation

        /// <summary>
        /// Registers not-null-on-save rules for both dates and the type combo. btnUpdate_Click
        /// triggers them through the RaiseValidationError calls.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation cv = new CustomValidation();
            dtpDateFrom.SetValidationDtp(cv, ValidationType.NotNullOnSave);
            dtpDateTo.SetValidationDtp(cv, ValidationType.NotNullOnSave);
            cmbVchrTypeId.SetValidationCmb(cv, ValidationType.NotNullOnSaveCmb);

        }
        #endregion

        #region Tab Order
        /// <summary>
        /// Registers the page's controls with the shared TabInexOrder helper in tab sequence. The
        /// helper's dictionaries are cleared first, so registration starts from an empty state.
        /// </summary>
        private void TabOrder()
        {

            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(cmbVchrTypeId, "");
            tabOrder.ControlLstAdd(dtpDateFrom, "#1");

            tabOrder.TabOderedCount -= 1;

        }
        #endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }



        /// <summary>
        /// Each label gets its Arabic or English text through TransStruct.SelectTrans according to
        /// the current language.
        /// </summary>
        private void LanguageTranslation()
        {
            TransStruct lblDateFromTrnsStr = new TransStruct { Ar = "من تاريخ", En = "From date" };
            lblDateFrom.Content = TransStruct.SelectTrans(lblDateFromTrnsStr, "LanguageTranslation");

            TransStruct lblDateToTrnsStr = new TransStruct { Ar = "إلى تاريخ", En = "From to" };
            lblDateTo.Content = TransStruct.SelectTrans(lblDateToTrnsStr, "LanguageTranslation");

            TransStruct lblVchrTypeIdTrnsStr = new TransStruct { Ar = "النوع", En = "Type" };
            lblVchrTypeId.Content = TransStruct.SelectTrans(lblVchrTypeIdTrnsStr, "LanguageTranslation");
            
        }


        /// <summary>
        /// Loads the combo lists through the WCF Begin/End pair wrapped by Task.Factory.FromAsync.
        /// The first returned item is checked with Tools.IsErrorEntity, and any result other than
        /// "CONTINUE" is shown to the user and stops the fill with the busy indicator cleared.
        /// </summary>
        async void FillComboes()
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            InvService.svcInv svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.CreateChannel<InvService.svcInvClient, InvService.svcInv>();

            ObservableCollection<ListOfCombo> lstCombos = await Task.Factory.FromAsync<ObservableCollection<ListOfCombo>>(svc.BeginFillComboesUploadDataToElectronicSys, svc.EndFillComboesUploadDataToElectronicSys, null);


            string err = Tools.IsErrorEntity(lstCombos.FirstOrDefault<ListOfCombo>());
            if (err != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(err);
                return;
            }

            // Only items whose EntityName is "lstVchrTypeIds" belong to the voucher type combo.
            _lstVchrTypeIds = lstCombos.Where(p => p.EntityName == "lstVchrTypeIds").ToList();
            cmbVchrTypeId.ItemsSource = _lstVchrTypeIds;
            cmbVchrTypeId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbVchrTypeId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbVchrTypeId.DisplayMemberPath = "NameE";
            }
            // The default selection is -1, which btnUpdate_Click treats as every type in the list.
            cmbVchrTypeId.SelectedValue = decimal.MinusOne;

            MybusyIndicator.IsBusy = false;

        }


       
        /// <summary>
        /// Validates the dates and the type, builds the request argument, and starts
        /// InvoiceToXmlListAsync without awaiting it. The handler returns at once while the busy
        /// indicator stays on until that task's finally block runs.
        /// </summary>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            //Raise Validation Summary
            validationSummary.Errors.Clear();
            dtpDateFrom.RaiseValidationErrorDtp();
            dtpDateTo.RaiseValidationErrorDtp();
            cmbVchrTypeId.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors) { return; }

            MybusyIndicator.BusyContent = RENVAREXMessages.UploadingProcess;
            MybusyIndicator.IsBusy = true;

            prcInvoices_InvoiceToXmlListArg arg = new prcInvoices_InvoiceToXmlListArg();
            // Dates are converted with ToolsShare.Date_To_Char, the same conversion the LostFocus
            // handlers use for their range checks.
            arg.Date_From = ToolsShare.Date_To_Char(dtpDateFrom.Text);
            arg.Date_To = ToolsShare.Date_To_Char(dtpDateTo.Text);
            arg.Inv_Id = decimal.Zero;
            arg.Vchr_Type_Ids = "";
            // When the -1 entry is selected, every other id is joined with commas. For example,
            // items -1, 3 and 7 build ",3,7", and removing the first character gives "3,7".
            if (ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, decimal.Zero) == decimal.MinusOne)
            {
                foreach (var item in _lstVchrTypeIds)
                {
                    if (ToolsShare.Nvl(item.Id, decimal.Zero) != decimal.MinusOne)
                    {
                        arg.Vchr_Type_Ids += string.Format(",{0}", ToolsShare.Nvl(item.Id, decimal.Zero));
                    }
                }
                // If the list holds only the -1 entry, Vchr_Type_Ids stays empty and nothing is
                // removed.
                if (0 < arg.Vchr_Type_Ids.Length)
                {
                    arg.Vchr_Type_Ids = arg.Vchr_Type_Ids.Remove(0, 1);
                }
            }
            else
            {
                // A specific selection is sent as a single id string, such as "5".
                arg.Vchr_Type_Ids = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "");
            }

            InvoiceToXmlListAsync(arg);
        }

        /// <summary>
        /// Fetches the invoice XML list as JSON and processes each invoice in turn, awaiting one
        /// before starting the next. It collects failed invoice ids and their messages, then loads
        /// and shows the failed rows. Any exception is shown as a message, and the busy indicator
        /// is always cleared.
        /// </summary>
        async Task InvoiceToXmlListAsync(prcInvoices_InvoiceToXmlListArg arg)
        {
            try
            {
                InvInvoicesService.svcInvoices svcInv = RenvarexWcfFactory.CreateChannel<InvInvoicesService.svcInvoicesClient, InvInvoicesService.svcInvoices>();

                string ResultOpearationReVal = await Task.Factory.FromAsync<prcInvoices_InvoiceToXmlListArg, string>(svcInv.BeginInvoiceToXmlList, svcInv.EndInvoiceToXmlList, arg, null);


                OperationReVal<ObservableCollection<InvoiceGovXml>> xRes = JsonConvert.DeserializeObject<OperationReVal<ObservableCollection<InvoiceGovXml>>>(ResultOpearationReVal);

                string err = "";
                // A failed response whose first error maps to "CONTINUE" does not stop the run,
                // and processing continues with xRes.Val.
                if (!xRes.IsSuccess)
                {
                    err = Tools.IsErrorEntity(xRes.LstErrorItem.FirstOrDefault<ErrorItem>());

                    if (err != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(err);

                        return;
                    }
                }

                OperationReVal<JoInvReturn> xResulttt = null;

                StringBuilder strBuilder = new StringBuilder();
                // Maps invoice id to error text for the grid. A repeated InvId would make Add
                // throw, ending the run in the catch below.
                Dictionary<decimal, string> dicErrrr = new Dictionary<decimal, string>();
                int counter = 0;

                int xResCount = xRes.Val.Count;
                foreach (InvoiceGovXml xXmlFromServerOperation in xRes.Val)
                {
                    // Items the server already marked with an ErrorMessage are recorded as
                    // failures and not passed to BuildGovXml.
                    if (ToolsShare.Nvl(xXmlFromServerOperation.ErrorMessage, "").Length > 0)
                    {
                        strBuilder.Append(string.Format(",{0}", xXmlFromServerOperation.InvId));
                        dicErrrr.Add(ToolsShare.Nvl(xXmlFromServerOperation.InvId, decimal.Zero), xXmlFromServerOperation.ErrorMessage);
                        continue;
                    }


                    // The progress shows processed items over the total, including skipped ones.
                    // With 10 items of which 2 carry server errors, the last display is "8 / 10".
                    counter = counter + 1;
                    MybusyIndicator.BusyContent = string.Format("{0} / {1}", counter, xResCount);
                    xResulttt = await SilverlightToLocalService.BuildGovXml(xXmlFromServerOperation);



                    // CheckJoInvReturn stores the outcome on the server and reports whether this
                    // invoice counts as a success.
                    CheckJoInvReturnResult xRet = await CheckJoInvReturn(xXmlFromServerOperation, xResulttt, svcInv);
                    if (!xRet.IsSuccess)
                    {
                        strBuilder.Append(string.Format(",{0}", xXmlFromServerOperation.InvId));
                        dicErrrr.Add(ToolsShare.Nvl(xXmlFromServerOperation.InvId, decimal.Zero), xRet.Error);

                        continue;
                    }
                }
                svcInv = null;

                // Drops the leading comma, so ",12,15" becomes "12,15", before reloading those
                // invoices. Invoices that succeeded never appear in dg1.
                if (0 < strBuilder.Length)
                {
                    strBuilder = strBuilder.Remove(0, 1);
                    _ObsInvAfterUpdateToGovData = await GetInvAfterUpdateToGovDataAsync(strBuilder.ToString());

                    foreach (var p in _ObsInvAfterUpdateToGovData)
                    {
                        // Each reloaded row gets the error text recorded for its Inv_Id during the
                        // loop.
                        if (dicErrrr.ContainsKey(ToolsShare.Nvl(p.Inv_Id, decimal.Zero)))
                        {
                            p.Error_Msg = ToolsShare.Nvl(dicErrrr[ToolsShare.Nvl(p.Inv_Id, decimal.Zero)], "");
                        }
                    }
                }
                else
                {
                    _ObsInvAfterUpdateToGovData = new ObservableCollection<GetInvAfterUpdateToGovDataResult>();
                }
                dg1.ItemsSource = _ObsInvAfterUpdateToGovData;

                dicErrrr = null;
                strBuilder = null;

            }
            catch (Exception ex)
            {

                // Any exception, including one rethrown from GetInvAfterUpdateToGovDataAsync, is
                // shown as its message.
                MessageBoxPopUp.Show(ex.Message);
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Builds the upload record for one invoice, fills its success or failure fields from the
        /// BuildGovXml result, and saves it with SaveSubmitedXmlGovResult. Ret.Error accumulates
        /// text from each failing step, and IsSuccess is true only when the status is PASS, the
        /// save succeeds and no failure text was written.
        /// </summary>
        async Task<CheckJoInvReturnResult> CheckJoInvReturn(InvoiceGovXml xXmlFromServerOperation, OperationReVal<JoInvReturn> xResulttt, InvInvoicesService.svcInvoices svcInv)
        {
            CheckJoInvReturnResult Ret = new CheckJoInvReturnResult();


            InvInvoicesUploadXmlGovResult xSubmitXmlGov = new InvInvoicesUploadXmlGovResult();

            xSubmitXmlGov.Inv_Id = ToolsShare.Nvl(xXmlFromServerOperation.InvId, decimal.Zero);
            xSubmitXmlGov.Inv_Key = xXmlFromServerOperation.InvKey;
            xSubmitXmlGov.Inv_Uxg_Xml_Upload = xXmlFromServerOperation.XmlValue;
            // The version is always sent as "1".
            xSubmitXmlGov.Inv_Uxg_Version = "1";

            // Success requires both IsSuccess and a PASS status. Val is read here without a null
            // check, so a successful result is expected to carry Val.
            if (xResulttt.IsSuccess && xResulttt.Val.EINV_RESULTS.status == RENVAREX.FixStrings.IntegrationDeviceToJofotaraSystem.PASS)
            {
                ////check UUID not equal ,geneerate error back
                if (!ToolsShare.IsNullOrEmptyRenvarex(xResulttt.Val.EINV_INV_UUID) && xResulttt.Val.EINV_INV_UUID != xSubmitXmlGov.Inv_Key)
                {
                    Ret.Error += string.Format("{0} not equal {1}", xResulttt.Val.EINV_INV_UUID, xSubmitXmlGov.Inv_Key);
                    Ret.IsSuccess = false;
                    // Returning here skips the SaveSubmitedXmlGovResult call, so only the mismatch
                    // text reaches the grid.
                    return Ret;
                }

                xSubmitXmlGov.Inv_Uxg_Xml_Qr_Code = xResulttt.Val.EINV_QR;
                // On success, the full result object is stored as JSON together with its QR value.
                xSubmitXmlGov.Inv_Uxg_Xml_Upload_Success_Result = ToolsShare.ToJson(xResulttt.Val);
                Ret.IsSuccess = true;
            }
            else
            {
                // The failure text states which parts of the reply existed. A null Val with error
                // items, for example, starts with
                // "HttpStatusCode:…,EINV_RESULTS:No,LstErrorItem:Yes", followed by the error
                // items, the EINV_RESULTS errors and the full result as JSON.
                string EINVRESULTSERRORS = "No EINV_RESULTS ";
                string EINVRESULTs = "No";
                if (xResulttt.Val != null)
                {
                    // When Val is present, EINV_RESULTS is read without a null check.
                    EINVRESULTSERRORS = ToolsShare.ToJson(xResulttt.Val.EINV_RESULTS.ERRORS);
                    EINVRESULTs = "Yes";
                }

                string LstErrorItem = xResulttt.DisplayErrorsToOneString();
                string LstErrorItems = "No";
                if (!ToolsShare.IsNullOrEmptyRenvarex(LstErrorItem))
                {
                    LstErrorItems = "Yes";
                }

                string HttpStatusCoderes = string.Format("HttpStatusCode:{0},EINV_RESULTS:{1},LstErrorItem:{2}", xResulttt.HttpStatusCode, EINVRESULTs, LstErrorItems);
                xSubmitXmlGov.Inv_Uxg_Xml_Upload_Fails_Result = string.Format("{0}{1}LstErrorItem:{2}{3}==========>{4} EINV_RESULTS_ERRORS: {5}{6}==========>{7} EINV_RESULTS_ORGINAL: {8}", HttpStatusCoderes, Environment.NewLine, LstErrorItem, Environment.NewLine, Environment.NewLine, EINVRESULTSERRORS, Environment.NewLine, Environment.NewLine, ToolsShare.ToJson(xResulttt.Val));
                Ret.IsSuccess = false;
            }

            // The record is saved for both passing and failing invoices, carrying either the
            // success fields or Inv_Uxg_Xml_Upload_Fails_Result.
            string ResultSaveSubmitedXmlGovResult =
               await Task.Factory.FromAsync<InvInvoicesUploadXmlGovResult, string>(
                   svcInv.BeginSaveSubmitedXmlGovResult,
                   svcInv.EndSaveSubmitedXmlGovResult,
                   xSubmitXmlGov, TaskCreationOptions.None);

            OperationReVal<decimal> xRes = JsonConvert.DeserializeObject<OperationReVal<decimal>>(ResultSaveSubmitedXmlGovResult);

            // A failed save turns the first error's ErrorNum into a message through
            // Tools.IsErrorEntity and appends it to Ret.Error.
            if (!xRes.IsSuccess)
            {
                int Error = (int)xRes.LstErrorItem.FirstOrDefault<ErrorItem>().ErrorNum;
                Ret.Error += Tools.IsErrorEntity(Error);
                Ret.IsSuccess = false;

            }

            // The failure text is filled only in the non-PASS branch. This step appends it to
            // Ret.Error so the grid shows the full diagnostic.
            if (!ToolsShare.IsNullOrEmptyRenvarex(xSubmitXmlGov.Inv_Uxg_Xml_Upload_Fails_Result))
            {
                Ret.Error += xSubmitXmlGov.Inv_Uxg_Xml_Upload_Fails_Result;
                Ret.IsSuccess = false;

            }

            return Ret;

        }



        /// <summary>
        /// Loads grid rows for a comma-separated list of invoice ids. A null reply becomes an empty
        /// collection so the caller can iterate it, exceptions pass up to the caller's catch, and
        /// the finally block clears the busy indicator.
        /// </summary>
        async Task<ObservableCollection<GetInvAfterUpdateToGovDataResult>> GetInvAfterUpdateToGovDataAsync(string invIds)
        {
            try
            {
                svcInv svcInv = RenvarexWcfFactory.CreateChannel<svcInvClient, svcInv>();

                ObservableCollection<GetInvAfterUpdateToGovDataResult> obcGetInvAfterUpdateToGovDataResult = await Task.Factory.FromAsync<string, ObservableCollection<GetInvAfterUpdateToGovDataResult>>(svcInv.BeginGetInvAfterUpdateToGovData, svcInv.EndGetInvAfterUpdateToGovData, invIds, null);


                if (obcGetInvAfterUpdateToGovDataResult == null)
                {
                    return new ObservableCollection<GetInvAfterUpdateToGovDataResult>();
                }

                return obcGetInvAfterUpdateToGovDataResult;

            }
            catch (Exception )
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }


        }




        /// <summary>
        /// Both dates are compared as numbers from Date_To_Char, and a bound of 0 means that side
        /// is unlimited. With FromDateEditAll 100 and ToDateEditAll 200, an entered 250 is out of
        /// range, so a message appears if the special setting is 1 and the text is reset to
        /// CommonValues.ToDate.
        /// </summary>
        private void dtpDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0) && (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpDateFrom.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0)))
               || ((ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0) && (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpDateFrom.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0))))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dtpDateFrom.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }

        /// <summary>
        /// Applies the same edit-period range check and reset to the to-date picker.
        /// </summary>
        private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0) && (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpDateTo.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0)))
               || ((ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0) && (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpDateTo.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0))))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dtpDateTo.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }

    }
}
