/*
 * Sets up a page that shows one container-expense record in two data grids, with its data coming
 * from the car-shipping WCF service. The constructor formats the grid columns, applies language
 * layout and ties ten text boxes to one shared change flag. It then starts two async calls: a
 * permission and screen-setting load, and a combo fill. GetPerm_Completed sizes and centres the
 * hosting floating window, then makes the page visible. FillComboes_Completed fills the country
 * and currency lists, then loads the record for the constructor's id through LoadHistoryCarShip or
 * calls Navigation("LAST"); GetHistoryCShContainerExp_Completed converts dates and passes the
 * record to FillData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.CarShippingService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.IO;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.Setting;

namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgContainerExpenses : Page
    {
        #region Defintion

        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Keyed by date picker Name; the constructor adds the four pickers, each with the value
        /// "0".
        /// </summary>
        Dictionary<string, string> _DicChangedDate;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen permission key handed to LangPermSetting; the constructor assigns the same value
        /// again.
        /// </summary>
        string _ScreenPerm = "mnuCarShipContainerExp";
        TabInexOrder tabOrder = new TabInexOrder();
        int _StartInput;
        public FloatingWindowHost FloatingWinHst;
        decimal _AccId;
        /// <summary>
        /// Comes from the constructor argument, with Nvl falling back to zero. A positive value
        /// makes FillComboes_Completed load that history record instead of navigating to the last
        /// one.
        /// </summary>
        decimal _HId;
        decimal _sp1AccIdEx;
        decimal _sp1AccId;
        /// <summary>
        /// One instance is shared by every TextChangeFlag built in the constructor, so any of the
        /// ten tracked text boxes sets the same flag.
        /// </summary>
        RefBool _TextChangedFlag;


        decimal _CarShipContExpId;


        decimal _CarShipContExpIdOld;


        decimal _sp1CarShipContExpdId;


        decimal _sp2CarShipContExpPrtId;


        bool _EnableBtnFields;
        string _sp1RowIndex;
        /// <summary>
        /// Built in FillComboes_Completed from the currency rows. Items are appended without
        /// clearing first.
        /// </summary>
        ObservableCollection<ComboItem> _ObsCurrencies;
        string _sp1RowIndexDate;
        ConnectScrolls ScrollViewConnect1;
        ConnectScrolls ScrollViewConnect2;
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        ObservableCollection<DeletedEntityInfo> _obsDeletedParts;

        /// <summary>
        /// The record on screen. GetHistoryCShContainerExp_Completed replaces it with the loaded
        /// record, or with an empty one whose two collections are non-null.
        /// </summary>
        CShContainerExp _CShContainerExpOne;
        int _FirstFlag;
        int _FirstTime;
        int _IsUpdatedTab1;
        int _IsUpdatedTab2;
        FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// GetPerm_Completed reads this property and its FloatingWindowHost without a null check,
        /// so it has to be assigned before that callback runs.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        public event EventHandler SubmitClicked;

        #endregion
        #region Constructor

        public pgContainerExpenses(decimal hId)
        {
            // Runs first because every later step reads controls created by InitializeComponent.
            InitializeComponent();
            _TextChangedFlag = new RefBool(false);

            _ScreenPerm = "mnuCarShipContainerExp";
            _DicChangedDate = new Dictionary<string, string>();
            // The picker Names become dictionary keys, so two pickers sharing a Name would make
            // Add throw.
            _DicChangedDate.Add(this.dtpCarShipContExpDate.Name, "0");
            _DicChangedDate.Add(this.dtpCarShipContArvDate.Name, "0");
            _DicChangedDate.Add(this.dtpCarShipContArvDateAqaba.Name, "0");
            _DicChangedDate.Add(this.sp1dtpCarShipContExpdDate.Name, "0");
            _HId = ToolsShare.Nvl(hId,Decimal.Zero);
            _AccId = default(decimal);
            _sp1AccIdEx = default(decimal);
            _sp1AccId = default(decimal);
            _sp1RowIndex = "";
            _sp1RowIndexDate = "";
            _StartInput = 0;
            _EnableBtnFields = false;
            _CShContainerExpOne = new CShContainerExp();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsDeletedParts = new ObservableCollection<DeletedEntityInfo>();

            _FirstFlag = 0;
            _FirstTime = 0;
            _ObsCurrencies=new  ObservableCollection<ComboItem>();
            // The amount and price columns of both grids are looked up by name and given
            // CommonValues.DigitFormat as their display format.
            dg1txtCarShipContExpdAmount = Tools.GetColFromColName(dg1, "dg1txtCarShipContExpdAmount") as DataGridTextColumn;
            dg1txtCarShipContExpdAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCarShipContExpdFAmount = Tools.GetColFromColName(dg1, "dg1txtCarShipContExpdFAmount") as DataGridTextColumn;
            dg1txtCarShipContExpdFAmount.Binding.StringFormat = CommonValues.DigitFormat;

            dg2txtCarShipContExpPrtAmount = Tools.GetColFromColName(dg2, "dg2txtCarShipContExpPrtAmount") as DataGridTextColumn;
            dg2txtCarShipContExpPrtAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg2txtCarShipCardFPrice = Tools.GetColFromColName(dg2, "dg2txtCarShipCardFPrice") as DataGridTextColumn;
            dg2txtCarShipCardFPrice.Binding.StringFormat = CommonValues.DigitFormat;
            dg2txtCarShipCardPrice = Tools.GetColFromColName(dg2, "dg2txtCarShipCardPrice") as DataGridTextColumn;
            dg2txtCarShipCardPrice.Binding.StringFormat = CommonValues.DigitFormat;
            _Lng = CommonValues.Lng;
            // Arabic switches to right-to-left and shows only the Arabic account-name columns of
            // dg2; English does the reverse. Any other language keeps the XAML defaults.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameExA")].Visibility = Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameA")].Visibility = Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameExE")].Visibility = Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameE")].Visibility = Visibility.Collapsed;

            }

            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameExA")].Visibility = Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameA")].Visibility = Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameExE")].Visibility = Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameE")].Visibility = Visibility.Visible;

            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            // The handler is attached before GetPermAsync starts, so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Stays hidden until btnSetting is clicked.
            btnScreenSetting.Visibility = Visibility.Collapsed;

            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // Index 0 is the current setting and index 1 the original. btnScreenSetting_Click
            // passes this index to SaveScreenSetting.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // Keeps the page invisible until GetPerm_Completed has sized the window and sets
            // opacity back to 1.
            this.LayoutRoot.Opacity = 0;

            TextChangeFlag txtAccNumFlag = new TextChangeFlag(this.txtAccNum, _TextChangedFlag);
            TextChangeFlag txtAccNameFlag = new TextChangeFlag(this.txtAccName, _TextChangedFlag);
            TextChangeFlag txtExpdAccNumFlag = new TextChangeFlag(this.sp1txtAccNumEx, _TextChangedFlag);
            TextChangeFlag txtExpdAccNum2Flag = new TextChangeFlag(this.sp1txtAccNum, _TextChangedFlag);
            TextChangeFlag txtExpdAccNameFlag = new TextChangeFlag(this.sp1txtAccNameEx, _TextChangedFlag);
            TextChangeFlag txtExpdAccName2Flag = new TextChangeFlag(this.sp1txtAccName, _TextChangedFlag);
            TextChangeFlag txtCarShipContExpPartsNumFlag = new TextChangeFlag(this.txtCarShipContExpPartsNum, _TextChangedFlag);

            TextChangeFlag txtRateAmountFlag = new TextChangeFlag(this.sp1txtRateAmount, _TextChangedFlag);
            TextChangeFlag txtCarShipContExpdFAmountFlag = new TextChangeFlag(this.sp1txtCarShipContExpdFAmount, _TextChangedFlag);
            TextChangeFlag txtCarShipContExpdAmountFlag = new TextChangeFlag(this.sp1txtCarShipContExpdAmount, _TextChangedFlag);

            TabOrder();
            MyValidation();

            // Buttons and fields stay disabled until a record is loaded.
            EnableBtnFields(false);


            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // Cleared on each error path of the combo fill, and at the end of the history load.
            MybusyIndicator.IsBusy = true;

            svcCarShippingClient ws = HitWcfFactory.Create<svcCarShippingClient>();
            ws.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            ws.FillComboesAsync();

           
        }




        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // Only the first element is checked for an error entity. "CONTINUE" means go on;
                // any other text is shown and loading stops. An exception while reading e.Result
                // is caught and its message shown instead.
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);                  
                    return;

                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            ObservableCollection<ListOfCombo> ObsListOfCombo = e.Result;

            List<ListOfCombo> lstCountryId;
            List<ListOfCombo> lstCurrencies;

            // One combined result is split by EntityName into the country list and the currency
            // list.
            lstCountryId = ObsListOfCombo.Where(p => p.EntityName == "lstCountryId").ToList();
            lstCurrencies = ObsListOfCombo.Where(p => p.EntityName == "lstCurrencies").ToList();

            // If either list is empty, the page stops with the MustDirect message and loads no
            // record.
            if (lstCountryId.Count == 0 )
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            if (lstCurrencies.Count==0)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            ComboItem itmCur;
            foreach (var cur in lstCurrencies)
            {
                itmCur = new ComboItem();
                // Nvl replaces null Id and name values with empty strings.
                itmCur.Num = ToolsShare.Nvl(cur.Id, "");
                itmCur.NameA = ToolsShare.Nvl(cur.NameA,"");
                itmCur.NameE = ToolsShare.Nvl(cur.NameE, "");
                _ObsCurrencies.Add(itmCur);
            }




             

            cmbCountryId.ItemsSource = lstCountryId;
            sp1cmbCurName.ItemsSource = lstCurrencies;;

            // Both combos select by Id and show NameA or NameE to match the page language.
            cmbCountryId.SelectedValuePath = "Id";
            sp1cmbCurName.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCountryId.DisplayMemberPath = "NameA";
                sp1cmbCurName.DisplayMemberPath = "NameA";
            }

            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCountryId.DisplayMemberPath = "NameE";
                sp1cmbCurName.DisplayMemberPath = "NameE";
            }
            // New entries default to today's date, the first country and the first currency.
            sp1dtpCarShipContExpdDate.SelectedDate = DateTime.Now;
            cmbCountryId.SelectedIndex = 0;
            sp1cmbCurName.SelectedIndex = 0;



            
            // On this path the busy indicator stays on until the history load completes.
            if (_HId > 0)
            {
                this.LoadHistoryCarShip();
                return;
            }
                     
            Navigation("LAST");


        }

        /// <summary>
        /// Requests the record for _HId with 20-minute send and receive timeouts, then disables the
        /// fields while the call runs.
        /// </summary>
        void LoadHistoryCarShip()
        {
            svcCarShippingClient ws = HitWcfFactory.Create<svcCarShippingClient>();
            ws.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            ws.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            
            if (_HId> 0)
            {
                ws.GetHistoryCShContainerExpCompleted += new EventHandler<GetHistoryCShContainerExpCompletedEventArgs>(GetHistoryCShContainerExp_Completed);
                ws.GetHistoryCShContainerExpAsync(_HId);
                EnableBtnFields(false);
                
            }
        }


        void GetHistoryCShContainerExp_Completed(object sender, GetHistoryCShContainerExpCompletedEventArgs e)
        {
            // Here the whole result is checked, unlike the combo fill, which checks only its first
            // element.
            string msg = Tools.IsErrorEntity(e.Result);
            if (msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show( msg);
                return;
            }
            // Clearing these lists keeps deletion entries from an earlier record from being
            // applied to this one.
            _obsDeletedEntitiesInfo.Clear();
            _obsDeletedParts.Clear();

            // An id above zero marks a real record. Otherwise an empty record with empty
            // collections is used, so the loops below and FillData still get non-null collections.
            if (ToolsShare.Nvl(e.Result.Car_Ship_Cont_Exp_Id, Decimal.Zero) > 0)
            {
                _CShContainerExpOne = e.Result as CShContainerExp;
            }


            else
            {
                this._CShContainerExpOne = new CShContainerExp();
                _CShContainerExpOne.ObsCShContainerExpd = new ObservableCollection<CShContainerExpd>();
                _CShContainerExpOne.ObsCShContExpdPartion = new ObservableCollection<CShContExpdPartion>();
            }
            // Keeps the id of the loaded record, or zero for an empty one.
            _CarShipContExpIdOld = ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, Decimal.Zero);

            // Expense and card dates are passed through Tools.Char_To_Date before FillData binds
            // them.
            foreach (CShContainerExpd itmCShContainerExpd in _CShContainerExpOne.ObsCShContainerExpd)
            {
                itmCShContainerExpd.Car_Ship_Cont_Expd_Date = Tools.Char_To_Date(itmCShContainerExpd.Car_Ship_Cont_Expd_Date); 

            }

            foreach (CShContExpdPartion itmCShContExpdPartion in _CShContainerExpOne.ObsCShContExpdPartion)
            {
                itmCShContExpdPartion.Car_Ship_Card_Date = Tools.Char_To_Date(itmCShContExpdPartion.Car_Ship_Card_Date); 

            }



            FillData(_CShContainerExpOne);
            // Turned off only after FillData has run.
            MybusyIndicator.IsBusy = false;


        }

        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            // Shows the save button used by btnScreenSetting_Click.
            this.btnScreenSetting.Visibility = Visibility.Visible;
        }

        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves with the selected combo index, where 0 is current and 1 is original, then
            // hides the button again.
            this._LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            this.btnScreenSetting.Visibility = Visibility.Collapsed;
        }



        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Applies language texts, loads the stored screen setting, and reads log permissions
            // with the "HIDDEN" mode before the window is sized.
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetScreenSetting();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            GenScreenSetting objWidth;
            GenScreenSetting objHeight;

            // The FORM_WIDTH and FORM_HEIGHT rows both keep their size in Scrn_Set_Field_Width. A
            // missing row leaves that dimension unchanged.
            objWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            objHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (objWidth != null)
            {
                int width = ToolsShare.Nvl(objWidth.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = width;            
            }
            if (objHeight != null)
            {
                int height = ToolsShare.Nvl(objHeight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = height;  
            }
            // Centres the window in its host. For example, a host 1200 wide and a window 800 wide
            // give x = (1200 - 800) / 2 = 200.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
         this.LayoutRoot.Opacity=1;
        }


        #endregion
    }
}
