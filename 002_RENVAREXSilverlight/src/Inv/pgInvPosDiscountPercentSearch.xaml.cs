/*
 * Search list for POS discount-percent records, built on SearchBasic over dg1 with two filter
 * boxes and four columns, two of them zero-width. Add and edit open pgInvPosDiscountPercent in a
 * floating window, passing id 0 for add and the row's id for edit. The grid is rebound whenever
 * that window closes. Delete asks for confirmation, sends one DeletedEntityInfo for the selected
 * row, and rebinds after a successful reply. The page stays transparent until the permission
 * lookup completes, then sizes itself from screen settings and centers in the host, so
 * FloatingWindowHosted must be set by then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using System.ServiceModel;
using System.Collections.ObjectModel;

using RENVAREX.Silverlight.Utilities;


using RENVAREX.Silverlight.InvService;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvPosDiscountPercentSearch : Page
    {
        // The floating window o screen

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        // The search object

        private SearchBasic _SrchBsic;
        /// <summary>
        /// Reused for every delete: cleared and refilled with exactly one entry for the chosen row.
        /// </summary>
        ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;

        /// <summary>
        /// Holds the grid row selected for deletion.
        /// </summary>
        private RowDic _OneDicStringObj;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;

        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }
        public pgInvPosDiscountPercentSearch()
        {
           
            _Lng = CommonValues.Lng;
          
            InitializeComponent();

            _Lng = CommonValues.Lng;


            _ScreenPerm = "mnuInvPosDiscountPercentSearch";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Kept transparent until GetPerm_Completed has finished sizing and centering the
            // window.
            LayoutRoot.Opacity = 0;
            //-------------
            
            _obsDeletedEntitiesInfo = new ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();

            // The search helper drives dg1, and its SearchTable completion updates the result
            // count label.
            _SrchBsic = new SearchBasic(dg1);

            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            
            List<SearchColumnInfo> SearchColumnInfoLst = new List<SearchColumnInfo>();
            // The id and RowNo columns get width 0, so each row carries them without giving them
            // space; the edit and delete handlers read POS_DIS_PER_ID from the row.
            SearchColumnInfoLst.Add(new SearchColumnInfo() { ColNameA = "POS_DIS_PER_ID", ColWidth = 0 });
            SearchColumnInfoLst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            //----------------
            SearchColumnInfoLst.Add(new SearchColumnInfo() { ColNameA = "POS_DIS_PER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            SearchColumnInfoLst.Add(new SearchColumnInfo() { ColNameA = "POS_DIS_PER_PERCENT", ColHeaderA = "النسبة", ColHeaderE = "Percent", ColWidth = txtNum.Width });
            //--------------
            txtNum.Name = "POS_DIS_PER_NUM";
            // Each filter box is given its column's name as its Name before it is added to the
            // search list below.
            txtPercent.Name = "POS_DIS_PER_PERCENT"; 
            //--------------
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtPercent); 
            //---
            _SrchBsic.mySearchOneColumn("INV", "DISCOUNT_PERCENT", "POS_DIS_PER_ID", SearchColumnInfoLst);

            // Runs only after the columns, filter boxes and search table have been configured.
            _SrchBsic.Page_Load();
            


        }

        #region PageLoad

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");


            // FORM_WIDTH and FORM_HEIGHT are optional, and a missing entry keeps the size set by
            // the caller. Both read Scrn_Set_Field_Width, and a null value gives a size of 0.
            var frmWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            var frmHight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            // Resize the Floating screen
            if (frmWidth != null)
            {
                int width = ToolsShare.Nvl(frmWidth.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = width;
            }
            if (frmHight != null)
            {
                int height = ToolsShare.Nvl(frmHight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = height;
            }
            // to show the floating screen in the center
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            // Shown only after resizing and centering. For example, a 1200x800 host and a 600x400
            // window place the window at (300, 200).
            LayoutRoot.Opacity = 1;
        }

        #endregion

        #region Binding

        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only by a result whose UserState is "Binding"; other
            // results leave it unchanged.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime == true)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            // The count comes from the virtual collection, and a null count shows as empty text.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");

        }

        #endregion

        #region Buttons

        /// <summary>
        /// Closed handler for the add and edit windows. It runs on every close, whether or not a
        /// save succeeded, clearing the busy indicator set on opening and rebinding the grid.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {   
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var CurrentFloatingWindowHosted = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            // Id 0 makes the editor treat this as a new record and propose the next number.
            var pgNew = new pgInvPosDiscountPercent(0);
            CurrentFloatingWindowHosted.Closed += new EventHandler(pg_SubmitClicked);
            CurrentFloatingWindowHosted.rootGrid.Children.Add(pgNew);
            CurrentFloatingWindowHosted.Width = 300;
            CurrentFloatingWindowHosted.Height = 350; 
            // Assigned right after construction, before the editor's asynchronous permission
            // callback, which needs it to center the window.
            pgNew.FloatingWindowHosted = CurrentFloatingWindowHosted;
            pgNew.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(CurrentFloatingWindowHosted);
            CurrentFloatingWindowHosted.Show();
        }


        #endregion

        #region  Button Delete In DG

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            var messageBox = new MessageBoxPopUp();
            // The delete runs only after the user answers Yes in the confirmation box.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();

                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // Rows that are still loading or already deleted give a nonzero result and are
                    // skipped.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }

                    // Cleared so the request carries only this row; the id falls back to 0 when
                    // the cell is null.
                    _obsDeletedEntitiesInfo.Clear();
                    RENVAREX.BasicEntities.DeletedEntityInfo _DeletedEntityInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    _DeletedEntityInfo.EntityName = "InvPosDiscountPercent";
                    _DeletedEntityInfo.ColumnName = "Pos_Dis_Per_Id";
                    _DeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["POS_DIS_PER_ID"], decimal.Zero);
                   _obsDeletedEntitiesInfo.Add(_DeletedEntityInfo);
                   

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcInvClient DeleteTblClient = HitWcfFactory.Create<svcInvClient>();
                    DeleteTblClient.DeleteInvPosDiscountPercentCompleted += new EventHandler<DeleteInvPosDiscountPercentCompletedEventArgs>(DeleteInvPosDiscountPercent_Completed);
                    DeleteTblClient.DeleteInvPosDiscountPercentAsync(_obsDeletedEntitiesInfo);
                }

            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }


        void DeleteInvPosDiscountPercent_Completed(object sender, DeleteInvPosDiscountPercentCompletedEventArgs e)
        {
            string StrIsErrorEntity = Tools.IsErrorEntity(e.Result);
            if (StrIsErrorEntity != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(StrIsErrorEntity);
                return;
            }

            MybusyIndicator.IsBusy = false;

            // The grid is rebound only after a successful delete; on error the message is shown
            // and the grid is left as is.
            _SrchBsic.Binding();

        }



        #endregion

        #region  Button Edit In DG

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic rowdic = (RowDic)dg1.SelectedItem;
            // Only rows with a positive id open the editor; otherwise the click does nothing.
            if (ToolsShare.Nvl(rowdic["POS_DIS_PER_ID"],0) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var CurrentFloatingWindowHosted = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                var pg = new pgInvPosDiscountPercent(ToolsShare.Nvl(rowdic["POS_DIS_PER_ID"],0));
                CurrentFloatingWindowHosted.Closed += new EventHandler(pg_SubmitClicked);
                CurrentFloatingWindowHosted.rootGrid.Children.Add(pg);
                CurrentFloatingWindowHosted.Width =300;
                CurrentFloatingWindowHosted.Height = 350;
                pg.FloatingWindowHosted = CurrentFloatingWindowHosted;
                pg.FloatingWinHst = this.FloatingWinHst;
                FloatingWinHst.Add(CurrentFloatingWindowHosted);
                CurrentFloatingWindowHosted.Show();
            }
        }

        #endregion 

        #region Virtual Clear DataGrid In Load

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int index = e.Row.GetIndex();
            // Asks the virtual collection to load the data for this row index as the grid prepares
            // the row.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(index);
            // One-based row number in the header, so index 0 shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #endregion

    }
}
