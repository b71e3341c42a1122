/*
 * Shows a searchable grid of insurance records and opens pgInsurance to add or edit them. The
 * constructor gives SearchBasic the grid, the column layout and the two filter text boxes, then
 * starts the first load. Add and edit subscribe to the dialog's SubmitClicked, so a successful
 * save reloads the grid through Binding.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgInsuranceSearch : Page
    {
        SearchBasic _SrchBsic;
        string _ScreenPerm = "mnuInsuranceSearch";
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        public FloatingWindowHost FloatingWinHst;

        public pgInsuranceSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;
            List<SearchColumnInfo> _SrchInf = new List<SearchColumnInfo>();
            // The id and row-number columns have zero width; the id is still carried in each row
            // for the edit handler to read.
            _SrchInf.Add(new SearchColumnInfo() { ColNameA = "INS_ID", ColWidth = 0 });
            _SrchInf.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            _SrchInf.Add(new SearchColumnInfo() { ColNameA = "INS_NUM", ColHeaderA = "الرقم" , ColHeaderE = "Number", ColWidth = txtInsNum.Width});
            // Both Arabic and English column names are given, so the displayed name follows the
            // current language.
            _SrchInf.Add(new SearchColumnInfo() { ColNameA = "INS_NAME_A", ColNameE = "INS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtInsName.Width });
             
            // Each filter box is renamed to the column it searches; when the language is neither
            // Arabic nor English, the name box keeps its XAML name.
            txtInsNum.Name = "INS_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtInsName.Name = "INS_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtInsName.Name = "INS_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtInsNum);
            _SrchBsic.AddTextBoxToSearchLst(txtInsName);

            _SrchBsic.mySearchOneColumn("GEN_REF", "INSURANCES", "INS_ID", _SrchInf, null);
            
            _SrchBsic.Page_Load();
 
        }

        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // The first load is tagged "Binding"; its reply clears FlagFirstTime so later replies
            // are not treated as the first one.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            // The label shows the row count held by the virtual collection after each reply.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

 

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Passing 0 opens the dialog in new-record mode, which prefills the next number.
            pgInsurance _pgInsurance = new pgInsurance(0);
            _pgInsurance.Title = RENVAREXMessages.pgInsuranceCom;
            _pgInsurance.SubmitClicked += cw_SubmitClicked;
            _pgInsurance.Show();
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic _RowDicSelcted = (RowDic)dg1.SelectedItem;
            // The dialog opens only when the selected row has a positive INS_ID; otherwise the
            // click does nothing.
            if (ToolsShare.Nvl(_RowDicSelcted["INS_ID"], (decimal)0) > 0)
            {
                pgInsurance _Pgitm = new pgInsurance(ToolsShare.Nvl(_RowDicSelcted["INS_ID"], (decimal)0));
                _Pgitm.Title = RENVAREXMessages.pgInsuranceCom;
                _Pgitm.SubmitClicked += cw_SubmitClicked;
                _Pgitm.Show();
            }
        }
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Reloads the grid so the saved record shows up with the current filters.
            _SrchBsic.Binding();
        }

    }
}
