/*
 * Backs a search page that lists cheque states in dg1 through the shared SearchBasic helper. The
 * column layout and the two filter boxes are set up once in the constructor, and each filter box
 * is named after the database column it filters. Add and row-edit buttons open pgChqStates, and
 * that window's SubmitClicked event rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Reference.ChqStates
{
    public partial class pgChqStatesSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;

        RENVAREXLaneguage _Lng;

        public pgChqStatesSearch()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;

            _SrchBsic = new SearchBasic(dg1);
            
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> visibleLst = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // The id and RowNo entries have width 0, while the shown columns take their widths
            // from the filter boxes placed above them.
            visibleLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_STATES_ID", ColWidth = 00 });
            visibleLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0});
            visibleLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_STATES_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth =dspColumn1ToSearch.Width});
            visibleLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_STATES_NAME_A", ColNameE = "CHQ_STATES_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width});


            // Each filter box is renamed to its column before being added to the search list. The
            // name column follows the UI language, so an Arabic user filters on CHQ_STATES_NAME_A.
            dspColumn1ToSearch.Name = "CHQ_STATES_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
                dspColumn2ToSearch.Name = "CHQ_STATES_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English)
                dspColumn2ToSearch.Name = "CHQ_STATES_NAME_E";
          

            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);


            

            // Searches table CHQ_STATES in GEN_REF, keyed by CHQ_STATES_ID, using the column list
            // above; Page_Load then performs the first load.
            _SrchBsic.mySearchOneColumn("GEN_REF", "CHQ_STATES", "CHQ_STATES_ID", visibleLst);
            _SrchBsic.Page_Load();
        }


        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {

            // Each grid row's DataContext is a RowDic. A row whose CHQ_STATES_ID is missing or not
            // positive opens nothing.
            RENVAREX.Silverlight.Utilities.RowDic dic = (RENVAREX.Silverlight.Utilities.RowDic)((FrameworkElement)sender).DataContext;
            if (Tools.Nvl(dic["CHQ_STATES_ID"], 0m) > 0)
            {
                pgChqStates cw = new pgChqStates(Tools.Nvl(dic["CHQ_STATES_ID"], 0m));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }

        }

        /// <summary>
        /// Re-runs the current search so that the grid shows the saved or deleted record.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

       

        pgChqStates cw;

        /// <summary>
        /// Passing id 0 opens an empty form for a new cheque state.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            cw = new pgChqStates(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }




    }
}
