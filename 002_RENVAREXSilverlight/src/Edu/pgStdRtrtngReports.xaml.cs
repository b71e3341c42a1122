/*
 * A report-selection page that shows the filter controls for one report kind and opens that report
 * from the server in a new browser window. The type string given to the constructor decides two
 * things: which controls Hide shows, and which RepScreen and parameters btnPrint_Click puts in the
 * report URL. Two asynchronous loads run from the constructor. The permission load reveals the
 * layout when done, and the combo load fills the three combos and enables the level-1 to level-2
 * cascade. The teacher and student search windows write the chosen ids into _TchrId and _StdId
 * through their Closed handlers, and printing reads those fields.
 */
#region Namespaces

#region Default
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
#endregion

#region Silver
using SilverFlow.Controls;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.EduClassesService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
#endregion

#endregion

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgStdRtrtngReports : Page
    {
        #region Variables

        /// <summary>
        /// Icons for the print button. They are loaded once in the constructor and swapped by the
        /// Excel checkbox handlers.
        /// </summary>
        BitmapImage _imgPrint;
        BitmapImage _imgExcel;
        /// <summary>
        /// Ids of the teacher and student picked through the search windows, with 0 meaning none is
        /// picked. The search Closed handlers set them, and btnPrint_Click sends them as TchrId and
        /// StdId.
        /// </summary>
        decimal _TchrId;
        decimal _StdId;
        /// <summary>
        /// Report kind from the constructor, compared after ToUpper against RTRTNG,
        /// STDS_TOTAL_INFO, STD_DETAILED_INFO, TEACHER_INFO and CLASSES_INFO. With any other value
        /// Hide changes nothing and the URL carries only the r parameter.
        /// </summary>
        string _Type;
        /// <summary>
        /// Stays 0 until FillComboes_Completed has filled the combos, then becomes 1. While it is
        /// 0, cmbCrsLevel1_SelectionChanged returns at once, because _LstCrsLevel2 has not been
        /// assigned yet.
        /// </summary>
        int _FirstTime;

        public FloatingWindowHost FloatingWinHst;

        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;

        /// <summary>
        /// Full level-2 course list from the service. Each level-1 choice filters a fresh subset
        /// from it, so it must never be replaced by a filtered list.
        /// </summary>
        List<ListOfCombo> _LstCrsLevel2;

        /// <summary>
        /// One flag shared by the TextChangeFlag helpers of the three lookup text boxes. Each
        /// LostFocus handler runs a search only when it is true, and resets it first so the same
        /// edit does not search twice.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Replaced by the service result in FillComboes_Completed.
        /// </summary>
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        /// <summary>
        /// Holds the keyboard order built in TabOrder. Both search Closed handlers use it to put
        /// focus back after a lookup.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        #endregion

        #region Constructor

        public pgStdRtrtngReports(string type)
        {
            InitializeComponent();

            #region Language and Languge Permissions

            // Permission key passed to LangPermSetting together with the layout root.
            _ScreenPerm = "mnuEduClasses";
            // The language is set to Arabic here, so the right-to-left branch below is the one
            // that runs.
            _Lng = RENVAREXLaneguage.Arabic;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            // The permission load completes asynchronously. GetPerm_Completed applies it and only
            // then makes the layout visible.
            _LangPermSetting.GetPermAsync();

            #endregion

            // The layout stays invisible until GetPerm_Completed sets the opacity back to 1, so
            // controls that permissions hide are never seen briefly.
            LayoutRoot.Opacity = 00;

            _imgPrint = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative));
            _imgExcel = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.Relative));

            // _Type must be assigned before Hide runs, since every branch in Hide and in
            // btnPrint_Click tests it.
            _Type = ToolsShare.Nvl(type, "");
            _TchrId = 0;
            _StdId = 0;
          
            // All three text boxes write to the same flag, so an edit in any one of them is seen
            // by whichever box loses focus next.
            new TextChangeFlag(txtTchrNameA, _TextChangedFlag);
            new TextChangeFlag(txtStdNum, _TextChangedFlag);
            new TextChangeFlag(txtStdNameA, _TextChangedFlag);

            // Sets the title and control visibility for the report kind held in _Type.
            Hide();

            _FirstTime = 0;

            // The busy indicator covers the page while the combo data loads, and
            // FillComboes_Completed clears it.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // One service call returns the data for all three combos; FillComboes_Completed splits
            // it by EntityName.
            svcEduClassesClient _Ser = RenvarexWcfFactory.Create<svcEduClassesClient>();
            _Ser.FillComboesCompleted += FillComboes_Completed;
            _Ser.FillComboesAsync();

            MyToolTips();
            TabOrder();
        }

        #endregion

        #region Languges and Permissions

        /// <summary>
        /// Fills the language texts, hides controls per the loaded permissions, and finally
        /// restores the opacity set to 0 in the constructor.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            #region Fill Languages

            _LangPermSetting.FillLanuagesControls();

            #endregion

            #region Show and hide Controls as permissions

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            #endregion

            LayoutRoot.Opacity = 01;
        }

        #endregion

        #region TabOrder

        /// <summary>
        /// The order of the ControlLstAdd calls is the navigation order: the two dates, the three
        /// combos, the three lookup text boxes, then the print button.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dtpStdFromDate, "");
            tabOrder.ControlLstAdd(dtpStdToDate, "");

            tabOrder.ControlLstAdd(cmbCrsLevel1, "");
            tabOrder.ControlLstAdd(cmbCrsLevel2, "");
            tabOrder.ControlLstAdd(cmbComIdClassState, "");
            tabOrder.ControlLstAdd(txtTchrNameA, "");
            tabOrder.ControlLstAdd(txtStdNum, "");
            tabOrder.ControlLstAdd(txtStdNameA, "");

            tabOrder.ControlLstAdd(btnPrint, "");

            tabOrder.TabOderedCount -= 1;
        }

        #endregion

        #region MyToolTips
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
        }
        #endregion

        #region Navigation

        /// <summary>
        /// Empty override; all setup for the page happens in the constructor.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        #endregion

        #region Button Print
        /// <summary>
        /// Builds the report URL by appending key=value&amp; pairs for the current _Type and opens
        /// it. For example, RTRTNG produces
        /// ReportPage.aspx?r=&lt;ticks&gt;&amp;RepScreen=RepStdInfoRtrtng&amp;IsToExcel=…&amp;StdFromDate=…&amp;StdToDate=…,
        /// with the final &amp; removed before opening.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // AppFolder comes from the host's init parameters. The r value is the current tick
            // count, so each print request has a different URL.
            System.Text.StringBuilder _ReportLink = new System.Text.StringBuilder("" + Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks.ToString() + "&");

            // Each branch writes RepScreen first and then the filters that its report reads.
            if (_Type.ToUpper() == "RTRTNG")
            {
                _ReportLink.AppendFormat("{0}={1}&", "RepScreen", "RepStdInfoRtrtng");
                _ReportLink.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl((ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0)), ""));

                _ReportLink.AppendFormat("{0}={1}&", "StdFromDate", ToolsShare.Date_To_Char(dtpStdFromDate.Text));
                _ReportLink.AppendFormat("{0}={1}&", "StdToDate", ToolsShare.Date_To_Char(dtpStdToDate.Text));

            }
            else if (_Type.ToUpper() == "STDS_TOTAL_INFO")
            {
                _ReportLink.AppendFormat("{0}={1}&", "RepScreen", "RepStdTotalInfo");
                _ReportLink.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl((ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0)), ""));

                // Combo values go through Nvl with a 0m fallback. The -1 item preselected in
                // FillComboes_Completed is sent as -1.
                _ReportLink.AppendFormat("{0}={1}&", "CrsLevel1", ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, 0m));
                _ReportLink.AppendFormat("{0}={1}&", "CrsLevel2", ToolsShare.Nvl(cmbCrsLevel2.SelectedValue, 0m));
                _ReportLink.AppendFormat("{0}={1}&", "ComIdClassState", ToolsShare.Nvl(cmbComIdClassState.SelectedValue, 0m));
                _ReportLink.AppendFormat("{0}={1}&", "TchrId", ToolsShare.Nvl(_TchrId, 0m));
            }
            else if (_Type.ToUpper() == "STD_DETAILED_INFO")
            {
                // The detailed student report needs a picked student. Without one an alert is
                // shown and the method returns before any window opens.
                if (ToolsShare.Nvl(_StdId, 0m) == 0)
                {
                    MessageBoxPopUp frm = new MessageBoxPopUp();
                    frm.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyStdPrint, Buttons.Ok);
                    return;
                }
                _ReportLink.AppendFormat("{0}={1}&", "RepScreen", "RepStdDetailedInfo");
                _ReportLink.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl((ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0)), ""));

                _ReportLink.AppendFormat("{0}={1}&", "CrsLevel1", ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, 0m));
                _ReportLink.AppendFormat("{0}={1}&", "CrsLevel2", ToolsShare.Nvl(cmbCrsLevel2.SelectedValue, 0m));
                _ReportLink.AppendFormat("{0}={1}&", "ComIdClassState", ToolsShare.Nvl(cmbComIdClassState.SelectedValue, 0m));
                _ReportLink.AppendFormat("{0}={1}&", "StdId", ToolsShare.Nvl(_StdId, 0m));
            }
            else if (_Type.ToUpper() == "TEACHER_INFO")
            {
                // The teacher report needs a teacher picked through the search. A _TchrId of 0
                // stops here with an alert.
                if (ToolsShare.Nvl(_TchrId, 0m) == 0)
                {
                    MessageBoxPopUp frm = new MessageBoxPopUp();
                    frm.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyTchrPrint, Buttons.Ok);
                    return;
                }

                // The total and detailed radio buttons choose the report name. If neither is
                // checked, no RepScreen pair is written for this kind.
                if (ToolsShare.Nvl(rdbTotal.IsChecked, false))
                {
                    _ReportLink.AppendFormat("{0}={1}&", "RepScreen", "RepTeacherTotalInfo");
                }
                else if (ToolsShare.Nvl(rdbDetailed.IsChecked, false))
                {
                    _ReportLink.AppendFormat("{0}={1}&", "RepScreen", "RepTeacherDetailedInfo");
                }


                _ReportLink.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl((ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0)), ""));

                _ReportLink.AppendFormat("{0}={1}&", "CrsLevel1", ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, 0m));
                _ReportLink.AppendFormat("{0}={1}&", "CrsLevel2", ToolsShare.Nvl(cmbCrsLevel2.SelectedValue, 0m));
                _ReportLink.AppendFormat("{0}={1}&", "ComIdClassState", ToolsShare.Nvl(cmbComIdClassState.SelectedValue, 0m));
                _ReportLink.AppendFormat("{0}={1}&", "TchrId", ToolsShare.Nvl(_TchrId, 0m));
            }
            else if (_Type.ToUpper() == "CLASSES_INFO")
            {
                // Same total/detailed choice as for teachers; the report still runs when no
                // teacher is picked, because TchrId is then sent as 0.
                if (ToolsShare.Nvl(rdbTotal.IsChecked, false))
                {
                    _ReportLink.AppendFormat("{0}={1}&", "RepScreen", "RepClassesTotalInfo");
                }
                else if (ToolsShare.Nvl(rdbDetailed.IsChecked, false))
                {
                    _ReportLink.AppendFormat("{0}={1}&", "RepScreen", "RepClassesDetailedInfo");
                }
                _ReportLink.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl((ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0)), ""));

                _ReportLink.AppendFormat("{0}={1}&", "CrsLevel1", ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, 0m));
                _ReportLink.AppendFormat("{0}={1}&", "CrsLevel2", ToolsShare.Nvl(cmbCrsLevel2.SelectedValue, 0m));
                _ReportLink.AppendFormat("{0}={1}&", "TchrId", ToolsShare.Nvl(_TchrId, 0m));
                _ReportLink.AppendFormat("{0}={1}&", "ComIdClassState", ToolsShare.Nvl(cmbComIdClassState.SelectedValue, 0m));
            }
            // Drops the trailing & left by the last AppendFormat. For an unknown _Type this is the
            // & after the r value.
            _ReportLink.Remove(_ReportLink.Length - 1, 1);

            // Open Page From Server Not Local
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement docBody = doc.Body;
            HtmlElement formDynamic = doc.CreateElement("form");
            formDynamic.SetAttribute("action", _ReportLink.ToString());
            formDynamic.SetAttribute("method", "POST");
            formDynamic.SetAttribute("target", "_blank");
            docBody.AppendChild(formDynamic);
            // The form's action already holds the built string, so clearing the builder here does
            // not affect the submit.
            _ReportLink.Clear();
            formDynamic.Invoke("submit");
            // Removes the temporary form after submitting, so repeated prints do not leave forms
            // behind in the page.
            formDynamic.Parent.RemoveChild(formDynamic);
        }

        #endregion

        #region Check and UnCheck ToExcel
        /// <summary>
        /// Checking Excel export shows the Excel icon on the print button; unchecking restores the
        /// print icon. Both handlers move focus to the print button.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }
        #endregion

        #region Procedures
        /// <summary>
        /// Sets the title text and control visibility for each report kind. Each branch sets its
        /// controls explicitly, and sp2 is made visible only for TEACHER_INFO and CLASSES_INFO. An
        /// unknown type leaves the layout's own defaults.
        /// </summary>
        private void Hide()
        {
            if (_Type.ToUpper() == "RTRTNG")
            {
                lblFrmName1.Content = "الطلاب المنسحبين";
                // RTRTNG shows only the two date pickers; every lookup and combo is collapsed,
                // matching the parameters that btnPrint_Click sends for it.
                sp2.Visibility = Visibility.Collapsed;

                lblStdFromDate.Visibility = Visibility.Visible;
                dtpStdFromDate.Visibility = Visibility.Visible;

                lblStdToDate.Visibility = Visibility.Visible;
                dtpStdToDate.Visibility = Visibility.Visible;

                lblTchrNameA.Visibility = Visibility.Collapsed;
                txtTchrNameA.Visibility = Visibility.Collapsed;
                btnSarchTchrNameA.Visibility = Visibility.Collapsed;

                lblStdNameA.Visibility = Visibility.Collapsed;
                txtStdNameA.Visibility = Visibility.Collapsed;
                btnSarchStdNameA.Visibility = Visibility.Collapsed;

                lblStdNum.Visibility = Visibility.Collapsed;
                txtStdNum.Visibility = Visibility.Collapsed;
                btnSarchStdNum.Visibility = Visibility.Collapsed;

                lblCrsLevel1.Visibility = Visibility.Collapsed;
                cmbCrsLevel1.Visibility = Visibility.Collapsed;

                lblCrsLevel2.Visibility = Visibility.Collapsed;
                cmbCrsLevel2.Visibility = Visibility.Collapsed;

                lblComIdClassState.Visibility = Visibility.Collapsed;
                cmbComIdClassState.Visibility = Visibility.Collapsed;
            }
            else if (_Type.ToUpper() == "STDS_TOTAL_INFO")
            {
                // Shows the teacher lookup and the three combos, matching the TchrId and combo
                // parameters that btnPrint_Click sends for STDS_TOTAL_INFO.
                lblFrmName1.Content = "معلومات الطلاب إجمالي";
                sp2.Visibility = Visibility.Collapsed;


                lblStdNameA.Visibility = Visibility.Collapsed;
                txtStdNameA.Visibility = Visibility.Collapsed;
                btnSarchStdNameA.Visibility = Visibility.Collapsed;

                lblStdNum.Visibility = Visibility.Collapsed;
                txtStdNum.Visibility = Visibility.Collapsed;
                btnSarchStdNum.Visibility = Visibility.Collapsed;


                lblStdFromDate.Visibility = Visibility.Collapsed;
                dtpStdFromDate.Visibility = Visibility.Collapsed;

                lblStdToDate.Visibility = Visibility.Collapsed;
                dtpStdToDate.Visibility = Visibility.Collapsed;


                lblTchrNameA.Visibility = Visibility.Visible;
                txtTchrNameA.Visibility = Visibility.Visible;
                btnSarchTchrNameA.Visibility = Visibility.Visible;

                
                lblCrsLevel1.Visibility = Visibility.Visible;
                cmbCrsLevel1.Visibility = Visibility.Visible;

                lblCrsLevel2.Visibility = Visibility.Visible;
                cmbCrsLevel2.Visibility = Visibility.Visible;

                lblComIdClassState.Visibility = Visibility.Visible;
                cmbComIdClassState.Visibility = Visibility.Visible;
            }
            else if (_Type.ToUpper() == "STD_DETAILED_INFO")
            {
                // Shows both student lookups, because the detailed student report requires _StdId.
                lblFrmName1.Content = "معلومات الطلاب تفصيلي";
                sp2.Visibility = Visibility.Collapsed;


                lblStdNameA.Visibility = Visibility.Visible;
                txtStdNameA.Visibility = Visibility.Visible;
                btnSarchStdNameA.Visibility = Visibility.Visible;

                lblStdNum.Visibility = Visibility.Visible;
                txtStdNum.Visibility = Visibility.Visible;
                btnSarchStdNum.Visibility = Visibility.Visible;

                lblCrsLevel1.Visibility = Visibility.Visible;
                cmbCrsLevel1.Visibility = Visibility.Visible;

                lblCrsLevel2.Visibility = Visibility.Visible;
                cmbCrsLevel2.Visibility = Visibility.Visible;

                lblComIdClassState.Visibility = Visibility.Visible;
                cmbComIdClassState.Visibility = Visibility.Visible;

                lblTchrNameA.Visibility = Visibility.Collapsed;
                txtTchrNameA.Visibility = Visibility.Collapsed;
                btnSarchTchrNameA.Visibility = Visibility.Collapsed;

                lblStdFromDate.Visibility = Visibility.Collapsed;
                dtpStdFromDate.Visibility = Visibility.Collapsed;

                lblStdToDate.Visibility = Visibility.Collapsed;
                dtpStdToDate.Visibility = Visibility.Collapsed;
            }
            else if (_Type.ToUpper() == "TEACHER_INFO")
            {
                // Shows the teacher lookup and the panel that holds the total/detailed choice; the
                // student boxes and both date pickers are collapsed.
                lblFrmName1.Content = "بيانات المعلم";
                sp2.Visibility = Visibility.Visible;

                lblTchrNameA.Visibility = Visibility.Visible;
                txtTchrNameA.Visibility = Visibility.Visible;
                btnSarchTchrNameA.Visibility = Visibility.Visible;

                dtpStdToDate.Visibility = Visibility.Collapsed;

                lblCrsLevel1.Visibility = Visibility.Visible;
                cmbCrsLevel1.Visibility = Visibility.Visible;

                lblCrsLevel2.Visibility = Visibility.Visible;
                cmbCrsLevel2.Visibility = Visibility.Visible;

                lblComIdClassState.Visibility = Visibility.Visible;
                cmbComIdClassState.Visibility = Visibility.Visible;

                lblStdNameA.Visibility = Visibility.Collapsed;
                txtStdNameA.Visibility = Visibility.Collapsed;
                btnSarchStdNameA.Visibility = Visibility.Collapsed;

                lblStdNum.Visibility = Visibility.Collapsed;
                txtStdNum.Visibility = Visibility.Collapsed;
                btnSarchStdNum.Visibility = Visibility.Collapsed;

                lblStdFromDate.Visibility = Visibility.Collapsed;
                dtpStdFromDate.Visibility = Visibility.Collapsed;

                lblStdToDate.Visibility = Visibility.Collapsed;
            }
            else if (_Type.ToUpper() == "CLASSES_INFO")
            {
                lblFrmName1.Content = "بيانات المستوى";
                sp2.Visibility = Visibility.Visible;

                lblTchrNameA.Visibility = Visibility.Visible;
                txtTchrNameA.Visibility = Visibility.Visible;
                btnSarchTchrNameA.Visibility = Visibility.Visible;


                dtpStdToDate.Visibility = Visibility.Collapsed;

                lblCrsLevel1.Visibility = Visibility.Visible;
                cmbCrsLevel1.Visibility = Visibility.Visible;

                lblCrsLevel2.Visibility = Visibility.Visible;
                cmbCrsLevel2.Visibility = Visibility.Visible;

                lblComIdClassState.Visibility = Visibility.Visible;
                cmbComIdClassState.Visibility = Visibility.Visible;

                lblStdNameA.Visibility = Visibility.Collapsed;
                txtStdNameA.Visibility = Visibility.Collapsed;
                btnSarchStdNameA.Visibility = Visibility.Collapsed;

                lblStdNum.Visibility = Visibility.Collapsed;
                txtStdNum.Visibility = Visibility.Collapsed;
                btnSarchStdNum.Visibility = Visibility.Collapsed;

                lblStdFromDate.Visibility = Visibility.Collapsed;
                dtpStdFromDate.Visibility = Visibility.Collapsed;

                lblStdToDate.Visibility = Visibility.Collapsed;
            }



        }

        #endregion

        #region Fill Combo
        /// <summary>
        /// Validates the service result, fills the three combos, then sets _FirstTime so the
        /// level-1 cascade may run.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity is compared with "CONTINUE". Any other string it returns is shown
                // to the user as the message.
                if (Tools.IsErrorEntity(e.Result.FirstOrDefault()) != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result.FirstOrDefault()));
                    return;
                }
            }
            catch (Exception ex)
            {
                // An exception here shows e.Error's message when the call failed. Reading Result
                // on a failed generated async proxy call throws, so failures land in this catch.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                return;
            }

            // From here on the page assumes e.Result is usable. The catch above clears the busy
            // indicator, shows the error and stops.
            _LstCombo = e.Result;

            List<ListOfCombo> _LstEduCourses;
            List<ListOfCombo> _LstCmbCOMID_CLASS_STATE;

            // The single result list is split by EntityName into level-1 courses, level-2 courses
            // and class states.
            _LstEduCourses = _LstCombo.Where(p => p.EntityName == "lstEduCourses").ToList();
            _LstCrsLevel2 = _LstCombo.Where(p => p.EntityName == "lstEduCoursesL2").ToList();
            _LstCmbCOMID_CLASS_STATE = _LstCombo.Where(p => p.EntityName == "lstComIdClassState").ToList();

            // If any of the three lists is empty, a message is shown and the method returns. The
            // combos stay unfilled and _FirstTime stays 0, so the cascade never runs.
            if (_LstCmbCOMID_CLASS_STATE.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (_LstEduCourses.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (_LstCrsLevel2.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            cmbCrsLevel1.ItemsSource = _LstEduCourses;
            cmbCrsLevel1.SelectedValuePath = "Id";
            cmbCrsLevel1.DisplayMemberPath = "NameA";
            // Preselects the entry whose Id is -1. The cascade and the print parameters treat -1
            // as the chosen value, and the cascade keeps that entry as "all".
            cmbCrsLevel1.SelectedValue = -1m;

            cmbCrsLevel2.ItemsSource = _LstCrsLevel2;
            cmbCrsLevel2.SelectedValuePath = "Id";
            cmbCrsLevel2.DisplayMemberPath = "NameA";
            cmbCrsLevel2.SelectedValue = -1m;

            cmbComIdClassState.ItemsSource = _LstCmbCOMID_CLASS_STATE;
            cmbComIdClassState.SelectedValuePath = "Id";
            cmbComIdClassState.DisplayMemberPath = "NameA";
            cmbComIdClassState.SelectedValue = -1m;

            // Only after this does cmbCrsLevel1_SelectionChanged act; earlier, the SelectedValue
            // assignments above would reach it with _LstCrsLevel2 unset.
            _FirstTime = 1;
            MybusyIndicator.IsBusy = false;

        }
        #endregion

        #region Teacher Text Box
        /// <summary>
        /// When the teacher text was edited, leaving the box opens a search prefilled with the
        /// typed text.
        /// </summary>
        private void txtTchrNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchTeachers("TXT");
            }
        }

        #region Teacher Search Button
        private void btnSarchTchrNameA_Click(object sender, RoutedEventArgs e)
        {
            SearchTeachers("");
        } 
        #endregion

        /// <summary>
        /// Opens a teacher lookup over EDU_TEACHERS. With vSearchType "TXT" it is prefilled with
        /// the trimmed text from the teacher box; with "" it opens empty.
        /// </summary>
        private void SearchTeachers(string vSearchType)
        {

            List<SearchColumnInfo> cols = new List<SearchColumnInfo>();
            // TCHR_ID is requested so the Closed handler can read it from ReValueDic. TCHR_NAME_A
            // is the searchable text column.
            cols.Add(new SearchColumnInfo() { ColNameA = "TCHR_ID", ColWidth = 0 });
            cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            cols.Add(new SearchColumnInfo() { ColNameA = "TCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            cols.Add(new SearchColumnInfo() { ColNameA = "TCHR_NAME_A", ColNameE = "TCHR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 200 });
            cols.Add(new SearchColumnInfo() { ColNameA = "TCHR_FEES_PER_HOUR", ColWidth = 0 });

            ChildWindow1 SearchWindow = new ChildWindow1();
            Search.SearchLargeData srch = null;
            string vCondition = "";
            // Builds the extra filter " AND TCHR_ENABLE_FLAG  > 0", which limits the lookup to
            // rows whose flag is above 0.
            vCondition += string.Format(" AND {0} > {1}", "TCHR_ENABLE_FLAG ", 0);
            srch = new Search.SearchLargeData("EDU_TEACHERS", "ALL", "TCHR_ID", cols, vCondition);

            if (vSearchType.ToUpper() == "TXT".ToUpper())
            {
                srch.SearchValue = txtTchrNameA.Text.Trim();
            }

            srch.ChildWindowHosted = SearchWindow;
            SearchWindow.rootGrid.Children.Add(srch);
            SearchWindow.Width = 400;
            SearchWindow.Height = 400;
            string vStrFormName = "";
            SearchWindow.Title = "Window" + " " + vStrFormName;
            // The handler is attached before showing, so the Closed event carries the result to
            // frmSearchTchrOneColumn_Closed.
            srch.Closed += new EventHandler(frmSearchTchrOneColumn_Closed);
            srch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On DialogResult true, copies the picked teacher's name and id. Otherwise it clears both,
        /// so a cancelled lookup leaves no earlier teacher id for printing.
        /// </summary>
        private void frmSearchTchrOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic ChildWindow = sender as SearchBasic;
            MessageBoxPopUp frm = new MessageBoxPopUp();
            if (ChildWindow.DialogResult == true)
            {
                txtTchrNameA.Text = ToolsShare.Nvl(ChildWindow.ReValueDic["TCHR_NAME_A"], "");
                _TchrId = ToolsShare.Nvl(ChildWindow.ReValueDic["TCHR_ID"], 0m);
            }
            else
            {
                txtTchrNameA.Text = "";
                _TchrId = 0;
            }
            tabOrder.FocusOnCurrentControl();

        }

        #endregion

        /// <summary>
        /// Rebuilds the level-2 list from the full _LstCrsLevel2 whenever a level-1 course is
        /// chosen.
        /// </summary>
        private void cmbCrsLevel1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            #region First time return
            if (_FirstTime == 0)
            {
                return;
            } 
            #endregion

            // A level-1 id rebuilds the level-2 list; choosing -1 (all) restores the whole list.
            // Choosing nothing leaves whatever list was last shown.
            if (ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, 0m) != 0)
            {
                List<ListOfCombo> _LstCourseLevel2 = new List<ListOfCombo>();

                foreach (var _Item in _LstCrsLevel2)
                {
                    // This test depends only on the level-1 selection, so it gives the same answer
                    // for every item in the loop.
                    if (ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, 0m) == -1)
                    {
                        _LstCourseLevel2.Add(_Item);
                    }
                    else
                    {
                        // The -1 entry is kept whatever its parent is, so "all" stays selectable
                        // in level 2.
                        if ((ToolsShare.Nvl(_Item.Other["Crs_Main_Id"], 0m) != ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, 0m)) && (_Item.Id != -1))
                        {
                            continue;
                        }
                        else
                        {
                            _LstCourseLevel2.Add(_Item);
                        }
                    }
                }

                cmbCrsLevel2.ItemsSource = _LstCourseLevel2;
                cmbCrsLevel2.SelectedValuePath = "Id";
                cmbCrsLevel2.DisplayMemberPath = "NameA";
                // Resets level 2 to -1 after each level-1 change, so the selection always belongs
                // to the list now shown.
                cmbCrsLevel2.SelectedValue = -1m;
            }
        }

        #region Student Text Box With TextChange Type
        /// <summary>
        /// When the name text was edited, leaving the box opens a student search by name, prefilled
        /// with the typed text.
        /// </summary>
        private void txtStdNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchStudent("NAME", "TXT");
            }
        }
        #endregion

        #region Student Check Search Button
        /// <summary>
        /// Opens the student name search without prefilling it from the text box.
        /// </summary>
        private void btnSarchStdNameA_Click(object sender, RoutedEventArgs e)
        {
            SearchStudent("NAME", "");
        }
        #endregion

        #region Student Search procedures
        /// <summary>
        /// type "NAME" makes the name column searchable and "NUM" the number column. searchType
        /// "TXT" prefills the search with the trimmed text of the matching box.
        /// </summary>
        private void SearchStudent(string type, string searchType)
        {
            List<SearchColumnInfo> cols = new List<SearchColumnInfo>();
            // STD_ID and both STD_NUM and STD_NAME_A1 are requested in both modes, because the
            // Closed handler reads all three from ReValueDic.
            cols.Add(new SearchColumnInfo() { ColNameA = "STD_ID", ColWidth = 0 });
            cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 SearchWindow = new ChildWindow1();
            Search.SearchLargeData srch = null;

            if (type.ToUpper() == "NAME".ToUpper())
            {
                cols.Add(new SearchColumnInfo() { ColNameA = "STD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                cols.Add(new SearchColumnInfo() { ColNameA = "STD_NAME_A1", ColNameE = "STD_NAME_E1", ColHeaderA = "الاسم", ColHeaderE = "Name", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 200 });
                srch = new Search.SearchLargeData("EDU_STUDENTS", "ALL", "STD_ID", cols);

                if (searchType.ToUpper() == "TXT".ToUpper())
                {
                    srch.SearchValue = txtStdNameA.Text.Trim();
                }
            }
            else if (type.ToUpper() == "NUM".ToUpper())
            {
                cols.Add(new SearchColumnInfo() { ColNameA = "STD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", SearchMode = SearchMode.Number, IsSerchable = true, ColWidth = 100 });
                cols.Add(new SearchColumnInfo() { ColNameA = "STD_NAME_A1", ColNameE = "STD_NAME_E1", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                srch = new Search.SearchLargeData("EDU_STUDENTS", "ALL", "STD_ID", cols);

                if (searchType.ToUpper() == "TXT".ToUpper())
                {
                    srch.SearchValue = txtStdNum.Text.Trim();
                }
            }

            srch.ChildWindowHosted = SearchWindow;
            SearchWindow.rootGrid.Children.Add(srch);
            SearchWindow.Width = 400;
            SearchWindow.Height = 400;
            string vStrFormName = "";
            SearchWindow.Title = "Window" + " " + vStrFormName;
            // Both student searches share one Closed handler, so the number and name boxes are
            // always filled together from the same row.
            srch.Closed += new EventHandler(frmSearchStdOneColumn_Closed);
            srch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On DialogResult true, fills the number, the name and _StdId from the picked row.
        /// Otherwise it clears all three, so STD_DETAILED_INFO cannot print a stale student.
        /// </summary>
        private void frmSearchStdOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic ChildWindow = sender as SearchBasic;
            MessageBoxPopUp frm = new MessageBoxPopUp();
            if (ChildWindow.DialogResult == true)
            {
                txtStdNum.Text = ToolsShare.Nvl(ChildWindow.ReValueDic["STD_NUM"], "");
                txtStdNameA.Text = ToolsShare.Nvl(ChildWindow.ReValueDic["STD_NAME_A1"], "");
                _StdId = ToolsShare.Nvl(ChildWindow.ReValueDic["STD_ID"], 0m);
            }
            else
            {
                txtStdNum.Text = "";
                txtStdNameA.Text = "";
                _StdId = 0;
            }
            tabOrder.FocusOnCurrentControl();
        }

        #endregion

        #region Student Text Box With TextChange Type
        /// <summary>
        /// When the number text was edited, leaving the box opens a number search prefilled with
        /// the typed number.
        /// </summary>
        private void txtStdNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchStudent("NUM", "TXT");
            }
        }
        #endregion

        #region Student Check Search Button
        /// <summary>
        /// Unlike the name button, this passes "TXT", so the number search opens prefilled with the
        /// trimmed contents of txtStdNum.
        /// </summary>
        private void btnSarchStdNum_Click(object sender, RoutedEventArgs e)
        {
            SearchStudent("NUM", "TXT");
        }
        #endregion
    }
}
