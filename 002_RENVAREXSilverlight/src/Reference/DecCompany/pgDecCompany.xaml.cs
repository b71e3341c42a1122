/*
 * Edits one company record and two child lists, shown in grids dg1 and dg2, through
 * svcDecCompanyClient calls whose completion handlers fill the form and the in-memory collections.
 * Opening with a nonzero id starts the master load and the dg1 load. The dg1 completion then
 * starts the dg2 load, and a shared counter keeps the busy indicator on until the master and dg2
 * loads have both finished. Saving the master, and adding, editing or deleting a child row, each
 * go through an async call whose handler updates the collections at the stored row index. Adding a
 * child to a company that has no id yet first saves the master with user state "S" or "D", and the
 * master's completion then saves the pending child under the new id. A name search swaps a
 * filtered copy into dg1, and edit and delete map a clicked filtered row back to the full list by
 * a generated key.
 */
#region Using Directives
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using SilverFlow.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefDecCompanyService;
#endregion

namespace RENVAREX.Silverlight.Reference.DecCompany
{
    public partial class pgDecCompany : ChildWindow
    {

        #region Data scope private members ..
        //--------------------------------------
        
        public FloatingWindowHost FloatingWinHst;
        
        /// <summary>
        /// Reused for every delete call: it is cleared and refilled with one entry naming the
        /// table, the id column and the row id, then passed to DeleteDecCompanyAsync.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Full list of sales men for the company. dg1 is bound to it unless a name search has
        /// swapped in a filtered copy, and the save and delete completions use _RowIndex as an
        /// index into this list.
        /// </summary>
        ObservableCollection<DecCompanySalesMan> _obsDecCompanySalesMan;
        /// <summary>
        /// Property copies of the rows dg1 showed after the last search, rebuilt each time
        /// txtSearchName loses focus. A grid index taken while filtered points into this list, and
        /// the copied Dec_Sales_Man_Key then finds the matching row in _obsDecCompanySalesMan.
        /// </summary>
        ObservableCollection<DecCompanySalesMan> _obsDecCompanySalesManAll;
        /// <summary>
        /// Delegates for the company, bound to dg2. dg2 has no filter, so a dg2 row index is used
        /// directly against this list.
        /// </summary>
        ObservableCollection<DecCompanyDelegates> _obsDecCompanyDelegates;
        
        /// <summary>
        /// The sales man last sent to the save service. Its completion stamps the returned id on
        /// it, then adds it to the list or puts it in place of an existing row.
        /// </summary>
        DecCompanySalesMan _DecCompanySalesMan;
        /// <summary>
        /// Same role as _DecCompanySalesMan, for the delegates grid.
        /// </summary>
        DecCompanyDelegates _DecCompanyDelegates;
        
        /// <summary>
        /// Count of outstanding load requests. The constructor adds one for each request it starts,
        /// the master and delegates completions each remove one on their success paths, and the
        /// indicator turns off at zero.
        /// </summary>
        int _MybusyIndicatorCount;
        //--------------------------------------
        RENVAREX.Entities.Reference.DecCompany _DecCompany;
        /// <summary>
        /// Company id, where null or 0 means a new company. It is replaced by the id the server
        /// returns after a load or a save, and each child row saved from this form carries it as
        /// Dec_Id.
        /// </summary>
        decimal? _DecId = 0;

        /// <summary>
        /// Id of the sales man loaded into the sp1 fields for editing. A value of 0 makes the next
        /// SaveDSalesMan send a new row, and ClearStackPanelFields resets it to 0.
        /// </summary>
        decimal? _DecSalesManId = 0;

        /// <summary>
        /// Delegates counterpart of _DecSalesManId. It is read by SaveDDelegates and reset when sp2
        /// is cleared.
        /// </summary>
        decimal? _DecDlgtId = 0;

        
        /// <summary>
        /// Row in _obsDecCompanySalesMan being edited or deleted. A value of -1 makes the next
        /// saved sales man get appended instead of replacing a row.
        /// </summary>
        int _RowIndex = -1;
        
        /// <summary>
        /// Row in _obsDecCompanyDelegates being edited or deleted. A value of -1 makes the next
        /// saved delegate get appended.
        /// </summary>
        int _RowIndex2 = -1;
        
        /// <summary>
        /// UI language, read once at construction. It sets the layout flow direction and decides
        /// which name field an add-row button requires.
        /// </summary>
        RENVAREXLaneguage _Lng;
        #endregion

        #region Add custome event(s) to Save - Cancel in Close ..

        /// <summary>
        /// Raised after a save started from btnSave succeeds, right after DialogResult is set to
        /// true.
        /// </summary>
        public event EventHandler SubmitClicked;
        #endregion

