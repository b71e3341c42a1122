/*
 * Builds a form that creates a Tawaf group from a set of passenger ids and sends it to a WCF
 * service. The constructor starts a chain of async calls: passenger ids (only when a where
 * statement is given), then enabled countries, then agents, and the busy indicator clears when the
 * agents arrive. Picking an out agent fills the country, authorization number, KSA agent and next
 * group number, and requests that country's embassies. Send validates the combos and name, then
 * posts the group, the passenger ids and the chosen agent and embassy ids. Refresh asks the
 * service whether the group already exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.TrmTawafGroupsService;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Entities.Reference;
using System.Windows.Browser;
using RENVAREX.Entities.TRM;
using RENVAREX.Silverlight.TrmPassengersService;
using RENVAREX.Silverlight.RefCountriesService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgTawafGroups : Page
    {
        /// <summary>
        /// Screen key handed to LangPermSetting so that the labels and permissions for this page
        /// are loaded.
        /// </summary>
        string _ScreenPerm = "pgTawafGroups";

        /// <summary>
        /// Item sources for the combos, each replaced whenever its service call completes.
        /// </summary>
        List<TrmAgents> lstAgentIdKsa;
        List<TrmAgents> lstAgentIdOut;
        List<GenCountries> lstGenCountries;
        List<TrmEmbassies> lstEmbsId;

        public FloatingWindowHost FloatingWinHst;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        /// <summary>
        /// Passenger ids sent with the insert call; set from the constructor argument, or from the
        /// server when a where statement is given.
        /// </summary>
        ObservableCollection<decimal> _lstPsgIds;
        /// <summary>
        /// Number of embassy requests still outstanding; the busy indicator is hidden only when it
        /// drops back to zero.
        /// </summary>
        int _MybusyIndicatorCount = 0;

        /// <summary>
        /// A non-empty vWhereStatement makes the page ask the server for the passenger ids, and
        /// that result replaces vLstPsgIds before the countries load; otherwise countries load at
        /// once.
        /// </summary>
        public pgTawafGroups(List<decimal> vLstPsgIds, string vWhereStatement)
        {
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
            // Language and permission settings load asynchronously; GetPerm_Completed applies
            // them.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed has applied language and
            // permissions and sets opacity back to 1.
            LayoutRoot.Opacity = 0;
            _lstPsgIds = new ObservableCollection<decimal>(vLstPsgIds);
            // Validators must be attached before the user can press Send, because btnSend_Click
            // depends on them raising errors into the validation summary.
            MyValidation();

            if (vWhereStatement.Length > 0)
            {
                svcPassengersClient client = HitWcfFactory.Create<svcPassengersClient>();
                client.GetPsgIdLstFromWhereStatementCompleted += new EventHandler<GetPsgIdLstFromWhereStatementCompletedEventArgs>(GetPsgIdLstFromWhereStatement_Completed);
                client.GetPsgIdLstFromWhereStatementAsync(vWhereStatement);

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }
            else
            {

                svcCountriesClient client2 = HitWcfFactory.Create<svcCountriesClient>();
                client2.ListEnabledCountriesCompleted += new EventHandler<ListEnabledCountriesCompletedEventArgs>(ListEnabledCountries_Completed);
                client2.ListEnabledCountriesAsync();

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }



        }
        /// <summary>
        /// Replaces the passenger ids with the server's list, then continues the same loading chain
        /// the constructor uses when no where statement is given.
        /// </summary>
        private void GetPsgIdLstFromWhereStatement_Completed(object sender, GetPsgIdLstFromWhereStatementCompletedEventArgs e)
        {
            _lstPsgIds = e.Result;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcCountriesClient client = HitWcfFactory.Create<svcCountriesClient>();
            client.ListEnabledCountriesCompleted += new EventHandler<ListEnabledCountriesCompletedEventArgs>(ListEnabledCountries_Completed);
            client.ListEnabledCountriesAsync();

        }


        /// <summary>
        /// Fills control texts for the current language, applies the screen's permissions, then
        /// reveals the layout.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }



        /// <summary>
        /// Second step of the loading chain. The first result goes through Tools.IsErrorEntity; any
        /// answer other than "CONTINUE" is shown to the user and stops the chain, so the agents
        /// never load.
        /// </summary>
        void ListEnabledCountries_Completed(object sender, RefCountriesService.ListEnabledCountriesCompletedEventArgs e)
        {
            string mystrUserExist = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (mystrUserExist != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(mystrUserExist);
                return;
            }
            if (e.Result.Count > 0)
            {
                //دولة الفوج  
                lstGenCountries = e.Result.ToList();
                cmbCountryId.ItemsSource = lstGenCountries;

                cmbCountryId.SelectedValuePath = "Country_Id";
                // The embassy display paths are set here although embassy items arrive later from
                // GetEmbassies_Completed.
                cmbEmbsId.SelectedValuePath = "Embs_Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    cmbCountryId.DisplayMemberPath = "Country_Name_A";
                    cmbEmbsId.DisplayMemberPath = "Embs_Name_A";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    cmbCountryId.DisplayMemberPath = "Country_Name_E";
                    cmbEmbsId.DisplayMemberPath = "Embs_Name_E";

                }
                //select first
                cmbCountryId.SelectedIndex = 0;
            }

            // Agents are requested even when no countries were returned.
            svcTawafGroupsClient client = HitWcfFactory.Create<svcTawafGroupsClient>();
            client.GetAgentsCompleted += new EventHandler<GetAgentsCompletedEventArgs>(GetAgents_Completed);
            client.GetAgentsAsync();

        }

        /// <summary>
        /// Last step of the loading chain; it splits one agent list into the two combos by
        /// Com_Id_Agent, 32 for cmbAgentIdOut and 84 for cmbAgentIdKsa. Agents with any other value
        /// appear in neither combo.
        /// </summary>
        void GetAgents_Completed(object sender, GetAgentsCompletedEventArgs e)
        {
            string mystrUserExist = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (mystrUserExist != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(mystrUserExist);
                return;
            }

            //الوكيل الخارجي
            lstAgentIdOut = e.Result.Where(res => res.Com_Id_Agent == 32).ToList();
            cmbAgentIdOut.ItemsSource = lstAgentIdOut;
            cmbAgentIdOut.SelectedValuePath = "Agent_Id";
            //الوكيل السعودي
            lstAgentIdKsa = e.Result.Where(res => res.Com_Id_Agent == 84).ToList();
            cmbAgentIdKsa.ItemsSource = lstAgentIdKsa;
            cmbAgentIdKsa.SelectedValuePath = "Agent_Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbAgentIdOut.DisplayMemberPath = "Agent_Name_A";
                cmbAgentIdKsa.DisplayMemberPath = "Agent_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbAgentIdOut.DisplayMemberPath = "Agent_Name_E";
                cmbAgentIdKsa.DisplayMemberPath = "Agent_Name_E";
            }

            // Hides the busy indicator that the constructor turned on, ending the loading chain.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess; MybusyIndicator.IsBusy = false;
        }

     
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        #region Control Events

        /// <summary>
        /// Raises errors on empty required controls, then relies on the validation summary to
        /// decide whether to continue.
        /// </summary>
        void btnSend_Click(object sender, RoutedEventArgs e)
        {
            // Validate All Controls
            if (cmbAgentIdOut.SelectedItem == null)
            {
                cmbAgentIdOut.RaiseValidationErrorCmb();
            }
            if (txtGroupTfName.Text == "")
            {
                txtGroupTfName.RaiseValidationError();
            }
            if (cmbEmbsId.SelectedItem == null)
            {
                cmbEmbsId.RaiseValidationErrorCmb();
            }


            // The casts of cmbAgentIdOut and cmbEmbsId further down depend on this return, which
            // stops the method while either combo still shows an error.
            if (validationSummary.HasDisplayedErrors) return;
            // End Validate
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            TawafGroup group = new TawafGroup();
            // The group number comes from txtGroupTfNum, which cmbAgentIdOut_SelectionChanged
            // filled with the agent's sequence plus one.
            group.GROUP_CODE = txtGroupTfNum.Text.Trim();
            group.GRP_NAME = txtGroupTfName.Text.Trim();
            group.GRP_UO_CODE = txtAgentAuthNumKsa.Text.Trim();
            group.GRP_EA_CODE = txtAgentAuthNumOut.Text.Trim();
            // Branch, city, status and package are sent as the fixed codes "0", "0", "1" and "0".
            group.GRP_EA_BRANCH = "0";
            group.GRP_EMB = ToolsShare.Nvl(((TrmEmbassies)cmbEmbsId.SelectedItem).Embs_Code, "");
            group.GRP_CITY = "0";
            // The country can be empty here, so a null selection sends an empty string instead of
            // throwing.
            group.GRP_CNTRY = cmbCountryId.SelectedItem == null ? "" : ToolsShare.Nvl(((GenCountries)cmbCountryId.SelectedItem).Country_Num, "");
            group.GRP_STATUS = "1";
            group.GRP_PACKAGE = "0";
            // The creation date is the client's local date as eight digits, year then month then
            // day.
            group.GRP_CREATE_DATE = DateTime.Now.ToString("yyyyMMdd");
            group.userName = txtUserName.Text.Trim();
            group.password = txtPassword.Password.Trim();
            // الوسيط الخارجي و السفارة
            Dictionary<string, object> dicExpandeds = new Dictionary<string, object>();
            // Agent and embassy ids are passed in a dictionary beside the group under the keys
            // "AgentIdOut" and "EmbsId".
            dicExpandeds.Add("AgentIdOut", ToolsShare.Nvl(((TrmAgents)cmbAgentIdOut.SelectedItem).Agent_Id, ""));
            dicExpandeds.Add("EmbsId", ToolsShare.Nvl(((TrmEmbassies)cmbEmbsId.SelectedItem).Embs_Id, ""));

            //Enable to send the request for the WCF Service
            svcTawafGroupsClient client = HitWcfFactory.Create<svcTawafGroupsClient>();
            // The send timeout is one hour, allowing for a long insert of many passengers.
            client.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
            client.InsertGroupCompleted += new EventHandler<InsertGroupCompletedEventArgs>(InsertGroup_Completed);
            // Credentials are sent twice, inside the group and as separate arguments.
            client.InsertGroupAsync(group, _lstPsgIds, txtPassword.Password.Trim(), txtUserName.Text.Trim(), dicExpandeds);
        }

        /// <summary>
        /// An error result is shown and ends the call; otherwise the result is appended to the
        /// message shown to the user.
        /// </summary>
        void InsertGroup_Completed(object sender, InsertGroupCompletedEventArgs e)
        {
            string mystrUserExist = Tools.IsErrorEntity(e.Result);
            if (mystrUserExist != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(mystrUserExist);
                return;
            }

            MessageBoxPopUp.Show("تم تحميل " + e.Result);
            MybusyIndicator.IsBusy = false;


        }
        #endregion Control Events

        #region Validation Controls Method

        /// <summary>
        /// Attaches a not-null-on-save rule to the group name and delegate validators to the
        /// embassy and out-agent combos.
        /// </summary>
        void MyValidation()
        {
            CustomValidation cmValid = new CustomValidation();
            txtGroupTfName.SetValidation(cmValid, ValidationType.NotNullOnSave);

            CustomValidationHIT objValidationCmb2 = new CustomValidationHIT();
            objValidationCmb2.customDel = new CustomValidationHIT.CustomDel(cmbEmbsId_Validation);
            cmbEmbsId.SetValidationCmb(objValidationCmb2);

            CustomValidationHIT objValidationCmb4 = new CustomValidationHIT();
            objValidationCmb4.customDel = new CustomValidationHIT.CustomDel(cmbAgentIdOut_Validation);
            cmbAgentIdOut.SetValidationCmb(objValidationCmb4);

        }

        /// <summary>
        /// Nvl turns a null selected value into zero, so both "nothing selected" and an id of zero
        /// throw the NoEmbassy validation error; any other value passes vStrValue through
        /// unchanged.
        /// </summary>
        public string cmbEmbsId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(cmbEmbsId.SelectedValue, decimal.Zero) == decimal.Zero)
            {
                throw new ValidationException(HITMessages.NoEmbassy);
            }
            else
            {
                return vStrValue;
            }
        }

       /// <summary>
       /// Same rule as cmbEmbsId_Validation for the out agent: null or zero throws NoOutAgent.
       /// </summary>
       public string cmbAgentIdOut_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(cmbAgentIdOut.SelectedValue, decimal.Zero) == decimal.Zero)
            {
                throw new ValidationException(HITMessages.NoOutAgent);
            }
            else
            {
                return vStrValue;
            }
        }
        #endregion Validation Controls Method

        /// <summary>
        /// Copies the chosen out agent's data into the form and starts the embassy request for its
        /// country.
        /// </summary>
        private void cmbAgentIdOut_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TrmAgents agent = (sender as ComboBox).SelectedItem as TrmAgents;
            if (agent != null)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                //selected agent_id_out country
                cmbCountryId.SelectedValue = agent.Country_Id;
                //auth_num_out
                txtAgentAuthNumOut.Text = agent.Agent_Auth_Num;
                // agent_ksa_id
                cmbAgentIdKsa.SelectedValue = ToolsShare.Nvl(agent.Agent_Id_Ksa, decimal.Zero);
                //sequance group
                txtGroupTfNum.Text = ToolsShare.Nvl(agent.Agent_Tf_Group_Seq + 1, "0");
                // The request is sent and the counter raised inside one lock, and
                // GetEmbassies_Completed lowers it under the same lock.
                lock (this)
                {
                    svcTawafGroupsClient client = HitWcfFactory.Create<svcTawafGroupsClient>();
                    client.GetEmbassiesCompleted += new EventHandler<GetEmbassiesCompletedEventArgs>(GetEmbassies_Completed);
                    // A null country id is sent as 0.
                    client.GetEmbassiesAsync(ToolsShare.Nvl(agent.Country_Id, 0));
                    _MybusyIndicatorCount += 1;
                }
            }
        }
      
        /// <summary>
        /// Loads the embassies for the chosen agent's country and lowers the outstanding-request
        /// counter.
        /// </summary>
        void GetEmbassies_Completed(object sender, GetEmbassiesCompletedEventArgs e)
        {
            string mystrUserExist = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (mystrUserExist != "CONTINUE")
            {
                // On error the counter is still lowered, and the indicator is hidden even if other
                // embassy requests are pending.
                lock (this)
                {
                    _MybusyIndicatorCount -= 1;
                }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(mystrUserExist);
                return;
            }
            lstEmbsId = e.Result.ToList();
            cmbEmbsId.ItemsSource = lstEmbsId;
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                // If two agents were picked quickly, the first reply brings the counter from 2 to
                // 1 and the indicator stays on; only the second reply, at 0, hides it.
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Copies the chosen KSA agent's authorization number into its text box; a cleared
        /// selection leaves the old text in place.
        /// </summary>
        private void cmbAgentIdKsa_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TrmAgents agent = (sender as ComboBox).SelectedItem as TrmAgents;
            if (agent != null)
            {
                txtAgentAuthNumKsa.Text = agent.Agent_Auth_Num;
            }
        }

        /// <summary>
        /// Checks on the server whether a group exists for the out agent's authorization number,
        /// sending the group name as groupCode.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            TawafGroupCheck objTawafGroup = new TawafGroupCheck()
            {
                eaCode = txtAgentAuthNumOut.Text.Trim(),
                groupCode = txtGroupTfName.Text.Trim()
            };

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcTawafGroupsClient client = HitWcfFactory.Create<svcTawafGroupsClient>();
            // A timeout of ten minutes and ten seconds for the existence check.
            client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 10, 10);
            client.IsGroupExistCompleted += new EventHandler<IsGroupExistCompletedEventArgs>(IsGroupExist_Completed);
            client.IsGroupExistAsync(objTawafGroup);

        }

        /// <summary>
        /// Reports the check in lblCheckGroupExist: one message when the group exists, another when
        /// it does not.
        /// </summary>
        void IsGroupExist_Completed(object sender, IsGroupExistCompletedEventArgs e)
        {
            string mystrUserExist = Tools.IsErrorEntity(e.Result);
            if (mystrUserExist != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(mystrUserExist);
                return;
            }
            if (e.Result)
            {
                lblCheckGroupExist.Content = "خطأ يوجد مجموعة بهذا الاسم ";
            }
            else
            {
                lblCheckGroupExist.Content = "لا يوجد مجموعة بهذا الاسم "; 
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Resets the existence label when the name changes, so an earlier result never stands for
        /// a different name.
        /// </summary>
        private void txtGroupTfName_TextChanged(object sender, TextChangedEventArgs e)
        {
            lblCheckGroupExist.Content = "...";
        }


    }
}
