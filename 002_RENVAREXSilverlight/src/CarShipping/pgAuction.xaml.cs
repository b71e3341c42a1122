/*
 * Shows a dialog page that creates or edits one car-shipping auction: its number, Arabic and
 * English names and a linked account. The constructor starts up to three service calls at once:
 * screen permissions, and then either the stored auction (edit) or the current highest auction
 * number (new). Each completion handler fills the form and clears the busy indicator. The account
 * boxes share one text-changed flag that makes a lookup window open when either box loses focus.
 * Save validates, sends a new entity built from the form, and closes the hosting window with
 * DialogResult set to true on success.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using SilverFlow.Controls;
using System.Windows.Controls;
using RENVAREX.Entities.CarShipping;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel;


namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgAuction : Page
    {
        #region Input and Output Parameters

        /// <summary>
        /// Shared by both account text boxes through TextChangeFlag, so an edit in either box arms
        /// the lookup for whichever account box next loses focus.
        /// </summary>
        private Utilities.RefBool _TextChangedFlag = new Utilities.RefBool(false);
        public FloatingWindowHost FloatingWinHst;
        private bool _DialogResult;
        public EventHandler OpenScreenFromMainProject;
        public Controls.FloatingWindow1 FloatingWindowHosted { get; set; }

        /// <summary>
        /// Becomes true only after a successful save. It is never reset, so it stays false when the
        /// window is closed without saving.
        /// </summary>
        public bool DialogResult
        {
            get { return _DialogResult; }
        }

        #endregion

        #region ObjectDecleration

        #region Strings
        /// <summary>
        /// Zero or null means a new auction. Any other value is the id of the auction to load and
        /// save over.
        /// </summary>
        private Nullable<decimal> _CarShipActnId = 0;
        /// <summary>
        /// Id of the chosen account. It is set by a loaded auction or by the lookup window, and
        /// reset to 0 when a lookup is cancelled.
        /// </summary>
        private decimal _AccId;
        private string _ScreenPerm = "mnuCarShipAuctionSearch";
        #endregion

        #region Dictionaries

        #endregion

        #region Objects&Classes


        private CShAuction _CShAuction;
        RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        #endregion

        #endregion

        #region Constructor & Load

        /// <summary>
        /// FloatingWindowHosted must be set by the caller before the permission call completes,
        /// because GetPerm_Completed reads it to centre the window.
        /// </summary>
        public pgAuction(Nullable<decimal> carShipActnId)
        {
            _CarShipActnId = carShipActnId;
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied the language and
            // permission settings, so the user never sees the unconfigured form.
            LayoutRoot.Opacity = 0;

            new Utilities.TextChangeFlag(txtAccNum, _TextChangedFlag);

            new Utilities.TextChangeFlag(txtAccName, _TextChangedFlag);
            _AccId = 0;
            //Loading Auction For Edit
            if (ToolsShare.Nvl(_CarShipActnId, 0) != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                CarShippingService.svcCarShippingClient obj = Utilities.HitWcfFactory.Create<CarShippingService.svcCarShippingClient>();
                obj.GetAuctionCompleted += new EventHandler<CarShippingService.GetAuctionCompletedEventArgs>(GetAuction_Completed);
                obj.GetAuctionAsync(_CarShipActnId);
            }
            //Loading New Auction
            else
            {
                // This branch sets no busy indicator, but GetMaxCarShipActnNum_Completed still
                // clears it. That is harmless when it was never set.
                CarShippingService.svcCarShippingClient obj = Utilities.HitWcfFactory.Create<CarShippingService.svcCarShippingClient>();
                obj.GetMaxCarShipActnNumCompleted += new EventHandler<CarShippingService.GetMaxCarShipActnNumCompletedEventArgs>(GetMaxCarShipActnNum_Completed);
                obj.GetMaxCarShipActnNumAsync();
            }

            MyToolTips();
            MyValidation();

            TabOrder();

        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Centres the window in its host. For example, a host 1000 wide and a window 450 wide
            // give x = (1000 - 450) / 2 = 275.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        #region MaxCarShipAuctionNum

        private void GetMaxCarShipActnNum_Completed(object sender, CarShippingService.GetMaxCarShipActnNumCompletedEventArgs e)
        {
            // Any exception in the error check, including one raised while reading the result of a
            // failed call, ends up in the catch and is shown to the user.
            try
            {
                string _ReturnMsg;
                _ReturnMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_ReturnMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_ReturnMsg);
                    return;
                }

            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }



            // This point is reached only when the error check above passed, so the number is
            // filled in.
            if (e.Result != "")
            {
                // The next auction number is the current maximum plus one. For example, a returned
                // maximum of 7 fills in 8.
                txtCarShipActnNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                // An empty result means no auction exists yet, so numbering starts at 1.
                txtCarShipActnNum.Text = "1";
            }

            MybusyIndicator.IsBusy = false;
            // Focusing and selecting the proposed number lets the user accept it or type over it
            // at once.
            txtCarShipActnNum.Focus();
            txtCarShipActnNum.SelectAll();
        }

        #endregion

        #region GetCarShipAuction

        void GetAuction_Completed(object sender, CarShippingService.GetAuctionCompletedEventArgs e)
        {
            string _ReturnMsg;
            _ReturnMsg = Tools.IsErrorEntity(e.Result);
            if (_ReturnMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ReturnMsg);
                return;
            }
            // Only the first returned auction is used. A null or empty list leaves the form blank
            // but still clears the busy indicator.
            if (e.Result != null && e.Result.Count > 0)
            {
                _CShAuction = e.Result[0];
                txtCarShipActnNum.Text = ToolsShare.Nvl(_CShAuction.Car_Ship_Actn_Num, "");
                txtCarShipActnNameA.Text = ToolsShare.Nvl(_CShAuction.Car_Ship_Actn_Name_A, "");
                txtCarShipActnNameE.Text = ToolsShare.Nvl(_CShAuction.Car_Ship_Actn_Name_E, "");

                _AccId = ToolsShare.Nvl(_CShAuction.Acc_Id, 0);
                txtAccNum.Text = ToolsShare.Nvl(_CShAuction.Acc_Num, "");
                // The account name box is filled from the Arabic name whatever the current
                // language.
                txtAccName.Text = ToolsShare.Nvl(_CShAuction.Acc_Name_A, "");

            }

            MybusyIndicator.IsBusy = false;
        }


        #endregion

        #region Validation&ToolTips

        private void MyValidation()
        {
            // One validation object is shared by all five boxes. The number must be an integer and
            // the rest must be non-empty when saving.
            Controls.CustomValidation AtLeastOnevalidation = new RENVAREX.Silverlight.Controls.CustomValidation();

            Controls.Extensions.SetValidation(txtCarShipActnNum, AtLeastOnevalidation, ValidationType.Integer);
            Controls.Extensions.SetValidation(txtCarShipActnNameA, AtLeastOnevalidation, ValidationType.NotNullOnSave);
            Controls.Extensions.SetValidation(txtCarShipActnNameE, AtLeastOnevalidation, ValidationType.NotNullOnSave);
            Controls.Extensions.SetValidation(txtAccNum, AtLeastOnevalidation, ValidationType.NotNullOnSave);
            Controls.Extensions.SetValidation(txtAccName, AtLeastOnevalidation, ValidationType.NotNullOnSave);
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);


        }

        #endregion

        #endregion

        #region Events

        #region Save

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            // Only the number and the name in the current language are forced to validate here.
            // The other-language name and the account boxes are not raised at this point.
            Controls.Extensions.RaiseValidationError(txtCarShipActnNum);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Controls.Extensions.RaiseValidationError(txtCarShipActnNameA);
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Controls.Extensions.RaiseValidationError(txtCarShipActnNameE);
            }

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }


            //========
            CarShipAuction _CShAuction = new CarShipAuction();
            // The id is copied only for an existing auction. A new auction is sent without one.
            if (ToolsShare.Nvl(_CarShipActnId, 0) > 0)
            {
                _CShAuction.Car_Ship_Actn_Id = ToolsShare.Nvl(_CarShipActnId, 0);
            }

            // This local CarShipAuction hides the _CShAuction field of type CShAuction, so the
            // auction loaded for editing is not reused. Every value sent comes from the form and
            // _AccId.
            _CShAuction.Acc_Id = ToolsShare.Nvl(_AccId, 0);
            _CShAuction.Car_Ship_Actn_Num = ToolsShare.Nvl(txtCarShipActnNum.Text, "");
            _CShAuction.Car_Ship_Actn_Name_A = ToolsShare.Nvl(txtCarShipActnNameA.Text, "");
            _CShAuction.Car_Ship_Actn_Name_E = ToolsShare.Nvl(txtCarShipActnNameE.Text, "");
            //=========
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            //======
            CarShippingService.svcCarShippingClient obj = Utilities.HitWcfFactory.Create<CarShippingService.svcCarShippingClient>();
            obj.SaveAuctionCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.SaveAuctionCompletedEventArgs>(SaveAuction_Completed);
            obj.SaveAuctionAsync(_CShAuction);
        }

        void SaveAuction_Completed(object sender, RENVAREX.Silverlight.CarShippingService.SaveAuctionCompletedEventArgs e)
        {
            string _ReturnMsg;
            _ReturnMsg = Tools.IsErrorEntity(e.Result);
            if (_ReturnMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ReturnMsg);
                return;
            }

            MybusyIndicator.IsBusy = false;
            // Closing the hosting window fires its Closed handler. From the search page, that
            // handler rebinds the result grid.
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }


        #endregion

        #endregion

        #region Functions

        #region TabOrder

        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        private void TabOrder()
        {
            // The controls are registered in the order the tab key should follow, from the number
            // box down to the save button.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtCarShipActnNum, "");
            tabOrder.ControlLstAdd(txtCarShipActnNameA, "");
            tabOrder.ControlLstAdd(txtCarShipActnNameE, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(btnSave, "");

            // The number box is registered a second time after the save button, with "#1", and
            // TabOderedCount is then lowered by one.
            tabOrder.ControlLstAdd(txtCarShipActnNum, "#1");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;

        }

        #endregion

        #region SearchMethods

        /// <summary>
        /// vType selects which column is searchable and which box supplies the search text. Callers
        /// pass only "Num" or "Name". vIsEmpty true opens the lookup without a starting search
        /// value.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> colInfoLst = new List<SearchColumnInfo>();
            // A width of 0 keeps the account id and row number in the result set without showing
            // them.
            colInfoLst.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            colInfoLst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            
            Controls.FloatingWindow1 searchWindow = new Controls.FloatingWindow1();
            Search.SearchLargeData srchAccGeneral = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                colInfoLst.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                colInfoLst.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true });
                
                srchAccGeneral = new Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", colInfoLst);
                if (!vIsEmpty)
                {
                    srchAccGeneral.SearchValue = txtAccName.Text.Trim();
                }
                srchAccGeneral.FocusedControlAfterClosed = txtAccName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                colInfoLst.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                colInfoLst.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                
                srchAccGeneral = new Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", colInfoLst);
                if (!vIsEmpty)
                {
                    srchAccGeneral.SearchValue = txtAccNum.Text.Trim();
                }
                // In both modes, focus returns to the account name box when the lookup closes.
                srchAccGeneral.FocusedControlAfterClosed = txtAccName;
            }
            srchAccGeneral.FloatingWindowHosted = searchWindow;
            searchWindow.rootGrid.Children.Add(srchAccGeneral);
            searchWindow.Width = 400;
            searchWindow.Height = 400;
            FloatingWinHst.Add(searchWindow);
            string pageTitle = "Window "; searchWindow.Title = pageTitle;
            srchAccGeneral.Closed += new EventHandler(frmSearchOneColumn_Closed);
            // As the method name says, a single matching row is taken at once and the window
            // closes without waiting for the user.
            srchAccGeneral.ShowAndCloseIfOneRowFound();

        }


        /// <summary>
        /// A confirmed choice fills the account id, number and the name in the current language. A
        /// cancelled lookup clears all three, even if an account was already chosen.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            var instance = sender as Utilities.SearchBasic;
            if (instance.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(instance.ReValueDic["ACC_ID"], 0);
                txtAccNum.Text = ToolsShare.Nvl(instance.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(instance.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }
        }

        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {

            // The shared flag is cleared before searching, so the same edit cannot start a second
            // lookup when the other box later loses focus.
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Num");
            }
        }

        /// <summary>
        /// The button always opens an unfiltered lookup by name, whatever is typed in the box.
        /// </summary>
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {

            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name");
            }
        }

        #endregion

        #endregion
    }

}
