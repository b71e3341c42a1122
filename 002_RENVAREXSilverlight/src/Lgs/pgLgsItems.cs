/*
 * Runs a page for creating or editing one item (number plus Arabic and English names) together
 * with its list of sub-items. The constructor starts two async calls at once: a permission and
 * language load that reveals the hidden layout and centres the hosting window, and a data call
 * that either loads the existing item or fetches the highest item number to suggest the next one.
 * Sub-items are typed into the sp1 panel and added to, replaced in or removed from one shared
 * collection that dg1 shows. Save sends the header, that collection and the list of deleted
 * persisted sub-items together, then sets DialogResult and closes the window on success.
 */
#region


using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System;
using RENVAREX.Entities.OtherEntities;

#endregion

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsItems : Page
    {
        #region Definitions
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private RENVAREX.Entities.OtherEntities.LgsItems_ItemsSub _LgsItems_ItemsSub;
        /// <summary>
        /// Id of the sub-item being edited in sp1, or 0 when sp1 is adding a new row; it is copied
        /// into the row built by btnAddRow_Click.
        /// </summary>
        private Nullable<decimal> _sp1LgsItmSubId = 0;
        private bool _DialogResult = false;
        /// <summary>
        /// Collection index of the row being edited, kept as text; an empty string means sp1 is in
        /// add mode, so "2" means row 2 is replaced on the next add.
        /// </summary>
        private string _sp1RowIndex = "";
        public EventHandler OpenScreenFromMainProject;
        #endregion
        #region Properties

        private Nullable<decimal> _LgsItmId = 0;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Screen key passed to LangPermSetting to look up permissions and settings for this page.
        /// </summary>
        private string _ScreenPerm = "mnuLogsItems";

        /// <summary>
        /// Stays false until SaveLgsItems_Completed succeeds, so the code that opened the window
        /// can tell a save from a close.
        /// </summary>
        public bool DialogResult
        {
            get
            {
                return _DialogResult;
            }
        }
        /// <summary>
        /// Collects a record for each deleted sub-item that already has a database id; it is sent
        /// with the save so those rows can be removed on the server side.
        /// </summary>
        private ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _ObsDeletedEntityInfo;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        #endregion
        #region Constructor
        /// <summary>
        /// A null or zero lgsItmId opens the page for a new item; any other value loads that item.
        /// </summary>
        public pgLgsItems(Nullable<decimal> lgsItmId)
        {
            _LgsItmId = lgsItmId;

            _Lng = CommonValues.Lng;
            InitializeComponent();
            _sp1LgsItmSubId = 0;
            _sp1RowIndex = "";

            this._LgsItems_ItemsSub = new RENVAREX.Entities.OtherEntities.LgsItems_ItemsSub();


            // Gives new items an empty sub-item collection so btnAddRow_Click can add rows before
            // anything is loaded.
            this._LgsItems_ItemsSub.ObsLgsItemsSub = new ObservableCollection<RENVAREX.Entities.LGS.LgsItemsSub>();




            _ObsDeletedEntityInfo = new ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();

            _DialogResult = false;

            // Only English and Arabic set a flow direction; any other language keeps the layout's
            // default.
            if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            else if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            // Runs alongside the data call below; GetPerm_Completed is what makes the page
            // visible.
            _LangPermSetting.GetPermAsync();


            // Keeps the controls invisible until language and permission settings have been
            // applied in GetPerm_Completed.
            this.LayoutRoot.Opacity = 0;

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            if (ToolsShare.Nvl(_LgsItmId, 0) != 0)
            {



                RENVAREX.Silverlight.LgsLgsService.svcLgsClient proxystkAg = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
                proxystkAg.GetLgsItemsCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetLgsItemsCompletedEventArgs>(GetLgsItems_Completed);
                proxystkAg.GetLgsItemsAsync(_LgsItmId);

            }




            else
            {


                // For a new item, asks for the current highest item number so the next one can be
                // suggested.
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient proxyMaxLgsItems = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
                proxyMaxLgsItems.GetMaxLgsItemsCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetMaxLgsItemsCompletedEventArgs>(GetMaxLgsItems_Completed);
                proxyMaxLgsItems.GetMaxLgsItemsAsync();

            }

            MyToolTips();
            MyValidation();
            TabOrder();


        }
        #endregion

        /// <summary>
        /// Relies on FloatingWindowHosted having been assigned by the opener before this callback
        /// runs. The window is centred inside its host: a host 1000 wide with a window 600 wide
        /// gives x = (1000 - 600) / 2 = 200.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            FloatingWindowHosted.Position = new Point((this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2, (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);

            this.LayoutRoot.Opacity = 1;
        }



        // Get MaxLgsItems
        private void GetMaxLgsItems_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.GetMaxLgsItemsCompletedEventArgs e)
        {
            // Tools.IsErrorEntity returns "CONTINUE" when the result is not an error; anything
            // else is the message to show. If the check throws, only the busy indicator is hidden
            // and the number is still filled in below.
            try
            {
                string isError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isError != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isError);
                    return;
                }
            }
            catch
            {
                this.MybusyIndicator.IsBusy = false;
            }
            // A non-empty result is the current maximum converted through Nvl and raised by one,
            // so "41" suggests 42; an empty result means no items yet, so numbering starts at 1.
            if (e.Result != "")
            {
                txtLgsItmNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else { txtLgsItmNum.Text = "1"; }
            this.MybusyIndicator.IsBusy = false;

            // Focusing and selecting the suggested number lets the user overwrite it by typing
            // straight away.
            txtLgsItmNum.Focus();
            txtLgsItmNum.SelectAll();
        }


        // Get LgsItems
        private void GetLgsItems_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.GetLgsItemsCompletedEventArgs e)
        {
            // A thrown check with a service error shows that error and stops; without e.Error the
            // method carries on with the result.
            try
            {
                string isError = Tools.IsErrorEntity(e.Result);
                if (isError != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isError);
                    return;
                }
            }
            catch
            {
                this.MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }
            if (e.Result != null)
            {
                this._LgsItems_ItemsSub = e.Result;
                txtLgsItmNum.Text = ToolsShare.Nvl(_LgsItems_ItemsSub.Lgs_Itm_Num, "");
                txtLgsItmNameA.Text = ToolsShare.Nvl(_LgsItems_ItemsSub.Lgs_Itm_Name_A, "");
                txtLgsItmNameE.Text = ToolsShare.Nvl(_LgsItems_ItemsSub.Lgs_Itm_Name_E, "");
            }
            else
            {
                // A null result still leaves a usable empty collection, so adding rows and saving
                // keep working.
                this._LgsItems_ItemsSub = new RENVAREX.Entities.OtherEntities.LgsItems_ItemsSub();
                this._LgsItems_ItemsSub.ObsLgsItemsSub = new ObservableCollection<RENVAREX.Entities.LGS.LgsItemsSub>();

            }

            // The grid is bound to the same collection instance that add, edit, delete and save
            // all work on, so changes show without reloading.
            dg1.ItemsSource = _LgsItems_ItemsSub.ObsLgsItemsSub;

            this.MybusyIndicator.IsBusy = false;
        }








        #region Validation

        /// <summary>
        /// One shared validator marks the header and sp1 fields as required; errors are only raised
        /// when btnSave_Click or btnAddRow_Click calls RaiseValidationError.
        /// </summary>
        private void MyValidation()
        {
            var customerVal = new RENVAREX.Silverlight.Controls.CustomValidation();

            Extensions.SetValidation(this.txtLgsItmNum, customerVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(this.txtLgsItmNameA, customerVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(this.txtLgsItmNameE, customerVal, ValidationType.NotNullOnSave);



            Extensions.SetValidation(this.sp1txtLgsItmSubNum, customerVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(this.sp1txtLgsItmSubNameA, customerVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(this.sp1txtLgsItmSubNameE, customerVal, ValidationType.NotNullOnSave);


        }


        #endregion


        #region Save Data

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }

        /// <summary>
        /// Builds the header from the text boxes and sends it with the whole sub-item collection
        /// and the deletion list in one service call.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(this.txtLgsItmNum);
            // Only the name for the current language is required; the other language's name may be
            // saved empty.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Extensions.RaiseValidationError(this.txtLgsItmNameA);
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Extensions.RaiseValidationError(this.txtLgsItmNameE);
            }
            if (this.validationSummary.HasDisplayedErrors) return;
            RENVAREX.Entities.LGS.LgsItems rowItemsSave = new RENVAREX.Entities.LGS.LgsItems();
            // The id is set only for an existing item; a new item keeps the entity's default id.
            if (ToolsShare.Nvl(_LgsItmId, 0) > 0)
            {
                rowItemsSave.Lgs_Itm_Id = ToolsShare.Nvl(_LgsItmId, 0);
            }

            rowItemsSave.Lgs_Itm_Num = ToolsShare.Nvl(txtLgsItmNum.Text, 0);
            rowItemsSave.Lgs_Itm_Name_A = ToolsShare.Nvl(txtLgsItmNameA.Text, "");
            rowItemsSave.Lgs_Itm_Name_E = ToolsShare.Nvl(txtLgsItmNameE.Text, "");





            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;


            RENVAREX.Silverlight.LgsLgsService.svcLgsClient proxyLgsItmgsItems = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
            proxyLgsItmgsItems.SaveLgsItemsCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.SaveLgsItemsCompletedEventArgs>(SaveLgsItems_Completed);
            proxyLgsItmgsItems.SaveLgsItemsAsync(rowItemsSave, _LgsItems_ItemsSub.ObsLgsItemsSub, this._ObsDeletedEntityInfo);


        }


        /// <summary>
        /// On success the busy indicator is hidden, DialogResult becomes true and the hosting
        /// window closes; an error result shows its message and leaves the window open.
        /// </summary>
        private void SaveLgsItems_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.SaveLgsItemsCompletedEventArgs e)
        {
            try
            {
                string isError = Tools.IsErrorEntity(e.Result);
                if (isError != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isError);
                    return;
                }
            }
            catch
            {
                this.MybusyIndicator.IsBusy = false;
                // When the check throws but there is no service error, execution falls through to
                // the success steps below.
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }
            this.MybusyIndicator.IsBusy = false;
            this._DialogResult = true;

            this.FloatingWindowHosted.Close();


        }







        #endregion

        #region Tabbing

        /// <summary>
        /// Registers controls in visiting order with an empty tag; sp1txtLgsItmSubNum and
        /// txtLgsItmNum are registered again with "#1" right after btnAddRow and btnSave.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 130 - 34;
            tabOrder.TabOderedCount = 1; // the order of the first control to be tabbed

            tabOrder.ControlLstAdd(this.txtLgsItmNum, "");

            tabOrder.ControlLstAdd(this.txtLgsItmNameA, "");

            tabOrder.ControlLstAdd(this.txtLgsItmNameE, "");

            tabOrder.ControlLstAdd(this.sp1txtLgsItmSubNum, "");

            tabOrder.ControlLstAdd(this.sp1txtLgsItmSubNameA, "");

            tabOrder.ControlLstAdd(this.sp1txtLgsItmSubNameE, "");

            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(this.sp1txtLgsItmSubNum, "#1");

            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(this.txtLgsItmNum, "#1");

            tabOrder.TabOderedCount -= 1;
        }

        #endregion

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Builds a sub-item from sp1 and either appends it (add mode) or replaces the row being
        /// edited, then returns the panel to add mode.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(this.sp1txtLgsItmSubNum);

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Extensions.RaiseValidationError(this.sp1txtLgsItmSubNameA);
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Extensions.RaiseValidationError(this.sp1txtLgsItmSubNameE);
            }
            if (this.validationSummary.HasDisplayedErrors) return;

            RENVAREX.Entities.LGS.LgsItemsSub rowItemsSub = new RENVAREX.Entities.LGS.LgsItemsSub();
            // Carries the stored id, so an edited persisted row keeps its id and a new row gets 0.
            rowItemsSub.Lgs_Itm_Sub_Id = ToolsShare.Nvl(_sp1LgsItmSubId, 0);

            rowItemsSub.Lgs_Itm_Sub_Num = ToolsShare.Nvl(sp1txtLgsItmSubNum.Text, 0);
            rowItemsSub.Lgs_Itm_Sub_Name_A = ToolsShare.Nvl(sp1txtLgsItmSubNameA.Text, "");
            rowItemsSub.Lgs_Itm_Sub_Name_E = ToolsShare.Nvl(sp1txtLgsItmSubNameE.Text, "");

            // With _sp1RowIndex "" the row is appended; with "2" the row at index 2 is replaced in
            // place, keeping its position in dg1.
            if (_sp1RowIndex.Length == 0)
            {
                _LgsItems_ItemsSub.ObsLgsItemsSub.Add(rowItemsSub);
            }
            if (_sp1RowIndex.Length > 0)
            {
                int RowIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                _LgsItems_ItemsSub.ObsLgsItemsSub[RowIndex] = null;
                _LgsItems_ItemsSub.ObsLgsItemsSub[RowIndex] = rowItemsSub;
            }





            // Only the button's label is switched back here; ClearSp1 below resets the edit state
            // itself.
            btlAddRow.Text = HITMessages.btnAddRow;
            dg1.ItemsSource = _LgsItems_ItemsSub.ObsLgsItemsSub;
            ClearSp1();
        }

        /// <summary>
        /// Returns sp1 to add mode: clears its fields, sets the edit id to 0 and the edit index to
        /// empty. It does not change the btlAddRow label.
        /// </summary>
        private void ClearSp1()
        {

            Tools.ClearStackPanelFields(this.sp1);


            sp1txtLgsItmSubNum.Text = "";
            sp1txtLgsItmSubNameA.Text = "";
            sp1txtLgsItmSubNameE.Text = "";

            _sp1LgsItmSubId = 0;
            _sp1RowIndex = "";


        }

        /// <summary>
        /// Deletion happens only after the user confirms in the popup; dg1.SelectedIndex is read
        /// when the popup closes, not when the button is clicked.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {

                    // Only rows with a positive id exist in the database and need a deletion
                    // record; new rows with id 0 are just dropped from the collection.
                    if (ToolsShare.Nvl(_LgsItems_ItemsSub.ObsLgsItemsSub[dg1.SelectedIndex].Lgs_Itm_Sub_Id, 0) > 0)
                    {
                        RENVAREX.BasicEntities.DeletedEntityInfo deletedEntityInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();

                        deletedEntityInfo.EntityName = "LgsItemsSub";
                        deletedEntityInfo.ColumnName = "Lgs_Itm_Sub_Id";
                        deletedEntityInfo.ColumnData = ToolsShare.Nvl(_LgsItems_ItemsSub.ObsLgsItemsSub[dg1.SelectedIndex].Lgs_Itm_Sub_Id, 0);

                        this._ObsDeletedEntityInfo.Add(deletedEntityInfo);
                    }

                    // The edit index is adjusted before RemoveAt, while dg1.SelectedIndex still
                    // points at the row being deleted. Editing row 3 and deleting row 1 shifts the
                    // edit index to "2"; deleting the edited row itself clears sp1 and resets the
                    // label.
                    if (_sp1RowIndex.Length > 0)
                    {
                        int editIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                        if (editIndex > dg1.SelectedIndex)
                        {
                            _sp1RowIndex = (editIndex - 1).ToString();
                        }
                        else if (editIndex == dg1.SelectedIndex)
                        {
                            ClearSp1();
                            btlAddRow.Text = HITMessages.btnAddRow;
                        }
                    }
                    // Removing from the bound collection also removes the row from dg1.
                    _LgsItems_ItemsSub.ObsLgsItemsSub.RemoveAt(dg1.SelectedIndex);


                }


            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);




        }



        /// <summary>
        /// Puts sp1 into edit mode for the selected row: stores its index and id, copies its values
        /// into the text boxes and labels btlAddRow as Edit, so the next add replaces that row.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), "");
            _sp1LgsItmSubId = ToolsShare.Nvl(_LgsItems_ItemsSub.ObsLgsItemsSub[dg1.SelectedIndex].Lgs_Itm_Sub_Id, 0);
            sp1txtLgsItmSubNum.Text = ToolsShare.Nvl(_LgsItems_ItemsSub.ObsLgsItemsSub[dg1.SelectedIndex].Lgs_Itm_Sub_Num, "");
            sp1txtLgsItmSubNameA.Text = ToolsShare.Nvl(_LgsItems_ItemsSub.ObsLgsItemsSub[dg1.SelectedIndex].Lgs_Itm_Sub_Name_A, "");
            sp1txtLgsItmSubNameE.Text = ToolsShare.Nvl(_LgsItems_ItemsSub.ObsLgsItemsSub[dg1.SelectedIndex].Lgs_Itm_Sub_Name_E, "");

            btlAddRow.Text = HITMessages.Edit;
        }



    }
}
