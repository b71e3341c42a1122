/*
 * Lets the user pick one employee and opens that employee's info or proof report from the server
 * in a new browser window. The constructor links both text boxes to one shared changed-text flag
 * and keeps the page invisible until the asynchronous permission and language setup finishes.
 * Leaving either box after an edit opens a search window keyed on that box. Closing the search
 * either fills in the employee id, number and name or clears all three. Both print buttons check
 * that the boxes are filled, then post a form whose query string carries the stored id and the
 * report type.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Navigation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Browser;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrEmpProof : Page
    {
        /// <summary>
        /// One flag object is shared by both text boxes, so an edit in either one sets it, and
        /// whichever LostFocus handler runs next reads it and resets it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Set only by the search close handler: the chosen row's EMP_ID, or 0 when the search is
        /// cancelled. Reports send this value, not the typed text.
        /// </summary>
        private decimal? _EmpId = 0;
        TabInexOrder tabOrder = new TabInexOrder();


        public FloatingWindowHost FloatingWinHst = null;
        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;

        public pgHrEmpProof()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // These calls register the boxes with the shared flag. The objects are not kept in
            // fields.
            new TextChangeFlag(txtEmpNum, _TextChangedFlag);
            new TextChangeFlag(txtEmpName, _TextChangedFlag);

            _ScreenPerm = "mnuHREmpProof";
            // Only Arabic and English set a direction; any other language keeps the direction set
            // in XAML.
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
            // The page stays transparent until GetPerm_Completed makes it visible, so controls do
            // not show before the language and permission settings are applied.
            LayoutRoot.Opacity = 0;
        }


        /// <summary>
        /// Runs on Page_Loaded. It resets the tab-order helper and registers the number and name
        /// boxes in that order. The number box is then added again with the "#1" marker, and the
        /// count is decremented.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtEmpNum, "");
            tabOrder.ControlLstAdd(txtEmpName, "");

            //Final
            tabOrder.ControlLstAdd(txtEmpNum, "#1");
            tabOrder.TabOderedCount--;

        }


        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }


        #region "Events"

        private void btnPrintInfo_Click(object sender, RoutedEventArgs e)
        {
            PrintReport("INFO_REPORT");
        }

        private void btnPrintProof_Click(object sender, RoutedEventArgs e)
        {
            PrintReport("PROOF_REPORT");
        }

        #endregion


        #region "Method"
        /// <summary>
        /// The report server reads its parameters from the query string; the form posts no fields.
        /// With id 5 and PROOF_REPORT the action becomes
        /// AppFolder/ReportPage.aspx?r=&lt;ticks&gt;&amp;RepScreen=pgHrEmpProof&amp;EmpId=5&amp;IsToExcel=0&amp;RepType=PROOF_REPORT.
        /// </summary>
        private void PrintReport(string mode)
        {
            if (!ValideFields()) { return; }

            HtmlDocument objDoc = HtmlPage.Document;
            HtmlElement objBody = objDoc.Body;
            // The current tick count makes each report URL different from the last.
            StringBuilder objStrBld = new StringBuilder(string.Concat(Application.Current.Host.InitParams["AppFolder"], "/ReportPage.aspx?r=", DateTime.Now.Ticks, "&"));

            objStrBld.AppendFormat("{0}={1}&", "RepScreen", "pgHrEmpProof");
            objStrBld.AppendFormat("{0}={1}&", "EmpId", _EmpId);
            objStrBld.AppendFormat("{0}={1}&", "IsToExcel", 0);
            objStrBld.AppendFormat("{0}={1}&", "RepType", mode);

            // Each pair ends with '&', so the last one is removed.
            objStrBld.Remove(objStrBld.Length - 1, 1);
            HtmlElement objFrm = objDoc.CreateElement("form");
            objFrm.SetAttribute("action", objStrBld.ToString());
            objFrm.SetAttribute("method", "POST");

            // The target opens the report in a new browser window. The form is added to the body
            // before submit and removed right after, so no forms build up in the page.
            objFrm.SetAttribute("target", "_blank");
            objBody.AppendChild(objFrm);
            objStrBld.Clear();
            objFrm.Invoke("submit");
            objFrm.Parent.RemoveChild(objFrm);
        }

        /// <summary>
        /// Null text counts as empty through Nvl, and text made only of spaces also fails. The
        /// check looks only at the two boxes.
        /// </summary>
        private Boolean ValideFields()
        {

            if (ToolsShare.Nvl(txtEmpNum.Text, "").Trim().Length == 0 ||
                ToolsShare.Nvl(txtEmpName.Text, "").Trim().Length == 0)
            {
                MessageBox.Show(RENVAREXMessages.DataError);
                return false;
            }

            return true;
        }

        #endregion

        #region "Search"
        private void txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEmp("Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEmp("Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The EMP_ID and RowNo columns are shared by both modes. vType picks which column is
        /// searchable: "Name" makes the name column searchable, and any other value makes the
        /// number column searchable. Both modes build the same SearchLargeData source.
        /// </summary>
        private void SearchEmp(string vType)
        {
            List<SearchColumnInfo> RtnCols = new List<SearchColumnInfo>();
            RtnCols.Add(new SearchColumnInfo()
            {
                ColNameA = "EMP_ID",
                ColWidth = 0
            });
            RtnCols.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });

            Controls.ChildWindow1 winSrch = new Controls.ChildWindow1();

            RENVAREX.Silverlight.Search.SearchLargeData srch = null;
            if (vType.Equals("Name"))
            {

                RtnCols.Add(new SearchColumnInfo()
               {
                   ColNameA = "EMP_NUM",
                   ColHeaderA = "الرقم",
                   ColHeaderE = "Number",
                   ColWidth = 100
               });
                RtnCols.Add(new SearchColumnInfo()
                {
                    ColNameA = "EMP_NAME_A_FULL",
                    ColNameE = "EMP_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });
                srch = new RENVAREX.Silverlight.Search.SearchLargeData("EMPLOYEES", "NUM", "EMP_ID", RtnCols);
            }
            else
            {
                RtnCols.Add(new SearchColumnInfo()
              {
                  ColNameA = "EMP_NUM",
                  ColHeaderA = "الرقم",
                  ColHeaderE = "Number",
                  ColWidth = 100,
                  SearchMode = SearchMode.NumberBeginning,
                  IsSerchable = true
              });
                RtnCols.Add(new SearchColumnInfo()
                {
                    ColNameA = "EMP_NAME_A_FULL",
                    ColNameE = "EMP_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });
                srch = new RENVAREX.Silverlight.Search.SearchLargeData("EMPLOYEES", "NUM", "EMP_ID", RtnCols);
            }

            // The search starts with the trimmed text of the box that triggered it.
            if (vType.Equals("Name"))
            {
                srch.SearchValue = txtEmpName.Text.Trim();
            }
            else
            {
                srch.SearchValue = txtEmpNum.Text.Trim();
            }

            srch.FocusedControlAfterClosed = txtEmpName;
            srch.ChildWindowHosted = winSrch;

            winSrch.rootGrid.Children.Add(srch);

            winSrch.Width = 400;
            winSrch.Height = 400;
            winSrch.Title = "Window ";
            // The search's Closed event hands its result to frmSearchOneColumn_Closed. The host
            // window's Closed event is forwarded to the search so the two close together.
            srch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            winSrch.Closed += new EventHandler(srch.Event_Closed);
            srch.ShowAndCloseIfOneRowFound();
        }
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {


            // The cast assumes the sender is a SearchBasic; only SearchEmp subscribes this
            // handler.
            RENVAREX.Silverlight.Utilities.SearchBasic vSender = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (vSender.DialogResult == true)
            {
                _EmpId = ToolsShare.Nvl(vSender.ReValueDic["EMP_ID"], (decimal)0);
                txtEmpNum.Text = ToolsShare.Nvl(vSender.ReValueDic["EMP_NUM"], "");
                // The displayed name follows the UI language: Arabic takes EMP_NAME_A_FULL, and
                // any other language takes EMP_NAME_E.
                txtEmpName.Text = ToolsShare.Nvl(vSender.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ?
                            "EMP_NAME_A_FULL" : "EMP_NAME_E"], "");
            }
            else
            {
                // A cancelled or failed search clears the id and both boxes, so a report cannot go
                // out for the previously chosen employee with half-edited text.
                _EmpId = 0;
                txtEmpNum.Text = "";
                txtEmpName.Text = "";

            }
        }

        #endregion

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();

        }

    }
}
