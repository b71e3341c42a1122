/*
 * Sets up the logistics references page and loads the reference record shown on it. The
 * constructor resets every record identifier to zero and links the entry boxes to one shared
 * change flag. It then applies the current language's layout direction and item-name columns, and
 * starts the permission and combo-list requests. Finally it formats the numeric and date grid
 * columns and leaves the main entry fields disabled. When the reference query completes,
 * GetLgsReferencesMax_Completed checks for an error entity, fills the screen, recalculates sp2 and
 * enables the entry fields only for the BILL type.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using System.Windows.Data;


namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
        #region Variables
        /// <summary>
        /// Holds information about deleted entities; GetLgsReferencesMax_Completed clears it each
        /// time a reference loads, so entries from the previous record are not carried into the new
        /// one.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Row index markers for the sp1, sp2 and sp6 panels; they start as empty strings rather
        /// than null.
        /// </summary>
        private string _sp1RowIndex = "";
        private string _sp2RowIndex = "";
        private string _sp6RowIndex = "";
        /// <summary>
        /// One RefBool instance is handed to every TextChangeFlag in the constructor, so all
        /// watched boxes report into this single flag.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        /// <summary>
        /// lgsRefId seeds both _LgsRefId and _ReVal, and type is stored in _Type, which decides
        /// later whether entry fields are enabled.
        /// </summary>
        public pgLgsReferences(decimal lgsRefId, string type)
        {
            // All identifier fields are reset to zero before the controls exist, so nothing left
            // over is treated as a selected client, item or detail row.
            _NewFlag = 0;
            _LgsRefId = ToolsShare.Nvl(lgsRefId, 0);
            _LgsRefIdOld = 0;
            _ClnIdClient = 0;
            _ClnIdConsignee = 0;
            _ClnIdForwarder = 0;
            _LgsBlId= 0;
            _LgsTrnsId = 0;
            _LgsLdUnldIdLd = 0;
            _LgsDecClsId = 0;
            _sp6LgsItmId= 0;
            _sp6LgsItmSubId= 0;
            _LgsPacId = 0;
            _ClnIdConsider = 0;
            _LgsLdUnldIdUnld = 0;
            _sp1LgsRefdId = 0;
            _sp3LgsCntSpsId = 0;
            _sp4LgsTrckSpsId = 0;
            _sp5LgsPltSpsId = 0;
            _sp6LgsRefdItmSpsId = 0;
            _EnableBtnFields = false;
            _Result = false;
            // _Type is compared with "BILL" in GetLgsReferencesMax_Completed, so this value
            // controls whether the entry fields become editable after loading.
            _Type = ToolsShare.Nvl(type, "");

            _ReVal = ToolsShare.Nvl(lgsRefId, 0);
            _Lng = CommonValues.Lng;
            // InitializeComponent must run before the lines below, because they reach named
            // controls such as txtClnNumClient, dg6 and LayoutRoot that it creates.
            InitializeComponent();

            // The TextChangeFlag objects are not stored in a field; each one is constructed with
            // its text box and the shared _TextChangedFlag.
            new TextChangeFlag(txtClnNumClient, _TextChangedFlag);
            new TextChangeFlag(txtClnNumConsignee, _TextChangedFlag);
            new TextChangeFlag(txtClnNumForwarder, _TextChangedFlag);
            new TextChangeFlag(txtClnNameClient, _TextChangedFlag);
            new TextChangeFlag(txtClnNameConsignee, _TextChangedFlag);
            new TextChangeFlag(txtClnNameForwarder, _TextChangedFlag);
            new TextChangeFlag(txtClnNumConsider, _TextChangedFlag);
            new TextChangeFlag(txtClnNameConsider, _TextChangedFlag);
            new TextChangeFlag(txtLgsTrnsNum, _TextChangedFlag);
            new TextChangeFlag(txtLgsTrnsName, _TextChangedFlag);            
            new TextChangeFlag(txtLgsLdUnldNumLd, _TextChangedFlag);
            new TextChangeFlag(txtLgsLdUnldNameLd, _TextChangedFlag);            
            new TextChangeFlag(txtLgsLdUnldNumUnld, _TextChangedFlag);
            new TextChangeFlag(txtLgsLdUnldNameUnld, _TextChangedFlag);            
            new TextChangeFlag(txtLgsDecClsNum, _TextChangedFlag);
            new TextChangeFlag(txtLgsDecClsName, _TextChangedFlag);
            new TextChangeFlag(sp6txtLgsItmNum, _TextChangedFlag);
            new TextChangeFlag(sp6txtLgsItmName, _TextChangedFlag);
            new TextChangeFlag(sp6txtLgsItmSubNum, _TextChangedFlag);
            new TextChangeFlag(sp6txtLgsItmSubName, _TextChangedFlag);
            new TextChangeFlag(txtLgsPacNum, _TextChangedFlag);
            new TextChangeFlag(txtLgsPacName, _TextChangedFlag);
            new TextChangeFlag(sp1txtLgsRefdNetWeight, _TextChangedFlag);
            new TextChangeFlag(sp1txtLgsRefdUprightWeight, _TextChangedFlag);
            new TextChangeFlag(sp1txtLgsRefdQuantity, _TextChangedFlag);
            new TextChangeFlag(sp2txtLgsTrukNum, _TextChangedFlag);
            new TextChangeFlag(sp2txtLgsLdUnldNameALd, _TextChangedFlag);
            new TextChangeFlag(sp2txtLgsLdUnldNameAUnld, _TextChangedFlag);
            new TextChangeFlag(sp2txtLgsLdUnldNameAArvd, _TextChangedFlag);
            new TextChangeFlag(sp2txtLgsLdUnldNameATruk, _TextChangedFlag);
            new TextChangeFlag(sp2txtLgsLdUnldNameAGoods, _TextChangedFlag);
            new TextChangeFlag(sp3txtLgsCntSpsName, _TextChangedFlag);
            new TextChangeFlag(sp3txtLgsRefdCntSpsQuantity, _TextChangedFlag);           
            new TextChangeFlag(sp5txtLgsPltSpsName, _TextChangedFlag);
            new TextChangeFlag(sp5txtLgsRefdPltSpsQuantity, _TextChangedFlag);            
            new TextChangeFlag(sp4txtLgsRefdTrckSpsQuantity, _TextChangedFlag);
            

            // This key is passed to LangPermSetting to look up permissions and saved settings for
            // this screen.
            _ScreenPerm = "mnuLogsReferences";
            // Arabic uses right-to-left layout and shows the A item-name columns of dg6 while
            // hiding the E ones; English does the reverse. Any other language leaves the columns
            // as declared.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {                
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmNameA")].Visibility = Visibility.Visible;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmNameE")].Visibility = Visibility.Collapsed;

                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmSubNameA")].Visibility = Visibility.Visible;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmSubNameE")].Visibility = Visibility.Collapsed;
               
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {                
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmNameA")].Visibility = Visibility.Collapsed;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmNameE")].Visibility = Visibility.Visible;

                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmSubNameA")].Visibility = Visibility.Collapsed;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmSubNameE")].Visibility = Visibility.Visible;

            }
            // Only grids dg1 through dg5 are registered with LangPermSetting; dg6's name columns
            // are set by the language branch above.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            _LangPermSetting.AddDG(dg3, "");
            _LangPermSetting.AddDG(dg4, "");
            _LangPermSetting.AddDG(dg5, "");

            // The completion handler is attached before GetPermAsync starts, so the result cannot
            // arrive before anything is listening.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #region ScreenSetting
            //Buttons setting
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            // btnSetting only reveals btnScreenSetting; btnScreenSetting saves the chosen setting
            // and hides itself again.
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            //Combo screenSetting 
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;


            #endregion
            #region Window Loading
            // The layout stays fully transparent and tab 5 stays collapsed while the initial data
            // is loading.
            LayoutRoot.Opacity = 0;
            ItmTab5.Visibility = System.Windows.Visibility.Collapsed;
            // The service client comes from RenvarexWcfFactory. FillComboes_Completed is attached
            // before FillComboesAsync is called with an empty dictionary.
            svcLgsClient _lgsClient = RenvarexWcfFactory.Create<svcLgsClient>();
            lock (this)
            {
                // _MybusyIndicatorCount is raised around the combo request while a lock on the
                // page instance is held.
                _MybusyIndicatorCount++;
                _lgsClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                _lgsClient.FillComboesAsync(new Dictionary<string, decimal>());
                _MybusyIndicatorCount++;
            }
            // The busy indicator shows the loading message; GetLgsReferencesMax_Completed switches
            // it off on both its error path and its success path.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            //For Number Format in DataGrid
            #region DG Numeric Format
            dg1txtLgsRefdNetWeight = Tools.GetColFromColName(dg1, "dg1txtLgsRefdNetWeight") as DataGridTextColumn;
            // Each numeric column is found by name, cast to DataGridTextColumn and given
            // CommonValues.DigitFormat, so every grid shows numbers in the one shared format.
            dg1txtLgsRefdNetWeight.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtLgsRefdUprightWeight = Tools.GetColFromColName(dg1, "dg1txtLgsRefdUprightWeight") as DataGridTextColumn;
            dg1txtLgsRefdUprightWeight.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtLgsRefdQuantity = Tools.GetColFromColName(dg1, "dg1txtLgsRefdQuantity") as DataGridTextColumn;
            dg1txtLgsRefdQuantity.Binding.StringFormat = CommonValues.DigitFormat;

            dg3txtLgsRefdCntSpsQuantity = Tools.GetColFromColName(dg3, "dg3txtLgsRefdCntSpsQuantity") as DataGridTextColumn;
            dg3txtLgsRefdCntSpsQuantity.Binding.StringFormat = CommonValues.DigitFormat;

            dg4txtLgsRefdTrckSpsQuantity = Tools.GetColFromColName(dg4, "dg4txtLgsRefdTrckSpsQuantity") as DataGridTextColumn;
            dg4txtLgsRefdTrckSpsQuantity.Binding.StringFormat = CommonValues.DigitFormat;

            dg4txtLgsTrckSpsLength = Tools.GetColFromColName(dg4, "dg4txtLgsTrckSpsLength") as DataGridTextColumn;
            dg4txtLgsTrckSpsLength.Binding.StringFormat = CommonValues.DigitFormat;

            dg4txtLgsTrckSpsWidth = Tools.GetColFromColName(dg4, "dg4txtLgsTrckSpsWidth") as DataGridTextColumn;
            dg4txtLgsTrckSpsWidth.Binding.StringFormat = CommonValues.DigitFormat;

            dg4txtLgsTrckSpsHeight = Tools.GetColFromColName(dg4, "dg4txtLgsTrckSpsHeight") as DataGridTextColumn;
            dg4txtLgsTrckSpsHeight.Binding.StringFormat = CommonValues.DigitFormat;

            dg4txtLgsTrckSpsLoadingWeight = Tools.GetColFromColName(dg4, "dg4txtLgsTrckSpsLoadingWeight") as DataGridTextColumn;
            dg4txtLgsTrckSpsLoadingWeight.Binding.StringFormat = CommonValues.DigitFormat;

            dg5txtLgsRefdPltSpsQuantity = Tools.GetColFromColName(dg5, "dg5txtLgsRefdPltSpsQuantity") as DataGridTextColumn;
            dg5txtLgsRefdPltSpsQuantity.Binding.StringFormat = CommonValues.DigitFormat;


            dg6txtLgsRefdItmSpsPacking1 = Tools.GetColFromColName(dg6, "dg6txtLgsRefdItmSpsPacking1") as DataGridTextColumn;
            dg6txtLgsRefdItmSpsPacking1.Binding.StringFormat = CommonValues.DigitFormat;

            dg6txtLgsRefdItmSpsPacking2 = Tools.GetColFromColName(dg6, "dg6txtLgsRefdItmSpsPacking2") as DataGridTextColumn;
            dg6txtLgsRefdItmSpsPacking2.Binding.StringFormat = CommonValues.DigitFormat;

            dg6txtLgsRefdItmSpsPacking4 = Tools.GetColFromColName(dg6, "dg6txtLgsRefdItmSpsPacking3") as DataGridTextColumn;
            dg6txtLgsRefdItmSpsPacking4.Binding.StringFormat = CommonValues.DigitFormat;

            dg6txtLgsRefdItmSpsPacking4 = Tools.GetColFromColName(dg6, "dg6txtLgsRefdItmSpsPacking4") as DataGridTextColumn;
            dg6txtLgsRefdItmSpsPacking4.Binding.StringFormat = CommonValues.DigitFormat;

            dg6txtLgsRefdItmSpsNetWeight = Tools.GetColFromColName(dg6, "dg6txtLgsRefdItmSpsNetWeight") as DataGridTextColumn;
            dg6txtLgsRefdItmSpsNetWeight.Binding.StringFormat = CommonValues.DigitFormat;

            dg6txtLgsRefdItmSpsUprightWeight = Tools.GetColFromColName(dg6, "dg6txtLgsRefdItmSpsUprightWeight") as DataGridTextColumn;
            dg6txtLgsRefdItmSpsUprightWeight.Binding.StringFormat = CommonValues.DigitFormat;

            dg6txtLgsRefdItmSpsQuantity1 = Tools.GetColFromColName(dg6, "dg6txtLgsRefdItmSpsQuantity1") as DataGridTextColumn;
            dg6txtLgsRefdItmSpsQuantity1.Binding.StringFormat = CommonValues.DigitFormat;

            dg6txtLgsRefdItmSpsQuantity2 = Tools.GetColFromColName(dg6, "dg6txtLgsRefdItmSpsQuantity2") as DataGridTextColumn;
            dg6txtLgsRefdItmSpsQuantity2.Binding.StringFormat = CommonValues.DigitFormat;

            dg6txtLgsRefdItmSpsQuantity3 = Tools.GetColFromColName(dg6, "dg6txtLgsRefdItmSpsQuantity3") as DataGridTextColumn;
            dg6txtLgsRefdItmSpsQuantity3.Binding.StringFormat = CommonValues.DigitFormat;

            dg6txtLgsRefdItmSpsQuantity4 = Tools.GetColFromColName(dg6, "dg6txtLgsRefdItmSpsQuantity4") as DataGridTextColumn;
            dg6txtLgsRefdItmSpsQuantity4.Binding.StringFormat = CommonValues.DigitFormat;


            dg6txtLgsRefdItmSpsAmountTotal = Tools.GetColFromColName(dg6, "dg6txtLgsRefdItmSpsAmountTotal") as DataGridTextColumn;
            dg6txtLgsRefdItmSpsAmountTotal.Binding.StringFormat = CommonValues.DigitFormat;
            #endregion
            //For Decl Date
            DateConverter<LgsRefdCommon> DateConv = new DateConverter<LgsRefdCommon>();

            dg1txtLgsRefdDecDate = Tools.GetColFromColName(dg1, "dg1txtLgsRefdDecDate") as DataGridTextColumn;
            // A Binding with no Path hands the whole row object to DateConverter, along with the
            // parameter string. OneWay means the grid only displays the date and does not write
            // edits back.
            dg1txtLgsRefdDecDate.Binding = new Binding() { Converter = DateConv, ConverterParameter = "Lgs_Refd_Dec_Date", Mode = BindingMode.OneWay };
            
            // The entry fields stay disabled until a loaded record arrives while _Type is BILL.
            EnableBtnFields(false);//to Disable the main entry fields

            // Tab order, tooltips and validation are set up last, after all controls and bindings
            // are ready.
            TabOrder();
            MyToolTips();
            MyValidation();

        }
        #endregion


        #region Lane Buttons and ScreenSetting
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            // Reveals the save button for screen settings.
            btnScreenSetting.Visibility =  System.Windows.Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Sends the combo's selected index (0 for current, 1 for original) to
            // SaveScreenSetting, then hides the save button until btnSetting is clicked again.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }
        #endregion 


        #region Get and Fill
        /// <summary>
        /// Only the first result is checked by IsErrorEntity; an empty list passes null. Any code
        /// other than "CONTINUE" is shown in a popup, the busy indicator is cleared and nothing is
        /// filled.
        /// </summary>
        private void GetLgsReferencesMax_Completed(object sender, GetLgsReferencesMaxCompletedEventArgs e)
        {
            string _ErrorCode = Tools.IsErrorEntity<LgsRefAccounts>(e.Result.FirstOrDefault());
            if (_ErrorCode != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrorCode);
                return;
            }
            // Deletion tracking is cleared only after the error check passes, so a failed load
            // leaves the earlier list intact.
            _obsDeletedEntitiesInfo.Clear();
            // With an empty result the screen is not refilled, but the busy indicator still closes
            // and the reference number box still gets focus.
            if (e.Result.Count > 0)
            {
                _LgsRefAccountsOne = e.Result[0];                
                // FillData and the later steps run only when the first element really is a
                // LgsRefAccounts.
                if (_LgsRefAccountsOne is LgsRefAccounts)
                {                    
                    // FillData runs first, so CalculatSp2 works on the values just loaded into the
                    // screen.
                    FillData(_LgsRefAccountsOne);
                    CalculatSp2();
                    // _Type is passed through Nvl before the comparison; for any value other than
                    // BILL the fields stay disabled as the constructor left them.
                    if (ToolsShare.Nvl(_Type,"")== "BILL")
                      EnableBtnFields(true);
                }
            }
            // Clears the busy indicator and moves focus to the reference number box once loading
            // finishes.
            MybusyIndicator.IsBusy = false;
            txtLgsRefNum.Focus();
        }
        #endregion
    }
}
