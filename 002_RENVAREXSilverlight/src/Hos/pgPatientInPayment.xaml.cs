/*
 * Sets up a grid search over PINVOICES that shows only type-1 invoices with no out date, along
 * with their insurance and hospital payment amounts and dates. The constructor attaches the
 * completion handler, builds the column list, renames the search boxes to column names and
 * registers them with _SrchBsic. It then sets the query and calls Page_Load last. Each completed
 * search refreshes the result count, and submitting the window starts another binding pass.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;


using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPatientInPayment : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private SearchBasic _SrchBsic;
        private string _ScreenPerm = "mnuHosPatientInPayment";

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;


        public pgPatientInPayment()
        {
            InitializeComponent();
            // The language is fixed before the columns and search boxes are set up, because it
            // decides which name column txtPName is tied to below.
            _Lng = RENVAREXLaneguage.Arabic;

           



            _SrchBsic = new SearchBasic(dg1);
            // The handler is attached before Page_Load, so a search started during the load still
            // reaches SearchTable_Completed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);


            List<SearchColumnInfo> _LstCol = new List<SearchColumnInfo>();


            // PINVM_ID is the key column passed to mySearchOneColumn and the value
            // dg1btnEdit_Click reads back from the selected row.
            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_ID", ColWidth = 0 });
            _LstCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // These column widths come from the matching search controls, so resizing a control in
            // XAML also resizes its grid column.
            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_ADMISSION_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtAdmNum.Width });
            _LstCol.Add(new SearchColumnInfo { ColNameA = "P_NAME_A", ColNameE = "P_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtPName.Width });
            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_DATE_IN", ColNameE = "PINVM_DATE_IN", ColHeaderA = "تاريخ الدخول", ColHeaderE = "Date In", ColWidth = txtPinvmDateIn.Width });

            // The remaining columns have fixed widths because no search box matches them.
            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_DATE_OUT", ColNameE = "PINVM_DATE_OUT", ColHeaderA = "تاريخ الخروج", ColHeaderE = "Date Out", ColWidth = 80 });
            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_TOTAL_INS", ColNameE = "PINVM_TOTAL_INS", ColHeaderA = "مطلوب من التأمين", ColHeaderE = "Total Insurance", ColWidth = 70 });
            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_INS_PAYMENT", ColNameE = "PINVM_INS_PAYMENT", ColHeaderA = "دفعة التأمين", ColHeaderE = "Insurance Payment", ColWidth = 70 });
            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_INS_PAYMENT_DATE", ColNameE = "PINVM_INS_PAYMENT_DATE", ColHeaderA = "تاريخ الدفعة", ColHeaderE = "Insurance Payment Date", ColWidth = 80 });
            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_HOS_PAYMENT", ColNameE = "PINVM_HOS_PAYMENT", ColHeaderA = "دفعة المستشفى", ColHeaderE = "Hos Payment", ColWidth = 70 });
            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_HOS_PAYMENT_DATE", ColNameE = "PINVM_HOS_PAYMENT_DATE", ColHeaderA = "تاريخ الدفعة ", ColHeaderE = "Hos Payment Date", ColWidth = 80 });




            // Each search box is renamed to exactly the column name it matches in _LstCol, so
            // these names must stay in step with that list.
            txtAdmNum.Name = "PINVM_ADMISSION_NUM";


            // With _Lng set to Arabic in the constructor, txtPName takes P_NAME_A.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtPName.Name = "P_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtPName.Name = "P_NAME_E";
            }


            _SrchBsic.AddTextBoxToSearchLst(txtAdmNum);
            _SrchBsic.AddTextBoxToSearchLst(txtPName);

            // The date-in box is registered as a plain text box, unlike the admission search page,
            // which uses a date picker in Date mode.
            _SrchBsic.AddTextBoxToSearchLst(txtPinvmDateIn);


            // The filter keeps rows whose PINVM_DATE_OUT is null or empty and whose PINVM_TYPE is
            // 1, and the concatenation yields the text ending in PINVM_TYPE=1.
            _SrchBsic.mySearchOneColumn("PINVOICES", "ALL", "PINVM_ID", _LstCol, " (PINVM_DATE_OUT IS NULL OR PINVM_DATE_OUT='' ) AND PINVM_TYPE=" + 1);

            _SrchBsic.Page_Load();

        }



        /// <summary>
        /// Only completions whose user state is "Binding" clear FlagFirstTime. The count label is
        /// updated after every completion.
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {

            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {

                if (_SrchBsic.FlagFirstTime == true)
                {

                    _SrchBsic.FlagFirstTime = false;
                }



            }

            // The label shows the count of asyncVirtualC, with an empty string as the Nvl default.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");


        }




        private void cw_SubmitClicked(object sender, EventArgs e)
        {



            // Submitting the window starts another Binding pass on the same _SrchBsic set up in
            // the constructor.
            _SrchBsic.Binding();

        }


        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Reads PINVM_ID from the selected grid row, with decimal.Zero as the Nvl default.
            decimal vPinvmId = ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["PINVM_ID"], decimal.Zero);
        }
    }
}
