/*
 * Two Silverlight pages for logistics data. The owner search page fills a virtualised grid through
 * a search helper. Its add and edit buttons open a pgLgsOwner editor in a floating window, and
 * closing that window reruns the search. Its delete button asks for confirmation, sends the row id
 * to the logistics WCF service and rebinds. The packing page either loads a record by id or
 * proposes the next number, then validates, saves and closes its hosting window. Both pages expect
 * the opener to assign FloatingWinHst, and the packing page also needs FloatingWindowHosted,
 * before the async replies arrive.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.BasicEntities;
using System.ComponentModel;
using System.IO;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Lgs
{
    //****************************************pgLgsOwner_Public
    #region pgLgsOwnerSearch
    public partial class pgLgsOwnerSearch :  Page
    {
        #region pgLgsOwnerSearch_Declaration

        /// <summary>
        /// Host that editor windows are added to; the opener must assign it before Add or Edit is
        /// clicked, since both call its Add method.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        SearchBasic _SrchBsic;
        /// <summary>
        /// Payload for the delete call; it is cleared before each delete so only the currently
        /// selected row is sent.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Row picked for deletion inside the confirmation callback.
        /// </summary>
        RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;

        #endregion pgLgsOwnerSearch_Declaration

        #region pgLgsOwnerSearch_Constructors

        public pgLgsOwnerSearch()
        {
           _Lng = CommonValues.Lng;
            
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            #region _SrchBsic Instance
            // The search helper drives the grid, and its completion event updates the result count
            // label below.
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;

            #region Dic_Search
            // Column map for the search: the id and RowNo columns get zero width, while the
            // visible columns take their widths from the matching filter boxes.
            List<SearchColumnInfo> SearchLst = new List<SearchColumnInfo>();
            SearchLst.Add(new SearchColumnInfo() { ColNameA = "LGS_OWNER_ID", ColWidth = 0 });
            SearchLst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            SearchLst.Add(new SearchColumnInfo() { ColNameA = "LGS_OWNER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            SearchLst.Add(new SearchColumnInfo() { ColNameA = "LGS_OWNER_NAME_A", ColNameE = "LGS_OWNER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });
            #endregion dic_Search
            #region Controls Actions
            // Each filter box is renamed to the column it filters, and the name box follows the
            // current language; this happens before the boxes are registered with the helper on
            // the next lines.
            txtNum.Name = "LGS_OWNER_NUM".ToString();
            if (_Lng == RENVAREXLaneguage.Arabic)
                txtName.Name = "LGS_OWNER_NAME_A".ToString();
            else if (_Lng == RENVAREXLaneguage.English)
                txtName.Name = "LGS_OWNER_NAME_E".ToString();
            #endregion Controls Actions

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            // Registers the LGS/OWNER search keyed by LGS_OWNER_ID; Page_Load is called only after
            // all columns and boxes are set up.
            _SrchBsic.mySearchOneColumn("LGS", "OWNER", "LGS_OWNER_ID", SearchLst, null);
            _SrchBsic.Page_Load();
            #endregion _SrchBsic Instance
        }
        #endregion pgLgsOwnerSearch_Constructors

        #region pgLgsOwnerSearch_Methods

        private void SearchTable_Completed(Object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only when the completed call was tagged "Binding"; the
            // count label is refreshed for every completion.
            if(ToolsShare.Nvl(e.UserState,"") == "Binding")
            { if (_SrchBsic.FlagFirstTime) { _SrchBsic.FlagFirstTime = false; } }
            


            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
      
        }
        /// <summary>
        /// Wired to each editor window's Closed event, so it runs after save or cancel alike: it
        /// turns off the busy indicator set when the window opened and re-searches so the grid
        /// shows changes.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        #endregion pgLgsOwnerSearch_Methods

        #region pgLgsOwnerSearch_Events

       

        void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // The indicator stays busy while the editor window is open and is cleared by
            // pg_SubmitClicked on close.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
            FloatingWindow1 FloatingWndInside = new FloatingWindow1();
            // An id of 0 opens the owner editor empty, for a new record.
            pgLgsOwner pg = new pgLgsOwner(0m);

            // ------------- For Sure When Finish FloatingWindow, will Enter to Method of Page Close of ListPg ------------------//
            FloatingWndInside.Closed += new EventHandler(pg_SubmitClicked);
            //-------------------------------------//

            #region Refferance
            FloatingWndInside.rootGrid.Children.Add(pg);
            #endregion Refferance
            #region FootFloatingWindow
            // Fixed window size, also used by the editor when it centres itself.
            FloatingWndInside.Width = 350;
            FloatingWndInside.Height = 220;
            #endregion FootFloatingWindow
            #region FootPageOfGSO_SaveListOwner
            // The editor gets both its own window, so it can close it, and the host, so it can
            // open further windows.
            pg.FloatingWindowHosted = FloatingWndInside;
            pg.FloatingWinHst = FloatingWinHst;
            #endregion FootPageOfGSO_SaveListOwner

            #region BillowDown
            FloatingWinHst.Add(FloatingWndInside);
            #endregion BillowDown
            FloatingWndInside.Show();
        }
        void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete runs only when the user answers Yes; the selected row is read inside the
            // callback, so it is the row selected when the dialog closes.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                     // Any nonzero result from IsLoadingOrDeleted stops the delete silently,
                     // without any message.
                     if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) //Not Yet Load OR Deleted
                     { return; }

                     _obsDeletedEntitiesInfo.Clear();

                     DeletedEntityInfo DeledOneEntityTmp = new DeletedEntityInfo();
                     DeledOneEntityTmp.EntityName = "D";
                     DeledOneEntityTmp.ColumnName = "Lgs_Owner_Id"; 
                     // A null id becomes 0 through Nvl before it is sent.
                     DeledOneEntityTmp.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_OWNER_ID"], 0m); 
                     _obsDeletedEntitiesInfo.Add(DeledOneEntityTmp);

                     MybusyIndicator.BusyContent = HITMessages.DeletingInProcess; MybusyIndicator.IsBusy = true;

                     RENVAREX.Silverlight.LgsLgsService.svcLgsClient myWcfService = HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();

                     myWcfService.DeleteLgsOwnerCompleted += DeleteLgsOwner_Completed;
                     // The busy indicator set above is cleared in DeleteLgsOwner_Completed on both
                     // the error and the success path.
                     myWcfService.DeleteLgsOwnerAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }
        /// <summary>
        /// IsErrorEntity returns "CONTINUE" when the result carries no error; any other text is
        /// shown to the user and the grid is not rebound.
        /// </summary>
        private void DeleteLgsOwner_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.DeleteLgsOwnerCompletedEventArgs e)
        { 
            //-------------------------------------
            string stErr = Tools.IsErrorEntity(e.Result); if (stErr != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stErr); return; }
            
            MybusyIndicator.IsBusy = false;

            _SrchBsic.Binding();
        }
        void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic __OneDicStringObj = (RowDic)dg1.SelectedItem;
            // Edit opens only for a selected row with a positive id; a missing or null id (Nvl
            // gives 0) does nothing.
            if (__OneDicStringObj != null && ToolsShare.Nvl(__OneDicStringObj["LGS_OWNER_ID"], 0m) > 0)
            {
                #region Busy
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
                #endregion Busy 

                #region FloatingWindowOfListPg
                FloatingWindow1 FloatingWndInside = new FloatingWindow1();
                // Passing the row's id makes the editor load that owner instead of starting empty.
                pgLgsOwner pg = new pgLgsOwner(ToolsShare.Nvl(__OneDicStringObj["LGS_OWNER_ID"], 0m));

                // ------------- For Sure When Finish FloatingWindow, will Enter to Method of Page Close of ListPg ------------------//
                FloatingWndInside.Closed += new EventHandler(pg_SubmitClicked);
                //-------------------------------------//

                #region Refferance
                FloatingWndInside.rootGrid.Children.Add(pg);
                #endregion Refferance
                #region FootFloatingWindow
                FloatingWndInside.Width = 350;
                FloatingWndInside.Height = 220;
                #endregion FootFloatingWindow
                #region FootPageOfGSO_SaveListOwner
                pg.FloatingWindowHosted = FloatingWndInside;
                pg.FloatingWinHst = FloatingWinHst;
                #endregion FootPageOfGSO_SaveListOwner

                #region BillowDown
                FloatingWinHst.Add(FloatingWndInside);
                #endregion BillowDown
                FloatingWndInside.Show();
                #endregion FloatingWindowOfListPg
            }
        }
       #endregion pgLgsOwnerSearch_Events

        /// <summary>
        /// The grid asks the virtual collection to fetch each row as it is realised, and numbers
        /// the row header from 1: index 0 shows 1, index 9 shows 10.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {


            int x = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(x);//It's the Main Event
            e.Row.Header = e.Row.GetIndex() + 1;

          

        }
    }
    #endregion pgLgsOwnerSearch
    public partial class pgLgsPacking : Page
    {
        #region Attributes

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Read through DialogResult; it becomes true only after a successful save.
        /// </summary>
        private bool _DialogResult = false;
        public EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// 0 or null means a new record; a positive value means the record to load and update.
        /// </summary>
        private System.Nullable<decimal> _LgsPacId = 0;
        /// <summary>
        /// Permission key passed to LangPermSetting for this screen.
        /// </summary>
        private string _ScreenPerm = "mnuLogsLgsPacking";
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        private RENVAREX.Entities.LGS.LgsPacking _LgsPacking;

      

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        #endregion Attributes

        #region Public Members
        public bool DialogResult
        {
            get
            {
                return _DialogResult;
            }
        }
        #endregion Public Members

        #region Constructors
        /// <summary>
        /// An id other than 0 loads that packing record; 0 or null asks the service for the current
        /// maximum number so a new one can be proposed.
        /// </summary>
        public pgLgsPacking(System.Nullable<decimal> lgsLdUnldId)
        {
            _LgsPacId = lgsLdUnldId;
            _Lng = CommonValues.Lng;
            InitializeComponent();

            #region RighLeft_FlowDirection
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            #endregion RighLeft_FlowDirection

            #region AllFormControlsperm

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            #endregion AllFormControlsperm

            // The layout stays invisible until GetPerm_Completed applies language, settings and
            // hidden-control permissions, then makes it visible.
            LayoutRoot.Opacity = 0;

            if (ToolsShare.Nvl(_LgsPacId, 0m) != 0)
            {
                #region Busy

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;

                #endregion Busy 

                RENVAREX.Silverlight.LgsLgsService.svcLgsClient myWcfService = HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();

                myWcfService.GetLgsPackingCompleted += GetLgsPacking_Completed;
                myWcfService.GetLgsPackingAsync(_LgsPacId);

            }
            else
            {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient myWcfService = HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();

                myWcfService.GetMaxLgsPackingCompleted += GetMaxLgsPacking_Completed;
                // Both branches call the service without waiting; the tooltip, validation and
                // tab-order setup below runs before either reply arrives.
                myWcfService.GetMaxLgsPackingAsync(_LgsPacId);
              
            }


            #region ItemInit + onLoadMethod
            MyToolTips();

            MyValidation();

            TabOrder();

            #endregion ItemInit + onLoadMethod
        }
        #endregion Constructor

        #region Method

        /// <summary>
        /// This runs after the constructor returns, so FloatingWindowHosted must already have been
        /// assigned by the opener. The window is centred in its host: in a 1000×600 host a 350×220
        /// window is placed at (325, 190).
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;

        }

        private void GetMaxLgsPacking_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.GetMaxLgsPackingCompletedEventArgs e)
        {
            #region Check Err.
            // Errors raised during the error check itself are swallowed; only the busy indicator
            // is turned off, and the number is still filled below.
            try
            {
                string stErr = Tools.IsErrorEntity(e.Result.FirstOrDefault()); if (stErr != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stErr); return; }
            }
            catch { MybusyIndicator.IsBusy = false; }
            #endregion Check Err.

            // A non-empty reply is taken as the highest stored number: a stored maximum of 7
            // proposes 8. An empty reply means no records, so "1" is proposed.
            if (e.Result != "")
            {
                txtLgsPacNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();//The New Entity Number
            }
            else
                txtLgsPacNum.Text = "1"; //No Record Stored, Write first Access Number

            MybusyIndicator.IsBusy = false;
            // Focuses and selects the proposed number so typing replaces it.
            txtLgsPacNum.Focus();
            txtLgsPacNum.SelectAll();

        }
        private void GetLgsPacking_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.GetLgsPackingCompletedEventArgs e)
        {
            #region Check Err.
            string stErr = Tools.IsErrorEntity(e.Result); if (stErr != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stErr); return; }
            #endregion Check Err.

            // A null result leaves the boxes empty; the busy indicator is cleared in both cases.
            if (e.Result != null)
            {
                _LgsPacking = e.Result;

                #region Controls Setting
                txtLgsPacNum.Text = ToolsShare.Nvl(_LgsPacking.Lgs_Pac_Num, "");
                txtLgsPacNameA.Text = ToolsShare.Nvl(_LgsPacking.Lgs_Pac_Name_A, "");
                txtLgsPacNameE.Text = ToolsShare.Nvl(_LgsPacking.Lgs_Pac_Name_E, "");

                #endregion Controls Setting

            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// One validation object is shared by all three boxes, and each is marked as required when
        /// saving.
        /// </summary>
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation EmptyVal = new RENVAREX.Silverlight.Controls.CustomValidation();
            //-------------------------
            txtLgsPacNum.SetValidation(EmptyVal, ValidationType.NotNullOnSave);
            txtLgsPacNameA.SetValidation(EmptyVal, ValidationType.NotNullOnSave);
            txtLgsPacNameE.SetValidation(EmptyVal, ValidationType.NotNullOnSave);
            //-------------------------
        }


        private void MyToolTips()
        {
            //-------------------------
            System.Windows.Controls.ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            //-------------------------
        }

        //--------------------------------- Button Events

        void btnSave_Click(object sender, RoutedEventArgs e)
        {
            //---------------------------
            txtLgsPacNum.RaiseValidationError();
            // Only the number and the name box of the current language are checked here, so the
            // other-language name may be left empty.
            if (_Lng == RENVAREXLaneguage.Arabic)
                txtLgsPacNameA.RaiseValidationError();
            else if (_Lng == RENVAREXLaneguage.English)
                txtLgsPacNameE.RaiseValidationError();
            // Save stops if the validation summary is showing any error from the checks above.
            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }
            //-------------------------

            ///Insert case when the Form constructed by _LgsPacId = 0, no value used in write method, so it will insert new record
            //OR: Update when the Form constructed by _LgsPacId = ID, it will update not insert
            _LgsPacking = new RENVAREX.Entities.LGS.LgsPacking();

            // The id is copied only when positive; otherwise the new entity keeps its default id.
            if (ToolsShare.Nvl(_LgsPacId, 0m) > 0)
            {
                _LgsPacking.Lgs_Pac_Id  = ToolsShare.Nvl(_LgsPacId, 0m);
            }

            _LgsPacking.Lgs_Pac_Num = ToolsShare.Nvl(txtLgsPacNum.Text, "");
            _LgsPacking.Lgs_Pac_Name_A = ToolsShare.Nvl(txtLgsPacNameA.Text, "");
            _LgsPacking.Lgs_Pac_Name_E = ToolsShare.Nvl(txtLgsPacNameE.Text, "");

            

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess; MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.LgsLgsService.svcLgsClient myWcfService = HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();

            myWcfService.SaveLgsPackingCompleted += SaveLgsPacking_Completed;
            myWcfService.SaveLgsPackingAsync(_LgsPacking);
        }
        /// <summary>
        /// On success the page records a true DialogResult and closes its hosting window. The
        /// opener's Closed handler, if any, runs after that, and on error the window stays open.
        /// </summary>
        private void SaveLgsPacking_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.SaveLgsPackingCompletedEventArgs e)
        {
            #region Check Err.
            string stErr = Tools.IsErrorEntity(e.Result); if (stErr != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stErr); return; }
            #endregion Check Err.

            MybusyIndicator.IsBusy = false;

            _DialogResult = true;
            this.FloatingWindowHosted.Close();

        }
        #endregion Methods

        #region TabOrder
        /// <summary>
        /// Builds the tab sequence number, Arabic name, English name, then Save. The number box is
        /// then registered again under the "#1" tag, and TabOderedCount, which starts at 1, is
        /// reduced by one at the end.
        /// </summary>
        void TabOrder()
        {


            // Clears any earlier registrations before this screen's controls are added.
            tabOrder.ClearDics(); //--No one time each screen
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            #region OrderedTabIndexs
            tabOrder.ControlLstAdd(txtLgsPacNum, "");
            tabOrder.ControlLstAdd(txtLgsPacNameA, "");
            tabOrder.ControlLstAdd(txtLgsPacNameE, "");
            // ControlLstAdd Button at the end of controls exceot <#1>
            tabOrder.ControlLstAdd(btnSave, "");

            #region TabIndex_1
            // The number box is registered a second time with the "#1" tag after all the plain
            // entries, including the Save button.
            tabOrder.ControlLstAdd(txtLgsPacNum,"#1"); // TabIndex_1 <#1>
            #endregion TabIndex_1


            tabOrder.TabOderedCount -= 1;
            #endregion OrderedTabIndexs

        } 
        #endregion
    }
}
