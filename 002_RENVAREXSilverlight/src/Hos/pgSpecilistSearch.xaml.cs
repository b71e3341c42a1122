/*
 * Shows a searchable grid of specialty records and opens a pgSpecilist dialog to add or edit one.
 * The constructor wires a SearchBasic helper to grid dg1, describes the grid columns, registers
 * two filter text boxes and loads the page. When a search finishes, SearchTable_Completed shows
 * the row count, and each dialog's submit calls Binding again to refresh the grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System;
using System.Windows.Data;
using System.Windows.Browser ;
using System.ServiceModel;
using System.Collections.Generic;
using RENVAREX.Silverlight.Hos;
using RENVAREX.Entities.OtherEntities ;
using RENVAREX.Silverlight.Utilities ;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgSpecilistSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private string _ScreenPerm = "mnuHosSpecilistSearch";

        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic; 

        private RENVAREXLaneguage _Lng;
        private  LangPermSetting _LangPermSetting;



        public pgSpecilistSearch()
        {
            InitializeComponent();
            _Lng = RENVAREXLaneguage.Arabic;
 
            _SrchBsic = new Utilities.SearchBasic(dg1);
            // The completion handler is attached before Page_Load runs, so results from any search
            // started there reach SearchTable_Completed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);


            List<SearchColumnInfo> _SerchColumnList = new List<SearchColumnInfo>();
            // SPLT_ID and RowNo have zero width, so they stay in each row without taking grid
            // space; the edit button reads SPLT_ID.
            _SerchColumnList.Add(new SearchColumnInfo() { ColNameA = "SPLT_ID", ColWidth = 0 });
            _SerchColumnList.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // Each visible column takes its width from its matching filter text box.
            _SerchColumnList.Add(new SearchColumnInfo() { ColNameA = "SPLT_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtSpltNum.Width });
            _SerchColumnList.Add(new SearchColumnInfo() { ColNameA = "SPLT_NAME_A", ColNameE = "SPLT_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtSpltName.Width });

            // The filter boxes are renamed to match column names in the list before they are
            // registered; the name box gets the Arabic or English column depending on _Lng.
            txtSpltNum.Name = "SPLT_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtSpltName.Name = "SPLT_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtSpltName.Name = "SPLT_NAME_E";

            }




            _SrchBsic.AddTextBoxToSearchLst(txtSpltNum);
            _SrchBsic.AddTextBoxToSearchLst(txtSpltName);
            _SrchBsic.mySearchOneColumn("GEN_REF", "SPECIALTIES", "SPLT_ID", _SerchColumnList, null);
            _SrchBsic.Page_Load();
        } 
        #region Form Event
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // A null UserState becomes "" and does not match, so FlagFirstTime is only cleared by
            // a result tagged "Binding".
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                } 
            }  

            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        
        /// <summary>
        /// Runs the search again after the dialog submits, so the grid shows the saved changes.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        } 

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // An id of 0 opens the dialog for a new record.
            pgSpecilist d = new pgSpecilist(0);
            d.Title = "التخصصات";
            d.SubmitClicked += new EventHandler(cw_SubmitClicked);
            d.Show();
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic row  = (RowDic)dg1.SelectedItem;
            // A null SPLT_ID becomes 0, so only rows with a positive id open the editor.
            if (ToolsShare.Nvl(row["SPLT_ID"], 0m) > 0)
            {

                pgSpecilist d = new pgSpecilist(ToolsShare.Nvl(row["SPLT_ID"], 0m));
                d.Title = "التخصصات";
                d.SubmitClicked += new EventHandler(cw_SubmitClicked);
                d.Show();
            }
        }

        
        #endregion

        


    }



    
}
