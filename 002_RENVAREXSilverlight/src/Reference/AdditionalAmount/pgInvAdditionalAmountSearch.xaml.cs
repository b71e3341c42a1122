/*
 * Lists additional amounts in a searchable grid and opens pgInvAdditionalAmount cards in floating
 * windows to add or edit a row. SearchBasic owns the grid, the filter text boxes and the query.
 * The constructor defines the columns, maps each filter box to a column by giving it that column's
 * name, and hands everything to the helper. Each card window triggers pg_SubmitClicked through its
 * Closed event, whether it closed after a save, a delete or Cancel, and that handler clears the
 * busy indicator and rebinds the grid. The host must set FloatingWinHst before Add or Edit is
 * used, since both add their window to it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.UI.Lng;
using Microsoft.Win32;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using SilverFlow.Controls;
using RENVAREX.Silverlight.RefReferenceService;
using System.Windows;

namespace RENVAREX.Silverlight.Reference.AdditionalAmount
{
    public partial class pgInvAdditionalAmountSearch : Page
    {
        /// <summary>
        /// Menu key used to fetch this screen's permissions and captions.
        /// </summary>
        private string _ScreenPerm = "mnuInvAdditionalAmountSearch";

        #region Variables

        
        RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;
        /// <summary>
        /// Both window properties forward to the search helper and hold no state of their own. The
        /// constructor creates that helper.
        /// </summary>
        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            get { return _SrchBsic.ChildWindowHosted; }
            set { _SrchBsic.ChildWindowHosted = value; }
        }
        public FloatingWindowHost FloatingWinHst;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _SrchBsic.FloatingWindowHosted; }
            set { _SrchBsic.FloatingWindowHosted = value; }
        }
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        #endregion
        public pgInvAdditionalAmountSearch()
        {
            InitializeComponent();
            //Indispensable condition for multilanguage facility
            // in child window
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            // Registers dg1 with the language helper alongside the page's other controls.
            _LangPermSetting.AddDG(dg1, "");


            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Kept invisible until GetPerm_Completed has applied captions and hidden restricted
            // controls.
            this.LayoutRoot.Opacity = 0;

            _SrchBsic = new SearchBasic(dg1);

            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> _ColDefColSearch = new List<SearchColumnInfo>();
            // The id column has width 0, so it stays hidden while dg1btnEdit_Click can still read
            // INV_ADD_AMNT_ID from each row. RowNo is hidden the same way.
            _ColDefColSearch.Add(new SearchColumnInfo() { ColNameA = "INV_ADD_AMNT_ID", ColWidth = 0 });
            _ColDefColSearch.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // Visible column widths are taken from the matching filter boxes.
            _ColDefColSearch.Add(new SearchColumnInfo() { ColNameA = "INV_ADD_AMNT_NUM",ColHeaderA="الرقم",ColHeaderE="Number", ColWidth = dspColumn1ToSearch.Width });
            // The name column carries both the Arabic and English field names and headers.
            _ColDefColSearch.Add(new SearchColumnInfo() { ColNameA = "INV_ADD_AMNT_NAME_A", ColNameE = "INV_ADD_AMNT_NAME_E",ColHeaderA="الاسم",ColHeaderE="Name", ColWidth = dspColumn2ToSearch.Width });


            // Each filter box is named after the column it filters. The name box targets the
            // Arabic or English name column depending on the language, and keeps its XAML name for
            // any other language.
            this.dspColumn1ToSearch.Name = "INV_ADD_AMNT_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.dspColumn2ToSearch.Name = "INV_ADD_AMNT_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.dspColumn2ToSearch.Name = "INV_ADD_AMNT_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            // Hands the three identifiers, the key column and the column list to the search
            // helper.
            _SrchBsic.mySearchOneColumn("INV_REF", "ADDITIONAL_AMOUNT", "INV_ADD_AMNT_ID", _ColDefColSearch);

        }
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Only a completion tagged Binding clears the helper's first-time flag; other completions
        /// are ignored here.
        /// </summary>
        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }
        
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
      
        }

        #region  Page Methods
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // When the helper is set to close the form on a single match, the initial load is
            // skipped here.
            if (!_SrchBsic.IsCloseFormIfOneRowFound)
            {
                _SrchBsic.Page_Load();
            }
        }

        void pg_SubmitClicked(object sender, EventArgs e)
        {
            // Clears the busy state set by Add or Edit and re-queries the grid so that saved or
            // deleted rows show up.
            MybusyIndicator.IsBusy =false;
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.Controls.FloatingWindow1 floatingWindowAdd = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            // Id 0 opens an empty card. The card closes its own window through
            // FloatingWindowHosted, which is why that property is set before Show.
            RENVAREX.Silverlight.Reference.AdditionalAmount.pgInvAdditionalAmount pgInvAdditionalAmountCard = new RENVAREX.Silverlight.Reference.AdditionalAmount.pgInvAdditionalAmount(0);

            floatingWindowAdd.Closed += new EventHandler(this.pg_SubmitClicked);

            floatingWindowAdd.rootGrid.Children.Add(pgInvAdditionalAmountCard);
            // Both Add and Edit use a window 615 wide and 320 high.
            floatingWindowAdd.Width = 615;
            floatingWindowAdd.Height = 320;
            pgInvAdditionalAmountCard.FloatingWindowHosted = floatingWindowAdd;
            pgInvAdditionalAmountCard.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWindowAdd);
            floatingWindowAdd.Show();

        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic selectedRecord = ((FrameworkElement)sender).DataContext as RowDic;

            // Rows without a positive id are ignored, so the busy indicator is set only when a
            // card will open.
            if (selectedRecord != null && ToolsShare.Nvl(selectedRecord["INV_ADD_AMNT_ID"], decimal.Zero) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.Controls.FloatingWindow1 floatingWindowEdit = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                RENVAREX.Silverlight.Reference.AdditionalAmount.pgInvAdditionalAmount pgInvAdditionalAmountCard = new RENVAREX.Silverlight.Reference.AdditionalAmount.pgInvAdditionalAmount(ToolsShare.Nvl(selectedRecord["INV_ADD_AMNT_ID"], decimal.Zero));
                floatingWindowEdit.Closed += new EventHandler(this.pg_SubmitClicked);

                floatingWindowEdit.rootGrid.Children.Add(pgInvAdditionalAmountCard);
                floatingWindowEdit.Width = 615;
                floatingWindowEdit.Height = 320;
                pgInvAdditionalAmountCard.FloatingWindowHosted = floatingWindowEdit;
                pgInvAdditionalAmountCard.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(floatingWindowEdit);
                floatingWindowEdit.Show();

              
            }
          
        }
        #endregion
    }


}