        /// <summary>
        /// Created at field initialisation, so TabOrder can register controls from inside the
        /// constructor.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// A nonzero vDecId opens an existing company for editing, and null or 0 opens an empty
        /// form for a new one.
        /// </summary>
        public pgDecCompany(decimal? vDecId)
        {
            _DecId = vDecId;
            _Lng = CommonValues.Lng;
            // Creates the XAML controls, so every control reference below, LayoutRoot included,
            // depends on this call running first.
            InitializeComponent();
            //-------------------------
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            //-------------------------

            #region Internals Protected initializing
            _DecCompany = new RENVAREX.Entities.Reference.DecCompany();

            // The collections start empty, so the handlers and the search can enumerate them even
            // when the server returns no rows.
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsDecCompanySalesMan = new ObservableCollection<DecCompanySalesMan>();
            _obsDecCompanySalesManAll = new ObservableCollection<DecCompanySalesMan>();
            _obsDecCompanyDelegates = new ObservableCollection<DecCompanyDelegates>();

            #endregion

            #region When user modifies an existing DecCompany_Id
            // Only an existing company is loaded. A new one starts with empty fields and empty
            // grids.
            if (ToolsShare.Nvl(_DecId, 0m) != 0)
            {

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                // The indicator stays on until _MybusyIndicatorCount drops back to zero in a
                // completion handler.
                MybusyIndicator.IsBusy = true;
                lock (this)
                {
                    // Counts the master-row request.
                    _MybusyIndicatorCount += 1;
                    //--------
                    svcDecCompanyClient svc = RenvarexWcfFactory.Create<svcDecCompanyClient>();
                    svc.GetRowOfDecCompanyCompleted += new EventHandler<GetRowOfDecCompanyCompletedEventArgs>(GetRowOfDecCompany_Completed);
                    svc.GetRowOfDecCompanyAsync(ToolsShare.Nvl(_DecId, 0m));
                    //--------
                }

                lock (this)
                {
                    // Counts the whole child-list chain. GetAllDecCompanySalesMan_Completed does
                    // not decrement, and GetAllDecCompanyDelegates_Completed decrements once for
                    // both child loads.
                    _MybusyIndicatorCount += 1;
                    //--------
                    svcDecCompanyClient svc = RenvarexWcfFactory.Create<svcDecCompanyClient>();
                    svc.GetAllDecCompanySalesManCompleted += new EventHandler<GetAllDecCompanySalesManCompletedEventArgs>(GetAllDecCompanySalesMan_Completed);
                    svc.GetAllDecCompanySalesManAsync(ToolsShare.Nvl(_DecId, 0m));
                    //--------
                }
            }
            #endregion
            // Tool tips, validation and tab order are set up in both modes after the controls
            // exist. The async loads above may still be pending at this point.
            MyToolTips();
            MyValidation();
            TabOrder();
        }



        #region GetRowOfDecCompany_Completed, GetAllDecCompanySalesMan_Completed, GetAllDecCompanyDelegates_Completed
        /// <summary>
        /// Copies a loaded company into the form. For example, a result with Dec_Id 42 and a null
        /// Enabled_Flag sets _DecId to 42 and leaves ckbEnabledFlag unchecked.
        /// </summary>
        private void GetRowOfDecCompany_Completed(object sender, GetRowOfDecCompanyCompletedEventArgs e)
        {
            #region Check Error in Entity and exit if any ..
            // IsErrorEntity returns the text "CONTINUE" when the entity carries no error, and
            // anything else is the message to show.
            string strErr = Tools.IsErrorEntity(e.Result);

            if (strErr != "CONTINUE")
            {
                // On error the indicator is forced off and the counter is left as it was.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            #endregion

            // A null result leaves the form empty but still counts the request as finished.
            if (e.Result != null)
            {
                _DecCompany = e.Result;
                // Takes the server's id, which later child saves send as Dec_Id.
                _DecId = ToolsShare.Nvl(e.Result.Dec_Id, 0m);

                ckbEnabledFlag.IsChecked = ToolsShare.Nvl(_DecCompany.Enabled_Flag, false);
                ckbDecBlackList.IsChecked = ToolsShare.Nvl(_DecCompany.Dec_Black_List, false);

                txtDecNum.Text = ToolsShare.Nvl(_DecCompany.Dec_Num, "");
                txtDecName.Text = ToolsShare.Nvl(_DecCompany.Dec_Name, "");

                txtDecEmail.Text = ToolsShare.Nvl(_DecCompany.Dec_Email, "");
            }
            lock (this)
            {
                // Both this handler and the delegates completion decrement, so the indicator stays
                // on until the later of the two finishes.
                _MybusyIndicatorCount -= 1;
                //--------
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }

        }//GetRowOfDecCompany_Completed

        /// <summary>
        /// Binds the loaded sales men to dg1, gives each one a fresh key, then starts the delegates
        /// load. The counter slot for this request is released by the delegates completion. On
        /// error the delegates load is never started.
        /// </summary>
        private void GetAllDecCompanySalesMan_Completed(object sender, GetAllDecCompanySalesManCompletedEventArgs e)
        {
            #region Check Error in Entity and exit if any ..
            // Only the first item is checked for an error marker.
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());

            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            #endregion

            // An empty result keeps the existing empty collection and leaves dg1's ItemsSource
            // unchanged.
            if (e.Result != null && e.Result.Count != 0)
            {
                _obsDecCompanySalesMan = e.Result;
                dg1.ItemsSource = _obsDecCompanySalesMan;
            }

            // Each row gets a new GUID in Dec_Sales_Man_Key. The search copies rows with
            // FillSharedProperty, so edit and delete match a copy back to its original by this key
            // rather than by reference.
            foreach (DecCompanySalesMan itm in _obsDecCompanySalesMan)
            {
                itm.Dec_Sales_Man_Key = Guid.NewGuid().ToString();
            } 
 
            // The delegates load is chained here instead of being started in the constructor, so
            // it begins only after the sales-man load has completed without error.
            svcDecCompanyClient svc = RenvarexWcfFactory.Create<svcDecCompanyClient>();
            svc.GetAllDecCompanyDelegatesCompleted += new EventHandler<GetAllDecCompanyDelegatesCompletedEventArgs>(GetAllDecCompanyDelegates_Completed);
            svc.GetAllDecCompanyDelegatesAsync(ToolsShare.Nvl(_DecId, 0m));
                    
        }//GetAllDecCompanySalesMan_Completed

