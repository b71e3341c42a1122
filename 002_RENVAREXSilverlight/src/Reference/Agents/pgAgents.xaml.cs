/*
 * Loads one agent record and its attachment rows into a child window, lets the user edit them, and
 * saves or deletes them through the agents WCF service. Loading is a chain of asynchronous calls:
 * the countries list, then the shared combo lists, then the agent by id, then its attachments.
 * Each completion handler starts the next call, and the last handler to run hides the busy
 * indicator. Attachment rows are edited in the sp1 entry strip and kept in TrmAgentAttach, while
 * rows already saved on the server that the user removes are recorded in DeletedEntitiesInfo. The
 * agent, the rows and the deletion list are sent together in one SaveAsync call, and a successful
 * save or delete raises SubmitClicked and closes the window with DialogResult true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.RefAgentsService;

using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.RefCountriesService;

namespace RENVAREX.Silverlight.Reference.Agents
{
    public partial class pgAgents : ChildWindow
    {
        /// <summary>
        /// Set by btnDelete_Click and cleared only in Save_Completed. While it is true,
        /// OKButton_Click builds and sends nothing.
        /// </summary>
        bool _DeleteFlag = false;
        RENVAREXLaneguage _Lng;
        List<TrmAgents> lstAgentIdKsa;
        /// <summary>
        /// Agent returned by GetAgentFromId, or a fresh or cleared instance when none is found.
        /// GetListTrmAgentsFromAgentType_Completed reads Agent_Id_Ksa from it to preselect
        /// cmbAgentIdKsa.
        /// </summary>
        TrmAgents _TrmAgent;
        /// <summary>
        /// Rows bound to dg1 and sent with the save. Every load path assigns it before the grid is
        /// used, including the paths where nothing is found, which get an empty collection.
        /// </summary>
        ObservableCollection<TrmAgentAttaches> TrmAgentAttach;
        decimal _AgentId;
        decimal _OldAgentId;
        decimal _ComIdAgent ;
        /// <summary>
        /// Holds one entry per attachment row with a nonzero Agent_Attach_Id that the user removed
        /// from the grid. It is passed to SaveAsync so the server can delete those rows.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Links sv1, dg1 and sp1. It is built in ChildWindow_Loaded, and sp1btnAddRow_Click reads
        /// its vertical grid scrollbar.
        /// </summary>
        ConnectScrolls ScrollViewConnect;
        List<ListOfCombo> lstCommonAgent;
        //Ordering the Tab behaviours
        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Exposes the company value taken from the loaded agent in GetAgentFromId_Completed. It
        /// stays zero when no agent was loaded.
        /// </summary>
        public decimal ComIdAgent
        {
            get { return _ComIdAgent; }
            set { _ComIdAgent = value; }
        }

        /// <summary>
        /// vAgentId of zero (or a value the Nvl call turns into zero) opens the window for a new
        /// agent. A positive id makes FillComboes_Completed load that agent.
        /// </summary>
        public pgAgents(decimal vAgentId)
        {
            _AgentId = (vAgentId).Nvl(decimal.Zero);
            _Lng = CommonValues.Lng;
            DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            InitializeComponent();

            // First link of the load chain. Its completion handler fills cmbCountryId and then
            // requests the combo lists, so the agent itself is only fetched after both lists are
            // bound.
            svcCountriesClient svcCountry = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcCountriesClient>();
            svcCountry.ListEnabledCountriesCompleted += new EventHandler<ListEnabledCountriesCompletedEventArgs>(ListEnabledCountries_Completed);
            svcCountry.ListEnabledCountriesAsync();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Tab order is registered before the title is set, so it does not depend on the
            // language branch below.
            TabOrder();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "الوكلاء";
            }
            else if ((_Lng == RENVAREXLaneguage.English))
            {
                this.Title = "Agents";
            }
        }

        /// <summary>
        /// Registers the controls in keyboard order: the header fields, then the sp1 entry strip,
        /// the grid and the buttons. The counter starts at 1 and is lowered by one after
        /// registration.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbComIdAgent, "");
            tabOrder.ControlLstAdd(txtAgentNum, "");
            tabOrder.ControlLstAdd(txtAgentNameA, "");
            tabOrder.ControlLstAdd(txtAgentNameE, "");
            tabOrder.ControlLstAdd(txtAgentPhone1, "");
            tabOrder.ControlLstAdd(txtAgentPhone2, "");
            tabOrder.ControlLstAdd(txtAgentFax, "");
            tabOrder.ControlLstAdd(txtAgentEmail, "");
            tabOrder.ControlLstAdd(txtAgentWebSite, "");
            tabOrder.ControlLstAdd(txtAgentAuthNum, "");
            tabOrder.ControlLstAdd(txtAgentAddress, "");
            tabOrder.ControlLstAdd(cmbAgentIdKsa, "");
            tabOrder.ControlLstAdd(cmbCountryId, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(sp1txtAgentAttachNum, "");
            tabOrder.ControlLstAdd(sp1txtAgentAttachNameA, "");
            tabOrder.ControlLstAdd(sp1txtAgentAttachNameE, "");
            tabOrder.ControlLstAdd(sp1txtAgentAttachPhone1, "");
            tabOrder.ControlLstAdd(sp1txtAgentAttachPhone2, "");
            tabOrder.ControlLstAdd(sp1txtAgentAttachEmail, "");
            tabOrder.ControlLstAdd(sp1btnAddRow, "");
            // sp1txtAgentAttachNum is registered a second time with the "#1" tag, after the add
            // button, so focus can return to the first strip field.
            tabOrder.ControlLstAdd(sp1txtAgentAttachNum, "#1");
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            // sp1 takes whatever ScrollWidth holds after all controls are registered. It starts at
            // 96.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Binds the enabled countries when any are returned, with the display column chosen by
        /// language, and selects the first entry. It then starts the combo-list call whether or not
        /// countries came back.
        /// </summary>
        void ListEnabledCountries_Completed(object sender, ListEnabledCountriesCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                cmbCountryId.ItemsSource = e.Result;
                cmbCountryId.SelectedValuePath = "Country_Id";

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    cmbCountryId.DisplayMemberPath = "Country_Name_A";

                }
                else if ((_Lng == RENVAREXLaneguage.English))
                {
                    cmbCountryId.DisplayMemberPath = "Country_Name_E";
                }
                cmbCountryId.SelectedIndex = 0;
            } //if

            svcAgentsClient Svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcAgentsClient>();
            Svc.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            Svc.FillComboesAsync();
        }

        /// <summary>
        /// Builds the scroll link once the visual tree exists, because it needs the named controls
        /// sv1, dg1 and sp1.
        /// </summary>
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            ConnectScrollView();

        }

        /// <summary>
        /// Forces a layout pass before connecting so the linked controls have sizes. The
        /// IsConnected check keeps a second call from connecting again.
        /// </summary>
        private void ConnectScrollView()
        {
            if (!ScrollViewConnect.IsConnected)
            {
                this.UpdateLayout();
                ScrollViewConnect.ConnectScroll();
            }
        }

        /// <summary>
        /// Binds cmbComIdAgent and then picks the next step. A positive _AgentId continues the
        /// chain with GetAgentFromId, and otherwise the window is ready for a new agent with an
        /// empty grid.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            ObservableCollection<ListOfCombo> lstCommon = e.Result;

            // The service returns several lists in one collection, tagged by EntityName. Only the
            // entries tagged "lstCommonAgent" feed this combo.
            lstCommonAgent = (from p in lstCommon
                              where p.EntityName == "lstCommonAgent"
                              select p).ToList<ListOfCombo>();
                                                      
            cmbComIdAgent.ItemsSource = lstCommonAgent;
            cmbComIdAgent.SelectedValuePath = "Id";
                     
               
                        if (_Lng == RENVAREXLaneguage.Arabic)
                this.cmbComIdAgent.DisplayMemberPath = "NameA";
                         else if (_Lng == RENVAREXLaneguage.English)
                this.cmbComIdAgent.DisplayMemberPath = "NameE"; 
             
            
            if (_AgentId >0)
            {
                
                    svcAgentsClient Svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcAgentsClient>();
                    Svc.GetAgentFromIdCompleted += new EventHandler<GetAgentFromIdCompletedEventArgs>(GetAgentFromId_Completed);
                    Svc.GetAgentFromIdAsync(_AgentId);                                
               
            }//if
            else
            {
                // New-agent path. An empty collection is bound so the add-row and save code have a
                // list to work with.
                TrmAgentAttach = new ObservableCollection<TrmAgentAttaches>();
                dg1.ItemsSource = TrmAgentAttach;

                MybusyIndicator.IsBusy = false;
                cmbComIdAgent.Focus();
            }
        }

        /// <summary>
        /// Fills the form from the first returned agent. When no agent is returned, it reuses or
        /// creates _TrmAgent, binds an empty grid and stops, leaving the form blank.
        /// </summary>
        void GetAgentFromId_Completed(object sender, GetAgentFromIdCompletedEventArgs e)
        {

            if (e.Result.Count > 0)
            {
                _TrmAgent = e.Result[0];
            }//if
            else if (_TrmAgent == null)
            {
                _TrmAgent = new TrmAgents();
            }//els
            else
            {
                Tools.ClearFields(_TrmAgent);
            }//else

            // No agent was found for the id, so the load chain ends here and the busy indicator is
            // hidden.
            if (e.Result.Count == 0)
            {
                TrmAgentAttach = new ObservableCollection<TrmAgentAttaches>();
                dg1.ItemsSource = TrmAgentAttach;
                MybusyIndicator.IsBusy = false;
                cmbComIdAgent.Focus();
                return;
            }

                        
            _ComIdAgent = e.Result[0].Com_Id_Agent.Nvl(decimal.Zero);

            // Setting this can raise cmbComIdAgent_SelectionChanged. When the value is 32, that
            // handler loads cmbAgentIdKsa, and its completion reads _TrmAgent, which is why
            // _TrmAgent is assigned above before this line.
            cmbComIdAgent.SelectedValue = _ComIdAgent;
            txtAgentId.Text = e.Result[0].Agent_Id.Nvl("");
            txtAgentNum.Text = e.Result[0].Agent_Num.Nvl("");
            txtAgentNameA.Text = e.Result[0].Agent_Name_A.Nvl("");
            txtAgentNameE.Text = e.Result[0].Agent_Name_E.Nvl("");
            txtAgentPhone1.Text = e.Result[0].Agent_Phone1.Nvl("");
            txtAgentPhone2.Text = e.Result[0].Agent_Phone2.Nvl("");
            txtAgentFax.Text = e.Result[0].Agent_Fax.Nvl("");
            txtAgentEmail.Text = e.Result[0].Agent_Email.Nvl("");
            txtAgentWebSite.Text = e.Result[0].Agent_Web_Site.Nvl("");
            txtAgentAuthNum.Text = e.Result[0].Agent_Auth_Num.Nvl("");
            txtAgentAddress.Text = e.Result[0].Agent_Address.Nvl("");
            // The country is selected by value, so it only shows if the id is in the list bound in
            // ListEnabledCountries_Completed.
            cmbCountryId.SelectedValue = e.Result[0].Country_Id.Nvl(decimal.Zero);

            // Only 1 and 0 are mapped. Any other stored value leaves the checkbox in its current
            // state.
            if (e.Result[0].Enabled_Flag == 1)
            {
                ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Flag == 0)
            {
                ckbEnabledFlag.IsChecked = false;
            }
            // The stored creation date string is converted for display. OKButton_Click converts it
            // back with ToolsShare.Date_To_Char.
            txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);

            // Attachments are requested only when the displayed id parses to a positive number.
            // Otherwise the grid starts empty and loading ends here.
            if (txtAgentId.Text.Nvl(decimal.Zero) > 0)
            {
                svcAgentsClient Svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcAgentsClient>();
                Svc.GetAgentAttachFromAgentIdCompleted += new EventHandler<GetAgentAttachFromAgentIdCompletedEventArgs>(GetAgentAttachFromAgentId_Completed);
                Svc.GetAgentAttachFromAgentIdAsync(txtAgentId.Text.Nvl(decimal.Zero));
            }
            else
            {
                TrmAgentAttach = new ObservableCollection<TrmAgentAttaches>();
                dg1.ItemsSource = TrmAgentAttach;
                MybusyIndicator.IsBusy = false;
                cmbComIdAgent.Focus();
            }
        }

        /// <summary>
        /// Last link of the load chain for an existing agent. An empty result still binds a new
        /// empty collection, so the grid never holds a reference to the previous agent's rows.
        /// </summary>
        void GetAgentAttachFromAgentId_Completed(object sender, GetAgentAttachFromAgentIdCompletedEventArgs e)
        {

            if (e.Result.Count > 0)
            {
                TrmAgentAttach = e.Result;
            }//if
            else
            {
                TrmAgentAttach = new ObservableCollection<TrmAgentAttaches>();
            }//else
            dg1.ItemsSource = TrmAgentAttach;
            MybusyIndicator.IsBusy = false;
            cmbComIdAgent.Focus();
        }

        /// <summary>
        /// Builds a new TrmAgents from the form fields instead of editing _TrmAgent. The Agent_Id
        /// read from txtAgentId is what tells an update (a positive id) apart from an insert
        /// (zero).
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            
            TrmAgents TrmAgents = new TrmAgents();
            
            if (!_DeleteFlag)
            {
                TrmAgents.Com_Id_Agent = cmbComIdAgent.SelectedValue.Nvl(decimal.Zero);                                                
                
                TrmAgents.Agent_Id = txtAgentId.Text.Nvl(decimal.Zero);                
                TrmAgents.Agent_Num = txtAgentNum.Text.Nvl(0);
                TrmAgents.Agent_Name_A  = txtAgentNameA.Text.Nvl("");
                TrmAgents.Agent_Name_E = txtAgentNameE.Text.Nvl("");
                TrmAgents.Agent_Phone1 = txtAgentPhone1.Text.Nvl("");
                TrmAgents.Agent_Phone2 = txtAgentPhone2.Text.Nvl("");
                TrmAgents.Agent_Fax = txtAgentFax.Text.Nvl("");
                TrmAgents.Agent_Email = txtAgentEmail.Text.Nvl("");
                TrmAgents.Agent_Web_Site = txtAgentWebSite.Text.Nvl("");
                TrmAgents.Agent_Auth_Num = txtAgentAuthNum.Text.Nvl("");
                TrmAgents.Agent_Address = txtAgentAddress.Text.Nvl("");
                // This value is read even when cmbAgentIdKsa is collapsed because the company
                // value is not 32.
                TrmAgents.Agent_Id_Ksa = cmbAgentIdKsa.SelectedValue.Nvl(decimal.Zero);
                TrmAgents.Country_Id = cmbCountryId.SelectedValue.Nvl(decimal.Zero);
                
                if (ckbEnabledFlag.IsChecked == true)
                {
                    TrmAgents.Enabled_Flag = 1;
                }//if
                else
                {
                    TrmAgents.Enabled_Flag = 0;
                }//else


                // A new agent has no displayed creation date, so today's date is stored as
                // yyyyMMdd, for example 20240115. An existing date is converted back from its
                // displayed form.
                if (txtCreationDate.Text.Nvl("") == "")
                {
                    TrmAgents.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    TrmAgents.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                }

                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                // Rows whose Agent_Attach_Num is blank take their Agent_Attach_Id as the number. A
                // new row has id 0, so it gets number 0.
                foreach (var item in TrmAgentAttach)
                {
                    if (item.Agent_Attach_Num.ToString().Trim().Length == 0)
                    {
                        item.Agent_Attach_Num = item.Agent_Attach_Id.Nvl(0);
                    }
                }
                svcAgentsClient Svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcAgentsClient>();
                Svc.SaveCompleted += new EventHandler<RefAgentsService.SaveCompletedEventArgs>(Save_Completed);
                // The agent, every current row and the removed saved rows go in one call.
                // Save_Completed closes the window without checking e.Result.
                Svc.SaveAsync(TrmAgents, TrmAgentAttach, DeletedEntitiesInfo);
            }//if
          
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        public event EventHandler SubmitClicked;

        /// <summary>
        /// Runs only after SaveAsync completes. It resets the delete flag, notifies SubmitClicked
        /// subscribers, and then closes the dialog as accepted.
        /// </summary>
        void Save_Completed(object sender, RefAgentsService.SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        /// <summary>
        /// A positive e.Result counts as success. The form is then blanked, subscribers are
        /// notified, and the window closes. Any other result keeps the window open and shows a
        /// message in the current language.
        /// </summary>
        void Delete_Completed(object sender, RefAgentsService.DeleteCompletedEventArgs e)
        {

            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                cmbComIdAgent.SelectedValue = decimal.Zero;
                txtAgentId.Text = "";
                txtAgentNum.Text = "";
                txtAgentAddress.Text = "";
                txtAgentNameA.Text = "";
                txtAgentNameE.Text = "";
                txtAgentPhone1.Text = "";
                txtAgentPhone2.Text = "";
                txtAgentFax.Text = "";
                txtAgentEmail.Text = "";
                ckbEnabledFlag.IsChecked = false;
                // The creation date is reset to today, formatted through the same Char_To_Date
                // conversion used when loading.
                txtCreationDate.Text = Tools.Char_To_Date(DateTime.Now.ToString("yyyyMMdd"));
                TrmAgentAttach.Clear();
                MybusyIndicator.IsBusy = false;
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
                }//else
            }//else
        }

        /// <summary>
        /// Deletes the agent whose id is shown in txtAgentId, so for a new agent the id sent is
        /// zero. The flag set here stays on unless Save_Completed runs, so after a failed delete
        /// the OK button sends nothing.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            _DeleteFlag = true;
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcAgentsClient Svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcAgentsClient>();
            Svc.DeleteCompleted += new EventHandler<RefAgentsService.DeleteCompletedEventArgs>(Delete_Completed);
            Svc.DeleteAsync(txtAgentId.Text.Nvl(decimal.Zero));
        }

        /// <summary>
        /// Removes the clicked grid row from TrmAgentAttach. Rows that already exist on the server,
        /// meaning those with a nonzero Agent_Attach_Id, are also queued in DeletedEntitiesInfo so
        /// the next save deletes them.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            
            TrmAgentAttaches row = ((FrameworkElement)sender).DataContext as TrmAgentAttaches;
            // Rows added in this session carry id 0 from ClearField, so they are only dropped
            // locally and never reported to the server.
            if (row.Agent_Attach_Id.Nvl(decimal.Zero)!=0)
            {
                DeletedEntityInfo DelEnt = new DeletedEntityInfo();
                DelEnt.EntityName = "TrmAgentAttaches";
                DelEnt.ColumnName = "Agent_Attach_Id";
                DelEnt.ColumnData = row.Agent_Attach_Id.Nvl(decimal.Zero);
                DeletedEntitiesInfo.Add(DelEnt);
            }
            TrmAgentAttach.Remove(row);
        }

        /// <summary>
        /// Selects the clicked row and copies it into the entry strip. The row index goes into the hidden
        /// sp1txtRowIndex, which makes the add button replace that row instead of adding a new one.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            this.sp1txtRowIndex.Text = dg1.SelectedIndex.ToString();
            this.sp1txtAgentAttachId.Text = TrmAgentAttach[dg1.SelectedIndex].Agent_Attach_Id.Nvl(decimal.Zero).ToString();
            this.sp1txtAgentId.Text = TrmAgentAttach[dg1.SelectedIndex].Agent_Id.Nvl(decimal.Zero).ToString();
            this.sp1txtAgentAttachNum.Text = TrmAgentAttach[dg1.SelectedIndex].Agent_Attach_Num.Nvl(0).ToString();
            this.sp1txtAgentAttachNameA.Text = TrmAgentAttach[dg1.SelectedIndex].Agent_Attach_Name_A.Nvl("");
            this.sp1txtAgentAttachNameE.Text = TrmAgentAttach[dg1.SelectedIndex].Agent_Attach_Name_E.Nvl("");
            this.sp1txtAgentAttachPhone1.Text = TrmAgentAttach[dg1.SelectedIndex].Agent_Attach_Phone1.Nvl("");
            this.sp1txtAgentAttachPhone2.Text = TrmAgentAttach[dg1.SelectedIndex].Agent_Attach_Phone2.Nvl("");
            this.sp1txtAgentAttachEmail.Text = TrmAgentAttach[dg1.SelectedIndex].Agent_Attach_Email.Nvl("");
            txbAddRow.Text = "تعديل";

        }

        /// <summary>
        /// An empty sp1txtRowIndex means add. A row index, set by dg1btnEditDGRow_Click, means
        /// replace the row at that index. Either way a new row object is built from the strip, with
        /// Enabled_Flag 1 and today's Creation_Date.
        /// </summary>
        private void sp1btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            if (this.sp1txtRowIndex.Text.Length == 0)
            {
                TrmAgentAttaches TrmAgentAttaches = new TrmAgentAttaches();
                // The id comes from the hidden strip field: 0 after ClearField for a new row, or
                // the original id when editing, so the server can match the row.
                TrmAgentAttaches.Agent_Attach_Id = this.sp1txtAgentAttachId.Text.Nvl(decimal.Zero);
                TrmAgentAttaches.Agent_Id = this.sp1txtAgentId.Text.Nvl(decimal.Zero);
                TrmAgentAttaches.Agent_Attach_Num = this.sp1txtAgentAttachNum.Text.Nvl(0);
                TrmAgentAttaches.Agent_Attach_Name_A = this.sp1txtAgentAttachNameA.Text.Nvl("");
                TrmAgentAttaches.Agent_Attach_Name_E = this.sp1txtAgentAttachNameE.Text.Nvl("");
                TrmAgentAttaches.Agent_Attach_Phone1 = this.sp1txtAgentAttachPhone1.Text.Nvl("");
                TrmAgentAttaches.Agent_Attach_Phone2 = this.sp1txtAgentAttachPhone2.Text.Nvl("");
                TrmAgentAttaches.Agent_Attach_Email = this.sp1txtAgentAttachEmail.Text.Nvl("");
                TrmAgentAttaches.Enabled_Flag = 1;
                TrmAgentAttaches.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                TrmAgentAttach.Add(TrmAgentAttaches);
                ClearField();
                txbAddRow.Text = "اضافة";
                // Scrolls the grid to the bottom so the new row is visible. Any exception from the
                // scroll is swallowed, which leaves the added row in place.
                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch
                {
                }
            }//if
            else if (this.sp1txtRowIndex.Text.Length > 0)
            {
                // For example, an index text of "2" replaces TrmAgentAttach[2] and leaves every
                // other row where it was.
                int i = this.sp1txtRowIndex.Text.Nvl(0);
                // The slot is first set to null and then to the new object, so the collection
                // raises two replace notifications for this index.
                TrmAgentAttach[i] = null;
                TrmAgentAttaches TrmAgentAttaches = new TrmAgentAttaches();
                TrmAgentAttaches.Agent_Attach_Id = this.sp1txtAgentAttachId.Text.Nvl(decimal.Zero);
                TrmAgentAttaches.Agent_Id = this.sp1txtAgentId.Text.Nvl(decimal.Zero);
                TrmAgentAttaches.Agent_Attach_Num = this.sp1txtAgentAttachNum.Text.Nvl(0);
                TrmAgentAttaches.Agent_Attach_Name_A = this.sp1txtAgentAttachNameA.Text.Nvl("");
                TrmAgentAttaches.Agent_Attach_Name_E = this.sp1txtAgentAttachNameE.Text.Nvl("");
                TrmAgentAttaches.Agent_Attach_Phone1 = this.sp1txtAgentAttachPhone1.Text.Nvl("");
                TrmAgentAttaches.Agent_Attach_Phone2 = this.sp1txtAgentAttachPhone2.Text.Nvl("");
                TrmAgentAttaches.Agent_Attach_Email = this.sp1txtAgentAttachEmail.Text.Nvl("");
                // An edited row is rebuilt rather than changed in place, so its Enabled_Flag and
                // Creation_Date are reset just as for a new row.
                TrmAgentAttaches.Enabled_Flag = 1;
                TrmAgentAttaches.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                TrmAgentAttach[i] = TrmAgentAttaches;
                ClearField();
                txbAddRow.Text = "اضافة";
            }//else



        }
        /// <summary>
        /// Resets the strip to add mode. Clearing sp1txtRowIndex makes the next add button click
        /// append a row, and an attach id of "0" marks that row as new.
        /// </summary>
        private void ClearField()
        {
            this.sp1txtRowIndex.Text = "";
            this.sp1txtAgentAttachId.Text = "0";
            this.sp1txtAgentId.Text = "";
            this.sp1txtAgentAttachNum.Text = "";
            this.sp1txtAgentAttachNameA.Text = "";
            this.sp1txtAgentAttachNameE.Text = "";
            this.sp1txtAgentAttachPhone1.Text = "";
            this.sp1txtAgentAttachPhone2.Text = "";
            this.sp1txtAgentAttachEmail.Text = "";
        }

        private void ChildWindow_Loaded_1(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Switches the form between two layouts. A company value of 32 shows the country and the
        /// cmbAgentIdKsa combos and loads the latter's list, and any other value collapses them and
        /// changes the authorisation-number caption.
        /// </summary>
        private void cmbComIdAgent_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbComIdAgent.SelectedValue.Nvl(decimal.Zero) == 32)
            {
                lblAgentAuthNum.Content = "رقم التصريح";
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                lblAgentIdKsa.Visibility = Visibility.Visible;
                cmbAgentIdKsa.Visibility = Visibility.Visible;
                lblCountryId.Visibility = Visibility.Visible;
                cmbCountryId.Visibility = Visibility.Visible;
                                
                    svcAgentsClient Svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcAgentsClient>();
                    Svc.GetListTrmAgentsFromAgentTypeCompleted += new EventHandler<GetListTrmAgentsFromAgentTypeCompletedEventArgs>(GetListTrmAgentsFromAgentType_Completed);
                    // Requests the agents of type 84 for cmbAgentIdKsa. The busy indicator shown
                    // above stays on until GetListTrmAgentsFromAgentType_Completed hides it.
                    Svc.GetListTrmAgentsFromAgentTypeAsync(84);
            }
            else
            {
                lblAgentAuthNum.Content = "رقم الترخيص";
                lblAgentIdKsa.Visibility = Visibility.Collapsed;
                cmbAgentIdKsa.Visibility = Visibility.Collapsed;
                lblCountryId.Visibility = Visibility.Collapsed;
                cmbCountryId.Visibility = Visibility.Collapsed;
            }

            
        }

        /// <summary>
        /// Binds the list, with the display column chosen by language. When an agent was loaded, or
        /// _TrmAgent was created empty, its saved Agent_Id_Ksa is preselected.
        /// </summary>
        void GetListTrmAgentsFromAgentType_Completed(object sender, GetListTrmAgentsFromAgentTypeCompletedEventArgs e)
        {
            lstAgentIdKsa = e.Result.ToList();
                        
            this.cmbAgentIdKsa.ItemsSource = lstAgentIdKsa;
            this.cmbAgentIdKsa.SelectedValuePath = "Agent_Id";


            if (_Lng == RENVAREXLaneguage.Arabic)
                this.cmbAgentIdKsa.DisplayMemberPath = "Agent_Name_A";
            else if (_Lng == RENVAREXLaneguage.English)
                this.cmbAgentIdKsa.DisplayMemberPath = "Agent_Name_E";
          
            // _TrmAgent is null on the new-agent path, so nothing is preselected there.
            if (_TrmAgent != null)
                cmbAgentIdKsa.SelectedValue = _TrmAgent.Agent_Id_Ksa.Nvl(decimal.Zero);            
                       
            MybusyIndicator.IsBusy = false;
        }
    }
}
