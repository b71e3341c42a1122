/*
 * Shows a searchable list of airports in grid dg1 through SearchBasic, filtered by a number box
 * and a name box. The name box matches the Arabic or English name column, depending on the
 * language. The constructor defines the grid columns and starts the permission fetch, which keeps
 * the layout hidden until it completes. It then registers the search boxes, sets up the table
 * search and loads the page. Add and Edit open a pgAirPorts child window, and that window's
 * SubmitClicked rebinds the grid.
 */
#region Using Directives

using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using RENVAREX.Silverlight.SrchSearchVirualService;
using SilverFlow.Controls;

#endregion

namespace RENVAREX.Silverlight.Reference.AirPorts
{
    public partial class pgAirPortsSearch : Page
    {

		#region MyVariables

		

            /// <summary>
            /// Screen key passed to LangPermSetting for this page's permissions and captions.
            /// </summary>
            private string _ScreenPerm = "mnuAirPortsSearch";
		#region Furies Child_Windows
         public FloatingWindowHost FloatingWinHst;
		#endregion

            private Utilities.SearchBasic _SrchBsic;
            private RENVAREXLaneguage _Lng;
            private LangPermSetting _LangPermSetting;
            #endregion //MyVariables

		#region FormControl

            public  pgAirPortsSearch()
            {
                InitializeComponent();
             
               _Lng=CommonValues.Lng;

                // The completion handler is attached here, before Page_Load, so the first search
                // result is caught.
                _SrchBsic = new Utilities.SearchBasic(dg1);
                _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
                List<SearchColumnInfo> LstColumnInfo = new List<SearchColumnInfo>();
                // The id and RowNo columns get zero width: they stay in each row's data without
                // showing. dg1btnEdit_Click reads AIR_PORT_ID from those rows.
                LstColumnInfo.Add(new SearchColumnInfo { ColNameA = "AIR_PORT_ID", ColWidth = 0 });
                LstColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
                LstColumnInfo.Add(new SearchColumnInfo { ColNameA = "AIR_PORT_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
                // Only the name column gives both an Arabic and an English column name. The search
                // box for it is pointed at one of them below.
                LstColumnInfo.Add(new SearchColumnInfo { ColNameA = "AIR_PORT_NAME_A", ColNameE = "AIR_PORT_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });

                // Each search box is named after a column declared above. The name box takes
                // AIR_PORT_NAME_A for Arabic and AIR_PORT_NAME_E for English.
                dspColumn1ToSearch.Name = "AIR_PORT_NUM";
                if (_Lng == RENVAREXLaneguage.Arabic)
                    dspColumn2ToSearch.Name = "AIR_PORT_NAME_A";
                else if (_Lng == RENVAREXLaneguage.English)
                    dspColumn2ToSearch.Name = "AIR_PORT_NAME_E";

                if (_Lng == RENVAREXLaneguage.Arabic)
                    this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                else if (_Lng == RENVAREXLaneguage.English)
                    this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;


                // The grid is added so its columns are included in the language and permission
                // settings when they arrive.
                _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
                  _LangPermSetting.AddDG(dg1, "");
               
                _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
                _LangPermSetting.GetPermAsync();
                this.LayoutRoot.Opacity = 0;


                // The boxes are registered before mySearchOneColumn and Page_Load so they are
                // already in the search list when searching starts.
                _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
                _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
                _SrchBsic.mySearchOneColumn("TRM_REF", "AIR_PORTS", "AIR_PORT_ID", LstColumnInfo, null);
                _SrchBsic.Page_Load();
            }
            private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
            {
                _LangPermSetting.FillLanuagesControls();
                _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
                this.LayoutRoot.Opacity = 1;
            }

        #endregion

      #region FormEvents

            /// <summary>
            /// Acts only on results tagged "Binding", and on the first one it clears FlagFirstTime.
            /// </summary>
            private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
            {
                if (ToolsShare.Nvl(e.UserState, "") == "Binding")
                {
                    if (_SrchBsic.FlagFirstTime)
                    {
                        _SrchBsic.FlagFirstTime = false;

                    }
                }
            }
            protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
            {
            }

          
        #endregion
      #region Function

            /// <summary>
            /// Rebinds the grid after the child window reports a save or delete, so the changes
            /// show up.
            /// </summary>
            private void cw_SubmitClicked(object sender, EventArgs e)
            {

                _SrchBsic.Binding();
            }
        #endregion

      #region RegionControl

            /// <summary>
            /// Passing 0m opens a blank editor for a new airport.
            /// </summary>
            private void btnAdd_Click(object sender, System.Windows.RoutedEventArgs e)
            {
                pgAirPorts cw = new pgAirPorts(0m);
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
            private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
            {
                // The button's DataContext is the row it sits in, exposed as a RowDic.
                RowDic SelectedRow = (RowDic)((FrameworkElement)sender).DataContext;
                // A null or non-positive id on the clicked row opens no editor.
                if (ToolsShare.Nvl(SelectedRow["AIR_PORT_ID"], 0m) > 0m)
                {
                    pgAirPorts cw = new pgAirPorts(ToolsShare.Nvl(SelectedRow["AIR_PORT_ID"], 0m));
                    cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                    cw.Show();
                }
            }
        #endregion
    }
}
