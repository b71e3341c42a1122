/*
 * Sets up the admission search: a grid over PINVOICES limited to invoices of type _PInvmType that
 * have no out date and belong to the doctor id given to the constructor. The constructor stores
 * that id, then builds columns and renames and registers search controls as the payment page does,
 * using a date picker in Date mode for the admission date. It then sets the query and calls
 * Page_Load. Completed searches refresh the result count, and submitting the window rebinds.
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
    public partial class pgPatientInSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private SearchBasic _SrchBsic;
        private string _ScreenPerm = "mnuHosPatientIn";
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// This invoice type is used in the query filter, and its value 1 is the same type written
        /// directly into the payment page's filter.
        /// </summary>
        private const int _PInvmType = 1;
        private decimal? _DrId;


        public pgPatientInSearch(decimal? vDrId)
        {
            // The doctor id is stored before the query string is built, which is the only place it
            // is read.
            _DrId = vDrId;

            InitializeComponent();
            _Lng = RENVAREXLaneguage.Arabic;



            _SrchBsic = new SearchBasic(dg1);
            // The handler is subscribed before Page_Load so that completions from any search it
            // starts are handled.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);


            List<SearchColumnInfo> _LstCol = new List<SearchColumnInfo>();


            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_ID", ColWidth = 0 });
            _LstCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_ADMISSION_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtAdmNum.Width });
            // The name column uses INS_P_NAME_A_FULL and INS_P_NAME_E_FULL rather than the P_NAME
            // columns of the payment page.
            _LstCol.Add(new SearchColumnInfo { ColNameA = "INS_P_NAME_A_FULL", ColNameE = "INS_P_NAME_E_FULL", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtPName.Width });
            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_DATE_IN", ColNameE = "PINVM_DATE_IN", ColHeaderA = "تاريخ الدخول", ColHeaderE = "Date In", ColWidth = dtpPinvmDateIn.Width });
            // Date Out takes the date picker's width because it has no search control of its own.
            _LstCol.Add(new SearchColumnInfo { ColNameA = "PINVM_DATE_OUT", ColNameE = "PINVM_DATE_OUT", ColHeaderA = "تاريخ الخروج", ColHeaderE = "Date Out", ColWidth = dtpPinvmDateIn.Width});




            // Box names must equal the ColNameA values in _LstCol, so the search list and the grid
            // columns agree.
            txtAdmNum.Name = "PINVM_ADMISSION_NUM";


            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtPName.Name = "INS_P_NAME_A_FULL";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtPName.Name = "INS_P_NAME_E_FULL";
            }


            _SrchBsic.AddTextBoxToSearchLst(txtAdmNum);
            _SrchBsic.AddTextBoxToSearchLst(txtPName);

            // The admission date goes in as a control with SearchMode.Date rather than as a text
            // box.
            _SrchBsic.AddControlToSearchLst(dtpPinvmDateIn, SearchMode.Date, false);


            // With _DrId of 5, the filter ends in "PINVM_TYPE=1 AND DR_ID=5", together with the
            // null-or-empty PINVM_DATE_OUT test.
            _SrchBsic.mySearchOneColumn("PINVOICES", "ALL", "PINVM_ID", _LstCol, " (PINVM_DATE_OUT IS NULL OR PINVM_DATE_OUT='' ) AND PINVM_TYPE=" + _PInvmType + " AND DR_ID=" + _DrId);

            _SrchBsic.Page_Load();

        }



        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {

            // FlagFirstTime is cleared only on the first completion tagged "Binding".
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {

                if (_SrchBsic.FlagFirstTime == true)
                {

                    _SrchBsic.FlagFirstTime = false;
                }



            }

            // The result count is refreshed on every completion, whatever its user state.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");


        }




        private void cw_SubmitClicked(object sender, EventArgs e)
        {



            // Submitting the window rebinds through _SrchBsic, keeping the filter set in the
            // constructor.
            _SrchBsic.Binding();

        }


        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
