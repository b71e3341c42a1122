/*
 * Lists students in a searchable grid and opens a student form in a floating window to add a
 * student or edit one. The constructor sets the flow direction for the current language and starts
 * an asynchronous permission fetch; the layout stays invisible until that fetch completes. It then
 * configures SearchBasic with the grid's columns and the two filter text boxes. Add and edit both
 * show a busy indicator and host a pgEduStudentsInformations form in a FloatingWindow1 added to
 * FloatingWinHst. When the form closes, the indicator is cleared and the grid is rebound. The
 * caller must assign FloatingWinHst before either button is clicked, because both handlers
 * dereference it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.ComponentModel;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduStudentsInformationsSearch : Page
    {
        #region Property
        /// <summary>
        /// Screen key passed to LangPermSetting to look up this page's language and permission
        /// settings.
        /// </summary>
        string _ScreenPerm = "mnuEduStudentsInformationsSearch";
        public EventHandler OpenScreenFromMainProject;

        public FloatingWindowHost FloatingWinHst;

        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        #endregion

        #region New
        public pgEduStudentsInformationsSearch()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            #region Laneguage
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            #endregion Laneguage

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The completion handler is attached before GetPermAsync starts, so the completion
            // event cannot be raised with no handler in place.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Keeps the controls hidden until GetPerm_Completed has applied languages and
            // permissions and sets opacity back to 1.
            LayoutRoot.Opacity = 0;

            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(svcSearchObj_SearchTableCompleted);

            List<SearchColumnInfo> ColumnsInfo = new List<SearchColumnInfo>();

            // STD_ID and RowNo have zero width, so they stay in each row without being shown;
            // dgbtnEdit_Click reads STD_ID from the selected row.
            ColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "STD_ID",
                ColWidth = 0
            });

            ColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 0
            });

            // The visible columns take their widths from the matching filter boxes, so each grid
            // column lines up with its filter.
            ColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "STD_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = dspColumn1ToSearch.Width
            });

            ColumnsInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "STD_NAME_A1",
                ColNameE = "STD_NAME_E1",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = dspColumn2ToSearch.Width
            });

            // Each filter box is named after the column it filters; the name box takes the Arabic
            // or English name column to match the current language.
            dspColumn1ToSearch.Name = "STD_NUM";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "STD_NAME_A1";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "STD_NAME_E1";
            }
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
          
            _SrchBsic.mySearchOneColumn("EDU", "STUDENTS", "STD_ID", ColumnsInfo, null);
            _SrchBsic.Page_Load();
        }

        private void svcSearchObj_SearchTableCompleted(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Nvl turns a null UserState into an empty string, so the comparison is safe; only
            // results tagged "Binding" clear FlagFirstTime.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }
        #endregion

        #region Events
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // A second Page_Load runs on Loaded unless IsCloseFormIfOneRowFound is set.
            if (_SrchBsic.IsCloseFormIfOneRowFound == false)
            {
                _SrchBsic.Page_Load();
            }
        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void dgbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic dicRowIndex = (RowDic)dg1.SelectedItem;

            // Nvl maps a null id to 0, so rows without a positive STD_ID open nothing.
            if (ToolsShare.Nvl(dicRowIndex["STD_ID"], 0m) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                FloatingWindow1 wnd = new FloatingWindow1();
                pgEduStudentsInformations frm = new pgEduStudentsInformations(ToolsShare.Nvl(dicRowIndex["STD_ID"], 0m), 0);

                frm.Closed += new EventHandler(StdInfo_Closed);

                // Closing the floating window is forwarded to the form's Event_Closed.
                wnd.Closed += new EventHandler(frm.Event_Closed);

                wnd.rootGrid.Children.Add(frm);
                wnd.Height = 580;
                wnd.Width = 660;
                frm.FloatingWindowHosted = wnd;
                frm.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(wnd);
                wnd.Show();
            }
        }

        /// <summary>
        /// Add and edit share this handler; rebinding refreshes the grid so it shows whatever the
        /// form saved.
        /// </summary>
        void StdInfo_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            FloatingWindow1 wnd = new FloatingWindow1();
            // Passes 0 as the student id, unlike edit, which passes the selected row's positive
            // STD_ID.
            pgEduStudentsInformations frm = new pgEduStudentsInformations(0, 0);

            frm.Closed += new EventHandler(StdInfo_Closed);

            wnd.Closed += new EventHandler(frm.Event_Closed);

            wnd.rootGrid.Children.Add(frm);
            wnd.Height = 580;
            wnd.Width = 660;
            frm.FloatingWindowHosted = wnd;
            frm.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(wnd);
            wnd.Show();
        }
        #endregion

        /// <summary>
        /// Nothing runs on navigation; setup happens in the constructor and Page_Loaded.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            
        }
    }
}
