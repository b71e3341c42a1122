/*
 * Sets up a searchable grid of PINVOICES rows whose PINVM_DATE_OUT is null or empty and whose
 * PINVM_TYPE is 2, showing insurance totals, payments and payment dates. The constructor gives
 * grid dg1 to a SearchBasic helper, describes the columns, registers the number and name boxes as
 * filters, passes the table, key and condition, and then calls Page_Load. Each finished search
 * runs SearchTable_Completed, which refreshes the result count label.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Browser;


using System.Linq;

using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPInvoicePayment : Page
    {

        public FloatingWindowHost FloatingWinHst;

        #region Tools Defined

        SearchBasic _SrchBsic;

        string _ScreenPerm = "mnuHosPInvoicePayment";

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        #endregion

        #region  Generated

        public pgPInvoicePayment()
        {
            InitializeComponent();

            // The language is fixed to Arabic here, so the Arabic branch for the name column is
            // the one taken below.
            _Lng = RENVAREXLaneguage.Arabic;
            
            _SrchBsic = new SearchBasic(dg1);

            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> VisiableColumns = new List<SearchColumnInfo>();

            // Width 0 keeps PINVM_ID, INS_P_ID and RowNo in each row without showing them;
            // dg1btnEdit_Click reads PINVM_ID from these rows.
            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "PINVM_ID", ColWidth = 0 });
            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "INS_P_ID", ColWidth = 0 });
            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });

            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "PINVM_NUM", ColHeaderA = "رقم الزيارة", ColHeaderE = "Number", ColWidth = txtPinvNum.Width });

            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "P_NAME_A", ColNameE = "P_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 120 });

            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "PINVM_TOTAL_INS", ColNameE = "PINVM_TOTAL_INS", ColHeaderA = "مطلوب من التأمين", ColHeaderE = "Total Insurance", ColWidth = 90 });

            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "PINVM_INS_PAYMENT", ColNameE = "PINVM_INS_PAYMENT", ColHeaderA = "دفعة التأمين", ColHeaderE = "Insurance Payment", ColWidth = 90 });
            VisiableColumns.Add(new SearchColumnInfo() { ColNameA = "PINVM_INS_PAYMENT_DATE", ColNameE = "PINVM_INS_PAYMENT_DATE", ColHeaderA = "تاريخ الدفعة", ColHeaderE = "Insurance Payment Date", ColWidth = 80 });

            // Each filter box's Name is set to the column it matches, and txtPName gets P_NAME_A
            // or P_NAME_E by language, the same pair the name column uses.
            txtPinvNum.Name = "PINVM_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtPName.Name = "P_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtPName.Name = "P_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtPinvNum);
            _SrchBsic.AddTextBoxToSearchLst(txtPName);

            // The arguments are the table, the literal ALL, the key column, the column list, and a
            // condition that keeps only rows with PINVM_DATE_OUT null or empty and PINVM_TYPE 2.
            _SrchBsic.mySearchOneColumn("PINVOICES", "ALL", "PINVM_ID", VisiableColumns," (PINVM_DATE_OUT IS NULL OR PINVM_DATE_OUT='' ) AND PINVM_TYPE=2");

            _SrchBsic.Page_Load();
        }



        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Nvl turns a null UserState into an empty string, so ToString cannot fail on it; a
            // Binding completion clears FlagFirstTime, which then stays false.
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
            // Reads PINVM_ID from the selected RowDic row, using 0 when Nvl finds no value.
            var tmp = ToolsShare.Nvl((dg1.SelectedItem as RowDic)["PINVM_ID"], 0);
        }

        #endregion
    }
}
