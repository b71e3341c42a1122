/*
 * Child window that loads all price-list masters into dg1 and lets the caller pick one. The Return
 * button raises SubmitClicked and the Exit button does not; both close the window. _ButtonPress
 * records which of the two was pressed, for code that reads it afterward.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPriceListMData : ChildWindow
    {
        public event EventHandler SubmitClicked;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
       
        #region<Public Variables>
        public string _ButtonPress = "EXIT";
        #endregion

        ObservableCollection<HosPriceListM> _obsHosPriceListM;
         public pgPriceListMData()
        {
            // Created before the call so dg1 gets an empty list when the service returns null.
            _obsHosPriceListM = new ObservableCollection<HosPriceListM>();
            InitializeComponent();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcHospital4Client svc = HitWcfFactory.Create<svcHospital4Client>();
            svc.GetAllPriceListMsCompleted += new EventHandler<GetAllPriceListMsCompletedEventArgs>(GetAllPriceListMsCompleted);
            svc.GetAllPriceListMsAsync();
            
        }
        private void GetAllPriceListMsCompleted(object sender, GetAllPriceListMsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // A null result skips the error-entity check; otherwise the first row decides whether
            // a message is shown.
            String result = e.Result == null ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;

            }
            if (e.Result != null)
            {
                _obsHosPriceListM = e.Result;

            }
            
            
            dg1.ItemsSource = _obsHosPriceListM;
            MybusyIndicator.IsBusy = false;
        }
        
        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            _ButtonPress = "EXIT";
            this.DialogResult = false;
        }
        private void btnReturn_Click(object sender, RoutedEventArgs e)
        {
            _ButtonPress = "RETURN";
            // SubmitClicked runs before DialogResult is set, so its handlers see the window still
            // open; setting DialogResult then closes it with false, as Exit does.
            SubmitClicked(this, new EventArgs());
            this.DialogResult = false;
        }

    } 
}
