/*
 * Page for keeping tax setting rows, each holding minimum, maximum, percent and service percent
 * values, through the salary-transaction WCF service. The constructor sets the flow direction from
 * the user's language. It then starts a permission and translation request and hides the layout
 * until that request completes. It also starts the grid load behind a busy indicator and requests
 * company information, whose handler then calls FillComboesAsync. The add button saves the four
 * typed values, then clears the fields and reloads the grid. Editing a row copies its Tax_Id into
 * taxId, so the next save carries that Id, and clearing resets taxId to 0 so a new row is sent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using System.Windows.Browser;
using DataGridTextColumn = System.Windows.Controls.DataGridTextColumn;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.PR;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgTaxSetting : Page
    {
        #region  Fields
        //تعمل الصفحة كأبلكيشن مستقل أو كصفحة مضافة في أبلكيشن أخر
        public FloatingWindowHost FloatingWinHst;//FloatingWinHst هي الأبلكيشن  المستقل الخاص بالصفحة
        //المتغيرات التي يتم إستعمالها في دوال الصفحة
        private Companies _Companies;
        private string _SearchValue;
        ObservableCollection<PrTaxSetting> prTaxSettings;
        RENVAREXLaneguage _Lng; //لجلب لغة الصفحة حسب تعريف المستخدم
        //اسم الصلاحيه الخاص بالشاشه
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Write-only; the page offers no getter for the stored value.
        /// </summary>
        public string SearchValue { set { _SearchValue = value; } }
        private ChildWindow _ChildWindowHosted;
        /// <summary>
        /// The value must not be null, because its Closed event is subscribed on assignment; every
        /// assignment adds another subscription.
        /// </summary>
        public ChildWindow ChildWindowHosted
        {
            get
            {
                return _ChildWindowHosted;
            }
            set
            {
                _ChildWindowHosted = value;
                _ChildWindowHosted.Closed += new EventHandler(ChildWindowHosted_Closed);
            }
        }
        public bool? DialogResult { get; set; }
        public bool CloseWhenCountZero { get; set; }
        /// <summary>
        /// When the hosting child window closes, the page's DialogResult becomes false and the
        /// child window's DialogResult is set to true.
        /// </summary>
        private void MethodClosedChild()
        {
            DialogResult = false;
            if (_ChildWindowHosted != null)
            {
                _ChildWindowHosted.DialogResult = true;
            }
        }

        void ChildWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosedChild();
        }

        //إنشاء الشاشة كأبلكيشن مستقل أو إحداثيات
        private void MethodClosed()
        {
            DialogResult = false;
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
            }
        }
        void FloatingWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosed();
        }
        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Assigning subscribes to the window's Closed event immediately, so a null value cannot be
        /// assigned.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _FloatingWindowHosted;
            }
            set
            {
                _FloatingWindowHosted = value;
                _FloatingWindowHosted.Closed += new EventHandler(FloatingWindowHosted_Closed);
            }
        }
        private Dictionary<string, string> ColumnNameInDataGridInfoDic = new Dictionary<string, string>();
        #endregion  Fields


        /// <summary>
        /// Tax_Id of the row being edited; PopulateTaxSetting copies it only when it is above 0,
        /// and a null value also compares false there, so both 0 and null send a row without an Id.
        /// </summary>
        decimal? taxId = 0;
        int rowIndex = -1;

        private ConnectScrolls _ScrollViewConnect;

        private TabInexOrder tabOrder = new TabInexOrder();
        public pgTaxSetting()
        {
          

            // The language is read before the layout exists and is used right after
            // InitializeComponent to pick the flow direction; any other language value leaves the
            // XAML default.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _ScreenPerm = "mnuPRTaxSetting";
            //تحديد اللغة من العربية إلى الإنجليزية والعكس

   
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            //Do Manual Translation
            _LangPermSetting=new LangPermSetting(LayoutRoot,_ScreenPerm);

            // dg1 is registered and the completion handler is subscribed before GetPermAsync
            // starts, so the handler is in place when the result arrives.
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed sets opacity back to 1.0.
            LayoutRoot.Opacity = 0.0;//الشاشة مخفية

            init();

            // The indicator is switched off in the finally block of GetAllTaxSettingsCompleted,
            // whether or not the load succeeds.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            //استدعاء معلومات الشركة التي تعمل على البرنامج
            var _SerSServeService = HitWcfFactory.Create<RENVAREX.Silverlight.SerSServeService.svcSServeClient>();
            // The handler for this request stores the company and then starts FillComboesAsync.
            _SerSServeService.GetCompanyInfoCompleted += new EventHandler<RENVAREX.Silverlight.SerSServeService.GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            _SerSServeService.GetCompanyInfoAsync();
            MyToolTips();
        }

        #region  Events

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            sp1txtTaxMin.Focus();

        }

        #endregion

        #region Methods
        /// <summary>
        /// Only starts the grid load.
        /// </summary>
        private void init()
        {
            LoadDataGrid();

        }
        private void LoadDataGrid()
        {

            PrSalaryTransactionService.svcSalaryTransactionClient _service = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _service.GetAllTaxSettingsCompleted += new EventHandler<PrSalaryTransactionService.GetAllTaxSettingsCompletedEventArgs>(GetAllTaxSettingsCompleted);
            _service.GetAllTaxSettingsAsync();
        }

        /// <summary>
        /// A null result keeps the existing collection (creating it the first time) and empties it;
        /// otherwise the server's collection replaces it. Exceptions are swallowed, and the finally
        /// block always clears the busy indicator.
        /// </summary>
        private void GetAllTaxSettingsCompleted(object sender, PrSalaryTransactionService.GetAllTaxSettingsCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    if (prTaxSettings == null)
                    {
                        prTaxSettings = new ObservableCollection<PrTaxSetting>();

                    }
                    else
                    {
                        prTaxSettings.Clear();

                    }
                }
                else
                    prTaxSettings = e.Result; ;

                dg1.ItemsSource = prTaxSettings;
            }
            catch { }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Applies the translated captions first, then the user's screen permissions with the
        /// "HIDDEN" argument, and only after both makes the layout visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();

            //تشغيل تحديد صلاحيات مدي المستخدم على الشاشه هل الشاشه تكون مخفيه او ظاهره او عرض فقط
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            

            LayoutRoot.Opacity = 1.0;//إظهار الشاشة
        }
        private void svcSalaryTrans_SaveSocialSecurityCompleted(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.SaveSocialSecurityCompletedEventArgs e)
        {
            try
            {
                var b = e.Result;
                MessageBox.Show("save "+  e.Result.ToString());
            }
            catch { }
        }


        /// <summary>
        /// The company info is kept in _Companies for the page; FillComboesAsync is started on a
        /// newly created client.
        /// </summary>
        private void GetCompanyInfo_Completed(object sender, RENVAREX.Silverlight.SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {
            _Companies = e.Result;

            var _PrSalary = HitWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
            _PrSalary.FillComboesAsync();
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            // A fresh client per click means the subscribed handler runs once for this save only.
            PrSalaryTransactionService.svcSalaryTransactionClient _service = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _service.SaveTaxSettingCompleted += new EventHandler<PrSalaryTransactionService.SaveTaxSettingCompletedEventArgs>(SaveTaxSettingCompleted);
            _service.SaveTaxSettingAsync(PopulateTaxSetting());

        }
        /// <summary>
        /// Example: after editing the row with Tax_Id 12, taxId is 12 and the entity is sent with
        /// Tax_Id 12; after ClearFields taxId is 0 and Tax_Id stays unset. Each text box goes
        /// through ToolsShare.Nvl with 0.0 as its second argument, and the page does not check that
        /// minimum is below maximum.
        /// </summary>
        private PrTaxSetting PopulateTaxSetting()
        {
            PrTaxSetting _TaxSetting = new PrTaxSetting();
            if (taxId > 0)
            {
                _TaxSetting.Tax_Id = taxId;
            }

            _TaxSetting.Tax_Min = ToolsShare.Nvl(sp1txtTaxMin.Text, 0.0);
            _TaxSetting.Tax_Max = ToolsShare.Nvl(sp1txtTaxMax.Text, 0.0);
            _TaxSetting.Tax_Percent = ToolsShare.Nvl(sp1txtTaxPercent.Text, 0.0);
            _TaxSetting.Tax_Service_Percent = ToolsShare.Nvl(sp1txtTaxServicePercent.Text, 0.0);

            return _TaxSetting;
        }
        /// <summary>
        /// On error the message is shown and the typed values remain; on success the edit state is
        /// cleared and the whole list is fetched again.
        /// </summary>
        void SaveTaxSettingCompleted(object sender, PrSalaryTransactionService.SaveTaxSettingCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            ClearFields();

            LoadDataGrid();
        }
        /// <summary>
        /// Resets all four inputs and the edit state so the next save is treated as a new row.
        /// </summary>
        private void ClearFields()
        {
            rowIndex = -1;
            taxId = 0;
            sp1txtTaxMin.Text = "";
            sp1txtTaxMax.Text = "";
            sp1txtTaxPercent.Text = "";
            sp1txtTaxServicePercent.Text = "";
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and the method then returns before
            // reading the list.
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (rowIndex == -1) return;

            var selectedIndex = ToolsShare.Nvl(rowIndex, 0);
            // Tax_Id is read through .Value, so the selected row must carry an Id.
            taxId = prTaxSettings[selectedIndex].Tax_Id.Value;
            sp1txtTaxMin.Text = ToolsShare.Nvl(prTaxSettings[selectedIndex].Tax_Min,"");
            sp1txtTaxMax.Text = ToolsShare.Nvl(prTaxSettings[selectedIndex].Tax_Max, "");
            sp1txtTaxPercent.Text = ToolsShare.Nvl(prTaxSettings[selectedIndex].Tax_Percent, "");
            sp1txtTaxServicePercent.Text = ToolsShare.Nvl(prTaxSettings[selectedIndex].Tax_Service_Percent, "");
        }
        private void TabOrder()
        {
            tabOrder.ClearDics();
            // 12 * 8 = 96 becomes the width of sp1 after the controls are added.
            tabOrder.ScrollWidth = 12 * 8;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtTaxMin, "");
            tabOrder.ControlLstAdd(sp1txtTaxMax, "");
            tabOrder.ControlLstAdd(sp1txtTaxPercent, "");
            tabOrder.ControlLstAdd(sp1txtTaxServicePercent, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            // sp1txtTaxMin is added again with the "#1" tag, after the button and before the grid.
            tabOrder.ControlLstAdd(sp1txtTaxMin, "#1");
            tabOrder.ControlLstAdd(dg1, "");

            sp1.Width = tabOrder.ScrollWidth;
            // The count starts at 1 and is reduced by one once every control is added.
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;

        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
        }
        #endregion
    }
}
