/*
 * A page that lists rooms from the HOS_ROOMS_V view, with filter text boxes for room number, room
 * name, hospital and degree. SearchBasic runs the searches and binds the results to grid dg1. Each
 * filter box is renamed to the view column it filters, with names in the current language. Every
 * completed search updates the result count. Add and Edit open pgRoom, and when that dialog saves,
 * the search is run again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using SilverFlow.Controls;

using RENVAREX.Silverlight.Utilities;
using System.Linq;


using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgRoomSearch : Page
    {
        private SearchBasic _SrchBsic;
        public FloatingWindowHost FloatingWinHst;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuHosRoomSearch";

        public pgRoomSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            _SrchBsic = new SearchBasic(dg1);
            // Every search this page runs reports back through this handler, including the re-runs
            // after a save.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> cols = new List<SearchColumnInfo>();
            // ROM_ID and RowNo have width 0, so they are hidden. ROM_ID is still read from each
            // row by the Edit button.
            cols.Add(new SearchColumnInfo() { ColNameA = "ROM_ID", ColWidth = 0 });
            cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // Each visible column takes its width from the filter text box that matches it.
            cols.Add(new SearchColumnInfo() { ColNameA = "ROM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtRomNum.Width });
            cols.Add(new SearchColumnInfo() { ColNameA = "ROM_NAME_A", ColNameE = "ROM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtRomName.Width });
            cols.Add(new SearchColumnInfo() { ColNameA = "HOS_NAME_A", ColNameE = "HOS_NAME_E", ColHeaderA = "المستشفى", ColHeaderE = "Hospital", ColWidth = txtRomName.Width });
            cols.Add(new SearchColumnInfo() { ColNameA = "DEG_NAME_A", ColNameE = "DEG_NAME_E", ColHeaderA = "الدرجة", ColHeaderE = "Degree", ColWidth = txtRomName.Width });




            // Each filter box gets a Name equal to a view column. The name fields use the _A or _E
            // column for the current language. If the language is neither, those boxes keep their
            // XAML names.
            txtRomNum.Name = "ROM_NUM";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtRomName.Name = "ROM_NAME_A";
                txtHosName.Name = "HOS_NAME_A";
                txtDegName.Name = "DEG_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtRomName.Name = "ROM_NAME_E";
                txtHosName.Name = "HOS_NAME_E";
                txtDegName.Name = "DEG_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtRomNum);
            _SrchBsic.AddTextBoxToSearchLst(txtRomName);
            _SrchBsic.AddTextBoxToSearchLst(txtHosName);
            _SrchBsic.AddTextBoxToSearchLst(txtDegName);

            // The search source has to be set up with the columns before Page_Load runs the first
            // search.
            _SrchBsic.mySearchOneColumn("HOS_ROOMS_V", "ALL", "ROM_ID", cols, "");

            _SrchBsic.Page_Load();
        }
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only the first result tagged "Binding" clears FlagFirstTime.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime == true)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            // The count comes from the virtual collection that the search fills.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }


        /// <summary>
        /// Re-runs the search so that a room added or edited in pgRoom shows up in the grid.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 opens pgRoom empty, for a new room.
            pgRoom cw = new pgRoom(0) { Title = "الغرف" };
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);

            cw.Show();
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's DataContext is its grid row. The dialog opens only for a row
            // with a positive ROM_ID.
            RowDic grdRow = ((FrameworkElement)sender).DataContext as RowDic;
            if (grdRow != null && ToolsShare.Nvl(grdRow["ROM_ID"], 0m) > 0)
            {
                pgRoom cw = new pgRoom(ToolsShare.Nvl(grdRow["ROM_ID"], 0m)) { Title = "الغرف" };
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);

                cw.Show();
            }
        }




    }
}
