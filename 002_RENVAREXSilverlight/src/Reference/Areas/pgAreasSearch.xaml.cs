/*
 * A search page for areas, with a country combo and a city combo that filter a SearchBasic grid.
 * The constructor starts a permission fetch, and the layout stays hidden until that fetch
 * completes. It also starts a FillCombose request. When that request returns, the page fills the
 * country combo, defines the grid columns and creates _SrchBsic. Choosing a country loads its
 * enabled cities, which are cached per country id. Choosing a city rebuilds the extra WHERE
 * condition and rebinds the grid once the first binding has finished. Add and Edit open pgAreas
 * dialogs, and their SubmitClicked event rebuilds the condition and rebinds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefAreasService;
using RENVAREX.Silverlight.RefCitiesService;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Reference.Areas
{
    public partial class pgAreasSearch : Page
    {
        /// <summary>
        /// Holds the FillCombose entries whose EntityName is "lstCountries"; they are the items of
        /// cmbCountryId.
        /// </summary>
        List<RENVAREX.Entities.OtherEntities.ListOfCombo> lstCountries;
         /// <summary>
         /// Keeps the most recent Add dialog; edit dialogs are held only in local variables.
         /// </summary>
         pgAreas cw;
        /// <summary>
        /// When true, city loading leaves the busy indicator as it is.
        /// </summary>
        private bool _MasterIsBusy = false;
        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;

        /// <summary>
        /// Both accessors forward to _SrchBsic, which is null until FillCombose_Completed runs, so
        /// using this property earlier throws.
        /// </summary>
        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            set
            {
                _SrchBsic.ChildWindowHosted = value;
            }
            get
            {
                return _SrchBsic.ChildWindowHosted;
            }
        }

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            set
            {
                _SrchBsic.FloatingWindowHosted = value;
            }
            get
            {
                return _SrchBsic.FloatingWindowHosted;
            }
        }

        /// <summary>
        /// Cache of enabled cities keyed by country id. ListEnabledCities_Completed fills it, and
        /// later selections of the same country read from it without calling the service.
        /// </summary>
        private Dictionary<decimal, List<GenCities>> DicCities = new Dictionary<decimal, List<GenCities>>();
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuAreasSearch";

        public pgAreasSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;

            // The busy indicator shown here stays up until FillCombose_Completed has built the
            // search.
            RENVAREX.Silverlight.RefAreasService.svcAreasClient svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefAreasService.svcAreasClient>();
            svc.FillComboseCompleted += new EventHandler<RENVAREX.Silverlight.RefAreasService.FillComboseCompletedEventArgs>(FillCombose_Completed);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svc.FillComboseAsync();
        }
        private void FillCombose_Completed(object sender, RENVAREX.Silverlight.RefAreasService.FillComboseCompletedEventArgs e)
        {
            var Data = e.Result;
            lstCountries = Data.Where(p => p.EntityName == "lstCountries").ToList();
            cmbCountryId.ItemsSource = lstCountries;
            // The city combo's display path is set here too, before its items arrive, so later
            // city lists show in the current language.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCountryId.DisplayMemberPath = "NameA";
                cmbCtyId.DisplayMemberPath = "Cty_Name_A";

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCountryId.DisplayMemberPath = "NameE";
                cmbCtyId.DisplayMemberPath = "Cty_Name_E";
            }
            cmbCountryId.SelectedValuePath = "Id";
            cmbCtyId.SelectedValuePath = "Cty_Id";

            // AREA_ID and RowNo get width 0, while number and name get width 100. The name column
            // carries separate Arabic and English column names.
            List<SearchColumnInfo> ListOfColumnInfo = new List<SearchColumnInfo>();
            ListOfColumnInfo.Add(new SearchColumnInfo(){ ColNameA = "AREA_ID", ColWidth = 0});
            ListOfColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            ListOfColumnInfo.Add(new SearchColumnInfo() { ColNameA = "AREA_NUM", ColHeaderA = "الرقم", ColHeaderE ="Number", ColWidth = 100 });
            ListOfColumnInfo.Add(new SearchColumnInfo() { ColNameA = "AREA_NAME_A", ColNameE = "AREA_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 100 });



            _SrchBsic = new SearchBasic(dg1);
            // The handler is attached before Page_Load, so it sees the completion of the first
            // binding.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            // The search runs against AREAS with AREA_ID as the key column, using the columns
            // defined above.
            _SrchBsic.mySearchOneColumn("GEN_REF", "AREAS", "AREA_ID", ListOfColumnInfo);
            _SrchBsic.Page_Load();
            MybusyIndicator.IsBusy = false;
        }
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
             _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Only completions tagged "Binding" count. The first one clears FlagFirstTime, and after
        /// that cmbCtyId_SelectionChanged may rebind.
        /// </summary>
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                  if (_SrchBsic.FlagFirstTime)
                  {
                      _SrchBsic.FlagFirstTime = false;
                  }
            }
        }
        /// <summary>
        /// A selected city overrides the country. With country 5 and city 12 the condition is
        /// "CTY_ID = 12". With country 5 and no city it stays "COUNTRY_ID = 5". With neither, it is
        /// "".
        /// </summary>
        private void BindOtherCondition()
        { 
            if (ToolsShare.Nvl(cmbCountryId.SelectedValue, 0M) != 0M)
            {
              _SrchBsic.SearchWhereOtherCondition =  string.Format("COUNTRY_ID = {0}", ToolsShare.Nvl(cmbCountryId.SelectedValue, 0M));
            }
            else
            {
                _SrchBsic.SearchWhereOtherCondition = "";
            }
            if (ToolsShare.Nvl(cmbCtyId.SelectedValue, 0M) != 0M)
            {
               _SrchBsic.SearchWhereOtherCondition = string.Format("CTY_ID = {0}", ToolsShare.Nvl(cmbCtyId.SelectedValue, 0M));
            }
            else if (ToolsShare.Nvl(cmbCountryId.SelectedValue, 0M) == 0M)
            {
                _SrchBsic.SearchWhereOtherCondition = "";
            }
        }
    

        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic rw = ((FrameworkElement)sender).DataContext as RowDic;
            // Only rows with a positive AREA_ID open the editor.
            if (rw != null && ToolsShare.Nvl(rw["AREA_ID"], 0M) > 0)
            {
                 // The editor gets the current city id (0 when no city is selected) and the area
                 // id of the clicked row.
                 pgAreas cwEdit =  new  pgAreas(ToolsShare.Nvl(cmbCtyId.SelectedValue,0M),ToolsShare.Nvl(rw["AREA_ID"], 0M));
                 cwEdit.SubmitClicked += new EventHandler(cw_SubmitClicked);
                 cwEdit.Show();
            }
        }
         /// <summary>
         /// Shared by the Add and Edit dialogs. It rebuilds the condition from the current combos
         /// before rebinding, so the grid matches the selection.
         /// </summary>
         void cw_SubmitClicked(object sender, EventArgs e)
         {
             BindOtherCondition();
             _SrchBsic.Binding();
         } 

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {

            // An area id of 0 opens the dialog for a new area, and it is given the currently
            // selected city id, or 0.
            cw = new pgAreas(ToolsShare.Nvl(cmbCtyId.SelectedValue, 0M), 0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            RENVAREX.Entities.OtherEntities.ListOfCombo tmp = (sender as ComboBox).SelectedItem as RENVAREX.Entities.OtherEntities.ListOfCombo;
            // When nothing is selected, the city list is left unchanged.
            if (tmp != null)
            {

                if (!DicCities.ContainsKey(ToolsShare.Nvl(tmp.Id, 0M)))
                {
                     RENVAREX.Silverlight.RefCitiesService.svcCitiesClient svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCitiesService.svcCitiesClient>();
                     svc.ListEnabledCitiesCompleted += new EventHandler<RENVAREX.Silverlight.RefCitiesService.ListEnabledCitiesCompletedEventArgs>(ListEnabledCities_Completed);
                     // UserState carries the country id as text and the name of the combo to fill,
                     // so the callback can store and apply the result.
                     svc.ListEnabledCitiesAsync(ToolsShare.Nvl(tmp.Id,0M),new string[]{ToolsShare.Nvl(tmp.Id,""), "cmbCtyId"});
                   
                    if (!_MasterIsBusy)
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                }
                else
                {
                    // On a cache hit the stored list is assigned directly and no request is sent.
                    cmbCtyId.ItemsSource = DicCities[ (decimal)tmp.Id ];
                  
                }
            }

        }
        private void ListEnabledCities_Completed(object sender, RENVAREX.Silverlight.RefCitiesService.ListEnabledCitiesCompletedEventArgs e)
        {
            try
            {
               // Exceptions in this block are caught and dropped. The finally block still clears
               // the indicator.
               string[] data = (string[])e.UserState;
               // Two requests for the same country can both complete, so the key is checked before
               // Add to avoid a duplicate-key exception.
               if (!DicCities.ContainsKey(ToolsShare.Nvl(data[0], 0M)))
               {
                   DicCities.Add(ToolsShare.Nvl(data[0], 0M), e.Result.ToList());
               }
               // The list is applied only when the request was made for cmbCtyId; otherwise it is
               // just cached.
               if (data[1] == "cmbCtyId")
                   cmbCtyId.ItemsSource = DicCities[ ToolsShare.Nvl(data[0],0M) ];
              
            }
            catch
            {
            }
            finally
            {
                if (!_MasterIsBusy)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }

        }

        private void cmbCtyId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Before the first binding completes, city changes do not trigger a search.
            if (!_SrchBsic.FlagFirstTime)
            {
                BindOtherCondition();
                _SrchBsic.Binding();
            }
        }

  
    }
}
