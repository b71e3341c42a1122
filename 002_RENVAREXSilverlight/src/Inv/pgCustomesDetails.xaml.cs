/*
 * A child window that splits an invoice's customs total over a given list of percentages. The
 * constructor stores the invoice id, the percent list and the total, then requests the invoice's
 * saved rows. The reply is turned into exactly one grid row per supplied percent, and the grid sum
 * is recalculated after typed cell edits. Save requires the row sum to match the total, sends the
 * rows, rebinds the grid to the reply and closes the window. _MybusyIndicatorCount tracks pending
 * calls; the busy indicator and the Closed handler act only when it reaches zero.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

using System.Collections.ObjectModel;
using RENVAREX.Silverlight.InvInvoicesService;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgCustomesDetails : ChildWindow
    {
        //---------------------------------
        private ObservableCollection<InvCustomeValues> _obsInvCustomeValues;
        /// <summary>
        /// Sets which rows the grid shows and in what order; any saved row whose percent is not in
        /// this list is not displayed.
        /// </summary>
        private ObservableCollection<double?> _ObsPercents;
        
        
        
        //-----------------------------------
        private double _CustomsValues;
        private decimal? _InvId;
        //---------------------------------
        private int _StartInput1;
        /// <summary>
        /// Count of service calls still pending. It is increased before each request and decreased
        /// on every path of the completion handlers.
        /// </summary>
        private int _MybusyIndicatorCount;

        //---------------------------------
        public event EventHandler SubmitClicked;




        //---------------------------------
        public pgCustomesDetails(decimal? vInvId, ObservableCollection<double?> vObsPercents, double vCustomsValues)
        {
            // The total that the sum of the row values must match before a save is allowed; it is
            // also shown in lblCustomsValues.
            _CustomsValues = vCustomsValues;
            InitializeComponent();

            _ObsPercents = vObsPercents;
            _obsInvCustomeValues = new ObservableCollection<InvCustomeValues>();
            _InvId = vInvId;
            _StartInput1 = 0;

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The count is increased before the request starts, so it already includes this call
            // when the reply is handled.
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;

            //--------------------------
            svcInvoicesClient proxy = RenvarexWcfFactory.Create<svcInvoicesClient>();
            proxy.GetAllDCustomesDetailsCompleted += new EventHandler<GetAllDCustomesDetailsCompletedEventArgs>(GetAllDCustomesDetails_Completed);
            proxy.GetAllDCustomesDetailsAsync(_InvId);

        }
        }

        void GetAllDCustomesDetails_Completed(object sender, GetAllDCustomesDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                lock (this) { _MybusyIndicatorCount--; }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // FirstOrDefault throws if e.Result is null, so processing stops here before the null
            // check further down.
            string strMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strMessage != "CONTINUE")
            {
                lock (this) { _MybusyIndicatorCount--; }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strMessage);
                return;
            }

            //-------------------------
            //lblCustomsValues
            lblCustomsValues.Content = _CustomsValues.ToString(CommonValues.DigitFormat);


            //-------------------------
            _obsInvCustomeValues.Clear();

            if (e.Result != null)
            {
                // Example: percents [5, 10] and saved rows for 10 and 20 give two rows, the saved
                // row for 10 and a new row for 5 with value 0.0. The row for 20 is dropped. If two
                // saved rows share a percent, only the first is used.
                foreach (double? item in _ObsPercents)
                {
                    var Invoice = e.Result.Where<InvCustomeValues>(p => p.Inv_Cust_Val_Percent.Nvl(0.0) == item.Nvl(0.0)).FirstOrDefault();
                    if(Invoice != null)
                        _obsInvCustomeValues.Add(Invoice);
                    else
                    {
                        Invoice = new InvCustomeValues();
                        Invoice.Inv_Id = _InvId;
                        Invoice.Inv_Cust_Val_Value = 0.0;
                        Invoice.Inv_Cust_Val_Percent = item.Nvl(0.0);
                    
                        _obsInvCustomeValues.Add(Invoice);
                    }

                }

                dg1.ItemsSource = _obsInvCustomeValues;

            }
            //------------------------
            CalculateSum();

            lock (this)
            {
                // The indicator is hidden only when no other call is still pending.
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
               
            }
        }

        //------------------------
        private void CalculateSum()
        {
            // Sums the values of all rows and shows the result; it is called after load, after
            // save and after a typed cell edit.
            double dSum = 0;
            foreach (InvCustomeValues InvCustomeValue in _obsInvCustomeValues)
            {
                dSum = dSum + InvCustomeValue.Inv_Cust_Val_Value.Nvl(0.0);
            }
            txtInvCustValValueSum.Text = dSum.ToString(CommonValues.DigitFormat);
        }

        //--------------------------
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            //--------------------------
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            //--------------------------
            double dSum = 0;
            foreach (InvCustomeValues InvCustomeValue in _obsInvCustomeValues)
            {
                dSum = dSum + InvCustomeValue.Inv_Cust_Val_Value.Nvl(0.0);
            }

            // Both numbers go through DigitFormat and are parsed back before comparing, so
            // differences smaller than the displayed precision are not treated as a mismatch.
            if (_CustomsValues.ToString(CommonValues.DigitFormat).Nvl(0.0) != dSum.ToString(CommonValues.DigitFormat).Nvl(0.0))
            {
                MessageBox.Show(RENVAREXMessages.CostomeValueNotEqual);

                MybusyIndicator.IsBusy = false;

                return;

            }

            lock (this)
            {
                // The pending-call count is increased before the save request starts, in the same
                // way as in the constructor.
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
            //---------------------------

            svcInvoicesClient proxy = RenvarexWcfFactory.Create<svcInvoicesClient>();
            proxy.SaveDObsCustomesDetailsCompleted += new EventHandler<SaveDObsCustomesDetailsCompletedEventArgs>(SaveDObsCustomesDetails_Completed);
            proxy.SaveDObsCustomesDetailsAsync(_obsInvCustomeValues, _InvId.Nvl(0m));

        }
        }

        void SaveDObsCustomesDetails_Completed(object sender, SaveDObsCustomesDetailsCompletedEventArgs e)
        {
            string strMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strMessage != "CONTINUE")
            {
                lock (this) { _MybusyIndicatorCount--; }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strMessage);
                return;
            }


            // If the reply is empty, the grid stays bound to this cleared collection and the sum
            // shows zero.
            _obsInvCustomeValues.Clear();

            if (e.Result != null && e.Result.Count != 0)
                _obsInvCustomeValues = e.Result;

            dg1.ItemsSource = _obsInvCustomeValues;

            //------------------------
            CalculateSum();        
            
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;

            }

            // Setting DialogResult closes the window, which runs ChildWindow_Closed with the count
            // already back at zero.
            this.DialogResult = true;
        }
        
        //-----------------------------
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            // Marks that typing took place, so CellEditEnded recalculates only after typed input
            // and not after simply moving between cells.
            if (_StartInput1 != 1)
                _StartInput1 = 1;
        }
        //-----------------------------
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput1 == 1)
            {
                CalculateSum();
                _StartInput1 = 0;
            }
        }
        //--------------------
        private void ChildWindow_Closed(object sender, EventArgs e)
        {
            // Only when no call is pending: the root visual is re-enabled and SubmitClicked is
            // raised with the row collection as sender. Closing while a call is pending skips
            // both.
            if (_MybusyIndicatorCount == 0)
            {
                Application.Current.RootVisual.SetValue(System.Windows.Controls.Control.IsEnabledProperty, true);
                SubmitClicked(_obsInvCustomeValues, new EventArgs());
            }
        }
    }
}
