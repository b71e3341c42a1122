/*
 * Edits one items-groups-item record inside a floating window. The constructor starts an
 * asynchronous language and permission load. Depending on whether an id was passed, it either
 * fetches the highest existing number to propose the next one or loads the stored record into the
 * text boxes. The linked item is chosen through a search window, opened from the button or when
 * the item number or name text changes and then loses focus, and the choice sets _ItmId. Saving
 * checks validation, builds an entity from the fields and _ItmId, and on success sets DialogResult
 * and closes the hosting window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.ComponentModel;
using System.Windows.Navigation;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Reference.ItemsGroupsItm
{
    public partial class pgItemsGroupsItm : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Stays false until a save succeeds; callers read it through the read-only DialogResult
        /// property after the window closes.
        /// </summary>
        private bool _DialogResult = false;
        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        public EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// The caller must assign this before the permission load completes, because
        /// GetPerm_Completed and the save handler both use it without a null check.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// A single RefBool instance is handed to both TextChangeFlag helpers, and both LostFocus
        /// handlers read and reset it, so the item number and item name boxes share one flag.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Null or zero means a new record: the constructor and btnSave_Click both test it through
        /// Nvl(0m).
        /// </summary>
        private decimal? _ItmGrpItmId = 0;
        private decimal? _ItmId = 0;
        private string _ScreenPerm = "mnuItemsGroupsItm";

        public pgItemsGroupsItm(decimal? itmGrpItmId)
        {
            _ItmGrpItmId = itmGrpItmId;
            _Lng = CommonValues.Lng;

            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied language and
            // permission settings and sets opacity back to 1.
            LayoutRoot.Opacity = 0;
            new TextChangeFlag(txtItmNum, _TextChangedFlag);
            new TextChangeFlag(txtItmName, _TextChangedFlag);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // New record: ask the service for the current highest number to propose the next one.
            // Existing record: load it by id instead.
            if (_ItmGrpItmId.Nvl(0m) == 0)
            {
                RefInvItemsGroupsItmService.svcInvItemsGroupsItmClient ClientGetMaxItmGrp = RenvarexWcfFactory.Create<RefInvItemsGroupsItmService.svcInvItemsGroupsItmClient>();
                ClientGetMaxItmGrp.GetMaxItmGrpItmNumCompleted += new EventHandler<RefInvItemsGroupsItmService.GetMaxItmGrpItmNumCompletedEventArgs>(GetMaxItmGrpItmNum_Completed);
                ClientGetMaxItmGrp.GetMaxItmGrpItmNumAsync();
            }
            else
            {
                RefInvItemsGroupsItmService.svcInvItemsGroupsItmClient ClientItmGrpItm = RenvarexWcfFactory.Create<RefInvItemsGroupsItmService.svcInvItemsGroupsItmClient>();
                ClientItmGrpItm.GetInvItemsGroupsItmFromItmGrpItmIdCompleted += new EventHandler<RefInvItemsGroupsItmService.GetInvItemsGroupsItmFromItmGrpItmIdCompletedEventArgs>(GetInvItemsGroupsItmFromItmGrpItmId_Completed);
                ClientItmGrpItm.GetInvItemsGroupsItmFromItmGrpItmIdAsync(_ItmGrpItmId);
            }
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Centres the window in its host, e.g. host 1000x700 and window 400x300 gives position
            // (300, 200).
            FloatingWindowHosted.Position = new System.Windows.Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;

        }

        void GetMaxItmGrpItmNum_Completed(object sender, RefInvItemsGroupsItmService.GetMaxItmGrpItmNumCompletedEventArgs e)
        {
            try
            {
                // Any failure while checking the result for an error clears the busy
                // indicator, shows the error and stops here.
                string ss = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ss != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ss); return; };
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show((e.Error ?? ex).Message); return; }

            // A non-empty result is converted and incremented to propose the next number. An empty
            // result means no records yet, so numbering starts at 1.
            if (e.Result != "")
            {
                txtItmGrpItmNum.Text = (e.Result.Nvl(0) + 1).ToString();
            }
            else
            {
                txtItmGrpItmNum.Text = "1";
            }
            MybusyIndicator.IsBusy = false;
            // Focuses and selects the proposed number so the user can overwrite it by typing.
            txtItmGrpItmNum.Focus();
            txtItmGrpItmNum.SelectAll();
        }

        void GetInvItemsGroupsItmFromItmGrpItmId_Completed(object sender, RefInvItemsGroupsItmService.GetInvItemsGroupsItmFromItmGrpItmIdCompletedEventArgs e)
        {
            // Transport errors are checked first, then an error entity in the result. Either way
            // the busy indicator is cleared before the message is shown.
            if (e.Error != null) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            string ss = Tools.IsErrorEntity(e.Result);
            if (ss != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ss); return; };

            if (e.Result != null && e.Result.Count > 0)
            {
                // The ids from the loaded row are kept in fields so that btnSave_Click sends them
                // back with the edited text.
                _ItmGrpItmId = e.Result[0].Itm_Grp_Itm_Id.Nvl(0m);
                _ItmId = e.Result[0].Itm_Id.Nvl(0m);
                txtItmGrpItmNum.Text = e.Result[0].Itm_Grp_Itm_Num.Nvl("");
                txtItmGrpItmNameA.Text = e.Result[0].Itm_Grp_Itm_Name_A.Nvl("");
                txtItmGrpItmNameE.Text = e.Result[0].Itm_Grp_Itm_Name_E.Nvl("");
                txtItmNum.Text = e.Result[0].Itm_Num.Nvl("");

                // The Arabic name is shown only for Arabic. Any other language shows the English
                // name.
                txtItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? e.Result[0].Itm_Name_A.Nvl("") : e.Result[0].Itm_Name_E.Nvl("");
            }
            MybusyIndicator.IsBusy = false;
        }

        private void MyValidation()
        {
            CustomValidation CV = new CustomValidation();
            // The group-item number gets the NotNullOnSave type, while both names and the item
            // number get NotNull.
            txtItmGrpItmNum.SetValidation(CV, ValidationType.NotNullOnSave);
            txtItmGrpItmNameA.SetValidation(CV, ValidationType.NotNull);
            txtItmGrpItmNameE.SetValidation(CV, ValidationType.NotNull);
            txtItmNum.SetValidation(CV, ValidationType.NotNull);

        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only the number and the name for the current language are re-checked here. Any error
            // already displayed in the summary, from these or other fields, blocks the save.
            txtItmGrpItmNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtItmGrpItmNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtItmGrpItmNameE.RaiseValidationError();
            }
            if (validationSummary.HasDisplayedErrors) return;

            #region Save
            InvItemsGroupsItm ItmGrpItmEntity = new InvItemsGroupsItm();
            // The id is copied only when positive, so a new record leaves Itm_Grp_Itm_Id at the
            // entity's default.
            if (_ItmGrpItmId.Nvl(0m) > 0)
            {
               ItmGrpItmEntity.Itm_Grp_Itm_Id = _ItmGrpItmId.Nvl(0m);
            }
           // _ItmId comes either from the loaded record or from the last item search; a cancelled
           // search has reset it to zero.
           ItmGrpItmEntity.Itm_Id = _ItmId.Nvl(0m);
           ItmGrpItmEntity.Itm_Grp_Itm_Num = txtItmGrpItmNum.Text.Nvl("");
           ItmGrpItmEntity.Itm_Grp_Itm_Name_A = txtItmGrpItmNameA.Text.Nvl("");
           ItmGrpItmEntity.Itm_Grp_Itm_Name_E = txtItmGrpItmNameE.Text.Nvl("");

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            RefInvItemsGroupsItmService.svcInvItemsGroupsItmClient Client = RenvarexWcfFactory.Create<RefInvItemsGroupsItmService.svcInvItemsGroupsItmClient>();
            Client.SaveInvItemsGroupsItmCompleted +=new EventHandler<RefInvItemsGroupsItmService.SaveInvItemsGroupsItmCompletedEventArgs>(SaveInvItemsGroupsItm_Completed);
            Client.SaveInvItemsGroupsItmAsync(ItmGrpItmEntity);
            #endregion
        }

        private void SaveInvItemsGroupsItm_Completed(object sender, RefInvItemsGroupsItmService.SaveInvItemsGroupsItmCompletedEventArgs e)
        {
            if (e.Error != null) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            string ss = Tools.IsErrorEntity(e.Result);
            if (ss != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ss);
                return;
            }
            else 
            {
                MybusyIndicator.IsBusy = false;
                // DialogResult is set before Close so that anything reacting to the close already
                // sees the success.
                _DialogResult = true;
                FloatingWindowHosted.Close();
            }            
        }

        private TabInexOrder tabOrder = new TabInexOrder();
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtItmGrpItmNum, "");
            tabOrder.ControlLstAdd(txtItmGrpItmNameA, "");
            tabOrder.ControlLstAdd(txtItmGrpItmNameE, "");
            tabOrder.ControlLstAdd(txtItmNum, "");
            tabOrder.ControlLstAdd(txtItmName, "");
            tabOrder.ControlLstAdd(btnSave, "");
            // After the save button, the first control is registered again with the "#1" tag, and
            // the count is decremented once registration ends.
            tabOrder.ControlLstAdd(txtItmGrpItmNum, "#1");
            tabOrder.TabOderedCount--;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void SearchItm(string vType)
        {
            List<SearchColumnInfo> SearchInfo = new List<SearchColumnInfo>();
            // ITM_ID is carried with zero width so the chosen row's id can be read back in the
            // closed handler without being shown.
            SearchInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            SearchInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            ChildWindow1 cw = new ChildWindow1();
            Silverlight.Search.SearchLargeData Search = null;
            // Both sides are upper-cased, so "num" and "NUM" select the same branch.
            if (vType.ToUpper() == "NUM".ToUpper())
            { SearchInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", SearchMode = SearchMode.NumberBeginning, IsSerchable = true, ColWidth = 100 });
            SearchInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", ColWidth = 200 });
                Search = new Silverlight.Search.SearchLargeData("INV_ITEM", "MAIN", "ITM_ID", SearchInfo);
                Search.SearchValue = txtItmNum.Text.Trim();
            }
            else if (vType.ToUpper() == "NAME".ToUpper() || vType.ToUpper() == "BTN".ToUpper())
            { SearchInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", ColWidth = 100 });
            SearchInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", SearchMode = SearchMode.NumberBeginning, IsSerchable = true, ColWidth = 200 });
                Search = new Silverlight.Search.SearchLargeData("INV_ITEM", "MAIN", "ITM_ID", SearchInfo);
                if (vType.ToUpper() == "NAME".ToUpper())
                {
                    Search.SearchValue = txtItmName.Text.Trim();
                }
            }
            // After the search closes, focus goes to the item name box and the result is handled
            // in frmSearchItmOneColumn_Closed.
            Search.FocusedControlAfterClosed = txtItmName;
            Search.ChildWindowHosted = cw;
           cw.rootGrid.Children.Add(Search);
            cw.Width = 400;
            cw.Height = 400;
            cw.Title = "Window ";
            Search.Closed += frmSearchItmOneColumn_Closed;
            Search.ShowAndCloseIfOneRowFound();
        }

        void frmSearchItmOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;
            // On acceptance, the id, number and language-specific name come from the selected
            // row's values keyed by column name.
            if (frmSearch.DialogResult == true)
            {
                _ItmId = frmSearch.ReValueDic["ITM_ID"].Nvl(0m);
                txtItmNum.Text = frmSearch.ReValueDic["ITM_NUM"].Nvl("");
                txtItmName.Text = frmSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"].Nvl("");
            }
            else
            {
                // On cancel, _ItmId is reset to zero and both boxes are cleared, so the text never
                // shows an item other than the one that would be saved.
                _ItmId = new decimal(); ;
                txtItmNum.Text = "";
                txtItmName.Text = "";
            }
            // Focus is then restored through the tab-order helper, whichever branch ran.
            tabOrder.FocusOnCurrentControl();
        }

        private void btnSearchItm_Click(object sender, RoutedEventArgs e)
        {
            SearchItm("BTN");
        }

        private void txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The flag is cleared before searching, so one edit triggers only one search even
            // though both boxes share the flag.
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchItm("NUM");
            }
        }

        private void txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchItm("NAME");
            }
        }
    }
}
