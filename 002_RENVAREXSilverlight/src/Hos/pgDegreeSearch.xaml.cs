/*
 * A search page that lists degrees in grid dg1 through SearchBasic and opens pgDegree to add or
 * edit one. The constructor lists four grid columns, renames the two filter boxes to match their
 * columns, and starts the search with mySearchOneColumn and Page_Load. Each SearchTable result
 * updates the row count label. A successful save in any pgDegree opened here raises SubmitClicked,
 * and cw_SubmitClicked then calls Binding again so the grid shows the change.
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
using RENVAREX.Silverlight.HosHospitalService4;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgDegreeSearch : Page
    {
        #region Declaration
        public FloatingWindowHost FloatingWinHst;

        private SearchBasic _SrchBsic;
        private string _ScreenPerm = "mnuDegreeSearch";
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        #endregion

        #region Constructor
        public pgDegreeSearch()
        {
            _Lng = CommonValues.Lng;
            this.InitializeComponent();
         
            _SrchBsic = new SearchBasic(dg1);
            // The result handler is attached before Page_Load, so the first search result is
            // counted too.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> _lst = new List<SearchColumnInfo>();
            // A width of 0 hides DEG_ID and RowNo in the grid but keeps them in each row.
            // dg1btnEdit_Click reads DEG_ID from the selected row.
            _lst.Add(new SearchColumnInfo { ColNameA = "DEG_ID", ColWidth = 0 });
            _lst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // The visible column widths come from the filter boxes, so each column lines up with
            // its box.
            _lst.Add(new SearchColumnInfo { ColNameA = "DEG_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtDegNum.Width});
            _lst.Add(new SearchColumnInfo { ColNameA = "DEG_NAME_A", ColNameE = "DEG_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtDegName.Width});
            // A filter box's Name must equal a column name for AddTextBoxToSearchLst to tie it to
            // that column. The name box points to the Arabic or English name column according to
            // the current language.
            txtDegNum.Name = "DEG_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtDegName.Name = "DEG_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtDegName.Name = "DEG_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(txtDegNum);
            _SrchBsic.AddTextBoxToSearchLst(txtDegName);
            _SrchBsic.mySearchOneColumn("DEGREE", "ALL", "DEG_ID", _lst, null);
            _SrchBsic.Page_Load();
         }
        #endregion
        #region SearchTable_Completed
        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {

            // Only the first result that carries the "Binding" user state clears FlagFirstTime.
            // Later results leave it false.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            // asyncVirtualC.Count is turned into text through Nvl for the label.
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
            // An id of 0 opens a blank pgDegree that fetches nothing.
            pgDegree _pgSc = new pgDegree(0) { Title = RENVAREXMessages.PgDegree };
            _pgSc.SubmitClicked += new System.EventHandler(cw_SubmitClicked);
            _pgSc.Show();
        }
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic _Row = (RowDic)dg1.SelectedItem;
            // Nothing opens when no row is selected or the row's DEG_ID is not positive.
            if (_Row != null && ToolsShare.Nvl(_Row["DEG_ID"], (decimal)0) > 0)
            {
                pgDegree _pgSc = new pgDegree(ToolsShare.Nvl(_Row["DEG_ID"], (decimal)0)) { Title = RENVAREXMessages.PgDegree };
                _pgSc.SubmitClicked += new System.EventHandler(cw_SubmitClicked);
                _pgSc.Show();


            }

        }
        #endregion
    }
}
