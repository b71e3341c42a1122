/*
 * Shows a searchable grid of items limited by the filter ITM_COLLECTING_ITEM=1, and shows the
 * result count each time a search finishes. The constructor wires the completion handler, sets up
 * the columns and the two filter text boxes on a SearchBasic tied to dg1, and then calls
 * Page_Load. The add and edit buttons open a pgItemCollection child window. Its SubmitClicked
 * event rebinds the grid through cw_SubmitClicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Windows.Data;
using System.Windows.Browser;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Hos
{
    public partial class pgItemCollectinSearch : Page
    {

        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic; 
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm = "mnuHosItemCollection";
        private LangPermSetting _LangPermSetting;
   


        #region Page
        public pgItemCollectinSearch()
        {
            _Lng = CommonValues.Lng; 
            InitializeComponent();
            // SearchBasic wraps dg1, and every later search call on this page goes through it.
            _SrchBsic = new SearchBasic(dg1);

            // The handler is attached before Page_Load so that the result of the first search is
            // not missed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            var cols = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // RowNo and ITM_ID have zero width, so they take no visible space but stay in each
            // row; dg1btnEdit_Click reads ITM_ID from the row.
            cols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            cols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_ID" , ColWidth = 0 });
            // Column widths come from the matching filter text boxes, so each column matches the
            // width of the box that filters it.
            cols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Adm. Num", ColWidth = txtItmNum.Width});
            cols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtItmName.Width});

            // Each box is given the name of the column it filters, before the boxes are registered
            // with AddTextBoxToSearchLst.
            txtItmName.Name = "ITM_NAME_A";
            txtItmNum.Name = "ITM_NUM";

            _SrchBsic.AddTextBoxToSearchLst(txtItmName);
            _SrchBsic.AddTextBoxToSearchLst(txtItmNum);

            // Searches table ITM with key column ITM_ID and the fixed condition
            // ITM_COLLECTING_ITEM=1.
            _SrchBsic.mySearchOneColumn("ITM", "ALL", "ITM_ID", cols, "ITM_COLLECTING_ITEM=1");

            _SrchBsic.Page_Load();
         
        }

        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {


            // Nvl turns a null UserState into "", so the comparison works even when a search
            // passes no state.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
            // A null count shows as an empty label instead of failing.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");

        }
	
        #endregion Page

        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            // The add window and the edit window both use this handler, so any submit reruns the
            // current search.
            _SrchBsic.Binding();
        }


        #region Event

        
        #region Header
         private void btnAdd_Click(object sender, RoutedEventArgs e)
         {
             // Item id 0 with an empty number and name opens the window for a new main item; the
             // final 1 becomes vItmType, which the item-number lookup uses.
             pgItemCollection cw = new pgItemCollection(0,"","",1) { Title = HITMessages.pgItemCollection };
             cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
             cw.Show();

         }


        #endregion  Header


        #region DataGrid
         private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
         {
             RowDic _Row = (RowDic)dg1.SelectedItem;
             // A null or non-positive ITM_ID becomes 0 or less, and then no window opens.
             if (ToolsShare.Nvl(_Row["ITM_ID"],0m)>0)
             {
                pgItemCollection cw = new pgItemCollection(ToolsShare.Nvl(_Row["ITM_ID"],0m), ToolsShare.Nvl(_Row["ITM_NUM"], ""), ToolsShare.Nvl(_Row["ITM_NAME_A"], ""),1) { Title = HITMessages.pgItemCollection };
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }

        }
        #endregion DataGrid
        #endregion Event

        private void dg1_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {

        }

        private void rdbPIn_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void rdbAll_Checked(object sender, RoutedEventArgs e)
        {

        }

       

    }
}
