/*
 * Backs a city search page filtered by a country chosen in a combo box. The constructor sets the
 * flow direction for the language, starts the permission lookup with the layout hidden, creates
 * the search helper, and requests the list of enabled countries. When the countries arrive, the
 * combo is filled, the search columns and country condition are set, and the first load runs.
 * Later changes of country, and saves in the pgCities window, reapply the condition and rebind.
 * FlagFirstTime, cleared after the first "Binding" search result, keeps selection changes from
 * rebinding before that load.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Reference.Cities
{
    public partial class pgCitiesSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission key of this screen, passed to LangPermSetting.
        /// </summary>
        string _ScreenPerm = "mnuCitiesSearch";

        public pgCitiesSearch()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;

            // Arabic lays the page out right to left and English left to right; any other value
            // keeps the XAML setting.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed has applied language texts and
            // permissions.
            LayoutRoot.Opacity = 0;

            _SrchBsic = new SearchBasic(dg1);
            // Subscribed only so that SearchTable_Completed can clear FlagFirstTime once the first
            // binding returns.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            RENVAREX.Silverlight.RefCountriesService.svcCountriesClient svcCountries = HitWcfFactory.Create<RENVAREX.Silverlight.RefCountriesService.svcCountriesClient>();
            svcCountries.ListEnabledCountriesCompleted += new EventHandler<RENVAREX.Silverlight.RefCountriesService.ListEnabledCountriesCompletedEventArgs>(ListEnabledCountries_Completed);

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcCountries.ListEnabledCountriesAsync();

        }

        /// <summary>
        /// Fills the controls with texts for the current language and applies the screen settings
        /// with "HIDDEN", and only then shows the layout.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Only a search result tagged "Binding" counts, and FlagFirstTime goes from true to false
        /// at most once.
        /// </summary>
        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (Tools.Nvl(e.UserState, "").ToString() == "Binding")
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }

        }

        /// <summary>
        /// Setting SelectedIndex to 0 selects the first country and raises
        /// cmbCountryId_SelectionChanged, which rebinds only when FlagFirstTime is already false.
        /// </summary>
        private void ListEnabledCountries_Completed(object sender, RENVAREX.Silverlight.RefCountriesService.ListEnabledCountriesCompletedEventArgs e)
        {
            cmbCountryId.ItemsSource = e.Result;
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbCountryId.DisplayMemberPath = "Country_Name_A";
            else
                if (_Lng == RENVAREXLaneguage.English)
                    cmbCountryId.DisplayMemberPath = "Country_Name_E";
            cmbCountryId.SelectedValuePath = "Country_Id";
            cmbCountryId.SelectedIndex = 0;

            List<SearchColumnInfo> visibleLst = new List<SearchColumnInfo>();
            visibleLst.Add(new SearchColumnInfo { ColNameA = "CTY_ID", ColWidth = 00 });
            visibleLst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 00 });
            visibleLst.Add(new SearchColumnInfo { ColNameA = "CTY_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            visibleLst.Add(new SearchColumnInfo { ColNameA = "CTY_NAME_A", ColNameE = "CTY_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width});

            dspColumn1ToSearch.Name = "CTY_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
                dspColumn2ToSearch.Name = "CTY_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English)
                dspColumn2ToSearch.Name = "CTY_NAME_E";

           

            // The number column is searched in SearchMode.Number, and the name column uses the
            // helper's default mode.
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch, SearchMode.Number);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
             


            // The country condition is set before Page_Load, so the first load is already filtered
            // by the selected country.
            _SrchBsic.mySearchOneColumn("GEN_REF", "CITIES", "CTY_ID", visibleLst);
            BindOtherCondition();
            _SrchBsic.Page_Load();
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Reapplies the country condition in case the selection changed, then re-runs the search.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            BindOtherCondition();
            _SrchBsic.Binding();
        }


        /// <summary>
        /// A selected country id of 5 gives the extra condition "COUNTRY_ID = 5". No selection or
        /// an id of 0 gives an empty condition, which adds no country filter.
        /// </summary>
        private void BindOtherCondition()
        {
            if (Tools.Nvl(cmbCountryId.SelectedValue, 0m) != 0m)
                _SrchBsic.SearchWhereOtherCondition = string.Format("COUNTRY_ID = {0}", Tools.Nvl(cmbCountryId.SelectedValue, 0m));
            else
                _SrchBsic.SearchWhereOtherCondition = "";
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Opens an empty city form with the selected country passed in, or 0m when none is
            // selected.
            pgCities cw = new pgCities(0, Tools.Nvl(cmbCountryId.SelectedValue, 0m));
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }



        /// <summary>
        /// Opens the row's city for editing, but only when its CTY_ID is positive, together with
        /// the currently selected country.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic dic = (RowDic)((FrameworkElement)sender).DataContext;
            if (Tools.Nvl(dic["CTY_ID"], 0m) > 0)
            {
                pgCities cw = new pgCities(Tools.Nvl(dic["CTY_ID"], 0m), Tools.Nvl(cmbCountryId.SelectedValue, 0m));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }







        /// <summary>
        /// Ignored until the first search binding has completed; after that, every new country
        /// rebinds with its condition.
        /// </summary>
        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_SrchBsic.FlagFirstTime == false)
            {
                BindOtherCondition();
                _SrchBsic.Binding();
            }
        }


        /// <summary>
        /// Numbers rows from 1, so the row at index 0 shows 1 in its header.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
