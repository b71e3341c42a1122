/*
 * Lists drivers in grid dg1 through SearchBasic and opens pgDrivers to add or edit a driver. The
 * constructor sets layout direction, registers the grid with the permission helper and hides the
 * layout until permissions load. It then declares the grid columns, adds the two search boxes,
 * configures the search with mySearchOneColumn and calls Page_Load. Both add and edit subscribe
 * cw_SubmitClicked, so a successful save or delete in the dialog re-binds the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Reference.Silverlight.Views.Drivers;

namespace RENVAREX.Reference.Silverlight.Views.Drivers
{
    public partial class pgDriversSearch : Page
    {
        string _ScreenPerm = "mnuDriversSearch";
        public FloatingWindowHost FloatingWinHst;
        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        pgDrivers cw;

        public pgDriversSearch()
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

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The grid is registered before the permission request starts, so it is part of the
            // layout the helper processes.
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;
            
            //Search
            #region Search     
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            #region  Bring Data
            List<SearchColumnInfo> lstColumns = new List<SearchColumnInfo>();
            // DRIVER_ID and RowNo get width 0: fetched but not shown. gbtnEdit_Click reads
            // DRIVER_ID from the row.
            lstColumns.Add(new SearchColumnInfo { ColNameA = "DRIVER_ID", ColWidth = 0 });
            lstColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            lstColumns.Add(new SearchColumnInfo { ColNameA = "DRIVER_NUM",ColHeaderA="الرقم",ColHeaderE="Number", ColWidth = dspColumn1ToSearch.Width });
            // The name column has an Arabic and an English column name and header; widths follow
            // the matching search boxes.
            lstColumns.Add(new SearchColumnInfo { ColNameA = "DRIVER_NAME_A", ColNameE = "DRIVER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });

            #endregion Bring Data

            #region Search
            // Each search box's Name is the column it filters; the name box uses DRIVER_NAME_A or
            // DRIVER_NAME_E by language to match the shown name column.
            this.dspColumn1ToSearch.Name = "DRIVER_NUM";
            
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.dspColumn2ToSearch.Name = "DRIVER_NAME_A";
                
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.dspColumn2ToSearch.Name = "DRIVER_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);


            // Search is set up over DRIVERS with DRIVER_ID as the key column and the column list
            // above.
            _SrchBsic.mySearchOneColumn("TRM_REF", "DRIVERS", "DRIVER_ID", lstColumns);
            #endregion Search

            _SrchBsic.Page_Load();
            #endregion Search
        }
       
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Only completions tagged "Binding" clear FlagFirstTime; other user states are
            // ignored.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                  
                }
            }
        }
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }
        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
                RowDic row;
                // The clicked button's DataContext is the grid row, a RowDic keyed by column name.
                row = (RowDic)((FrameworkElement)sender).DataContext;
                decimal DriverId = ToolsShare.Nvl(row["DRIVER_ID"], (decimal)0);
                // A missing or zero id opens no dialog.
                if (DriverId > 0)
                {
                    
                    
                    // The edit dialog is kept in a local, while btnAdd_Click stores its dialog in
                    // cw.
                    pgDrivers frm = new pgDrivers( ToolsShare.Nvl(row["DRIVER_ID"], (decimal)0));
                    frm.SubmitClicked += new EventHandler (cw_SubmitClicked);
                    frm.Show();

                }
           
        }
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Re-runs the search binding so the grid shows the saved or deleted record.
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            cw = new pgDrivers (0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

     
    }
}
