using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Browser;
using System.IO;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using System.Windows.Threading;


using RENVAREX.Silverlight.Utilities;


using RENVAREX.BasicEntities;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.InvItemsService;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {
         
        public pgItems( decimal vItmMainId , string vScreenType)
        {
            // Length used for item order keys.
            _OrderKeyLength = 7;
            _ItmMainId = new decimal?(0m);
            _OrderKeyMain = "";
            _OldItmMainId = new decimal?(0m);
            _ItmGrpId = new decimal?(0m);
            _ItmMainIdFirstEditValue = new decimal?(0m);
            _ItmId = new decimal?(0m);
            _Sp4ItmId = new decimal?(0m);
            _Sp4AddItmId = new decimal?(0m);
            _OldItmId = new decimal?(0m);
            _ItemIdUsertState = "";
            _ItmOrderkeyScreen = "";
            _ItmOrderkey = "";
            _CreationDate = "";
            _TextChangedFlag = new RefBool(false);
            
            // Collections used later for saving, all created empty so they are never null.
            InvItemsAll = new System.Collections.ObjectModel.ObservableCollection<InvItems>();
            _ObsInvItemsOrderLimitForSave = new System.Collections.ObjectModel.ObservableCollection<InvItemsOrderLimit>();
            _obsInvItemsUnitsForSave = new System.Collections.ObjectModel.ObservableCollection<InvItemsUnits>();
            _obsInvItemsAccRefForSave = new System.Collections.ObjectModel.ObservableCollection<InvItemsAccRef>();
            _obsDeletedEntitiesInfo = new System.Collections.ObjectModel.ObservableCollection<DeletedEntityInfo>();
            _ObsInvAdditionalItemsForSave = new System.Collections.ObjectModel.ObservableCollection<InvAdditionalItems>();
            _ObsInvItemsOfferForSave = new System.Collections.ObjectModel.ObservableCollection<InvItemsOffer>();
            _ObsInvItemsOffer = new System.Collections.ObjectModel.ObservableCollection<InvItemsOffer>();
            _ObsInvItemsUnitsBarcodeForSave = new System.Collections.ObjectModel.ObservableCollection<InvItemsUnitsBarcode>();
            _ObsInvItemsOfferUnitsForSave = new System.Collections.ObjectModel.ObservableCollection<InvItemsOfferUnits>();


            toolsSearch = new ToolsSearch();
            tabOrder = new TabInexOrder();
            _SearchConverter = new SearchConverter();
            myDispatcherTimer = new DispatcherTimer();
            // Two timers are created here but not started in this constructor.
            _delay_timer = new DispatcherTimer();

            _ScreenType = vScreenType;

            _CanceledFlag = 0;
            _TextChangedFlagInt = 0;
            _ScreenPerm = "mnuInvItems";
            // Only the exact value "Wh" switches the permission key to the warehouse screen. Any
            // other value keeps "mnuInvItems". A null vScreenType would throw here on Length
            // before the comparison is reached.
            if (_ScreenType.Length > 0 && _ScreenType == "Wh")
            {
                _ScreenPerm = "mnuWhItems";
            }
            _sp7RowIndex = "";
            _sp8RowIndex = "";



            // A value above zero makes the constructor request that item from the service at the
            // end. Zero or less opens the screen empty.
            _ItmMainIdScreen = vItmMainId;////from originated screen if it transfers item
             _DicInvItemsUnitsBarcode = null;//from originated screen if it transfers item
             _Lng = CommonValues.Lng;
            // Every control used below is created here, so no control may be touched above this
            // call.
            InitializeComponent();

            ckbItmShowInPosFlag.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            ckbItmShowInAndroidFlag.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            ckbItmZeroPriceFlag.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations


            btnDeleteAll.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            // The delete-all button appears only when this setting is exactly 1.
            if (HITCommonDic.SpecialSetting["ActiveDeleteItemsWithNoMovements"] == 1)
            {
                btnDeleteAll.Visibility = Visibility.Visible;
            }

            cmbItmPrint.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations

            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            _imgBarcode = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/BarcodePrint.png", UriKind.Relative));
            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.Relative));


            #region " Additional amount for items with percent "

            txtItmAddAmntPercent.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            lblItmAddAmntPercent.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations

            cmbItmPrint.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations


            sp1spItmUnitBarcode.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            sp1lblItmUnitBarcode.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            sp1txtItmUnitBarcode.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmUnitBarcode")].Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations


            sp1spUnitSearch.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            btnUnitSearch.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitSearch")].Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations

            // The unit search box, its button and its grid column are shown together only when the
            // setting is 1.
            if (HITCommonDic.SpecialSetting["Addsp1UnitSearchOnItm"] == 1)
            {
                sp1spUnitSearch.Visibility = Visibility.Visible;
                btnUnitSearch.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitSearch")].Visibility =
                                                                  System.Windows.Visibility.Visible;

            }
            // The length, width and height fields are hidden only when both settings are zero.
            // Either one set to a non-zero value keeps all three visible.
            if ( HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 0 && HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 0 )
            {
                lblItmLength.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
                txtItmLength.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
                lblItmWidth.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
                txtItmWidth.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
                lblItmHeight.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
                txtItmHeight.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            }

            // The storing unit pair is hidden when the setting is 0.
            if (HITCommonDic.SpecialSetting["Active_Storing_Unit"] == 0)
            {
                lblUnitIdStor.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
                cmbUnitIdStor.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            }
            #endregion

            lblItemDesc.Content = "";
            #region " Languages "
            // The language decides flow direction and which of each Arabic/English name column
            // pair is shown. Only one name column of each pair is visible at a time.
            if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                tabControl1.FlowDirection = FlowDirection.LeftToRight;
                dg4.Columns[Tools.GetColIndexFromColName(dg4, "dg4txtAddItmNameA")].Visibility =
                                                                  System.Windows.Visibility.Collapsed;
                dg4.Columns[Tools.GetColIndexFromColName(dg4, "dg4txtAddItmNameE")].Visibility =
                                                                  System.Windows.Visibility.Visible;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtStorNameA")].Visibility =
                                                                  System.Windows.Visibility.Collapsed;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtStorNameE")].Visibility =
                                                                  System.Windows.Visibility.Visible;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtUnitNameA")].Visibility =
                                                               System.Windows.Visibility.Collapsed;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtUnitNameE")].Visibility =
                                                               System.Windows.Visibility.Visible;
                dg7.Columns[Tools.GetColIndexFromColName(dg7, "dg7txtItmUnitNameA")].Visibility =
                                                                  System.Windows.Visibility.Collapsed;
                dg7.Columns[Tools.GetColIndexFromColName(dg7, "dg7txtItmUnitNameE")].Visibility =
                                                                  System.Windows.Visibility.Visible;
                dg8.Columns[Tools.GetColIndexFromColName(dg8, "dg8txtItmUnitNameA")].Visibility =
                                                                  System.Windows.Visibility.Collapsed;
                dg8.Columns[Tools.GetColIndexFromColName(dg8, "dg8txtItmUnitNameE")].Visibility =
                                                                  System.Windows.Visibility.Visible;

            }
            else if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                tabControl1.FlowDirection = FlowDirection.RightToLeft;
                dg4.Columns[Tools.GetColIndexFromColName(dg4, "dg4txtAddItmNameA")].Visibility =
                                                                  System.Windows.Visibility.Visible;
                dg4.Columns[Tools.GetColIndexFromColName(dg4, "dg4txtAddItmNameE")].Visibility =
                                                                  System.Windows.Visibility.Collapsed;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtStorNameA")].Visibility =
                                                                  System.Windows.Visibility.Visible;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtStorNameE")].Visibility =
                                                                  System.Windows.Visibility.Collapsed;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtUnitNameA")].Visibility =
                                                                 System.Windows.Visibility.Visible;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtUnitNameE")].Visibility =
                                                                 System.Windows.Visibility.Collapsed;
                dg7.Columns[Tools.GetColIndexFromColName(dg7, "dg7txtItmUnitNameA")].Visibility =
                                                                  System.Windows.Visibility.Visible;
                dg7.Columns[Tools.GetColIndexFromColName(dg7, "dg7txtItmUnitNameE")].Visibility =
                                                                  System.Windows.Visibility.Collapsed;
                dg8.Columns[Tools.GetColIndexFromColName(dg8, "dg8txtItmUnitNameA")].Visibility =
                                                                  System.Windows.Visibility.Visible;
                dg8.Columns[Tools.GetColIndexFromColName(dg8, "dg8txtItmUnitNameE")].Visibility =
                                                                  System.Windows.Visibility.Collapsed;
            }
            #endregion

            // The additional-amount percent field is shown if either invoice setting is 1.
            if (HITCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice52"] == 1 || HITCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice55"] == 1)
            {
                txtItmAddAmntPercent.Visibility = Visibility.Visible;
                lblItmAddAmntPercent.Visibility = Visibility.Visible;
            }

            // The per-store grid starts collapsed.
            dg2.Visibility = Visibility.Collapsed;

            // Permissions and language are applied per grid. dg2 is registered under its own key
            // so it can be set apart from the other grids, which all use the empty key.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "LARGE_DATE_dg2");
            _LangPermSetting.AddDG(dg3, "");
            _LangPermSetting.AddDG(dg4, "");
            _LangPermSetting.AddDG(dg5, "");
            _LangPermSetting.AddDG(dg6, "");
            _LangPermSetting.AddDG(dg7, "");
            _LangPermSetting.AddDG(dg8, "");
            // Permissions arrive asynchronously. GetPerm_Completed runs later, after the
            // constructor has already returned.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            
            // The layout is made fully transparent while the permission request is still pending.
            // Nothing in this constructor sets the opacity back.
            LayoutRoot.Opacity = 0;


            #region " Activate Additional " 

            lblItmItmLostPercent.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            txtItmItmLostPercent.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            lblItmItmFaceNum.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            txtItmItmFaceNum.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            lblComIdCutterType.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            cmbComIdCutterType.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            lblComIdItemLevel.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            cmbComIdItemLevel.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            ckbItmCollectingItemDirect.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            lblStorId.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            cmbStorId.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            lblInvStorRefId.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            cmbInvStorRefId.Visibility = Visibility.Collapsed;//It appear only if no making change in database while new installations
            // This is an if / else-if / else chain, so exactly one group becomes visible. The
            // weave setting wins over store references, and the plain store combo is shown only
            // when neither setting is 1.
            if (HITCommonDic.SpecialSetting["ActiveCustomMadWeave"] == 1)
            {
                lblItmItmLostPercent.Visibility = Visibility.Visible;//It appear only if no making change in database while new installations
                txtItmItmLostPercent.Visibility = Visibility.Visible;//It appear only if no making change in database while new installations
                lblItmItmFaceNum.Visibility = Visibility.Visible;//It appear only if no making change in database while new installations
                txtItmItmFaceNum.Visibility = Visibility.Visible;//It appear only if no making change in database while new installations
                lblComIdCutterType.Visibility = Visibility.Visible;//It appear only if no making change in database while new installations
                cmbComIdCutterType.Visibility = Visibility.Visible;//It appear only if no making change in database while new installations

                //i put Item width and length instead of item level and pcs per pack because we need it beside it appear only if no making change in database while new installations 
                lblItmWidth.Visibility = Visibility.Visible;//It appear only if no making change in database while new installations
                txtItmWidth.Visibility = Visibility.Visible;//It appear only if no making change in database while new installations

            }
            else if (HITCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1)
            {
                lblInvStorRefId.Visibility = Visibility.Visible;//It appear only if no making change in database while new installations
                cmbInvStorRefId.Visibility = Visibility.Visible;//It appear only if no making change in database while new installations
            }
            else
            {
                lblStorId.Visibility = Visibility.Visible;//It appear only if no making change in database while new installations
                cmbStorId.Visibility = Visibility.Visible;//It appear only if no making change in database while new installations
            }
            #endregion

            #region " Keep if any text is changed " 
            // These objects are not kept in fields. They all share the one RefBool, so an edit in
            // any listed box sets the same flag.
            new TextChangeFlag(txtItmNum, _TextChangedFlag);
            new TextChangeFlag(txtItmNameA, _TextChangedFlag);
            new TextChangeFlag(txtItmNameE, _TextChangedFlag);
            new TextChangeFlag(txtItmMainNum, _TextChangedFlag);

            new TextChangeFlag(sp3txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccNumExport, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccNameExport, _TextChangedFlag);

            new TextChangeFlag(sp3txtAccNum2, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccName2, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccNumExport2, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccNameExport2, _TextChangedFlag);

            new TextChangeFlag(txtItmCanceledDate, _TextChangedFlag);
            new TextChangeFlag(sp4txtAddItmNum, _TextChangedFlag);
            new TextChangeFlag(sp4txtAddItmName, _TextChangedFlag);
            new TextChangeFlag(sp5txtItmOfrQuantity, _TextChangedFlag);
            new TextChangeFlag(sp5txtItmOfrDisPoint, _TextChangedFlag);
            new TextChangeFlag(sp5txtItmOfrDisAmount, _TextChangedFlag);
            new TextChangeFlag(txtItmGrpNameA, _TextChangedFlag);
            #endregion


            #region "Format Grids"
            // The named column must be a DataGridTextColumn. Otherwise "as" yields null and the
            // next line throws on Binding.
            dg4txtAddItmPrice = Tools.GetColFromColName(dg4, "dg4txtAddItmPrice") as DataGridTextColumn;
            // Price, quantity and plain digit formats come from common values, so these grids
            // follow the site-wide decimal settings.
            dg4txtAddItmPrice.Binding.StringFormat = CommonValues.PriceDigitFormat;
            dg4txtAddItmQuantity = Tools.GetColFromColName(dg4, "dg4txtAddItmQuantity") as DataGridTextColumn;
            dg4txtAddItmQuantity.Binding.StringFormat = CommonValues.QuantDigitFormat;
            dg5txtItmOfrQuantity = Tools.GetColFromColName(dg5, "dg5txtItmOfrQuantity") as DataGridTextColumn;
            dg5txtItmOfrQuantity.Binding.StringFormat = CommonValues.QuantDigitFormat;
            dg5txtItmOfrDisPoint = Tools.GetColFromColName(dg5, "dg5txtItmOfrDisPoint") as DataGridTextColumn;
            dg5txtItmOfrDisPoint.Binding.StringFormat = CommonValues.DigitFormat;
            dg5txtItmOfrDisAmount = Tools.GetColFromColName(dg5, "dg5txtItmOfrDisAmount") as DataGridTextColumn;
            dg5txtItmOfrDisAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg6txtItmOrdrLmtQuantityMin = Tools.GetColFromColName(dg6, "dg6txtItmOrdrLmtQuantityMin") as DataGridTextColumn;
            dg6txtItmOrdrLmtQuantityMin.Binding.StringFormat = CommonValues.QuantDigitFormat;

            sp5dtpItmOfrStartDate.SelectedDateFormat = DatePickerFormat.Short;
            sp5dtpItmOfrEndDate.SelectedDateFormat = DatePickerFormat.Short;
            #endregion
            
            // Rows of dataGrid1 are fetched lazily as they are created. The handler below asks the
            // virtual collection for each row index.
            dataGrid1.LoadingRow += new EventHandler<DataGridRowEventArgs>(dataGrid1_LoadingRow);
             // Search results arrive on this one handler, which filters them by UserState.
             toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            MyValidation();
            MyToolTips();

            // A new offer starts and ends on today's date until the user picks others.
            sp5dtpItmOfrStartDate.SelectedDate = DateTime.Today.Date;
            sp5dtpItmOfrEndDate.SelectedDate = DateTime.Today.Date; ;

            TabOrder();
            BuildDataGrid();


            // The busy indicator is raised before the service calls, so the user cannot act on
            // half-filled combos.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            
            // One client serves both requests. The combo fill and the item load run concurrently,
            // and their completion order is not fixed.
            svcItemsClient objB = HitWcfFactory.Create<svcItemsClient>();
            objB.FillComboesCompleted += new System.EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            objB.FillComboesAsync();

            // The item is loaded only when the opening screen passed a positive id.
            if (_ItmMainIdScreen > 0)
            {
                objB.GetItmFromItmIdCompleted += new System.EventHandler<GetItmFromItmIdCompletedEventArgs>(GetItmFromItmId_Completed);
                objB.GetItmFromItmIdAsync(_ItmMainIdScreen);
            }

        }
        /// <summary>
        /// It is added for only cbo ... May it affect others ??!!
        /// </summary>
        public Int32 EditSubItmOrEditLevelFlag
        {
            // Plain field access with no side effects.
            get { return _EditSubItmOrEditLevelFlag; }
            set { _EditSubItmOrEditLevelFlag = value; }
        }
        /// <summary>
        /// Sets up the per-store stock and cost grid. STOR_ID has width 0 so the id is kept for
        /// lookups without being visible.
        /// </summary>
        void BuildDataGrid()
        {
            List< SearchColumnInfo > colInfo = new List<SearchColumnInfo>();

            colInfo.Add(new SearchColumnInfo { ColNameA = "STOR_ID", ColWidth = 0 });
            colInfo.Add(new SearchColumnInfo { ColNameA = "STOR_NAME_A", ColNameE = "STOR_NAME_E", ColHeaderA = "المستودع", ColHeaderE = "Store.", ColWidth = 100 });
            // Cost columns use the cost format and quantity columns use the quantity format, so
            // each follows its own precision.
            colInfo.Add(new SearchColumnInfo { ColNameA = "INVD_COST", ColNameE = "INVD_COST", ColHeaderA = "الكلفة", ColHeaderE = "Cost", ColWidth = 90, ColFormat = CommonValues.CostDigitFormat });
            colInfo.Add(new SearchColumnInfo { ColNameA = "ITM_CURRENT_QUANTITY_MAIN", ColNameE = "ITM_CURRENT_QUANTITY_MAIN", ColHeaderA = "ك حالي", ColHeaderE = "Current Q", ColWidth = 90, ColFormat = CommonValues.QuantDigitFormat });
            colInfo.Add(new SearchColumnInfo { ColNameA = "ITM_CURRENT_QUANTITY_SUB", ColNameE = "ITM_CURRENT_QUANTITY_SUB", ColHeaderA = "ك حالي فرط", ColHeaderE = "Sub current Q", ColWidth = 90, ColFormat = CommonValues.QuantDigitFormat });
            colInfo.Add(new SearchColumnInfo { ColNameA = "INVD_BEGIN_COST", ColNameE = "INVD_BEGIN_COST", ColHeaderA = "كلفة افتتاحي", ColHeaderE = "Begin cost", ColWidth = 90, ColFormat = CommonValues.CostDigitFormat});

            Tools.BindDataDictionaryToGrid(dg2, colInfo, _SearchConverter, _Lng);
        }
        /// <summary>
        /// Reads the language again before building the columns, so a language change made after
        /// construction is picked up.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _Lng = CommonValues.Lng;


            toolsSearch.IDColumnName = "ITM_ID";
            // Search source name used exactly as it stands.
            toolsSearch.TableNameToSearch = "ITM#ALLNOTCNCL";

            List<SearchColumnInfo> colInfo = new List<SearchColumnInfo>();
            colInfo.Add(new SearchColumnInfo { ColNameA = "ITM_ID" });
            // RowNo has width 0. It is carried with each row but not shown.
            colInfo.Add(new SearchColumnInfo { ColNameA = "RowNo" , ColWidth = 0});
            colInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColNameE = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "No.", ColWidth = 120 });
            colInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 450 });

            toolsSearch.FillColumnNameInDataGridInfoDic(colInfo);
        }
        /// <summary>
        /// Pages the sub-items of one main item into dataGrid1.
        /// </summary>
        private void Binding(decimal vItmId)
        {
            string strWhere = "";
            // Null falls back to 0. For example, vItmId 15 gives " AND ITM_MAIN_ID = 15 AND
            // ITM_MAIN_FLAG = 2  ". The value is a decimal, so only numeric text is placed in the
            // clause.
            strWhere += string.Format(" AND {0} = {1} AND ITM_MAIN_FLAG = 2  ", "ITM_MAIN_ID", ToolsShare.Nvl(vItmId, 0));
            
            toolsSearch.WhereStatement = strWhere;
           
              // Clearing first keeps rows from an earlier item from mixing with the new one.
              // LoadCount then starts paging from the new total.
              toolsSearch.asyncVirtualC.Clear(); 
            toolsSearch.asyncVirtualC.LoadCount();
        }
        /// <summary>
        /// Required field !!, used in select from grid => Row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only results tagged "Binding" are handled here. A null tag is treated as "", so it
            // is ignored.
            if (ToolsShare.Nvl (e.UserState , "" ) == "Binding")
            {
                // Columns are added to the grid only once. Later bindings reuse them.
                if (toolsSearch.FlagFirstTime)
                {
                    toolsSearch.AddColumnToGrid((System.Windows.Controls.DataGrid)dataGrid1, e.Result);
                    toolsSearch.FlagFirstTime = false;
                }
                // This runs before the collection is assigned, so a default first row is never
                // displayed.
                Tools.RemoveIfFirstRowDefault(e.Result);

                dataGrid1.ItemsSource = toolsSearch.asyncVirtualC;

            }
        }
        /// <summary>
        /// Rows in DataGrid: loads the row at this index from the server
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Each row created by the grid requests its own data by position. Only rows that are
            // actually rendered are loaded.
            int index = e.Row.GetIndex();
            toolsSearch.asyncVirtualC.LoadRow(index);
        }




    }
}
