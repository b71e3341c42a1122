/*
 * Shows a patient search grid filtered by number and name text boxes, backed by the PATIENTS table
 * through SearchBasic. Add and Edit buttons open pgPatient, and when that window reports
 * SubmitClicked the search is bound again so the grid reflects the change.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;


#endregion

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPatientSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private string _ScreenPerm = "mnuPatientsSearch";
        #region Search
        private SearchBasic _SrchBsic;
        #endregion
        #region Language
        private RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;
        #endregion
        #region ScreenSetting
        private LangPermSetting _LangPermSetting;
        #endregion ScreenSetting

        // Constructor       
        public pgPatientSearch()
        {
            InitializeComponent();

            _Lng = RENVAREXLaneguage.Arabic;
            // SearchBasic drives dg1. The completion event is hooked so the result count label
            // updates after every search.
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> lstColMaster = new List<SearchColumnInfo>();
            lstColMaster.Add(new SearchColumnInfo() { ColNameA = "P_ID", ColWidth = 0 });
            lstColMaster.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // P_ID and RowNo get width 0, and the visible columns take the widths of their filter
            // text boxes.
            lstColMaster.Add(new SearchColumnInfo() { ColNameA = "P_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtPNum.Width });
            lstColMaster.Add(new SearchColumnInfo() { ColNameA = "P_NAME", ColNameE = "P_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtPName.Width });

            // Each filter box's Name is replaced by a column name before it is registered with
            // AddTextBoxToSearchLst. The name box uses the Arabic or English name column by
            // language.
            txtPNum.Name = "P_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
                txtPName.Name = "P_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English)
                txtPName.Name = "P_NAME_E";

            _SrchBsic.AddTextBoxToSearchLst(txtPNum);
            _SrchBsic.AddTextBoxToSearchLst(txtPName);

            _SrchBsic.mySearchOneColumn("GEN_REF", "PATIENTS", "P_ID", lstColMaster, null);
            _SrchBsic.Page_Load();
        }
        #region Search
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // The first-time flag is cleared only by a completion tagged "Binding"; any other
            // completion leaves it set.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
                if (_SrchBsic.FlagFirstTime == true)
                    _SrchBsic.FlagFirstTime = false;
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }
        #endregion Search

        #region Events

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 opens pgPatient for a new patient.
            pgPatient cw = new pgPatient(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic _SelectedItem = (RowDic)((FrameworkElement)sender).DataContext;
            // The editor opens only for a row whose P_ID is above zero.
            if (_SelectedItem != null && ToolsShare.Nvl(_SelectedItem["P_ID"], decimal.Zero) > 0)
            {
                pgPatient frmD = new pgPatient(ToolsShare.Nvl(_SelectedItem["P_ID"], decimal.Zero));
                frmD.SubmitClicked += new EventHandler(cw_SubmitClicked);
                frmD.Show();
            }
        }
        #endregion Events
    }
}
