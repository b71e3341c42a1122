/*
 * Searches agents in the grid by number, name and an optional common-agent combo. The constructor
 * attaches a SearchBasic helper to dg1 and requests combo data from the agents service. When that
 * data arrives, FillComboes_Completed fills the combo, defines the grid columns and search boxes,
 * configures the search and runs the first load. Every later rebind first rebuilds the combo
 * filter through BindOtherCondition. The add and edit windows trigger a rebind when submitted, and
 * FlagFirstTime, cleared by the first "Binding" completion, stops combo changes from rebinding
 * before that.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.RefAgentsService;
using System.Windows.Data;
using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight.Reference.Agents
{
    public partial class pgAgentsSearch : Page
    {
        /// <summary>
        /// Combo rows whose EntityName is "lstCommonAgent", taken from the full combo result in
        /// FillComboes_Completed.
        /// </summary>
        private List<ListOfCombo> lstCommonAgent;
        //<summary>
        // FloatingWindowHost
        //</summary>
        public FloatingWindowHost FloatingWinHst;
        //<summary>
        // Reference To SearchBasic Object
        //</summary>
        private SearchBasic _SrchBsic;
        //<summary>
        // Current User Preferred Language
        //</summary>
        private RENVAREXLaneguage _Lng;

        public pgAgentsSearch()
        {
            // The language is read before anything else because it later picks the combo's display
            // member and the name column searched.
            _Lng = RENVAREX.Silverlight.CommonValues.Lng;
            InitializeComponent();
            //Define SearchBasic Object
            _SrchBsic = new SearchBasic(this.dg1);
            // Listening for search completions lets the page clear FlagFirstTime once the first
            // binding finishes.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;

            svcAgentsClient svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcAgentsClient>();
            svc.FillComboesCompleted += FillComboes_Completed;
            // The indicator stays busy until FillComboes_Completed has finished configuring the
            // search.
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            svc.FillComboesAsync();
        }


        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only completions whose user state is "Binding" can clear the first-time flag.
            if (ToolsShare.Nvl(e.UserState, "").ToString() == "Binding")
            {
                // Once the flag is false, cmbComIdAgent_SelectionChanged starts rebinding the
                // grid.
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            };
        }
        //<summary>
        //FillComboes_Completed
        //</summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> lstAllCombo = e.Result;
            this.lstCommonAgent = lstAllCombo.Where(p => p.EntityName == "lstCommonAgent").ToList();
            this.cmbComIdAgent.ItemsSource = lstCommonAgent;
            this.cmbComIdAgent.SelectedValuePath = "Id";
            // If the language is neither Arabic nor English, DisplayMemberPath is left unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbComIdAgent.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbComIdAgent.DisplayMemberPath = "NameE";
            }
            //===================================================================
            List<SearchColumnInfo> _lstSchColumns = new List<SearchColumnInfo>();
            // AGENT_ID and RowNo get zero width, but they stay in each row, and dg1btnEdit_Click
            // reads AGENT_ID from the row.
            _lstSchColumns.Add(new SearchColumnInfo() { ColNameA = "AGENT_ID", ColWidth = 0 });
            _lstSchColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // Each visible column's width copies the width of its matching search box.
            _lstSchColumns.Add(new SearchColumnInfo() { ColNameA = "AGENT_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            _lstSchColumns.Add(new SearchColumnInfo() { ColNameA = "AGENT_NAME_A", ColNameE = "AGENT_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });
            //===================================================================
            //Define Column Name To Search On
            this.dspColumn1ToSearch.Name = "AGENT_NUM";
            // The second search box targets the Arabic or English name column, matching the
            // language chosen for the grid's name column.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.dspColumn2ToSearch.Name = "AGENT_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.dspColumn2ToSearch.Name = "AGENT_NAME_E";
            }

            //Add TextBoxes To SearchBasic TextBoxs_Collection
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            //Define Search Parameters
            //1) Table Name
            //2) View Name
            //3) Key Column Name
            //4) List Of Columns To Search On

            _SrchBsic.mySearchOneColumn("TRM_REF", "AGENTS", "AGENT_ID", _lstSchColumns);
            // The filter is set before Page_Load so the first load already applies the combo's
            // current value.
            BindOtherCondition();
            _SrchBsic.Page_Load();
            this.MybusyIndicator.IsBusy = false;
        }
        private void BindOtherCondition()
        {
            // For example, a selected value of 5 gives "COM_ID_AGENT = 5", while no selection or 0
            // clears the extra condition.
            if (ToolsShare.Nvl(cmbComIdAgent.SelectedValue, 0m) != 0m)
            {
                _SrchBsic.SearchWhereOtherCondition = string.Format("COM_ID_AGENT = {0}", ToolsShare.Nvl(cmbComIdAgent.SelectedValue, 0m));
            }
            else
            {
                _SrchBsic.SearchWhereOtherCondition = "";
            }
        }
        /// <summary>
        /// Runs when an add or edit window is submitted, reapplying the combo filter and rebinding
        /// so the grid reflects the saved agent.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            this.BindOtherCondition();
            _SrchBsic.Binding();
        }

        #region Navigation Functions

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Passes 0 as the id, whereas dg1btnEdit_Click passes the clicked row's AGENT_ID.
            pgAgents cw = new pgAgents(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();

        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic row = (RowDic)((FrameworkElement)sender).DataContext;
            // Editing only opens when the clicked row has a positive AGENT_ID; a missing or zero
            // key does nothing.
            if (ToolsShare.Nvl(row["AGENT_ID"], 0m) > 0m)
            {
                pgAgents cw = new pgAgents(ToolsShare.Nvl(row["AGENT_ID"], 0m));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

        #endregion


        private void cmbComIdAgent_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skips combo changes made before the first binding completes, so the initial setup
            // does not trigger an extra search.
            if (!_SrchBsic.FlagFirstTime)
            {
                BindOtherCondition();
                _SrchBsic.Binding();
            }
        }


    }
}
