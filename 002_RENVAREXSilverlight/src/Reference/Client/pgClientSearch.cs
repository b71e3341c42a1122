/*
 * Client search page that lists clients in grid dg1 through a SearchBasic helper and opens
 * pgClient to add or edit a client. The constructor sets flow direction from the current language
 * and hides the layout. It then starts an asynchronous language/permission load, which
 * GetPerm_Completed finishes by making the layout visible. It also gives SearchBasic the column
 * definitions, two filter text boxes and an extra where-condition. After a pgClient window
 * submits, cw_SubmitClicked asks SearchBasic to bind again, so the grid shows the added or edited
 * row.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefClientService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Silverlight.Reference.Client
{
    public partial class pgClientSearch : Page
    {
        public EventHandler OpenScreenFromMainProject;

        /// <summary>
        /// Both hosted-window properties read and write through _SrchBsic, which the constructor
        /// creates.
        /// </summary>
        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            get { return _SrchBsic.ChildWindowHosted; }
            set { _SrchBsic.ChildWindowHosted = value; }
        }

        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _SrchBsic.FloatingWindowHosted; }
            set { _SrchBsic.FloatingWindowHosted = value; }
        }
        private SearchBasic _SrchBsic;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Screen key passed to LangPermSetting for this page's language and permission settings.
        /// </summary>
        private string _ScreenPerm = "mnuClientSearch";

        private RENVAREXLaneguage _Lng;
        private string _Type;
        private LangPermSetting _LangPermSetting;
        public pgClientSearch(string type)
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;

            _Type = type;

            if (_Lng == RENVAREXLaneguage.Arabic)
            { LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English)
            { LayoutRoot.FlowDirection = FlowDirection.LeftToRight; }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed sets opacity back to 1, so controls
            // are not shown before their language texts and permissions are applied.
            this.LayoutRoot.Opacity = 0;

            _SrchBsic = new SearchBasic(dg1);
            // Subscribed before mySearchOneColumn is called, so results of any search that call
            // starts are seen by SearchTable_Completed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> lstCols = new List<SearchColumnInfo>() 
            { new SearchColumnInfo()
                  {
                     // CLN_ID and RowNo get zero width; CLN_ID still travels in each row, which
                     // dg1btnEdit_Click reads.
                     ColNameA = "CLN_ID",
                     ColWidth = 0 
                  },
                 new SearchColumnInfo()
                  {
                     ColNameA = "RowNo",
                     ColWidth = 0
                  },
                   new SearchColumnInfo()
                  {
                     ColNameA = "CLN_NUM",
                     ColHeaderA = "الرقم",
                     ColHeaderE = "Number",
                     ColWidth =  dspColumn1ToSearch.Width
                  },

                 new SearchColumnInfo()
                  {
                      ColNameA = "CLN_NAME_A",
                      ColNameE = "CLN_NAME_E",
                      ColHeaderA = "الاسم",
                      ColHeaderE = "Name",
                      ColWidth =  dspColumn2ToSearch.Width
                  }
            };

            //ColHeader E means that there is only one header used and it IS(2 or E) according to Laguage

            dspColumn1ToSearch.Name = "CLN_NUM";
            // The second filter box is named after the name column for the current language, so it
            // matches CLN_NAME_A in Arabic and CLN_NAME_E in English.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "CLN_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "CLN_NAME_E";
            }


            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            //search do not consider Cln_Id =0
            string whereOthercondition = string.Format(" AND {0} > {1}", "CLN_ID ", 0);
            // The appended condition reads " AND CLN_ID  > 0", which drops the row with id 0 from
            // every search.
            _SrchBsic.SearchWhereOtherCondition = ToolsShare.Nvl(whereOthercondition, "");

            _SrchBsic.mySearchOneColumn(   "INV_REF", 
                                           "CLIENT",
                                           "CLN_ID", //because this is column related with the main screen we send it in Dic in MainListCol
                                           lstCols, null);
                        

        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }


        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Clears FlagFirstTime only when the finished search carries the "Binding" user state;
            // other completions leave the flag as it is.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

        }


        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // SearchBasic's page-load step runs only when IsCloseFormIfOneRowFound is false.
            if (_SrchBsic.IsCloseFormIfOneRowFound == false)
            {
                _SrchBsic.Page_Load();
            }
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 opens pgClient for a new client; _Type is passed through unchanged.
            pgClient cdPro = new pgClient(0, _Type);
            cdPro.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cdPro.Show();

        }

        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();

        }


        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic selrow = (RowDic)((FrameworkElement)sender).DataContext;

            // Nvl turns a null CLN_ID into zero, so rows with a null, zero or negative id open no
            // editor.
            if (ToolsShare.Nvl(selrow["CLN_ID"], decimal.Zero) > decimal.Zero)
            {
                pgClient cdPro = new pgClient(ToolsShare.Nvl(selrow["CLN_ID"], decimal.Zero), _Type);

                cdPro.SubmitClicked += new EventHandler(cw_SubmitClicked);

                cdPro.Show();
            }
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

    }
}