        /// <summary>
        /// Binds the delegates to dg2 and releases the busy count held for the child-list chain.
        /// </summary>
        private void GetAllDecCompanyDelegates_Completed(object sender, GetAllDecCompanyDelegatesCompletedEventArgs e)
        {
            #region Check Error in Entity and exit if any ..
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());

            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            #endregion

            // With no rows, the existing collection is emptied rather than replaced, and dg2 is
            // bound to it below.
            if (e.Result == null || e.Result.Count == 0)
            {
                if (_obsDecCompanyDelegates == null)
                    _obsDecCompanyDelegates = new ObservableCollection<DecCompanyDelegates>();
                else
                    _obsDecCompanyDelegates.Clear();
            }
            else
            {
                _obsDecCompanyDelegates = e.Result;
            }
            dg2.ItemsSource = _obsDecCompanyDelegates;

            lock (this)
            {
                // This is the second decrement, matching the increment made for the child-list
                // chain.
                _MybusyIndicatorCount -= 1;
                //--------
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }//GetAllDecCompanyDelegates_Completed
        #endregion

        /// <summary>
        /// Both master fields and all six detail fields share one CustomValidation object with
        /// NotNullOnSave. Each button handler calls RaiseValidationError on just the fields it
        /// needs, then reads validationSummary.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation objValidation = new CustomValidation();

            //Tab1
            txtDecNum.SetValidation(objValidation, ValidationType.NotNullOnSave);
            txtDecName.SetValidation(objValidation, ValidationType.NotNullOnSave);
          
                       
            sp1txtDecSalesManNum.SetValidation(objValidation, ValidationType.NotNullOnSave);
            sp1txtDecSalesManNameA.SetValidation(objValidation, ValidationType.NotNullOnSave);
            sp1txtDecSalesManNameE.SetValidation(objValidation, ValidationType.NotNullOnSave);

            // Tab2
            sp2txtDecDlgtNum.SetValidation(objValidation, ValidationType.NotNullOnSave);
            sp2txtDecDlgtNameA.SetValidation(objValidation, ValidationType.NotNullOnSave);
            sp2txtDecDlgtNameE.SetValidation(objValidation, ValidationType.NotNullOnSave);
                      

        }

        #region My Tool Tips
        private void MyToolTips()
        {
            // Only btnSave gets a tool tip, and its text is taken from HITMessages.
            btnSave.SetValue(ToolTipService.ToolTipProperty, HITMessages.btnSave);         
            
        }//MyToolTips
        #endregion

        #region Save & Saved_Completed

