/*
 * Lets a user pick one entry from a list of users passed in by the caller, filtered by a substring
 * of the user name. Enter, double-click or OK takes the selected row, or the first row if none is
 * selected. It stores that row and its UserId, closes the hosting child or floating window, sets
 * DialogResult, raises Closed, and then moves focus to a chosen control after a short delay.
 * Cancel only closes the host. pgVoucherSearchArg is a separate holder for voucher-search
 * parameters, set in its constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using RENVAREX.Silverlight.SettingWorkflowSittingService;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Search
{
    public partial class pgUserSearch : Page
    {
        /// <summary>
        /// The SearchValue setter cannot have run yet, so _SearchValue is still null when it is
        /// read here. Binding then filters on whatever text the box holds.
        /// </summary>
        public pgUserSearch(ObservableCollection<UserInfo> vUserInfo)
        {
            InitializeComponent();
            _UserInfo = vUserInfo;
            txtUserName.Text = ToolsShare.Nvl(_SearchValue, "");
            txtUserName.Focus();
            txtUserName.SelectAll();
            Binding();
        }

        #region Properties

        public Nullable<bool> DialogResult { get; set; }

        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        public event EventHandler Closed;

        private Control _FocusedControlAfterClosed;

        public string SearchValue
        {
            set { _SearchValue = value; }
        }

        decimal _ReValue;
        string _SearchValue;
        private UserInfo _ReValueDic;

        public FloatingWindowHost FloatingWinHst;
        private FloatingWindow1 _FloatingWindowHosted;
        private ChildWindow _ChildWindowHosted;

        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public UserInfo ReValueDic
        {
            get { return _ReValueDic; }
        }

        public decimal ReValue
        {
            get { return _ReValue; }
        }

        private ObservableCollection<UserInfo> _UserInfo = new ObservableCollection<UserInfo>();
        private IList<UserInfo> _UserInfoDG = new ObservableCollection<UserInfo>();

        #endregion

        private void Binding()
        {
            // string.Contains is ordinal and case-sensitive, so "ad" matches "admin" but not
            // "Admin". An empty text box matches every user, and every UserName must be non-null
            // or the filter throws.
            _UserInfoDG = _UserInfo.Where(p => p.UserName.Contains(txtUserName.Text)).ToList();
            dg1.ItemsSource = _UserInfoDG;
        }

        /// <summary>
        /// Enter filters again with the current text. Down moves focus into the grid and selects
        /// its first row, and any exception from that selection is ignored.
        /// </summary>
        private void dspColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Binding();
                return;
            }
            if (e.Key == Key.Down)
            {
                dg1.Focus();
                try
                {
                    dg1.SelectedIndex = 0;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// If the filtered grid is empty, tmp stays null and nothing else happens. The count check
        /// is made on the full list, not on the filtered rows.
        /// </summary>
        private void OKButton_ClickEvent()
        {
            if (dg1.SelectedItem == null)
            {
                dg1.SelectedIndex = 0;
            }

            UserInfo tmp = dg1.SelectedItem as UserInfo;
            if (tmp != null && _UserInfo.Count > 0)
            {
                _ReValueDic = tmp;
                _ReValue = tmp.UserId;

                // Only one host is closed, and a ChildWindow takes priority over a
                // FloatingWindow1.
                if (ChildWindowHosted != null)
                {
                    ChildWindowHosted.DialogResult = true;
                }
                else if (FloatingWindowHosted != null)
                {
                    FloatingWindowHosted.Close();
                }

                DialogResult = true;

                // ReValue and ReValueDic are already set at this point, so Closed handlers can
                // read the chosen user.
                if (Closed != null)
                {
                    Closed(this, new RoutedEventArgs());
                }

                try
                {
                    // The sleep runs on a pool thread so the UI thread is not blocked. The 200 ms
                    // wait lets the close happen before focus moves, and Focus is then marshalled
                    // back to the UI thread through the Dispatcher.
                    ThreadPool.QueueUserWorkItem(state =>
                    {
                        if (FocusedControlAfterClosed != null)
                        {
                            Thread.Sleep(200);
                            Dispatcher.BeginInvoke(() =>
                            {
                                FocusedControlAfterClosed.Focus();
                            });
                        }
                    });
                }
                catch
                {
                }
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            OKButton_ClickEvent();
        }

        /// <summary>
        /// Cancel does not set DialogResult, does not raise Closed, and leaves ReValue unchanged.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            if (ChildWindowHosted != null)
            {
                ChildWindowHosted.Close();
            }
            else if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
            }
        }

        /// <summary>
        /// Enter in the grid and a double-click both follow the same selection path as the OK
        /// button.
        /// </summary>
        private void dg1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                OKButton_ClickEvent();
            }
        }

        private void dg1_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            OKButton_ClickEvent();
        }
    }

    /// <summary>
    /// Every property except ScreenSearch has a private setter, so only ScreenSearch can change
    /// after construction.
    /// </summary>
    public class pgVoucherSearchArg
    {
        public pgVoucherSearchArg(List<ListOfCombo> lstVoucherTypes
            , string vScreenSearch
            , decimal vVchrTypeId
            , string vSalesManId
            , string vBrnchId
            , string vStorId
            , Int32 detailsFlag
            , bool allYearsFlag
            , string invVchrNum)
        {
            LstVoucherTypes = lstVoucherTypes;
            ScreenSearch = vScreenSearch;
            VchrTypeId = vVchrTypeId;
            SalesManId = vSalesManId;
            BrnchId = vBrnchId;
            StorId = vStorId;
            DetailsFlag = detailsFlag;
            AllYearsFlag = allYearsFlag;
            InvVchrNum = invVchrNum;
        }

        public List<ListOfCombo> LstVoucherTypes { get; private set; }

        public string ScreenSearch { get; set; }

        public decimal VchrTypeId { get; private set; }

        public string SalesManId { get; private set; }

        public string BrnchId { get; private set; }

        public string StorId { get; private set; }

        public Int32 DetailsFlag { get; private set; }

        public bool AllYearsFlag { get; private set; }

        public string InvVchrNum { get; private set; }
    }
}
