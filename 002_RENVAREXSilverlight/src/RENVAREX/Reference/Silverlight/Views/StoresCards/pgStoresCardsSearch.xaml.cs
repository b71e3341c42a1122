/*
 * Lists store cards in a searchable grid and opens the pgStoresCards editor to add or edit one.
 * The type string given to the constructor is passed on to every editor it opens. The layout stays
 * hidden until the permission request completes. A SearchBasic helper runs the search over the
 * store card table, using the column list and two filter text boxes built in the constructor.
 * Editors report saves through SubmitClicked, and that triggers a rebind of the grid.
 */
namespace RENVAREX.Reference.Silverlight.Views.StoresCards
{
    public partial class pgStoresCardsSearch : System.Windows.Controls.Page
    {
        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        RENVAREXLaneguage _Lng;
        string _ScreenPerm = "mnuInvStoresCardsSearch";
        string _Type;
        
        // Language and Permisions
        RENVAREX.Silverlight.LangPermSetting _LangPermSetting;

        /// <summary>
        /// Both hosting properties forward to the SearchBasic instance, so they are usable only
        /// once the constructor has created it.
        /// </summary>
        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            get
            {
                return _SrchBsic.ChildWindowHosted;
            }
            set
            {
                _SrchBsic.ChildWindowHosted = value;
            }
        }

        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _SrchBsic.FloatingWindowHosted;
            }
            set
            {
                _SrchBsic.FloatingWindowHosted = value;
            }
        }

        public pgStoresCardsSearch(string type)
        {
            InitializeComponent();
            _Lng = RENVAREX.Silverlight.CommonValues.Lng;
            // The type is stored once here and reused for every pgStoresCards window this page
            // opens.
            _Type = type.Nvl("");

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            // The permission request starts here, and the layout is made invisible until
            // GetPerm_Completed fills the language texts and applies permissions.
            _LangPermSetting = new RENVAREX.Silverlight.LangPermSetting(this.LayoutRoot, this._ScreenPerm);
            _LangPermSetting.AddDG(this.dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // To avoid In Laneguage not Perm
            this.LayoutRoot.Opacity = 0;

            _SrchBsic = new RENVAREX.Silverlight.Utilities.SearchBasic(dg1);

            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new System.EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);


            System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> colLst = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // STOR_ID has width 0 so it stays hidden while still carrying the key the edit button
            // needs. RowNo is shown with width 20.
            colLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = RENVAREX.Entities.Reference.GenStoresCardsCols.STOR_ID,
                ColWidth = 0
            });

            colLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });

            colLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = RENVAREX.Entities.Reference.GenStoresCardsCols.STOR_NUM
                , ColHeaderA = "الرقم"
                , ColHeaderE = "Number"
                , ColWidth = dspColumn1ToSearch.Width
            });

            colLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = RENVAREX.Entities.Reference.GenStoresCardsCols.STOR_NAME_A
                ,  ColNameE = RENVAREX.Entities.Reference.GenStoresCardsCols.STOR_NAME_E
                , ColHeaderA = "الاسم"
                , ColHeaderE = "Name"
                , ColWidth = dspColumn2ToSearch.Width
            });
            
            // The filter boxes take the column names they search. The name box follows the current
            // language's name column.
            dspColumn1ToSearch.Name = RENVAREX.Entities.Reference.GenStoresCardsCols.STOR_NUM;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = RENVAREX.Entities.Reference.GenStoresCardsCols.STOR_NAME_A;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = RENVAREX.Entities.Reference.GenStoresCardsCols.STOR_NAME_E;
            }

            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            // No extra where condition is set, so the search is limited only by the filter boxes.
            // STOR_ID is the key column.
            _SrchBsic.mySearchOneColumn(RENVAREX.Entities.GenConstants.INV_REF, RENVAREX.Entities.GenTableName.SOTRES_CARD, RENVAREX.Entities.Reference.GenStoresCardsCols.STOR_ID, colLst);

        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Only results tagged "Binding" are handled. The first one clears FlagFirstTime.
        /// </summary>
        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (e.UserState.Nvl("") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    this._SrchBsic.FlagFirstTime = false;
                }


            }

        }

        /// <summary>
        /// The initial load is skipped when SearchBasic is set to close the form on a single match.
        /// </summary>
        private void Page_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!this._SrchBsic.IsCloseFormIfOneRowFound)
            {
                _SrchBsic.Page_Load();
            }


        }

        void cw_SubmitClicked(object sender, System.EventArgs e)
        {
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // An id of 0 with the stored type opens the editor for a new card.
            pgStoresCards MyWin = new pgStoresCards(0, _Type);
            MyWin.SubmitClicked += new System.EventHandler(cw_SubmitClicked);
            MyWin.Show();
        }

        private void dg1btnEdit_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The row comes from the grid's SelectedItem rather than the button's DataContext, so
            // the editor opens whichever row is selected. Rows without a positive STOR_ID open
            // nothing.
            RENVAREX.Silverlight.Utilities.RowDic SelectedRow = (RENVAREX.Silverlight.Utilities.RowDic)this.dg1.SelectedItem;
            if (SelectedRow[RENVAREX.Entities.Reference.GenStoresCardsCols.STOR_ID].Nvl(decimal.Zero) > 0)
            {
                pgStoresCards MyWin = new pgStoresCards(SelectedRow[RENVAREX.Entities.Reference.GenStoresCardsCols.STOR_ID].Nvl(decimal.Zero), _Type);
                MyWin.SubmitClicked += new System.EventHandler(cw_SubmitClicked);
                MyWin.Show();
            }
        }
    }
}
