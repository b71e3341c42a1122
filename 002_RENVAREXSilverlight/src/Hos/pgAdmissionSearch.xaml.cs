/*
 * Shows admission records from the PATIENTS table in grid dg1 through a SearchBasic helper, with
 * three text boxes that filter by admission number, name and file number. The constructor hooks
 * the helper's search-completed event, declares the grid columns, registers the filter boxes and
 * then calls Page_Load. Add and edit open a pgAdmission form hosted in a ChildWindow1 of 850 by
 * 600. When that form closes, Binding runs again so the grid shows the change. Each completed
 * search refreshes the result-count label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgAdmissionSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private string _ScreenPerm = "mnuHosAdmission";

        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        //-------------------------------------------------
        //Constructor
        //-------------------------------------------------
        public pgAdmissionSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // The helper is bound to dg1, and its search service's completion event is handled
            // here so the count label stays current.
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            // ColNameA is the table column and the two headers are Arabic and English. Each width
            // is copied from the matching filter box. RowNo has width 0, so it takes no visible
            // space.
            List<SearchColumnInfo> oColF = new List<SearchColumnInfo>();
            oColF.Add(new SearchColumnInfo() { ColNameA = "P_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtPNameA.Width });
            oColF.Add(new SearchColumnInfo() { ColNameA = "P_ID", ColHeaderA = "رقم الدخول", ColHeaderE = "Adm. Num", ColWidth = txtPId.Width });
            oColF.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            oColF.Add(new SearchColumnInfo() { ColNameA = "P_FILE_NUM", ColHeaderA = "رقم الملف", ColHeaderE = "File Num", ColWidth = txtPFileNum.Width });

            // Each filter box is renamed to the column it filters, matching the ColNameA values
            // above. The boxes are registered only after they are renamed.
            txtPId.Name = "P_ID"; txtPNameA.Name = "P_NAME_A"; txtPFileNum.Name = "P_FILE_NUM";

            _SrchBsic.AddTextBoxToSearchLst(txtPId);
            _SrchBsic.AddTextBoxToSearchLst(txtPNameA);
            _SrchBsic.AddTextBoxToSearchLst(txtPFileNum);
            
            // Configures the helper for the PATIENTS table with the column list above. Page_Load
            // is called only after all of this setup is done.
            _SrchBsic.mySearchOneColumn("PATIENTS","ALL", "P_ID", oColF, null);

            _SrchBsic.Page_Load();
        }

        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Nvl turns a null UserState into "". The helper's first-time flag is cleared once a
            // result tagged "Binding" arrives while the flag is still set.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            // The label shows the count of the helper's asyncVirtualC collection, passed through
            // Nvl.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }
        
        /// <summary>
        /// Id 0 opens pgAdmission for a new record. Both the form's and the window's Closed events
        /// call Binding, so one add can re-run the search twice.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            ChildWindow1 cw = new ChildWindow1();

            pgAdmission frm = new pgAdmission(0);
            frm.ChildWindowHosted = cw;
            cw.rootGrid.Children.Add(frm);
            cw.Width = 850;
            cw.Height = 600;
            cw.Title = "Window ";

            frm.Closed += new EventHandler(frmgVoucherSearch_Closed);
            cw.Closed += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic UpDatedRow = (RowDic)dg1.SelectedItem;

            // Opens only when a row is selected and its P_ID is positive. Nvl turns a missing P_ID
            // into zero, which fails the check.
            if (UpDatedRow != null && ToolsShare.Nvl(UpDatedRow["P_ID"], decimal.Zero) > 0)
            {
                ChildWindow1 cw = new ChildWindow1();

                pgAdmission frm = new pgAdmission(ToolsShare.Nvl(UpDatedRow["P_ID"], decimal.Zero));
                frm.ChildWindowHosted = cw;
                cw.rootGrid.Children.Add(frm);
                cw.Width = 850;
                cw.Height = 600;
                cw.Title = "Window ";

                frm.Closed += new EventHandler(frmgVoucherSearch_Closed);
                // Here the window's close goes to the form's Event_Closed instead of re-binding.
                // The grid refresh comes from the form's own Closed event.
                cw.Closed += new EventHandler(frm.Event_Closed);
                cw.Show();
            }
        }
        void frmgVoucherSearch_Closed(object sender, EventArgs e)
        {            
            _SrchBsic.Binding();
        }

        #region DataGrid
        private void dg1_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
        } 
        #endregion

        private void rdbPIn_Checked(object sender, RoutedEventArgs e)
        {
        }
        private void rdbAll_Checked(object sender, RoutedEventArgs e)
        {
        }
    }
}
