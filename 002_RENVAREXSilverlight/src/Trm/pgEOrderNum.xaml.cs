/*
 * Runs a page that signs in to a remote service through the svcEOrderNum proxy and then requests
 * e-order numbers for a list of passenger ids in batches. The constructor builds the layout and
 * grids, optionally resolves the ids from a where statement, and then calls LoadImag to fetch the
 * image shown in imgCimage. btnGetENum_Click repeats LoginOmra tagged "CheckLogin". That
 * completion splits the ids into batches in _ReadyRequest and sends the whole list to
 * CheckNonImagePsg, whose completion starts up to four GetEOrder calls. Each GetEOrder completion
 * sorts the returned items into the success and failure grids and dispatches the next waiting
 * batch, so every completion shares _ReadyRequestIndex and _RunningThreadsCount.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.TrmEOrderNumService;
using RENVAREX.Silverlight.TrmPassengersService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgEOrderNum : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Screen key that LangPermSetting uses to load language texts and permissions for this
        /// page.
        /// </summary>
        string _ScreenPerm = "pgEOrderNum";
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Ids to process; replaced wholesale when the constructor is given a where statement.
        /// </summary>
        private List<Decimal> _PsgIds;

        /// <summary>
        /// Bound to dg1; filled from CheckNonImagePsg results, and cleared at the start of each
        /// run.
        /// </summary>
        private ObservableCollection<EOrderItem> lstPsgWithOutImg = new ObservableCollection<EOrderItem>();
        /// <summary>
        /// Bound to dg2; receives every GetEOrder item whose status is not Fail.
        /// </summary>
        private ObservableCollection<EOrderItem> lstSuccessEOrder = new ObservableCollection<EOrderItem>();
        private ObservableCollection<EOrderItem> lstFailEOrder = new ObservableCollection<EOrderItem>();

        /// <summary>
        /// Batch size; each GetEOrder request carries at most this many comma-separated ids.
        /// </summary>
        private const int _PsgPerRequest = 5;
        /// <summary>
        /// Batches keyed 0, 1, 2… in creation order, so an index doubles as the dispatch position.
        /// </summary>
        private Dictionary<int, String> _ReadyRequest = new Dictionary<int, string>();
        /// <summary>
        /// Maximum number of GetEOrder requests started at once; later batches are sent one per
        /// completion.
        /// </summary>
        private const int _ThreadCountForAllRequest = 4;
        /// <summary>
        /// Requests currently awaiting a GetEOrder completion; the ERequest busy indicator clears
        /// when it returns to zero.
        /// </summary>
        private int _RunningThreadsCount = 0;
        /// <summary>
        /// Index of the highest batch dispatched so far; each completion advances it and sends that
        /// batch if one exists.
        /// </summary>
        private int _ReadyRequestIndex = 0;
        /// <summary>
        /// Carrier value captured once per run in CheckNonImagePsg_Completed and reused for every
        /// batch, so later combo changes do not affect a run in progress.
        /// </summary>
        private string _ComingThrough;
        /// <summary>
        /// Sent unchanged with every GetEOrder request.
        /// </summary>
        private string _EmbbasyCode="206";

        /// <summary>
        /// vWhereStatement must not be null, because its Length is read; an empty string means
        /// vPsgIds is used as given.
        /// </summary>
        public pgEOrderNum(List<Decimal>  vPsgIds, string vWhereStatement)
        {
            _PsgIds = vPsgIds;

            _Lng = CommonValues.Lng;
            this.InitializeComponent();

            #region Define work flow direction for current langeage

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            #endregion

            // Permission texts arrive asynchronously, which is why LayoutRoot is kept invisible
            // until GetPerm_Completed sets its opacity back to 1.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(this.dg1, "");
            _LangPermSetting.AddDG(this.dg2, "");
            _LangPermSetting.AddDG(this.dg3, "");


            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();



            this.LayoutRoot.Opacity = 0;
            // Counts the list passed in; it is not refreshed when the ids are later replaced from
            // the where statement.
            lblAllCount.Content = "العدد الكلي :" + ToolsShare.Nvl(_PsgIds.Count,"");

            dg1.ItemsSource = lstPsgWithOutImg;
            dg2.ItemsSource = lstSuccessEOrder;
            dg3.ItemsSource = lstFailEOrder;

            // The embassy controls and the get button stay hidden; the button only appears after a
            // successful login.
            lblEmbbasyCode.Visibility = System.Windows.Visibility.Collapsed;
            cmbEmbbasyCode.Visibility = System.Windows.Visibility.Collapsed;
            btnGetENum.Visibility = System.Windows.Visibility.Collapsed;

            // Id zero is the "nothing chosen" entry; btnGetENum_Click refuses to continue while it
            // is selected.
            cmbComingThrough.Items.Add(new ListOfCombo() { NameA = "----", Id = Decimal.Zero });
            cmbComingThrough.Items.Add(new ListOfCombo() { NameA = "برا", Id = 1 });
            cmbComingThrough.Items.Add(new ListOfCombo() { NameA = "جوا", Id = 2 });
            cmbComingThrough.Items.Add(new ListOfCombo() { NameA = "بحرا", Id = 3 });
            cmbComingThrough.Items.Add(new ListOfCombo() { NameA = "مفتوح", Id = 4 });
            cmbComingThrough.SelectedValuePath = "Id";
            cmbComingThrough.DisplayMemberPath = "NameA";
            cmbComingThrough.SelectedValue = Decimal.Zero;

            // With a where statement, the image is loaded only after the ids come back, so _PsgIds
            // is filled before any request can use it.
            if (vWhereStatement.Length > 0)
            {
                svcPassengersClient _passengersClient = HitWcfFactory.Create<svcPassengersClient>();
                _passengersClient.GetPsgIdLstFromWhereStatementCompleted += new EventHandler<GetPsgIdLstFromWhereStatementCompletedEventArgs>(GetPsgIdLstFromWhereStatement_Completed);
                _passengersClient.GetPsgIdLstFromWhereStatementAsync(vWhereStatement);
                MybusyIndicatorERequest.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicatorERequest.IsBusy = true;
            }
            else
            {
                LoadImag();
            }
        }
        private void GetPsgIdLstFromWhereStatement_Completed(object sender, GetPsgIdLstFromWhereStatementCompletedEventArgs e)
        {
            // Replaces the ids passed to the constructor with the list the server resolved.
            _PsgIds = new List<decimal>(e.Result);
            MybusyIndicatorERequest.IsBusy = false;
            LoadImag();
        }

        /// <summary>
        /// Reveals the page once language and permission settings are applied.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            LoadImag();
        }

        /// <summary>
        /// The result is checked with IsErrorEntity, where "CONTINUE" means no error; otherwise it
        /// is a relative path that is resolved against the scheme, host and port the application
        /// was served from.
        /// </summary>
        private void LoadOmra_Completed(object sender, LoadOmraCompletedEventArgs e)
        {
            var error = e.Result.FirstOrDefault().IsErrorEntity();
            if (error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(error);
                return;
            }

            var _uri = new UriBuilder(Application.Current.Host.Source.Scheme, Application.Current.Host.Source.Host, Application.Current.Host.Source.Port).Uri;
            var _Btm = new Uri(_uri, e.Result);

            imgCimage.Source = new System.Windows.Media.Imaging.BitmapImage(_Btm);
            MybusyIndicator.IsBusy = false;
        }

        private void btnEnter_Click(object sender, RoutedEventArgs e)
        {
            svcEOrderNumClient _client = HitWcfFactory.Create<svcEOrderNumClient>();
            // TimeSpan(1, 60, 0) is one hour plus sixty minutes, which makes a two-hour send
            // timeout.
            _client.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
            _client.LoginOmraCompleted += new EventHandler<LoginOmraCompletedEventArgs>(LoginOmra_Completed);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // No user state is passed, so LoginOmra_Completed takes its plain-login branch.
            _client.LoginOmraAsync(txtUserName.Text.Trim(), txtPassword.Password.Trim(), txtCaptcha.Text.Trim());
        }

        /// <summary>
        /// Each call creates its own client, so a refresh simply requests a new image and shows it
        /// when it arrives.
        /// </summary>
        private void LoadImag()
        {
            svcEOrderNumClient _client = HitWcfFactory.Create<svcEOrderNumClient>();
            _client.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
            _client.LoadOmraCompleted += new EventHandler<LoadOmraCompletedEventArgs>(LoadOmra_Completed);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            _client.LoadOmraAsync();
        }

        /// <summary>
        /// Handles both logins; the "CheckLogin" user state marks the one started by
        /// btnGetENum_Click, which continues into batching instead of only updating the login
        /// status.
        /// </summary>
        private void LoginOmra_Completed(object sender, LoginOmraCompletedEventArgs e)
        {
            var error = e.Result.IsErrorEntity();
            if (error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MybusyIndicatorERequest.IsBusy = false;
                MessageBoxPopUp.Show(error);
                return;
            }

            if ((e.UserState as string) == "CheckLogin")
            {
                // Only -1 stops the run; any other result counts as a valid session and batching
                // goes ahead.
                if (e.Result == -1)
                {
                    lblLoginStatus.Content = "يرجى الدخول مرة اخرى";
                    btnEnter.Visibility = System.Windows.Visibility.Visible;
                    btnGetENum.Visibility = System.Windows.Visibility.Collapsed;
                    MybusyIndicatorERequest.IsBusy = false;
                    return;
                }

                // The counter starts at 1 and is reset to 0 just before the ++, so after a flush
                // it is back at 1. With 12 ids, batches are flushed after ids 5 and 10, the
                // counter ends at 3, and the tail "11,12" becomes batch 2.
                int _reqCounter = 1;
                string _tmpPsgIdList = "";
                string _PsgIdList ="";
                _ReadyRequest.Clear();
                foreach (decimal id in _PsgIds)
                {
                    _tmpPsgIdList+= id.ToString() + ",";
                    _PsgIdList += id.ToString() + ",";

                    // Drops the trailing comma before storing the batch; the key equals the
                    // current count, which keeps the keys contiguous from zero.
                    if (_reqCounter >= _PsgPerRequest)
                    {
                        _tmpPsgIdList = _tmpPsgIdList.Substring(0,_tmpPsgIdList.Length  - 1);
                        _ReadyRequest.Add(_ReadyRequest.Count, _tmpPsgIdList);
                        _reqCounter = 0;
                        _tmpPsgIdList = "";
                    }

                    _reqCounter++;
                }
                // A value above 1 means ids are left after the last full batch; with an exact
                // multiple of five, such as 10, the counter ends at 1 and nothing extra is added.
                if (_reqCounter > 1)
                {
                    _tmpPsgIdList = _tmpPsgIdList.Substring(0, _tmpPsgIdList.Length - 1);
                    _ReadyRequest.Add(_ReadyRequest.Count, _tmpPsgIdList);
                    _reqCounter = 0;
                    _tmpPsgIdList = "";
                }

                // The full list is sent in one call to CheckNonImagePsg, separate from the five-id
                // batches.
                if (_PsgIdList.Length > 0)
                    _PsgIdList = _PsgIdList.Substring(0, _PsgIdList.Length - 1);
                lstFailEOrder.Clear();
                lstPsgWithOutImg.Clear();
                lstSuccessEOrder.Clear();
                svcEOrderNumClient _client = HitWcfFactory.Create<svcEOrderNumClient>();
                _client.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
                _client.CheckNonImagePsgCompleted += new EventHandler<CheckNonImagePsgCompletedEventArgs>(CheckNonImagePsg_Completed);
                MybusyIndicatorERequest.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicatorERequest.IsBusy = true;
                _client.CheckNonImagePsgAsync(_PsgIdList);
                return;
            }

            // Plain-login results: 1 swaps the enter button for the get button, and -1 reverses
            // that; other values only clear the busy indicator.
            if (e.Result == 1)
            {
                lblLoginStatus.Content = "تمت عملية الدخول بنجاح";
                btnEnter.Visibility = System.Windows.Visibility.Collapsed;
                btnGetENum.Visibility = System.Windows.Visibility.Visible;
            }
            else if (e.Result == -1)
            {
                lblLoginStatus.Content = "خطأ";
                btnEnter.Visibility = System.Windows.Visibility.Visible;
                btnGetENum.Visibility = System.Windows.Visibility.Collapsed;
            }

            MybusyIndicator.IsBusy = false;
        }

        private void btnGetENum_Click(object sender, RoutedEventArgs e)
        {
            // SelectedValue is the decimal Id of the chosen item, so the placeholder compares as
            // "0".
            if (ToolsShare.Nvl(cmbComingThrough.SelectedValue, "") == "0")
            {
                lblGetENote.Content = "يرجى اختيار الناقل";
                return; 
            }

            svcEOrderNumClient _client = HitWcfFactory.Create<svcEOrderNumClient>();
            _client.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
            _client.LoginOmraCompleted += new EventHandler<LoginOmraCompletedEventArgs>(LoginOmra_Completed);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicatorERequest.IsBusy = true;
            // Logs in again with the "CheckLogin" tag so that batching only starts on a session
            // the server accepts.
            _client.LoginOmraAsync(txtUserName.Text.Trim(), txtPassword.Password.Trim(), txtCaptcha.Text.Trim(), "CheckLogin");
        }

        private void CheckNonImagePsg_Completed(object sender, CheckNonImagePsgCompletedEventArgs e)
        {
            var error = e.Result.FirstOrDefault().IsErrorEntity();
            if (error != "CONTINUE")
            {
                MybusyIndicatorERequest.IsBusy = false;
                MessageBoxPopUp.Show(error);
                return;
            }

            // The CheckNonImagePsg result fills dg1 only; it does not change which ids go into the
            // batches.
            foreach(EOrderItem item in e.Result)
            {
                lstPsgWithOutImg.Add(item);
            }
            lblPsgWithOutImgCount.Content = ToolsShare.Nvl(lstPsgWithOutImg.Count, "");

            _ComingThrough = ToolsShare.Nvl(cmbComingThrough.SelectedValue, "");
            svcEOrderNumClient _client = HitWcfFactory.Create<svcEOrderNumClient>();
            _client.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
            _client.GetEOrderCompleted += new EventHandler<GetEOrderCompletedEventArgs>(GetEOrder_Completed);

            MybusyIndicatorERequest.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicatorERequest.IsBusy = true;
            lock (this)
            {
                // With fewer batches than the limit, every batch goes out now on the same client.
                // With two batches, the index ends at 1 and both completions move it past the
                // count, so nothing more is sent.
                if (_ReadyRequest.Count < _ThreadCountForAllRequest)
                {
                    for (int i = 0; i < _ReadyRequest.Count; i++)
                    {
                        _client.GetEOrderAsync(_ReadyRequest[i], _EmbbasyCode, _ComingThrough);
                        _ReadyRequestIndex = i;
                        _RunningThreadsCount++;
                    }
                    // Zero batches means there is nothing to wait for, so the indicator is cleared
                    // here.
                    if (_RunningThreadsCount == 0)
                        MybusyIndicatorERequest.IsBusy = false;
                    return;
                }
                // Starts exactly four batches (indexes 0–3), leaving _ReadyRequestIndex at 3 for
                // the completions to continue from.
                for (int i = 0; i < _ThreadCountForAllRequest; i++)
                {
                    _client.GetEOrderAsync(_ReadyRequest[i],_EmbbasyCode, _ComingThrough);
                    _ReadyRequestIndex = i;
                    _RunningThreadsCount++;
                }
            }
        }

        private void GetEOrder_Completed(object sender, GetEOrderCompletedEventArgs e)
        {

            // A transport error takes priority; e.Result is only read when e.Error is null.
            var error = e.Error != null ? e.Error.Message : e.Result.FirstOrDefault().IsErrorEntity();
            if (error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(error);
            }

            // Counting and dispatch still run after an error, so a failed batch still releases its
            // slot and lets the next batch start.
            lock (this)
            {
                // The items are read only when there is no error, so e.Result is never enumerated
                // after a failure.
                if (error == "CONTINUE")
                foreach (EOrderItem item in e.Result)
                {
                    if (item.Status == EOrderStatus.Success)
                    {
                        lstSuccessEOrder.Add(item);
                    }
                    else if (item.Status == EOrderStatus.Fail)
                    {
                        lstFailEOrder.Add(item);
                    }
                    else
                    {
                        // Any status other than Success or Fail is listed with the successes.
                        lstSuccessEOrder.Add(item);
                    }
                }
                lblSucceedFinishedEOrderCount.Content = ToolsShare.Nvl(lstSuccessEOrder.Count, "");
                lblErroFinishedEOrderCount.Content = ToolsShare.Nvl(lstFailEOrder.Count, "");

                _ReadyRequestIndex++;
                _RunningThreadsCount--;

                // With 10 batches, the first completion moves the index from 3 to 4 and sends
                // batch 4; this repeats until the index reaches 10.
                if (_ReadyRequestIndex < _ReadyRequest.Count)
                {
                    svcEOrderNumClient _client = HitWcfFactory.Create<svcEOrderNumClient>();
                    _client.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
                    _client.GetEOrderCompleted += new EventHandler<GetEOrderCompletedEventArgs>(GetEOrder_Completed);
                    _client.GetEOrderAsync(_ReadyRequest[_ReadyRequestIndex],_EmbbasyCode, _ComingThrough);
                    _RunningThreadsCount++;
                }

                // Zero in-flight requests means no completion is left to dispatch work, so the run
                // is finished.
                if (_RunningThreadsCount == 0)
                {
                    MybusyIndicatorERequest.IsBusy = false;
                }
            }

        }

    }
}
