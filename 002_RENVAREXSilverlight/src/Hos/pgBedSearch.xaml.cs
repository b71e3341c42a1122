/*
 * Lists beds in a virtually loaded grid and opens pgBed to add or edit one. The constructor
 * describes the grid columns and ties the two filter boxes to table columns by renaming them. It
 * then hands everything to SearchBasic, which searches the BEDS table keyed by BED_ID. Each search
 * completion refreshes the result-count label. After pgBed saves, cw_SubmitClicked asks
 * SearchBasic to bind again, so the list shows the change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Collections.Generic;
using System.Windows.Data;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.SrchSearchVirualService;


namespace RENVAREX.Silverlight.Hos
{
    public partial class pgBedSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        string _ScreenPerm = "mnuBedSearch";
        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        public pgBedSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            _SrchBsic = new SearchBasic(dg1);
            // Subscribed before Page_Load, so the first search completion already reaches this
            // page.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> lstCols = new List<SearchColumnInfo>();
            // Zero-width columns carry the id and row number without showing them. The edit button
            // reads BED_ID back from the selected row.
            lstCols.Add(new SearchColumnInfo
            {
                ColNameA = "BED_ID",
                ColWidth = 0,

            });
            lstCols.Add(new SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 0,

            });

            // Bed numbers are matched from their start and sized to the matching filter box.
            lstCols.Add(new SearchColumnInfo
            {
                ColNameA = "BED_NUM",


                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = txtBedNum.Width,
                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true,
            });
            // The A/E column pair gives Arabic and English names, and the shown one follows the
            // current language.
            lstCols.Add(new SearchColumnInfo
            {
                ColNameA = "BED_NAME_A",
                ColNameE = "BED_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = txtBedName.Width,
                IsSerchable = true,
            });
            // The filter boxes get column names before they are registered with SearchBasic. The
            // name box follows the current language and keeps its XAML name for any other
            // language.
            this.txtBedNum.Name = "BED_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.txtBedName.Name = "BED_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.txtBedName.Name = "BED_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(this.txtBedNum);
            _SrchBsic.AddTextBoxToSearchLst(this.txtBedName);
           
            _SrchBsic.mySearchOneColumn("GEN_REF", "BEDS", "BED_ID", lstCols, null);
            _SrchBsic.Page_Load();

        }
        void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // On the first "Binding" completion only the first-time flag is cleared here.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime == true)
            {

                _SrchBsic.FlagFirstTime = false;
            }
            // Updated on every completion, not only the first.
            this.lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
          
        }

        void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {


            // Id 0 opens an empty pgBed for a new bed. Its save triggers a rebind through
            // cw_SubmitClicked.
            pgBed pr = new pgBed(0) { Title = HITMessages.PgBed };
            pr.SubmitClicked += new EventHandler(cw_SubmitClicked);
            pr.Show();
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic r = (RowDic)this.dg1.SelectedItem;
            // Edit does nothing unless a row is selected and its BED_ID is above zero.
            if (r != null && ToolsShare.Nvl(r["BED_ID"], 0) > 0)
            {
                pgBed pr = new pgBed(ToolsShare.Nvl(r["BED_ID"], 0)) { Title = HITMessages.PgBed };
                pr.SubmitClicked += new EventHandler(cw_SubmitClicked);

                pr.Show();

            }

        }
    }
}
