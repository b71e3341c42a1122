/*
 * Edits one insurance record, made of header fields plus a grid of per-degree detail rows, inside
 * a hosted floating window, and saves it through the Inv WCF service. The constructor starts two
 * independent async chains. The permission chain applies language and permission settings, centres
 * the window and reveals the hidden layout. The combo chain loads the degree list, then either
 * loads the existing record or fetches the highest number for a new one. Detail rows are staged in
 * the sp1 panel, where an empty _sp1RowIndex means add and a number means replace that row.
 * Removed rows that already have ids are queued in _ObsDeletedEntityInfo and sent with the save.
 * The account is picked through a search window that fills _AccId.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;
using System.Net.Http;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.INV;
using System.Linq;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvService;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvInsurances : Page
    {

        /// <summary>
        /// Host that SearchAcc adds the account search window to; the creator of the page must
        /// assign it before any search starts.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Record being edited; its ObsInvInsurancesD collection is the grid's ItemsSource and is
        /// sent whole on save, so grid edits are edits to this collection.
        /// </summary>
        private InvInsurancesEntity _InvInsurancesEntity;
        /// <summary>
        /// Becomes true only after a save succeeds, just before the window closes; read through the
        /// DialogResult property.
        /// </summary>
        private bool _DialogResult;
        /// <summary>
        /// Index of the detail row loaded for editing, kept as a string; "" means the panel adds a
        /// new row instead of replacing one.
        /// </summary>
        private string _sp1RowIndex;
        /// <summary>
        /// Header id passed to the constructor, with null turned into 0; 0 means a new record, any
        /// other value loads that record.
        /// </summary>
        private decimal _InsrncId;
        /// <summary>
        /// Id of the detail row loaded into the panel; 0 for a row being added, so new details go
        /// to the service with a zero id.
        /// </summary>
        private decimal _sp1InsrncdId;
        /// <summary>
        /// Account id from the loaded record or the last search; save sends only this id, never the
        /// account text boxes.
        /// </summary>
        private Decimal _AccId;
        /// <summary>
        /// Shared by both account text boxes through TextChangeFlag; the lost-focus handlers start
        /// a search only while it is true.
        /// </summary>
        private RefBool _TextChangedFlag;
        private List<ListOfCombo> _LstDegree;
        public EventHandler OpenScreenFromMainProject;
        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Ids of removed detail rows that already existed in storage, sent with the save so the
        /// service can delete them.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntityInfo;
        private TabInexOrder tabOrder = new TabInexOrder();
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;

        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        public bool DialogResult
        {
            get { return _DialogResult; }


        }
        /// <summary>
        /// Leaves LayoutRoot invisible until the permission call finishes, and keeps the busy
        /// indicator on until the combo chain ends.
        /// </summary>
        public pgInvInsurances(decimal? insrncId)
        {
            _InsrncId = ToolsShare.Nvl(insrncId, 0m);
            _AccId = default(decimal);
            _Lng = CommonValues.Lng;
            _TextChangedFlag = new RefBool(false);
            _ScreenPerm = "mnuInvInsurances";


            InitializeComponent();
            _sp1RowIndex = "";
            _InvInsurancesEntity = new InvInsurancesEntity();
            _InvInsurancesEntity.ObsInvInsurancesD = new ObservableCollection<InvInsurancesD>();

            _ObsDeletedEntityInfo = new ObservableCollection<DeletedEntityInfo>();
            _DialogResult = false;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Permission loading runs asynchronously; GetPerm_Completed finishes the layout and
            // sets opacity back to 1.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            LayoutRoot.Opacity = 0;


            // Both account boxes share one flag, so typing in either one arms the next lost-focus
            // search.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);

            // The record or next number is requested only from this call's completion, so the
            // degree list and grid converter exist before rows are shown.
            svcInvClient proxy = HitWcfFactory.Create<svcInvClient>();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            proxy.FillComboesInsurancesCompleted += FillComboesInsurances_Completed;
            proxy.FillComboesInsurancesAsync();
            MyToolTips();
            MyValidation();
            TabOrder();

        }
        #region Events Handling

        /// <summary>
        /// Any error text other than "CONTINUE" from the first result item hides the busy
        /// indicator, shows the message and stops the chain. An exception in that check is caught,
        /// the indicator is hidden, and processing goes on.
        /// </summary>
        private void FillComboesInsurances_Completed(object sender, FillComboesInsurancesCompletedEventArgs e)
        {
            try
            {
                var vError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vError);
                    return;
                }

            }
            catch { MybusyIndicator.IsBusy = false; }

            ObservableCollection<ListOfCombo> vLstCmb = e.Result;

            // Only entries tagged "lstDegree" are kept; if none exist, a message is shown and
            // neither the record nor the next number is requested.
            _LstDegree = vLstCmb.Where(p => p.EntityName == "lstDegree").ToList();
            if (_LstDegree.Count == 0)
            {

                MessageBox.Show(HITMessages.MustDirect);
                return;
            }


            sp1cmbComIdDegree.ItemsSource = _LstDegree;
            sp1cmbComIdDegree.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbComIdDegree.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbComIdDegree.DisplayMemberPath = "NameE";
            }
            sp1cmbComIdDegree.SelectedIndex = 0;
            // The converter gets the row property Com_Id_Degree, the list key "Id" and the name
            // field for the current language. The binding has no Path, so the converter receives
            // each whole detail row and the column shows a degree name.
            var vRTID = new RowIDToNameConverter<ListOfCombo, InvInsurancesD>("Com_Id_Degree", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
            vRTID.ComboList = _LstDegree;
            dg1txtComIdDegree = Tools.GetColFromColName(dg1, "dg1txtComIdDegree") as DataGridTextColumn;
            dg1txtComIdDegree.Binding = new Binding() { Converter = vRTID, Mode = BindingMode.OneWay };


            svcInvClient proxyReq = HitWcfFactory.Create<svcInvClient>();
            // A non-zero id loads the stored record; otherwise only a suggested number is fetched
            // and the detail grid keeps the empty collection from the constructor.
            if (ToolsShare.Nvl(_InsrncId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                proxyReq.GetInvInsurancesEntityCompleted += GetInvInsurancesEntity_Completed;
                proxyReq.GetInvInsurancesEntityAsync(ToolsShare.Nvl(_InsrncId, 0m));
            }
            else
            {

                proxyReq.GetMaxInsrncNumCompleted += GetMaxInsrncNum_Completed;
                proxyReq.GetMaxInsrncNumAsync();
            }
        }
        /// <summary>
        /// Language and permission settings are applied before the layout becomes visible. Centring
        /// example: host 1000×700 and window 400×400 give position (300, 150).
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            FloatingWindowHosted.Position = new Point((this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2, (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);


            LayoutRoot.Opacity = 1;

        }

        /// <summary>
        /// A non-empty result is read as a number and incremented, so "41" suggests "42"; an empty
        /// result starts numbering at "1".
        /// </summary>
        private void GetMaxInsrncNum_Completed(object sender, GetMaxInsrncNumCompletedEventArgs e)
        {
            try
            {
                var vError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vError);
                    return;
                }

            }
            catch { MybusyIndicator.IsBusy = false; }


            if (e.Result != "")
            {
                txtInsrncNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtInsrncNum.Text = "1";
            }
            MybusyIndicator.IsBusy = false;
            // Focus and select-all let the user type over the suggested number at once.
            txtInsrncNum.Focus();
            txtInsrncNum.SelectAll();
        }

        /// <summary>
        /// Copies the record into the header boxes, showing the account name for the current
        /// language and both percentages in CommonValues.DigitFormat. A null result gets a fresh
        /// empty record, so the grid still binds to a real collection.
        /// </summary>
        private void GetInvInsurancesEntity_Completed(object sender, GetInvInsurancesEntityCompletedEventArgs e)
        {
            try
            {
                var vError = Tools.IsErrorEntity(e.Result);

                if (vError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vError);
                    return;
                }

            }
            catch { MybusyIndicator.IsBusy = false; }
            if (e.Result != null)
            {
                _InvInsurancesEntity = e.Result;
                _AccId = ToolsShare.Nvl(_InvInsurancesEntity.Acc_Id, 0m);
                txtInsrncNum.Text = ToolsShare.Nvl(_InvInsurancesEntity.Insrnc_Num, "");
                txtInsrncNameA.Text = ToolsShare.Nvl(_InvInsurancesEntity.Insrnc_Name_A, "");
                txtInsrncNameE.Text = ToolsShare.Nvl(_InvInsurancesEntity.Insrnc_Name_E, "");
                txtAccNum.Text = ToolsShare.Nvl(_InvInsurancesEntity.Acc_Num, "");
                txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_InvInsurancesEntity.Acc_Name_A, "") : ToolsShare.Nvl(_InvInsurancesEntity.Acc_Name_E, "");
                txtInsrncDisPercent.Text = ToolsShare.Nvl(_InvInsurancesEntity.Insrnc_Dis_Percent, 0.0).ToString(CommonValues.DigitFormat);
                txtInsrncIncomeTaxPercent.Text = ToolsShare.Nvl(_InvInsurancesEntity.Insrnc_Income_Tax_Percent, 0.0).ToString(CommonValues.DigitFormat);
            }
            else
            {
                _InvInsurancesEntity = new InvInsurancesEntity();
                _InvInsurancesEntity.ObsInvInsurancesD = new ObservableCollection<InvInsurancesD>();
            }
            dg1.ItemsSource = _InvInsurancesEntity.ObsInvInsurancesD;
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// One CustomValidation instance serves every control. The NotNullOnSave rules are checked
        /// only where RaiseValidationError is called, in btnSave_Click for the header and
        /// btnAddRow_Click for the panel.
        /// </summary>
        private void MyValidation()
        {
            var vCV = new CustomValidation();
            txtInsrncNum.SetValidation(vCV, ValidationType.Integer);
            txtInsrncNameA.SetValidation(vCV, ValidationType.NotNullOnSave);
            txtInsrncNameE.SetValidation(vCV, ValidationType.NotNullOnSave);
            txtAccNum.SetValidation(vCV, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(vCV, ValidationType.NotNullOnSave);
            txtInsrncDisPercent.SetValidation(vCV, ValidationType.Numeric);
            txtInsrncIncomeTaxPercent.SetValidation(vCV, ValidationType.Numeric);
            sp1cmbComIdDegree.SetValidationCmb(vCV, ValidationType.NotNullOnSaveCmb);
            sp1txtInsrncdClncPercent.SetValidation(vCV, ValidationType.Numeric);
            sp1txtInsrncdHosPercent.SetValidation(vCV, ValidationType.Numeric);

        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }
        /// <summary>
        /// Forces checks on the number, the account number and only the current language's name,
        /// then stops if the validation summary shows any error.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            txtInsrncNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
            { txtInsrncNameA.RaiseValidationError(); }
            else if (_Lng == RENVAREXLaneguage.English)
            { txtInsrncNameE.RaiseValidationError(); }

            txtAccNum.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            InvInsurances vInsurances = new InvInsurances();
            // Insrnc_Id is set only for an existing record, so a new one is sent without an id.
            if (ToolsShare.Nvl(_InsrncId, 0m) > 0)
            {
                vInsurances.Insrnc_Id = ToolsShare.Nvl(_InsrncId, 0m);

            }
            vInsurances.Insrnc_Num = ToolsShare.Nvl(txtInsrncNum.Text, "");
            vInsurances.Insrnc_Name_A = ToolsShare.Nvl(txtInsrncNameA.Text, "");
            vInsurances.Insrnc_Name_E = ToolsShare.Nvl(txtInsrncNameE.Text, "");
            // The account comes from _AccId, set by loading or by the search, not from the text in
            // txtAccNum.
            vInsurances.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
            vInsurances.Insrnc_Dis_Percent = ToolsShare.Nvl(txtInsrncDisPercent.Text, 0.0);
            vInsurances.Insrnc_Income_Tax_Percent = ToolsShare.Nvl(txtInsrncIncomeTaxPercent.Text, 0.0);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvClient proxyReq = HitWcfFactory.Create<svcInvClient>();
            proxyReq.SaveInsurancesCompleted += SaveInsurances_Completed;
            // The service receives the header, the full detail collection and the queued deletions
            // in one call.
            proxyReq.SaveInsurancesAsync(vInsurances, _InvInsurancesEntity.ObsInvInsurancesD, _ObsDeletedEntityInfo);


        }

        /// <summary>
        /// On success the window closes with DialogResult true for the caller to read. If reading
        /// the result throws while the call reported an error, that error's message is shown and
        /// the window stays open.
        /// </summary>
        private void SaveInsurances_Completed(object sender, SaveInsurancesCompletedEventArgs e)
        {
            try
            {
                var vError = Tools.IsErrorEntity(e.Result);
                if (vError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vError);
                    return;

                }

            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }
            MybusyIndicator.IsBusy = false;
            _DialogResult = true;


            this.FloatingWindowHosted.Close();
        }


        /// <summary>
        /// Registers the controls for keyboard navigation in list order: header fields, detail
        /// panel and btnAddRow, then sp1cmbComIdDegree again with "#1", btnSave, and txtInsrncNum
        /// again with "#1".
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;


            tabOrder.ControlLstAdd(txtInsrncNum, "");
            tabOrder.ControlLstAdd(txtInsrncNameA, "");
            tabOrder.ControlLstAdd(txtInsrncNameE, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(txtInsrncDisPercent, "");
            tabOrder.ControlLstAdd(txtInsrncIncomeTaxPercent, "");

            tabOrder.ControlLstAdd(sp1cmbComIdDegree, "");
            tabOrder.ControlLstAdd(sp1txtInsrncdClncPercent, "");
            tabOrder.ControlLstAdd(sp1txtInsrncdHosPercent, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1cmbComIdDegree, "#1");




            tabOrder.ControlLstAdd(btnSave, "");


            tabOrder.ControlLstAdd(txtInsrncNum, "#1");



            tabOrder.TabOderedCount--;



        }
        /// <summary>
        /// Discards the panel contents and returns it to add mode without touching the grid.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Validates the panel, rejects a degree already used by another row, then adds or replaces
        /// a row in the shared collection.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1cmbComIdDegree.RaiseValidationErrorCmb();
            sp1txtInsrncdClncPercent.RaiseValidationError();
            sp1txtInsrncdHosPercent.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            foreach (InvInsurancesD vItem in _InvInsurancesEntity.ObsInvInsurancesD)
            {
                // The row being edited is skipped, so keeping its own degree passes. Example:
                // editing row 2 with degree 5 is allowed, but it is rejected if row 0 also has
                // degree 5.
                if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0 || ToolsShare.Nvl(_sp1RowIndex, 0) != _InvInsurancesEntity.ObsInvInsurancesD.IndexOf(vItem))
                {
                    if (ToolsShare.Nvl(vItem.Com_Id_Degree, 0m) == ToolsShare.Nvl(sp1cmbComIdDegree.SelectedValue, 0m))
                    {
                        MessageBoxPopUp mb = new MessageBoxPopUp();
                        mb.Show(HITMessages.Alert, HITMessages.MultipleInsuranceDegree, Buttons.Ok);
                        return;
                    }
                }

            }



            InvInsurancesD vInsurancesD = new InvInsurancesD();
            // Carries over the id of an edited row so the service updates it; added rows get 0 and
            // the current header id.
            vInsurancesD.Insrncd_Id = ToolsShare.Nvl(_sp1InsrncdId, 0m);
            vInsurancesD.Insrnc_Id = ToolsShare.Nvl(_InsrncId, 0m);
            vInsurancesD.Insrncd_Clnc_Percent = ToolsShare.Nvl(sp1txtInsrncdClncPercent.Text, 0.0);
            vInsurancesD.Insrncd_Hos_Percent = ToolsShare.Nvl(sp1txtInsrncdHosPercent.Text, 0.0);
            vInsurancesD.Com_Id_Degree = ToolsShare.Nvl(sp1cmbComIdDegree.SelectedValue, 0m);
            // An empty index appends a new row; otherwise the row at the stored index is replaced
            // in place.
            if (_sp1RowIndex.Length == 0)
            {

                _InvInsurancesEntity.ObsInvInsurancesD.Add(vInsurancesD);


            }

            if (_sp1RowIndex.Length > 0)
            {
                int vRwindx = ToolsShare.Nvl(_sp1RowIndex, 0);
                _InvInsurancesEntity.ObsInvInsurancesD[vRwindx] = null;
                _InvInsurancesEntity.ObsInvInsurancesD[vRwindx] = vInsurancesD;

            }
            // Puts the button label back to add mode, undoing the Edit label set by
            // dg1btnEditDGRow_Click.
            btlAddRow.Text = HITMessages.btnAddRow;


            dg1.ItemsSource = _InvInsurancesEntity.ObsInvInsurancesD;
            // Clearing resets the index and row id, so the next click adds a new row.
            ClearSp1();

        }
        private void ClearSp1()
        {
            Tools.ClearStackPanelFields(sp1);
            _sp1InsrncdId = default(decimal);
            _sp1RowIndex = "";
            sp1txtInsrncdClncPercent.Text = "";
            sp1txtInsrncdHosPercent.Text = "";

        }

        /// <summary>
        /// Asks for confirmation and acts only on Yes. A row with a positive Insrncd_Id is queued
        /// for deletion before it leaves the collection; an unsaved row is simply removed. The row
        /// used is dg1.SelectedIndex when the message closes.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            var messageBox = new MessageBoxPopUp();

            messageBox.Closed += (object sender1, EventArgs e1) =>
            {

                if (messageBox.DialogResult == true)
                {
                    if (ToolsShare.Nvl(_InvInsurancesEntity.ObsInvInsurancesD[dg1.SelectedIndex].Insrncd_Id, 0m) > 0)
                    {
                        var vDEI = new DeletedEntityInfo();
                        vDEI.EntityName = "InvInsurancesD";
                        vDEI.ColumnName = "Insrncd_Id";
                        vDEI.ColumnData = ToolsShare.Nvl(_InvInsurancesEntity.ObsInvInsurancesD[dg1.SelectedIndex].Insrncd_Id, 0m);
                        _ObsDeletedEntityInfo.Add(vDEI);
                    }

                    _InvInsurancesEntity.ObsInvInsurancesD.RemoveAt(dg1.SelectedIndex);
                }


            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);




        }

        /// <summary>
        /// Loads the selected row into the panel, keeping its index as a string and its id, and
        /// relabels the add button as Edit. The next add click then replaces this row.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), "");
            _sp1InsrncdId = ToolsShare.Nvl(_InvInsurancesEntity.ObsInvInsurancesD[dg1.SelectedIndex].Insrncd_Id, 0m);
            sp1cmbComIdDegree.SelectedValue = ToolsShare.Nvl(_InvInsurancesEntity.ObsInvInsurancesD[dg1.SelectedIndex].Com_Id_Degree, 0m);
            sp1txtInsrncdClncPercent.Text = ToolsShare.Nvl(_InvInsurancesEntity.ObsInvInsurancesD[dg1.SelectedIndex].Insrncd_Clnc_Percent, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtInsrncdHosPercent.Text = ToolsShare.Nvl(_InvInsurancesEntity.ObsInvInsurancesD[dg1.SelectedIndex].Insrncd_Hos_Percent, 0.0).ToString(CommonValues.DigitFormat);
            btlAddRow.Text = HITMessages.Edit;

        }


        /// <summary>
        /// Opens a large-data search over "ACC_SUB" accounts. vType, compared without regard to
        /// case, picks whether the number or the name column is searchable and focused, and which
        /// box supplies the starting search text. With vIsEmpty true the search opens with no
        /// starting text.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> vLst = new List<SearchColumnInfo>();


            // ACC_ID has width 0, so it stays out of sight but is still available in the result
            // for _AccId.
            vLst.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            vLst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 vFltWin = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData vfrmSearchOneColumn = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                vLst.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                vLst.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 ,IsSerchable =true,IsFocused =true});
                vfrmSearchOneColumn = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", vLst);

                if (!vIsEmpty)
                {

                    vfrmSearchOneColumn.SearchValue = txtAccName.Text.Trim();

                }

                vfrmSearchOneColumn.FocusedControlAfterClosed = txtAccName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {

                vLst.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100,IsSerchable =true,IsFocused =true });
                vLst.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                vfrmSearchOneColumn = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", vLst);

                if (!vIsEmpty)
                {

                    vfrmSearchOneColumn.SearchValue = txtAccNum.Text.Trim();

                }

                vfrmSearchOneColumn.FocusedControlAfterClosed = txtAccName;


            }


            // The search form sits in a 400×400 floating window added to FloatingWinHst; focus
            // goes back to txtAccName after it closes in both modes.
            vfrmSearchOneColumn.FloatingWindowHosted = vFltWin;
            vFltWin.rootGrid.Children.Add(vfrmSearchOneColumn);
            vFltWin.Width = 400;
            vFltWin.Height = 400;

            this.FloatingWinHst.Add(vFltWin);
            vFltWin.Title = "Window ";

            vfrmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);

            vfrmSearchOneColumn.ShowAndCloseIfOneRowFound();


        }
        /// <summary>
        /// A confirmed pick sets the account id, number and current-language name together. Any
        /// other close clears all three, so a cancelled search also drops a previously chosen
        /// account.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            var vfrmSearchOne = sender as SearchBasic;
            if (vfrmSearchOne.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(vfrmSearchOne.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = ToolsShare.Nvl(vfrmSearchOne.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(vfrmSearchOne.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");



            }
            else
            {
                _AccId = default(decimal);
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }

        }
        #endregion

        /// <summary>
        /// Searches only if an account box was typed in; the shared flag is reset first so leaving
        /// the box again doesn't repeat the search.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Num");
            }
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name");
            }
        }

        /// <summary>
        /// Opens the name search with no starting text, whatever the account boxes hold.
        /// </summary>
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }

    }
}
