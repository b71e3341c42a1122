/*
 * Lists houses in a grid and opens a pgHouses window to add or edit one. The constructor sets the
 * layout direction from the current language, then starts two async calls: a permission fetch,
 * with the page kept invisible until it completes, and a house list load behind a busy indicator.
 * When a pgHouses window raises SubmitClicked, the list is reloaded through the same client, so
 * ListHouses_Completed serves both the first load and every refresh.
 */
#region Using Directives
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Controls.Primitives;
using System.ServiceModel;
using System.IO;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.RefHousesService;


using SilverFlow.Controls;
#endregion


namespace RENVAREX.Reference.Silverlight.Views.Houses
{
    public partial class pgHousesSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// One client is used for the first load and each reload; its completed handler is attached
        /// once, in the constructor.
        /// </summary>
        svcHousesClient svcHouse = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcHousesClient>();

        /// <summary>
        /// Holds only the latest window opened; each Add or Edit click replaces it and subscribes a
        /// new SubmitClicked handler.
        /// </summary>
        pgHouses cw;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuHousesSearch";
      

        public pgHousesSearch()
        {
            _Lng = CommonValues.Lng;

            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
           
            // The page stays invisible until GetPerm_Completed applies the language and permission
            // settings and sets Opacity back to 1.
            LayoutRoot.Opacity = 0;

            svcHouse.ListHousesCompleted += new EventHandler<ListHousesCompletedEventArgs>(ListHouses_Completed);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcHouse.ListHousesAsync();

        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        public void ListHouses_Completed(object sender, ListHousesCompletedEventArgs e)
        {    
            MybusyIndicator.IsBusy = false;
            // Each load or reload replaces the grid's whole item source with the returned list.
            dataGrid1.ItemsSource = e.Result;
            

        }
      
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The id is read from the row whose Edit button was clicked, whatever row is selected;
            // column 0 is bound to House_Id, so reordering the columns breaks this parse. A
            // non-numeric or empty cell throws here.
            decimal _id = decimal.Parse((dataGrid1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext) as TextBlock).Text);
            // Ids of zero or less do not open a window; btnAdd_Click is the path that passes 0.
            if (_id > 0)
            {
                cw = new pgHouses(_id);
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();


            }
        }
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Refreshes the grid after the window submits, reusing the handler that clears the
            // busy indicator.
            svcHouse.ListHousesAsync();

        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            cw = new pgHouses(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
    }
}
