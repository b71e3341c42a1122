/*
 * Code-behind for a Silverlight page that shows one gold sell invoice with its header, detail grid
 * and totals. The constructor builds empty entity objects, binds dg1 to an empty collection and
 * hides the search panel. LoadScreenSetting fetches this page's screen settings asynchronously
 * into lstScreenSettingDS and applies layout ordering. SetSearchCollections then splits that same
 * list by KeyName into search, combo-box, grid and design collections, so it must run after the
 * settings have arrived. GetInvoiceService requests one invoice, sets the form status from the
 * reply, reports any messages and errors, and fills the header, grid, totals and title; its
 * combo-box setup reads myComboBoxSettingColumns, which SetSearchCollections fills.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Resources;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.Entities.Silver;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.BaseControls;
using System.Windows.Browser;
using RENVAREX.Linkers.Silver;
using RENVAREX.Serializers.Silver;
using RENVAREX.Silverlight.ErrorHelper;
using RENVAREX.Silverlight.ScreenSettingWCFService;
using RENVAREX.Silverlight.FunctionsHelper;
using System.Windows.Controls.DataVisualization;
using System.Linq;
using System.Collections.Generic;

namespace RENVAREX.Silverlight.Gold
{
    public partial class pgGoldInvoices : Page
    {
        #region Var...

        #region Var...User
        #endregion

        #region Var...Entity
        /// <summary>
        /// Header of the invoice on screen; GetInvoiceService replaces it with the first header row
        /// of each reply.
        /// </summary>
        H_Gold oH_Gold;
        List<D_Gold> odgList;
        List<CashAccount> oCashAccountList;
        Currency_Ser_Entity oCurrencyEntity;
        GoldInvoice_Entity oGoldInvoice_Entity;
        GoldInvoice_Customer_Entity oGoldInvoice_Customer_Entity;
        #endregion

        #region Var...WCFService
        /// <summary>
        /// Service clients are created when the page is built; objGoldInvoiceService is replaced
        /// with a new instance on every GetInvoiceService call.
        /// </summary>
        RENVAREX_UILNG_ROService objclsUILNG_ROService = new RENVAREX_UILNG_ROService();
        ROTSD_GoldService objGoldInvoiceService = new ROTSD_GoldService();
        ROTSD_CashAcountsService objCashAccountsService = new ROTSD_CashAcountsService();
        ROTSD_CurrenciesService objCurrenciesService = new ROTSD_CurrenciesService();
        ROTSD_GoldInvoice_CustomerService objGoldInvoice_CustomerService = new ROTSD_GoldInvoice_CustomerService();
        ROTSD_GoldInvoice_CustomerDs_Gold_Link_GoldService objGoldInvoice_CustomerDs_Gold_Link_GoldService = new ROTSD_GoldInvoice_CustomerDs_Gold_Link_GoldService();
        Role_Screen_Permission_Service myRoleScreenPermissionSer = new Role_Screen_Permission_Service();
        Menu_Items_Service ozClsMenuItemsSer = new Menu_Items_Service();
        #endregion

        #region Var...ScreenSettings

        //1-
        #region Var...SearchFrom
        SearchForm mySearchForm;
        #endregion

        //2-
        #region Var...SearchColumns
        ObservableCollection<SearchColumnInfo> mySearchColumnInfoCollection;
        #endregion

        //3-
        #region Var...SortColumn
        SortColumns mySortColumns;
        #endregion

        //4-
        #region Var...ScreenSortPanel
        ObservableCollection<ScreenSetting> myScreenSortPanelCollection;
        #endregion

        //5-
        #region Var...ComboBoxSettingColumns
        List<ComboBoxSettingColumn> myComboBoxSettingColumns;
        #endregion

        //6-
        #region Var...DataGridSettingColumns
        List<DataGridSettingColumn> myDataGridSettingColumns;
        #endregion

        //7-
        #region Var...FrmDesignGirdView
        ObservableCollection<ScreenSetting> myFrmDesignGirdViewCollection;
        #endregion

        #endregion

        #region Var...Enums
        /// <summary>
        /// Current form mode passed to DesignButtonStatus; a load sets it to ViewingEmpty or
        /// Viewing, and an error keeps its previous value.
        /// </summary>
        Globals.FormStatus _oFormStatus;
        #endregion

        #region Var...Lists
        List<string> lstUserPermissions;
        ObservableCollection<D_Gold> odgObservableCollection;
        #endregion

        #region Var...clsUILNG_Messages
        clsUILNG_Messages oDBLng;
        #endregion

        #region Var...WCFServices
        #endregion

        #region Var...Booles
        private bool _blDgDataLostFoucse = false;
        #endregion

        #region Var...others
        String FirstRowDgDataIndicatorTitle;
        #endregion

        #endregion

        #region InitializeConstructor...

        /// <summary>
        /// InitializeComponent must run first, because InitializeConstructor uses dg1 and
        /// SearchPanel, which it creates.
        /// </summary>
        public pgGoldInvoices()
        {
            InitializeComponent();

            //1- Initialize Constructor 
            InitializeConstructor();
        }
        #region InitializeConstructor
        /// <summary>
        /// Creates the entity objects, then the helper objects, then hides controls, so the page
        /// starts empty but with no null references.
        /// </summary>
        void InitializeConstructor()
        {
             //1- Creat, disable and Row 1 ...
    
            oGoldInvoice_Customer_Entity = new GoldInvoice_Customer_Entity();
            oGoldInvoice_Entity = new GoldInvoice_Entity();
            oH_Gold = new H_Gold();
            odgList = new List<D_Gold>();
            oCashAccountList = new List<CashAccount>();
            oCurrencyEntity = new Currency_Ser_Entity();
            // An empty collection gives the grid's bindings a non-null source before any invoice
            // is loaded.
            dg1.DataContext = new ObservableCollection<D_Gold>();
            //0- Creat objects...
            CreatObjects();

            //2- DisableControls...
            DisableControls();
        }

        #region CreatObjects
        /// <summary>
        /// The permission list starts empty and oDBLng supplies the localized text used for the
        /// screen status.
        /// </summary>
        void CreatObjects()
        {
            //User 
            lstUserPermissions = new List<string>();

            //1- MessageDialog Result.
            oDBLng = new clsUILNG_Messages();
        }
        #endregion

        #region DisableControls...
        /// <summary>
        /// The search panel stays collapsed until other code shows it.
        /// </summary>
        void DisableControls()
        {
            //D- SearchPanel..
            SearchPanel.Visibility = System.Windows.Visibility.Collapsed;
        }
        #endregion
        #endregion

        #endregion

        #region Methods

        //1- 
        #region ScreenSettings ...
        #region LoadScreenSetting...
        void LoadScreenSetting()
        {
            // A new client is made for each load and is closed inside its own completion handler.
            ScreenSettingsRoServiceSoapClient myScreenSettingService = new ScreenSettingsRoServiceSoapClient();
            myScreenSettingService.TSD_GetCompScreenSettingsCompleted += (object se, TSD_GetCompScreenSettingsCompletedEventArgs ee) =>
            {
                // The client is closed before the error check, so it is closed on every path,
                // including failure.
                myScreenSettingService.CloseAsync();

                if (ee.Error != null)
                {
                    myMessageVisibilityControl("LoadScreenSettingService(SF)...", "تحميل إعدادات الشاشة...", eMessageGeneratedFrom.FromCode,
                        Globals.enumMessages.Error, ee.Error);
                    return;
                }
                // A null or empty reply returns early, leaving lstScreenSettingDS unchanged and
                // the layout not reordered.
                if (ee.Result == null || ee.Result.Count == 0) return;
                lstScreenSettingDS = ee.Result;


                // Layout ordering is applied only when the app is not running on a tablet.
                if (Globals.IsTablet == false)
                {
                    SettingScreenOrders(lstScreenSettingDS, LayoutRoot);
                }


            };

            // Settings are requested by the page's class name, here "pgGoldInvoices", for every
            // load type.
            myScreenSettingService.TSD_GetCompScreenSettingsAsync(this.GetType().Name, myGlobals.ScreenSettingLoadType.All);
        }
        #endregion

        #region SetSearchCollections...
        /// <summary>
        /// Makes four passes over lstScreenSettingDS, each keeping only the entries whose KeyName
        /// matches one setting kind; the list must already be filled or the first loop fails.
        /// </summary>
        void SetSearchCollections()
        {

            //2- SearchColumn
            #region mySearchColumnInfoCollection
            mySearchColumnInfoCollection = new ObservableCollection<SearchColumnInfo>();
            // SearchColumn entries are converted with the full settings list as context, and
            // Boolean-typed columns are skipped so they never become search columns.
            for (int i = 0; i < lstScreenSettingDS.Count; i++)
            {
                if (lstScreenSettingDS[i].KeyName == myGlobals.enumScreenSettings.SearchColumn.ToString())
                {
                    SearchColumnInfo oSearchColumnInfo = new SearchColumnInfo();
                    oSearchColumnInfo.GetScreenSettingData(lstScreenSettingDS[i], lstScreenSettingDS);
                    if (oSearchColumnInfo._DataType == myGlobals.enumControlTypes.Boolean)
                        continue;

                    mySearchColumnInfoCollection.Add(oSearchColumnInfo);
                }

            }


            if (mySearchColumnInfoCollection.Count((SearchColumnInfo s) => s.ColNameA == "ACC_NAME_A") > 0)
                mySearchColumnInfoCollection.OrderBy((SearchColumnInfo s) => s.ColNameA == "ACC_NAME_A");
            else if (mySearchColumnInfoCollection.Count((SearchColumnInfo s) => s.ColNameA == "ACC_NUM") > 0)
                mySearchColumnInfoCollection.OrderBy((SearchColumnInfo s) => s.ColNameA == "ACC_NUM");

            #endregion

            //5- ComboBoxSettingColumns
            #region myComboBoxSettingColumns
            myComboBoxSettingColumns = new List<ComboBoxSettingColumn>();
            // Each ComboBoxSettings entry becomes a ComboBoxSettingColumn; these are later passed
            // to the combo-box setup in GetInvoiceService.
            for (int i = 0; i < lstScreenSettingDS.Count; i++)
            {
                if (lstScreenSettingDS[i].KeyName == myGlobals.enumScreenSettings.ComboBoxSettings.ToString())
                {
                    ComboBoxSettingColumn oComboBoxSettingColumn = new ComboBoxSettingColumn();
                    oComboBoxSettingColumn.GetScreenSettingData(lstScreenSettingDS[i]);
                    myComboBoxSettingColumns.Add(oComboBoxSettingColumn);
                }

            }
            #endregion

            //6- DataGridSettingColumns
            #region myDataGridSettingColumns
            myDataGridSettingColumns = new System.Collections.Generic.List<DataGridSettingColumn>();
            // DataGrids entries are converted one to one into DataGridSettingColumn objects, in
            // list order.
            for (int i = 0; i < lstScreenSettingDS.Count; i++)
            {
                if (lstScreenSettingDS[i].KeyName == myGlobals.enumScreenSettings.DataGrids.ToString())
                {
                    DataGridSettingColumn oDataGridSettingColumn = new DataGridSettingColumn();
                    oDataGridSettingColumn.GetScreenSettingData(lstScreenSettingDS[i]);
                    myDataGridSettingColumns.Add(oDataGridSettingColumn);
                }
            }
            #endregion

            //7- FrmDesignGirdView
            #region myFrmDesignGirdViewCollection
            myFrmDesignGirdViewCollection = new ObservableCollection<ScreenSetting>();
            // FrmDesignGirdView entries are kept as the raw ScreenSetting objects, with no
            // conversion.
            for (int i = 0; i < lstScreenSettingDS.Count; i++)
            {
                if (lstScreenSettingDS[i].KeyName == myGlobals.enumScreenSettings.FrmDesignGirdView.ToString())
                    myFrmDesignGirdViewCollection.Add(lstScreenSettingDS[i]);
            }
            #endregion
        }
        #endregion
       
        #endregion
        #endregion



        #region WCF Methods
        #region Get Data
        /// <summary>
        /// Loads one invoice by GldInvId and fills the page from the asynchronous reply.
        /// </summary>
        void GetInvoiceService(int GldInvId)
        {
            // Building a fresh client means the handler below is attached to a new instance, so a
            // handler from an earlier call is not fired again.
            objGoldInvoiceService = new ROTSD_GoldService();
            objGoldInvoiceService.TSD_GetGoldFormDetailCompleted += (ss, ee) =>
            {
                objGoldInvoiceService.CloseAsync();

                if (ee.Error != null)
                {
                    // On a service error the buttons are redrawn with the unchanged status before
                    // the error is shown and the handler stops.
                    DesignButtonStatus(_oFormStatus);
                    myMessageVisibilityControl("GetInvoiceService(SF)...", "عرض الفاتورة المحددة...", eMessageGeneratedFrom.FromCode,
                       Globals.enumMessages.Error, ee.Error);
                    return;
                }
                //1-
                //1.1.
          
                if (ee.Result.Msg.MsgTxt.Count == 0)
                {
                    // An empty message list means the load produced no messages, and the form goes
                    // to ViewingEmpty.
                    _oFormStatus = Globals.FormStatus.ViewingEmpty;
                    DesignButtonStatus(_oFormStatus);
                }
                else
                {
                    //1.1.3-
                    _oFormStatus = Globals.FormStatus.Viewing;
                    DesignButtonStatus(_oFormStatus);

                    // Only the first message is shown, with its own status and error object; any
                    // others are ignored.
                    myMessageVisibilityControl("GetInvoiceService(SF)...", "عرض الفاتورة المحددة...", eMessageGeneratedFrom.FromCode,
                        ee.Result.Msg.MsgTxt[0].MsgStatus, ee.Result.Msg.MsgTxt[0].ErrorObj);
                }

                // Header and detail dataset errors are reported separately and do not stop
                // processing, so partial data can still be shown.
                if (ee.Result.DsER.ErrObj != null)
                    myErrorVisibilityControl("GetInvoiceWCF(SF)...", "عرض الفاتورة المحددة...", ee.Result.DsER.ErrObj);

                if (ee.Result.DsERDS.ErrObj != null)
                    myErrorVisibilityControl("GetInvoiceWCF(SF)...", "عرض تفاصيل الفاتورة المحددة...", ee.Result.DsERDS.ErrObj);

                //1.2.2-
                if (ee.Result.DsH.Count() == 0) return;
                // Only the first header row is used; if there are none, the handler returned on
                // the line above after setting the status, and grid, totals, title and status text
                // are left unchanged.
                oH_Gold =  ee.Result.DsH.ToList()[0];
                // The header is filled first, then the grid from the reply, then totals, since
                // totals are computed after the detail rows are loaded.
                FillGoldInvoiceData();

                //1.3.2-
                FillListdg1(ee);

                //1.7
                FillTotals();

                //0- Number of rows
                this.Title = string.Format("{0} [{1}/{2}]", Globals.APPLICATION_TITLE, myGlobals.StatusViewingHeaderR(Globals.iPageIndex), myGlobals.StatusViewingHeaderR(Globals.lItemsCount));

                //1- Screen Status
                if (oH_Gold.GldInvIsLocked == true)
                    txbScreenStatus.Text = oDBLng.GetMessage("_ClsTp_", "Locked Record", true);
                else
                    txbScreenStatus.Text = "";
            };


            // Requests the invoice as a sell transaction in the session's gold currency, as a full
            // page; the combo-box setup after this call runs at once, before the reply arrives.
            objGoldInvoiceService.TSD_GetGoldFormDetailAsync(GldInvId, (byte)Globals.TransType.Sell_Invoice, (int)MySession.GlobalBasicFixedValuesRow.GoldCurId, Globals.enumPageType.Full);

            //#4-
            myGlobals.myComboBoxIntializeValues(cmbScreenSetting, Globals.cmbInitializeData.InitializeData, myComboBoxSettingColumns);
        }
        #endregion

        #endregion
    }
}
