/*
 * Edits one source record and its list of attached rows in a child window, talking to the sources
 * web service asynchronously. The constructor wires the service completion handlers and, for a
 * positive id, loads the record; that load's completion then requests the attached rows and binds
 * them to dg1. Rows are added or edited through the sp1 panel fields and removed with a per-row
 * grid button, which also lists removed rows that already had an id. OK sends the record, the rows
 * and that list in one save call. A successful save or delete raises SubmitClicked and closes the
 * window with a true result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.RefSourcesService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using System.ComponentModel;
using System.Collections.Generic;

namespace RENVAREX.Reference.Silverlight.Views.Sources
{
    public partial class pgSources : ChildWindow
    {
        #region --   Varbiles   --
        
        /// <summary>
        /// Set by the Delete button and cleared in Save_Completed and Delete_Completed; while it is true,
        /// OKButton_Click builds nothing and sends no save.
        /// </summary>
        bool _DeleteFlag = false;
        /// <summary>
        /// Every async call on this client reports back through the four completion handlers
        /// attached once in the constructor.
        /// </summary>
        RENVAREX.Silverlight.RefSourcesService.svcSourcesClient svcSource;
        private decimal? _SourceId;
        private decimal? _OldSourceId;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm = "mnuSources";
        /// <summary>
        /// Filled by TabOrder, which registers the form's controls in tab sequence.
        /// </summary>
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        
        /// <summary>
        /// Raised after a successful save or delete, just before DialogResult closes the window.
        /// </summary>
        public event EventHandler SubmitClicked;
        /// <summary>
        /// Bound to dg1 and replaced, not refilled, whenever attached rows load, so any use must
        /// read the field again rather than keep an old reference. OK sends whatever it holds.
        /// </summary>
        ObservableCollection<TrmSourceAttaches> TrmSourceAttach = new ObservableCollection<TrmSourceAttaches>();
        /// <summary>
        /// Grows with each grid deletion of a row whose Source_Attach_Id is nonzero, and goes to
        /// the service with the next save.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Links the sv1 scroll viewer, dg1 and the sp1 panel; it is connected lazily on the first
        /// focus event rather than at construction.
        /// </summary>
        RENVAREX.Silverlight.Utilities.ConnectScrolls ScrollViewConnect;  

        #endregion

        #region --   Cunstractors   --
        /// <summary>
        /// A vSourceId above zero loads that record; zero or less opens a blank form with an empty
        /// row collection ready for new rows.
        /// </summary>
        public pgSources(decimal vSourceId)
        {
            svcSource = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcSourcesClient>();
            _Lng = CommonValues.Lng;
            DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            InitializeComponent();
            // Only Arabic and English set the direction and button label; any other language keeps
            // the XAML defaults.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                btlAddRow.Text = "اضافة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                btlAddRow.Text="Add";
            }
            // Opacity drops to zero a few lines below, so the content stays invisible until
            // GetPerm_Completed has applied language texts and permissions and restores it.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0.0;
            svcSource.GetSourceFromIdCompleted += new EventHandler<GetSourceFromIdCompletedEventArgs>(GetSourceFromId_Completed);
            svcSource.GetSourceAttachFromSourceIdNoZeroCompleted += new EventHandler<GetSourceAttachFromSourceIdNoZeroCompletedEventArgs>(GetSourceAttachFromSourceIdNoZero_Completed);
            svcSource.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            svcSource.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
            // The busy indicator set here stays on through both loads, because
            // GetSourceFromId_Completed chains into the attached-rows request and only that
            // request's handler clears it.
            if (vSourceId > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcSource.GetSourceFromIdAsync(vSourceId);
            }
            else
            {
                TrmSourceAttach = new ObservableCollection<TrmSourceAttaches>();
                dg1.ItemsSource = TrmSourceAttach;
            }
            // Built again in ChildWindow_Loaded; the focus handlers connect whichever instance the
            // field holds at that moment.
            ScrollViewConnect = new RENVAREX.Silverlight.Utilities.ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Title = "المصادر";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Title = "Sources";
            }
        }
        #endregion

        #region --   Security   --
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Runs once the permission request returns: fills language texts, applies screen
        /// permissions, then makes the layout visible again.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity=1;
        }
        #endregion

        #region --   ConnectScrolls   --
        /// <summary>
        /// Replaces the connector built in the constructor with a new one over the same three
        /// controls.
        /// </summary>
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new RENVAREX.Silverlight.Utilities.ConnectScrolls(sv1, dg1, sp1);
        }
        private void ChildWindow_GotFocus(object sender, RoutedEventArgs e)
        {  
            ConnectScrollView();
        }
        /// <summary>
        /// Connects at most once; UpdateLayout runs first so control sizes are current when the
        /// scroll bars are linked.
        /// </summary>
        private void ConnectScrollView()
        {
            if (ScrollViewConnect.IsConnected == false)
            {
                UpdateLayout();
                ScrollViewConnect.ConnectScroll();
            }
        }
        #endregion

        #region --   Get origin entities  --
        void GetSourceFromId_Completed(object sender, GetSourceFromIdCompletedEventArgs e)
        {
            // Only the first record of the result is read. A failed call or an empty result
            // clears the busy indicator and leaves the form as it is.
            if (e.Error != null || e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            txtSourceId.Text = e.Result[0].Source_Id.ToString();
            txtSourceNum.Text = e.Result[0].Source_Num.ToString();
            txtSourceNameA.Text = e.Result[0].Source_Name_A;
            txtSourceNameE.Text = e.Result[0].Source_Name_E;
            txtSourcePhone1.Text = e.Result[0].Source_Phone1;
            txtSourcePhone2.Text = e.Result[0].Source_Phone2;
            txtSourceFax.Text = e.Result[0].Source_Fax;
            txtSourceEmail.Text = e.Result[0].Source_Email;
            txtSourceWebSite.Text = e.Result[0].Source_Web_Site;
            // An Enabled_Flag other than 1 or 0 leaves the checkbox in whatever state it already
            // had.
            if (e.Result[0].Enabled_Flag == 1)
            {
                ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Flag == 0)
            {
                ckbEnabledFlag.IsChecked = false;
            }
            // Creation_Date arrives as text and is converted to display form; OKButton_Click
            // converts it back with Date_To_Char.
            txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            //...... Geting SourceAttach.
            if (ToolsShare.Nvl(txtSourceId.Text, (decimal)0) > 0)
            {
                svcSource.GetSourceAttachFromSourceIdNoZeroAsync(ToolsShare.Nvl(txtSourceId.Text, (decimal)0));
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                TrmSourceAttach = new ObservableCollection<TrmSourceAttaches>();
                dg1.ItemsSource = TrmSourceAttach;
            }
        }

        /// <summary>
        /// Clearing the busy indicator here ends the load sequence started in the constructor.
        /// </summary>
        void GetSourceAttachFromSourceIdNoZero_Completed(object sender, GetSourceAttachFromSourceIdNoZeroCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error == null && e.Result.Count > 0)
            {
                // The collection is replaced rather than filled in place, so ItemsSource has to be
                // set again below. An empty result or a failed call still gets a fresh collection
                // that later rows can be added to.
                TrmSourceAttach = e.Result;
            }
            else
            {
                TrmSourceAttach = new ObservableCollection<TrmSourceAttaches>();
            }
            dg1.ItemsSource = TrmSourceAttach;
        }

        #endregion

        #region --   Save   --
        /// <summary>
        /// While a delete is pending nothing is built or sent. Nvl maps blank fields to 0 or an
        /// empty string, so a new source with blank txtSourceId goes to the service with Source_Id
        /// 0.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            TrmSources TrmSource = new TrmSources();
            if (!_DeleteFlag)
            {
                    TrmSource.Source_Id = ToolsShare.Nvl(txtSourceId.Text, (decimal)0);
                    TrmSource.Source_Num = ToolsShare.Nvl(txtSourceNum.Text, (Int32)0);
                    TrmSource.Source_Name_A = ToolsShare.Nvl(txtSourceNameA.Text, "");
                    TrmSource.Source_Name_E = ToolsShare.Nvl(txtSourceNameE.Text, "");
                    TrmSource.Source_Phone1 = ToolsShare.Nvl(txtSourcePhone1.Text, "");
                    TrmSource.Source_Phone2 = ToolsShare.Nvl(txtSourcePhone2.Text, "");
                    TrmSource.Source_Fax = ToolsShare.Nvl(txtSourceFax.Text, "");
                    TrmSource.Source_Email = ToolsShare.Nvl(txtSourceEmail.Text, "");
                    TrmSource.Source_Web_Site = ToolsShare.Nvl(txtSourceWebSite.Text, "");
                    if (ckbEnabledFlag.IsChecked == true)
                    {
                        TrmSource.Enabled_Flag = 1;
                    }
                    else
                    {
                        TrmSource.Enabled_Flag = 0;
                    }
                    // A blank date, as on a new record, becomes today's date as eight digits in
                    // year, month, day order; otherwise the shown date is converted back to stored
                    // text.
                    if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                    {
                        TrmSource.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                    }
                    else
                    {
                        TrmSource.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                    }
                    MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // A row whose number prints as empty takes its id as its number, or 0 when the
                    // id is null; a row added with id 0 therefore gets number 0.
                    foreach (TrmSourceAttaches s in TrmSourceAttach)
                    {
                        if (s.Source_Attach_Num.ToString().Trim().Length == 0)
                        {
                            s.Source_Attach_Num = ToolsShare.Nvl(s.Source_Attach_Id, 0);
                        }
                    }
                    // Header, rows and pending deletions go in a single call; the busy indicator
                    // stays on until Save_Completed.
                    svcSource.SaveAsync(TrmSource, TrmSourceAttach, DeletedEntitiesInfo);
            }
        }
        #endregion

        #region --   Cancel   --
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion

        #region --   Save, Delete compeleted   --
        /// <summary>
        /// _DeleteFlag is cleared here as well as in Delete_Completed. On error the message is
        /// shown and the window stays open with its data, so the user can try again.
        /// </summary>
        void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        /// <summary>
        /// Success needs both no error and a positive result; only then are fields and rows cleared
        /// and the window closed. Any other outcome shows a language-specific message and keeps the
        /// window open.
        /// </summary>
        void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (e.Error == null && e.Result > 0)
            {
                txtSourceId.Text = "";
                txtSourceNum.Text = "";
                txtSourceNameA.Text = "";
                txtSourceNameE.Text = "";
                txtSourcePhone1.Text = "";
                txtSourcePhone2.Text = "";
                txtSourceFax.Text = "";
                txtSourceEmail.Text = "";
                ckbEnabledFlag.IsChecked = false;
                txtCreationDate.Text = Tools.Char_To_Date(DateTime.Now.ToString("yyyyMMdd"));
                TrmSourceAttach.Clear();
                SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Erroe in delete");
                }
            }
        }
        #endregion

        #region --   Delete   --
        /// <summary>
        /// The flag makes OKButton_Click ignore clicks until the delete returns; a blank id is sent
        /// as 0.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            _DeleteFlag = true;
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcSource.DeleteAsync(ToolsShare.Nvl(txtSourceId.Text, (decimal)0));
        }
        #endregion

        #region --   TabInexOrder   --
        /// <summary>
        /// Registration order sets the tab sequence. sp1txtSourceAttachNum is registered twice, the
        /// second time with the "#1" marker described in the inline comments. sp1 takes its width
        /// from the helper's ScrollWidth after all controls are registered.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 0 + 1;
            tabOrder.ControlLstAdd(txtSourceNum, "");
            tabOrder.ControlLstAdd(txtSourceNameA, "");
            tabOrder.ControlLstAdd(txtSourceNameE, "");
            tabOrder.ControlLstAdd(txtSourcePhone1, "");
            tabOrder.ControlLstAdd(txtSourcePhone2, "");
            tabOrder.ControlLstAdd(txtSourceFax, "");
            tabOrder.ControlLstAdd(txtSourceEmail, "");
            tabOrder.ControlLstAdd(txtSourceWebSite, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            // Row DataGravEdit buttons.
            tabOrder.ControlLstAdd(sp1txtSourceAttachId, "");
            tabOrder.ControlLstAdd(sp1txtSourceId, "");
            tabOrder.ControlLstAdd(sp1txtSourceAttachNum, "");
            tabOrder.ControlLstAdd(sp1txtSourceAttachNameA, "");
            tabOrder.ControlLstAdd(sp1txtSourceAttachNameE, "");
            tabOrder.ControlLstAdd(sp1txtSourceAttachPhone1, "");
            tabOrder.ControlLstAdd(sp1txtSourceAttachPhone2, "");
            tabOrder.ControlLstAdd(sp1txtSourceAttachEmail, "");
            tabOrder.ControlLstAdd(sp1btnAddRow, ""); //"#" for bposition in begenning in collection   //":" for bposition in end in collection
            tabOrder.ControlLstAdd(sp1txtSourceAttachNum, "#1"); // after buttons in grave.
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            // Row Set parent width and execute set.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        #endregion TabInexOrder
        
        #region --   Buttons Row DataGrv   --
        /// <summary>
        /// Selecting the button's row first makes SelectedIndex point at it in TrmSourceAttach,
        /// which the grid is bound to. A row with id 0 exists only in this window and is simply
        /// removed; a row with an id is also queued so the save can delete it on the service side.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            if (ToolsShare.Nvl(TrmSourceAttach[dg1.SelectedIndex].Source_Attach_Id, (decimal)0) != 0)
            {
               DeletedEntityInfo _DeletedRecord = new DeletedEntityInfo();
               _DeletedRecord.EntityName = "TrmSourceAttaches";
               _DeletedRecord.ColumnName = "Source_Attach_Id";
               _DeletedRecord.ColumnData = ToolsShare.Nvl(TrmSourceAttach[dg1.SelectedIndex].Source_Attach_Id, (decimal)0);
               DeletedEntitiesInfo.Add(_DeletedRecord);
            }
            TrmSourceAttach.Remove(TrmSourceAttach[dg1.SelectedIndex]);
        }
        /// <summary>
        /// Writing the index into sp1txtRowIndex switches sp1btnAddRow_Click from add mode to
        /// replace mode and changes the button label to match.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            sp1txtRowIndex.Text = dg1.SelectedIndex.ToString();
            sp1txtSourceAttachId.Text = ToolsShare.Nvl(TrmSourceAttach[dg1.SelectedIndex].Source_Attach_Id, (decimal)0).ToString();
            sp1txtSourceId.Text = ToolsShare.Nvl(TrmSourceAttach[dg1.SelectedIndex].Source_Id, (decimal)0).ToString();
            sp1txtSourceAttachNum.Text = ToolsShare.Nvl(TrmSourceAttach[dg1.SelectedIndex].Source_Attach_Num, 0).ToString();
            sp1txtSourceAttachNameA.Text = ToolsShare.Nvl(TrmSourceAttach[dg1.SelectedIndex].Source_Attach_Name_A, "");
            sp1txtSourceAttachNameE.Text = ToolsShare.Nvl(TrmSourceAttach[dg1.SelectedIndex].Source_Attach_Name_E, "");
            sp1txtSourceAttachPhone1.Text = ToolsShare.Nvl(TrmSourceAttach[dg1.SelectedIndex].Source_Attach_Phone1, "");
            sp1txtSourceAttachPhone2.Text = ToolsShare.Nvl(TrmSourceAttach[dg1.SelectedIndex].Source_Attach_Phone2, "");
            sp1txtSourceAttachEmail.Text = ToolsShare.Nvl(TrmSourceAttach[dg1.SelectedIndex].Source_Attach_Email, "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                btlAddRow.Text = "تعديل";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                    btlAddRow.Text="Edit";
            }
            
        }
        /// <summary>
        /// The mode comes from sp1txtRowIndex: empty adds a new row, anything else replaces the row
        /// at that index. Both paths build the row from the panel with Enabled_Flag 1 and today's
        /// date, so an edited row loses its previous flag and date. For example, editing the third
        /// row stores "2", and the next click replaces TrmSourceAttach[2].
        /// </summary>
        private void sp1btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (sp1txtRowIndex.Text.Length == 0)
            {
                TrmSourceAttaches TrmSourceAttaches = new TrmSourceAttaches();
                TrmSourceAttaches.Source_Attach_Id = ToolsShare.Nvl(sp1txtSourceAttachId.Text, (decimal)0);
                TrmSourceAttaches.Source_Id = ToolsShare.Nvl(sp1txtSourceId.Text, (decimal)0);
                TrmSourceAttaches.Source_Attach_Num = ToolsShare.Nvl(sp1txtSourceAttachNum.Text, 0);
                TrmSourceAttaches.Source_Attach_Name_A = ToolsShare.Nvl(sp1txtSourceAttachNameA.Text, "");
                TrmSourceAttaches.Source_Attach_Name_E = ToolsShare.Nvl(sp1txtSourceAttachNameE.Text, "");
                TrmSourceAttaches.Source_Attach_Phone1 = ToolsShare.Nvl(sp1txtSourceAttachPhone1.Text, "");
                TrmSourceAttaches.Source_Attach_Phone2 = ToolsShare.Nvl(sp1txtSourceAttachPhone2.Text, "");
                TrmSourceAttaches.Source_Attach_Email = ToolsShare.Nvl(sp1txtSourceAttachEmail.Text, "");
                TrmSourceAttaches.Enabled_Flag = 1;
                TrmSourceAttaches.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                TrmSourceAttach.Add(TrmSourceAttaches);
                ClearField();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    btlAddRow.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    btlAddRow.Text = "Add";
                }
                // Scrolls dg1 to the bottom so the new row is visible; any error is swallowed so a
                // failed scroll cannot undo the add.
                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch
                { }
            }
            else if (sp1txtRowIndex.Text.Length > 0)
            {
                int _Index = ToolsShare.Nvl(sp1txtRowIndex.Text, 0);
                TrmSourceAttach[_Index] = null;
                TrmSourceAttaches TrmSourceAttaches = new TrmSourceAttaches();
                TrmSourceAttaches.Source_Attach_Id = ToolsShare.Nvl(sp1txtSourceAttachId.Text, (decimal)0);
                TrmSourceAttaches.Source_Id = ToolsShare.Nvl(sp1txtSourceId.Text, (decimal)0);
                TrmSourceAttaches.Source_Attach_Num = ToolsShare.Nvl(sp1txtSourceAttachNum.Text, 0);
                TrmSourceAttaches.Source_Attach_Name_A = ToolsShare.Nvl(sp1txtSourceAttachNameA.Text, "");
                TrmSourceAttaches.Source_Attach_Name_E = ToolsShare.Nvl(sp1txtSourceAttachNameE.Text, "");
                TrmSourceAttaches.Source_Attach_Phone1 = ToolsShare.Nvl(sp1txtSourceAttachPhone1.Text, "");
                TrmSourceAttaches.Source_Attach_Phone2 = ToolsShare.Nvl(sp1txtSourceAttachPhone2.Text, "");
                TrmSourceAttaches.Source_Attach_Email = ToolsShare.Nvl(sp1txtSourceAttachEmail.Text, "");
                TrmSourceAttaches.Enabled_Flag = 1;
                TrmSourceAttaches.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                TrmSourceAttach[_Index] = TrmSourceAttaches;
                // Clearing the index returns the panel to add mode; ClearField does not reset it.
                sp1txtRowIndex.Text = "";
                ClearField();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    btlAddRow.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    btlAddRow.Text = "Add";
                }
            }

        }
        #endregion

        #region --   ClearField   --
        /// <summary>
        /// The id resets to "0" so the next added row counts as new, which means deleting it in the
        /// grid queues nothing for the service. sp1txtRowIndex is left untouched here.
        /// </summary>
        private void ClearField()
        {
            sp1txtSourceAttachId.Text ="0";
            sp1txtSourceId.Text = "";
            sp1txtSourceAttachNum.Text = "";
            sp1txtSourceAttachNameA.Text = "";
            sp1txtSourceAttachNameE.Text = "";
            sp1txtSourceAttachPhone1.Text = "";
            sp1txtSourceAttachPhone2.Text = "";
            sp1txtSourceAttachEmail.Text = "";
            sp1ckbEnabledFlag.IsChecked = true;
            sp1txtCreationDate.Text = Tools.Char_To_Date(DateTime.Now.ToString("yyyyMMdd"));
        }
        #endregion

        #region --   Connect Scroll on Control Top   --
        /// <summary>
        /// Only the first focus while unconnected connects the scrolls and moves focus to
        /// txtSourceNum; later focus events change nothing here.
        /// </summary>
        private void LayoutRoot_GotFocus(object sender, RoutedEventArgs e)
        {
            if (ScrollViewConnect.IsConnected == false)
            {
                LayoutRoot.UpdateLayout();
                ScrollViewConnect.ConnectScroll();
                txtSourceNum.Focus();//Force to focus on first control.
            }
        }
        #endregion Connect Scroll on Control Top

    }
}
