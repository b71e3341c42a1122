/*
 * Price-list search page with the same column setup, filter boxes and result-count handling over
 * PRICE_LIST_M, but with the language fixed to Arabic and the Arabic dialog titles written in. The
 * add button opens a new pgPriceListM and reruns the search when it is submitted. The grid's edit
 * button opens the pgPriceList dialog for the clicked row.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPriceListSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuHosPriceListSearch";

        public pgPriceListSearch()
        {
            InitializeComponent();

            // The language is fixed here rather than read from CommonValues, so the name box below
            // always filters LST_NAME_A.
            _Lng = RENVAREXLaneguage.Arabic;
            _SrchBsic = new SearchBasic(dg1);

            // Subscribed before Page_Load so that a search started during loading also updates the
            // count label.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> ArCol = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // The hidden zero-width columns keep LST_ID and RowNo in each row; the edit button
            // reads LST_ID.
            ArCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LST_ID", ColWidth = 0 });
            ArCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            ArCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LST_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtLstNum.Width });
            ArCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LST_NAME_A", ColNameE = "LST_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtLstName.Width });

            txtLstNum.Name = "LST_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic) { txtLstName.Name = "LST_NAME_A"; }
            else if (_Lng == RENVAREXLaneguage.English) { txtLstName.Name = "LST_NAME_E"; }

            _SrchBsic.AddTextBoxToSearchLst(txtLstNum);
            _SrchBsic.AddTextBoxToSearchLst(txtLstName);
            // The boxes are registered first, then the search over PRICE_LIST_M keyed by LST_ID is
            // defined, and Page_Load is called last.
            _SrchBsic.mySearchOneColumn("GEN_REF", "PRICE_LIST_M", "LST_ID", ArCol, null);
            _SrchBsic.Page_Load();
        }
        
        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // The first "Binding" result clears FlagFirstTime; every result refreshes the count
            // label.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Reruns the search after the add dialog is submitted, so a new list appears in the grid.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Id 0 opens the dialog for a new list.
            pgPriceListM cw = new pgPriceListM(0);
            cw.Title = "قائمة الأسعار الرئيسية";
            cw.SubmitClicked += cw_SubmitClicked;
            cw.Show();
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The row comes from the clicked button's DataContext rather than the grid selection.
            // A null row or an LST_ID of zero or less opens nothing.
            RowDic r = ((FrameworkElement)sender).DataContext as RowDic;
            if (r != null && ToolsShare.Nvl(r["LST_ID"], decimal.Zero) > 0)
            {
                // No SubmitClicked handler is attached, so the grid is not rebound after this
                // dialog.
                pgPriceList cw = new pgPriceList(r);
                cw.Title = "قائمة الأسعار";
                cw.Show();
            }
        }

    }
}
