/*
 * Builds the filter screen for the trucks report and opens the chosen report in a new browser
 * window. The constructor fills the three-entry report-type combo and hides the layout until the
 * asynchronous language and permission load finishes. Changing the combo selection shows, hides
 * and clears the filter controls that belong to each report type. The print handler turns the
 * visible filters into query-string parameters and POSTs a temporary HTML form to ReportPage.aspx.
 * The checkbox handlers swap the print icon and lock the inputs that a flag makes irrelevant.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Navigation;
using System.ComponentModel;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Browser;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Qu
{
    public partial class pgQuTrucksRep : Page
    {
        /// <summary>
        /// Both bitmaps are built once in the constructor. The ckbToExcel handlers swap them into
        /// imgPrint so the button shows which output the print will produce.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapImage _imgPrint;
        private System.Windows.Media.Imaging.BitmapImage _imgExcel;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// GetPerm_Completed dereferences this window without a null check, so the host must assign
        /// it before the permission load completes.
        /// </summary>
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// The screen key handed to LangPermSetting for loading language and permission settings.
        /// </summary>
        string _ScreenPerm;

        #region TABINDEX

        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        /// <summary>
        /// Registers the filter controls in tab order, starting with the six date pickers and then
        /// the edition box. The first date picker is added again with the tag "#1" after the last
        /// control, and TabOderedCount is decremented after that extra entry.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpTrckQuDateStartFrom, "");
            tabOrder.ControlLstAdd(dtpTrckQuDateStartTo, "");
            tabOrder.ControlLstAdd(dtpTrckQuDateEndFrom, "");
            tabOrder.ControlLstAdd(dtpTrckQuDateEndTo, "");
            tabOrder.ControlLstAdd(dtpTrckQuDateComRtnFrom, "");
            tabOrder.ControlLstAdd(dtpTrckQuDateComRtnTo, "");
            tabOrder.ControlLstAdd(txtTrckQuEdition, "");
            tabOrder.ControlLstAdd(dtpTrckQuDateStartFrom, "#1");
            tabOrder.TabOderedCount--;
        }

        #endregion

        #region AppToolTips

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
        }

        #endregion

        #region HELPFUNC

        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion
        
        /// <summary>
        /// The three constants are the Id values of the report-type items. btnPrint_Click and
        /// cmbTrckQuRepType_SelectionChanged test the same values as the literals 1, 2 and 3, so
        /// both places must change together.
        /// </summary>
        public pgQuTrucksRep()
        {
            const int Qu = 1;
            const int Trk = 2;
            const int LastMovement = 3;

            _Lng = CommonValues.Lng;
            _ScreenPerm = "mnuQuTrucksRep";

            // Every named control used below (btnPrint, LayoutRoot, the combo, the pickers) exists
            // only after InitializeComponent, so the helper calls must follow it.
            InitializeComponent();

            _imgPrint = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            _imgExcel = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.Relative));

            //Methods
            MyToolTips();
            TabOrder();

            // Only Arabic and English are handled. Any other language keeps the flow direction set
            // in the markup.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            //Control Customization
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync starts so the completion event cannot be
            // raised with no listener.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed sets the opacity back to 1 after
            // the settings are applied.
            LayoutRoot.Opacity = 0;

            List<ListOfCombo> lstCombo = new List<ListOfCombo>();
            // Each item gets its own ListOfCombo instance. Reusing one object would leave all
            // three list entries pointing at the last values assigned.
            ListOfCombo cmbItem = new ListOfCombo();

            cmbItem.Id = Qu; cmbItem.Num = 1; cmbItem.NameA = "دور"; cmbItem.NameE = "Qu";
            lstCombo.Add(cmbItem);

            cmbItem = new ListOfCombo();
            cmbItem.Id = Trk; cmbItem.Num = 2; cmbItem.NameA = "مركبة"; cmbItem.NameE = "Truck";
            lstCombo.Add(cmbItem);

            cmbItem = new ListOfCombo();
            cmbItem.Id = LastMovement; cmbItem.Num = 3; cmbItem.NameA = "اخر تاريخ حركة"; cmbItem.NameE = "Last Movement date";
            lstCombo.Add(cmbItem);

            cmbTrckQuRepType.ItemsSource = lstCombo;

            // SelectedValue is read from and written to the Id property. Num is not used by the
            // combo here.
            cmbTrckQuRepType.SelectedValuePath = "Id";

            // Only Arabic picks NameA; every other language shows NameE. This differs from the
            // flow-direction check above, which tests English explicitly.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbTrckQuRepType.DisplayMemberPath = "NameA";
            }
            else
            {
                cmbTrckQuRepType.DisplayMemberPath = "NameE";
            }

            // Preselects the Qu item by its Id. The value is passed as a decimal, the same type
            // the print handler compares against (0M, 1M, 2M).
            cmbTrckQuRepType.SelectedValue = (decimal)Qu;
        }
        
        /// <summary>
        /// Runs when the permission load finishes. It applies the language captions, the screen
        /// settings and the "HIDDEN" log-permission setting to LayoutRoot. It then centres the
        /// floating window in its host and reveals the page.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Centres the window. For example, a 1000x800 host and a 600x400 window give the
            // position (200, 200). A window larger than its host gets negative coordinates.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                                                            (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1;
        }
        
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The base URL comes from the AppFolder init parameter. DateTime.Now.Ticks makes each
            // request URL differ. Every name=value pair, including this first one, ends with '&'.
            StringBuilder strRepUrl = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + @"/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            strRepUrl.AppendFormat("{0}={1}&", "RepScreen", "RepQuTrucks");

            // The checkbox becomes 1 when checked and 0 when unchecked or null.
            strRepUrl.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));

            // Types 1 and 2 send the full filter set, and so does an empty selection, which reads
            // as 0. Only type 3 takes the last-movement branch.
            if (ToolsShare.Nvl(cmbTrckQuRepType.SelectedValue, 0M) != 3)
            {
                // Fields hidden by the selection handler were cleared to "", so collapsed pickers
                // are sent with empty text.
                strRepUrl.AppendFormat("{0}={1}&", "TrckQuDateStartFrom", ToolsShare.Date_To_Char(dtpTrckQuDateStartFrom.Text));
                strRepUrl.AppendFormat("{0}={1}&", "TrckQuDateStartTo", ToolsShare.Date_To_Char(dtpTrckQuDateStartTo.Text));
                strRepUrl.AppendFormat("{0}={1}&", "TrckQuDateEndFrom", ToolsShare.Date_To_Char(dtpTrckQuDateEndFrom.Text));
                strRepUrl.AppendFormat("{0}={1}&", "TrckQuDateEndTo", ToolsShare.Date_To_Char(dtpTrckQuDateEndTo.Text));
                strRepUrl.AppendFormat("{0}={1}&", "TrckQuDateComRtnFrom", ToolsShare.Date_To_Char(dtpTrckQuDateComRtnFrom.Text));
                strRepUrl.AppendFormat("{0}={1}&", "TrckQuDateComRtnTo", ToolsShare.Date_To_Char(dtpTrckQuDateComRtnTo.Text));

                // The pay dates and flags are sent for type 1 too, even though that type collapses
                // and clears them.
                strRepUrl.AppendFormat("{0}={1}&", "TrkPayFromDate", ToolsShare.Date_To_Char(dtpTrkPayFromDate.Text));
                strRepUrl.AppendFormat("{0}={1}&", "TrkPayToDate", ToolsShare.Date_To_Char(dtpTrkPayToDate.Text));
                strRepUrl.AppendFormat("{0}={1}&", "TrckQuEdition", ToolsShare.Nvl(txtTrckQuEdition.Text, ""));
                strRepUrl.AppendFormat("{0}={1}&", "EmptyTrckQuEditionFlag", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbEmptyTrckQuEditionFlag.IsChecked, 0), ""));
                strRepUrl.AppendFormat("{0}={1}&", "TrckQuNoPayMentFlag", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbTrckQuNoPayMentFlag.IsChecked, 0), ""));

                // An empty selection (0) matches neither test, so no RepName pair is appended.
                if (ToolsShare.Nvl(cmbTrckQuRepType.SelectedValue, 0M) == 1M)
                {
                    strRepUrl.AppendFormat("{0}={1}&", "RepName", "RepQuTrucks");
                }
                else if (ToolsShare.Nvl(cmbTrckQuRepType.SelectedValue, 0M) == 2M)
                {
                    strRepUrl.AppendFormat("{0}={1}&", "RepName", "RepQuTrucksTrk");
                }
            }
            else
            {
                // The last-movement report sends only the max date, the edition box and its
                // RepName. Type 3 collapses and clears the edition box.
                strRepUrl.AppendFormat("{0}={1}&", "MaxTrckQuDateTo", ToolsShare.Date_To_Char(dtpMaxTrckQuDateTo.Text));
                strRepUrl.AppendFormat("{0}={1}&", "TrckQuEdition", ToolsShare.Nvl(txtTrckQuEdition.Text, ""));
                strRepUrl.AppendFormat("{0}={1}&", "RepName", "RepQuLastMovement");
            }

            // Drops the trailing '&' left by the last pair. For example,
            // "...&RepName=RepQuLastMovement&" becomes "...&RepName=RepQuLastMovement". The base
            // string always ends with '&', so there is always a character to remove.
            strRepUrl.Remove(strRepUrl.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // A temporary form with no fields carries all parameters in its action query string.
            // target _blank opens the report in a new window, and POST is the submit method.
            HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", strRepUrl.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            // The action attribute already holds the URL string, so clearing the builder does not
            // affect the submit.
            strRepUrl.Clear();
            frm.Invoke("submit");
            // The form is removed after submit, so each click leaves no extra element in the page
            // body.
            frm.Parent.RemoveChild(frm);
        }

        /// <summary>
        /// Checking the Excel box moves focus to the print button and shows the Excel icon.
        /// Unchecking restores the print icon.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }

        /// <summary>
        /// Lays out the filters for the selected type. Type 1 shows the start/end date ranges and
        /// the edition box. Type 2 adds the other ranges and the two flags. Type 3 shows only the
        /// max movement date. Captions are set to fixed Arabic text for any language. A null
        /// selection reads as 0 and changes nothing.
        /// </summary>
        private void cmbTrckQuRepType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbTrckQuRepType.SelectedValue,0) == 1)
            {
                // The shared start/end pickers are relabelled for each type, and their text is
                // cleared whenever the type changes.
                lblTrckQuDateStartFrom.Content = "من تاريخ اصدار";
                lblTrckQuDateStartFrom.Visibility = Visibility.Visible;
                dtpTrckQuDateStartFrom.Visibility = Visibility.Visible;
                dtpTrckQuDateStartFrom.Text = "";

                lblTrckQuDateStartTo.Content = "الى تاريخ اصدار";
                lblTrckQuDateStartTo.Visibility = Visibility.Visible;
                dtpTrckQuDateStartTo.Visibility = Visibility.Visible;
                dtpTrckQuDateStartTo.Text = "";

                lblTrckQuDateEndFrom.Content = "من تاريخ انتهاء";
                lblTrckQuDateEndFrom.Visibility = Visibility.Visible;
                dtpTrckQuDateEndFrom.Visibility = Visibility.Visible;
                dtpTrckQuDateEndFrom.Text = "";

                lblTrckQuDateEndTo.Content = "الى تاريخ انتهاء";
                lblTrckQuDateEndTo.Visibility = Visibility.Visible;
                dtpTrckQuDateEndTo.Visibility = Visibility.Visible;
                dtpTrckQuDateEndTo.Text = "";

                lblTrckQuEdition.Visibility = Visibility.Visible;
                txtTrckQuEdition.Visibility = Visibility.Visible;

                // Type 1 collapses the other date ranges, the flags and the max date and clears
                // their values. This matters because btnPrint_Click still sends them for type 1.
                lblTrckQuDateComRtnFrom.Visibility = Visibility.Collapsed;
                dtpTrckQuDateComRtnFrom.Visibility = Visibility.Collapsed;


                dtpTrckQuDateComRtnFrom.Text = "";

                lblTrckQuDateComRtnTo.Visibility = Visibility.Collapsed;
                dtpTrckQuDateComRtnTo.Visibility = Visibility.Collapsed;
                dtpTrckQuDateComRtnTo.Text = "";

                lblTrkPayFromDate.Visibility = Visibility.Collapsed;
                dtpTrkPayFromDate.Visibility = Visibility.Collapsed;
                dtpTrkPayFromDate.Text = "";

                ckbEmptyTrckQuEditionFlag.Visibility = Visibility.Collapsed;
                ckbEmptyTrckQuEditionFlag.IsChecked = false;

                ckbTrckQuNoPayMentFlag.Visibility = Visibility.Collapsed;
                ckbTrckQuNoPayMentFlag.IsChecked = false;

                lblTrkPayToDate.Visibility = Visibility.Collapsed;
                dtpTrkPayToDate.Visibility = Visibility.Collapsed;
                dtpTrkPayToDate.Text = "";

                lblMaxTrckQuDateTo.Visibility = Visibility.Collapsed;
                dtpMaxTrckQuDateTo.Visibility = Visibility.Collapsed;
                dtpMaxTrckQuDateTo.Text = "";

            }
            else if (ToolsShare.Nvl(cmbTrckQuRepType.SelectedValue, 0) == 2)
            {
                lblTrckQuDateStartFrom.Content = "من تاريخ انتهاء الرخصة";
                lblTrckQuDateStartFrom.Visibility = Visibility.Visible;
                dtpTrckQuDateStartFrom.Visibility = Visibility.Visible;
                dtpTrckQuDateStartFrom.Text = "";

                lblTrckQuDateStartTo.Content = "الى تاريخ انتهاء الرخصة";
                lblTrckQuDateStartTo.Visibility = Visibility.Visible;
                dtpTrckQuDateStartTo.Visibility = Visibility.Visible;
                dtpTrckQuDateStartTo.Text = "";

                lblTrckQuDateEndFrom.Content = "من تاريخ انتهاء التامين";
                lblTrckQuDateEndFrom.Visibility = Visibility.Visible;
                dtpTrckQuDateEndFrom.Visibility = Visibility.Visible;
                dtpTrckQuDateEndFrom.Text = "";

                lblTrckQuDateEndTo.Content = "الى تاريخ انتهاء التامين";
                lblTrckQuDateEndTo.Visibility = Visibility.Visible;
                dtpTrckQuDateEndTo.Visibility = Visibility.Visible;
                dtpTrckQuDateEndTo.Text = "";

                // Type 2 shows these pickers without clearing them, so values entered before
                // switching types are kept and sent.
                lblTrckQuDateComRtnFrom.Visibility = Visibility.Visible;
                dtpTrckQuDateComRtnFrom.Visibility = Visibility.Visible;

                lblTrkPayFromDate.Visibility = Visibility.Visible;
                dtpTrkPayFromDate.Visibility = Visibility.Visible;

                lblTrkPayToDate.Visibility = Visibility.Visible;
                dtpTrkPayToDate.Visibility = Visibility.Visible;

                // Both flags are reset to unchecked whenever type 2 is selected.
                ckbEmptyTrckQuEditionFlag.Visibility = Visibility.Visible;
                ckbEmptyTrckQuEditionFlag.IsChecked = false;

                ckbTrckQuNoPayMentFlag.Visibility = Visibility.Visible;
                ckbTrckQuNoPayMentFlag.IsChecked = false;

                lblTrckQuDateComRtnTo.Visibility = Visibility.Visible;
                dtpTrckQuDateComRtnTo.Visibility = Visibility.Visible;

                lblTrckQuEdition.Visibility = Visibility.Visible;
                txtTrckQuEdition.Visibility = Visibility.Visible;

                lblMaxTrckQuDateTo.Visibility = Visibility.Collapsed;
                dtpMaxTrckQuDateTo.Visibility = Visibility.Collapsed;
                dtpMaxTrckQuDateTo.Text = "";
                
            }
            else if (ToolsShare.Nvl(cmbTrckQuRepType.SelectedValue, 0) == 3)
            {
                // Type 3 collapses and clears every range filter, both flags and the edition box.
                // Only the max movement date stays visible.
                lblTrckQuDateStartFrom.Visibility = Visibility.Collapsed;
                dtpTrckQuDateStartFrom.Visibility = Visibility.Collapsed;
                dtpTrckQuDateStartFrom.Text = "";

                lblTrckQuDateStartTo.Visibility = Visibility.Collapsed;
                dtpTrckQuDateStartTo.Visibility = Visibility.Collapsed;
                dtpTrckQuDateStartTo.Text = "";

                lblTrckQuDateEndFrom.Visibility = Visibility.Collapsed;
                dtpTrckQuDateEndFrom.Visibility = Visibility.Collapsed;
                dtpTrckQuDateEndFrom.Text = "";

                lblTrckQuDateEndTo.Visibility = Visibility.Collapsed;
                dtpTrckQuDateEndTo.Visibility = Visibility.Collapsed;
                dtpTrckQuDateEndTo.Text = "";
                lblTrckQuDateComRtnFrom.Visibility = Visibility.Collapsed;
                dtpTrckQuDateComRtnFrom.Visibility = Visibility.Collapsed;
                dtpTrckQuDateComRtnFrom.Text = "";

                lblTrckQuDateComRtnTo.Visibility = Visibility.Collapsed;
                dtpTrckQuDateComRtnTo.Visibility = Visibility.Collapsed;
                dtpTrckQuDateComRtnTo.Text = "";

                lblTrkPayFromDate.Visibility = Visibility.Collapsed;
                dtpTrkPayFromDate.Visibility = Visibility.Collapsed;
                dtpTrkPayFromDate.Text = "";

                lblTrkPayToDate.Visibility = Visibility.Collapsed;
                dtpTrkPayToDate.Visibility = Visibility.Collapsed;
                dtpTrkPayToDate.Text = "";
                ckbEmptyTrckQuEditionFlag.Visibility = Visibility.Collapsed;
                ckbEmptyTrckQuEditionFlag.IsChecked = false;

                ckbTrckQuNoPayMentFlag.Visibility = Visibility.Collapsed;
                ckbTrckQuNoPayMentFlag.IsChecked = false;

                lblTrckQuEdition.Visibility = Visibility.Collapsed;
                txtTrckQuEdition.Visibility = Visibility.Collapsed;
                txtTrckQuEdition.Text = "";

                // The max-date caption is set only in this branch, and the picker starts empty
                // each time type 3 is chosen.
                lblMaxTrckQuDateTo.Content = "الى اخر تاريخ حركة";
                lblMaxTrckQuDateTo.Visibility = Visibility.Visible;
                dtpMaxTrckQuDateTo.Visibility = Visibility.Visible;
                dtpMaxTrckQuDateTo.Text = "";
            }
        }

        /// <summary>
        /// The empty-edition flag clears the edition box and makes it read-only. Unchecking makes
        /// it editable again but does not restore the earlier text.
        /// </summary>
        private void ckbEmptyTrckQuEditionFlag_Checked(object sender, RoutedEventArgs e)
        {
            txtTrckQuEdition.Text = "";
            txtTrckQuEdition.IsReadOnly = true;
        }

        private void ckbEmptyTrckQuEditionFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            txtTrckQuEdition.IsReadOnly = false;
        }
        
        /// <summary>
        /// The no-payment flag clears both pay-date pickers and disables them. Unchecking
        /// re-enables them with empty text.
        /// </summary>
        private void ckbTrckQuNoPayMentFlag_Checked(object sender, RoutedEventArgs e)
        {
            dtpTrkPayFromDate.Text = "";
            dtpTrkPayToDate.Text = "";
            dtpTrkPayFromDate.IsEnabled = false;
            dtpTrkPayToDate.IsEnabled = false;
        }

        private void ckbTrckQuNoPayMentFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            dtpTrkPayFromDate.IsEnabled = true;
            dtpTrkPayToDate.IsEnabled = true;
        }
    }
}
