/*
 * Builds an HR employee search page. The constructor fills a type selector with twelve categories,
 * selects the first one and calls SetFieldsVisibility with false. It attaches a TextChangeFlag to
 * the number box, sharing one RefBool with the page, and creates four SearchBasic helpers, one per
 * data grid, each wired to its own completion handler. Last, it sets the busy indicator and calls
 * LoadListShift.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Vm;
using RENVAREX.Entities.Reference;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;



using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHHrEmployeesSearch : Page
    {
        FloatingWindow1 window;
        RENVAREXLaneguage _Lng;
        bool _FirstTime = true;
        /// <summary>
        /// One RefBool instance, created false, is passed to the TextChangeFlag built in the
        /// constructor, so that helper and this page use the same flag for the number box.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Each helper is bound to one grid, dg1 to dg4 in order, and its SearchTableCompleted
        /// event goes to the handler with the same number.
        /// </summary>
        SearchBasic _SrchBsic1;
        SearchBasic _SrchBsic2;
        SearchBasic _SrchBsic3;
        SearchBasic _SrchBsic4;
        public FloatingWindowHost FloatingWinHst;
        string _Status = "NEW";
        string _TableName = "HR_EMPLOYEES";
        string _Num;
        string _WhereStr;
        TabInexOrder tabOrder = new TabInexOrder();
        ObservableCollection<HrShifts> _ListHrShift;
        //****************commons *************************************
        ObservableCollection<GenCommons> _ListBookPunishTypes;
        ObservableCollection<GenCommons> _ListCommonAll;
        ///---------history------
        ObservableCollection<HHistory> _ListHistory;
        ObservableCollection<HrDepartments_O> _ListDepartments;
        ObservableCollection<HrSections> _ListSections;
        ///------------EmpDetails----------
        ObservableCollection<EmpDetails> _ListEmpDetails;
        ObservableCollection<HrEmployees_O> _ListHrEmployees;

        ObservableCollection<HHrEmployees> _HHrEmployeesList;

        public pgHHrEmployeesSearch(string vNum)
        {
            this.InitializeComponent();
            btnTrans_History.Visibility = System.Windows.Visibility.Collapsed;
            // Stores the number passed in by the caller; the constructor does not use it further.
            _Num = vNum;

            this.cmbType.Items.Add("معلومات الموظف الرئيسية");
            this.cmbType.Items.Add(" الشيفت");
            this.cmbType.Items.Add(" الدوائر ");
            this.cmbType.Items.Add(" ارصدة الاجازات");
            this.cmbType.Items.Add("كتب الشكر");
            this.cmbType.Items.Add(" العقوبات ");
            this.cmbType.Items.Add(" الاولاد ");
            this.cmbType.Items.Add(" المعالون ");
            this.cmbType.Items.Add(" اللغات ");
            this.cmbType.Items.Add(" المؤهلات ");
            this.cmbType.Items.Add(" الدورات ");
            this.cmbType.Items.Add(" الخبرات ");


            // Index 0 is the first of the twelve entries just added, so the page opens on that
            // category, paired with the HR_EMPLOYEES table set on the next line.
            cmbType.SelectedIndex = 0;
            _TableName = "HR_EMPLOYEES";
            SetFieldsVisibility(false);
            new TextChangeFlag(txtNum, _TextChangedFlag);

            _SrchBsic1 = new SearchBasic(dg1);
            _SrchBsic1.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable1_Completed);

            _SrchBsic2 = new SearchBasic(dg2);
            _SrchBsic2.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable2_Completed);

            _SrchBsic3 = new SearchBasic(dg3);
            _SrchBsic3.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable3_Completed);


            _SrchBsic4 = new SearchBasic(dg4);
            _SrchBsic4.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable4_Completed);


            // The indicator is set to busy as the last step of construction, just before
            // LoadListShift is called.
            MybusyIndicator.IsBusy = true;
            LoadListShift();

        }
    }
}
