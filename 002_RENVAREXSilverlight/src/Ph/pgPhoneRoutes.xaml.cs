/*
 * Maintains the phone routes of one location in a grid, with an entry panel that adds a new route
 * or edits the selected one. Routes are loaded once in the constructor, and each add, edit or
 * delete sends a single route to the phone WCF service. _RowIndex and _PhRtId hold the panel's
 * mode: -1 and 0 mean a new route, while dg1btnEditDGRow_Click sets them to the edited row's index
 * and id. Completion handlers update the local collection rather than reloading it, and
 * ClearStackPanelFields returns the panel to add mode.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.PH;

namespace RENVAREX.Silverlight.Ph
{
    public partial class pgPhoneRoutes : Page
    {
        #region Declarations

        /// <summary>
        /// Cleared and refilled for each delete, so only the confirmed row's id is sent.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ObservableCollection<PhoneRoutes> _obsPhoneRoutes;
        private PhoneRoutes _PhoneRoutes;
        /// <summary>
        /// Id of the route being edited, or 0 after ClearStackPanelFields; it is sent as Ph_Rt_Id
        /// when saving.
        /// </summary>
        private decimal? _PhRtId;
        private decimal? _PhLocId;
        /// <summary>
        /// Grid index of the row loaded into the panel, or -1 while adding; the save handler uses
        /// it to choose between appending and replacing.
        /// </summary>
        private int _RowIndex = -1;
        /// <summary>
        /// Index of the row whose delete is pending, or -1 when no delete is in flight.
        /// </summary>
        private int _DelRowIndex = -1;
        TabInexOrder tabOrder = new TabInexOrder();
        private RENVAREXLaneguage _Lng;
       public FloatingWindowHost FloatingWinHst;

        #endregion


        public pgPhoneRoutes(decimal? vPhLocId, string vPhLocName)
        {
            _Lng = CommonValues.Lng;
            // A null location id becomes 0 before it is used for loading and saving.
            _PhLocId = ToolsShare.Nvl(vPhLocId, 0M);

            InitializeComponent();

            //-----------------------------------
            //   Objects Initializing 
            //-----------------------------------
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            // Both collections exist before the load call, so the grid gets an empty source if the
            // service returns no rows.
            _obsPhoneRoutes = new ObservableCollection<PhoneRoutes>();


            lblPhLocName.Content = ToolsShare.Nvl(vPhLocName, "");

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The busy indicator is raised before the load starts and is lowered on every path
            // through GetAllPhoneRoutes_Completed.
            MybusyIndicator.IsBusy = true;


            // Get a Service By this Entity.

            var PhoneClient = RenvarexWcfFactory.Create<PhPhoneService.svcPhoneClient>();
            // Set Call Back to Service
            PhoneClient.GetAllPhoneRoutesCompleted += new EventHandler<PhPhoneService.GetAllPhoneRoutesCompletedEventArgs>(GetAllPhoneRoutes_Completed);

            // Call to WCF
            PhoneClient.GetAllPhoneRoutesAsync(_PhLocId);

            // Tooltips, validation rules and tab order are set up while the load call is still
            // running.
            MyToolTips();

            MyValidation();

            TabOrder();

        }


        private void GetAllPhoneRoutes_Completed(object sender, PhPhoneService.GetAllPhoneRoutesCompletedEventArgs e)
        {

            // A call error is shown and the rest is skipped, which leaves the grid without a
            // source.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            // The first row of the result, if any, is checked for an error entity; a null result
            // is also null-checked below.
            string xErrorMessage = Tools.IsErrorEntity(e.Result == null ? null : e.Result.FirstOrDefault());

            // The text CONTINUE signals that there is no error; any other value is shown to the
            // user as the message.
            if (xErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(xErrorMessage);
                return;
            }

            // A null result keeps the empty collection created in the constructor.
            if (e.Result != null)
            {
                _obsPhoneRoutes = e.Result;
            }

            dg1.ItemsSource = _obsPhoneRoutes;
            MybusyIndicator.IsBusy = false;


        }


       
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, RENVAREXMessages.CancelRow);
        }
        
        private void MyValidation()
        {
            CustomValidation customValidation = new CustomValidation();
            
            sp1txtPhRtNum.SetValidation(customValidation, ValidationType.Numeric);
            sp1txtPhRtDesc.SetValidation(customValidation, ValidationType.NotNullOnSave);
            sp1txtPhRtDescInExcel.SetValidation(customValidation, ValidationType.NotNullOnSave);
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Validation is raised on all three fields before the summary is checked, so every
            // failing field is marked at once.
            sp1txtPhRtNum.RaiseValidationError();
            sp1txtPhRtDesc.RaiseValidationError();
            sp1txtPhRtDescInExcel.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;


            _PhoneRoutes = new PhoneRoutes();
            // _PhRtId is 0 for a new route and holds the edited route's id otherwise, so the same
            // save call serves both insert and update.
            _PhoneRoutes.Ph_Rt_Id = ToolsShare.Nvl(_PhRtId, 0M);
            _PhoneRoutes.Ph_Loc_Id = ToolsShare.Nvl(_PhLocId, 0M);
            _PhoneRoutes.Ph_Rt_Num = ToolsShare.Nvl(sp1txtPhRtNum.Text, 0);
            _PhoneRoutes.Ph_Rt_Desc =  ToolsShare.Nvl(sp1txtPhRtDesc.Text, "");
            _PhoneRoutes.Ph_Rt_Desc_In_Excel = ToolsShare.Nvl(sp1txtPhRtDescInExcel.Text, "");

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;


            // Get a Service By this Entity.

            var PhoneClient = RenvarexWcfFactory.Create<PhPhoneService.svcPhoneClient>();
            // Set Call Back to Service
            PhoneClient.SavePhoneRoutesCompleted += new EventHandler<PhPhoneService.SavePhoneRoutesCompletedEventArgs>(SavePhoneRoutes_Completed);

            // Call to WCF
            PhoneClient.SavePhoneRoutesAsync(_PhoneRoutes);

        }

        void SavePhoneRoutes_Completed(object sender, PhPhoneService.SavePhoneRoutesCompletedEventArgs e)
        {
            // The result is first checked as an error entity and, when it is not one, read as the
            // saved route's id.
            string xErrorMessage = Tools.IsErrorEntity(e.Result);

            if (xErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(xErrorMessage);
                return;
            }

            _PhRtId = ToolsShare.Nvl(e.Result, 0M);
            _PhoneRoutes.Ph_Rt_Id = ToolsShare.Nvl(_PhRtId, 0M);

            // With _RowIndex at -1 the route is appended; otherwise it replaces the edited row, so
            // after editing row 2 the new object is stored at index 2.
            if (_RowIndex == -1)
                _obsPhoneRoutes.Add(_PhoneRoutes);
            else
                _obsPhoneRoutes[_RowIndex] = _PhoneRoutes;

            dg1.ItemsSource = _obsPhoneRoutes;
            ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;
        }

        private void ClearStackPanelFields()
        {
            // Clearing the summary's errors keeps old messages from blocking the next add, which
            // returns early while any error is displayed.
            validationSummary.Errors.Clear();

            sp1txtPhRtNum.Text = "";
            sp1txtPhRtDesc.Text = "";
            sp1txtPhRtDescInExcel.Text = "";

            // Setting these back to -1 and 0 returns the panel to add mode.
            _RowIndex = -1;
            _PhRtId = 0;

            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }

       
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }



        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The selected row is read only after the user answers Yes, so the row deleted is the
            // one selected when the dialog closes.
            messageBox.Closed += (sender1, e1) =>
                                  {
                                      if (messageBox.DialogResult == true)
                                      {
                                          // SelectedIndex is -1 when no row is selected, and in
                                          // that case nothing is sent.
                                          _DelRowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                                          if ((_DelRowIndex == -1))
                                              return;

                                          int iIndex = ToolsShare.Nvl(_DelRowIndex, 0);

                                          _obsDeletedEntitiesInfo.Clear();

                                          // The request identifies the row by its Ph_Rt_Id value,
                                          // with the entity name D.
                                          var Items = new DeletedEntityInfo();
                                          Items.EntityName = "D";
                                          Items.ColumnName = "Ph_Rt_Id";
                                          Items.ColumnData = ToolsShare.Nvl(_obsPhoneRoutes[iIndex].Ph_Rt_Id, 0M);

                                          _obsDeletedEntitiesInfo.Add(Items);

                                          MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                                          MybusyIndicator.IsBusy = true;


                                          // Get a Service By this Entity.

                                          var PhoneClient = RenvarexWcfFactory.Create<PhPhoneService.svcPhoneClient>();
                                          // Set Call Back to Service
                                          PhoneClient.DeletePhoneRoutesCompleted += new EventHandler<PhPhoneService.DeletePhoneRoutesCompletedEventArgs>(DeletePhoneRoutes_Completed);

                                          // Call to WCF
                                          PhoneClient.DeletePhoneRoutesAsync(_obsDeletedEntitiesInfo);

                                      }
                                  };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }

        void DeletePhoneRoutes_Completed(object sender, PhPhoneService.DeletePhoneRoutesCompletedEventArgs e)
        {
            string xErrorMessage = Tools.IsErrorEntity(e.Result);

            if (xErrorMessage != "CONTINUE")
            {
                // On a failed delete the pending delete index is reset.
                _DelRowIndex = -1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(xErrorMessage);
                return;
            }

            // _DelRowIndex was set when the delete was confirmed, so it must not change while the
            // delete call is pending or a different row would be removed.
            int iIndex = ToolsShare.Nvl(_DelRowIndex, 0);
            _obsPhoneRoutes.RemoveAt(iIndex);

            // Keeps the edit index on the same route: when row 3 is being edited, deleting row 1
            // turns _RowIndex into 2, while deleting row 3 itself sets it to -1.
            if (_RowIndex > iIndex)
                _RowIndex--;
            else if (_RowIndex == iIndex)
                _RowIndex = -1;

            dg1.ItemsSource = _obsPhoneRoutes;

            _DelRowIndex = -1;

            MybusyIndicator.IsBusy = false;
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // With no selection _RowIndex stays -1, so the panel remains in add mode.
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if ((_RowIndex == -1))
                return;

            // The id and field values come from the local collection, not from the service.
            _PhRtId = ToolsShare.Nvl(_obsPhoneRoutes[_RowIndex].Ph_Rt_Id, 0M);

            sp1txtPhRtNum.Text = ToolsShare.Nvl(_obsPhoneRoutes[_RowIndex].Ph_Rt_Num, "");
            sp1txtPhRtDesc.Text = ToolsShare.Nvl(_obsPhoneRoutes[_RowIndex].Ph_Rt_Desc, "");
            sp1txtPhRtDescInExcel.Text = ToolsShare.Nvl(_obsPhoneRoutes[_RowIndex].Ph_Rt_Desc_In_Excel, "");

            // The add button shows the edit caption until ClearStackPanelFields restores the add
            // caption.
            txbAddRow.Text = RENVAREXMessages.Edit;

            sp1txtPhRtNum.Focus();
            sp1txtPhRtNum.SelectAll();
        }





        #region Tab Order

        private void TabOrder()
        {

            // Registers the entry controls in visiting order, then registers sp1txtPhRtNum again
            // with the tag #1 after the add button. The panel's width is taken from ScrollWidth
            // after these registrations, and TabOderedCount is lowered by one at the end.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;


            tabOrder.ControlLstAdd(sp1txtPhRtNum, "");
            tabOrder.ControlLstAdd(sp1txtPhRtDesc, "");
            tabOrder.ControlLstAdd(sp1txtPhRtDescInExcel, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1txtPhRtNum, "#1");
            sp1.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount -= 1;


        }

        #endregion




    }
}
