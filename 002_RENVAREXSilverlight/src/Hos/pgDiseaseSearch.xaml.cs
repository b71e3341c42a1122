/*
 * A search page that lists diseases in grid dg1 through SearchBasic and opens pgDisease to add or
 * edit one. The constructor lists four grid columns, renames the filter boxes to their column
 * names, and starts the search on GEN_REF with the DISEASE filter and DIS_ID as the key. Each
 * SearchTable result updates the row count label. A save in any pgDisease opened here raises
 * SubmitClicked, and cw_SubmitClicked then calls Binding again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using RENVAREX.Silverlight.Hos;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgDiseaseSearch : Page
    {
        #region Declaration
        public FloatingWindowHost FloatingWinHst;

        private SearchBasic _SrchBsic;
        private string _ScreenPerm = "mnuDiseaseSearch";
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        #endregion
        #region Constructor
        public pgDiseaseSearch()
        {
            this.InitializeComponent();
            _Lng = CommonValues.Lng;
            _SrchBsic = new SearchBasic(dg1);
            // The result handler is attached before Page_Load, so the first result also updates
            // the count.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> _lst = new List<SearchColumnInfo>();
            // DIS_ID and RowNo have width 0, which hides them while keeping them in each row.
            // dg1btnEdit_Click reads DIS_ID from the selected row.
            _lst.Add(new SearchColumnInfo { ColNameA = "DIS_ID", ColWidth = 0 });
            _lst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            _lst.Add(new SearchColumnInfo { ColNameA = "DIS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtDisNum.Width });
            _lst.Add(new SearchColumnInfo { ColNameA = "DIS_NAME_A", ColNameE = "DIS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtDisName.Width });
              // Each filter box's Name must equal a column name for AddTextBoxToSearchLst to tie
              // it to that column. The name box follows the current language.
              txtDisNum.Name = "DIS_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtDisName.Name = "DIS_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtDisName.Name = "DIS_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(txtDisNum);
            _SrchBsic.AddTextBoxToSearchLst(txtDisName);
            _SrchBsic.mySearchOneColumn("GEN_REF", "DISEASE", "DIS_ID", _lst, null);
            _SrchBsic.Page_Load();
         }
        #endregion
        #region SearchTable_Completed
        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {

            // Only the first result that carries the "Binding" user state clears FlagFirstTime.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        #endregion
        #region btn click
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // FloatingWinHst is passed on because the pgDisease lookup adds its floating window to
            // that host. Without it, the lookup would have nowhere to open.
            pgDisease _pgSc = new pgDisease(0) { Title = "الامراض", FloatingWinHst = this.FloatingWinHst };
            _pgSc.SubmitClicked += new System.EventHandler(cw_SubmitClicked);
            _pgSc.Show();
        }
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic _Row = (RowDic)dg1.SelectedItem;
            // Nothing opens when no row is selected or the row's DIS_ID is not positive.
            if (_Row != null && ToolsShare.Nvl(_Row["DIS_ID"], (decimal)0) > 0)
            {
                pgDisease _pgSc = new pgDisease(ToolsShare.Nvl(_Row["DIS_ID"], (decimal)0)) { Title = "الامراض", FloatingWinHst = this.FloatingWinHst };
                _pgSc.SubmitClicked += new System.EventHandler(cw_SubmitClicked);
                _pgSc.Show();


            }

        }
        #endregion
    }
}
