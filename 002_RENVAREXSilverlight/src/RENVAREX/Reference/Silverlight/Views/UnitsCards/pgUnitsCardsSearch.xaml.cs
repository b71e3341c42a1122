/*
 * Lists unit records in the dg1 grid through a shared SearchBasic helper that queries the UNITS
 * table by UNIT_ID. The constructor declares the grid columns and renames the two filter text
 * boxes to the column names they filter, with the name column chosen by the current language. Add
 * and Edit open pgUnitsCards and subscribe to its SubmitClicked, so a successful save or delete
 * rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using Controls = RENVAREX.Silverlight.Controls;

namespace RENVAREX.Reference.Silverlight.Views.UnitsCards
{
    public partial class pgUnitsCardsSearch : Page
    {
        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Both properties forward to _SrchBsic, so they work only after the constructor has
        /// created it.
        /// </summary>
        public ChildWindow ChildWindowHosted { get { return _SrchBsic.ChildWindowHosted; } set { _SrchBsic.ChildWindowHosted = value; } }
        public Controls.FloatingWindow1 FloatingWindowHosted { get { return _SrchBsic.FloatingWindowHosted; } set { _SrchBsic.FloatingWindowHosted = value; } }

        private RENVAREXLaneguage _Lng;
        RENVAREX.Silverlight.LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuInvUnitsCardsSearch";

        #region "Constructor"
        public pgUnitsCardsSearch()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new RENVAREX.Silverlight.LangPermSetting(LayoutRoot, _ScreenPerm);
            // The grid is registered with the language settings before the lookup starts, so its
            // headers are included when GetPerm_Completed fills the language texts.
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += (new AsyncCompletedEventHandler(GetPerm_Completed));
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until the permission lookup completes and sets opacity back
            // to 1.
            LayoutRoot.Opacity = 0;

            _SrchBsic = new RENVAREX.Silverlight.Utilities.SearchBasic(dg1);

            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            // UNIT_ID and RowNo have width 0, so they travel with each row without taking visible
            // space; dg1btnEdit_Click reads UNIT_ID from the row. The display column widths follow
            // the two filter text boxes.
            List<Entities.OtherEntities.SearchColumnInfo> fixedFilterUsedCols = new List<Entities.OtherEntities.SearchColumnInfo>();
            fixedFilterUsedCols.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "UNIT_ID", ColWidth = 0 });
            fixedFilterUsedCols.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            fixedFilterUsedCols.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "UNIT_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = this.dspColumn1ToSearch.Width });
            // This entry lists both the Arabic and the English name columns, while the filter box
            // below is tied to just one of them depending on the current language.
            fixedFilterUsedCols.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "UNIT_NAME_A", ColNameE = "UNIT_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.dspColumn2ToSearch.Width });
            ((TextBox)this.dspColumn1ToSearch).Name = "UNIT_NUM";
            //مخصوص
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                ((TextBox)this.dspColumn2ToSearch).Name = "UNIT_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                ((TextBox)this.dspColumn2ToSearch).Name = "UNIT_NAME_E";
            }
            // The boxes are registered only after their Name has been set to the column they
            // filter.
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
            _SrchBsic.mySearchOneColumn("INV_REF", "UNITS", "UNIT_ID", fixedFilterUsedCols);
        }

        #endregion

        #region "Method/Function"
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        //SearchTable_Completed
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // The first result that carries the "Binding" user state clears FlagFirstTime; later
            // results leave it unchanged.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime == true)
            {
            _SrchBsic.FlagFirstTime = false;
            }
            
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The initial load runs only when the helper is not set to close the form on a
            // single-row result.
            if (_SrchBsic.IsCloseFormIfOneRowFound == false)
            {
                _SrchBsic.Page_Load();
            }
        }
        #endregion

        #region "Events"
        
		
        private void cw_SubmitClicked(object sender, EventArgs e)
		{
            // Re-runs the current search, so the grid shows the row the dialog just saved or
            // deleted.
            _SrchBsic.Binding();
		}
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Passing 0 opens the dialog as an empty form for a new unit.
            Views.UnitsCards.pgUnitsCards cw = new Views.UnitsCards.pgUnitsCards(0);
            cw.SubmitClicked += new EventHandler(this.cw_SubmitClicked);

            cw.Show();
        }
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The DataContext of the clicked button is the grid row it belongs to.
            RowDic Item = ((FrameworkElement)sender).DataContext as RowDic;
            // Only rows with a UNIT_ID open the edit dialog; otherwise the click does nothing.
            if (Item != null && ToolsShare.Nvl(Item["UNIT_ID"], 0m) > 0)
            {
                Views.UnitsCards.pgUnitsCards cw = new Views.UnitsCards.pgUnitsCards(ToolsShare.Nvl(Item["UNIT_ID"], 0m));
                cw.SubmitClicked += new EventHandler(this.cw_SubmitClicked);

                cw.Show();
            }
        }
        #endregion
    }
}
