/*
 * A Silverlight page that asks a WCF service for barcode label rows for the given items and store,
 * shows them in a grid, and sends the edited list back before opening a print report. The
 * constructor starts two async calls. The FillAll reply fills the unit combo and the grid rows.
 * The permission reply translates the captions and makes the page visible. Editing a row copies it
 * into the sp1 panel and records its index in _SelectedIndex, and the add button writes the panel
 * back over that row. Changing the unit asks the service for that unit's barcode data, and
 * _FirstTime keeps the code's own combo updates from sending that request.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using System.ComponentModel;

using System.Windows.Data;

using System.ServiceModel;


using RENVAREX.UI.Lng;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvBarcodeLableService;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgBarcodeLableList : Page
    {
        /// <summary>
        /// Created in FillAll_Completed. dg1 is bound to its LstBarcodeInfo collection, so
        /// replacing or removing entries there updates the grid.
        /// </summary>
        private BarcodesToPrint _BarcodesToPrint;
        private RENVAREXLaneguage _Lng;


        /// <summary>
        /// Set once Closed has been raised, so a later close of any hosting window does not raise
        /// it again.
        /// </summary>
        public bool IsClosed = false;

        FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Assigning a host also subscribes Event_Closed to the host's Closed event, so closing the
        /// host raises this page's Closed.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set
            {
                _FloatingWindowHosted = value;
                value.Closed += Event_Closed;
            }
        }



        ChildWindow _ChildWindowHosted;
        /// <summary>
        /// Works like FloatingWindowHosted: closing this host also routes through Event_Closed.
        /// </summary>
        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set
            {
                _ChildWindowHosted = value;
                value.Closed += Event_Closed;
            }
        }


        public event EventHandler Closed;
        /// <summary>
        /// Raises Closed at most once, with this page as sender. If nobody has subscribed yet,
        /// IsClosed stays false, so a later close can still raise it.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (IsClosed == false)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }

        }


        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// 1 means a unit combo selection change came from the user and should query the service.
        /// It is 0 while code sets the combo. Its default of 0 means no query runs until a row has
        /// been opened for editing.
        /// </summary>
        private int _FirstTime;
        /// <summary>
        /// Index into LstBarcodeInfo of the row being edited. ClearFields resets it to 0.
        /// </summary>
        private int _SelectedIndex;
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Registers the panel inputs in entry order, from barcode through the add button. sp1 is
        /// then sized to whatever ScrollWidth is left after the registrations, starting from 96.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtItmBarcode);
            tabOrder.ControlLstAdd(sp1txtItmNum);
            tabOrder.ControlLstAdd(sp1txtItmName);
            tabOrder.ControlLstAdd(sp1txtItmPrice);
            tabOrder.ControlLstAdd(sp1txtItmQty);
            tabOrder.ControlLstAdd(sp1cmbItmUnit);
            tabOrder.ControlLstAdd(sp1txtItmPacket);
            tabOrder.ControlLstAdd(sp1txtPrintNote);
            tabOrder.ControlLstAdd(sp1txtPrintNote2);
            tabOrder.ControlLstAdd(btnAddRow);


            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;

        }


        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;



        /// <summary>
        /// barcodesToPrint and storId are passed unchanged to FillAllAsync. dg1GetColumn must run
        /// after InitializeComponent because it reads dg1.Columns.
        /// </summary>
        public pgBarcodeLableList(RENVAREXLaneguage lng, Dictionary<decimal, double> barcodesToPrint, decimal storId)
        {
            this._Lng = lng;

            InitializeComponent();

            dg1GetColumn();

            // The edit panel and its add button start hidden. The barcode, name and price print
            // flags start checked.
            sv1.Visibility = Visibility.Collapsed;
            btnAddRow.Visibility = Visibility.Collapsed;

            ckbPrintPriceFlag.IsChecked = true;
            ckbPrintNameFlag.IsChecked = true;
            ckbPrintBarCodeFlag.IsChecked = true;



            // The grid and the unit combo stay empty until FillAll_Completed runs.
            var proxy = HitWcfFactory.Create<svcBarcodeLableClient>();
            proxy.FillAllCompleted += FillAll_Completed;
            proxy.FillAllAsync(barcodesToPrint, storId);


            _ScreenPerm = "mnuBarcodeLableList";
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // LangPermSetting works on LayoutRoot under the key mnuBarcodeLableList. Its
            // completion runs GetPerm_Completed, which translates the captions and reveals the
            // page.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1); //للغتين
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            btnScreenSetting.Visibility = Visibility.Collapsed; //Hide

            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // Index 0 is the current setting and index 1 the original. btnScreenSetting_Click
            // passes that index on.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;


            // The page stays invisible until GetPerm_Completed sets Opacity back to 1.
            LayoutRoot.Opacity = 0;
        }

        /// <summary>
        /// Finds each grid column by its name and casts it to its column type. The cast throws if
        /// the column in the markup has a different type.
        /// </summary>
        private void dg1GetColumn()
        {
            dg1btnDelDGHeader = (DataGridTemplateColumn)dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")];
            dg1btnEditDGHeader = (DataGridTemplateColumn)dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")];

            dg1txtItmNum = (DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNum")];
            dg1txtItmBarcode = (DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmBarcode")];
            dg1txtItmName = (DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmName")];
            dg1txtItmPrice = (DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmPrice")];
            dg1txtItmQty = (DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmQty")];
            dg1txtItmUnit = (DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmUnit")];
            dg1txtItmPacket = (DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmPacket")];
        }

        /// <summary>
        /// Called only from GetPerm_Completed. It sets every panel label, check box caption and
        /// grid header from the UiBarcodeLableList resources.
        /// </summary>
        private void LanguageTranslation()
        {
            lblFrmName.Content = RENVAREX.UI.Lng.UiBarcodeLableList.lblFrmName;

            ckbPrintNameFlag.Content = RENVAREX.UI.Lng.UiBarcodeLableList.ckbPrintNameFlag;
            ckbPrintPriceFlag.Content = RENVAREX.UI.Lng.UiBarcodeLableList.ckbPrintPriceFlag;

            txbAddRow.Text = RENVAREX.UI.Lng.UiBarcodeLableList.btnAddRow;
            sp1lblItmBarcode.Content = RENVAREX.UI.Lng.UiBarcodeLableList.sp1lblItmBarcode;
            sp1lblItmNum.Content = RENVAREX.UI.Lng.UiBarcodeLableList.sp1lblItmNum;
            sp1lblItmName.Content = RENVAREX.UI.Lng.UiBarcodeLableList.sp1lblItmName;
            sp1lblItmPrice.Content = RENVAREX.UI.Lng.UiBarcodeLableList.sp1lblItmPrice;
            sp1lblItmQty.Content = RENVAREX.UI.Lng.UiBarcodeLableList.sp1lblItmQty;
            sp1lblItmUnit.Content = RENVAREX.UI.Lng.UiBarcodeLableList.sp1lblItmUnit;
            sp1lblItmPacket.Content = RENVAREX.UI.Lng.UiBarcodeLableList.sp1lblItmPacket;

            dg1btnDelDGHeader.Header = RENVAREX.UI.Lng.UiBarcodeLableList.dg1btnDelDGHeader;
            dg1btnEditDGHeader.Header = RENVAREX.UI.Lng.UiBarcodeLableList.dg1btnEditDGHeader;

            dg1txtItmBarcode.Header = RENVAREX.UI.Lng.UiBarcodeLableList.dg1txtItmBarcode;
            dg1txtItmNum.Header = RENVAREX.UI.Lng.UiBarcodeLableList.dg1txtItmNum;
            dg1txtItmName.Header = RENVAREX.UI.Lng.UiBarcodeLableList.dg1txtItmName;
            dg1txtItmPrice.Header = RENVAREX.UI.Lng.UiBarcodeLableList.dg1txtItmPrice;
            dg1txtItmQty.Header = RENVAREX.UI.Lng.UiBarcodeLableList.dg1txtItmQty;
            dg1txtItmUnit.Header = RENVAREX.UI.Lng.UiBarcodeLableList.dg1txtItmUnit;
            dg1txtItmPacket.Header = RENVAREX.UI.Lng.UiBarcodeLableList.dg1txtItmPacket;
            btlPrint.Text = UiBarcodeLableList.btnPrint;
        }

        /// <summary>
        /// Keeps only combo entries whose EntityName is "lstUnitIds" as the unit list. The combo
        /// stores their Id and shows NameA or NameE by language. The grid's unit column is rebound
        /// to show names, and then the rows are loaded.
        /// </summary>
        private void FillAll_Completed(object sender, FillAllCompletedEventArgs e)
        {
            var lstErrors = e.Result.LstErrorItem.Count;

            var allCombo = e.Result.LstListOfCombo.ToObservableCollection();

            _lstUnitIds = allCombo.Where(p => p.EntityName == "lstUnitIds").ToList();
            sp1cmbItmUnit.ItemsSource = _lstUnitIds;

            sp1cmbItmUnit.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1cmbItmUnit.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                sp1cmbItmUnit.DisplayMemberPath = "NameE";



            // Shows the unit name in the grid instead of the stored Id, in NameA or NameE like the
            // edit combo.
            var converterItmUnit = new RowIDToNameConverter<ListOfCombo, BarcodeInfo>("ItmUnit", "Id", _Lng == RENVAREXLaneguage.English ? "NameE" : "NameA");
            converterItmUnit.ComboList = _lstUnitIds;
            // Looks the column up again by name and replaces the reference that dg1GetColumn
            // stored.
            dg1txtItmUnit = (DataGridTextColumn)dg1.GetColFromColName("dg1txtItmUnit");
            // The binding has no Path, so the converter receives the whole BarcodeInfo row. It is
            // one-way because the column only displays the unit.
            dg1txtItmUnit.Binding = new Binding()
            {
                Converter = converterItmUnit,
                Mode = BindingMode.OneWay
            };


            // Wrapping the rows in an observable collection lets replacements and removals reach
            // the grid.
            _BarcodesToPrint = new BarcodesToPrint() { LstBarcodeInfo = e.Result.LstBarcodeInfo.ToObservableCollection() };

            dg1.ItemsSource = _BarcodesToPrint.LstBarcodeInfo;
        }

        private List<ListOfCombo> _lstUnitIds;

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Leaves editing mode: it empties the panel, resets the row index and restores the add
        /// caption.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        private void ClearFields()
        {
            Tools.ClearStackPanelFields(sp1);
            _SelectedIndex = 0;
        }

        /// <summary>
        /// Sends the whole row list to the service. The report opens only in
        /// SetBarcodesToPrint_Completed, so print settings are read when the reply arrives.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            var proxy = HitWcfFactory.Create<svcBarcodeLableClient>();
            proxy.SetBarcodesToPrintCompleted += SetBarcodesToPrint_Completed;
            proxy.SetBarcodesToPrintAsync(_BarcodesToPrint);
        }


        private void SetBarcodesToPrint_Completed(object sender, SetBarcodesToPrintCompletedEventArgs e)
        {

            var htmlDocument = HtmlPage.Document.Body;

            // The tick count makes each report URL different. The service result goes in as
            // parameter "i", or an empty string when it is null.
            var sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + System.DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "pgBarcodeLable");
            sb.AppendFormat("{0}={1}&", "i", e.Result.Nvl(""));
            sb.AppendFormat("{0}={1}&", "IsPrintOtherLng", 0);
            // Each flag is 1 when its box is checked and 0 when unchecked or null.
            sb.AppendFormat("{0}={1}&", "IsPrintBarCodeFlag", ckbPrintBarCodeFlag.IsChecked.NvlBoolToInt(0));
            sb.AppendFormat("{0}={1}&", "IsPrintNumFlag", ckbPrintNumFlag.IsChecked.NvlBoolToInt(0));
            sb.AppendFormat("{0}={1}&", "IsPrintNameFlag", ckbPrintNameFlag.IsChecked.NvlBoolToInt(0));
            sb.AppendFormat("{0}={1}&", "IsPrintPriceFlag", ckbPrintPriceFlag.IsChecked.NvlBoolToInt(0));
            sb.AppendFormat("{0}={1}&", "IsPrintPrice2Flag", ckbPrintPrice2Flag.IsChecked.NvlBoolToInt(0));
            sb.AppendFormat("{0}={1}&", "IsPrintNoteFlag", ckbPrintNoteFlag.IsChecked.NvlBoolToInt(0));
            sb.AppendFormat("{0}={1}&", "IsPrintNote2Flag", ckbPrintNote2Flag.IsChecked.NvlBoolToInt(0));
            sb.AppendFormat("{0}={1}&", "IsHideTextUnderBarcodeFlag", ckbIsHideTextUnderBarcodeFlag.IsChecked.NvlBoolToInt(0));

            // Drops the '&' left by the last AppendFormat, so "...IsHideTextUnderBarcodeFlag=1&"
            // ends as "...=1".
            sb.Remove(sb.Length - 1, 1);

            Tools.BuildHtmlFormPrint(sb.ToString());

        }

        #region Body

        /// <summary>
        /// Builds a new row from the panel and keeps the ItmId of the edited row. Quantity is
        /// rounded up, so 2.3 becomes 3. Unit falls back to 0 when nothing is selected, and the
        /// price text is stored untrimmed.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            var newRow = new BarcodeInfo();

            newRow.ItmId = _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex].ItmId;
            newRow.ItmBarcode = sp1txtItmBarcode.Text.Trim();
            newRow.ItmNum = sp1txtItmNum.Text.Trim();
            newRow.ItmName = sp1txtItmName.Text.Trim();
            newRow.ItmUnit = sp1cmbItmUnit.SelectedValue.Nvl(0M);
            newRow.ItmPacket = sp1txtItmPacket.Text.Nvl(0D);
            newRow.ItmPriceStr = sp1txtItmPrice.Text.Nvl("");
            newRow.ItmQty = Math.Ceiling(sp1txtItmQty.Text.Nvl(0D));
            newRow.PrintNote = sp1txtPrintNote.Text.Trim();
            newRow.PrintNote2 = sp1txtPrintNote2.Text.Trim();
            // Setting the slot to null before the new row makes the collection raise two replace
            // notifications for the same index.
            _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex] = null;
            _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex] = newRow;

            ClearFields();
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        /// <summary>
        /// Takes the index from the grid's current selection and copies that row's fields into the
        /// panel.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _SelectedIndex = dg1.SelectedIndex;

            sp1txtItmBarcode.Text = _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex].ItmBarcode.Nvl("");

            sp1txtItmNum.Text = _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex].ItmNum.Nvl("");
            sp1txtItmName.Text = _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex].ItmName.Nvl("");
            sp1txtPrintNote.Text = _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex].PrintNote.Nvl("");
            sp1txtPrintNote2.Text = _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex].PrintNote2.Nvl("");
            sp1txtItmPrice.Text = _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex].ItmPriceStr.Nvl("");
            sp1txtItmQty.Text = _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex].ItmQty.Nvl("");

            // _FirstTime is 0 while the combo is set here, so sp1cmbItmUnit_SelectionChanged does
            // not send a service request. It then returns to 1 so user changes do.
            _FirstTime = 0;
            sp1cmbItmUnit.SelectedValue = _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex].ItmUnit.Nvl(0M);
            _FirstTime = 1;

            sp1txtItmPacket.Text = _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex].ItmPacket.Nvl("");
            txbAddRow.Text = HITMessages.Edit;
            sp1txtItmBarcode.Focus();
            sp1txtItmBarcode.SelectAll();
        }


        /// <summary>
        /// Asks for confirmation. The removal happens in MessageBox_Closed.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {


            var msgWindow = new MessageBoxPopUp();
            msgWindow.Closed += MessageBox_Closed;
            msgWindow.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Removes only when the dialog result is true. It uses the grid selection at the moment
        /// the dialog closes.
        /// </summary>
        private void MessageBox_Closed(object sender, EventArgs e)
        {

            if (((MessageBoxPopUp)sender).DialogResult != true)
                return;

            _BarcodesToPrint.LstBarcodeInfo.RemoveAt(dg1.SelectedIndex);
        }
        #endregion

        #region Tab & Enter Index
        /// <summary>
        /// Links scrolling of sv1, dg1 and sp1, then builds the tab order for the panel.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
        }


        /// <summary>
        /// Shows the save-settings button. btnScreenSetting_Click hides it again after saving.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {

            btnScreenSetting.Visibility = Visibility.Visible;

        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves either the current or the original layout according to the combo index: 0 or
            // 1.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));

            btnScreenSetting.Visibility = Visibility.Collapsed;

        }

        /// <summary>
        /// Runs in this order: translate captions, apply stored screen settings, apply the
        /// permission setting with "HIDDEN", then make the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            LanguageTranslation();


            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;

        }

        /// <summary>
        /// Runs only while _FirstTime is 1. It sends the edited row's ItmId with quantity times
        /// packet; for example, quantity 3 and packet 12 send 36. It also sends the chosen unit's
        /// Id as a string and the unit entry itself, and shows the busy indicator until the reply.
        /// </summary>
        private void sp1cmbItmUnit_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                var proxy = HitWcfFactory.Create<svcBarcodeLableClient>();
                proxy.GetBarcodeInfoCompleted += GetBarcodeInfo_Completed;
                var unitInfo = (ListOfCombo)sp1cmbItmUnit.SelectedItem;
                var itmId = new Dictionary<decimal, double>();
                itmId.Add(_BarcodesToPrint.LstBarcodeInfo[_SelectedIndex].ItmId, sp1txtItmQty.Text.Nvl(0D) * sp1txtItmPacket.Text.Nvl(0D));
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                proxy.GetBarcodeInfoAsync(itmId, unitInfo.Id.Nvl(""), unitInfo);
            }
        }

        /// <summary>
        /// IsErrorEntity on the first returned row gives "CONTINUE" when the result is usable.
        /// Otherwise it shows the message followed by the unit name and refills the panel from the
        /// unchanged grid row.
        /// </summary>
        private void GetBarcodeInfo_Completed(object sender, GetBarcodeInfoCompletedEventArgs e)
        {

            BarcodeInfo itm;
            var lstErrors = e.Result.FirstOrDefault().IsErrorEntity();
            if (lstErrors != "CONTINUE")
            {
                var unit = (ListOfCombo)sp1cmbItmUnit.SelectedItem;

                itm = _BarcodesToPrint.LstBarcodeInfo[_SelectedIndex];

                MessageBoxPopUp.Show(lstErrors + (_Lng == RENVAREXLaneguage.Arabic ? unit.NameA : unit.NameE));
            }
            else
            {
                itm = e.Result.First();
            }
            sp1txtItmBarcode.Text = itm.ItmBarcode.Nvl("");
            sp1txtItmNum.Text = itm.ItmNum.Nvl("");
            // The returned quantity is rounded up before it is shown, so 4.1 becomes 5.
            sp1txtItmQty.Text = Math.Ceiling(itm.ItmQty.Nvl(0D)).Nvl("");

            // The combo is set under the same guard as in editing, so this update does not start
            // another unit request.
            _FirstTime = 0;
            sp1cmbItmUnit.SelectedValue = itm.ItmUnit.Nvl(0M);
            _FirstTime = 1;

            sp1txtItmPacket.Text = itm.ItmPacket.Nvl("");
            MybusyIndicator.IsBusy = false;

        }

        #endregion


        /// <summary>
        /// Checking this box clears the second price box, so at most one price column is printed.
        /// </summary>
        private void ckbPrintPriceFlag_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintPrice2Flag.IsChecked = false;
        }

        private void ckbPrintPriceFlag_Unchecked(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// The reverse of ckbPrintPriceFlag_Checked: choosing the second price clears the first.
        /// </summary>
        private void ckbPrintPrice2Flag_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintPriceFlag.IsChecked = false;
        }

        private void ckbPrintPrice2Flag_Unchecked(object sender, RoutedEventArgs e)
        {

        }


    }
}
