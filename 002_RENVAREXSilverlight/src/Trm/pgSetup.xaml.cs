/*
 * Loads one setup record into an edit form and saves it back through the setup service. The
 * constructor starts two independent async calls: one loads language and permission settings and
 * keeps the layout hidden until it returns, the other starts a chain in which the combo lists load
 * first, then the agents, then the setup row. FillData selects the stored values once both agent
 * combos have item sources, and the KSA agent combo then drives which agents the out combo offers.
 * Saving sends the form, tagged with the loaded SetupId, and a positive result reloads the row
 * through the same FillData path.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.TrmSetupService;
using RENVAREX.Entities.TRM;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using System;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgSetup : Page
    {
        /// <summary>
        /// Both lists are cut from the single FillComboes result by their EntityName, and each one
        /// becomes the item source of the combo with the matching name.
        /// </summary>
        List<ListOfCombo> lstComIdToursType = new List<ListOfCombo>();
        List<ListOfCombo> lstComIdInternetWebKsa = new List<ListOfCombo>();

        /// <summary>
        /// lstAgentIdAll holds every agent returned by GetAgents; the other two are filtered
        /// subsets, and lstAgentIdOut is rebuilt whenever the KSA agent selection changes.
        /// </summary>
        List<TrmAgents> lstAgentIdKsa = new List<TrmAgents>();
        List<TrmAgents> lstAgentIdOut = new List<TrmAgents>();
        List<TrmAgents> lstAgentIdAll = new List<TrmAgents>();

        /// <summary>
        /// Stays null until Event_Closed runs, so ReValueDic returns null to any caller that reads
        /// it before the window has closed.
        /// </summary>
        private Dictionary<string, string> _ReValueDic { get; set; }
        public bool? DialogResult { get; set; }

        /// <summary>
        /// MethodClosed uses at most one of these hosts, and the floating window wins when both are
        /// set.
        /// </summary>
        Controls.FloatingWindow1 _FloatingWindowHosted;
        ChildWindow _ChildWindowHosted;
        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }
        /// <summary>
        /// (خاصية النافذة العائمة هي خاصية تستخدم عند استخدام النافذة العائمة)
        /// </summary>
        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        public event EventHandler Closed;

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        /// <summary>
        /// Holds the Setup_Id of the loaded row, or zero until GetSetupRow completes; btnSave_Click
        /// sends it back with the edited fields.
        /// </summary>
        decimal SetupId = decimal.Zero;

        public Dictionary<string, string> ReValueDic
        {
            get { return _ReValueDic; }
        }

        /// <summary>
        /// حدث اغلاق النافذة العائمة
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Event_Closed(object sender, EventArgs e)
        {
            // A new dictionary is built on every call, so repeated closes never hit a
            // duplicate-key error from Add, and readers always get the text box values as they
            // were at close time.
            _ReValueDic = new Dictionary<string, string>();
            _ReValueDic.Add("HostelMadena", this.txtHostelMadena.Text);
            _ReValueDic.Add("HostelMaka", this.txtHostelMaka.Text);
            _ReValueDic.Add("TripSupervisor", this.txtTripSupervisor.Text);
            _ReValueDic.Add("BusNumber", this.txtBusNumber.Text);

            // The check is needed because the event is null when nothing has subscribed.
            if (this.Closed != null)
            {
                this.Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// دالة اغلاق نافذة مع تمرير قيمة بعملية الاغلاق
        /// </summary>
        /// <param name="vDialogResult"></param>
        void MethodClosed(bool vDialogResult)
        {
            // For a floating window vDialogResult is ignored. For a ChildWindow, setting
            // DialogResult is what closes it in Silverlight.
            if (this.FloatingWindowHosted != null)
            {
                this.FloatingWindowHosted.Close();
            }
            else if (this.ChildWindowHosted != null)
            {
                this.ChildWindowHosted.DialogResult = vDialogResult;
            }

            if (this.Closed != null)
            {
                this.Closed(this, new RoutedEventArgs());
            }
        }
        /// <summary>
        /// The screen key passed to LangPermSetting to look up this page's language and permission
        /// settings.
        /// </summary>
        string _ScreenPerm = "pgSetup";

        public pgSetup()
        {
           
            // The language is read before InitializeComponent, but the flow direction can only be
            // set afterwards, once LayoutRoot exists; any other language keeps the default
            // direction.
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

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Hides the page until GetPerm_Completed sets the opacity back to 1, so controls are
            // not shown before their labels and permissions are applied.
            this.LayoutRoot.Opacity = 0;
            DialogResult = false;
            svcSetupClient objFillCombo = HitWcfFactory.Create<svcSetupClient>();
            objFillCombo.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The busy indicator stays on across the three chained calls and is cleared only in
            // FillData or in one of the error branches.
            MybusyIndicator.IsBusy = true;
            objFillCombo.FillComboesAsync();
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
       
        
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // IsErrorEntity checks only the first item. Any result other than "CONTINUE" is shown
            // to the user and stops the chain, so agents and the setup row are never requested.
            string ResultMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (ResultMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultMessage);
                return;
            }
            var Result = e.Result;
            lstComIdToursType = Result.Where(p => p.EntityName == "lstComIdToursType").ToList();
            cmbComIdToursType.ItemsSource = lstComIdToursType;
            cmbComIdToursType.SelectedValuePath = "Id";

             lstComIdInternetWebKsa = Result.Where(p => p.EntityName == "lstComIdInternetWebKsa").ToList();
            cmbComIdInternetWebKsa.ItemsSource = lstComIdInternetWebKsa;
            cmbComIdInternetWebKsa.SelectedValuePath = "Id";


            // Display names follow the language; for any other language no DisplayMemberPath is
            // set.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbComIdToursType.DisplayMemberPath = "NameA";
                
                cmbComIdInternetWebKsa.DisplayMemberPath = "NameA";
                
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbComIdToursType.DisplayMemberPath = "NameE";
                cmbComIdInternetWebKsa.DisplayMemberPath = "NameE";
            }



            // Agents are requested only after the combos are bound, which keeps the calls in
            // strict order.
            svcSetupClient objGetAgents = HitWcfFactory.Create<svcSetupClient>();
            objGetAgents.GetAgentsCompleted += GetAgents_Completed;
            objGetAgents.GetAgentsAsync();
        }
        private void GetAgents_Completed(object sender, GetAgentsCompletedEventArgs e)
        {
            string ResultMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (ResultMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultMessage);
                return;
            }

            lstAgentIdAll = e.Result.ToList();


            // The starting out list is the agents whose Com_Id_Agent equals 32; FillData and the
            // KSA selection handler later replace it with the agents linked to the chosen KSA
            // agent.
            lstAgentIdOut = lstAgentIdAll.Where(res => (res.Com_Id_Agent == 32)).ToList();
            cmbAgentIdOut.ItemsSource = lstAgentIdOut;
            cmbAgentIdOut.SelectedValuePath = "Agent_Id";



             lstAgentIdKsa = lstAgentIdAll.Where(res => (res.Com_Id_Agent == 84)).ToList();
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



            // The setup row is requested last, so both agent combos already have item sources when
            // FillData selects values in them.
            svcSetupClient objGetSetupRow = HitWcfFactory.Create<svcSetupClient>();
            objGetSetupRow.GetSetupRowCompleted += new EventHandler<GetSetupRowCompletedEventArgs>(GetSetupRow_Completed);
            objGetSetupRow.GetSetupRowAsync();
        }
        private void GetSetupRow_Completed(object sender, GetSetupRowCompletedEventArgs e)
        {
            // Here the result is a single entity rather than a list.
            string ResultMessage = Tools.IsErrorEntity(e.Result);
            if (ResultMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultMessage);
                return;
            }
            FillData(e.Result);
        }

        private void FillData(TrmSetup vTrmSetup)
        {
            // Nvl supplies defaults, so missing fields become zero or "" instead of null.
            SetupId = vTrmSetup.Setup_Id.Nvl(decimal.Zero);

            
            this.txtSetupCustomerName.Text= vTrmSetup.Setup_Customer_Name.Nvl("");
            this.cmbComIdToursType.SelectedValue= vTrmSetup.Com_Id_Tours_Type.Nvl(decimal.Zero);


            this.cmbComIdInternetWebKsa.SelectedValue = vTrmSetup.Com_Id_Internet_Web_Ksa.Nvl(decimal.Zero);
            this.txtSetupHijreYear.Text= vTrmSetup.Setup_Hijre_Year.Nvl("");



            // If no KSA agent has this id, SelectedItem stays null and both KSA detail boxes are
            // cleared below.
            this.cmbAgentIdKsa.SelectedValue = vTrmSetup.Agent_Id_Ksa.Nvl(decimal.Zero);
            if (((TrmAgents)this.cmbAgentIdKsa.SelectedItem) != null)
            {
                this.txtAgentAddressKsa.Text = ((TrmAgents)this.cmbAgentIdKsa.SelectedItem).Agent_Address.Nvl("");
            }
            else
            {
                this.txtAgentAddressKsa.Text = "";
            }

            this.txtSetupTawafSeq.Text= vTrmSetup.Setup_Tawaf_Seq.Nvl("");
            if (((TrmAgents)this.cmbAgentIdKsa.SelectedItem) != null)
            {
                this.txtAgentAuthNumKsa.Text = ((TrmAgents)this.cmbAgentIdKsa.SelectedItem).Agent_Auth_Num.Nvl("");
            }
            else
            {
                this.txtAgentAuthNumKsa.Text = "";
            }




            // Keeps only the agents whose Agent_Id_Ksa matches the chosen KSA agent. For example,
            // if KSA agent 5 is selected, only agents with Agent_Id_Ksa 5 are listed. With no
            // selection the key falls back to 0.
            lstAgentIdOut = lstAgentIdAll.Where(res => ((res.Agent_Id_Ksa == this.cmbAgentIdKsa.SelectedValue.Nvl(decimal.Zero)))).ToList();
            this.cmbAgentIdOut.ItemsSource = lstAgentIdOut;

            // The detail boxes are read from whatever selection the out combo has after its source
            // is replaced. The next step then selects the saved agent, and
            // cmbAgentIdOut_SelectionChanged refreshes the boxes if that selection changes.
            if (((TrmAgents)this.cmbAgentIdOut.SelectedItem) != null)
            {
                this.txtAgentAddressOut.Text = ((TrmAgents)this.cmbAgentIdOut.SelectedItem).Agent_Address.Nvl("");
                this.txtAgentAuthNumOut.Text = ((TrmAgents)this.cmbAgentIdOut.SelectedItem).Agent_Auth_Num.Nvl("");
            }
            else
            {

                this.txtAgentAddressOut.Text = "";
                this.txtAgentAuthNumOut.Text = "";
            }

            this.cmbAgentIdOut.SelectedValue = vTrmSetup.Agent_Id_Out.Nvl(decimal.Zero);

            // This is the only place the success path turns the busy indicator off, for both the
            // first load and the reload after a save.
            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// Left empty on purpose; the constructor does all of the loading.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Built from the current controls. Combos with nothing selected become 0, and empty
            // text boxes become "" (or 0 for the tawaf sequence).
            TrmSetup objTrmSetup = new TrmSetup();

             objTrmSetup.Setup_Id=SetupId;
             objTrmSetup.Setup_Customer_Name=this.txtSetupCustomerName.Text.Nvl("");
             objTrmSetup.Com_Id_Tours_Type = this.cmbComIdToursType.SelectedValue.Nvl(decimal.Zero);

             objTrmSetup.Com_Id_Internet_Web_Ksa = this.cmbComIdInternetWebKsa.SelectedValue.Nvl(decimal.Zero);
             objTrmSetup.Setup_Hijre_Year = this.txtSetupHijreYear.Text.Nvl("");



             objTrmSetup.Agent_Id_Ksa = this.cmbAgentIdKsa.SelectedValue.Nvl(decimal.Zero);
             objTrmSetup.Agent_Id_Out = this.cmbAgentIdOut.SelectedValue.Nvl(decimal.Zero);


             objTrmSetup.Setup_Tawaf_Seq = this.txtSetupTawafSeq.Text.Nvl(0);


            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            // Stays busy until Save_Completed either shows an error or the reload reaches
            // FillData.
            MybusyIndicator.IsBusy = true;
            svcSetupClient objSetup = HitWcfFactory.Create<Silverlight.TrmSetupService.svcSetupClient>();
            objSetup.SaveCompleted += new EventHandler<Silverlight.TrmSetupService.SaveCompletedEventArgs>(Save_Completed);
            objSetup.SaveAsync(objTrmSetup);
        }

        void Save_Completed(object sender, Silverlight.TrmSetupService.SaveCompletedEventArgs e)
        {
            // The save result is a number: error entities are handled first, then its sign decides
            // what happens next.
            string ResultMessage = Tools.IsErrorEntity(e.Result);
            if (ResultMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultMessage);
                return;
            }
            // A positive result reloads the row through GetSetupRow_Completed, so the form shows
            // what the server stored and the busy indicator is cleared there. Zero or a negative
            // value shows a save error and clears the indicator here.
            if (e.Result > 0)
            {
                svcSetupClient objGetSetupRow = HitWcfFactory.Create<svcSetupClient>();
                objGetSetupRow.GetSetupRowCompleted += new EventHandler<GetSetupRowCompletedEventArgs>(GetSetupRow_Completed);
                objGetSetupRow.GetSetupRowAsync();
            }
            else {
                MessageBox.Show("خطاء بالحفظ");
                MybusyIndicator.IsBusy = false;

            }
        }
        /// <summary>
        /// Runs on user changes and also when FillData sets SelectedValue. It refreshes the KSA
        /// detail boxes and narrows the out combo to agents linked to the new KSA agent.
        /// </summary>
        private void cmbAgentIdKsa_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (((TrmAgents)this.cmbAgentIdKsa.SelectedItem) != null)
            {
                this.txtAgentAddressKsa.Text = ((TrmAgents)this.cmbAgentIdKsa.SelectedItem).Agent_Address.Nvl("");
                this.txtAgentAuthNumKsa.Text = ((TrmAgents)this.cmbAgentIdKsa.SelectedItem).Agent_Auth_Num.Nvl("");
            }
            else
            {
                this.txtAgentAddressKsa.Text = "";
                this.txtAgentAuthNumKsa.Text = "";
            }




            lstAgentIdOut = lstAgentIdAll.Where(res => ((res.Agent_Id_Ksa == this.cmbAgentIdKsa.SelectedValue.Nvl(decimal.Zero)))).ToList();
            this.cmbAgentIdOut.ItemsSource = lstAgentIdOut;


        }
        /// <summary>
        /// The selection becomes null whenever the out combo loses its selection, for example after
        /// its item source is rebuilt, so both out detail boxes are cleared in that case.
        /// </summary>
        private void cmbAgentIdOut_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (((TrmAgents)this.cmbAgentIdOut.SelectedItem) != null)
            {
                this.txtAgentAddressOut.Text = ((TrmAgents)this.cmbAgentIdOut.SelectedItem).Agent_Address.Nvl("");
                this.txtAgentAuthNumOut.Text = ((TrmAgents)this.cmbAgentIdOut.SelectedItem).Agent_Auth_Num.Nvl("");
            }
            else
            {

                this.txtAgentAddressOut.Text = "";
                this.txtAgentAuthNumOut.Text = "";
            }


        }
    }
}
