/*
 * Replaces one item with another through a server operation. The user picks a source ("From") and
 * a target ("To") item with search windows, by number or by name. The chosen ids are kept in
 * _ItmIdFrom and _ItmIdTo, where 0 means none chosen. Save calls ChangeItmCollectionsWithOtherItm
 * when the constructor got type 2, and MoveFromItmToOtherItm otherwise. All four text boxes share
 * one changed flag, so leaving a box starts a search only after an edit. A '#' suffix on the
 * search type travels through UserState to the Closed handler. It marks a button-started search,
 * whose cancellation leaves the fields as they were. The page stays invisible until permission
 * settings have loaded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgMoveFromItmToOtherItm : Page
    {
        #region Scalers

        /// <summary>
        /// One flag is shared by all four item text boxes; the constructor attaches them to it.
        /// Each LostFocus handler reads the flag and clears it after searching.
        /// </summary>
        RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);
        private string _ScreenPerm = "mnuInvMoveFromItmToOtherItm";
        #endregion

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        #region Ctor   ==========================================
        /// <summary>
        /// Holds the source and target item ids taken from the search result's ITM_ID. A value of 0
        /// means no item is chosen, and btnSave_Click refuses to run while either is 0.
        /// </summary>
        private decimal _ItmIdFrom;
        private decimal _ItmIdTo;
        /// <summary>
        /// Chooses the service operation on save and the title label. The value 2 selects
        /// ChangeItmCollectionsWithOtherItm, and any other value selects MoveFromItmToOtherItm.
        /// </summary>
        private int _Type;

        public pgMoveFromItmToOtherItm(int vType)
        {
            _Type = vType;
            _ItmIdFrom = 0;
            _ItmIdTo = 0;
            _Lng = CommonValues.Lng;

            InitializeComponent();
            _ScreenPerm = "mnuInvMoveFromItmToOtherItm";


                        // Layout direction follows the current language. Languages other than
                        // Arabic and English keep the XAML default.
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                        }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout is hidden until GetPerm_Completed sets opacity back to 1.
            LayoutRoot.Opacity = 0;

            if (_Type == 2)
            {
                lblFrmName.Content = "تغير مادة في معادلات التصنيع";
            }

            new TextChangeFlag(dsptxtItmNumFrom, _TextChangedFlag);
            new TextChangeFlag(dsptxtItmNameFrom, _TextChangedFlag);
            new TextChangeFlag(dsptxtItmNumTo, _TextChangedFlag);
            new TextChangeFlag(dsptxtItmNameTo, _TextChangedFlag);

            TabOrder();
        }
        #endregion

        #region Languages and Permissions settings =============

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        #endregion

        #region Events  ==========================================################
        #region Events of  TextBoxes
        private void dsptxtItmNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches only if the text was edited since the last search. The typed text seeds the
            // search (vIsEmpty false). The flag is cleared afterwards so leaving the box again
            // does not repeat the lookup.
            if (_TextChangedFlag.Value)
            {
                SearchItm(false, "Num", "From");
                _TextChangedFlag.Value = false;
            }
        }
        private void dsptxtItmNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItm(false, "Num", "To");
                _TextChangedFlag.Value = false;
            }
        }
        private void dsptxtItmNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItm(false, "Name", "From");
                _TextChangedFlag.Value = false;
            }
        }
        private void dsptxtItmNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItm(false, "Name", "To");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region Events of Buttons(Search)
        /// <summary>
        /// Button searches pass vIsEmpty true and a '#' suffix. The window opens without a seeded
        /// value, and cancelling it keeps the current fields.
        /// </summary>
        private void btnSearchItmNumFrom_Click(object sender, RoutedEventArgs e)
        {
            this.SearchItm(true, "Num#", "From");
        }
        private void btnSearchItmNumTo_Click(object sender, RoutedEventArgs e)
        {
            this.SearchItm(true, "Num#", "To");
        }
        private void btnSearchItmNameFrom_Click(object sender, RoutedEventArgs e)
        {
            this.SearchItm(true, "Name#", "From");
        }
        private void btnSearchItmNameTo_Click(object sender, RoutedEventArgs e)
        {
            this.SearchItm(true, "Name#", "To");
        }
        /// <summary>
        /// Strips an optional '#' from vType and remembers it. Builds a search window over items
        /// with ITM_MAIN_FLAG=2: by name when vType is "Name", by number when it is "Num". The
        /// window is hosted in a new floating window, and its side and '#' marker go into UserState
        /// for frmSearchOneColumn_Closed. Any other vType leaves MySearch null.
        /// </summary>
        private void SearchItm(bool vIsEmpty, string vType, string vFromOrTo)
        {
            bool ChkIsNotChangeControlsTab = false;
            if (vType.Contains("#"))
            {
                ChkIsNotChangeControlsTab = true;
                vType = vType.Replace("#", "");
            }

            System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> ColumnsToView = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // ITM_ID has width 0, so it stays hidden in the grid. It is still listed so that
            // ReValueDic returns it to the Closed handler.
            ColumnsToView.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            ColumnsToView.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            ColumnsToView.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            ColumnsToView.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            RENVAREX.Silverlight.Controls.FloatingWindow1 FLWin = new RENVAREX.Silverlight.Controls.FloatingWindow1();

            RENVAREX.Silverlight.Search.SearchLargeData MySearch = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                MySearch = new Search.SearchLargeData("INV_ITEM", "SUB", "ITM_NAME_A@الاسم", "ITM_NAME_E@Name", SearchMode.NumberBeginning, "ITM_ID", ColumnsToView, "ITM_MAIN_FLAG=2");

                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        // In the callers shown, '#' comes only with vIsEmpty true, so this check
                        // is always true when reached. Typed text then becomes the starting search
                        // value.
                        if (ChkIsNotChangeControlsTab == false)
                            MySearch.SearchValue = dsptxtItmNameFrom.Text.Trim();
                        MySearch.FocusedControlAfterClosed = dsptxtItmNumTo;
                    }
                    else if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (ChkIsNotChangeControlsTab == false)
                            MySearch.SearchValue = dsptxtItmNameTo.Text.Trim();
                        MySearch.FocusedControlAfterClosed = btnSave;
                    }
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                MySearch = new Search.SearchLargeData("ITM", "ALL", "ITM_NUM@الرقم", "ITM_NUM@No", SearchMode.NumberBeginning, "ITM_ID", ColumnsToView, "ITM_MAIN_FLAG=2");


                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (ChkIsNotChangeControlsTab == false)
                            MySearch.SearchValue = dsptxtItmNumFrom.Text.Trim();
                        MySearch.FocusedControlAfterClosed = dsptxtItmNameFrom;
                    }
                    else if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (ChkIsNotChangeControlsTab == false)
                            MySearch.SearchValue = dsptxtItmNumTo.Text.Trim();
                        MySearch.FocusedControlAfterClosed = dsptxtItmNameTo;
                    }

                }
            }
            // Example: the "To" number button sends "Num#" and "To", so UserState becomes "TO#".
            MySearch.UserState = vFromOrTo.ToUpper();
            MySearch.FocusedControlAfterClosed = dsptxtItmNumTo;

            if (ChkIsNotChangeControlsTab)
                MySearch.UserState += "#";

            MySearch.FloatingWindowHosted = FLWin;

            FLWin.rootGrid.Children.Add(MySearch);
            FLWin.Width = 800;
            FLWin.Height = 400;

            // FloatingWinHst is a public field that is never assigned here, so whoever creates the
            // page must set it before any search runs.
            FloatingWinHst.Add(FLWin);

            string Title = "Window ";
            FLWin.Title = Title;

            // The Closed handler is attached before the window is shown, so a result returned as
            // soon as it is shown is still handled.
            MySearch.Closed += new EventHandler(frmSearchOneColumn_Closed);

            MySearch.ShowAndCloseIfOneRowFound();


        }
        /// <summary>
        /// Reads the side ("FROM"/"TO") and the '#' marker back from UserState. On a confirmed
        /// result, the number, name and id for that side are filled from ReValueDic. On a
        /// non-confirmed result from a typed search, that side's boxes are cleared and its id is
        /// reset to 0. This way typed text that matched nothing cannot leave a stale id behind. A
        /// button search that is cancelled changes nothing.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmOneColumn = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            bool ChkIsNotChangeControlsTab = false;

            if (frmOneColumn.UserState.Nvl("").Contains("#"))
            {
                ChkIsNotChangeControlsTab = true;
                frmOneColumn.UserState = frmOneColumn.UserState.Nvl("").Replace("#", "");
            }

            if (frmOneColumn.DialogResult == true)
            {
                if (frmOneColumn.UserState.Nvl("").ToUpper() == "From".ToUpper())
                {
                    dsptxtItmNumFrom.Text = frmOneColumn.ReValueDic["ITM_NUM"].Nvl("");
                    // The name column depends on the language: ITM_NAME_A for Arabic, ITM_NAME_E
                    // otherwise. The columns match those requested in SearchItm.
                    dsptxtItmNameFrom.Text = frmOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"].Nvl("");
                    _ItmIdFrom = frmOneColumn.ReValueDic["ITM_ID"].Nvl(0M);
                }
                else if (frmOneColumn.UserState.Nvl("").ToUpper() == "To".ToUpper())
                {
                    dsptxtItmNumTo.Text = frmOneColumn.ReValueDic["ITM_NUM"].Nvl("");
                    dsptxtItmNameTo.Text = frmOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"].Nvl("");
                    _ItmIdTo = frmOneColumn.ReValueDic["ITM_ID"].Nvl(0M);
                }

            }
            else if (ChkIsNotChangeControlsTab == false)
            {
                if (frmOneColumn.UserState.Nvl("").ToUpper() == "From".ToUpper())
                {
                    dsptxtItmNumFrom.Text = "";
                    dsptxtItmNameFrom.Text = "";
                    _ItmIdFrom = 0;
                }
                else if (frmOneColumn.UserState.Nvl("").ToUpper() == "To".ToUpper())
                {
                    dsptxtItmNumTo.Text = "";
                    dsptxtItmNameTo.Text = "";
                    _ItmIdTo = 0;
                }
            }
        }
        #endregion

        #region Events of Save Buttons
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Saving is blocked when either id is 0, so both items must be chosen before the
            // service is called.
            if (_ItmIdFrom == 0 || _ItmIdTo == 0)
            {
                MessageBox.Show(RENVAREXMessages.ThisFieldMustBeFill);
                return;
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // Send and receive timeouts are raised to 20 minutes for the server-side item
            // replacement.
            RENVAREX.Silverlight.InvItemsService.svcItemsClient ws = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvItemsService.svcItemsClient>();
            ws.Endpoint.Binding.SendTimeout = new TimeSpan(00, 20, 00);
            ws.Endpoint.Binding.ReceiveTimeout = new TimeSpan(00, 20, 00);
            if (_Type == 2)
            {
                ws.ChangeItmCollectionsWithOtherItmCompleted += new EventHandler<RENVAREX.Silverlight.InvItemsService.ChangeItmCollectionsWithOtherItmCompletedEventArgs>(ChangeItmCollectionsWithOtherItm_Completed);
                ws.ChangeItmCollectionsWithOtherItmAsync(_ItmIdFrom, _ItmIdTo);
            }
            else
            {
                ws.MoveFromItmToOtherItmCompleted += new EventHandler<RENVAREX.Silverlight.InvItemsService.MoveFromItmToOtherItmCompletedEventArgs>(MoveFromItmToOtherItm_Completed);
                ws.MoveFromItmToOtherItmAsync(_ItmIdFrom, _ItmIdTo);
            }


        }





        void ChangeItmCollectionsWithOtherItm_Completed(object sender, RENVAREX.Silverlight.InvItemsService.ChangeItmCollectionsWithOtherItmCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" when the result holds no error. Any other value is
            // the message to show, after the busy indicator is cleared.
            string ResultErrMessage = Tools.IsErrorEntity(e.Result);
            if (ResultErrMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultErrMessage);
                return;
            }

            MybusyIndicator.IsBusy = false;


            // A result of 2 means the units of the two items do not match, and a message says so.
            // Other non-error results show nothing.
            if (e.Result.Nvl(0M) == 2)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.UnitItmNotMatch);
            }

        }


        void MoveFromItmToOtherItm_Completed(object sender, RENVAREX.Silverlight.InvItemsService.MoveFromItmToOtherItmCompletedEventArgs e)
        {
            string ResultErrMessage = Tools.IsErrorEntity(e.Result);
            if (ResultErrMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultErrMessage);
                return;
            }
            // After a successful move, a message naming the source item number is shown whenever
            // that number box is non-empty.
            if (dsptxtItmNumFrom.Text.Nvl("").Length > 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.MustDelItmCollection + " " + dsptxtItmNumFrom.Text);
            }



            MybusyIndicator.IsBusy = false;
        }



        #endregion





        #endregion
        #region TabOrder
        TabInexOrder tabOrder = new TabInexOrder();
        void TabOrder()
        {
            // Clears earlier registrations and lists the five input controls in screen order.
            // btnSave is then registered again under the "#1" marker, and the ordered count is
            // stepped back by one.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dsptxtItmNumFrom, "");
            tabOrder.ControlLstAdd(dsptxtItmNameFrom, "");
            tabOrder.ControlLstAdd(dsptxtItmNumTo, "");
            tabOrder.ControlLstAdd(dsptxtItmNameTo, "");
            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(btnSave, "#1");
            tabOrder.TabOderedCount--;
        }
        #endregion

    }
}
