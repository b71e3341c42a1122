/*
 * Page for keeping a list of tax salary amounts through the salary-transaction WCF service. The
 * constructor starts an asynchronous load of every amount, and its completion handler binds the
 * result to dg1. The add button sends the amount typed in sp1txtAmount to the save call; on
 * success the fields are cleared and the whole grid is reloaded from the server. Choosing a row
 * for editing copies its Id into the id field, so the next save carries that Id, and clearing
 * resets id to 0 so the next save carries none. Deleting asks for confirmation, calls the service
 * with the selected row's Id, and removes that row locally unless the service returns -1.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;
using DataGridTextColumn = System.Windows.Controls.DataGridTextColumn;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.PR;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgTaxSalaryAmount : Page
    {
        #region  Fields
        //تعمل الصفحة كأبلكيشن مستقل أو كصفحة مضافة في أبلكيشن أخر
        public FloatingWindowHost FloatingWinHst;//FloatingWinHst هي الأبلكيشن  المستقل الخاص بالصفحة
        //المتغيرات التي يتم إستعمالها في دوال الصفحة
        private Companies _Companies;
        private string _SearchValue;
        ObservableCollection<PrTaxSalaryAmount> _ListTaxSalaryAmounts;
        RENVAREXLaneguage _Lng; //لجلب لغة الصفحة حسب تعريف المستخدم
        //اسم الصلاحيه الخاص بالشاشه
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        private ChildWindow _ChildWindowHosted;
        /// <summary>
        /// The value must not be null, because its Closed event is subscribed as soon as it is
        /// assigned; each assignment adds one more subscription.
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
        /// When the hosting child window closes, the page's own DialogResult becomes false while
        /// the child window's DialogResult is set to true.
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
        /// As with ChildWindowHosted, assigning a value subscribes to its Closed event at once, so
        /// a null value cannot be assigned.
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
        /// Id of the row being edited; 0 means a new row, since PopulateTaxSetting copies it into
        /// the entity only when it is above 0.
        /// </summary>
        decimal id;
        /// <summary>
        /// -1 means no grid row has been chosen for editing.
        /// </summary>
        int rowIndex = -1;  //to help us to update
        private ConnectScrolls _ScrollViewConnect;
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// The grid load starts here, before Page_Loaded, so the service request is already in
        /// flight when the page appears.
        /// </summary>
        public pgTaxSalaryAmount()
        {

            InitializeComponent();
            LoadDataGrid();

            MyToolTips();
        }

        #region  Events

        /// <summary>
        /// Links sv1, dg1 and sp1, builds the tab order, and puts the cursor in the amount box.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            sp1txtAmount.Focus();
        }

        #endregion

        #region Methods

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            // Each click creates a new client and subscribes on it, so the completion handler runs
            // once for that single request.
            PrSalaryTransactionService.svcSalaryTransactionClient _service = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _service.SaveTaxSalaryAmountCompleted += new EventHandler<PrSalaryTransactionService.SaveTaxSalaryAmountCompletedEventArgs>(SaveTaxSalaryAmountCompleted);
            _service.SaveTaxSalaryAmountAsync(PopulateTaxSetting());

        }
        /// <summary>
        /// On error the message is shown and the typed values stay in place; on success the edit
        /// state is cleared and the list is fetched again rather than patched locally.
        /// </summary>
        void SaveTaxSalaryAmountCompleted(object sender, PrSalaryTransactionService.SaveTaxSalaryAmountCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            ClearFields();

            LoadDataGrid();
        }
        private void LoadDataGrid()
        {

            PrSalaryTransactionService.svcSalaryTransactionClient _service = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _service.GetAllTaxSalaryAmountsCompleted += new EventHandler<PrSalaryTransactionService.GetAllTaxSalaryAmountsCompletedEventArgs>(GetAllTaxSalaryAmountsCompleted);
            _service.GetAllTaxSalaryAmountsAsync();
        }

        /// <summary>
        /// A null result keeps the existing collection instance (creating it the first time) and
        /// empties it, so the grid shows no rows; otherwise the server's collection replaces it.
        /// Exceptions are swallowed, but the finally block always turns the busy indicator off.
        /// </summary>
        private void GetAllTaxSalaryAmountsCompleted(object sender, PrSalaryTransactionService.GetAllTaxSalaryAmountsCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    if (_ListTaxSalaryAmounts == null)
                    {
                        _ListTaxSalaryAmounts = new ObservableCollection<PrTaxSalaryAmount>();

                    }
                    else
                    {
                        _ListTaxSalaryAmounts.Clear();

                    }
                }
                else
                {
                    _ListTaxSalaryAmounts = e.Result; ;

                }
                dg1.ItemsSource = _ListTaxSalaryAmounts;
            }
            catch { }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Resets the edit state so the next save is sent without an Id.
        /// </summary>
        private void ClearFields()
        {
            rowIndex = -1;
            id = 0;
            sp1txtAmount.Text = "";
        }
        /// <summary>
        /// Example: after editing the row with Id 7, id is 7 and the entity is sent with Id 7;
        /// after ClearFields id is 0 and Id is left unset. The amount text goes through
        /// ToolsShare.Nvl with 0.0 as its second argument.
        /// </summary>
        private PrTaxSalaryAmount PopulateTaxSetting()
        {
            PrTaxSalaryAmount _TaxSalaryAmount = new PrTaxSalaryAmount();
            if (id > 0)
            {
                _TaxSalaryAmount.Id =(decimal?) id;
            }

            _TaxSalaryAmount.Amount = ToolsShare.Nvl(sp1txtAmount.Text, 0.0);
            return _TaxSalaryAmount;
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, and the method then returns before
            // touching the list.
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (rowIndex == -1) return;

            var selectedIndex = ToolsShare.Nvl(rowIndex, 0);

            // The row's Id is cast straight to decimal, so the row must carry an Id.
            id =(decimal) _ListTaxSalaryAmounts[selectedIndex].Id;
            sp1txtAmount.Text = ToolsShare.Nvl(_ListTaxSalaryAmounts[selectedIndex].Amount, "");
        }

        private void TabOrder()
        {
            tabOrder.ClearDics();
            // 12 * 8 = 96 becomes the width of sp1 once the controls are added.
            tabOrder.ScrollWidth = 12 * 8;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtAmount, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            // sp1txtAmount is added a second time, this time with the "#1" tag, before the grid.
            tabOrder.ControlLstAdd(sp1txtAmount, "#1");
            tabOrder.ControlLstAdd(dg1, "");

            sp1.Width = tabOrder.ScrollWidth;
            // The count starts at 1 and is reduced by one after all controls are added.
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;

        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The selected row's Id is read before the confirmation; the service is called only
            // when that Id is non-zero, so rows without an Id are never sent for deletion.
            if (dg1.SelectedIndex == -1) return;
            decimal _itemSelectedId = ToolsShare.Nvl(_ListTaxSalaryAmounts[dg1.SelectedIndex].Id, 0m);
            if (MessageBox.Show(HITMessages.DeleteSure, "Warning", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                if (_itemSelectedId != 0)
                {
                    PrSalaryTransactionService.svcSalaryTransactionClient _service = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                    _service.DeleteTaxSalaryAmountCompleted += new EventHandler<PrSalaryTransactionService.DeleteTaxSalaryAmountCompletedEventArgs>(DeleteTaxSalaryAmount_Completed);
                    _service.DeleteTaxSalaryAmountAsync(_itemSelectedId);

                }
            }
        }
        void DeleteTaxSalaryAmount_Completed(object sender, PrSalaryTransactionService.DeleteTaxSalaryAmountCompletedEventArgs e)
        {

            // The row removed is the one at dg1's SelectedIndex when the reply arrives; a result
            // of -1 leaves the list untouched and shows the delete error.
            if (e.Result != -1)
            {
                _ListTaxSalaryAmounts.Remove(_ListTaxSalaryAmounts[dg1.SelectedIndex]);
            }
            else
            {
                MessageBox.Show(HITMessages.DeleteError);
            }
        }

        #endregion
    }
}
