/*
 * Edits the insurance bill attached to one invoice, in a page hosted inside a floating window. The
 * constructor starts two asynchronous loads: the screen's language and permission settings, which
 * reveal and center the layout when done, and the combo lists. Once the degree combo is filled,
 * the invoice's existing bill is fetched and copied into the controls by FillFild. Picking an
 * insurance through the search window, or changing the degree, asks the service for the clinic
 * percent. Save validates the fields, checks the dates and sends an InvInsuranceBill. A successful
 * save or delete sets ReValue and DialogResult and closes the hosting window, raising Closed at
 * most once.
 */
#region

using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.INV;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using System.Windows.Browser;
using System.ServiceModel;


#endregion

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvInsuranceBill : Page
    {
        /// <summary>
        /// Host that search windows are added to; SearchInsrnc uses it directly, so the caller must
        /// set it before the insurance search can open.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Bill loaded for the invoice, or a fresh empty entity when there is none; btnDelete_Click
        /// reads its Insrnc_Bill_Id to decide whether anything can be deleted.
        /// </summary>
        private InvInsuranceBillEntity _InvInsuranceBillEntity;

        /// <summary>
        /// Insurance currently chosen; set from the loaded bill or the search result, reset to 0
        /// when the search is cancelled, and sent with both the clinic-percent lookup and the save.
        /// </summary>
        private decimal _InsrncId;
        private decimal _InvId;
        /// <summary>
        /// Id of the loaded bill, kept so a save of an existing bill carries its id.
        /// </summary>
        private decimal _InsrncBillId;
        /// <summary>
        /// Shared by reference with the TextChangeFlag helper built in the constructor;
        /// txtInsrncName_LostFocus reads and clears it to decide whether to run a search.
        /// </summary>
        private RefBool _TextChangedFlag;
        /// <summary>
        /// Counter that swallows one degree SelectionChanged: while it is 0 the handler only
        /// increments it and returns, so a selection made by code does not trigger a clinic-percent
        /// lookup.
        /// </summary>
        private int _FirstLoadFlag;

        public event EventHandler Closed;
        public EventHandler OpenScreenFromMainProject;
        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Floating window hosting this page; GetPerm_Completed centers it and MethodClosed closes
        /// it.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }

        /// <summary>
        /// Set the first time Closed is raised, so Event_Closed and MethodClosed together raise it
        /// once.
        /// </summary>
        public bool IsClosed;
        /// <summary>
        /// False until a save or delete completes; both success handlers set it to true before
        /// closing.
        /// </summary>
        public bool DialogResult { get { return _DialogResult; } }

        #region Spicial

        private TabInexOrder tabOrder = new TabInexOrder();

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;

        private bool _DialogResult;


        private int _ReValue;

        /// <summary>
        /// Outcome code read by the caller after closing: 1 after a successful save, 0 after a
        /// successful delete (and 0 by default).
        /// </summary>
        public int ReValue
        {
            get { return _ReValue; }
        }


        #endregion

        /// <summary>
        /// invId is the invoice whose insurance bill is shown; when it is 0,
        /// FillComboesInsurances_Completed starts from an empty entity instead of querying the
        /// service.
        /// </summary>
        public pgInvInsuranceBill(decimal invId)
        {
            _InvId = invId;
            _InsrncBillId = 0;
            _InsrncId = 0;
             _FirstLoadFlag = 0;
            _Lng = CommonValues.Lng;


            // Created before InitializeComponent and before the TextChangeFlag hookup, which
            // receives this same instance.
            _TextChangedFlag = new RefBool(false);
            _ScreenPerm = "mnuInvInsuranceBill";
            InitializeComponent();

            _InvInsuranceBillEntity = new InvInsuranceBillEntity();
            _DialogResult = false;
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // الحصول على الاحرف المرئية او غير مرئية لهذة الشاشة
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The layout stays invisible (opacity 0 below) until this completion applies texts and
            // permissions, so controls are not seen in an unprepared state.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            LayoutRoot.Opacity = 0;
            // Ties typing in the name box to _TextChangedFlag.
            new TextChangeFlag(txtInsrncName, _TextChangedFlag);

            // The busy indicator stays on across the chained calls: combos, then the bill, and it
            // is cleared by whichever completion ends the chain.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvClient _client = RenvarexWcfFactory.Create<svcInvClient>();
            _client.FillComboesInsurancesCompleted += new EventHandler<FillComboesInsurancesCompletedEventArgs>(FillComboesInsurances_Completed);
            _client.FillComboesInsurancesAsync();
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        /// <summary>
        /// Expects FloatingWindowHosted to be assigned by the caller before this completion runs,
        /// because the window is centered here.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {

            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Centers the window in its host: for a host 1000 wide and a window 400 wide, x =
            // (1000 - 400) / 2 = 300; y is computed the same way from the heights.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            // Only now is the page made visible.
            LayoutRoot.Opacity = 1;
        }



        /// <summary>
        /// The result is a flat list of combo rows; each row's EntityName says which combo it
        /// belongs to, and only the "lstDegree" rows are used here.
        /// </summary>
        private void FillComboesInsurances_Completed(object sender, FillComboesInsurancesCompletedEventArgs e)
        {
            try
            {
                String str;
                // Tools.IsErrorEntity returns "CONTINUE" for a normal result and any other text is
                // shown to the user as the message. If the check itself throws, the busy
                // indicator is cleared and processing continues unless the call itself failed.
                str = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (str != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(str); return; }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) return; }

            // If no degree rows arrive, the message is shown and the chain stops, so the bill is
            // never loaded.
            List<ListOfCombo> _lstOfCombo;
            _lstOfCombo = e.Result.Where(p => p.EntityName == "lstDegree").ToList();
            if (_lstOfCombo.Count == 0) { System.Windows.MessageBox.Show(RENVAREXMessages.MustDirect); return; }

            cmbComIdDegree.ItemsSource = _lstOfCombo;
            cmbComIdDegree.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic) cmbComIdDegree.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English) cmbComIdDegree.DisplayMemberPath = "NameE";
            // Selecting the first item raises a SelectionChanged that the _FirstLoadFlag check
            // absorbs, so no clinic-percent lookup starts before the bill is loaded.
            cmbComIdDegree.SelectedIndex = 0;

            svcInvClient _ClientGetTax;
            _ClientGetTax = RenvarexWcfFactory.Create<svcInvClient>();
            // The bill is requested only after the degree combo exists, so FillFild can select the
            // stored degree in it.
            if (_InvId.Nvl(0m) != 0)
            {
                _ClientGetTax.GetInvInsuranceBillEntityCompleted += new EventHandler<GetInvInsuranceBillEntityCompletedEventArgs>(GetInvInsuranceBillEntity_Completed);
                _ClientGetTax.GetInvInsuranceBillEntityAsync(_InvId.Nvl(0m));
            }
            else
            {
                // With no invoice, the chain ends here and the controls are filled from an empty
                // entity, giving blank texts and a 0 clinic percent.
                MybusyIndicator.IsBusy = false;
                _InvInsuranceBillEntity = new InvInsuranceBillEntity();
                FillFild();
            }
        }
        /// <summary>
        /// Copies _InvInsuranceBillEntity into the private ids and controls, using empty text or 0
        /// for every missing value, and finally focuses the insurance name.
        /// </summary>
        private void FillFild()
        {
            _InsrncId = _InvInsuranceBillEntity.Insrnc_Id.Nvl(0m);
            _InsrncBillId = _InvInsuranceBillEntity.Insrnc_Bill_Id.Nvl(0m);
            txtInsrncBillNum.Text = _InvInsuranceBillEntity.Insrnc_Bill_Num.Nvl("");            
            txtInsrncBillCardNum.Text = _InvInsuranceBillEntity.Insrnc_Bill_Card_Num.Nvl("");
            txtInsrncBillDisPercent.Text = _InvInsuranceBillEntity.Insrnc_Bill_Dis_Percent.Nvl("");
            txtInsrncBillIncomeTaxPercent.Text = _InvInsuranceBillEntity.Insrnc_Bill_Income_Tax_Percent.Nvl("");

            // Any language other than Arabic shows the English name.
            txtInsrncName.Text = (_Lng == RENVAREXLaneguage.Arabic) ? _InvInsuranceBillEntity.Insrnc_Name_A.Nvl("") : _InvInsuranceBillEntity.Insrnc_Name_E.Nvl("");

            // Only a positive degree is pushed into the combo. When the value changes, the flag is
            // reset first so the SelectionChanged raised by this assignment is swallowed, and the
            // stored clinic percent is not overwritten by a fresh lookup.
            if (_InvInsuranceBillEntity.Com_Id_Degree.Nvl(0m) > 0)
            {
                if (cmbComIdDegree.SelectedValue.Nvl(0m) != _InvInsuranceBillEntity.Com_Id_Degree.Nvl(0m))
                    _FirstLoadFlag = 0;
                cmbComIdDegree.SelectedValue = _InvInsuranceBillEntity.Com_Id_Degree.Nvl(0m);
            }
            // Formatted with CommonValues.DigitFormat, the same format used everywhere this box is
            // written.
            txtInsrncdBillClncPercent.Text = _InvInsuranceBillEntity.Insrnc_Bill_Clnc_Percent.Nvl(0.0).ToString(CommonValues.DigitFormat);

            // Production is assigned before expiry; if assigning the production date recomputes
            // the expiry through dtpInsrncBillPrdctnDate_SelectedDateChanged, the stored expiry
            // assigned next still wins.
            dtpInsrncBillPrdctnDate.Text =Tools.Char_To_Date(_InvInsuranceBillEntity.Insrnc_Bill_Prdctn_Date);
            dtpInsrncBillExpiryDate.Text =Tools.Char_To_Date(_InvInsuranceBillEntity.Insrnc_Bill_Expiry_Date);


            txtInsrncName.Focus();
        }

        /// <summary>
        /// Completion of the bill fetch for the invoice; a null result means the invoice has no
        /// bill yet.
        /// </summary>
        private void GetInvInsuranceBillEntity_Completed(object sender, GetInvInsuranceBillEntityCompletedEventArgs e)
        {
            try
            {
                String str;
                str = Tools.IsErrorEntity(e.Result);
                if (str != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(str); return; }
            }
            catch { MybusyIndicator.IsBusy = false; }

            if (e.Result != null)
            {
                _InvInsuranceBillEntity = e.Result;
                FillFild();
            }
            else
            {
                // The controls are not refilled here, so they keep whatever the earlier empty
                // FillFild or the defaults left.
                _InvInsuranceBillEntity = new InvInsuranceBillEntity();
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary> 
        /// To deal when user navigates into the page
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Every field except the income tax percent must be filled at save time; the income tax
        /// percent is checked as an integer instead. The rules only take effect when btnSave_Click
        /// raises them.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation _CustomValidation = new CustomValidation();
            txtInsrncName.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            txtInsrncBillDisPercent.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            txtInsrncBillIncomeTaxPercent.SetValidation(_CustomValidation, ValidationType.Integer);
            txtInsrncBillNum.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            txtInsrncBillCardNum.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            cmbComIdDegree.SetValidationCmb(_CustomValidation, ValidationType.NotNullOnSaveCmb);
            txtInsrncdBillClncPercent.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            dtpInsrncBillPrdctnDate.SetValidationDtp(_CustomValidation, ValidationType.NotNullOnSave);
            dtpInsrncBillExpiryDate.SetValidationDtp(_CustomValidation, ValidationType.NotNullOnSave);

        }

        private void TabOrder()
        {
            // Clear dictionaries and control list.
            tabOrder.ClearDics();
            // This value affects the horizontal scroll of controls, depending on the value of the property "TabOderedCount".
            tabOrder.ScrollWidth = 96;
            // this value is used to set the default control on loading page the value must greater than 0.
            tabOrder.TabOderedCount = 1;
            // Add controls in tab order.
            tabOrder.ControlLstAdd(txtInsrncName, "");
            // Tab order follows this list, which differs from the order used in MyValidation and
            // btnSave_Click.
            tabOrder.ControlLstAdd(txtInsrncBillIncomeTaxPercent, "");
            tabOrder.ControlLstAdd(txtInsrncBillDisPercent, "");
            tabOrder.ControlLstAdd(txtInsrncBillNum, "");
            tabOrder.ControlLstAdd(txtInsrncBillCardNum, "");
            tabOrder.ControlLstAdd(cmbComIdDegree, "");
            tabOrder.ControlLstAdd(txtInsrncdBillClncPercent, "");
            tabOrder.ControlLstAdd(dtpInsrncBillPrdctnDate, "");
            tabOrder.ControlLstAdd(dtpInsrncBillExpiryDate, "");
            tabOrder.ControlLstAdd(btnSave, "");
            // add "#" to add new row if the last control is in last column.
            // add "*" to add controls horizontally if the last control is in last column.
            tabOrder.ControlLstAdd(txtInsrncName, "#1");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }

        #region SearchData

        /// <summary>
        /// vIsEmpty true (the search button) opens the search with no search value; false (leaving
        /// the name box after typing) seeds it with the trimmed name text. vType is compared
        /// case-insensitively with "Name" and "Num", and both branches build the same search over
        /// the INSV INSURANCES table keyed by INSRNC_ID.
        /// </summary>
        private void SearchInsrnc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> _lstOfSearchColumnInfo = new List<SearchColumnInfo>();
            #region LstSearchEntities
            SearchColumnInfo _SearchColumnInfo;
            _SearchColumnInfo = new SearchColumnInfo();
            // Zero-width columns are hidden in the grid but are still returned, so
            // frmSearchOneColumn_Closed can read the id and both percents from ReValueDic.
            _SearchColumnInfo.ColNameA = "INSRNC_ID";
            _SearchColumnInfo.ColWidth = 0;
            _lstOfSearchColumnInfo.Add(_SearchColumnInfo);

            _SearchColumnInfo = new SearchColumnInfo();
            _SearchColumnInfo.ColNameA = "INSRNC_DIS_PERCENT";
            _SearchColumnInfo.ColWidth = 0;
            _lstOfSearchColumnInfo.Add(_SearchColumnInfo);

            _SearchColumnInfo = new SearchColumnInfo();
            _SearchColumnInfo.ColNameA = "INSRNC_INCOME_TAX_PERCENT";
            _SearchColumnInfo.ColWidth = 0;
            _lstOfSearchColumnInfo.Add(_SearchColumnInfo);

            _SearchColumnInfo = new SearchColumnInfo();
            _SearchColumnInfo.ColNameA = "RowNo";
            _SearchColumnInfo.ColWidth = 20;
            _lstOfSearchColumnInfo.Add(_SearchColumnInfo);

            _SearchColumnInfo = new SearchColumnInfo();
            _SearchColumnInfo.ColNameA = "INSRNC_NUM";
            _SearchColumnInfo.ColHeaderA = "الرقم";
            _SearchColumnInfo.ColHeaderE = "Number";
            _SearchColumnInfo.ColWidth = 100;
            _SearchColumnInfo.SearchMode = SearchMode.Text;
            _SearchColumnInfo.IsSerchable = true;
            _lstOfSearchColumnInfo.Add(_SearchColumnInfo);

          
            _SearchColumnInfo = new SearchColumnInfo();
            // The name column has an Arabic and an English source column; the closed handler reads
            // whichever matches the current language.
            _SearchColumnInfo.ColNameA = "INSRNC_NAME_A";
            _SearchColumnInfo.ColNameE = "INSRNC_NAME_E";
            _SearchColumnInfo.ColHeaderA = "الاسم";
            _SearchColumnInfo.ColHeaderE = "Name";
            _SearchColumnInfo.ColWidth = 200;
            _SearchColumnInfo.SearchMode = SearchMode.Text;
            _SearchColumnInfo.IsSerchable = true;
            _SearchColumnInfo.IsFocused = true;
            _lstOfSearchColumnInfo.Add(_SearchColumnInfo);


            #endregion

            FloatingWindow1 _FloatingWinHstSrch;
            _FloatingWinHstSrch = new FloatingWindow1();

            SearchLargeData _SearchLargeData = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                _SearchLargeData = new SearchLargeData("INV", "INSURANCES", "INSRNC_ID", _lstOfSearchColumnInfo);
              
                if (vIsEmpty == false)
                {
                    _SearchLargeData.SearchValue = txtInsrncName.Text.Trim();
                }
                _SearchLargeData.FocusedControlAfterClosed = txtInsrncName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                _SearchLargeData = new SearchLargeData("INV", "INSURANCES", "INSRNC_ID", _lstOfSearchColumnInfo);

                if (vIsEmpty == false)
                {
                    _SearchLargeData.SearchValue = txtInsrncName.Text.Trim();
                }
                _SearchLargeData.FocusedControlAfterClosed = txtInsrncName;
            }

            _SearchLargeData.FloatingWindowHosted = _FloatingWinHstSrch;
            // The search control is placed inside a new 400 x 400 floating window that is added to
            // FloatingWinHst.
            _FloatingWinHstSrch.rootGrid.Children.Add(_SearchLargeData);

            _FloatingWinHstSrch.Width = 400;
            _FloatingWinHstSrch.Height = 400;
            FloatingWinHst.Add(_FloatingWinHstSrch);
            string _title = "Window " + "";
            _FloatingWinHstSrch.Title = _title;

            // The selected row comes back through frmSearchOneColumn_Closed.
            _SearchLargeData.Closed += new System.EventHandler(frmSearchOneColumn_Closed);
            _SearchLargeData.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies the search outcome. On confirmation, the id, both percents and the name are
        /// copied in, and the clinic percent is fetched for that insurance and the currently
        /// selected degree. Otherwise the insurance is cleared and every dependent box is set to
        /// zero in DigitFormat.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic _SearchBasic = sender as SearchBasic;

            // sender is the closed search control; it is cast to SearchBasic to read its
            // DialogResult and returned values.
            if (_SearchBasic.DialogResult == true)
            {
                _InsrncId = _SearchBasic.ReValueDic["INSRNC_ID"].Nvl(0m);
                txtInsrncBillDisPercent.Text = _SearchBasic.ReValueDic["INSRNC_DIS_PERCENT"].Nvl(0.00).ToString(CommonValues.DigitFormat);
                txtInsrncBillIncomeTaxPercent.Text = _SearchBasic.ReValueDic["INSRNC_INCOME_TAX_PERCENT"].Nvl(0.00).ToString(CommonValues.DigitFormat);
                txtInsrncName.Text = _SearchBasic.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ?"INSRNC_NAME_A":"INSRNC_NAME_E"].Nvl("");

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcInvClient _clientGetInsrncdClncPercent;
                _clientGetInsrncdClncPercent = RenvarexWcfFactory.Create<svcInvClient>();

                _clientGetInsrncdClncPercent.GetInsrncdClncPercentCompleted += new EventHandler<GetInsrncdClncPercentCompletedEventArgs>(GetInsrncdClncPercent_Completed);
                // The degree comes from the combo as it is now, so changing the degree later
                // triggers a new lookup through cmbComIdDegree_SelectionChanged.
                _clientGetInsrncdClncPercent.GetInsrncdClncPercentAsync(_InsrncId.Nvl(0m), cmbComIdDegree.SelectedValue.Nvl(0m));
            }
            else
            {
                _InsrncId = 0;
                txtInsrncBillDisPercent.Text =0.ToString(CommonValues.DigitFormat);
                txtInsrncBillIncomeTaxPercent.Text = 0.ToString(CommonValues.DigitFormat);
                txtInsrncName.Text = "";
                txtInsrncdBillClncPercent.Text = 0.ToString(CommonValues.DigitFormat);

            }
        }

        #endregion




        /// <summary>
        /// A search runs only when the name was typed since the last check, so tabbing through an
        /// unchanged name does not reopen the search.
        /// </summary>
        private void txtInsrncName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                // Cleared before searching so a later loss of focus without new typing does not
                // search again.
                _TextChangedFlag.Value = false;
                SearchInsrnc(false, "Name");
            }
        }

        private void btnSearchInsrncName_Click(object sender, RoutedEventArgs e)
        {
            SearchInsrnc(true, "Name");
        }

        /// <summary>
        /// Raises every field's validation so that all errors appear together in the summary, and
        /// stops if any is shown.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            txtInsrncBillNum.RaiseValidationError();
            txtInsrncBillCardNum.RaiseValidationError();
            txtInsrncBillDisPercent.RaiseValidationError();
            txtInsrncBillIncomeTaxPercent.RaiseValidationError();
            txtInsrncName.RaiseValidationError();
            cmbComIdDegree.RaiseValidationErrorCmb();
            txtInsrncdBillClncPercent.RaiseValidationError();
            dtpInsrncBillPrdctnDate.RaiseValidationErrorDtp();
            dtpInsrncBillExpiryDate.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors == true)
                return;
            // Date_To_Char yields yyyyMMdd text (as ParseExact below relies on), so the numeric
            // comparison follows calendar order. A production date equal to or later than the
            // expiry is rejected, and a missing date counts as 0.
            if (ToolsShare.Date_To_Char(dtpInsrncBillPrdctnDate.Text).Nvl(0) >= ToolsShare.Date_To_Char(dtpInsrncBillExpiryDate.Text).Nvl(0))
            {
                MessageBoxPopUp _MessageBoxPopUp = new MessageBoxPopUp();
                _MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.DATE_FROM_GREATER_THAN_DATE, Buttons.Ok);
                return;
            }
            InvInsuranceBill _InsuranceBill = new InvInsuranceBill();
            // The existing bill id is attached only when an insurance is chosen; otherwise the
            // property keeps its default value.
            if (_InsrncId.Nvl(0m) > 0)
            {
                _InsuranceBill.Insrnc_Bill_Id = _InsrncBillId.Nvl(0m);
            }

            _InsuranceBill.Inv_Id = _InvId.Nvl(0m);
            _InsuranceBill.Insrnc_Id = _InsrncId.Nvl(0m);
            _InsuranceBill.Insrnc_Bill_Num = txtInsrncBillNum.Text.Nvl("");
            _InsuranceBill.Insrnc_Bill_Card_Num = txtInsrncBillCardNum.Text.Nvl("");
            // Percent texts are converted through Nvl, with empty text becoming 0.00.
            _InsuranceBill.Insrnc_Bill_Dis_Percent = txtInsrncBillDisPercent.Text.Nvl(0.00);
            _InsuranceBill.Insrnc_Bill_Income_Tax_Percent = txtInsrncBillIncomeTaxPercent.Text.Nvl(0.00);
            _InsuranceBill.Com_Id_Degree =cmbComIdDegree.SelectedValue.Nvl(0m);
            _InsuranceBill.Insrnc_Bill_Clnc_Percent = txtInsrncdBillClncPercent.Text.Nvl(0.00);
            _InsuranceBill.Insrnc_Bill_Prdctn_Date =ToolsShare.Date_To_Char(dtpInsrncBillPrdctnDate.Text);
            _InsuranceBill.Insrnc_Bill_Expiry_Date =ToolsShare.Date_To_Char(dtpInsrncBillExpiryDate.Text);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvClient _clientsave;
            _clientsave = RenvarexWcfFactory.Create<svcInvClient>();

            _clientsave.SaveInsuranceBillCompleted += new EventHandler<SaveInsuranceBillCompletedEventArgs>(SaveInsuranceBill_Completed);
            _clientsave.SaveInsuranceBillAsync(_InsuranceBill);
        }


        /// <summary>
        /// On a transport error, the error text is shown and the page stays open. Any other failure
        /// of the check falls through and is treated as success.
        /// </summary>
        private void SaveInsuranceBill_Completed(object sender, SaveInsuranceBillCompletedEventArgs e)
        {
            try
            {
                String str;
                str = Tools.IsErrorEntity(e.Result);
                if (str != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(str); return; }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }

            // ReValue 1 tells the caller a save happened; MethodClosed then closes the hosting
            // window.
            _ReValue = 1;
            MybusyIndicator.IsBusy = false;
            _DialogResult = true;
            MethodClosed(true);

        }

        /// <summary>
        /// The first change after the flag is reset is ignored. After that, the clinic percent is
        /// fetched only for an existing invoice and a positive degree; otherwise it is reset to 0.
        /// </summary>
        private void cmbComIdDegree_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstLoadFlag.Nvl(0) == 0)
            {
                _FirstLoadFlag++;
                return;
            }


            if ((_InvId.Nvl(0m) > 0) && (cmbComIdDegree.SelectedValue.Nvl(0m) > 0))
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcInvClient _clientGetInsrncdClncPercent;
                _clientGetInsrncdClncPercent = RenvarexWcfFactory.Create<svcInvClient>();
                _clientGetInsrncdClncPercent.GetInsrncdClncPercentCompleted += new EventHandler<GetInsrncdClncPercentCompletedEventArgs>(GetInsrncdClncPercent_Completed);
                // Sends _InsrncId as it stands, which is 0 when no insurance has been chosen yet.
                _clientGetInsrncdClncPercent.GetInsrncdClncPercentAsync(_InsrncId.Nvl(0m), cmbComIdDegree.SelectedValue.Nvl(0m));
            }
            else
                txtInsrncdBillClncPercent.Text= 0.ToString(CommonValues.DigitFormat);

        }

        /// <summary>
        /// Writes the looked-up clinic percent (0.00 when the result is null) and returns focus to
        /// the control the tab order is on, since the busy indicator took it away.
        /// </summary>
        private void GetInsrncdClncPercent_Completed(object sender, GetInsrncdClncPercentCompletedEventArgs e)
        {
            try
            {
                String str;
                str = Tools.IsErrorEntity(e.Result);
                if (str != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(str); return; }
            }
            catch { MybusyIndicator.IsBusy = false; }
            
                txtInsrncdBillClncPercent.Text = e.Result.Nvl(0.00).ToString(CommonValues.DigitFormat);
            
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }

        /// <summary>
        /// Derives the expiry as one year after production minus one day. For example, a production
        /// date on the first of a month gives an expiry on the last day of the previous month, one
        /// year later. Clearing the production date leaves the expiry unchanged.
        /// </summary>
        private void dtpInsrncBillPrdctnDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            DateTime _dt;
            if (dtpInsrncBillPrdctnDate.SelectedDate == null) return;
            // The picker text is converted to yyyyMMdd first so that ParseExact sees a fixed
            // format regardless of display culture.
            _dt = DateTime.ParseExact(ToolsShare.Date_To_Char(dtpInsrncBillPrdctnDate.Text), "yyyyMMdd", null);
            _dt = _dt.AddYears(1);
            _dt = _dt.AddDays(-1);
            dtpInsrncBillExpiryDate.Text = Tools.Char_To_Date(_dt.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Does nothing for a bill that was never saved. Otherwise it asks for confirmation, and
        /// only a Yes (DialogResult true) sends the delete.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (_InvInsuranceBillEntity.Insrnc_Bill_Id.Nvl(0m) == 0) return;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    ObservableCollection<DeletedEntityInfo> _ListOfDeletedEntityInfo = new ObservableCollection<DeletedEntityInfo>();
                    DeletedEntityInfo _DeletedEntityInfo = new DeletedEntityInfo();
                    // The delete request names the entity, its key column and the key value of the
                    // loaded bill.
                    _DeletedEntityInfo.EntityName = "InvInsuranceBill";
                    _DeletedEntityInfo.ColumnName = "Insrnc_Bill_Id";
                    _DeletedEntityInfo.ColumnData = _InvInsuranceBillEntity.Insrnc_Bill_Id.Nvl(0m);
                    _ListOfDeletedEntityInfo.Add(_DeletedEntityInfo);

                    svcInvClient _client;
                    _client = RenvarexWcfFactory.Create<svcInvClient>();
                    _client.DeleteInsuranceBillCompleted += new EventHandler<DeleteInsuranceBillCompletedEventArgs>(DeleteInsuranceBill_Completed);
                    _client.DeleteInsuranceBillAsync(_ListOfDeletedEntityInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }


        /// <summary>
        /// Raises Closed once for this page when the hosting window reports it closed, using
        /// IsClosed to prevent a second raise.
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
        /// Closes the hosting window and raises Closed if it was not already raised. Nothing
        /// happens when no hosting window is set.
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
      
        /// <summary>
        /// Mirrors SaveInsuranceBill_Completed, including showing a transport error and keeping the
        /// page open.
        /// </summary>
        private void DeleteInsuranceBill_Completed(object sender, DeleteInsuranceBillCompletedEventArgs e)
        {
            try
            {
                String str;
                str = Tools.IsErrorEntity(e.Result);
                if (str != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(str); return; }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }

            // ReValue 0 with DialogResult true lets the caller tell a delete apart from a save,
            // which sets 1.
            _ReValue = 0;
            MybusyIndicator.IsBusy = false;
            _DialogResult = true;
            MethodClosed(true);
        }

        

    }
}
