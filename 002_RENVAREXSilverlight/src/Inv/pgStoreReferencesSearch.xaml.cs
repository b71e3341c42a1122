/*
 * Search page for store references. It configures a SearchBasic helper on grid dg1 with a column
 * list and the two filter text boxes. It keeps the page invisible until language and permission
 * settings arrive. Add and edit host a pgStoreReferences editor in a floating window, and closing
 * that window rebinds the search. Delete asks for confirmation, sends the selected row's key to
 * the inventory service, and rebinds on success. Grid rows are fetched lazily through the helper's
 * virtual collection as the grid loads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgStoreReferencesSearch : Page
    {
        #region MyDeclaration
        /// <summary>
        /// Host that the add and edit windows are attached to. It must be assigned before either
        /// button is clicked, or FloatingWinHst.Add throws a NullReferenceException.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public Controls.FloatingWindow1 FloatingWindowHosted { get; set; }

        /// <summary>
        /// Permission key for this screen. The constructor assigns the same value again before
        /// handing it to LangPermSetting.
        /// </summary>
        string _ScreenPerm = "mnuStoreReferencesSearch";

        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;
        /// <summary>
        /// Reused list of entities to delete. It is cleared before each delete, so exactly one
        /// entity is sent per request.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Holds the grid row picked for deletion.
        /// </summary>
        private Utilities.RowDic _OneDicStringObj;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        #endregion
        public pgStoreReferencesSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            btnAdd.Visibility = Visibility.Collapsed;
            _obsDeletedEntitiesInfo = new System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();

            #region Create Controll Searh
            // The helper is bound to dg1. Its service completion event is subscribed before
            // Page_Load, so the first search result also reaches SearchTable_Completed.
            _SrchBsic = new RENVAREX.Silverlight.Utilities.SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;

            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> lstColumns = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // The ID and RowNo columns get zero width, so they stay in each row without taking
            // space in the grid. Edit and delete read INV_STOR_REF_ID from the row.
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "INV_STOR_REF_ID", ColWidth = 0 });
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "INV_STOR_REF_NUM", ColHeaderA ="الرقم",ColHeaderE="Number", ColWidth = txtNum.Width });
            // The name column carries both the Arabic and the English source columns. Its width is
            // taken from txtName, as the number column's width is taken from txtNum.
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "INV_STOR_REF_NAME_A", ColNameE="INV_STOR_REF_NAME_E",  ColHeaderA = "الاسم",ColHeaderE="Name", ColWidth = txtName.Width });

            //source Means TextBox_Name must be the same as Column_Name_In DataBase or DataTable
            this.txtNum.Name = "INV_STOR_REF_NUM";
            // The name box is renamed to the column for the current language, so typed text
            // filters the same column that is shown. For any other language value it keeps its
            // XAML name.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.txtName.Name = "INV_STOR_REF_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.txtName.Name = "INV_STOR_REF_NAME_E";
            }

            #endregion

            #region Create Localization And Permissions
            _ScreenPerm = "mnuStoreReferencesSearch";
            // LangPermSetting is created on LayoutRoot with the screen key, and dg1 is registered
            // with it so the grid also receives localization.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            _LangPermSetting.AddDG(dg1, "");
            
            //don't remove or change its order.
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            // The completion handler is attached before the asynchronous request starts, so the
            // completion cannot be missed.
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;//block user Untill Loading Lanquage

            #endregion

            //ControllSearch
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            // Both text boxes are registered before mySearchOneColumn and Page_Load, so the search
            // uses them as filters.
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            // Sets the search source and key column INV_STOR_REF_ID with the column list built
            // above. The last argument is null.
            _SrchBsic.mySearchOneColumn("INV_REF", "STORE_REFERENCES",
           "INV_STOR_REF_ID", lstColumns, null);

            // Called last, after every column and filter has been configured.
            _SrchBsic.Page_Load();

        }

        /// <summary>
        /// Runs once permissions arrive. It fills the localized captions, applies the permission
        /// settings with "HIDDEN", and only then makes the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
            
        }
        #region Event Search and Advanced Searh
        /// <summary>
        /// FlagFirstTime is cleared only by a result tagged "Binding". The count label is refreshed
        /// after every completion, whatever the tag.
        /// </summary>
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Used as the Closed handler of the add and edit windows. It clears the busy indicator set
        /// when the window opened and rebinds, so saved changes show in the grid.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
        #endregion

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent =HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            Controls.FloatingWindow1 winPass = new Controls.FloatingWindow1();
            // A key of zero opens the editor for a new record.
            pgStoreReferences pgStoreReferencesWin = new pgStoreReferences(decimal.Zero);
            // Any close, saved or not, triggers a rebind.
            winPass.Closed += pg_SubmitClicked;
            winPass.rootGrid.Children.Add(pgStoreReferencesWin);
            winPass.Width = 350;
            winPass.Height = 220;

            // The editor receives its own window and the shared host.
            pgStoreReferencesWin.FloatingWindowHosted = winPass;
            pgStoreReferencesWin.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(winPass);
            winPass.Show();

        }

        /// <summary>
        /// Deletion runs only when the user answers Yes.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    // This overwrites the empty dictionary created on the line above with the
                    // selected row.
                    _OneDicStringObj = (Utilities.RowDic)dg1.SelectedItem;
                    // A nonzero result stops the delete and sends no request.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }

                    _obsDeletedEntitiesInfo.Clear();
                    RENVAREX.BasicEntities.DeletedEntityInfo deletedEntityInfoObj = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    deletedEntityInfoObj.EntityName = "D";//Entity Name
                    deletedEntityInfoObj.ColumnName = "Lgs_Plt_Sps_Id";
                    // The key is read from INV_STOR_REF_ID, with zero used when it is missing.
                    deletedEntityInfoObj.ColumnData =  ToolsShare.Nvl( _OneDicStringObj["INV_STOR_REF_ID"],decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(deletedEntityInfoObj);
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // A new client is created for each delete. Its handler is attached before the
                    // asynchronous call.
                    InvService.svcInvClient _SvcInvClient = Utilities.HitWcfFactory.Create<InvService.svcInvClient>();
                    _SvcInvClient.DeleteInvStoreReferencesCompleted += DeleteInvStoreReferences_Completed;
                    _SvcInvClient.DeleteInvStoreReferencesAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }
        /// <summary>
        /// Any result other than "CONTINUE" is shown as a message and the grid is not rebound. On
        /// success the rebind drops the deleted row.
        /// </summary>
        private void DeleteInvStoreReferences_Completed(object sender, InvService.DeleteInvStoreReferencesCompletedEventArgs e)
        {

            string strResult = Tools.IsErrorEntity(e.Result);
            if (strResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strResult);
                return;
            }
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }


        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            Utilities.RowDic oneDicStringObj = (Utilities.RowDic)dg1.SelectedItem;
            // Rows whose key is missing or not above zero are ignored.
            if (ToolsShare.Nvl(oneDicStringObj["INV_STOR_REF_ID"], decimal.Zero) > decimal.Zero)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                Controls.FloatingWindow1 winPass = new Controls.FloatingWindow1();
                pgStoreReferences pgStoreReferencesWin = new pgStoreReferences( ToolsShare.Nvl(oneDicStringObj["INV_STOR_REF_ID"], decimal.Zero));
                winPass.Closed += pg_SubmitClicked;
                winPass.rootGrid.Children.Add(pgStoreReferencesWin);
                winPass.Width = 350;
                winPass.Height = 220;

                pgStoreReferencesWin.FloatingWindowHosted = winPass;
                pgStoreReferencesWin.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(winPass);
                winPass.Show();

            }
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            #region AsyncRegion

            //Part Of Async Region
            //start of ASync
            int intCurrentRow = e.Row.GetIndex();
            // The virtual collection loads this row's data when the grid realizes it. The header
            // is one-based, so index 0 shows 1.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(intCurrentRow);
            e.Row.Header = e.Row.GetIndex() + 1;
            #endregion
        }
    }
}
