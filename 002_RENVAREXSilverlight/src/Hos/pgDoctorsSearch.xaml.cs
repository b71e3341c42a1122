/*
 * Shows a searchable grid of doctor records and opens a doctor form in a child window to add or
 * edit one. The constructor connects a SearchBasic helper to the grid dg1, describes the result
 * columns, registers the two search boxes and starts the search setup. SearchTable_Completed
 * updates the result count each time the search service answers. The add and edit buttons both
 * place a pgDoctor in the shared _ChildWindow1 field, and when that form submits, cw_SubmitClicked
 * closes the window and calls Binding on the helper.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using System.Windows.Data;


using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
namespace RENVAREX.Silverlight.Hos
{
    public partial class pgDoctorsSearch : Page
    {
        #region Varaibles
        public FloatingWindowHost FloatingWinHst;
        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;

        private RENVAREX.Silverlight.Controls.ChildWindow1 _ChildWindow1;
        private string _ScreenPerm = "mnuDoctorsSearch";
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        #endregion
        public pgDoctorsSearch()
        {
            InitializeComponent();

            this._Lng = CommonValues.Lng;
            _SrchBsic = new SearchBasic(dg1);
            // Subscribed before any search runs, so every SearchTableCompleted result, the first
            // included, reaches SearchTable_Completed and updates the count label.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            var SearchColumnInfo = new List<SearchColumnInfo>();
            // DR_ID and RowNo get zero width, yet each row still carries DR_ID, which the edit
            // button reads to choose the record.
            SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "DR_ID", ColWidth = 0 });
            SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "DR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtDrNum.Width });
            SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "DR_NAME_A", ColNameE = "DR_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtDrName.Width });
            // Each search box's Name is set to a column name before it is registered. The name box
            // takes DR_NAME_A or DR_NAME_E to match the current language, and keeps its markup
            // name for any other language value.
            txtDrNum.Name = "DR_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic) txtDrName.Name = "DR_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English) txtDrName.Name = "DR_NAME_E";

            _SrchBsic.AddTextBoxToSearchLst(txtDrNum);
            _SrchBsic.AddTextBoxToSearchLst(txtDrName);

            // The trailing filter text keeps rows whose DR_ID is 0 out of the DOCTORS search.
            _SrchBsic.mySearchOneColumn("GEN_REF", "DOCTORS", "DR_ID", SearchColumnInfo, " DR_ID <> 0 ");
            _SrchBsic.Page_Load();//do this line at end of this function
        }//Constructor

        #region Function
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // A result tagged with the user state "Binding" clears the helper's first-time flag
            // once; results with any other state leave the flag as it is.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime) _SrchBsic.FlagFirstTime = false;
            }
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        #endregion

        #region btn Click
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            _ChildWindow1 = new RENVAREX.Silverlight.Controls.ChildWindow1();
            // Passes id 0, whereas the edit button passes the selected row's DR_ID.
            pgDoctor _pgDoctor = new pgDoctor((decimal)0, true);
            _ChildWindow1.Width = 740;
            _ChildWindow1.Height = 580;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _ChildWindow1.Title = " معلومات الطبيب";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _ChildWindow1.Title = "Doctor Information";
            }
            _ChildWindow1.Content = _pgDoctor;
            _pgDoctor.SubmitClicked += new EventHandler(cw_SubmitClicked);
            _ChildWindow1.Show();
        }//btnAdd_Click

        /// <summary>
        /// Acts on whatever window was last stored in _ChildWindow1, which is the one opened by the
        /// most recent add or edit click.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _ChildWindow1.DialogResult = true;
            _SrchBsic.Binding();

        }//cw_SubmitClicked
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic RowItem = (RowDic)dg1.SelectedItem;
            // Nvl turns a missing DR_ID into 0, so with no selection, a null id or a non-positive
            // id the click does nothing.
            if (RowItem != null && ToolsShare.Nvl(RowItem["DR_ID"], (decimal)0) > 0)
            {
                _ChildWindow1 = new RENVAREX.Silverlight.Controls.ChildWindow1();
                pgDoctor _pgDoctor = new pgDoctor(ToolsShare.Nvl(RowItem["DR_ID"], (decimal)0), true);
                _ChildWindow1.Width = 740;
                _ChildWindow1.Height = 580;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _ChildWindow1.Title = " معلومات الطبيب";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _ChildWindow1.Title = "Doctor Information";
                }
                _ChildWindow1.Content = _pgDoctor;
                _pgDoctor.SubmitClicked += new EventHandler(cw_SubmitClicked);
                _ChildWindow1.Show();

            }
        }
        #endregion


    }//Class
}//NameSpace
