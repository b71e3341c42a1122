/*
 * Page that lists asset tracking records filtered by a start date, an asset place and an employee,
 * either in a grid or as a report in a new browser window. The constructor wires the employee text
 * boxes to a shared change flag, re-binds the date columns through a converter and asynchronously
 * loads the place combo. Leaving a changed employee box opens a floating search window, and
 * closing that window sets _EmpId and both text boxes. Execute calls the asset WCF service, whose
 * completion fills the grid. Print builds a report URL and submits a hidden POST form to it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using RENVAREX.Entities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.AST;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.AstService;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using System.Windows.Data;
using System.Text;

namespace RENVAREX.Silverlight.Ast
{
    public partial class pgAstTrackRep : System.Windows.Controls.Page
    {
        /// <summary>
        /// Employee chosen by the last search: null until a search closes, 0 after a cancelled one;
        /// callers pass it through ToolsShare.Nvl with 0 as the fallback.
        /// </summary>
        private decimal? _EmpId;
        /// <summary>
        /// One flag shared by both employee text boxes; the lost-focus handlers search only while
        /// it is set and then clear it, so tabbing through an unchanged box opens no search.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        private ObservableCollection<ComboEntity> listCombos;

        /// <summary>
        /// Must be assigned by the host before any employee search runs, because SearchEmp adds its
        /// window to it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Rebuilt in Page_Loaded and used again after a search closes to put focus back on the
        /// current control.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        #region Init

        public pgAstTrackRep()
        {
            InitializeComponent();
            // Defaults the start date to January 1 of the current year; the execute and print
            // paths do nothing while the picker is cleared.
            dtpDateFrom.SelectedDate = new DateTime(DateTime.Today.Year, 01, 01);
            new TextChangeFlag(txtEmpNum, _TextChangedFlag);
            new TextChangeFlag(txtEmpName, _TextChangedFlag);
            DGConverter();
            GetComboes();
        }

        #endregion Init

        #region Fill ComboBox

        /// <summary>
        /// Requests the AST_PLACES rows as id/name pairs; the reply arrives later in
        /// FillComboEntity_Completed, so the place combo stays empty until then.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> ComboColll = new ObservableCollection<ComboEntityParameter>();
            ComboColll.Add(Tools.AddCombo("AST_PLACES", "AST_PLACE_ID", "AST_PLACE_NAME_A"));
            var wsRef = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            wsRef.FillComboEntityCompleted += FillComboEntity_Completed;
            wsRef.FillComboEntityAsync(ComboColll);
        }

        private void FillComboEntity_Completed(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result rethrows any error raised by the asynchronous service call.
                listCombos = e.Result;
                //comboBox
                Tools.PrepareCombo(cmbAstPlaceName, listCombos, "AST_PLACES");
                // Selects the first entry that PrepareCombo loaded, so the place filter has a
                // value before the first search.
                cmbAstPlaceName.SelectedIndex = 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Fill ComboBox

        #region GetListAstTrackV

        /// <summary>
        /// Completion of the asset query started in btnExecute_Click; the finally block clears the
        /// busy indicator even when reading e.Result throws.
        /// </summary>
        void GetListAstTrackV_Completed(object sender, GetListAstTrackVCompletedEventArgs e)
        {
            try
            {
                dg1.ItemsSource = e.Result;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }

        }

        #endregion GetListAstTrackV

        #region DG Binding-Converter

        /// <summary>
        /// Replaces the bindings of the two date columns; each ConverterParameter names the
        /// AstTracking property the converter reads, and OneWay keeps the grid display-only.
        /// </summary>
        private void DGConverter()
        {
            DateConverter<AstTracking> vDateConverter = new DateConverter<AstTracking>();

            dg1AstItmDDateFrom = Tools.GetColFromColName(dg1, "dg1AstItmDDateFrom") as DataGridTextColumn;
            dg1AstItmDDateFrom.Binding = new Binding()
            {
                Converter = vDateConverter,
                ConverterParameter = "Ast_Itm_D_Date_From",
                Mode = BindingMode.OneWay
            };

            dg1AstItmDDateTo = Tools.GetColFromColName(dg1, "dg1AstItmDDateTo") as DataGridTextColumn;
            dg1AstItmDDateTo.Binding = new Binding()
            {
                Converter = vDateConverter,
                ConverterParameter = "Ast_Itm_D_Date_To",
                Mode = BindingMode.OneWay
            };
        }

        #endregion DG Binding-Converter

        #region TabOrder

        private void TabOrder()
        {
            // Clears the previous registrations first, because Page_Loaded can run this more than
            // once.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpDateFrom);
            tabOrder.ControlLstAdd(cmbAstPlaceName);
            tabOrder.ControlLstAdd(txtEmpNum);
            tabOrder.ControlLstAdd(txtEmpName);
            tabOrder.ControlLstAdd(btnExecute);
            tabOrder.ControlLstAdd(btnPrint);
            // After the print button the date picker is registered again under "#1"; the
            // ControlLstAdd calls are made in on-screen order.
            tabOrder.ControlLstAdd(dtpDateFrom, "#1");
            tabOrder.TabOderedCount--;

        }

        #endregion TabOrder

        #region Easy Events

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

            TabOrder();
        }

        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            if (!dtpDateFrom.SelectedDate.HasValue)
                return;
            var wsRef = RenvarexWcfFactory.Create<svcAstClient>();
            // TimeSpan(0, 20, 0) is 20 minutes for both send and receive, so a slow query is not
            // cut off by the binding defaults.
            wsRef.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 20, 0);
            wsRef.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(0, 20, 0);
            wsRef.GetListAstTrackVCompleted += GetListAstTrackV_Completed;

            // The date is sent as invariant yyyyMMdd, e.g. 5 March 2024 becomes "20240305". The
            // second argument is an empty string, and place and employee fall back to 0 when
            // unset.
            wsRef.GetListAstTrackVAsync(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), "", ToolsShare.Nvl(cmbAstPlaceName.SelectedValue, 0m)
            , ToolsShare.Nvl(_EmpId, 0m));

            // Turned off again in GetListAstTrackV_Completed.
            MybusyIndicator.IsBusy = true;

        }

        #endregion Easy Events

        #region Print

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The checkbox state becomes the mode passed as IsToExcel, with 0 as the fallback when
            // IsChecked is null.
            PrintReport1(ToolsShare.NvlBoolToInt(ckbExcelFlag.IsChecked, 0));
        }

        private void PrintReport1(int mode)
        {
            if (!dtpDateFrom.SelectedDate.HasValue)
                return;
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;


            // The tick count in r makes every report URL distinct; every parameter then follows as
            // a key=value& pair.
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"]
                + "/" + "ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "AstTrackingReport");
            sb.AppendFormat("{0}={1}&", "DateFrom", dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            sb.AppendFormat("{0}={1}&", "DateTo", "");
            sb.AppendFormat("{0}={1}&", "AstPlaceId", ToolsShare.Nvl(cmbAstPlaceName.SelectedValue, 0m));
            sb.AppendFormat("{0}={1}&", "EmpId", ToolsShare.Nvl(_EmpId, 0m));
            sb.AppendFormat("{0}={1}&", "IsToExcel", mode);
            sb.AppendFormat("{0}={1}&", "RepType", "SLIP_REPORT");
            // Drops the trailing '&' left by the last AppendFormat.
            sb.Remove(sb.Length - 1, 1);

            // All parameters ride in the action URL's query string; a form with target _blank is
            // used so the report opens in a new browser window.
            HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", sb.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);

            sb.Clear();

            frm.Invoke("submit");
            // Removes the form after submitting, so repeated prints do not leave forms in the page
            // body.
            frm.Parent.RemoveChild(frm);
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            // Forces mode 1 whatever the checkbox state.
            PrintReport1(1);
        }

        #endregion Print

        #region Search

        private void txtEmpNum_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEmp("Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtEmpName_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEmp("Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void SearchEmp(string vType)
        {
            #region SearchUserControl&Params

            List<SearchColumnInfo> vSearchColsInfo = new List<SearchColumnInfo>();
            // The EmpId column has width 0, so it stays hidden but is still returned; RowNo is a
            // narrow visible column.
            vSearchColsInfo.Add(new SearchColumnInfo() { ColNameA = RefConstant.EmpId, ColWidth = 0 });
            vSearchColsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 vHostingWindow = new FloatingWindow1();
            Search.SearchLargeData vSearch = null;

            // vType is compared case-insensitively; the two branches differ only in which column
            // is searchable and which text box supplies the search value.
            if (vType.ToUpper() == RefSearchConstant.Num.ToUpper())
            {

                vSearchColsInfo.Add(new SearchColumnInfo() { ColNameA = RefConstant.EmpNum, ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                vSearchColsInfo.Add(new SearchColumnInfo() { ColNameA = RefConstant.EmpNameAFull, ColNameE = RefConstant.EmpNameEFull, ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                vSearch = new Search.SearchLargeData(RefTableConstant.CEmployee, vType, RefConstant.EmpId, vSearchColsInfo);

                if (vType.ToUpper() == RefSearchConstant.Num.ToUpper())
                {
                    vSearch.SearchValue = txtEmpNum.Text.Trim();
                }
            }
            if (vType.ToUpper() == RefSearchConstant.Name.ToUpper())
            {
                vSearchColsInfo.Add(new SearchColumnInfo() { ColNameA = RefConstant.EmpNum, ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                vSearchColsInfo.Add(new SearchColumnInfo() { ColNameA = RefConstant.EmpNameAFull, ColNameE = RefConstant.EmpNameEFull, ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

                vSearch = new Search.SearchLargeData(RefTableConstant.CEmployee, vType, RefConstant.EmpId, vSearchColsInfo);

                if (vType.ToUpper() == RefSearchConstant.Name.ToUpper())
                {
                    vSearch.SearchValue = txtEmpName.Text.Trim();
                }
            }
            // UserState records whether the search came from the number box or the name box.
            vSearch.UserState = vType;
            vSearch.FloatingWindowHosted = vHostingWindow;

            vHostingWindow.rootGrid.Children.Add(vSearch);
            vHostingWindow.Width = 400;
            vHostingWindow.Height = 400;

            FloatingWinHst.Add(vHostingWindow);
            string vTitle = "Window ";
            vHostingWindow.Title = vTitle;
            // The Closed handler is attached before the window is shown, so the result is picked
            // up however the window closes.
            vSearch.Closed += new EventHandler(frmSearchOneColumnEmp_Closed);
            vSearch.ShowAndCloseIfOneRowFound();

            #endregion SearchUserControl&Params
        }

        /// <summary>
        /// Reads EMP_ID, EMP_NUM and EMP_NAME_A_FULL from the search's return values when the
        /// dialog was accepted. Otherwise it resets the id and both boxes, so the text shown always
        /// matches _EmpId.
        /// </summary>
        private void frmSearchOneColumnEmp_Closed(object sender, EventArgs e)
        {
            SearchBasic vSearch = sender as SearchBasic;
            if (vSearch.DialogResult == true)
            {
                _EmpId = ToolsShare.Nvl(vSearch.ReValueDic["EMP_ID"], 0m);
                txtEmpNum.Text = ToolsShare.Nvl(vSearch.ReValueDic["EMP_NUM"], string.Empty);
                txtEmpName.Text = ToolsShare.Nvl(vSearch.ReValueDic["EMP_NAME_A_FULL"], string.Empty);
            }
            else
            {
                _EmpId = 0;
                txtEmpNum.Text = "";
                txtEmpName.Text = "";
            }

            // Returns focus to the control tracked by tabOrder, since the floating window took it.
            tabOrder.FocusOnCurrentControl();
        }

        #endregion Search

        private void CkbExcelFlag_OnChecked(object vSender, RoutedEventArgs vE)
        {
            // Relabels the print button "Excel" and moves focus onto it, so the next press
            // produces the spreadsheet output.
            btnPrintText.Text = "اكسل";
            ckbExcelFlag.Focus();
            btnPrint.Focus();
        }

        private void CkbExcelFlag_OnUnchecked(object vSender, RoutedEventArgs vE)
        {
            // Restores the "Print" label and moves focus back to the print button.
            btnPrintText.Text = "طباعة";
            ckbExcelFlag.Focus();
            btnPrint.Focus();
        }


    }
}
