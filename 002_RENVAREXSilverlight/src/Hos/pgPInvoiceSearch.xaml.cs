/*
 * Sets up a searchable grid of PATIENT_INVOICES rows limited to PINVM_TYPE equal to _PInvType,
 * with number, full name and date columns. The constructor gives grid dg1 to a SearchBasic helper,
 * describes the columns, registers three text boxes as filters, passes the table, key and
 * condition, and then calls Page_Load. Each finished search runs SearchTable_Completed, which
 * updates the result count label.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Collections.Generic;



using System.Windows.Browser;


using System.Linq;

using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPInvoiceSearch : Page
    {

        public FloatingWindowHost FloatingWinHst;

        #region Tools Defined

        SearchBasic _SrchBsic;

        string _ScreenPerm = "mnuPInvoiceSearch";

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        /// <summary>
        /// This value is appended to the fixed search condition, which gives the clause
        /// PINVM_TYPE=2.
        /// </summary>
        private const int _PInvType = 2;
        #endregion

        #region  Generated

        public pgPInvoiceSearch()
        {
            InitializeComponent();

            _Lng = RENVAREXLaneguage.Arabic;

            _SrchBsic = new SearchBasic(dg1);

            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> VisiableColumns = new List<SearchColumnInfo>();

            // Width 0 keeps the key, INS_P_ID and RowNo in each row without showing them.
            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "PINVM_ID", ColWidth = 0 });
            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "INS_P_ID", ColWidth = 0 });
            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });

            // The visible column widths are taken from the widths of their matching filter boxes.
            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "PINVM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtPinvNum.Width });
            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "INS_P_NAME_A_FULL", ColNameE = "INS_P_NAME_E_FULL", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtPName.Width });
            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "PINVM_DATE", ColNameE = "PINVM_DATE", ColHeaderA = "تاريخ الزيارة", ColHeaderE = "Invoice Date", ColWidth = txtPinvmDate.Width });

            // Filter box names match column names; because _Lng is set to Arabic above, txtPName
            // becomes INS_P_NAME_A_FULL.
            txtPinvNum.Name = "PINVM_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtPName.Name = "INS_P_NAME_A_FULL";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtPName.Name = "INS_P_NAME_E_FULL";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtPinvNum);
            _SrchBsic.AddTextBoxToSearchLst(txtPName);
            _SrchBsic.AddTextBoxToSearchLst(txtPinvmDate);

            _SrchBsic.mySearchOneColumn("PATIENT_INVOICES", "ALL", "PINVM_ID", VisiableColumns," PINVM_TYPE=" + _PInvType.ToString());

            _SrchBsic.Page_Load();
        }



        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // A null UserState becomes an empty string before the compare, and a Binding
            // completion turns FlagFirstTime off, where it then stays.
            if (ToolsShare.Nvl(e.UserState, "").ToString() == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }

            // The label shows the count of asyncVirtualC, or an empty string if Nvl finds no
            // value.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Reads PINVM_ID from the selected RowDic row, falling back to 0 when Nvl finds no
            // value.
            var tmp = ToolsShare.Nvl((dg1.SelectedItem as RowDic)["PINVM_ID"], 0);
        }

        #endregion
    }
}
