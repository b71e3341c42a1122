/*
 * Maintains clearance records per branch in two parts: detail rows (main flag 2), shown in grid
 * dg1 and edited through three text boxes, and one header record (main flag 1), whose seven text
 * fields are edited directly. The constructor fills the branch combo, and the combo's selected
 * value then scopes every query LoadData sends to the family service. Saves and deletes go through
 * the same service and call LoadData again, so the grid and header boxes always show what the
 * server returned. _FamCrlId tells an add from an edit of a detail row, and _FamCrlId1 does the
 * same for the header save.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefFillComboEntityService;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.FAM;
using RENVAREX.Entities.OtherEntities;
using System.ServiceModel;
using RENVAREX.Entities;
using RENVAREX.Silverlight.FamFamilyServices;
using System.Linq;
using Microsoft;
namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamClearance : System.Windows.Controls.Page
    {

        #region Vars...
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Id of the grid row being edited, set by the edit button. A value above zero makes the
        /// next add-row save update that row, and ClearFields resets it to 0 so the next save
        /// creates a new row.
        /// </summary>
        private decimal? _FamCrlId;
        /// <summary>
        /// Id of the header record found by LoadData, sent back by btnSave_Click. It stays 0 while
        /// no header exists for the branch.
        /// </summary>
        private decimal? _FamCrlId1 = 0;
        /// <summary>
        /// Detail rows for the selected branch, bound directly as the grid's ItemsSource.
        /// </summary>
        ObservableCollection<FamClearances> _ListFamClearances;
        /// <summary>
        /// Header query result; only its first element is read.
        /// </summary>
        ObservableCollection<FamClearances> _ListFamClearancesHeader;
        #endregion

        #region Initialize...
        public pgFamClearance()
        {
            InitializeComponent();
            // Runs without being awaited, so the constructor returns before the combo is filled.
            GetComboes();

        }

        private async void GetComboes()
        {

           // Requests one combo source, GEN_BRANCH, mapping Brnch_Id to the value and Brnch_Name_A
           // to the display text.
           ObservableCollection< ComboEntityParameter> request=new ObservableCollection<ComboEntityParameter>();
           try
            {
                request.Add(Tools.AddCombo("GEN_BRANCH", "Brnch_Id", "Brnch_Name_A"));                
              }
             catch (Exception)
            {

                throw;
            }
            // The service call sits outside the try/finally below, so if it throws, LoadData is
            // never reached.
            var svc = HitWcfFactory.CreateChannel<svcFillComboEntityClient, svcFillComboEntity>();
            ObservableCollection<ComboEntity> objComboData = await Task.Factory.FromAsync<ObservableCollection<ComboEntityParameter>, ObservableCollection<ComboEntity>>(
                                   svc.BeginFillComboEntity, svc.EndFillComboEntity, request, TaskCreationOptions.None);
            try
            {
                Tools.PrepareCombo(cmbBranchId, objComboData, "GEN_BRANCH");
                // Picks the first branch so that LoadData has a selected value to filter on.
                try { cmbBranchId.SelectedIndex = 0; }
                catch { }
            
            }
            catch   { throw; }
            finally
            {               
                // Runs in finally, so the data is loaded even if preparing the combo fails;
                // LoadData itself does nothing while no branch is selected.
                LoadData();              
            }
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
            TabOrder2();

        }
        #endregion Initialize...

        private async void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // All three detail fields must hold non-whitespace text; null counts as empty
                // through Nvl, and one blank field stops the save with a data-error message.
                if (ToolsShare.Nvl(txtFamClrNameAndPosition.Text, "").Trim().Length == 0
                    || ToolsShare.Nvl(txtFamClrAddress.Text, "").Trim().Length == 0
                    || ToolsShare.Nvl(txtFamClrNotes.Text, "").Trim().Length == 0)
                {
                    MessageBoxPopUp.Show(HITMessages.DataError);
                    return;
                }

                FamClearances xFamClr = new FamClearances();
                // Fam_Clr_Id is assigned only in edit mode; for a new row it keeps whatever
                // FamClearances starts with.
                if (ToolsShare.Nvl(_FamCrlId, (decimal)0) > 0)
                {
                    xFamClr.Fam_Clr_Id = ToolsShare.Nvl(_FamCrlId, (decimal)0);
                }

                xFamClr.Fam_Clr_Name_And_Position = ToolsShare.Nvl(txtFamClrNameAndPosition.Text, "");
                xFamClr.Fam_Clr_Address = ToolsShare.Nvl(txtFamClrAddress.Text, "");
                xFamClr.Fam_Clr_Notes = ToolsShare.Nvl(txtFamClrNotes.Text, "");
                // Flag 2 marks a detail row, matching the filter LoadData uses for the grid.
                xFamClr.Fam_Clr_Main_Flag = 2;              
                var svc = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
                string result = await Task.Factory.FromAsync<Entities.FAM.FamClearances, string>(
                                    svc.BeginSaveFamClearance, svc.EndSaveFamClearance, xFamClr, TaskCreationOptions.None);

                // Only an exact "OK" reply reloads the grid and clears the inputs; any other reply
                // leaves the typed values in place.
                if (result.Equals("OK"))
                {
                    LoadData();
                    ClearFields();
                }

            }
            catch 
            {
                throw ;
            }
            finally
            {
            }
        }

        private void ClearFields()
        {            
            _FamCrlId = 0;
            txtFamClrNameAndPosition.Text = "";
            txtFamClrAddress.Text = "";
            txtFamClrNotes.Text = "";           
        }

        #region Function

        private async void LoadData()
        {
            try
            {

                // Without a selected branch nothing is queried, and the grid and header boxes keep
                // their current contents.
                if ( cmbBranchId != null && cmbBranchId.SelectedValue != null)
                {
                    ArgWhereOrderBy xArg = new ArgWhereOrderBy();
                    // Branch 3, for example, yields FAM_CLR_MAIN_FLAG=2 AND ISNULL(BRNCH_ID,0)=3;
                    // a null selected value becomes 0.
                    xArg.vWhere = "FAM_CLR_MAIN_FLAG=2 AND ISNULL(BRNCH_ID,0)=" + ToolsShare.Nvl(cmbBranchId.SelectedValue, (decimal)0);
                    // One channel serves both queries, which run one after the other.
                    var svc = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();         
                    _ListFamClearances = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamClearances>>(
                        svc.BeginGetListFamClearances, svc.EndGetListFamClearances, xArg, TaskCreationOptions.None);
                    if (_ListFamClearances == null)
                        _ListFamClearances = new ObservableCollection<FamClearances>();
                    dg1.ItemsSource = _ListFamClearances;
                    
                    // The same argument object is reused with flag 1 to fetch the branch's header
                    // record.
                    xArg.vWhere="FAM_CLR_MAIN_FLAG=1 AND ISNULL(BRNCH_ID,0)=" + ToolsShare.Nvl(cmbBranchId.SelectedValue, (decimal)0);
                    _ListFamClearancesHeader = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamClearances>>(
                    svc.BeginGetListFamClearances, svc.EndGetListFamClearances, xArg, TaskCreationOptions.None);

                        // An empty or null header result leaves the header text boxes and
                        // _FamCrlId1 as they were.
                        if ( _ListFamClearancesHeader == null)
                          _ListFamClearancesHeader = new ObservableCollection<FamClearances>();
                        if ( _ListFamClearancesHeader.Count > 0)
                        {
                        FamClearances Item = new FamClearances();
                        Item = _ListFamClearancesHeader.FirstOrDefault();
                        txtFamClrHeader1.Text = ToolsShare.Nvl(Item.Fam_Clr_Header1, "");
                        txtFamClrHeader2.Text = ToolsShare.Nvl(Item.Fam_Clr_Header2, "");
                        txtFamClrSalam.Text = ToolsShare.Nvl(Item.Fam_Clr_Salam,"");
                        txtFamClrRequestNote.Text = ToolsShare.Nvl(Item.Fam_Clr_Request_Note,"");
                        txtFamClrFinalSalam.Text= ToolsShare.Nvl(Item.Fam_Clr_Final_Salam, "");
                        txtFamClrGeneralManager.Text =  ToolsShare.Nvl(Item.Fam_Clr_General_Manager, "");
                        txtFamClrGeneralManagerName.Text =  ToolsShare.Nvl(Item.Fam_Clr_General_Manager_Name, "");
                        // Remembered so that btnSave_Click updates this header instead of creating
                        // a second one.
                        _FamCrlId1=ToolsShare.Nvl(Item.Fam_Clr_Id, (decimal)0);
                    }
                   
                    

                }

            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }
        #endregion

        private void cmbBranchId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {

        }       

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            FamClearances Item = new FamClearances();
            Item = (FamClearances)dg1.SelectedItem;
            // Expects a selected grid row. Storing its id puts the page in edit mode for
            // btnAddRow_Click.
            _FamCrlId = ToolsShare.Nvl(Item.Fam_Clr_Id, (decimal)0);
            txtFamClrNameAndPosition.Text = ToolsShare.Nvl(Item.Fam_Clr_Name_And_Position,"");
            txtFamClrAddress.Text = ToolsShare.Nvl(Item.Fam_Clr_Address,"");
            txtFamClrNotes.Text = ToolsShare.Nvl(Item.Fam_Clr_Notes,"");
        }

        private async void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                FamClearances xFamClr = new FamClearances();             
                xFamClr = (FamClearances)dg1.SelectedItem;
                MessageBoxPopUp xMsg = new MessageBoxPopUp();
                // The dialog returns at once; the delete runs only in the Closed handler below,
                // after the outer try has already finished.
                xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
                xMsg.Closed += async (s, ee) =>
                {
                    if (xMsg.DialogResult == true)
                    {
                        // The busy indicator covers the delete call and is always cleared in the
                        // finally block.
                        MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;
                        try
                        {
                                var svc = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();                                
                                bool result = await Task.Factory.FromAsync<FamClearances, bool>(
                                    svc.BeginDeleteFamClearance, svc.EndDeleteFamClearance, xFamClr, TaskCreationOptions.None);

                                // The grid is reloaded only when the service reports success.
                                if (result)
                                {
                                    LoadData();
                                }                      
                            
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                        finally { MybusyIndicator.IsBusy = false; }
                    }
                };
            }
            catch 
            {
                throw ;
            }
            finally
            {

            }
        }



        private void TabOrder()
        {
            this.tabOrder.ClearDics();
            this.tabOrder.ScrollWidth = 96;

            // The count is set to 1 before the controls are registered and lowered by one
            // afterwards.
            this.tabOrder.TabOderedCount = 1;
            this.tabOrder.ControlLstAdd(txtFamClrNameAndPosition, "");           
            this.tabOrder.ControlLstAdd(txtFamClrAddress, ""); 
            this.tabOrder.ControlLstAdd(txtFamClrNotes, ""); 
            // The first box is registered again after the last one, tagged "#1".
            this.tabOrder.ControlLstAdd(txtFamClrNameAndPosition, "#1"); 
            this.tabOrder.TabOderedCount -= 1;
         }
        private void TabOrder2()
        {
            this.tabOrder2.ClearDics();
            this.tabOrder2.ScrollWidth = 96;

            this.tabOrder2.TabOderedCount = 1;
            this.tabOrder2.ControlLstAdd(txtFamClrHeader1, "");           
            this.tabOrder2.ControlLstAdd(txtFamClrHeader2, "");
            this.tabOrder2.ControlLstAdd(txtFamClrSalam, "");
            this.tabOrder2.ControlLstAdd(txtFamClrRequestNote, "");
            this.tabOrder2.ControlLstAdd(txtFamClrFinalSalam, "");
            this.tabOrder2.ControlLstAdd(txtFamClrGeneralManager, "");
            this.tabOrder2.ControlLstAdd(txtFamClrGeneralManagerName, "");
            // As in TabOrder, the first header box is registered again at the end, tagged "#1".
            this.tabOrder2.ControlLstAdd(txtFamClrHeader1, "#1");
            this.tabOrder2.TabOderedCount -= 1;
        }

        private RefBool _TextChangedFlag = new RefBool(false);
        TabInexOrder tabOrder = new TabInexOrder();
        TabInexOrder tabOrder2 = new TabInexOrder();



        /// <summary>
        /// Saves the header text of the current page as one flag-1 record, without setting a branch
        /// on it.
        /// </summary>
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                FamClearances xFamClr = new FamClearances();                
                xFamClr.Fam_Clr_Header1 = ToolsShare.Nvl(txtFamClrHeader1.Text, "");
                xFamClr.Fam_Clr_Header2 = ToolsShare.Nvl(txtFamClrHeader2.Text, "");
                xFamClr.Fam_Clr_Salam = ToolsShare.Nvl(txtFamClrSalam.Text, "");
                xFamClr.Fam_Clr_Request_Note = ToolsShare.Nvl(txtFamClrRequestNote.Text, "");
                xFamClr.Fam_Clr_Final_Salam = ToolsShare.Nvl(ToolsShare.Nvl(txtFamClrFinalSalam.Text, ""),"");
                xFamClr.Fam_Clr_General_Manager = ToolsShare.Nvl(txtFamClrGeneralManager.Text, "");
                xFamClr.Fam_Clr_General_Manager_Name = ToolsShare.Nvl(txtFamClrGeneralManagerName.Text, "");                  
                xFamClr.Fam_Clr_Main_Flag = 1;
                // When LoadData found no header, 0 is sent here.
                xFamClr.Fam_Clr_Id= ToolsShare.Nvl(_FamCrlId1, (decimal)0);
                var svc = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
                string result = await Task.Factory.FromAsync<FamClearances, string>(
                                    svc.BeginSaveFamClearance, svc.EndSaveFamClearance, xFamClr, TaskCreationOptions.None);
                // The service reply is shown whatever it says, and the page is not reloaded.
                MessageBoxPopUp.Show(result);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
            }
        }

    }
}
