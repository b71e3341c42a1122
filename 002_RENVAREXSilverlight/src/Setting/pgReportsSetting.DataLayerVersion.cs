/*
 * Drives the report-settings page. It offers a search panel whose column list comes from the
 * properties of RepReportsSetting and RepReportsSettingD, and a paged server query that fills dg1.
 * It also saves the selected dg1 rows, prints a PDF, and loads two detail lists (sub settings in
 * dgdSub, images in dgdImges) from which checked rows start a new record. Every server call
 * creates a fresh svcReportsSettingClient, attaches its completion handler before the async call
 * and turns MybusyIndicator on; the completion handlers turn it off again. _issObsColumnInfo also
 * feeds the detail grids' header menus, and _ObsDtl and _ObsDtlImg are what the check-all and
 * insert buttons work on.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Controls.UIChilds;
using RENVAREX.Silverlight.SettingReportsSettingService;
using RENVAREX.Silverlight.Shared;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Data;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.Sys;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using SilverFlow.Controls;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Controls.Primitives;
using System.IO;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgReportsSetting : Page
    {
        /// <summary>
        /// Read once, when the page is created. OnNavigatedTo uses it to pick the Arabic or English
        /// name columns, and PrintRecord sends its enum name to the report service.
        /// </summary>
        private RENVAREXLaneguage _lng = CommonValues.Lng;

        private DataGridColumn _dg1ckbSelectedColumn;

        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Sub-setting rows from the last GetSubDetails result, limited to those with a null SecID.
        /// It is null until that result arrives, yet the check-all and insert handlers for dgdSub
        /// read it directly.
        /// </summary>
        private ObservableCollection<RepReportsSettingD> _ObsDtl;
        /// <summary>
        /// Image rows from the last GetReportImagesDetails result whose SecID is null, used by the
        /// dgdImges check-all and insert handlers in the same way.
        /// </summary>
        private ObservableCollection<RepReportsImages> _ObsDtlImg;
        /// <summary>
        /// Search column list built by InitializeSearch. Besides feeding cmbSearchColName, it is
        /// passed to the header-menu builders of both detail grids and searched by
        /// btnSearchVal_Click.
        /// </summary>
        ObservableCollection<SearchColumnInfo> _issObsColumnInfo;
        private bool _IsRowSelectedChanging = false;
        /// <summary>
        /// Given as ItemsSource to the combo box tagged SecIDA in the template columns of dgdSub
        /// and dgdImges.
        /// </summary>
        private List<ListOfCombo> _combo;
        /// <summary>
        /// The dg1 row that was selected when the search panel was last opened. DoRefreshGridComp
        /// puts its NameA into the title text.
        /// </summary>
        private RowItem _ri = null;
        public pgReportsSetting()
        {
            this.DataContext = null;
            InitializeComponent();
            // Translation runs after InitializeComponent, because LayoutRoot and its children only
            // exist once the XAML has loaded.
            Tools.SetTranslate(LayoutRoot);
            Flw.List = grdSaerch;
        }

        /// <summary>
        /// Runs on every navigation to the page. It shows only the name column that matches _lng in
        /// all three grids; for any other language the column visibility stays as the XAML sets it.
        /// It then clears the previous results and inputs.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            if (_lng == RENVAREXLaneguage.Arabic)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameE")].Visibility = Visibility.Collapsed;


                dgdSub.Columns[Tools.GetColIndexFromColName(dgdSub, "dg1txtNameA")].Visibility = Visibility.Visible;
                dgdSub.Columns[Tools.GetColIndexFromColName(dgdSub, "dg1txtNameE")].Visibility = Visibility.Collapsed;


                dgdImges.Columns[Tools.GetColIndexFromColName(dgdImges, "dg1txtNameA")].Visibility = Visibility.Visible;
                dgdImges.Columns[Tools.GetColIndexFromColName(dgdImges, "dg1txtNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_lng == RENVAREXLaneguage.English)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameE")].Visibility = Visibility.Visible;

                dgdSub.Columns[Tools.GetColIndexFromColName(dgdSub, "dg1txtNameA")].Visibility = Visibility.Collapsed;
                dgdSub.Columns[Tools.GetColIndexFromColName(dgdSub, "dg1txtNameE")].Visibility = Visibility.Visible;

                dgdImges.Columns[Tools.GetColIndexFromColName(dgdImges, "dg1txtNameA")].Visibility = Visibility.Collapsed;
                dgdImges.Columns[Tools.GetColIndexFromColName(dgdImges, "dg1txtNameE")].Visibility = Visibility.Visible;

            }
            dg1.ItemsSource = null;
            txtrepSetName.Text = "";
            cmbSetNumber.SelectedIndex = -1;
            // Opens the search panel only when it is hidden, because btnSearch_Click rebuilds the
            // column list and hides dg1. Its sender and event arguments are unused, so passing
            // nulls is enough.
            if (grdSaerch.Visibility == Visibility.Collapsed)
            {
                btnSearch_Click(null, null);
            }

        }
        #region Start >> Search
        /// <summary>
        /// Builds the search column list, but only when the user has a UIComponent/Search
        /// preference whose Preference equals "dg1cmbColName" followed by LNG.CmpNameA. Without
        /// such a preference, _issObsColumnInfo stays null, the REP_SET_NAME_DESC_A removal below
        /// throws, and the catch reports the exception through MessageBoxPopUp.
        /// </summary>
        private void InitializeSearch()
        {
            try
            {
                // Cleared first, so a list from an earlier search is never kept alongside the new
                // one.
                _issObsColumnInfo = null;
                cmbSearchColName.DataContext = null;
                UserPreferences upSearchColName = (from p in CommonValues.UserInfo.UserPreferences
                                                   where p.Category == "UIComponent" && p.SubCategory == "Search" && p.Preference == "dg1cmbColName" + LNG.CmpNameA
                                                   select p).FirstOrDefault();
                if (upSearchColName != null)
                {
                    ObservableCollection<SearchColumnInfo> iSearchColumnInfo = new ObservableCollection<SearchColumnInfo>();

                    Type xTypeRepProgDetail = typeof(RepReportsSettingD);
                    Type xTypeRepProgCatSett = typeof(RepReportsSetting);

                    #region>>Depend on REP_PROG_CAT_SETT
                    // RepReportsSetting properties are added before RepReportsSettingD properties.
                    // Both ColNameA and ColNameE get the raw property name. DataType holds the
                    // full CLR type name, which cmbSearchColName_SelectionChanged compares with
                    // typeof(bool).FullName.
                    var xPropInfoArr = xTypeRepProgCatSett.GetProperties();
                    foreach (var p in xPropInfoArr)
                    {
                        var SearchColumnInfo = new SearchColumnInfo
                        {
                            ColNameA = p.Name,
                            ColNameE = p.Name,
                            DataType = p.PropertyType.FullName
                        };
                        iSearchColumnInfo.Add(SearchColumnInfo);
                    }
                    #endregion


                    #region>>Depend on REP_PROG_CAT_SETT_DTL
                    xPropInfoArr = xTypeRepProgDetail.GetProperties();
                    foreach (var p in xPropInfoArr)
                    {
                        var SearchColumnInfo = new SearchColumnInfo
                        {
                            ColNameA = p.Name,
                            ColNameE = p.Name,
                            DataType = p.PropertyType.FullName
                        };
                        iSearchColumnInfo.Add(SearchColumnInfo);
                    }
                    #endregion


                    // Duplicates are removed with EntityComparer before the list is copied into
                    // _issObsColumnInfo.
                    iSearchColumnInfo = new ObservableCollection<SearchColumnInfo>(iSearchColumnInfo.Distinct(new EntityComparer<SearchColumnInfo>()).ToList());

                    var item = upSearchColName.Value;
                    _issObsColumnInfo = new ObservableCollection<SearchColumnInfo>(iSearchColumnInfo.ToList());
                    cmbSearchColName.DataContext = _issObsColumnInfo;
                    if (cmbSearchColName.Items.Count > 0)
                    {
                        // Reselects the column whose ColNameA equals the saved preference value.
                        // If no column has that name, the first column is selected instead.
                        var iSelectSearchColumnInfo = upSearchColName != null ? (from p in iSearchColumnInfo where p.ColNameA == item select p).ToList() : null;
                        if (iSelectSearchColumnInfo != null && iSelectSearchColumnInfo.Count > 0)
                        {
                            cmbSearchColName.SelectedItem = iSelectSearchColumnInfo.FirstOrDefault();
                        }
                        else
                        {
                            cmbSearchColName.SelectedIndex = 0;
                        }
                    }
                }
                // Takes the REP_SET_NAME_DESC_A column out of the offered columns. First() throws
                // if no column has that name, and the catch below then reports it.
                SearchColumnInfo _ColRepSetNameDescColumns = _issObsColumnInfo.Where(c => c.ColNameA == "REP_SET_NAME_DESC_A").First();
                _issObsColumnInfo.Remove(_ColRepSetNameDescColumns);

                // Set after the removal, so the combo lists the reduced collection.
                cmbSearchColName.ItemsSource = _issObsColumnInfo;
            }
            catch (Exception ex)
            {
                MessageBoxPopUp.Show(ex);
            }
        }


        /// <summary>
        /// Remembers the selected dg1 row before InitializeSearch rebuilds the list, then hides dg1
        /// and the detail area, disables the search button and focuses the column combo. A
        /// selection that is not a RowItem leaves _ri null.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            _ri = dg1.SelectedItem as RowItem;

            InitializeSearch();

            dg1.Visibility = Visibility.Collapsed;
            grdGrdAll.Visibility = Visibility.Collapsed;
            btnSearch.IsEnabled = false;

            grdSaerch.Visibility = Visibility.Visible;
            cmbSearchColName.Focus();

        }
        /// <summary>
        /// Clears both value inputs whenever the search column changes, so a value typed for the
        /// old column is not sent for the new one. The column's DataType and ColNameNumList then
        /// decide, through SetVisibilityContrlsSearchVal and SetCmbSearchValItemsSource, which
        /// value control is used and what it lists.
        /// </summary>
        private void cmbSearchColName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            txtSearchVal.Text = "";
            cmbSearchVal.SelectedItem = null;
            if (cmbSearchColName.SelectedItem != null)
            {
                var xSearchColumnInfo = cmbSearchColName.SelectedItem as SearchColumnInfo;
                this.SetVisibilityContrlsSearchVal(xSearchColumnInfo.DataType, xSearchColumnInfo.ColNameNumList);
                this.SetCmbSearchValItemsSource(xSearchColumnInfo.ColNameNumList);

                // Boolean columns start with "false" selected, so they never go out with an empty
                // value.
                if (xSearchColumnInfo.DataType == typeof(bool).FullName)
                {
                    cmbSearchVal.SelectedValue = "false";
                }
            }
        }
        /// <summary>
        /// Assumes a search column is selected; with none, the as-cast gives null and reading
        /// ColNameA throws.
        /// </summary>
        private void GridViewDisplayColumns_CheckedUnchecked(object sender, RoutedEventArgs e)
        {
            var xSearchColumnInfo = cmbSearchColName.SelectedItem as SearchColumnInfo;
            SetCboSaerchColName(xSearchColumnInfo.ColNameA);
        }
        private void btnclsSearch_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Starts the paged server query for dg1. The page position and size come from dg1's
        /// RecordIndex and RecordCount. The column name comes from cmbSearchColName, and the sort
        /// and clause choices from the two combos filled in PgLoaded.
        /// </summary>
        private void DoRefreshGrid()
        {
            dg1.ItemsSource = null;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // When cmbSearchVal is visible, its SelectedValue is sent; otherwise the trimmed text
            // box value is sent. So the same parameter carries either a list choice or typed text.
            var txtSearchVal = (cmbSearchVal.Visibility == Visibility.Visible ? cmbSearchVal.SelectedValue : this.txtSearchVal.Text.Trim());
            // Both enum casts unbox SelectedItem, so cmbSearchSortBy and cmbSearchOrderBy each
            // need a selection. cmbSearchColName.SelectedValue must also be set, or ToString
            // throws.
            var param = new DoRefreshGridParams
            {
                PageIndex = dg1.RecordIndex,
                PageSize = dg1.RecordCount,
                ColName = cmbSearchColName.SelectedValue.ToString(),
                txtSearchVal = txtSearchVal,
                CurrentHaveClause = (BHaveClause)this.cmbSearchSortBy.SelectedItem,
                CurrentSubClause = (EBSortType)this.cmbSearchOrderBy.SelectedItem
            };
            RENVAREX.Silverlight.SettingReportsSettingService.svcReportsSettingClient xsvcReportsSettingClient = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingReportsSettingService.svcReportsSettingClient>();
            // The handler is attached before DoRefreshGridAsync, so the completion cannot arrive
            // without it.
            xsvcReportsSettingClient.DoRefreshGridCompleted += new EventHandler<DoRefreshGridCompletedEventArgs>(DoRefreshGridComp);
            xsvcReportsSettingClient.DoRefreshGridAsync(param);
        }
        /// <summary>
        /// Handles the search result. An error entity stops processing and shows its message;
        /// otherwise the title text is updated and the returned rows are shown in dg1.
        /// </summary>
        private void DoRefreshGridComp(object sendero, DoRefreshGridCompletedEventArgs e)
        {

            ObservableCollection<RowItem> iItems = new ObservableCollection<RowItem>();
            ObservableCollection<RowItem> oItems = new ObservableCollection<RowItem>();
            object oSelectedItem = dg1.SelectedItem;
            int xSelectIndex = dg1.SelectedIndex;
            if (e.Result != null)
            {
                // Tools.IsErrorEntity returns "CONTINUE" when the collection is usable. Any other
                // string is treated as the message to show, and the grid stays empty.
                string xErr = Tools.IsErrorEntity(e.Result.ReturnColl);
                if (xErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xErr);
                    return;
                }
                if (_ri != null)
                {
                    // The translated text has a __VarName__ placeholder, which is filled with the
                    // NameA of the row remembered in _ri.
                    txtTitle.Text = LNG.TransferedToM("لعرض \"__VarName__\" أدخل الشارة والاسم في حقول البحث ثم اضغط ابحث (ALT+F).").Replace("__VarName__", _ri.NameA);
                }
                else
                {
                    txtTitle.Text = LNG.TransferedToM("لعرض الابلكيشن__VarName__أدخل الشارة والاسم في حقول البحث ثم اضغط ابحث (ALT+F).");

                }
                // The returned collection is bound as it is. SetGridVisable then shows grdGrdAll
                // again, which btnSearch_Click had hidden.
                dg1.ItemsSource = e.Result.ReturnColl;
                dg1.Visibility = Visibility.Visible;
                SetGridVisable();
            }
            else
            {
                oItems = new ObservableCollection<RowItem>();
            }
            // Reached when there is no result, and after a successful bind, so the indicator is
            // cleared on both paths.
            MybusyIndicator.IsBusy = false;

        }
        /// <summary>
        /// The shown text is ApplyingFilter(), which reads dgdSub's filter state. The three filter
        /// controls are shown only when that text is not blank; a null or blank result hides them.
        /// </summary>
        private void tbFilterText_TextChanged_1(object sender, TextChangedEventArgs e)
        {
            tbFilterText.Text = this.ApplyingFilter();
            if (!string.IsNullOrWhiteSpace(this.ApplyingFilter()))
            {
                this.tblFilterText.Visibility = Visibility.Visible;
                this.tbFilterText.Visibility = Visibility.Visible;
                this.imgFilterInfo.Visibility = Visibility.Visible;
            }
            else
            {
                this.tblFilterText.Visibility = Visibility.Collapsed;
                this.tbFilterText.Visibility = Visibility.Collapsed;
                this.imgFilterInfo.Visibility = Visibility.Collapsed;
            }
        }
        #endregion End >> Search

        #region Start >> GridView
        HashFilter _hfGridView = new HashFilter();

        #endregion End >> GridView
        #region Start >> Save
        /// <summary>
        /// Saves the dg1 rows whose IsSelectedBool is true. Each row's Id becomes MenuNum, Descr
        /// becomes ReportName, and both names are copied across. dg1.ItemsSource must be an
        /// ObservableCollection&lt;RowItem&gt; for the selection query to run.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (dg1.ItemsSource == null)
            {
                return;
            }
            ObservableCollection<RepMenuSetting> xcol = new ObservableCollection<RepMenuSetting>();
            var xselectected = (dg1.ItemsSource as ObservableCollection<RowItem>).ToList().Where(p => p.IsSelectedBool);
            // The count check only skips the loop. With no selected rows, an empty collection is
            // still sent to SaveAsync.
            if (xselectected.Count() > 0)
            {
                foreach (var item in xselectected)
                {
                    xcol.Add(new RepMenuSetting
                    {
                        IsSelected = item.IsSelectedBool,
                        MenuNum = item.Id,
                        ReportName = item.Descr,
                        nameA = item.NameA,
                        nameE = item.NameE,

                    });
                }
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.SettingReportsSettingService.svcReportsSettingClient xsvcReportsSettingClient = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingReportsSettingService.svcReportsSettingClient>();
            xsvcReportsSettingClient.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            // The binding's send timeout is raised to 25 minutes before SaveAsync, so a large save
            // is not cut off by the default timeout.
            xsvcReportsSettingClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 25, 0);
            xsvcReportsSettingClient.SaveAsync(xcol);
        }
        /// <summary>
        /// Clears the busy indicator on both paths. A result that Tools.IsErrorEntity does not
        /// report as "CONTINUE" shows its message.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            string xMsg = Tools.IsErrorEntity(e.Result);
            if (xMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(xMsg);
                return;
            }
            MybusyIndicator.IsBusy = false;
        }
        #endregion End >> Save
        #region Start >> Print
        #region PrintRecord
        /// <summary>
        /// Requests the report's location and compressed content, then sends the decompressed bytes
        /// to Tools.PrintReport_POST as a PDF. The target is LNG.ReportPathReports joined with the
        /// returned ReportAddress. LNG.IsArabicSat is switched off while the request is pending.
        /// </summary>
        private void PrintRecord()
        {
            MybusyIndicator.IsBusy = true;
            LNG.IsArabicSat = false;
            RowItem xPc = null;
            RENVAREX.Silverlight.SettingReportsSettingService.svcReportsSettingClient xsvcReportsSettingClient = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingReportsSettingService.svcReportsSettingClient>();

            xsvcReportsSettingClient.GetReportUrlParamsCompleted += (object sendero, GetReportUrlParamsCompletedEventArgs eo) =>
            {
                // Restored before any error check, so IsArabicSat is set again even when the call
                // fails. It becomes true when LNG.Transfered changes the text "A".
                LNG.IsArabicSat = (LNG.Transfered("A") != "A");
                if (eo.Error != null)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(eo.Error);
                    return;
                }
                // A result flagged HasError shows its ReturnMsg, and nothing is printed.
                if (eo.Result.HasError)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(eo.Result.ReturnMsg);
                    return;
                }
                else
                {
                    byte[] decompressed = Tools.DecompressBytes(eo.Result.ByteContent);
                    Tools.PrintReport_POST(LNG.ReportPathReports + eo.Result.ReportAddress, decompressed, ToolsShare.TypePrint.PDF, false);
                }
                MybusyIndicator.IsBusy = false;
            };
            xsvcReportsSettingClient.GetReportUrlParamsAsync("1", _lng.ToString(), "");
        }
        #endregion
        /// <summary>
        /// Printing is offered only while the search panel is hidden, that is, while results are
        /// showing.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (grdSaerch.Visibility == Visibility.Collapsed)
            {
                PrintRecord();
            }
        }
        #endregion End >> Print


        #region >>Start>>Sub
        /// <summary>
        /// Loads the sub-setting rows for vID, but only when LNG.CheckIfAccountExistsForm allows
        /// AddNew on this form. If it does not, the method returns before the busy indicator is
        /// touched.
        /// </summary>
        private void GetSubDetails(long vID)
        {
            if (false == LNG.CheckIfAccountExistsForm(Form_Enum.ReportsIntiallisationCategoriesˇReports_Initiallization_Categories, WorkingMode.AddNew, "F_0262"))
            {
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var xsvcReportsSettingClient = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingReportsSettingService.svcReportsSettingClient>();
            xsvcReportsSettingClient.GetSubDetailsCompleted += new EventHandler<GetSubDetailsCompletedEventArgs>(GetSubDetailsComp);
            xsvcReportsSettingClient.GetSubDetailsAsync(vID);
        }
        /// <summary>
        /// First hands _combo to every template column whose cell content is a StackPanel with a
        /// HITComboBox tagged SecIDA. The first child of such a panel must be a HITComboBox, or the
        /// cast throws. Cell content is taken with the grid itself as the data item.
        /// </summary>
        private void GetSubDetailsComp(object sender, GetSubDetailsCompletedEventArgs e)
        {
            for (int i = 0; i <= this.dgdSub.Columns.Count - 1; i++)
            {
                if (this.dgdSub.Columns[i].GetType() == typeof(DataGridTemplateColumn))
                {
                    var stackPanel = (this.dgdSub.Columns[i] as DataGridTemplateColumn).GetCellContent(this.dgdSub) as StackPanel;
                    if (stackPanel != null && (string)((HITComboBox)(stackPanel.Children[0])).Tag == "SecIDA")
                    {
                        (stackPanel.Children[0] as HITComboBox).ItemsSource = _combo;
                    }
                }
            }
            ObservableCollection<RepReportsSettingD> _SelObsDtl = new ObservableCollection<RepReportsSettingD>(e.Result.ToList());
            // Keeps only rows whose SecID is null. From five returned rows, two of which have a
            // SecID, three end up in _ObsDtl for the check-all and insert buttons.
            _ObsDtl = new ObservableCollection<RepReportsSettingD>(e.Result.ToList().Where(f => f.SecID == null));

            if (e.Result != null)
            {
                string xErr = Tools.IsErrorEntity(e.Result);
                if (xErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xErr);
                    return;
                }
                if (_ObsDtl.Count() <= 0 && _ObsDtl != null && _ObsDtl.Count() > 0)
                {
                    return;
                }
                // fillsubdata runs only when Tools.IsErrorEntity returned "CONTINUE".
                this.fillsubdata();
                MybusyIndicator.IsBusy = false;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                _ObsDtl = new ObservableCollection<RepReportsSettingD>();
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Closes the sub-settings panel and shows the main grid area again.
        /// </summary>
        private void btnClsSub_Click(object sender, RoutedEventArgs e)
        {
            grdSub.Visibility = Visibility.Collapsed;
            SetGridVisable();
        }
        /// <summary>
        /// Same filter display as for the main search, but using the Sub-named controls.
        /// ApplyingFilter reads dgdSub in both handlers.
        /// </summary>
        private void tbFilterTextSub_TextChanged_1(object sender, TextChangedEventArgs e)
        {
            tbFilterTextSub.Text = this.ApplyingFilter();
            if (!string.IsNullOrWhiteSpace(this.ApplyingFilter()))
            {
                this.tblFilterTextSub.Visibility = Visibility.Visible;
                this.tbFilterTextSub.Visibility = Visibility.Visible;
                this.imgFilterInfoSub.Visibility = Visibility.Visible;
            }
            else
            {
                this.tblFilterTextSub.Visibility = Visibility.Collapsed;
                this.tbFilterTextSub.Visibility = Visibility.Collapsed;
                this.imgFilterInfoSub.Visibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Checked rows that btnInsertSub_Click copied out of _ObsDtl before starting a new record.
        /// A new collection replaces it on each insert, rather than the old one being added to.
        /// </summary>
        public ObservableCollection<RepReportsSettingD> SelObsDtl = new ObservableCollection<RepReportsSettingD>();

        /// <summary>
        /// Selects the first row and first column so the null check can pass. _ObsDtl.First()
        /// throws if the list is empty. Every row of _ObsDtl is then unchecked and scrolled into
        /// view, and the grid returns to the top; errors from ScrollToPercent are swallowed.
        /// </summary>
        private void dgdSubckbAll_Unchecked(object sender, RoutedEventArgs e)
        {
            dgdSub.SelectedItem = _ObsDtl.First();
            dgdSub.CurrentColumn = dgdSub.Columns.First();
            if (dgdSub.SelectedItem != null && dgdSub.CurrentColumn != null)
            {
                foreach (RepReportsSettingD item in _ObsDtl)
                {
                    item.IsChecked = false;
                    dgdSub.ScrollIntoView(item, dgdSub.Columns.Last());
                }
                try
                {
                    dgdSub.ScrollToPercent(ScrollMode.Vertical, 0);
                }
                catch { }
            }
        }
        /// <summary>
        /// Mirror of the unchecked handler: every _ObsDtl row is checked, and the grid ends
        /// scrolled to the bottom (100 percent) instead of the top.
        /// </summary>
        private void dgdSubckbAll_Checked(object sender, RoutedEventArgs e)
        {
            dgdSub.SelectedItem = _ObsDtl.First();
            dgdSub.CurrentColumn = dgdSub.Columns.First();
            if (dgdSub.SelectedItem != null && dgdSub.CurrentColumn != null)
            {
                foreach (RepReportsSettingD item in _ObsDtl)
                {
                    item.IsChecked = true;
                    dgdSub.ScrollIntoView(item, dgdSub.Columns.Last());
                }
                try
                {

                    dgdSub.ScrollToPercent(ScrollMode.Vertical, 100);


                }
                catch { }
            }
        }
        /// <summary>
        /// Needs a selected column in cmbSearchColNameSub, or reading ColNameA throws.
        /// </summary>
        private void GridViewDisplayColumns_CheckedUnchecked_Sub(object sender, RoutedEventArgs e)
        {
            var xSearchColumnInfo = cmbSearchColNameSub.SelectedItem as SearchColumnInfo;
            SetCboSaerchColNameSub(xSearchColumnInfo.ColNameA);
        }

        /// <summary>
        /// A click in the column named dgdSubckbSelectedColumn flips IsChecked on the selected row.
        /// This is how single rows join or leave the set that btnInsertSub_Click picks up.
        /// </summary>
        private void dgdSub_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dgdSub.CurrentColumn != null && (string)dgdSub.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dgdSubckbSelectedColumn" && dgdSub.SelectedItem != null)
            {
                RepReportsSettingD SelUnSelectedRow = dgdSub.SelectedItem as RepReportsSettingD;
                SelUnSelectedRow.IsChecked = !SelUnSelectedRow.IsChecked;
            }
            if (dgdSub.CurrentColumn != null && (string)dgdSub.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dgdSubrbEditColumn" && dgdSub.SelectedItem != null)
            {
                RepReportsSetting SelUnSelectedRow = dgdSub.SelectedItem as RepReportsSetting;
            }
        }
        /// <summary>
        /// An empty selection only shows a message. Otherwise the checked rows are kept in
        /// SelObsDtl, the sub panel closes, and btnNew_Click adds a blank row to dg1.
        /// </summary>
        private void btnInsertSub_Click(object sender, RoutedEventArgs e)
        {
            SelObsDtl = new ObservableCollection<RepReportsSettingD>(from p in _ObsDtl where p.IsChecked  select p);
            if (SelObsDtl.Count == 0)
            {
                MessageBoxPopUp.Show(LNG.Transfered("No Sub Rep Setting Data added !"));
            }
            else
            {
                grdSub.Visibility = Visibility.Collapsed;
                SetGridVisable();
                btnNew_Click(null, null);
            }
        }

        /// <summary>
        /// If a dgdSub column sorts by strcbo, only the header menu tagged strcbo stays checked.
        /// Otherwise, on first use, the header menus are built from _issObsColumnInfo and unchecked
        /// columns are hidden; columns are then shown or hidden for the chosen name.
        /// </summary>
        private void SetCboSaerchColNameSub(string strcbo)
        {
            if (dgdSub.Columns.Where(c => c.SortMemberPath == strcbo).Count() > 0)
            {
                // First() throws if no header menu carries that tag, even though a column with
                // that SortMemberPath exists.
                Tools.UnCheckOtherOne(dgdSub.ColumnHeaderMenus.Where(c => c.tag == strcbo).First(), dgdSub.ColumnHeaderMenus);
            }
            else
            {
                if (dgdSub.ColumnHeaderMenus.Count() == 0)
                {
                    ColumnHeaderMenu dgCHM = null;
                    try
                    {
                        // A failed ColumnHeaderMenu construction is ignored; the menus are still
                        // built from the column list.
                        dgCHM = new ColumnHeaderMenu(dgdSub, "dgSubHeaderMenu", 0);
                    }
                    catch { }
                    if (dgCHM != null)
                    {
                        dgdSub.ColumnHeaderMenus.Add(dgCHM);
                    }
                    Tools.CreatHeaderMenusGridSub(_issObsColumnInfo, dgdSub); // Create Menus
                    Tools.ShowHideGridColumns(dgdSub); // Hide Columns not Checked 
                }
                Tools.ShowHideGridColumnsSub(cmbSearchColNameSub.SelectedValue.ToString(), dgdSub);
                if (dgdSub.SelectedItem != null)
                {
                    try
                    {
                        // Setting SelectedIndex to -1 and back reselects the same row, so
                        // selection-change handling runs again after the columns change.
                        int xSIndex = dgdSub.SelectedIndex;
                        dgdSub.SelectedIndex = -1;
                        dgdSub.SelectedIndex = xSIndex;
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Returns dgdSub's filtering description with each "*" replaced by "====", so "A*B"
        /// becomes "A====B". Returns null when the grid reports no filtering information.
        /// </summary>
        public string ApplyingFilter()
        {
            var xAllFilteringInformation = dgdSub.GetAllFilteringInformation();
            if (xAllFilteringInformation != null)
            {
                return xAllFilteringInformation.Replace("*", "====");
            }
            return null;
        }
        #endregion<<End<<Sub

        #region>>Start>>Img
        /// <summary>
        /// Same AddNew check as GetSubDetails, then requests the image rows for vID.
        /// </summary>
        private void GetReportImagesDetails(long vID)
        {
            if (false == LNG.CheckIfAccountExistsForm(Form_Enum.ReportsIntiallisationCategoriesˇReports_Initiallization_Categories, WorkingMode.AddNew, "F_0262"))
            {
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var xsvcReportsSettingClient = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingReportsSettingService.svcReportsSettingClient>();
            xsvcReportsSettingClient.GetReportImagesDetailsCompleted += new EventHandler<GetReportImagesDetailsCompletedEventArgs>(GetReportImagesDetailsComp);
            xsvcReportsSettingClient.GetReportImagesDetailsAsync(vID);
        }
        /// <summary>
        /// Mirrors GetSubDetailsComp for dgdImges. It gives _combo to the SecIDA combo box, keeps
        /// only the rows with a null SecID in _ObsDtlImg, and calls fillImgsdata once
        /// Tools.IsErrorEntity returns "CONTINUE".
        /// </summary>
        private void GetReportImagesDetailsComp(object sender, GetReportImagesDetailsCompletedEventArgs e)
        {
            for (int i = 0; i <= this.dgdImges.Columns.Count - 1; i++)
            {
                if (this.dgdImges.Columns[i].GetType() == typeof(DataGridTemplateColumn))
                {
                    var stackPanel = (this.dgdImges.Columns[i] as DataGridTemplateColumn).GetCellContent(this.dgdImges) as StackPanel;
                    if (stackPanel != null && (string)((HITComboBox)(stackPanel.Children[0])).Tag == "SecIDA")
                    {
                        (stackPanel.Children[0] as HITComboBox).ItemsSource = _combo;
                    }
                }
            }
            ObservableCollection<RepReportsImages> _SelObsDtl = new ObservableCollection<RepReportsImages>(e.Result.ToList());
            _ObsDtlImg = new ObservableCollection<RepReportsImages>(e.Result.ToList().Where(f => f.SecID == null));

            if (e.Result != null)
            {
                string xErr = Tools.IsErrorEntity(e.Result);
                if (xErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xErr);
                    return;
                }
                if (_ObsDtlImg.Count() <= 0 && _ObsDtlImg != null && _ObsDtlImg.Count() > 0)
                {
                    return;
                }
                this.fillImgsdata();
                MybusyIndicator.IsBusy = false;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                _ObsDtlImg = new ObservableCollection<RepReportsImages>();
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Closes the images panel and shows the main grid area again.
        /// </summary>
        private void btnClsImg_Click(object sender, RoutedEventArgs e)
        {
            grdImg.Visibility = Visibility.Collapsed;
            SetGridVisable();
        }
        /// <summary>
        /// Shows the three Img filter controls only while dgdImges reports a non-blank filter.
        /// </summary>
        private void tbFilterTextImg_TextChanged_1(object sender, TextChangedEventArgs e)
        {
            tbFilterTextImg.Text = this.ApplyingFilterImgs();
            if (!string.IsNullOrWhiteSpace(this.ApplyingFilterImgs()))
            {
                this.tblFilterTextImg.Visibility = Visibility.Visible;
                this.tbFilterTextImg.Visibility = Visibility.Visible;
                this.imgFilterInfoImg.Visibility = Visibility.Visible;
            }
            else
            {
                this.tblFilterTextImg.Visibility = Visibility.Collapsed;
                this.tbFilterTextImg.Visibility = Visibility.Collapsed;
                this.imgFilterInfoImg.Visibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Checked image rows copied by btnInsertImg_Click just before it starts a new record.
        /// </summary>
        public ObservableCollection<RepReportsImages> SelObsDtlImg = new ObservableCollection<RepReportsImages>();

        /// <summary>
        /// Needs at least one row in _ObsDtlImg, because First() throws on an empty list. It
        /// unchecks every row, scrolls each into view, then returns to the top.
        /// </summary>
        private void dgdImgesckbAll_Unchecked(object sender, RoutedEventArgs e)
        {
            dgdImges.SelectedItem = _ObsDtlImg.First();
            dgdImges.CurrentColumn = dgdImges.Columns.First();
            if (dgdImges.SelectedItem != null && dgdImges.CurrentColumn != null)
            {
                foreach (RepReportsImages item in _ObsDtlImg)
                {
                    item.IsChecked = false;
                    dgdImges.ScrollIntoView(item, dgdImges.Columns.Last());
                }
                try
                {
                    dgdImges.ScrollToPercent(ScrollMode.Vertical, 0);
                }
                catch { }
            }
        }
        /// <summary>
        /// Checks every image row and leaves the grid scrolled to the bottom.
        /// </summary>
        private void dgdImgesckbAll_Checked(object sender, RoutedEventArgs e)
        {
            dgdImges.SelectedItem = _ObsDtlImg.First();
            dgdImges.CurrentColumn = dgdImges.Columns.First();
            if (dgdImges.SelectedItem != null && dgdImges.CurrentColumn != null)
            {
                foreach (RepReportsImages item in _ObsDtlImg)
                {
                    item.IsChecked = true;
                    dgdImges.ScrollIntoView(item, dgdImges.Columns.Last());
                }
                try
                {

                    dgdImges.ScrollToPercent(ScrollMode.Vertical, 100);


                }
                catch { }
            }
        }
        private void GridViewDisplayColumns_CheckedUnchecked_Img(object sender, RoutedEventArgs e)
        {
            var xSearchColumnInfo = cmbSearchColNameImg.SelectedItem as SearchColumnInfo;
            SetCboSaerchColNameImg(xSearchColumnInfo.ColNameA);
        }

        /// <summary>
        /// A click in the dgdImgesckbSelectedColumn column toggles IsChecked on the selected image
        /// row.
        /// </summary>
        private void dgdImges_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dgdImges.CurrentColumn != null && (string)dgdImges.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dgdImgesckbSelectedColumn" && dgdImges.SelectedItem != null)
            {
                RepReportsImages SelUnSelectedRow = dgdImges.SelectedItem as RepReportsImages;
                SelUnSelectedRow.IsChecked = !SelUnSelectedRow.IsChecked;
            }
            if (dgdImges.CurrentColumn != null && (string)dgdImges.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dgdImgesrbEditColumn" && dgdImges.SelectedItem != null)
            {
                RepReportsImages SelUnSelectedRow = dgdImges.SelectedItem as RepReportsImages;
            }
        }
        /// <summary>
        /// With no checked images it only warns. Otherwise it stores the checked rows, closes the
        /// panel and adds a blank dg1 row through btnNew_Click.
        /// </summary>
        private void btnInsertImg_Click(object sender, RoutedEventArgs e)
        {
            SelObsDtlImg = new ObservableCollection<RepReportsImages>(from p in _ObsDtlImg where p.IsChecked select p);
            if (SelObsDtlImg.Count == 0)
            {
                MessageBoxPopUp.Show(LNG.Transfered("No Images Data added !"));
            }
            else
            {
                grdImg.Visibility = Visibility.Collapsed;
                SetGridVisable();
                btnNew_Click(null, null);
            }
        }

        /// <summary>
        /// Image-grid version of SetCboSaerchColNameSub. The header menus are created only while
        /// dgdImges has none, so they are built once per grid.
        /// </summary>
        private void SetCboSaerchColNameImg(string strcbo)
        {
            if (dgdImges.Columns.Where(c => c.SortMemberPath == strcbo).Count() > 0)
            {
                Tools.UnCheckOtherOne(dgdImges.ColumnHeaderMenus.Where(c => c.tag == strcbo).First(), dgdImges.ColumnHeaderMenus);
            }
            else
            {
                if (dgdImges.ColumnHeaderMenus.Count() == 0)
                {
                    ColumnHeaderMenu dgCHM = null;
                    try
                    {
                        dgCHM = new ColumnHeaderMenu(dgdImges, "dgImgesHeaderMenu", 0);
                    }
                    catch { }
                    if (dgCHM != null)
                    {
                        dgdImges.ColumnHeaderMenus.Add(dgCHM);
                    }
                    Tools.CreatHeaderMenusGridImg(_issObsColumnInfo, dgdImges); // Create Menus
                    Tools.ShowHideGridColumns(dgdImges); // Hide Columns not Checked 
                }
                Tools.ShowHideGridColumnsImg(cmbSearchColNameImg.SelectedValue.ToString(), dgdImges);
                if (dgdImges.SelectedItem != null)
                {
                    try
                    {
                        int xSIndex = dgdImges.SelectedIndex;
                        dgdImges.SelectedIndex = -1;
                        dgdImges.SelectedIndex = xSIndex;
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Same "*" to "====" replacement as ApplyingFilter, applied to dgdImges.
        /// </summary>
        public string ApplyingFilterImgs()
        {
            var xAllFilteringInformation = dgdImges.GetAllFilteringInformation();
            if (xAllFilteringInformation != null)
            {
                return xAllFilteringInformation.Replace("*", "====");
            }
            return null;
        }
        #endregion<<End<<Img

        /// <summary>
        /// Fills the two enum combos that DoRefreshGrid casts from. It then fills cmbSetNumber with
        /// the REP_SET_NUM values, sorted, that start with the combo's current text, compared in
        /// upper case: text "r1" keeps "R10" and "R1A" but not "AR1". A blank entry is put first.
        /// Finally it locks the name and number inputs until btnNew_Click unlocks them.
        /// </summary>
        private void PgLoaded(object sender, RoutedEventArgs e)
        {
            cmbSearchSortBy.ItemsSource = ToolsShare.EnumDescription.EnumDescriptionTypeConverter.Instance.GetAllEnumDescriptionItem(typeof(BHaveClause));
            cmbSearchOrderBy.ItemsSource = ToolsShare.EnumDescription.EnumDescriptionTypeConverter.Instance.GetAllEnumDescriptionItem(typeof(EBSortType));

            var comb=new List<ListOfCombo>(from p in CommonValues.RepReportsSetting.Where(p=>p.REP_SET_NUM.ToUpper().StartsWith(cmbSetNumber.Text.ToUpper() )) orderby p.REP_SET_NUM select new ListOfCombo() { ID = p.REP_SET_NUM });
            ListOfCombo ln = new ListOfCombo();
            ln.ID = "";
            comb.Insert(0, ln);
            this.cmbSetNumber.ItemsSource=comb;
            this.cmbSetNumber.DisplayMemberPath = "ID";
            SetVisabalComp(false);
        }
        /// <summary>
        /// Enables or disables both labels and their inputs together.
        /// </summary>
        private void SetVisabalComp(bool vVis)
        {
            lblrepSetName.IsEnabled = vVis;
            txtrepSetName.IsEnabled = vVis;
            lblSetNumber.IsEnabled = vVis;
            cmbSetNumber.IsEnabled = vVis;
        }
        #region>>Start>>Cbo Click and Change
        /// <summary>
        /// Opens the SearchSubData picker for the selected search column. That column must be in
        /// _issObsColumnInfo, or reading its properties throws. HiddenColVisablty is shown while
        /// the picker is open and closed in the picker's Close handler, which is attached before
        /// Show.
        /// </summary>
        private void btnSearchVal_Click(object sender, RoutedEventArgs e)
        {
            SearchColumnInfo xSearchColumnInfo = (from c in _issObsColumnInfo where c.ColNameA == cmbSearchColName.SelectedValue.ToString() select c).FirstOrDefault<SearchColumnInfo>();

            SearchSubData fSubData = new SearchSubData();
            fSubData.Navigationxsv = "Setting";
            fSubData.IsListbyWord = xSearchColumnInfo.IsListbyWord;
            fSubData.IsListproce = xSearchColumnInfo.IsListproce;
            fSubData.Title = LNG.Transfered(xSearchColumnInfo.ColNameListDisplayPath);
            fSubData.DisplayMemberPath = xSearchColumnInfo.ColNameListDisplayPath;

            HiddenColVisablty fHiddenColVisablty = new HiddenColVisablty();
            fHiddenColVisablty.Show();
            fSubData.Close += (ss, eo) =>
            {
                if (fSubData.DialogResult == true)
                {
                    // A confirmed pick becomes the only item of cmbSearchVal and is selected, so
                    // the value is present even if the earlier list lacked it. A cancelled pick
                    // clears SelectedValue.
                    var Result = fSubData.Result as ListOfCombo;
                    this.cmbSearchVal.SelectedValue = (Result != null ? Result.ID : "");
                    if (Result != null)
                    {
                        cmbSearchVal.ItemsSource = new List<ListOfCombo>() { Result };
                        cmbSearchVal.SelectedItem = Result;
                    }
                }
                else { this.cmbSearchVal.SelectedValue = null; }
                fHiddenColVisablty.Close();
            };
            fSubData.Show();

        }
        #endregion <<End<<Cbo Click and Change

        #region>>Start>>AddNew
        /// <summary>
        /// Starts a new REP_REPORTS_SETTING record: it clears the inputs, inserts an empty row at
        /// the top of dg1 above the rows it holds, and enables the name and number inputs.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            string TableName = "REP_REPORTS_SETTING";
            txtrepSetName.Text = "";
            txtSecDescA.Text = "";
            txtSecDescE.Text = "";
            var ret = Tools.GetTableColumns(TableName, CommonValues.UserInfo.CmpCode);
            Type t = ObjectEntity.GetEntityType(TableName);
            // The table name is used to fetch the column metadata and the entity type before the
            // new row is created and selected.
            dg1.SetSelectedItem(AddNewRow(t, ret));
            MybusyIndicator.IsBusy = false;
            SetVisabalComp( true);
        }
        private void SetGridVisable()
        {
            grdGrdAll.Visibility = Visibility.Visible;
        }
        private List<UnmappedTableColumnMetadata> GetColumns(string TableName)
        {
            var ret = Tools.GetTableColumns(TableName, CommonValues.UserInfo.CmpCode);
            return ret;
        }
        /// <summary>
        /// Reuses dg1's collection when it is an ObservableCollection&lt;RowItem&gt;; otherwise it
        /// starts a new one. The blank row goes in at index 0, so with three rows already present
        /// they move to indexes 1 to 3. ItemsSource is reset to null and back so the grid shows the
        /// new row.
        /// </summary>
        private RowItem AddNewRow(Type t, List<UnmappedTableColumnMetadata> ret)
        {
            var cRet = dg1.ItemsSource as ObservableCollection<RowItem>;
            if (cRet == null)
            {
                cRet = new ObservableCollection<RowItem>();
            }
            var RowItem = new RowItem();
            cRet.Insert(0, RowItem);
            dg1.ItemsSource = null;
            dg1.ItemsSource = cRet;
            return RowItem;
        }
        #endregion

    }
}
