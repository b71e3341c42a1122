/*
 * Searches price-list headers: the constructor wires a SearchBasic helper to grid dg1, declares
 * the grid columns and registers the two filter text boxes before loading. When a search result
 * arrives, SearchTable_Completed clears the first-time flag after a "Binding" request and shows
 * the row count. The add, edit and details buttons open dialogs, and the add and edit dialogs
 * rerun the search through Binding when they are submitted.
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
    public partial class pgPriceListMSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        /// <summary>
        /// Taken from the shared CommonValues.Lng, so it decides whether the name box filters the
        /// Arabic or the English name column.
        /// </summary>
        private RENVAREXLaneguage _Lng = CommonValues.Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuHosPriceListSearch";

        public pgPriceListMSearch()
        {
            InitializeComponent();

            _SrchBsic = new SearchBasic(dg1);

            // Subscribed before Page_Load is called, so a search started during loading also
            // updates the count label.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            // LST_ID and RowNo get width 0, so they stay in each row but are not shown; LST_ID is
            // read by the edit and details buttons. The visible columns take the width of their
            // filter text boxes.
            System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> ArCol = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            ArCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LST_ID", ColWidth = 0 });
            ArCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            ArCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LST_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtLstNum.Width });
            ArCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "LST_NAME_A", ColNameE = "LST_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtLstName.Width });

            // Each box is renamed to the column it filters, matching ColNameA or ColNameE in
            // ArCol; for any other language value the name box keeps its XAML name.
            txtLstNum.Name = "LST_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic) { txtLstName.Name = "LST_NAME_A"; }
            else if (_Lng == RENVAREXLaneguage.English) { txtLstName.Name = "LST_NAME_E"; }

            _SrchBsic.AddTextBoxToSearchLst(txtLstNum);
            _SrchBsic.AddTextBoxToSearchLst(txtLstName);
            // The boxes are registered before the search is defined over PRICE_LIST_M in GEN_REF,
            // keyed by LST_ID, and Page_Load comes last.
            _SrchBsic.mySearchOneColumn("GEN_REF", "PRICE_LIST_M", "LST_ID", ArCol, null);
            _SrchBsic.Page_Load();
        }
        
        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Only the first result of a "Binding" request clears FlagFirstTime; every result
            // refreshes the count.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Shared SubmitClicked handler for the add and edit dialogs; it reruns the search so saved
        /// changes show in the grid.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Id 0 opens the dialog for a new list.
            pgPriceListM cw = new pgPriceListM(0);
            cw.Title = RENVAREXMessages.pgPriceListM;
            cw.SubmitClicked += cw_SubmitClicked;
            cw.Show();
        }

        private void dg1btnEditDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Acts on the grid's selected row only when its LST_ID is above zero; for example,
            // LST_ID 12 opens pgPriceListM(12).
            RowDic r = (RowDic)dg1.SelectedItem;
            if (ToolsShare.Nvl(r["LST_ID"], decimal.Zero) > 0)
            {
                pgPriceListM cw = new pgPriceListM(ToolsShare.Nvl(r["LST_ID"], decimal.Zero));
                cw.Title = RENVAREXMessages.pgPriceListM;
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

        private void dg1btnDetailsDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RowDic r = (RowDic)dg1.SelectedItem;
            if (ToolsShare.Nvl(r["LST_ID"], decimal.Zero) > 0)
            {
                // The details dialog gets the whole row and no SubmitClicked handler, so closing
                // it does not rerun the search.
                pgPriceList cw = new pgPriceList(r);
                cw.Title = RENVAREXMessages.pgPriceListD;
                cw.Show();
            }
        }

    }
}
