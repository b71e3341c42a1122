/*
 * A Silverlight page that, on construction, asynchronously asks the hospital WCF service for
 * level-2 items under a given main id, then zeroes each item's main id and binds the list to the
 * grid dg1. Closing is signalled through the Closed event, which the IsClosed flag limits to a
 * single raise. The OK button sets DialogResult to true, closes the hosting floating window, and
 * raises Closed.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgLabItems : Page
    {
        /// <summary>
        /// Set just before Closed is raised, so Closed fires at most once whichever path triggers
        /// it.
        /// </summary>
        public bool IsClosed;
        public event System.EventHandler Closed;
        public FloatingWindowHost FloatingWinHst;
        public bool? DialogResult { get; set; }
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        private int _ItmType = 2;
        public ObservableCollection<InvItems_InvItemsUnits> _ListInvItems;
        private SearchBasic _SrchBsic;
        private decimal _ItmMainId;
        public pgLabItems(decimal vItmMainId)
        {
            this._ItmMainId = vItmMainId;
            InitializeComponent();
            // Must follow InitializeComponent, because the completion handler assigns
            // dg1.ItemsSource.
            LoadItems();
        }
        #region *- Functoin -*

        private void LoadItems()
        {
            svcHospital4Client bsnsMain_CLient = HitWcfFactory.Create<svcHospital4Client>();
            // The handler is attached before the async call starts, so the reply is not missed.
            bsnsMain_CLient.ListItemsLevel2Completed += new EventHandler<ListItemsLevel2CompletedEventArgs>(ListItemsLevel2_Completed);
            bsnsMain_CLient.ListItemsLevel2Async(3, _ItmType, _ItmMainId);//_ItmType=2  بحث عن الفئة الورقية
        }
        private void ListItemsLevel2_Completed(object sender, ListItemsLevel2CompletedEventArgs e)
        {
            _ListInvItems = e.Result;           

            for (int i = 0; i < _ListInvItems.Count(); i++)
            {

                // Every returned item has its main id reset to 0 before the grid shows it.
                _ListInvItems[i].Itm_Main_Id = 0;
            }
            dg1.ItemsSource = _ListInvItems;
        }

        #endregion


        #region -*-Events-*-
        public void Event_Closed(object sender, EventArgs e)
        {
            // With no subscribers, IsClosed stays false, so a later call can still raise Closed.
            if (IsClosed == false)
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
        }
      

        public void CancelButton_Click()
        {
            if (FloatingWindowHosted != null)
            {
                // Only closes the host window; Closed is raised here only if the window's close
                // path calls Event_Closed.
                FloatingWindowHosted.Close();
            }
        }
        #endregion
        #region *- Button Event-*

        

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Set before the window closes, so anything reacting to the close already sees true.
            DialogResult = true;
            if (FloatingWindowHosted != null)
                FloatingWindowHosted.Close();
            if (IsClosed == false)
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            

        }       

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
          
        }

        #endregion

    }
}
