/*
 * Builds a search page for records keyed by HOS_ID. The constructor hands grid dg1 to a
 * SearchBasic helper, registers the number and name text boxes as filters, describes the grid
 * columns and then loads the page. Results arrive asynchronously in SearchTable_Completed, which
 * updates the result count. The add and edit buttons open a pgHos window, and its submit reruns
 * the search.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;


using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;             // floating page
        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuBedSearch";

        public pgHosSearch()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> lstColInfo = new List<SearchColumnInfo>();

            // Width 0 keeps these two columns in every row without giving them visible width;
            // dg1btnEdit_Click reads HOS_ID from the row.
            lstColInfo.Add(new SearchColumnInfo() { ColNameA = "HOS_ID", ColWidth = 0 });                            // to add ids
            lstColInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });  
            lstColInfo.Add(new SearchColumnInfo() { ColNameA = "HOS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = this.txtHosNum.Width });
            lstColInfo.Add(new SearchColumnInfo() { ColNameA = "HOS_NAME_A", ColNameE = "HOS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.txtHosName.Width });

            // Each filter box is renamed to the column it filters. Arabic uses HOS_NAME_A and
            // English uses HOS_NAME_E; any other language leaves the name box as it was.
            this.txtHosNum.Name = "HOS_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtHosName.Name = "HOS_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtHosName.Name = "HOS_NAME_E";
            }
        
            // Next line need to add textboxs and comboboxs to the search list in the controller          
            _SrchBsic.AddTextBoxToSearchLst(this.txtHosNum);
            _SrchBsic.AddTextBoxToSearchLst(this.txtHosName);
            _SrchBsic.mySearchOneColumn("GEN_REF", "HOSS", "HOS_ID", lstColInfo, null);
            _SrchBsic.Page_Load();
            MyToolTips();
        }

        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Only completions whose UserState is "Binding" clear FlagFirstTime, but every
            // completion refreshes the count label.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }

            this.lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Reruns the search so the grid shows rows added or changed in the pgHos window.
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // An id of 0m opens pgHos for a new record, where editing passes the selected row's
            // HOS_ID.
            pgHos cw = new pgHos(0m);
            cw.Title = RENVAREXMessages.pgHos;
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnAdd, RENVAREXMessages.btnAddRow);
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic row = (RowDic)dg1.SelectedItem;
            // A missing HOS_ID falls back to 0m, so only rows with a positive id open the editor.
            if (ToolsShare.Nvl(row["HOS_ID"], 0m) > 0m)
            {
                pgHos cw = new pgHos(ToolsShare.Nvl(row["HOS_ID"], 0m));
                cw.Title = RENVAREXMessages.pgHos;
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }
    }
}
