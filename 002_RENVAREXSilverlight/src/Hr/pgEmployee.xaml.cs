/*
 * Builds the whole employee page in code. Every control, tab and grid column is a field created
 * with the page, and InitializeComponent names them, wires their handlers and nests them into
 * panels. The result is a busy indicator wrapping a grid of four stacked rows: a bordered form
 * label, a header strip of number, names and image, a tab control with fifteen tabs, and a bar of
 * record buttons, counters and user stamps. Each list tab follows one order: add and cancel
 * buttons with a caption, an entry panel inside a scroll viewer, then a data grid whose first two
 * columns are template columns. Small static helpers build horizontal lines, vertical stacks and
 * auto-sized grid rows or columns, always appending children in argument order.
 */
#region Using Directives
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Threading;
//Call Framework services
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Browser;
using System.Windows.Media;
using RENVAREX.Entities.PR;
using SilverFlow.Controls;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
#endregion //Using Directives
namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee : Page
	{
        #region Variables


        /// <summary>
        /// _PrSpecialSetting and the typed collections below have no initializer, so each is null
        /// until something assigns it. Code reading them must not assume they were filled when the
        /// page was built.
        /// </summary>
        PrSpecialSetting _PrSpecialSetting;

        /// <summary>
        /// ObservableCollection raises change notifications, so a grid whose ItemsSource is one of
        /// these would show added and removed items without being reset.
        /// </summary>
        ObservableCollection<HrVacBalance> ListHrVacBalances;
        ObservableCollection<HrEmpBooksThanks> ListHrEmpBooksThanks;
        ObservableCollection<HrEmpBooksPunishs> ListHrEmpBooksPunishs;
        ObservableCollection<HrQualifications> ListHrQualifications;
        ObservableCollection<HrExperiences> ListHrExperiences;
        ObservableCollection<HrEmpChildren> ListHrEmpChildren;
        ObservableCollection<HrEmpRelatives> ListHrEmpRelatives;
        ObservableCollection<HrEmpTraining> ListHrEmpTraining;
        ObservableCollection<HrEmpLanguages> ListHrEmpLanguages;
        ObservableCollection<HrEmpShifts> ListHrEmpShifts;
        ObservableCollection<HrEmpDepartments> ListHrEmpDepartments;

        /// <summary>
        /// _ListVacClasses and _ListGenImages also start null, like the detail collections above.
        /// </summary>
        ObservableCollection<HrVacClasses> _ListVacClasses;
        ObservableCollection<GenImages> _ListGenImages;

        /// <summary>
        /// UploadingDic is the only collection in this region created with the page, so it starts
        /// empty rather than null. It maps an int key to an UploadControl, and UploadingNext is the
        /// int counter kept beside it, starting at 0.
        /// </summary>
        Dictionary<int, UploadControl> UploadingDic = new Dictionary<int, UploadControl>();
        int UploadingNext = 0;

        /// <summary>
        /// SubmitClickedWD is a public delegate field, not an event, so outside code can invoke it
        /// or replace the whole invocation list by assignment; it is null until a handler is
        /// attached.
        /// </summary>
        public EventHandler SubmitClickedWD;
        /// <summary>
        /// FloatingWinHst is public, and the naming loop in InitializeComponent asks only for
        /// non-public instance fields, so it never gets a name from that loop.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// _EmpId and _OldEmpId are decimals that start at 0; being non-nullable, they can only
        /// mark "not set" by a chosen value such as 0.
        /// </summary>
        decimal _EmpId;
        decimal _OldEmpId;
        /// <summary>
        /// _EnableBtnFields, _EnabledField and _MasterIsBusy start false as bool defaults; of this
        /// region's flags only NewEmp starts true.
        /// </summary>
        bool _EnableBtnFields;
        bool _EnabledField;
        bool _MasterIsBusy;
        /// <summary>
        /// _Employee, _Lng, _ScreenPerm and _LangPermSetting are reference fields left null at
        /// construction.
        /// </summary>
        HrEmployees_O _Employee;
        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// _BossId is a decimal like _EmpId and starts at 0; listCombos holds ComboEntity items and
        /// starts null.
        /// </summary>
        decimal _BossId;
        ObservableCollection<ComboEntity> listCombos;

        /// <summary>
        /// The balance fields are doubles starting at 0.0, so they can hold fractional values such
        /// as 2.5. _VacYear is an int, so a year taken from a text box must be parsed before it can
        /// be stored here.
        /// </summary>
        double _VacAnualBalance;
        double _VacPrevBalance;
        int _VacYear;
        double _VacAnnualSickBalance;
        double _VacPrevSickBalance;


        /// <summary>
        /// NewEmp is the one flag given an explicit initial value, true.
        /// </summary>
        bool NewEmp = true;
        ConnectScrolls _ScrollViewConnect;

        /// <summary>
        /// _Width and _Hight are shorts, so they hold at most 32767; both start at 0.
        /// </summary>
        short _Width;
        short _Hight;
        /// <summary>
        /// imgEmpDefualt is an ImageSource, which is not a FrameworkElement, so the naming loop
        /// leaves it unnamed whatever value it holds.
        /// </summary>
        private ImageSource imgEmpDefualt;

        /// <summary>
        /// imgBytes and ImageInByteArr are separate byte arrays, both null at construction;
        /// imgCurrentCount and totalPackets are ints starting at 0.
        /// </summary>
        byte[] imgBytes;
        int imgCurrentCount;
        int totalPackets;

        /// <summary>
        /// _IsUpdatedTab4 is given 0 explicitly, while _IsUpdatedTab2 and _IsUpdatedTab3 further
        /// down rely on the int default, also 0, so all three start equal.
        /// </summary>
        int _IsUpdatedTab4 = 0;
        decimal _HEmpId;
        byte[] ImageInByteArr;
        /// <summary>
        /// Each item of _ListHrEmployees is a string-to-string dictionary, so any value read from
        /// it is text and needs conversion before numeric use. It and _listOrder start null, and
        /// _HisIndex starts at 0.
        /// </summary>
        ObservableCollection<Dictionary<string, string>> _ListHrEmployees;
        List<string> _listOrder;
        int _HisIndex;
        /// <summary>
        /// _DateTime is a string, not a DateTime, so it holds whatever text is assigned to it; it
        /// starts null.
        /// </summary>
        string _DateTime;
        int _IsUpdatedTab2;
        int _IsUpdatedTab3;
        /// <summary>
        /// window is private, so the naming loop does see it, but it names it only if the field
        /// already holds a FrameworkElement. While the field is null, the "as" cast yields null and
        /// the loop skips it.
        /// </summary>
        FloatingWindow1 window;

        #endregion Variables

        #region Controls

        /// <summary>
        /// Every control below is created by a field initializer. In C# these run before any
        /// constructor body, so all of them already exist when InitializeComponent walks the fields
        /// to name and place them.
        /// </summary>
        internal BusyIndicator MybusyIndicator = new BusyIndicator();
        /// <summary>
        /// LayoutRoot becomes the content of MybusyIndicator, which in turn becomes the page
        /// content. Its four auto-height rows hold, top to bottom, border1, g2, tabControl1 and the
        /// button bar.
        /// </summary>
        internal Grid LayoutRoot = new Grid();
        internal Border border1 = new Border();
        /// <summary>
        /// lblFrmName is set directly as border1's single child rather than going through a panel.
        /// </summary>
        internal Label lblFrmName = new Label();
        /// <summary>
        /// g2 gets one auto-width column per element, in argument order: lblEmpNum in column 0
        /// through lblImageLoad in column 8, so the number, both name boxes, the image and its
        /// button sit side by side.
        /// </summary>
        internal Grid g2 = new Grid();
        internal Label lblEmpNum = new Label();
        internal TextBox txtEmpNum = new TextBox();
        internal Label lblNameA = new Label();
        internal TextBox txtEmpNameA = new TextBox();
        internal Label lblNameE = new Label();
        internal TextBox txtEmpNameE = new TextBox();
        internal Image empImg = new Image();
        internal Button btnImg = new Button();
        internal Label lblImageLoad = new Label();
        /// <summary>
        /// tabControl1 receives its fifteen tabs in a fixed order that does not follow the field
        /// numbers: EmpTab1, EmpTab2, EmpTab15, EmpTab14, EmpTab3, EmpTab4, Tab5, then EmpTab6 to
        /// EmpTab13. Tab index 2 is therefore EmpTab15 and index 3 is EmpTab14.
        /// </summary>
        internal TabControl tabControl1 = new TabControl();

        /// <summary>
        /// EmpTab1's content is g1, a grid with a single auto row holding sv0. It is the only tab
        /// whose content is a Grid rather than a vertical stack.
        /// </summary>
        internal TabItem EmpTab1 = new TabItem();
        internal Grid g1 = new Grid();
        /// <summary>
        /// sv0 scrolls a stack of fifteen horizontal lines; the txtMonthBegin line also carries
        /// cmbEmpFilter as a third element.
        /// </summary>
        internal ScrollViewer sv0 = new ScrollViewer();
        internal Label lblComIdGender = new Label();
        internal ComboBox cmbComIdGender = new ComboBox();
        internal Label lblCountryIdNatonalilty = new Label();
        internal ComboBox cmbCountryIdNatonalilty = new ComboBox();
        internal Label lblEmpInsurFlag = new Label();
        internal CheckBox chkEmpInsurFlag = new CheckBox();
        internal Label lblComIdSociety = new Label();
        internal ComboBox cmbComIdSociety = new ComboBox();
        internal Label lblEmpWifeHusband = new Label();
        internal TextBox txtEmpWifeHusband = new TextBox();
        internal Label lblEmpMarriedDate = new Label();
        internal myDatePicker dtpEmpMarriedDate = new myDatePicker();
        internal Label lblWifeInsurFlag = new Label();
        internal CheckBox chkWifeInsurFlag = new CheckBox();
        internal Label lblEmpBirthPlace = new Label();
        internal TextBox txtEmpBirthPlace = new TextBox();
        internal Label lblEmpBirthDate = new Label();
        internal myDatePicker dtpEmpBirthDate = new myDatePicker();
        internal Label lblEmpSocialsNum = new Label();
        internal TextBox txtEmpSocialsNum = new TextBox();
        internal Label lblEmpNationalNum = new Label();
        internal TextBox txtEmpNationalNum = new TextBox();
        internal Label lblEmpTaxNum = new Label();
        internal TextBox txtEmpTaxNum = new TextBox();
        internal Label lblEmpContractNum = new Label();
        internal TextBox txtEmpContractNum = new TextBox();
        internal Label lblMonthBegin = new Label();
        internal TextBox txtMonthBegin = new TextBox();
        internal ComboBox cmbEmpFilter = new ComboBox();
        internal Label lblEmpContractType = new Label();
        internal ComboBox cmbEmpContractType = new ComboBox();

        /// <summary>
        /// EmpTab2 is one vertical stack placed directly as tab content, with no ScrollViewer. The
        /// department, section and boss lines each pair an id box, a name box and a search button;
        /// their LostFocus and Click handlers are wired in InitializeComponent.
        /// </summary>
        internal TabItem EmpTab2 = new TabItem();
        internal Label lblDepId = new Label();
        internal TextBox txtDepId = new TextBox();
        internal TextBox txtDepName = new TextBox();
        internal Button btnDepSearch = new Button();
        internal Label lblSecId = new Label();
        internal TextBox txtSecId = new TextBox();
        internal TextBox txtSecName = new TextBox();
        internal Button btnSecSearch = new Button();
        internal Label lblBranchId = new Label();
        internal ComboBox cmbBranchId = new ComboBox();
        internal Label lblCostCenter = new Label();
        internal ComboBox cmbCostCenter = new ComboBox();
        internal Label lblJobId = new Label();
        internal ComboBox cmbJobId = new ComboBox();
        internal Label lblJobDescId = new Label();
        internal ComboBox cmbJobDescId = new ComboBox();
        /// <summary>
        /// cmbQualyId and cmbLangId are placed without labels, each on a line with its partner,
        /// txtQualyNote and cmbLangLevelId. txtJobDes then sits alone on its own row before the
        /// work date line.
        /// </summary>
        internal myComboBox cmbQualyId = new myComboBox();
        internal TextBox txtQualyNote = new TextBox();
        internal myComboBox cmbLangId = new myComboBox();
        internal ComboBox cmbLangLevelId = new ComboBox();
        internal TextBox txtJobDes = new TextBox();
        internal Label lblEmpWorkDate = new Label();
        internal myDatePicker dtpEmpWorkDate = new myDatePicker();
        internal Label lblEmpWorkDateNote = new Label();
        internal TextBox txtEmpWorkDateNote = new TextBox();
        internal Label lblFixingDate = new Label();
        internal myDatePicker dtpFixingDate = new myDatePicker();
        internal Label lblEmpWorkEndDate = new Label();
        internal myDatePicker dtpEmpWorkEndDate = new myDatePicker();
        internal Label lblEmpWorkEndDateNote = new Label();
        internal TextBox txtEmpWorkEndDateNote = new TextBox();
        internal Label lblBankId = new Label();
        internal ComboBox cmbBankId = new ComboBox();
        internal Label lblAccountNum = new Label();
        internal TextBox txtAccountNum = new TextBox();
        internal Label lblBankBranch = new Label();
        internal TextBox txtBankBranch = new TextBox();
        internal Label lblStair = new Label();
        internal ComboBox cmbStair = new ComboBox();
        internal Label lblInsuranceNum = new Label();
        internal TextBox txtInsuranceNum = new TextBox();
        internal Label lblAttendanceFlag = new Label();
        internal CheckBox chkAttendanceFlag = new CheckBox();
        internal Label lblBoss = new Label();
        internal TextBox txtBossNum = new TextBox();
        internal TextBox txtBossName = new TextBox();
        internal Button btnBossSearch = new Button();

        /// <summary>
        /// EmpTab15 is shown third in the tab strip, ahead of EmpTab14. Its entry panel sp15 is
        /// filled with unnamed Lines, so none of its label and combo pairs has a wrapper field.
        /// </summary>
        internal TabItem EmpTab15 = new TabItem();
        internal Button btnAddRow15 = new Button();
        internal Button btnCancelRow15 = new Button();
        internal TextBlock txbAddRow15 = new TextBlock();
        internal ScrollViewer sv15 = new ScrollViewer();
        internal StackPanel sp15 = new StackPanel();
        internal Label sp15lblDepId2 = new Label();
        internal ComboBox sp15cmbDepId2 = new ComboBox();
        internal Label sp15lblSecId2 = new Label();
        internal ComboBox sp15cmbSecId2 = new ComboBox();
        internal Label sp15lblDepDateFrom = new Label();
        internal myDatePicker sp15dtpDepDateFrom = new myDatePicker();
        internal Label sp15lblDepDateTo = new Label();
        internal myDatePicker sp15dtpDepDateTo = new myDatePicker();
        /// <summary>
        /// Each list grid receives its columns in argument order, so dg15 shows the two template
        /// columns first, then department, section, start date and end date.
        /// </summary>
        internal myDataGrid dg15 = new myDataGrid();
        internal DataGridTemplateColumn dg15btnDelDGHeader = new DataGridTemplateColumn();
        internal DataGridTemplateColumn dg15btnEditDGHeader = new DataGridTemplateColumn();
        internal DataGridTextColumn dg15txtDepName = new DataGridTextColumn();
        internal DataGridTextColumn dg15txtSecName = new DataGridTextColumn();
        internal DataGridTextColumn dg15txtStartDate = new DataGridTextColumn();
        internal DataGridTextColumn dg15txtEndDate = new DataGridTextColumn();

        /// <summary>
        /// EmpTab14 hosts the sp11 and dg11 controls, so panel numbers follow the row buttons
        /// (btnAddRow11), not the tab number. Its first three entry rows use the named wrappers
        /// sp11spChNameA, sp11spStartDate and sp11spEndDate, turned horizontal by Row; the last
        /// three use unnamed Lines.
        /// </summary>
        internal TabItem EmpTab14 = new TabItem();
        internal Button btnAddRow11 = new Button();
        internal Button btnCancelRow11 = new Button();
        internal TextBlock txbAddRow11 = new TextBlock();
        internal ScrollViewer sv11 = new ScrollViewer();
        internal StackPanel sp11 = new StackPanel();
        internal StackPanel sp11spChNameA = new StackPanel();
        internal Label sp11lblShiftNameA = new Label();
        internal ComboBox sp11cmbShift = new ComboBox();
        internal StackPanel sp11spStartDate = new StackPanel();
        internal Label sp11lblStartDate = new Label();
        internal myDatePicker sp11dtpStartDate = new myDatePicker();
        internal StackPanel sp11spEndDate = new StackPanel();
        internal Label sp11lblEndDate = new Label();
        internal myDatePicker sp11dtpEndDate = new myDatePicker();
        internal Label sp11lblShiftNameA2 = new Label();
        internal ComboBox sp11cmbShift2 = new ComboBox();
        internal Label sp11lblShiftNameA3 = new Label();
        internal ComboBox sp11cmbShift3 = new ComboBox();
        internal Label sp11lblAutoShiftFlag = new Label();
        internal CheckBox sp11chbAutoShiftFlag = new CheckBox();
        internal myDataGrid dg11 = new myDataGrid();
        internal DataGridTemplateColumn dg11btnDelDGHeader = new DataGridTemplateColumn();
        internal DataGridTemplateColumn dg11btnEditDGHeader = new DataGridTemplateColumn();
        /// <summary>
        /// Bound to Emp_Shift_Id on each row item. The shift name, date and flag columns of dg11
        /// are created here without a Binding.
        /// </summary>
        internal DataGridTextColumn dg11txtEmpShiftId = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Emp_Shift_Id") };
        internal DataGridTextColumn dg11txtShiftNameA = new DataGridTextColumn();
        internal DataGridTextColumn dg11txtStartDate = new DataGridTextColumn();
        internal DataGridTextColumn dg11txtEndDate = new DataGridTextColumn();
        internal DataGridTextColumn dg11txtShiftNameA2 = new DataGridTextColumn();
        internal DataGridTextColumn dg11txtShiftNameA3 = new DataGridTextColumn();
        internal DataGridCheckBoxColumn dg11chbAutoShiftFlag = new DataGridCheckBoxColumn();

        /// <summary>
        /// EmpTab3 stacks twenty-five label and editor lines directly, with no scroll viewer of its
        /// own. They run in passport, id, license, work permit, residence, medical and health
        /// certificate order.
        /// </summary>
        internal TabItem EmpTab3 = new TabItem();
        internal Label lblEmpPassportNum = new Label();
        internal TextBox txtEmpPassportNum = new TextBox();
        internal Label lblEmpPassportStartDate = new Label();
        internal myDatePicker dtpEmpPassportStartDate = new myDatePicker();
        internal Label lblEmpPassportEndDate = new Label();
        internal myDatePicker dtpEmpPassportEndDate = new myDatePicker();
        internal Label lblEmpPassportPlace = new Label();
        internal TextBox txtEmpPassportPlace = new TextBox();
        internal Label lblEmpIdNum = new Label();
        internal TextBox txtEmpIdNum = new TextBox();
        internal Label lblEmpIdStartDate = new Label();
        internal myDatePicker dtpEmpIdStartDate = new myDatePicker();
        internal Label lblEmpIdEndDate = new Label();
        internal myDatePicker dtpEmpIdEndDate = new myDatePicker();
        internal Label lblEmpIdPlace = new Label();
        internal TextBox txtEmpIdPlace = new TextBox();
        internal Label lblEmpLicenseNum = new Label();
        internal TextBox txtEmpLicenseNum = new TextBox();
        internal Label lblEmpLicenseStartDate = new Label();
        internal myDatePicker dtpEmpLicenseStartDate = new myDatePicker();
        internal Label lblEmpLicenseEndDate = new Label();
        internal myDatePicker dtpEmpLicenseEndDate = new myDatePicker();
        internal Label lblEmpLicensePlace = new Label();
        internal TextBox txtEmpLicensePlace = new TextBox();
        internal Label lblEmpLicenseGrade = new Label();
        internal ComboBox cmbEmpLicenseGrade = new ComboBox();
        internal Label lblEmpWorkPermitNum = new Label();
        internal TextBox txtEmpWorkPermitNum = new TextBox();
        internal Label lblEmpWorkPermitIssue = new Label();
        internal myDatePicker dtpEmpWorkPermitIssue = new myDatePicker();
        internal Label lblEmpWorkPermitExpiry = new Label();
        internal myDatePicker dtpEmpWorkPermitExpiry = new myDatePicker();
        internal Label lblEmpResidenceNum = new Label();
        internal TextBox txtEmpResidenceNum = new TextBox();
        internal Label lblEmpResidenceIssue = new Label();
        internal myDatePicker dtpEmpResidenceIssue = new myDatePicker();
        internal Label lblEmpResidenceExpiry = new Label();
        internal myDatePicker dtpEmpResidenceExpiry = new myDatePicker();
        internal Label lblMedicalCheckup = new Label();
        internal TextBox txtMedicalCheckup = new TextBox();
        internal Label lblMedicalInsurDateFrom = new Label();
        internal myDatePicker dtpMedicalInsurDateFrom = new myDatePicker();
        internal Label lblMedicalInsurDateTo = new Label();
        internal myDatePicker dtpMedicalInsurDateTo = new myDatePicker();
        internal Label lblHealthCertifcat = new Label();
        internal TextBox txtHealthCertificate = new TextBox();
        internal Label lblHealthCertificateDateFrom = new Label();
        internal myDatePicker dtpHealthCertificateDateFrom = new myDatePicker();
        internal Label lblHealthCertificateDateTo = new Label();
        internal myDatePicker dtpHealthCertificateDateTo = new myDatePicker();

        /// <summary>
        /// EmpTab4 holds two address blocks of eleven lines each, the second built from the fields
        /// ending in Temp. Each block starts with its own heading label, and in both the country
        /// and city combos get SelectionChanged handlers in InitializeComponent.
        /// </summary>
        internal TabItem EmpTab4 = new TabItem();
        internal Label lblEmpAddress = new Label();
        internal Label lblCountryId = new Label();
        internal ComboBox cmbCountryId = new ComboBox();
        internal Label lblCtyId = new Label();
        internal ComboBox cmbCtyId = new ComboBox();
        internal Label lblAreaId = new Label();
        internal ComboBox cmbAreaId = new ComboBox();
        internal Label lblEmpStreet = new Label();
        internal TextBox txtEmpStreet = new TextBox();
        internal Label lblEmpHomeNumber = new Label();
        internal TextBox txtEmpHomeNumber = new TextBox();
        internal Label lblEmpPoBox = new Label();
        internal TextBox txtEmpPoBox = new TextBox();
        internal Label lblEmpPostalCode = new Label();
        internal TextBox txtEmpPostalCode = new TextBox();
        internal Label lblEmpTelNum1 = new Label();
        internal TextBox txtEmpTelNum1 = new TextBox();
        internal Label lblEmpTelNum2 = new Label();
        internal TextBox txtEmpTelNum2 = new TextBox();
        internal Label lblEmpFaxNum = new Label();
        internal TextBox txtEmpFaxNum = new TextBox();
        internal Label lblEmpEmail = new Label();
        internal TextBox txtEmpEmail = new TextBox();
        internal Label lblEmpAddressTemp = new Label();
        internal Label lblCountryIdTemp = new Label();
        internal ComboBox cmbCountryIdTemp = new ComboBox();
        internal Label lblCtyIdTemp = new Label();
        internal ComboBox cmbCtyIdTemp = new ComboBox();
        internal Label lblAreaIdTemp = new Label();
        internal ComboBox cmbAreaIdTemp = new ComboBox();
        internal Label lblEmpStreetTemp = new Label();
        internal TextBox txtEmpStreetTemp = new TextBox();
        internal Label lblEmpHomeNumberTemp = new Label();
        internal TextBox txtEmpHomeNumberTemp = new TextBox();
        internal Label lblEmpPoBoxTemp = new Label();
        internal TextBox txtEmpPoBoxTemp = new TextBox();
        internal Label lblEmpPostalCodeTemp = new Label();
        internal TextBox txtEmpPostalCodeTemp = new TextBox();
        internal Label lblEmpTelNum1Temp = new Label();
        internal TextBox txtEmpTelNum1Temp = new TextBox();
        internal Label lblEmpTelNum2Temp = new Label();
        internal TextBox txtEmpTelNum2Temp = new TextBox();
        internal Label lblEmpFaxNumTemp = new Label();
        internal TextBox txtEmpFaxNumTemp = new TextBox();
        internal Label lblEmpEmailTemp = new Label();
        internal TextBox txtEmpEmailTemp = new TextBox();

        /// <summary>
        /// Tab5 is the only tab field named without the Emp prefix. Above its row buttons sits
        /// sp1_0, a horizontal panel pairing lblVacClass with cmbVacClass.
        /// </summary>
        internal TabItem Tab5 = new TabItem();
        /// <summary>
        /// sp1_0 is made horizontal by Row, and the field itself is what later goes into the tab's
        /// stack, so Row's return value is not needed there.
        /// </summary>
        internal StackPanel sp1_0 = new StackPanel();
        internal Label lblVacClass = new Label();
        internal ComboBox cmbVacClass = new ComboBox();
        internal Button btnAddRow1 = new Button();
        internal Button btnCancelRow1 = new Button();
        internal TextBlock txbAddRow = new TextBlock();
        internal ScrollViewer sv1 = new ScrollViewer();
        internal StackPanel sp1 = new StackPanel();
        /// <summary>
        /// Each sp1sp* panel wraps one label and one text box and is turned horizontal by Row; the
        /// six of them stack vertically in sp1 inside sv1.
        /// </summary>
        internal StackPanel sp1spVacYear = new StackPanel();
        internal Label sp1lblVacYear = new Label();
        internal TextBox sp1txtVacYear = new TextBox();
        internal StackPanel sp1spVacAnnualBalance = new StackPanel();
        internal Label sp1lblVacAnnualBalance = new Label();
        internal TextBox sp1txtVacAnnualBalance = new TextBox();
        internal StackPanel sp1spVacPrevBalance = new StackPanel();
        internal Label sp1lblVacPrevBalance = new Label();
        internal TextBox sp1txtVacPrevBalance = new TextBox();
        internal StackPanel sp1spVacBalance = new StackPanel();
        internal Label sp1lblVacBalance = new Label();
        internal TextBox sp1txtVacBalance = new TextBox();
        internal StackPanel sp1spVacAnnualSickBalance = new StackPanel();
        internal Label sp1lblVacAnnualSickBalance = new Label();
        internal TextBox sp1txtVacAnnualSickBalance = new TextBox();
        internal StackPanel sp1spVacHospitalBalance = new StackPanel();
        internal Label sp1lblVacHospitalBalance = new Label();
        internal TextBox sp1txtVacHospitalBalance = new TextBox();
        /// <summary>
        /// dg1 is the one list grid whose text columns all carry a Binding from creation: seven
        /// columns, from Vac_Bal_Id to Vac_Hospital_Balance, after the two template columns.
        /// </summary>
        internal myDataGrid dg1 = new myDataGrid();
        internal DataGridTemplateColumn dg1btnDelDGHeader = new DataGridTemplateColumn();
        internal DataGridTemplateColumn dg1btnEditDGHeader = new DataGridTemplateColumn();
        internal DataGridTextColumn dg1txtVacBalId = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Vac_Bal_Id") };
        internal DataGridTextColumn dg1txtVacYear = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Vac_Year") };
        internal DataGridTextColumn dg1txtVacAnualBalance = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Vac_Annual_Balance") };
        internal DataGridTextColumn dg1txtVacPrevBalance = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Vac_Prev_Balance") };
        internal DataGridTextColumn dg1txtVacBalance = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Vac_Balance") };
        internal DataGridTextColumn dg1txtVacAnualSickBalance = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Vac_Annual_Sick_Balance") };
        internal DataGridTextColumn dg1txtVacHospitalBalance = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Vac_Hospital_Balance") };

        internal TabItem EmpTab6 = new TabItem();
        internal Button btnAddRow2 = new Button();
        internal Button btnCancelRow2 = new Button();
        internal TextBlock txbAddRow2 = new TextBlock();
        internal ScrollViewer sv2 = new ScrollViewer();
        internal StackPanel sp2 = new StackPanel();
        internal StackPanel sp2spBookNum = new StackPanel();
        internal Label sp2lblBookNum = new Label();
        internal TextBox sp2txtBookNum = new TextBox();
        internal StackPanel sp2spBookDate = new StackPanel();
        internal Label sp2lblBookDate = new Label();
        internal myDatePicker sp2dtpBookDate = new myDatePicker();
        internal StackPanel sp2spBookNote = new StackPanel();
        internal Label sp2lblBookNote = new Label();
        internal TextBox sp2txtBookNote = new TextBox();
        internal myDataGrid dg2 = new myDataGrid();
        internal DataGridTemplateColumn dg2btnDelDGHeader = new DataGridTemplateColumn();
        internal DataGridTemplateColumn dg2btnEditDGHeader = new DataGridTemplateColumn();
        /// <summary>
        /// In dg2 only the date column is created without a Binding; id, number and notes bind to
        /// Book_Id, Book_Num and Book_Notes.
        /// </summary>
        internal DataGridTextColumn dg2txtBookId = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Book_Id") };
        internal DataGridTextColumn dg2txtBookNum = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Book_Num") };
        internal DataGridTextColumn dg2txtBookDate = new DataGridTextColumn();
        internal DataGridTextColumn dg2txtBookNote = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Book_Notes") };

        /// <summary>
        /// EmpTab7 puts cmbPunishYear above its row buttons, as Tab5 does with sp1_0. Its entry
        /// panel ends with cmbLateNoOfTimes and cmbAbsntNoOfTimes added bare, with no label or
        /// wrapper.
        /// </summary>
        internal TabItem EmpTab7 = new TabItem();
        internal ComboBox cmbPunishYear = new ComboBox();
        internal Button btnAddRow3 = new Button();
        internal Button btnCancelRow3 = new Button();
        internal TextBlock txbAddRow3 = new TextBlock();
        internal ScrollViewer sv3 = new ScrollViewer();
        internal StackPanel sp3 = new StackPanel();
        internal StackPanel sp3spBookNum = new StackPanel();
        internal Label sp3lblBookNum = new Label();
        internal TextBox sp3txtBookNum = new TextBox();
        internal StackPanel sp3spBookDate = new StackPanel();
        internal Label sp3lblBookDate = new Label();
        internal myDatePicker sp3dtpBookDate = new myDatePicker();
        internal StackPanel sp3spBookTypeId = new StackPanel();
        internal Label sp3lblBookType = new Label();
        internal ComboBox sp3cmbBookType = new ComboBox();
        internal StackPanel sp3spBookNote = new StackPanel();
        internal Label sp3lblBookNote = new Label();
        internal TextBox sp3txtBookNote = new TextBox();
        internal StackPanel sp3spDiscountDays = new StackPanel();
        internal Label sp3lblDiscountDays = new Label();
        /// <summary>
        /// sp3txtDiscountDays and sp3txtDiscountAmount are the only entry boxes in sp3 that get
        /// LostFocus handlers.
        /// </summary>
        internal TextBox sp3txtDiscountDays = new TextBox();
        internal StackPanel sp3spDiscountAmount = new StackPanel();
        internal Label sp3lblDiscountAmount = new Label();
        internal TextBox sp3txtDiscountAmount = new TextBox();
        internal ComboBox cmbLateNoOfTimes = new ComboBox();
        internal ComboBox cmbAbsntNoOfTimes = new ComboBox();
        /// <summary>
        /// dg3 has eleven columns: the two template columns, then id, number, date, type, notes,
        /// discount days, discount amount and the two count columns. The date, type and count
        /// columns are created without a Binding.
        /// </summary>
        internal myDataGrid dg3 = new myDataGrid();
        internal DataGridTemplateColumn dg3btnDelDGHeader = new DataGridTemplateColumn();
        internal DataGridTemplateColumn dg3btnEditDGHeader = new DataGridTemplateColumn();
        internal DataGridTextColumn dg3txtBookId = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Book_Id") };
        internal DataGridTextColumn dg3txtBookNum = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Book_Num") };
        internal DataGridTextColumn dg3txtBookDate = new DataGridTextColumn();
        internal DataGridTextColumn dg3txtBookType = new DataGridTextColumn();
        internal DataGridTextColumn dg3txtBookNote = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Book_Notes") };
        internal DataGridTextColumn dg3txtDiscountDays = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Discount_Days") };
        internal DataGridTextColumn dg3txtDiscountAmount = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Discount_Amount") };
        internal DataGridTextColumn dg3txtLateNoOfTimeId = new DataGridTextColumn();
        internal DataGridTextColumn dg3txtAbsntNoOfTimeId = new DataGridTextColumn();

        /// <summary>
        /// EmpTab8 pairs sp4 with dg4. sp4cmbQfId is a myComboBox, unlike the plain ComboBox used
        /// in most entry panels.
        /// </summary>
        internal TabItem EmpTab8 = new TabItem();
        internal Button btnAddRow4 = new Button();
        internal Button btnCancelRow4 = new Button();
        internal TextBlock txbAddRow4 = new TextBlock();
        internal ScrollViewer sv4 = new ScrollViewer();
        internal StackPanel sp4 = new StackPanel();
        internal StackPanel sp4spQfId = new StackPanel();
        internal Label sp4lblQfId = new Label();
        internal myComboBox sp4cmbQfId = new myComboBox();
        internal StackPanel sp4spQFromDate = new StackPanel();
        internal Label sp4lblQFromDate = new Label();
        internal myDatePicker sp4dtpQFromDate = new myDatePicker();
        internal StackPanel sp4spQToDate = new StackPanel();
        internal Label sp4lblQToDate = new Label();
        internal myDatePicker sp4dtpQToDate = new myDatePicker();
        internal StackPanel sp4spQNotes = new StackPanel();
        internal Label sp4lblQNotes = new Label();
        internal TextBox sp4txtQNotes = new TextBox();
        internal myDataGrid dg4 = new myDataGrid();
        internal DataGridTemplateColumn dg4btnDelDGHeader = new DataGridTemplateColumn();
        internal DataGridTemplateColumn dg4btnEditDGHeader = new DataGridTemplateColumn();
        internal DataGridTextColumn dg4txtQId = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Q_Id") };
        internal DataGridTextColumn dg4txtQfId = new DataGridTextColumn();
        internal DataGridTextColumn dg4txtQFromDate = new DataGridTextColumn();
        internal DataGridTextColumn dg4txtQToDate = new DataGridTextColumn();
        internal DataGridTextColumn dg4txtQNotes = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Q_Notes") };

        /// <summary>
        /// EmpTab9 pairs sp5 with dg5, whose two date columns are its only text columns without a
        /// Binding.
        /// </summary>
        internal TabItem EmpTab9 = new TabItem();
        internal Button btnAddRow5 = new Button();
        internal Button btnCancelRow5 = new Button();
        internal TextBlock txbAddRow5 = new TextBlock();
        internal ScrollViewer sv5 = new ScrollViewer();
        internal StackPanel sp5 = new StackPanel();
        internal StackPanel sp5spXpNameA = new StackPanel();
        internal Label sp5lblXpNameA = new Label();
        internal TextBox sp5txtXpNameA = new TextBox();
        internal StackPanel sp5spXpNameE = new StackPanel();
        internal Label sp5lblXpNameE = new Label();
        internal TextBox sp5txtXpNameE = new TextBox();
        internal StackPanel sp5spXpFromDate = new StackPanel();
        internal Label sp5lblXpFromDate = new Label();
        internal myDatePicker sp5dtpXpFromDate = new myDatePicker();
        internal StackPanel sp5spXpToDate = new StackPanel();
        internal Label sp5lblXpToDate = new Label();
        internal myDatePicker sp5dtpXpToDate = new myDatePicker();
        internal StackPanel sp5spXpLocation = new StackPanel();
        internal Label sp5lblXpLocation = new Label();
        internal TextBox sp5txtXpLocation = new TextBox();
        internal StackPanel sp5spXpNotes = new StackPanel();
        internal Label sp5lblXpNotes = new Label();
        internal TextBox sp5txtXpNotes = new TextBox();
        internal myDataGrid dg5 = new myDataGrid();
        internal DataGridTemplateColumn dg5btnDelDGHeader = new DataGridTemplateColumn();
        internal DataGridTemplateColumn dg5btnEditDGHeader = new DataGridTemplateColumn();
        internal DataGridTextColumn dg5txtXpId = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Xp_Id") };
        internal DataGridTextColumn dg5txtXpNameA = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Xp_Name_A") };
        internal DataGridTextColumn dg5txtXpNameE = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Xp_Name_E") };
        internal DataGridTextColumn dg5txtXpFromDate = new DataGridTextColumn();
        internal DataGridTextColumn dg5txtXpToDate = new DataGridTextColumn();
        internal DataGridTextColumn dg5txtXpLocation = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Xp_Location") };
        internal DataGridTextColumn dg5txtXpNotes = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Xp_Notes") };

        /// <summary>
        /// EmpTab10 pairs sp6 with dg6. sp6chkInsurFlag is added through an unnamed Line rather
        /// than a named sp6sp* wrapper, and dg6 shows that value in a DataGridCheckBoxColumn.
        /// </summary>
        internal TabItem EmpTab10 = new TabItem();
        internal Button btnAddRow6 = new Button();
        internal Button btnCancelRow6 = new Button();
        internal TextBlock txbAddRow6 = new TextBlock();
        internal ScrollViewer sv6 = new ScrollViewer();
        internal StackPanel sp6 = new StackPanel();
        internal StackPanel sp6spChNameA = new StackPanel();
        internal Label sp6lblChNameA = new Label();
        internal TextBox sp6txtChNameA = new TextBox();
        internal StackPanel sp6spChNameE = new StackPanel();
        internal Label sp6lblChNameE = new Label();
        internal TextBox sp6txtChNameE = new TextBox();
        internal StackPanel sp6spRelationId = new StackPanel();
        internal Label sp6lblRelationId = new Label();
        internal ComboBox sp6cmbRelationId = new ComboBox();
        internal StackPanel sp6spChBirthday = new StackPanel();
        internal Label sp6lblChBirthday = new Label();
        internal myDatePicker sp6dtpChBirthday = new myDatePicker();
        internal Label sp6lblInsurFlag = new Label();
        internal CheckBox sp6chkInsurFlag = new CheckBox();
        internal myDataGrid dg6 = new myDataGrid();
        internal DataGridTemplateColumn dg6btnDelDGHeader = new DataGridTemplateColumn();
        internal DataGridTemplateColumn dg6btnEditDGHeader = new DataGridTemplateColumn();
        internal DataGridTextColumn dg6txtChId = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Ch_Id") };
        internal DataGridTextColumn dg6txtChNameA = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Ch_Name_A") };
        internal DataGridTextColumn dg6txtChNameE = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Ch_Name_E") };
        internal DataGridTextColumn dg6txtRelationId = new DataGridTextColumn();
        internal DataGridTextColumn dg6txtChBirthday = new DataGridTextColumn();
        internal DataGridCheckBoxColumn dg6chkInsurFlag = new DataGridCheckBoxColumn();

        /// <summary>
        /// EmpTab11 mirrors EmpTab10 with the sp7 and dg7 controls, including the unnamed Line for
        /// sp7chkInsurFlag.
        /// </summary>
        internal TabItem EmpTab11 = new TabItem();
        internal Button btnAddRow7 = new Button();
        internal Button btnCancelRow7 = new Button();
        internal TextBlock txbAddRow7 = new TextBlock();
        internal ScrollViewer sv7 = new ScrollViewer();
        internal StackPanel sp7 = new StackPanel();
        internal StackPanel sp7spRelNameA = new StackPanel();
        internal Label sp7lblRelNameA = new Label();
        internal TextBox sp7txtRelNameA = new TextBox();
        internal StackPanel sp7spRelNameE = new StackPanel();
        internal Label sp7lblRelNameE = new Label();
        internal TextBox sp7txtRelNameE = new TextBox();
        internal StackPanel sp7spRelativeId = new StackPanel();
        internal Label sp7lblRelativeId = new Label();
        internal ComboBox sp7cmbRelativeId = new ComboBox();
        internal StackPanel sp7spRelBirthday = new StackPanel();
        internal Label sp7lblRelBirthday = new Label();
        internal myDatePicker sp7dtpRelBirthday = new myDatePicker();
        internal Label sp7lblInsurFlag = new Label();
        internal CheckBox sp7chkInsurFlag = new CheckBox();
        internal myDataGrid dg7 = new myDataGrid();
        internal DataGridTemplateColumn dg7btnDelDGHeader = new DataGridTemplateColumn();
        internal DataGridTemplateColumn dg7btnEditDGHeader = new DataGridTemplateColumn();
        internal DataGridTextColumn dg7txtRelId = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Rel_Id") };
        internal DataGridTextColumn dg7txtRelNameA = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Rel_Name_A") };
        internal DataGridTextColumn dg7txtRelNameE = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Rel_Name_E") };
        internal DataGridTextColumn dg7txtRelativeId = new DataGridTextColumn();
        internal DataGridTextColumn dg7txtRelBirthday = new DataGridTextColumn();
        internal DataGridCheckBoxColumn dg7chkInsurFlag = new DataGridCheckBoxColumn();

        /// <summary>
        /// EmpTab12 pairs sp8 with dg8: five entry rows, and six text columns after the template
        /// columns, with the two date columns unbound.
        /// </summary>
        internal TabItem EmpTab12 = new TabItem();
        internal Button btnAddRow8 = new Button();
        internal Button btnCancelRow8 = new Button();
        internal TextBlock txbAddRow8 = new TextBlock();
        internal ScrollViewer sv8 = new ScrollViewer();
        internal StackPanel sp8 = new StackPanel();
        internal StackPanel sp8spTrainNameA = new StackPanel();
        internal Label sp8lblTrainNameA = new Label();
        internal TextBox sp8txtTrainNameA = new TextBox();
        internal StackPanel sp8spTrainNameE = new StackPanel();
        internal Label sp8lblTrainNameE = new Label();
        internal TextBox sp8txtTrainNameE = new TextBox();
        internal StackPanel sp8spTrainDateFrom = new StackPanel();
        internal Label sp8lblTrainDateFrom = new Label();
        internal myDatePicker sp8dtpTrainDateFrom = new myDatePicker();
        internal StackPanel sp8spTrainDateTo = new StackPanel();
        internal Label sp8lblTrainDateTo = new Label();
        internal myDatePicker sp8dtpTrainDateTo = new myDatePicker();
        internal StackPanel sp8spTrainNotes = new StackPanel();
        internal Label sp8lblTrainNotes = new Label();
        internal TextBox sp8txtTrainNotes = new TextBox();
        internal myDataGrid dg8 = new myDataGrid();
        internal DataGridTemplateColumn dg8btnDelDGHeader = new DataGridTemplateColumn();
        internal DataGridTemplateColumn dg8btnEditDGHeader = new DataGridTemplateColumn();
        internal DataGridTextColumn dg8txtTrainId = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Train_Id") };
        internal DataGridTextColumn dg8txtTrainNameA = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Train_Name_A") };
        internal DataGridTextColumn dg8txtTrainNameE = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Train_Name_E") };
        internal DataGridTextColumn dg8txtTrainDateFrom = new DataGridTextColumn();
        internal DataGridTextColumn dg8txtTrainDateTo = new DataGridTextColumn();
        internal DataGridTextColumn dg8txtTrainNotes = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Train_Notes") };

        /// <summary>
        /// EmpTab13, the last tab in the strip, pairs sp9 with dg9. Only Lng_Id and Lng_Notes are
        /// bound; the two combo-backed columns are created without a Binding.
        /// </summary>
        internal TabItem EmpTab13 = new TabItem();
        internal Button btnAddRow9 = new Button();
        internal Button btnCancelRow9 = new Button();
        internal TextBlock txbAddRow9 = new TextBlock();
        internal ScrollViewer sv9 = new ScrollViewer();
        internal StackPanel sp9 = new StackPanel();
        internal StackPanel sp9spLngNameId = new StackPanel();
        internal Label sp9lblLngNameId = new Label();
        internal ComboBox sp9cmbLngNameId = new ComboBox();
        internal StackPanel sp9spLngLevelId = new StackPanel();
        internal Label sp9lblLngLevelId = new Label();
        internal ComboBox sp9cmbLngLevelId = new ComboBox();
        internal StackPanel sp9spLngNotes = new StackPanel();
        internal Label sp9lblLngNotes = new Label();
        internal TextBox sp9txtLngNotes = new TextBox();
        internal myDataGrid dg9 = new myDataGrid();
        internal DataGridTemplateColumn dg9btnDelDGHeader = new DataGridTemplateColumn();
        internal DataGridTemplateColumn dg9btnEditDGHeader = new DataGridTemplateColumn();
        internal DataGridTextColumn dg9txtLngId = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Lng_Id") };
        internal DataGridTextColumn dg9txtLngNameId = new DataGridTextColumn();
        internal DataGridTextColumn dg9txtLngLevelId = new DataGridTextColumn();
        internal DataGridTextColumn dg9txtLngNotes = new DataGridTextColumn { Binding = new System.Windows.Data.Binding("Lng_Notes") };

        /// <summary>
        /// The bottom bar is one horizontal Line in LayoutRoot's last row: image viewer, save, edit
        /// and four move buttons, the counters and the user name, date and time boxes, ending with
        /// txtStatus. btlSave and btlEdit are siblings placed after their buttons, not the buttons'
        /// content.
        /// </summary>
        internal myButton btnImgViewer = new myButton();
        internal Button btnSave = new Button();
        internal TextBlock btlSave = new TextBlock();
        internal myButton btnEdit = new myButton();
        internal TextBlock btlEdit = new TextBlock();
        internal myButton btnFirst = new myButton();
        internal myButton btnNext = new myButton();
        internal myButton btnPrevious = new myButton();
        internal myButton btnLast = new myButton();
        /// <summary>
        /// counter1, Slash and counter2 sit next to each other in that order within the bar.
        /// </summary>
        internal Label counter1 = new Label();
        internal Label Slash = new Label();
        internal Label counter2 = new Label();
        internal Label lbUser_Name = new Label();
        internal TextBox txtUser_Name = new TextBox();
        internal Label lbUser_Date = new Label();
        internal TextBox txtUser_Date = new TextBox();
        internal Label lbUser_Time = new Label();
        internal TextBox txtUser_Time = new TextBox();
        internal TextBox txtStatus = new TextBox();

        #endregion Controls

        #region Layout

        /// <summary>
        /// Builds the page in a fixed order: it names the fields, then per section wires handlers
        /// and fills panels, adds the tabs, lays out LayoutRoot, and last wraps it in
        /// MybusyIndicator as page content. Naming runs before any element is placed. Each element
        /// is given exactly one parent, and Silverlight throws if an element gets a second one, so
        /// moving a control means removing it from its first call. Running this method twice would
        /// attach every handler again and re-add children that already have a parent.
        /// </summary>
        private void InitializeComponent()
        {
            // Each control and column takes its field's name, as a markup's x:Name would give it: the
            // screen finds its columns and controls by name (GetColFromColName, the language and
            // permission settings).
            foreach (System.Reflection.FieldInfo field in GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                DependencyObject element = field.GetValue(this) as DependencyObject;
                if (element is FrameworkElement || element is DataGridColumn)
                    element.SetValue(FrameworkElement.NameProperty, field.Name);
            }
            // The handlers each element's markup would wire, beside where its part of the page is placed.
            Loaded += Page_Loaded;
            border1.Child = lblFrmName;
            btnImg.Click += btnImg_Click;
            ArrangeInColumns(g2, lblEmpNum, txtEmpNum, lblNameA, txtEmpNameA, lblNameE, txtEmpNameE,
                empImg, btnImg, lblImageLoad);

            // Personal data
            sv0.Content = Column(
                Line(lblComIdGender, cmbComIdGender),
                Line(lblCountryIdNatonalilty, cmbCountryIdNatonalilty),
                Line(lblEmpInsurFlag, chkEmpInsurFlag),
                Line(lblComIdSociety, cmbComIdSociety),
                Line(lblEmpWifeHusband, txtEmpWifeHusband),
                Line(lblEmpMarriedDate, dtpEmpMarriedDate),
                Line(lblWifeInsurFlag, chkWifeInsurFlag),
                Line(lblEmpBirthPlace, txtEmpBirthPlace),
                Line(lblEmpBirthDate, dtpEmpBirthDate),
                Line(lblEmpSocialsNum, txtEmpSocialsNum),
                Line(lblEmpNationalNum, txtEmpNationalNum),
                Line(lblEmpTaxNum, txtEmpTaxNum),
                Line(lblEmpContractNum, txtEmpContractNum),
                Line(lblMonthBegin, txtMonthBegin, cmbEmpFilter),
                Line(lblEmpContractType, cmbEmpContractType));
            ArrangeInRows(g1, sv0);
            EmpTab1.Content = g1;

            // Job data
            EmpTab2.GotFocus += EmpTab2_GotFocus;
            txtDepId.LostFocus += txtDepId_LostFocus; txtDepName.LostFocus += txtDepName_LostFocus; btnDepSearch.Click += btnDepSearch_Click;
            txtSecId.LostFocus += txtSecId_LostFocus; txtSecName.LostFocus += txtSecName_LostFocus; btnSecSearch.Click += btnSecSearch_Click;
            cmbJobDescId.SelectionChanged += cmbJobDescId_SelectionChanged; cmbStair.SelectionChanged += cmbStair_SelectionChanged;
            dtpEmpWorkDate.LostFocus += dtpEmpWorkDate_LostFocus; dtpEmpWorkEndDate.LostFocus += dtpEmpWorkEndDate_LostFocus;
            txtBossNum.LostFocus += txtBossNum_LostFocus; txtBossName.LostFocus += txtBossName_LostFocus; btnBossSearch.Click += btnBossSearch_Click;
            EmpTab2.Content = Column(
                Line(lblDepId, txtDepId, txtDepName, btnDepSearch),
                Line(lblSecId, txtSecId, txtSecName, btnSecSearch),
                Line(lblBranchId, cmbBranchId),
                Line(lblCostCenter, cmbCostCenter),
                Line(lblJobId, cmbJobId),
                Line(lblJobDescId, cmbJobDescId),
                Line(cmbQualyId, txtQualyNote),
                Line(cmbLangId, cmbLangLevelId),
                txtJobDes,
                Line(lblEmpWorkDate, dtpEmpWorkDate),
                Line(lblEmpWorkDateNote, txtEmpWorkDateNote),
                Line(lblFixingDate, dtpFixingDate),
                Line(lblEmpWorkEndDate, dtpEmpWorkEndDate),
                Line(lblEmpWorkEndDateNote, txtEmpWorkEndDateNote),
                Line(lblBankId, cmbBankId),
                Line(lblAccountNum, txtAccountNum),
                Line(lblBankBranch, txtBankBranch),
                Line(lblStair, cmbStair),
                Line(lblInsuranceNum, txtInsuranceNum),
                Line(lblAttendanceFlag, chkAttendanceFlag),
                Line(lblBoss, txtBossNum, txtBossName, btnBossSearch));

            // Departments history
            btnAddRow15.Click += btnAddRow15_Click; btnCancelRow15.Click += btnCancelRow15_Click;
            AddTo(sp15,
                Line(sp15lblDepId2, sp15cmbDepId2),
                Line(sp15lblSecId2, sp15cmbSecId2),
                Line(sp15lblDepDateFrom, sp15dtpDepDateFrom),
                Line(sp15lblDepDateTo, sp15dtpDepDateTo));
            sv15.Content = sp15;
            AddColumns(dg15, dg15btnDelDGHeader, dg15btnEditDGHeader, dg15txtDepName, dg15txtSecName,
                dg15txtStartDate, dg15txtEndDate);
            EmpTab15.Content = Column(Line(btnAddRow15, btnCancelRow15, txbAddRow15), sv15, dg15);

            // Shifts
            btnAddRow11.Click += btnAddRow11_Click; btnCancelRow11.Click += btnCancelRow11_Click;
            AddTo(sp11,
                Row(sp11spChNameA, sp11lblShiftNameA, sp11cmbShift),
                Row(sp11spStartDate, sp11lblStartDate, sp11dtpStartDate),
                Row(sp11spEndDate, sp11lblEndDate, sp11dtpEndDate),
                Line(sp11lblShiftNameA2, sp11cmbShift2),
                Line(sp11lblShiftNameA3, sp11cmbShift3),
                Line(sp11lblAutoShiftFlag, sp11chbAutoShiftFlag));
            sv11.Content = sp11;
            AddColumns(dg11, dg11btnDelDGHeader, dg11btnEditDGHeader, dg11txtEmpShiftId, dg11txtShiftNameA,
                dg11txtStartDate, dg11txtEndDate, dg11txtShiftNameA2, dg11txtShiftNameA3, dg11chbAutoShiftFlag);
            EmpTab14.Content = Column(Line(btnAddRow11, btnCancelRow11, txbAddRow11), sv11, dg11);

            // Documents
            EmpTab3.GotFocus += EmpTab3_GotFocus;
            EmpTab3.Content = Column(
                Line(lblEmpPassportNum, txtEmpPassportNum),
                Line(lblEmpPassportStartDate, dtpEmpPassportStartDate),
                Line(lblEmpPassportEndDate, dtpEmpPassportEndDate),
                Line(lblEmpPassportPlace, txtEmpPassportPlace),
                Line(lblEmpIdNum, txtEmpIdNum),
                Line(lblEmpIdStartDate, dtpEmpIdStartDate),
                Line(lblEmpIdEndDate, dtpEmpIdEndDate),
                Line(lblEmpIdPlace, txtEmpIdPlace),
                Line(lblEmpLicenseNum, txtEmpLicenseNum),
                Line(lblEmpLicenseStartDate, dtpEmpLicenseStartDate),
                Line(lblEmpLicenseEndDate, dtpEmpLicenseEndDate),
                Line(lblEmpLicensePlace, txtEmpLicensePlace),
                Line(lblEmpLicenseGrade, cmbEmpLicenseGrade),
                Line(lblEmpWorkPermitNum, txtEmpWorkPermitNum),
                Line(lblEmpWorkPermitIssue, dtpEmpWorkPermitIssue),
                Line(lblEmpWorkPermitExpiry, dtpEmpWorkPermitExpiry),
                Line(lblEmpResidenceNum, txtEmpResidenceNum),
                Line(lblEmpResidenceIssue, dtpEmpResidenceIssue),
                Line(lblEmpResidenceExpiry, dtpEmpResidenceExpiry),
                Line(lblMedicalCheckup, txtMedicalCheckup),
                Line(lblMedicalInsurDateFrom, dtpMedicalInsurDateFrom),
                Line(lblMedicalInsurDateTo, dtpMedicalInsurDateTo),
                Line(lblHealthCertifcat, txtHealthCertificate),
                Line(lblHealthCertificateDateFrom, dtpHealthCertificateDateFrom),
                Line(lblHealthCertificateDateTo, dtpHealthCertificateDateTo));

            // Addresses
            EmpTab4.GotFocus += EmpTab4_GotFocus;
            cmbCountryId.SelectionChanged += cmbCountryId_SelectionChanged; cmbCtyId.SelectionChanged += cmbCtyId_SelectionChanged;
            cmbCountryIdTemp.SelectionChanged += cmbCountryIdTemp_SelectionChanged; cmbCtyIdTemp.SelectionChanged += cmbCtyIdTemp_SelectionChanged;
            EmpTab4.Content = Column(
                lblEmpAddress,
                Line(lblCountryId, cmbCountryId),
                Line(lblCtyId, cmbCtyId),
                Line(lblAreaId, cmbAreaId),
                Line(lblEmpStreet, txtEmpStreet),
                Line(lblEmpHomeNumber, txtEmpHomeNumber),
                Line(lblEmpPoBox, txtEmpPoBox),
                Line(lblEmpPostalCode, txtEmpPostalCode),
                Line(lblEmpTelNum1, txtEmpTelNum1),
                Line(lblEmpTelNum2, txtEmpTelNum2),
                Line(lblEmpFaxNum, txtEmpFaxNum),
                Line(lblEmpEmail, txtEmpEmail),
                lblEmpAddressTemp,
                Line(lblCountryIdTemp, cmbCountryIdTemp),
                Line(lblCtyIdTemp, cmbCtyIdTemp),
                Line(lblAreaIdTemp, cmbAreaIdTemp),
                Line(lblEmpStreetTemp, txtEmpStreetTemp),
                Line(lblEmpHomeNumberTemp, txtEmpHomeNumberTemp),
                Line(lblEmpPoBoxTemp, txtEmpPoBoxTemp),
                Line(lblEmpPostalCodeTemp, txtEmpPostalCodeTemp),
                Line(lblEmpTelNum1Temp, txtEmpTelNum1Temp),
                Line(lblEmpTelNum2Temp, txtEmpTelNum2Temp),
                Line(lblEmpFaxNumTemp, txtEmpFaxNumTemp),
                Line(lblEmpEmailTemp, txtEmpEmailTemp));

            // Vacation balances
            cmbVacClass.SelectionChanged += CmbVacClass_OnSelectionChanged;
            btnAddRow1.Click += btnAddRow1_Click; btnCancelRow1.Click += btnCancelRow1_Click;
            sp1txtVacYear.GotFocus += sp1txtVacYear_GotFocus; sp1txtVacYear.LostFocus += sp1txtVacYear_LostFocus;
            sp1txtVacAnnualBalance.GotFocus += sp1txtVacAnnualBalance_GotFocus; sp1txtVacAnnualBalance.LostFocus += sp1txtVacAnnualBalance_LostFocus;
            sp1txtVacPrevBalance.GotFocus += sp1txtVacPrevBalance_GotFocus; sp1txtVacPrevBalance.LostFocus += sp1txtVacPrevBalance_LostFocus;
            sp1txtVacAnnualSickBalance.GotFocus += sp1txtVacAnnualSickBalance_GotFocus;
            Row(sp1_0, lblVacClass, cmbVacClass);
            AddTo(sp1,
                Row(sp1spVacYear, sp1lblVacYear, sp1txtVacYear),
                Row(sp1spVacAnnualBalance, sp1lblVacAnnualBalance, sp1txtVacAnnualBalance),
                Row(sp1spVacPrevBalance, sp1lblVacPrevBalance, sp1txtVacPrevBalance),
                Row(sp1spVacBalance, sp1lblVacBalance, sp1txtVacBalance),
                Row(sp1spVacAnnualSickBalance, sp1lblVacAnnualSickBalance, sp1txtVacAnnualSickBalance),
                Row(sp1spVacHospitalBalance, sp1lblVacHospitalBalance, sp1txtVacHospitalBalance));
            sv1.Content = sp1;
            AddColumns(dg1, dg1btnDelDGHeader, dg1btnEditDGHeader, dg1txtVacBalId, dg1txtVacYear,
                dg1txtVacAnualBalance, dg1txtVacPrevBalance, dg1txtVacBalance, dg1txtVacAnualSickBalance,
                dg1txtVacHospitalBalance);
            Tab5.Content = Column(sp1_0, Line(btnAddRow1, btnCancelRow1, txbAddRow), sv1, dg1);

            // Thanks books
            btnAddRow2.Click += btnAddRow2_Click; btnCancelRow2.Click += btnCancelRow2_Click;
            AddTo(sp2,
                Row(sp2spBookNum, sp2lblBookNum, sp2txtBookNum),
                Row(sp2spBookDate, sp2lblBookDate, sp2dtpBookDate),
                Row(sp2spBookNote, sp2lblBookNote, sp2txtBookNote));
            sv2.Content = sp2;
            AddColumns(dg2, dg2btnDelDGHeader, dg2btnEditDGHeader, dg2txtBookId, dg2txtBookNum,
                dg2txtBookDate, dg2txtBookNote);
            EmpTab6.Content = Column(Line(btnAddRow2, btnCancelRow2, txbAddRow2), sv2, dg2);

            // Punishment books
            cmbPunishYear.SelectionChanged += cmbPunishYear_SelectionChanged;
            btnAddRow3.Click += btnAddRow3_Click; btnCancelRow3.Click += btnCancelRow3_Click;
            sp3txtDiscountDays.LostFocus += sp3txtDiscountDays_LostFocus; sp3txtDiscountAmount.LostFocus += sp3txtDiscountAmount_LostFocus;
            AddTo(sp3,
                Row(sp3spBookNum, sp3lblBookNum, sp3txtBookNum),
                Row(sp3spBookDate, sp3lblBookDate, sp3dtpBookDate),
                Row(sp3spBookTypeId, sp3lblBookType, sp3cmbBookType),
                Row(sp3spBookNote, sp3lblBookNote, sp3txtBookNote),
                Row(sp3spDiscountDays, sp3lblDiscountDays, sp3txtDiscountDays),
                Row(sp3spDiscountAmount, sp3lblDiscountAmount, sp3txtDiscountAmount),
                cmbLateNoOfTimes,
                cmbAbsntNoOfTimes);
            sv3.Content = sp3;
            AddColumns(dg3, dg3btnDelDGHeader, dg3btnEditDGHeader, dg3txtBookId, dg3txtBookNum,
                dg3txtBookDate, dg3txtBookType, dg3txtBookNote, dg3txtDiscountDays, dg3txtDiscountAmount,
                dg3txtLateNoOfTimeId, dg3txtAbsntNoOfTimeId);
            EmpTab7.Content = Column(cmbPunishYear, Line(btnAddRow3, btnCancelRow3, txbAddRow3), sv3, dg3);

            // Qualifications
            btnAddRow4.Click += btnAddRow4_Click; btnCancelRow4.Click += btnCancelRow4_Click;
            AddTo(sp4,
                Row(sp4spQfId, sp4lblQfId, sp4cmbQfId),
                Row(sp4spQFromDate, sp4lblQFromDate, sp4dtpQFromDate),
                Row(sp4spQToDate, sp4lblQToDate, sp4dtpQToDate),
                Row(sp4spQNotes, sp4lblQNotes, sp4txtQNotes));
            sv4.Content = sp4;
            AddColumns(dg4, dg4btnDelDGHeader, dg4btnEditDGHeader, dg4txtQId, dg4txtQfId,
                dg4txtQFromDate, dg4txtQToDate, dg4txtQNotes);
            EmpTab8.Content = Column(Line(btnAddRow4, btnCancelRow4, txbAddRow4), sv4, dg4);

            // Experiences
            btnAddRow5.Click += btnAddRow5_Click; btnCancelRow5.Click += btnCancelRow5_Click;
            AddTo(sp5,
                Row(sp5spXpNameA, sp5lblXpNameA, sp5txtXpNameA),
                Row(sp5spXpNameE, sp5lblXpNameE, sp5txtXpNameE),
                Row(sp5spXpFromDate, sp5lblXpFromDate, sp5dtpXpFromDate),
                Row(sp5spXpToDate, sp5lblXpToDate, sp5dtpXpToDate),
                Row(sp5spXpLocation, sp5lblXpLocation, sp5txtXpLocation),
                Row(sp5spXpNotes, sp5lblXpNotes, sp5txtXpNotes));
            sv5.Content = sp5;
            AddColumns(dg5, dg5btnDelDGHeader, dg5btnEditDGHeader, dg5txtXpId, dg5txtXpNameA,
                dg5txtXpNameE, dg5txtXpFromDate, dg5txtXpToDate, dg5txtXpLocation, dg5txtXpNotes);
            EmpTab9.Content = Column(Line(btnAddRow5, btnCancelRow5, txbAddRow5), sv5, dg5);

            // Children
            btnAddRow6.Click += btnAddRow6_Click; btnCancelRow6.Click += btnCancelRow6_Click;
            AddTo(sp6,
                Row(sp6spChNameA, sp6lblChNameA, sp6txtChNameA),
                Row(sp6spChNameE, sp6lblChNameE, sp6txtChNameE),
                Row(sp6spRelationId, sp6lblRelationId, sp6cmbRelationId),
                Row(sp6spChBirthday, sp6lblChBirthday, sp6dtpChBirthday),
                Line(sp6lblInsurFlag, sp6chkInsurFlag));
            sv6.Content = sp6;
            AddColumns(dg6, dg6btnDelDGHeader, dg6btnEditDGHeader, dg6txtChId, dg6txtChNameA,
                dg6txtChNameE, dg6txtRelationId, dg6txtChBirthday, dg6chkInsurFlag);
            EmpTab10.Content = Column(Line(btnAddRow6, btnCancelRow6, txbAddRow6), sv6, dg6);

            // Relatives
            btnAddRow7.Click += btnAddRow7_Click; btnCancelRow7.Click += btnCancelRow7_Click;
            AddTo(sp7,
                Row(sp7spRelNameA, sp7lblRelNameA, sp7txtRelNameA),
                Row(sp7spRelNameE, sp7lblRelNameE, sp7txtRelNameE),
                Row(sp7spRelativeId, sp7lblRelativeId, sp7cmbRelativeId),
                Row(sp7spRelBirthday, sp7lblRelBirthday, sp7dtpRelBirthday),
                Line(sp7lblInsurFlag, sp7chkInsurFlag));
            sv7.Content = sp7;
            AddColumns(dg7, dg7btnDelDGHeader, dg7btnEditDGHeader, dg7txtRelId, dg7txtRelNameA,
                dg7txtRelNameE, dg7txtRelativeId, dg7txtRelBirthday, dg7chkInsurFlag);
            EmpTab11.Content = Column(Line(btnAddRow7, btnCancelRow7, txbAddRow7), sv7, dg7);

            // Training
            btnAddRow8.Click += btnAddRow8_Click; btnCancelRow8.Click += btnCancelRow8_Click;
            AddTo(sp8,
                Row(sp8spTrainNameA, sp8lblTrainNameA, sp8txtTrainNameA),
                Row(sp8spTrainNameE, sp8lblTrainNameE, sp8txtTrainNameE),
                Row(sp8spTrainDateFrom, sp8lblTrainDateFrom, sp8dtpTrainDateFrom),
                Row(sp8spTrainDateTo, sp8lblTrainDateTo, sp8dtpTrainDateTo),
                Row(sp8spTrainNotes, sp8lblTrainNotes, sp8txtTrainNotes));
            sv8.Content = sp8;
            AddColumns(dg8, dg8btnDelDGHeader, dg8btnEditDGHeader, dg8txtTrainId, dg8txtTrainNameA,
                dg8txtTrainNameE, dg8txtTrainDateFrom, dg8txtTrainDateTo, dg8txtTrainNotes);
            EmpTab12.Content = Column(Line(btnAddRow8, btnCancelRow8, txbAddRow8), sv8, dg8);

            // Languages
            btnAddRow9.Click += btnAddRow9_Click; btnCancelRow9.Click += btnCancelRow9_Click;
            AddTo(sp9,
                Row(sp9spLngNameId, sp9lblLngNameId, sp9cmbLngNameId),
                Row(sp9spLngLevelId, sp9lblLngLevelId, sp9cmbLngLevelId),
                Row(sp9spLngNotes, sp9lblLngNotes, sp9txtLngNotes));
            sv9.Content = sp9;
            AddColumns(dg9, dg9btnDelDGHeader, dg9btnEditDGHeader, dg9txtLngId, dg9txtLngNameId,
                dg9txtLngLevelId, dg9txtLngNotes);
            EmpTab13.Content = Column(Line(btnAddRow9, btnCancelRow9, txbAddRow9), sv9, dg9);

            foreach (TabItem tab in new[] { EmpTab1, EmpTab2, EmpTab15, EmpTab14, EmpTab3, EmpTab4, Tab5,
                EmpTab6, EmpTab7, EmpTab8, EmpTab9, EmpTab10, EmpTab11, EmpTab12, EmpTab13 })
                tabControl1.Items.Add(tab);

            btnImgViewer.Click += btnImgViewer_Click; btnSave.Click += btnSave_Click; btnEdit.Click += btnEdit_Click;
            btnFirst.Click += btnFirst_Click; btnNext.Click += btnNext_Click; btnPrevious.Click += btnPrevious_Click; btnLast.Click += btnLast_Click;
            ArrangeInRows(LayoutRoot, border1, g2, tabControl1,
                Line(btnImgViewer, btnSave, btlSave, btnEdit, btlEdit, btnFirst, btnNext, btnPrevious, btnLast,
                    counter1, Slash, counter2, lbUser_Name, txtUser_Name, lbUser_Date, txtUser_Date,
                    lbUser_Time, txtUser_Time, txtStatus));

            MybusyIndicator.Content = LayoutRoot;
            Content = MybusyIndicator;
        }

        /// <summary>
        /// Appends children in argument order. An empty argument list leaves the panel unchanged,
        /// and adding an element that already has a parent throws.
        /// </summary>
        static void AddTo(Panel panel, params UIElement[] children)
        {
            foreach (UIElement child in children)
                panel.Children.Add(child);
        }

        /// <summary>
        /// Fills the given panel and returns that same panel, so the call can sit inline as an
        /// argument to AddTo or Column.
        /// </summary>
        static StackPanel Row(StackPanel panel, params UIElement[] children)
        {
            // A StackPanel stacks vertically by default, so without this the label and its editor
            // would sit one above the other instead of side by side.
            panel.Orientation = Orientation.Horizontal;
            AddTo(panel, children);
            return panel;
        }

        /// <summary>
        /// Wraps children in a fresh, unnamed horizontal StackPanel, used for every group that has
        /// no wrapper field. Example: Line(lblBoss, txtBossNum, txtBossName, btnBossSearch) puts
        /// four elements left to right.
        /// </summary>
        static StackPanel Line(params UIElement[] children)
        {
            return Row(new StackPanel(), children);
        }

        /// <summary>
        /// Creates a fresh StackPanel and keeps its default vertical orientation, so children stack
        /// top to bottom in argument order; every tab except EmpTab1 gets its content this way.
        /// </summary>
        static StackPanel Column(params UIElement[] children)
        {
            StackPanel panel = new StackPanel();
            AddTo(panel, children);
            return panel;
        }

        /// <summary>
        /// Gives each child its own auto-height row, appended after any rows the grid already has.
        /// Example: for LayoutRoot, border1 gets row 0, g2 row 1, tabControl1 row 2 and the button
        /// bar row 3.
        /// </summary>
        static void ArrangeInRows(Grid grid, params UIElement[] children)
        {
            foreach (UIElement child in children)
            {
                // The row count is read before the new RowDefinition is added, so it equals the
                // index of the row about to be created. The cast matches Grid.SetRow's
                // FrameworkElement parameter; a child that is not a FrameworkElement would throw
                // InvalidCastException.
                Grid.SetRow((FrameworkElement)child, grid.RowDefinitions.Count);
                // GridLength.Auto sizes each row to its content, so no row stretches to fill spare
                // height.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.Children.Add(child);
            }
        }

        /// <summary>
        /// Each child gets the next auto-width column, appended after existing ones, so in g2 the
        /// nine header elements take columns 0 to 8.
        /// </summary>
        static void ArrangeInColumns(Grid grid, params UIElement[] children)
        {
            foreach (UIElement child in children)
            {
                // As with rows, the index is taken before the definition is added, and the cast
                // matches Grid.SetColumn's FrameworkElement parameter.
                Grid.SetColumn((FrameworkElement)child, grid.ColumnDefinitions.Count);
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.Children.Add(child);
            }
        }

        /// <summary>
        /// Appends columns in argument order, so the argument order is the on-screen column order;
        /// every list grid passes its two template columns first.
        /// </summary>
        static void AddColumns(DataGrid grid, params DataGridColumn[] columns)
        {
            foreach (DataGridColumn column in columns)
                grid.Columns.Add(column);
        }

        #endregion Layout
    }

}
