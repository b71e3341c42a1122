/*
 * Lists shipment clients in dg1 through a SearchBasic set up for the ACC SHIPMENT_CLIENT table
 * keyed by SHIP_CLN_ID, with two text boxes for number and name. Add and Edit each open
 * pgShipmentClient in a new 550 by 300 floating window, passing zero or the selected row's id and
 * this page's window host. Every close of that window, after save, delete or cancel, calls Binding
 * again so the grid reloads. The layout stays hidden until the permission reply arrives.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgShipmentClientSearch : Page
    {
        #region Attributes
        /// <summary>
        /// Search helper bound to dg1; Bubuild creates it, and pg_SubmitClicked reuses it to reload
        /// the grid.
        /// </summary>
        private SearchBasic _SrchBsic;
        /// <summary>
        /// Host that Add and Edit place their floating windows into; it has to be set before either
        /// button is used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        RENVAREXLaneguage _Lng; 
        private String _ScreenPerm = "mnuShipmentClientSearch";
        private LangPermSetting _LangPermSetting;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        } 
        #endregion

        public pgShipmentClientSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;

            Bubuild();
            LanguageTranslation();
        }
        #region BasicMethods
        /// <summary>
        /// Builds the search. SHIP_CLN_ID and RowNo get width 0, so they come back with each row
        /// (Edit reads SHIP_CLN_ID) but take no visible width. The number and name columns take
        /// their widths from the two filter boxes. The name column carries both an Arabic and an
        /// English column name.
        /// </summary>
        private void Bubuild()
        {
            this._SrchBsic = new SearchBasic(dg1);
            this._SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            
            List<SearchColumnInfo> _SrchColumn = new List<SearchColumnInfo>();
            _SrchColumn.Add(new SearchColumnInfo
            {
                ColNameA = "SHIP_CLN_ID",
                ColWidth = 0
            });
            _SrchColumn.Add(new SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 0
            });
            _SrchColumn.Add(new SearchColumnInfo
            {
                ColNameA = "SHIP_CLN_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = this.dspColumn1ToSearch.Width
            });

            _SrchColumn.Add(new SearchColumnInfo
            {
                ColNameA = "SHIP_CLN_NAME_A",
                ColNameE="SHIP_CLN_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = this.dspColumn2ToSearch.Width,
               
            });
            // Box names are set to column names before AddTextBoxToSearchLst registers the boxes.
            // The second box gets the name column matching _Lng, for example SHIP_CLN_NAME_E for
            // English.
            this.dspColumn1ToSearch.Name = "SHIP_CLN_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.dspColumn2ToSearch.Name = "SHIP_CLN_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.dspColumn2ToSearch.Name = "SHIP_CLN_NAME_E";
            }

            this._SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            this._SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            this._SrchBsic.mySearchOneColumn("ACC", "SHIPMENT_CLIENT", "SHIP_CLN_ID", _SrchColumn,null);
            
            // Page_Load runs only after the columns, the filter boxes and the table have all been
            // registered.
            this._SrchBsic.Page_Load();
        }
        /// <summary>
        /// On the reply tagged "Binding", FlagFirstTime is cleared, so it stays true only until the
        /// first completed binding search.
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (this._SrchBsic.FlagFirstTime)
                {
                    this._SrchBsic.FlagFirstTime = false;
                }
            }
        }
        #endregion
        #region Perm
        /// <summary>
        /// Applies language texts and the HIDDEN permissions, then reveals the layout hidden in the
        /// constructor. Unlike the edit page, no size or READ_ONLY settings are applied here.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
        }
        #endregion Perm
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Opens the editor only when the selected row's SHIP_CLN_ID is above zero. The editor's
        /// FloatingWindowHosted is set right after construction, before its permission reply can
        /// arrive and size the window.
        /// </summary>
        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic _Svr = (RowDic)dg1.SelectedItem;
            if (ToolsShare.Nvl(_Svr["SHIP_CLN_ID"], decimal.Zero) > decimal.Zero)
            {
                RENVAREX.Silverlight.Controls.FloatingWindow1 _pgLoca = new RENVAREX.Silverlight.Controls.FloatingWindow1();

                pgShipmentClient _pgLocaNew = new pgShipmentClient(ToolsShare.Nvl(_Svr["SHIP_CLN_ID"], decimal.Zero));
                // Because this subscribes to the window's Closed event rather than an editor
                // event, the grid reloads on every close, including cancel.
                _pgLoca.Closed += new EventHandler(pg_SubmitClicked);
                (_pgLoca.rootGrid.Children).Add(_pgLocaNew);
                _pgLoca.Width = 550;
                _pgLoca.Height = 300;
                _pgLocaNew.FloatingWindowHosted = _pgLoca;
                _pgLocaNew.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(_pgLoca);
                _pgLoca.Show();
            }

        }
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            this._SrchBsic.Binding();
        }

        /// <summary>
        /// Works like Edit but passes id zero, so the editor opens empty for a new client and its
        /// save sends id 0.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {

            RENVAREX.Silverlight.Controls.FloatingWindow1 _pgLoca = new RENVAREX.Silverlight.Controls.FloatingWindow1();

            pgShipmentClient _pgLocaNew = new pgShipmentClient(decimal.Zero);
            _pgLoca.Closed += new EventHandler(pg_SubmitClicked);
            (_pgLoca.rootGrid.Children).Add(_pgLocaNew);
            _pgLoca.Width = 550;
            _pgLoca.Height = 300;
            _pgLocaNew.FloatingWindowHosted = _pgLoca;
            _pgLocaNew.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(_pgLoca);
            _pgLoca.Show();
        }
        /// <summary>
        /// Sets the form title, the two filter labels and the Add caption to Arabic or English text
        /// according to _Lng.
        /// </summary>
        private void LanguageTranslation()
        {
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.lblFrmName.Content = "العميل المؤقت";
                this.lblColumn1ToSearch.Content = "الرقم";
                this.lblColumn2ToSearch.Content = "الاسم";

                btlAdd.Text = "اضافة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.lblFrmName.Content = "Temp Client";
                this.lblColumn1ToSearch.Content = "No";
                this.lblColumn2ToSearch.Content = "Name";
                btlAdd.Text = "Add";
            }
        }
    }
}
