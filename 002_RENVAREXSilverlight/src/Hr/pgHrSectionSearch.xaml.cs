/*
 * Runs a search page for HR sections. The constructor binds a SearchBasic helper to grid dg1, sets
 * up the searchable columns and text boxes against HR_SECTIONS, and starts an asynchronous
 * permission fetch while the layout is hidden. When permissions arrive, the language controls are
 * filled and the layout is shown. Add and edit open pgHrSection in a floating window, and its
 * submit events close that window, rebinding the grid first in one case. Delete asks for
 * confirmation, calls the employees service, and rebinds only when the result is positive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HrEmployeesService;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrSectionSearch : Page
    {
        /// <summary>
        /// Must be assigned before any add or edit click, because StartPage adds the new window to
        /// this host and passes the host on to the child form.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        string _ScreenPerm = "mnuHrSections";
        private Utilities.SearchBasic _SrchBsic;
        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        public pgHrSectionSearch()
        {
            InitializeComponent();

            // The language is fixed here, and the flow-direction and column-name branches below
            // all choose from it.
            _Lng = RENVAREXLaneguage.Arabic;

            _SrchBsic = new Utilities.SearchBasic(dg1);
            // Subscribed through the helper's own service object, so every search this helper runs
            // reports back to SearchTable_Completed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The handler is attached before GetPermAsync starts, so the completion is caught and
            // the layout becomes visible again.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            LayoutRoot.Opacity = 0;

            List<SearchColumnInfo> _listOfSearchColumnNames = new List<SearchColumnInfo>();

            _listOfSearchColumnNames.Add(new SearchColumnInfo { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40 });

            _listOfSearchColumnNames.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });

            _listOfSearchColumnNames.Add(new SearchColumnInfo { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtColumn2ToSearch.Width });

            // The text boxes are named after the columns they filter, and the second one follows
            // the language chosen above.
            txtColumn1ToSearch.Name = "SEC_ID";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtColumn2ToSearch.Name = "SEC_NAME_A";
            }

            if (_Lng == RENVAREXLaneguage.English)
            {
                txtColumn2ToSearch.Name = "SEC_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(txtColumn2ToSearch);
            // The filter " SEC_ID>0" keeps rows with an id of zero or less out of the results.
            _SrchBsic.mySearchOneColumn("HR_SECTIONS", "SEC_NAME", "SEC_ID", _listOfSearchColumnNames, " SEC_ID>0");

            _SrchBsic.Page_Load();

            MyToolTips();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        //Search------------------------------------

        void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }
        //Search------------------------------------

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            StartPage(0);
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic row = (RowDic)dg1.SelectedItem;
            // Nvl turns a null id into 0, so a row without an id opens nothing; a row with SEC_ID
            // 7 calls StartPage(7). The add and new buttons always pass 0 instead.
            if (ToolsShare.Nvl(row["SEC_ID"], 0) > 0)
            {
                StartPage(ToolsShare.Nvl(row["SEC_ID"], 0));
            }
        }

        private void StartPage(decimal vId)
        {
            window = new FloatingWindow1();
            FloatingWindow1 win = window;
            pgHrSection pg = new pgHrSection(vId);
            window.rootGrid.Children.Add(pg);
            window.Width = 550;
            window.Height = 500;

            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            // The local win keeps this call's window. If form A is opened and then form B, the
            // field holds B's window, so A's handlers put A's window back into the field before it
            // is closed.
            pg.SubmitClicked += (s, ev) => { window = win; pg_SubmitClicked(s, ev); };
            pg.SubmitClickedWD += (s, ev) => { window = win; pg_SubmitClickedWD(s, ev); };
            window.Show();
        }

        /// <summary>
        /// Set to the raising form's own window just before the close handlers run, so each
        /// form closes its own window.
        /// </summary>
        FloatingWindow1 window;
        void pg_SubmitClickedWD(object sender, EventArgs e)
        {
            window.Close();
        }

        void pg_SubmitClicked(object sender, EventArgs e)
        {
            // The grid is rebound before the window closes, so saved changes show in the list.
            _SrchBsic.Binding();
            window.Close();
        }

        private void TabOrder()
        {
            // Clearing first lets this run on every Page_Loaded without adding the same controls
            // again.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtColumn1ToSearch, "");
            tabOrder.ControlLstAdd(txtColumn2ToSearch, "");
            tabOrder.ControlLstAdd(txtColumn1ToSearch, "#1");
            tabOrder.ControlLstAdd(dg1, "");

            tabOrder.TabOderedCount -= 1;
        }

        private void MyToolTips()
        {
            MybusyIndicator.IsBusy = false;
        }

        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only completions tagged "Binding" are handled; a null UserState becomes "" and is
            // ignored. The first such completion clears FlagFirstTime.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            StartPage(0);
        }

        private void dg1btnDeleteDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The handler runs when the popup closes, and only an OK result continues. The
            // selected row is read at that moment, not when the delete button was clicked.
            xMsg.Closed += ((object s, EventArgs ee) =>
            {
                if (xMsg.DialogResult.GetValueOrDefault() == true)
                {
                    RowDic row = (RowDic)dg1.SelectedItem;
                    // As in edit, a missing or non-positive id makes no service call.
                    if (ToolsShare.Nvl(row["SEC_ID"], 0) > 0)
                    {
                        svcEmployeesClient svc = HitWcfFactory.Create<svcEmployeesClient>();
                        svc.deleteHrSectionCompleted += new EventHandler<deleteHrSectionCompletedEventArgs>(deleteHrSection_Completed);
                        svc.deleteHrSectionAsync(ToolsShare.Nvl(row["SEC_ID"], 0));
                    }
                }
            });
        }

        private void deleteHrSection_Completed(object sender, deleteHrSectionCompletedEventArgs e)
        {
            // A positive result counts as success and triggers a rebind. Zero or a negative value
            // shows the error message and leaves the grid as it is.
            if (e.Result > 0)
            {
                MessageBox.Show(HITMessages.Deleted);
                _SrchBsic.Binding();
            }
            else
            {
                MessageBox.Show(HITMessages.DeleteError);
            }
        }

    }
}
