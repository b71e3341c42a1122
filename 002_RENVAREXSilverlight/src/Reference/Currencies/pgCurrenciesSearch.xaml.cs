/*
 * Lists all currencies in a grid and opens editor windows from it. The constructor starts two
 * asynchronous calls: one loads language and permission settings, the other loads the currency
 * list. The layout stays invisible until the permission settings have been applied. Add and Edit
 * open a pgCurrencies window, and its SubmitClicked event reloads the list through the same shared
 * service client. The rates button shows a pgRate page inside a generic child window for the
 * clicked currency.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefCurrenciesService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.RefRatesService;

namespace RENVAREX.Silverlight.Reference.Currencies
{
    public partial class pgCurrenciesSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Screen key that LangPermSetting uses to look up language texts and permissions for this
        /// page.
        /// </summary>
        private string _ScreenPerm = "mnuCurrenciesSearch";
        private RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// One client serves the whole page, and its completion handler is wired once in the
        /// constructor. So the first load and every reload after a submit both end in
        /// ListCurrencies_Completed.
        /// </summary>
        private svcCurrenciesClient svcCurrency = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcCurrenciesClient>();
        /// <summary>
        /// Holds the most recently opened editor; each Add or Edit click replaces it with a new
        /// window.
        /// </summary>
        pgCurrencies cw;

        public pgCurrenciesSearch()
        {
            _Lng = CommonValues.Lng; 
            InitializeComponent();
            
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if(_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight ;


            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays fully transparent until GetPerm_Completed applies the settings and
            // sets opacity back to 1, so controls are never seen before that.
            this.LayoutRoot.Opacity = (double)0;

            // The handler is subscribed before the call starts so the completion cannot be missed.
            svcCurrency.ListCurrenciesCompleted += new EventHandler<ListCurrenciesCompletedEventArgs>(ListCurrencies_Completed);
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            svcCurrency.ListCurrenciesAsync();
           
        }
        /// <summary>
        /// Runs when the permission lookup finishes: it fills the controls' language texts, applies
        /// the screen's permission settings, and only then shows the layout.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = (double)1;
        }
        
         #region ListCurrencies Function
        /// <summary>
        /// The busy indicator is cleared in both outcomes. On error a message is shown and the grid
        /// keeps whatever ItemsSource it had before.
        /// </summary>
        private void ListCurrencies_Completed(object sender, ListCurrenciesCompletedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            this.dg1.ItemsSource = e.Result;
        }
        #endregion

        #region Override Function
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        #endregion

        #region Edit Function
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            
            // The id is taken from the text of the first column's cell for the clicked row's item.
            // For example, "12" opens pgCurrencies(12), while an id of 0 or less opens nothing.
            // decimal.Parse throws if the text is not a number.
            if (decimal.Parse(((TextBlock)dg1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext)).Text) > 0)
            {
                cw = new pgCurrencies(decimal.Parse(((TextBlock)dg1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext)).Text));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
                
            }
        }

        /// <summary>
        /// Any submit from an Add or Edit window reloads the whole list and shows the busy
        /// indicator until ListCurrencies_Completed runs.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            svcCurrency.ListCurrenciesAsync();
        }
        #endregion

        #region Add Function
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 opens the editor for a new currency, unlike Edit, which passes an existing id
            // greater than 0.
            cw = new pgCurrencies(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();            
        }
        #endregion

        #region Adding rate Function
        private void dg1btnRatesDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The same first-column id check as Edit: the rates window only opens for ids above 0.
            if (decimal.Parse(((TextBlock)dg1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext)).Text) > 0)
            {
                RENVAREX.Silverlight.Controls.ChildWindow1 winChild = new RENVAREX.Silverlight.Controls.ChildWindow1();
                // The rate page is built for the clicked row's currency id and hosted inside a
                // generic child window it can close through ChildWindowHosted.
                RENVAREX.Silverlight.Reference.Currencies.pgRate pg = new pgRate(decimal.Parse(((TextBlock)dg1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext)).Text));
                pg.ChildWindowHosted = winChild;
                winChild.rootGrid.Children.Add(pg);


                winChild.Width = 435;
                winChild.Height = 492;

                // "Window " stays as the title when the language is neither Arabic nor English.
                string strTitle = "Window ";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    strTitle = "معامل العملة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    strTitle = "Currency rate";
                }
                winChild.Title = strTitle;
                winChild.Show();
                
            }
        }
        #endregion

    }
}
