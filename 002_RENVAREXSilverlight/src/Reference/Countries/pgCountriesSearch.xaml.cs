/*
 * Lists countries in grid dg1 through a SearchBasic helper and opens pgCountries to add or edit
 * one. The constructor hides the layout until the language and permission settings arrive and
 * defines the grid columns. It also ties the two search text boxes to their columns by name and
 * starts the search setup on the COUNTRIES table keyed by COUNTRY_ID. Each pgCountries window it
 * opens has SubmitClicked wired to cw_SubmitClicked, which rebinds the grid after a save or
 * delete.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.UI.Lng;
using System.ComponentModel;
using System.Collections.Generic;
namespace RENVAREX.Silverlight.Reference.Countries
{
    public partial class pgCountriesSearch : Page
    {
        #region Global variables
            private SearchBasic _SrchBsic;
            private RENVAREXLaneguage _Lng = CommonValues.Lng;
            LangPermSetting _LangPermSetting;
            private string _ScreenPerm = "mnuCountriesSearch";
        #endregion
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
       
        public pgCountriesSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1,"");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted +=
               new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
           
           
            // COUNTRY_ID and RowNo are listed with width 0. COUNTRY_ID is the value
            // dg1btnEdit_Click reads from each row.
            List<SearchColumnInfo> mySearchColumnLst = new List<SearchColumnInfo>();
            mySearchColumnLst.Add(new SearchColumnInfo()
            {
                ColNameA = "COUNTRY_ID",
                ColWidth = 0
            });
            mySearchColumnLst.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 0
            });
            mySearchColumnLst.Add(new SearchColumnInfo()
            {
                ColNameA = "COUNTRY_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = dspColumn1ToSearch.Width
            });
            // The name column carries both Arabic and English column names and headers, and its
            // width is taken from the matching search text box.
            mySearchColumnLst.Add(new SearchColumnInfo()
            {
                ColNameA = "COUNTRY_NAME_A",
                ColNameE = "COUNTRY_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = dspColumn2ToSearch.Width
            });
            // The text boxes are renamed to the column names they filter. The name box points at
            // the Arabic or English column, depending on the current language.
            dspColumn1ToSearch.Name = "COUNTRY_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "COUNTRY_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "COUNTRY_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);


            _SrchBsic.mySearchOneColumn("GEN_REF", "COUNTRIES", "COUNTRY_ID", mySearchColumnLst,null);
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// For a reply tagged "Binding", this clears SearchBasic's first-time flag once; later
        /// replies find it already false.
        /// </summary>
        private void SearchTable_Completed(object senderSearchTable_Completed, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }
        /// <summary>
        /// Runs SearchBasic's page load unless SearchBasic is set to close the form when one row is
        /// found.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (_SrchBsic.IsCloseFormIfOneRowFound == false)
            {
                _SrchBsic.Page_Load();
            }
        }
        /// <summary>
        /// Handles SubmitClicked from every pgCountries window this page opens, rebinding the grid
        /// so that saves and deletes show up.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // An id of 0 opens an empty editor for a new country.
            pgCountries cw = new pgCountries(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Each grid row's DataContext is a RowDic, and only a positive COUNTRY_ID opens the
            // editor for that country.
            RENVAREX.Silverlight.Utilities.RowDic myItem =
                  (RENVAREX.Silverlight.Utilities.RowDic)((FrameworkElement)sender).DataContext;
            if (ToolsShare.Nvl(myItem["COUNTRY_ID"], 0m) > 0)
            {
                pgCountries cw = new pgCountries(
                    ToolsShare.Nvl(myItem["COUNTRY_ID"], 0m));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }
    }
}
