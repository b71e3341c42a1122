/*
 * Lists statement types in a searchable grid and opens the pgStatementType editor to add or edit
 * one. The layout stays invisible until the permission lookup completes, and then labels and
 * permissions are applied before it is shown. A SearchBasic helper owns the grid and the search:
 * it gets the column list, the two filter text boxes and an extra condition that keeps only rows
 * with a positive id. When an editor window reports a save or delete through SubmitClicked, the
 * grid is bound again.
 */
namespace RENVAREX.Reference.Silverlight.Views.StatementType
{
    public partial class pgStatementTypeSearch : System.Windows.Controls.Page
    {
        public System.EventHandler OpenScreenFromMainProject;
        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        RENVAREXLaneguage _Lng;
        string _ScreenPerm = "mnuStatementTypeSearch";
         // Language and Permisions
        RENVAREX.Silverlight.LangPermSetting _LangPermSetting;

        /// <summary>
        /// Both hosting properties pass straight through to the SearchBasic instance. That instance
        /// is created in the constructor, so these properties work only after construction has
        /// finished.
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

        public pgStatementTypeSearch()
        {
            InitializeComponent();
            _Lng = RENVAREX.Silverlight.CommonValues.Lng;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            // The permission request starts here, and GetPerm_Completed makes the layout visible
            // once it returns. Opacity 0 keeps the user from seeing untranslated or unpermitted
            // controls in the meantime.
            _LangPermSetting = new RENVAREX.Silverlight.LangPermSetting(this.LayoutRoot, this._ScreenPerm);
            _LangPermSetting.AddDG(this.dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // To avoid In Laneguage not Perm
            this.LayoutRoot.Opacity = 0;

            _SrchBsic = new RENVAREX.Silverlight.Utilities.SearchBasic(dg1);

            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new System.EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);


            System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> colLst = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // STAT_ID and RowNo are given width 0. The edit button can still read STAT_ID from the
            // row even though the column is hidden.
            colLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "STAT_ID",
                ColWidth = 0
            });

            colLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 0
            });

            // The visible column widths come from the widths of the matching filter text boxes.
            colLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "STAT_NUM"
                , ColHeaderA = "الرقم"
                , ColHeaderE = "Number"
                , ColWidth = dspColumn1ToSearch.Width
            });

            colLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "STAT_NAME_A"
                ,  ColNameE = "STAT_NAME_E"
                , ColHeaderA = "الاسم"
                , ColHeaderE = "Name"
                , ColWidth = dspColumn2ToSearch.Width
            });
            
            // The filter boxes are renamed to column names before they are registered. The name
            // box is pointed at the Arabic or English name column to match the current language.
            dspColumn1ToSearch.Name = "STAT_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "STAT_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "STAT_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            // The format gives " AND STAT_ID  > 0", with two spaces because of the appended blank,
            // so rows with an id of zero or less are never listed.
            string SearchWhereOtherCondition = string.Format(" AND {0} > {1}", "STAT_ID" + " ", 0);
            _SrchBsic.SearchWhereOtherCondition = SearchWhereOtherCondition.Nvl("");

            // STAT_ID is passed as the key column, the same field the edit button reads.
            _SrchBsic.mySearchOneColumn(RENVAREX.Entities.GenConstants.INV_REF, RENVAREX.Entities.GenTableName.STATEMENT_TYPE, "STAT_ID", colLst);



        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Only results tagged "Binding" are handled. The first one clears FlagFirstTime, and later
        /// ones leave it false.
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
        private void btnAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
           
            // An id of 0 opens the editor in add mode, so it proposes the next free number.
            pgStatementType MyWin = new pgStatementType(0);
            MyWin.SubmitClicked += new System.EventHandler(cw_SubmitClicked);
            MyWin.Show();
        }
        /// <summary>
        /// Shared by the add and edit windows. Both rebind the grid after a successful save or
        /// delete.
        /// </summary>
        void cw_SubmitClicked(object sender, System.EventArgs e)
        {
            _SrchBsic.Binding();
        }
        private void dg1btnEdit_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The row comes from the button's DataContext, so the editor opens the clicked row
            // even if a different row is selected. Rows without a positive STAT_ID are ignored.
            RENVAREX.Silverlight.Utilities.RowDic SelectedRow = ((System.Windows.FrameworkElement)sender).DataContext as RENVAREX.Silverlight.Utilities.RowDic;
            if (SelectedRow != null && SelectedRow["STAT_ID"].Nvl(decimal.Zero) > 0)
            {
                pgStatementType MyWin = new pgStatementType(SelectedRow["STAT_ID"].Nvl(decimal.Zero));
                MyWin.SubmitClicked += new System.EventHandler(cw_SubmitClicked);
                MyWin.Show();
            }
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            
        }
        
    }
}
