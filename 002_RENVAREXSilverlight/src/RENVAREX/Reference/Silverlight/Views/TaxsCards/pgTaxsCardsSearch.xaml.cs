using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Reference.Silverlight.Views.TaxsCards
{
    public partial class pgTaxsCardsSearch : Page
    {
        //Public Vars
        RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;
       /// <summary>
       /// Hands the host window straight through to the search helper, which keeps it.
       /// </summary>
       public ChildWindow ChildWindowHosted
        {
            get { return _SrchBsic.ChildWindowHosted; }
            set { _SrchBsic.ChildWindowHosted = value; }
        }
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _SrchBsic.FloatingWindowHosted; }
            set { _SrchBsic.FloatingWindowHosted = value; }
        }
     public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        //Private vars
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm = "mnuInvTaxsCardsSearch";
        public pgTaxsCardsSearch()
        {
            InitializeComponent();
            
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.A)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.E)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1 , "");
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;

            
            // The search helper owns the grid's loading. Its completion handler is wired here,
            // before the search is set up below.
            _SrchBsic = new RENVAREX.Silverlight.Utilities.SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;

            //set four controls to search
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> _LstSearchColInfo = new List<Entities.OtherEntities.SearchColumnInfo>();
            // The id and row number columns have a width of 0 so they are kept in each row without
            // being shown. The edit button reads TAX_ID from them.
            _LstSearchColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "TAX_ID",
                ColWidth = 0
            });
            _LstSearchColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 0
            });
            _LstSearchColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "TAX_NUM",
                ColHeaderA = "الرقم",


                ColHeaderE = "Number",
                ColWidth = dspColumn1ToSearch.Width
            });
            _LstSearchColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "TAX_NAME_A",
                ColNameE = "TAX_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = dspColumn2ToSearch.Width
            });

            // Each search box is named after the column it filters. The name box switches to the
            // name column of the current language, so it searches the names the user can read.
            dspColumn1ToSearch.Name = "TAX_NUM";

            if (_Lng == RENVAREXLaneguage.A)
            {
                dspColumn2ToSearch.Name = "TAX_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.E)
            {
                dspColumn2ToSearch.Name = "TAX_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
            // Sets up the search on the INV_REF TAXS table, keyed on TAX_ID, with the column list
            // built above.
            _SrchBsic.mySearchOneColumn("INV_REF", "TAXS","TAX_ID", _LstSearchColInfo, null);
        }
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Clears the first-time flag after the first binding result comes back; later results
        /// leave it as it is.
        /// </summary>
        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if ((ToolsShare.Nvl(e.UserState, "") == "Binding") && (_SrchBsic.FlagFirstTime))
            {
                _SrchBsic.FlagFirstTime = false;
            }
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }
        /// <summary>
        /// The initial load is skipped when the helper is set to close the form if only one row is
        /// found.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (!(_SrchBsic.IsCloseFormIfOneRowFound))
            {
                _SrchBsic.Page_Load();
            }

        }
        /// <summary>
        /// Called by the tax card after a save or delete, so the list rebinds and shows the change.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // An id of 0 opens the card as a blank new tax.
            pgTaxsCards _ChWinAdd = new pgTaxsCards(0);

            _ChWinAdd.SubmitClicked += cw_SubmitClicked;
            _ChWinAdd.Show();

        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Utilities.RowDic _RowDic = (RENVAREX.Silverlight.Utilities.RowDic)dg1.SelectedItem;
            // The card opens only for a row with a positive TAX_ID; a row without one is ignored.
            if (ToolsShare.Nvl(_RowDic["TAX_ID"], decimal.Zero) > decimal.Zero)
            {
                pgTaxsCards _ChWinEdit = new pgTaxsCards(ToolsShare.Nvl(_RowDic["TAX_ID"], decimal.Zero));
                _ChWinEdit.SubmitClicked += cw_SubmitClicked;
                _ChWinEdit.Show();
            }
        }

    }
}