        /// <summary>
        /// Saves with an empty user state, which makes SaveDecCompany_Completed close the window
        /// instead of saving a child row.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Call SaveM to save the data (M = Master)
            SaveM("");
        }//btnSave_Click

        /// <summary>
        /// vUserState travels with the async call and comes back as e.UserState. "S" chains a
        /// sales-man save, "D" chains a delegate save, and any other value closes the dialog.
        /// </summary>
        private void SaveM(string vUserState)
        {
            // Both language branches below raise the same txtDecName check, so the required master
            // fields are the same in either language.
            txtDecNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtDecName.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtDecName.RaiseValidationError();
            }

            //The form is still invalid, abort to save
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

           
            // A fresh entity is built on every save, so only the values on the form are sent and
            // the previously loaded _DecCompany is discarded.
            _DecCompany = new RENVAREX.Entities.Reference.DecCompany();

            // Dec_Id stays unset for a new company. For example, a _DecId of null or 0 sends no
            // id, and a _DecId of 42 sends 42.
            if (ToolsShare.Nvl(_DecId, 0m) > 0)
            {
                _DecCompany.Dec_Id = _DecId;
            }

            _DecCompany.Enabled_Flag = ToolsShare.Nvl(ckbEnabledFlag.IsChecked, 0);
            _DecCompany.Dec_Black_List = ToolsShare.Nvl(ckbDecBlackList.IsChecked, 0);

            _DecCompany.Dec_Num = ToolsShare.Nvl(txtDecNum.Text, "");
            _DecCompany.Dec_Name = ToolsShare.Nvl(txtDecName.Text, "");

            _DecCompany.Dec_Email = ToolsShare.Nvl(txtDecEmail.Text, "");


            // The indicator stays on through any chained child save and is turned off by the last
            // completion in the chain.
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcDecCompanyClient svc = RenvarexWcfFactory.Create<svcDecCompanyClient>();
            svc.SaveDecCompanyCompleted += new EventHandler<SaveDecCompanyCompletedEventArgs>(SaveDecCompany_Completed);
            svc.SaveDecCompanyAsync(_DecCompany, vUserState);
     
        }//SaveM       

        /// <summary>
        /// The result is the saved company's id. Only a positive id goes on to a child save or
        /// closes the dialog; otherwise the indicator is simply turned off.
        /// </summary>
        private void SaveDecCompany_Completed(object sender, SaveDecCompanyCompletedEventArgs e)
        {
            #region Check Error in Entity and exit if any ..
            string strErr = Tools.IsErrorEntity(e.Result);

            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            #endregion

            if (ToolsShare.Nvl(e.Result, 0m) > 0)
            {
                // Storing the id here lets the chained child save attach its row to a company that
                // had no id when the button was clicked. For example, adding a sales man to a new
                // company calls SaveM("S"), the server returns 15, _DecId becomes 15 and
                // SaveDSalesMan sends Dec_Id 15.
                _DecId = ToolsShare.Nvl(e.Result, 0m);

                if (ToolsShare.Nvl(e.UserState, "") == "S")
                    SaveDSalesMan();
                else if (ToolsShare.Nvl(e.UserState, "") == "D")
                    SaveDDelegates();
                else
                {
                    // Closes the child window as accepted, then notifies listeners.
                    this.DialogResult = true;
                    SubmitClicked(this, new EventArgs());
                }
                // The return skips the line below, so on the child-save paths the indicator is
                // turned off by that save's own completion.
                return;
            }           

            MybusyIndicator.IsBusy = false;

        }//SaveDecCompany_Completed
        #endregion

        /// <summary>
        /// Validates the sp1 fields, then either saves the sales man directly or, when the company
        /// has no id yet, saves the company first with user state "S".
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Clearing earlier errors first keeps messages from the master fields or the other
            // panel from blocking this add.
            validationSummary.Errors.Clear();

            sp1txtDecSalesManNum.RaiseValidationError();
            // Only the name for the current language is required, so the other language's name may
            // be left empty.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtDecSalesManNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtDecSalesManNameE.RaiseValidationError();
            }

            //The form is still invalid, abort to save
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // Reads the id held on _DecCompany, which comes from the load or from the last entity
            // built by SaveM.
            if (ToolsShare.Nvl(_DecCompany.Dec_Id, 0m) == 0)
            {
                SaveM("S");
                return;
            }

            SaveDSalesMan();
        }//btnAddRow_Click

        /// <summary>
        /// Sends the sp1 fields as one sales man. Whether it inserts or updates depends on
        /// _DecSalesManId, and where the result lands in the list depends on _RowIndex. An edit
        /// click sets both, and ClearStackPanelFields resets them.
        /// </summary>
        private void SaveDSalesMan()
        {
            _DecCompanySalesMan = new DecCompanySalesMan();

            // This is 0 for a new row and the edited row's id after an edit click.
            _DecCompanySalesMan.Dec_Sales_Man_Id = ToolsShare.Nvl(_DecSalesManId, 0m);
            _DecCompanySalesMan.Dec_Id = ToolsShare.Nvl(_DecId, 0m);
            _DecCompanySalesMan.Dec_Sales_Man_Num = ToolsShare.Nvl(sp1txtDecSalesManNum.Text, 0);
            _DecCompanySalesMan.Dec_Sales_Man_Name_A = ToolsShare.Nvl(sp1txtDecSalesManNameA.Text, "");
            _DecCompanySalesMan.Dec_Sales_Man_Name_E = ToolsShare.Nvl(sp1txtDecSalesManNameE.Text, "");
            // A new key is generated on every save, updates included, so a replaced row carries a
            // different key than the row it replaces.
            _DecCompanySalesMan.Dec_Sales_Man_Key = Guid.NewGuid().ToString();

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcDecCompanyClient svc = RenvarexWcfFactory.Create<svcDecCompanyClient>();
            svc.SaveDecCompanySalesManCompleted += new EventHandler<SaveDecCompanySalesManCompletedEventArgs>(SaveDecCompanySalesMan_Completed);
            svc.SaveDecCompanySalesManAsync(_DecCompanySalesMan);
        }//SaveDSalesMan

        /// <summary>
        /// Delegates counterpart of SaveDSalesMan. Dec_Dlgt_Id and the target row come from
        /// _DecDlgtId and _RowIndex2.
        /// </summary>
        private void SaveDDelegates()
        {
            _DecCompanyDelegates = new DecCompanyDelegates();

            _DecCompanyDelegates.Dec_Dlgt_Id = ToolsShare.Nvl(_DecDlgtId, 0m);
            _DecCompanyDelegates.Dec_Id = ToolsShare.Nvl(_DecId, 0m);
            _DecCompanyDelegates.Dec_Dlgt_Num = ToolsShare.Nvl(sp2txtDecDlgtNum.Text, 0);
            _DecCompanyDelegates.Dec_Dlgt_Name_A = ToolsShare.Nvl(sp2txtDecDlgtNameA.Text, "");
            _DecCompanyDelegates.Dec_Dlgt_Name_E = ToolsShare.Nvl(sp2txtDecDlgtNameE.Text, "");
            // Each delegate saved from this form is sent with Enabled_Flag 1.
            _DecCompanyDelegates.Enabled_Flag = 1;
 

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcDecCompanyClient svc = RenvarexWcfFactory.Create<svcDecCompanyClient>();
            svc.SaveDecCompanyDelegatesCompleted += new EventHandler<SaveDecCompanyDelegatesCompletedEventArgs>(SaveDecCompanyDelegates_Completed);
            svc.SaveDecCompanyDelegatesAsync(_DecCompanyDelegates);
        }//SaveDDelegates

        /// <summary>
        /// Puts the saved delegate into the list: it is appended when _RowIndex2 is -1 and replaces
        /// that row otherwise. For example, after editing row 2, _RowIndex2 is 2 and
        /// _obsDecCompanyDelegates[2] becomes the new entity.
        /// </summary>
        private void SaveDecCompanyDelegates_Completed(object sender, SaveDecCompanyDelegatesCompletedEventArgs e)
        {
            #region Check Error in Entity and exit if any ..
            string strErr = Tools.IsErrorEntity(e.Result);

            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            #endregion

            //Set the id received from the saving operation
            _DecCompanyDelegates.Dec_Dlgt_Id = e.Result;
            if (_obsDecCompanyDelegates == null)
            {
                _obsDecCompanyDelegates = new ObservableCollection<DecCompanyDelegates>();
            }


            if (_RowIndex2 == -1)
                _obsDecCompanyDelegates.Add(_DecCompanyDelegates);
            else
                _obsDecCompanyDelegates[_RowIndex2] = _DecCompanyDelegates;

            // Rebinding keeps dg2 pointed at the same list object that later edits and deletes
            // index into.
            dg2.ItemsSource = _obsDecCompanyDelegates;

            // Clearing resets _DecDlgtId to 0 and _RowIndex2 to -1, so the next add creates a new
            // row again.
            ClearStackPanelFields("sp2");
            MybusyIndicator.IsBusy = false;
        }//SaveDecCompanyDelegates_Completed

        /// <summary>
        /// Sales-man counterpart of SaveDecCompanyDelegates_Completed, driven by _RowIndex and the
        /// sp1 panel.
        /// </summary>
        private void SaveDecCompanySalesMan_Completed(object sender, SaveDecCompanySalesManCompletedEventArgs e)
        {
            #region Check Error in Entity and exit if any ..
            string strErr = Tools.IsErrorEntity(e.Result);

            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            #endregion

            //Set the id received from the saving operation
            _DecCompanySalesMan.Dec_Sales_Man_Id = e.Result;
            if (_obsDecCompanySalesMan == null)
            {
                _obsDecCompanySalesMan = new ObservableCollection<DecCompanySalesMan>();
            }


            // For example, adding a new sales man leaves _RowIndex at -1 and appends it, while
            // after editing row 3 the entity at index 3 is replaced.
            if (_RowIndex == -1)
                _obsDecCompanySalesMan.Add(_DecCompanySalesMan);
            else
                _obsDecCompanySalesMan[_RowIndex] = _DecCompanySalesMan;
            
            dg1.ItemsSource = _obsDecCompanySalesMan;
            // Clearing resets _DecSalesManId to 0 and _RowIndex to -1 and restores the add
            // caption.
            ClearStackPanelFields("sp1");
            MybusyIndicator.IsBusy = false;
        }//SaveDecCompanySalesMan_Completed


        /// <summary>
        /// Empties one detail panel and leaves its edit mode: the id goes to 0, the row index to
        /// -1, and the button caption back to add. Names other than "sp1" and "sp2" do nothing.
        /// </summary>
        private void ClearStackPanelFields(string vStackPanelName)
        {
            switch (ToolsShare.Nvl(vStackPanelName, ""))
            {
                case "sp1":
                    sp1txtDecSalesManNum.Text = "";
                    sp1txtDecSalesManNameA.Text = "";
                    sp1txtDecSalesManNameE.Text = "";
                    _DecSalesManId = 0;
                    _RowIndex = -1;
                    txbAddRow.Text = HITMessages.btnAddRow;
                    break;
                case "sp2":
                    sp2txtDecDlgtNum.Text = "";
                    sp2txtDecDlgtNameA.Text = "";
                    sp2txtDecDlgtNameE.Text = "";
                    _DecDlgtId = 0;
                    _RowIndex2 = -1;
                    txbAddRow2.Text = HITMessages.btnAddRow;
                    break;            

                default:
                    break;
            }
        }//ClearStackPanelFields

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Abandons an edit or a new entry in the sales-man panel without calling the service.
            ClearStackPanelFields("sp1");
        }//btnCancelRow_Click

        /// <summary>
        /// Asks for confirmation, then deletes the clicked sales man on the server. The row leaves
        /// the list only in DeleteDecCompany_Completed, which removes it at _RowIndex.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The lambda uses the outer sender, the clicked delete button, to find its grid row
            // once the popup closes.
            messageBox.Closed += (sender1, e1) =>
            {
                // Only a positive answer goes ahead; No, Cancel or closing the popup leaves
                // everything unchanged.
                if (messageBox.DialogResult == true)
                {
                    // While a search is active, the grid index refers to the filtered copy, so it
                    // is mapped to the full list before anything is deleted.
                    if (txtSearchName.Text.Length > 0)
                    {
                        // The clicked row's index; -1 ends the handler.
                        _RowIndex = DataGridRow.GetRowContainingElement((FrameworkElement)sender).GetIndex();

                        //Go out if no row selected ..
                        if (_RowIndex == -1)
                        {
                            return;
                        }

                        int _RowIndexCurrent = ToolsShare.Nvl(_RowIndex, 0);

                        DecCompanySalesMan _CurrentDecCompanySalesMan = new DecCompanySalesMan();
                        // _obsDecCompanySalesManAll holds copies of the filtered rows in grid
                        // order, so the filtered index picks the right copy and its key.
                        Tools.FillSharedProperty(_CurrentDecCompanySalesMan, _obsDecCompanySalesManAll[_RowIndexCurrent]);

                        // The filter is dropped and dg1 is rebound to the full list, so the index
                        // found below matches what the grid shows. Adding is enabled again.
                        txtSearchName.Text = "";
                        dg1.ItemsSource = _obsDecCompanySalesMan;
                        btnAddRow.IsEnabled = true;
                        _obsDecCompanySalesManAll.Clear();

                        // If no key matches, _RowIndex stays 0.
                        _RowIndex = 0;
                        for (int i = 0; i < _obsDecCompanySalesMan.Count() ; i++)
                        {
                            if (_obsDecCompanySalesMan[i].Dec_Sales_Man_Key == _CurrentDecCompanySalesMan.Dec_Sales_Man_Key)
                            {
                                _RowIndex = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        _RowIndex = DataGridRow.GetRowContainingElement((FrameworkElement)sender).GetIndex();

                        //Go out if no row selected ..
                        if (_RowIndex == -1)
                        {
                            return;
                        }
                    }

                    // This local hides the _RowIndex2 field and only copies _RowIndex for indexing
                    // the sales-man list.
                    int _RowIndex2 = ToolsShare.Nvl(_RowIndex, 0);

                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo _DeletedEntityInfo = new DeletedEntityInfo();
                    _DeletedEntityInfo.EntityName = "SALES_MAN";
                    _DeletedEntityInfo.ColumnName = "Dec_Sales_Man_Id";
                    // The server deletes by this id, and a missing id is sent as 0.
                    _DeletedEntityInfo.ColumnData = ToolsShare.Nvl(_obsDecCompanySalesMan[_RowIndex2].Dec_Sales_Man_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntityInfo);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    //---
                    svcDecCompanyClient svc = RenvarexWcfFactory.Create<svcDecCompanyClient>();
                    svc.DeleteDecCompanyCompleted += new EventHandler<DeleteDecCompanyCompletedEventArgs>(DeleteDecCompany_Completed);
                    // "SALES_MAN" comes back as e.UserState and tells DeleteDecCompany_Completed
                    // which list to remove from.
                    svc.DeleteDecCompanyAsync(_obsDeletedEntitiesInfo, "SALES_MAN");
                    //---
                }
            };
            // Closed is handled above before Show is called.
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }//dg1btnDelDGRow_Click

        /// <summary>
        /// Removes the deleted row locally after the server confirms, at the row index stored
        /// before the call. That index has to stay unchanged while the call is pending, and it is
        /// reset to -1 afterwards.
        /// </summary>
        private void DeleteDecCompany_Completed(object sender, DeleteDecCompanyCompletedEventArgs e)
        {
            #region Check Error in Entity and exit if any ..
            string strErr = Tools.IsErrorEntity(e.Result);

            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            #endregion

            // The user state passed to DeleteDecCompanyAsync picks the list. Any other value
            // removes nothing but still turns the indicator off.
            if (e.UserState.ToString() == "SALES_MAN")
            {
                _obsDecCompanySalesMan.RemoveAt(_RowIndex);
                _RowIndex = -1;
            }
            else if (e.UserState.ToString() == "DELEGATES")
            {
                _obsDecCompanyDelegates.RemoveAt(_RowIndex2);
                _RowIndex2 = -1;
            }

            MybusyIndicator.IsBusy = false;
        }//DeleteDecCompany_Completed

        /// <summary>
        /// Loads the clicked salesman into the form for editing. It maps a filtered selection to
        /// the full list by key, the same way as delete, and clears the filter so the index stays
        /// valid for the later save.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (txtSearchName.Text.Length > 0)
            {
                _RowIndex = DataGridRow.GetRowContainingElement((FrameworkElement)sender).GetIndex();

                //Go out if no row selected ..
                if (_RowIndex == -1)
                {
                    return;
                }

                int _RowIndexCurrent = ToolsShare.Nvl(_RowIndex, 0);

                DecCompanySalesMan _CurrentDecCompanySalesMan = new DecCompanySalesMan();
                Tools.FillSharedProperty(_CurrentDecCompanySalesMan, _obsDecCompanySalesManAll[_RowIndexCurrent]);

                txtSearchName.Text = "";
                dg1.ItemsSource = _obsDecCompanySalesMan;
                btnAddRow.IsEnabled = true;
                _obsDecCompanySalesManAll.Clear();

                _RowIndex = 0;
                for (int i = 0; i < _obsDecCompanySalesMan.Count() ; i++)
                {
                    if (_obsDecCompanySalesMan[i].Dec_Sales_Man_Key == _CurrentDecCompanySalesMan.Dec_Sales_Man_Key)
                    {
                        _RowIndex = i;
                        break;
                    }
                }
            }
            else
            {
                _RowIndex = DataGridRow.GetRowContainingElement((FrameworkElement)sender).GetIndex();

                //Go out if no row selected ..
                if (_RowIndex == -1)
                {
                    return;
                }
            }

            // This local hides the field of the same name and only holds the resolved sales-man
            // index.
            int _RowIndex2 = ToolsShare.Nvl(_RowIndex, 0);

            // Keeping the row's id makes the next SaveDSalesMan update this sales man instead of
            // inserting one.
            _DecSalesManId = ToolsShare.Nvl(_obsDecCompanySalesMan[_RowIndex2].Dec_Sales_Man_Id, 0m);
            sp1txtDecSalesManNum.Text = ToolsShare.Nvl(_obsDecCompanySalesMan[_RowIndex2].Dec_Sales_Man_Num, "");
            sp1txtDecSalesManNameA.Text = ToolsShare.Nvl(_obsDecCompanySalesMan[_RowIndex2].Dec_Sales_Man_Name_A, "");
            sp1txtDecSalesManNameE.Text = ToolsShare.Nvl(_obsDecCompanySalesMan[_RowIndex2].Dec_Sales_Man_Name_E, "");

            // The caption switches to the edit text until ClearStackPanelFields restores it.
            txbAddRow.Text = HITMessages.Edit;
        }//dg1btnEditDGRow_Click
        #region TabOrder
        /// <summary>
        /// Registers controls with the shared TabInexOrder in the order they are visited, after
        /// ClearDics runs first.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtDecNum);
            tabOrder.ControlLstAdd(txtDecName);
            tabOrder.ControlLstAdd(txtDecEmail);
            tabOrder.ControlLstAdd(txtSearchName);
            tabOrder.ControlLstAdd(ckbEnabledFlag);
            tabOrder.ControlLstAdd(ckbDecBlackList);
            tabOrder.ControlLstAdd(btnAddRow);
          
            //ItmTab1
            tabOrder.ControlLstAdd(sp1txtDecSalesManNum);
            tabOrder.ControlLstAdd(sp1txtDecSalesManNameA);
            tabOrder.ControlLstAdd(sp1txtDecSalesManNameE);
            // The add button is registered again with the "#1" tag after the panel fields it
            // submits, and the delegates panel below follows the same pattern.
            tabOrder.ControlLstAdd( btnAddRow,"#1");

            //ItmTab2             
            tabOrder.ControlLstAdd(btnAddRow2);
            tabOrder.ControlLstAdd(sp2txtDecDlgtNum);
            tabOrder.ControlLstAdd(sp2txtDecDlgtNameA);
            tabOrder.ControlLstAdd(sp2txtDecDlgtNameE);
            tabOrder.ControlLstAdd(btnAddRow2, "#1");


            tabOrder.ControlLstAdd(btnSave );




            tabOrder.TabOderedCount -= 1;
        }
        #endregion
        
        /// <summary>
        /// Delegates version of the delete flow. dg2 has no search filter, so the grid index is
        /// used directly against _obsDecCompanyDelegates.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The field is set here and read by DeleteDecCompany_Completed, which removes
                    // that row once the server confirms.
                    _RowIndex2 = DataGridRow.GetRowContainingElement((FrameworkElement)sender).GetIndex();

                    //Go out if no row selected ..
                    if (_RowIndex2 == -1)
                    {
                        return;
                    }

                    int _RowIndex2Current = ToolsShare.Nvl(_RowIndex2, 0);

                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo _DeletedEntityInfo = new DeletedEntityInfo();
                    _DeletedEntityInfo.EntityName = "DELEGATES";
                    _DeletedEntityInfo.ColumnName = "Dec_Dlgt_Id";
                    // The server deletes by this id, and a missing id is sent as 0.
                    _DeletedEntityInfo.ColumnData = ToolsShare.Nvl(_obsDecCompanyDelegates[_RowIndex2Current].Dec_Dlgt_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntityInfo);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    //---
                    svcDecCompanyClient svc = RenvarexWcfFactory.Create<svcDecCompanyClient>();
                    svc.DeleteDecCompanyCompleted += new EventHandler<DeleteDecCompanyCompletedEventArgs>(DeleteDecCompany_Completed);
                    // "DELEGATES" routes the shared completion to the delegates list.
                    svc.DeleteDecCompanyAsync(_obsDeletedEntitiesInfo, "DELEGATES");
                    //---
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }//dg2btnDelDGRow_Click

        /// <summary>
        /// Loads the clicked delegate into the form; the next add becomes an update of that row
        /// and index.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex2 = DataGridRow.GetRowContainingElement((FrameworkElement)sender).GetIndex();

            //Go out if no row selected ..
            if (_RowIndex2 == -1)
            {
                return;
            }

            int _RowIndex2Current = ToolsShare.Nvl(_RowIndex2, 0);

            // Keeping the id makes the next SaveDDelegates update this delegate instead of
            // inserting one.
            _DecDlgtId = ToolsShare.Nvl(_obsDecCompanyDelegates[_RowIndex2Current].Dec_Dlgt_Id, 0m);
            sp2txtDecDlgtNum.Text = ToolsShare.Nvl(_obsDecCompanyDelegates[_RowIndex2Current].Dec_Dlgt_Num, "");
            sp2txtDecDlgtNameA.Text = ToolsShare.Nvl(_obsDecCompanyDelegates[_RowIndex2Current].Dec_Dlgt_Name_A, "");
            sp2txtDecDlgtNameE.Text = ToolsShare.Nvl(_obsDecCompanyDelegates[_RowIndex2Current].Dec_Dlgt_Name_E, "");

            txbAddRow2.Text = HITMessages.Edit;
        }//dg2btnEditDGRow_Click

        /// <summary>
        /// Same flow as btnAddRow_Click for the delegates panel: a company without an id is saved
        /// first with user state "D".
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();

            sp2txtDecDlgtNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp2txtDecDlgtNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp2txtDecDlgtNameE.RaiseValidationError();
            }

            //The form is still invalid, abort to save
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            if (ToolsShare.Nvl(_DecCompany.Dec_Id, 0m) == 0)
            {
                SaveM("D");
                return;
            }

            SaveDDelegates();
        }//btnAddRow2_Click

        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            // Abandons an edit or a new entry in the delegates panel without calling the service.
            ClearStackPanelFields("sp2");
        }//btnCancelRow2_Click

        /// <summary>
        /// Filters dg1 by the words typed in txtSearchName, keeping rows whose Dec_Sales_Man_Name_A
        /// contains every space-separated word. For example, "Ali Hassan" splits into two words and
        /// keeps only rows whose Arabic name contains both, and an empty box restores the full
        /// list. With more than ten words no branch runs, and dg1 keeps its current source.
        /// </summary>
        private void txtSearchName_LostFocus(object sender, RoutedEventArgs e)
        {
            // The split is on single spaces, so two spaces in a row produce an empty word. Every
            // name contains an empty word, so it filters nothing.
            string[] sText = ToolsShare.Nvl(txtSearchName.Text, "").Trim().Split(' ');

            if (sText.Count() == 1 && sText[0] == "")
            {
                dg1.ItemsSource = _obsDecCompanySalesMan;
            }
            else if (sText.Count() == 1)
            {
                dg1.ItemsSource = _obsDecCompanySalesMan
                                .Where(z => z.Dec_Sales_Man_Name_A.Contains(sText[0].Trim()))
                                .ToObservableCollection();
            }
            else if (sText.Count() == 2)
            {
                dg1.ItemsSource = _obsDecCompanySalesMan
                                .Where(z => z.Dec_Sales_Man_Name_A.Contains(sText[0].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[1].Trim()))
                                .ToObservableCollection();
            }
            else if (sText.Count() == 3)
            {
                dg1.ItemsSource = _obsDecCompanySalesMan
                                .Where(z => z.Dec_Sales_Man_Name_A.Contains(sText[0].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[1].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[2].Trim()))
                                .ToObservableCollection();
            }
            else if (sText.Count() == 4)
            {
                dg1.ItemsSource = _obsDecCompanySalesMan
                                .Where(z => z.Dec_Sales_Man_Name_A.Contains(sText[0].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[1].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[2].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[3].Trim()))
                                .ToObservableCollection();
            }
            else if (sText.Count() == 5)
            {
                dg1.ItemsSource = _obsDecCompanySalesMan
                                .Where(z => z.Dec_Sales_Man_Name_A.Contains(sText[0].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[1].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[2].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[3].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[4].Trim()))
                                .ToObservableCollection();
            }
            else if (sText.Count() == 6)
            {
                dg1.ItemsSource = _obsDecCompanySalesMan
                                .Where(z => z.Dec_Sales_Man_Name_A.Contains(sText[0].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[1].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[2].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[3].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[4].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[5].Trim()))
                                .ToObservableCollection();
            }
            else if (sText.Count() == 7)
            {
                dg1.ItemsSource = _obsDecCompanySalesMan
                                .Where(z => z.Dec_Sales_Man_Name_A.Contains(sText[0].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[1].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[2].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[3].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[4].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[5].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[6].Trim()))
                                .ToObservableCollection();
            }
            else if (sText.Count() == 8)
            {
                dg1.ItemsSource = _obsDecCompanySalesMan
                                .Where(z => z.Dec_Sales_Man_Name_A.Contains(sText[0].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[1].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[2].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[3].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[4].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[5].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[6].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[7].Trim()))
                                .ToObservableCollection();
            }
            else if (sText.Count() == 9)
            {
                dg1.ItemsSource = _obsDecCompanySalesMan
                                .Where(z => z.Dec_Sales_Man_Name_A.Contains(sText[0].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[1].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[2].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[3].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[4].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[5].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[6].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[7].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[8].Trim()))
                                .ToObservableCollection();
            }
            else if (sText.Count() == 10)
            {
                dg1.ItemsSource = _obsDecCompanySalesMan
                                .Where(z => z.Dec_Sales_Man_Name_A.Contains(sText[0].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[1].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[2].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[3].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[4].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[5].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[6].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[7].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[8].Trim())
                                && z.Dec_Sales_Man_Name_A.Contains(sText[9].Trim()))
                                .ToObservableCollection();
            }
            // The snapshot is rebuilt from whatever dg1 now shows, as fresh objects filled by
            // FillSharedProperty, so edit and delete can read a filtered row's key by its grid
            // index.
            _obsDecCompanySalesManAll.Clear();

            DecCompanySalesMan _CurrentDecCompanySalesMan = null;
            foreach (object item in dg1.ItemsSource)
            {
                _CurrentDecCompanySalesMan = new DecCompanySalesMan();
                Tools.FillSharedProperty(_CurrentDecCompanySalesMan, item);
                _obsDecCompanySalesManAll.Add(_CurrentDecCompanySalesMan);
            }

            // While filtered, any half-entered sales man is cleared and adding is disabled until
            // edit, delete or an empty search rebinds the full list. This check uses the untrimmed
            // text, so a box holding only spaces shows the full list but still disables adding.
            if (txtSearchName.Text.Length > 0)
            {
                ClearStackPanelFields("sp1");
                btnAddRow.IsEnabled = false;
            }
            else
            {
                btnAddRow.IsEnabled = true;
            }

        }


    }
}
