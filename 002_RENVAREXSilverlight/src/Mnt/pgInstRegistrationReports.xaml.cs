/*
 * Defines a report-criteria page where the user picks guardian and student accounts, an area, a
 * category, combo filters, a date range and percent bounds, then opens a registration report in a
 * new browser window. The constructor starts loading permissions and combo data asynchronously.
 * The page stays invisible until the permission callback sizes and centers the hosting floating
 * window. Account, area and category lookups each open a search window whose Closed handler writes
 * the chosen id into a private field and the display name into the text box. btnPrint_Click
 * gathers those fields and the combo values into a query string and submits it through a temporary
 * HTML form.
 */
#region Using

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.Models;
using RENVAREX.Silverlight.Reference.Print;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;

#endregion Using

namespace RENVAREX.Silverlight.Mnt
{
    /// <summary>
    /// تقارير التسجيل
    /// </summary>
    public partial class pgInstRegistrationReports : Page
    {
        #region Declaration Section

        /// <summary>
        /// The language is read once here, so display paths and name columns chosen later follow
        /// the language in effect when the page was created.
        /// </summary>
        private RENVAREXLaneguage _Lng = CommonValues.Lng;
        /// <summary>
        /// Screen key that LangPermSetting uses to look up language texts, screen settings and
        /// hidden or read-only permissions for this page.
        /// </summary>
        private string _ScreenPerm = "mnuInstRegistrationReports";
        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Ids of the picked student and guardian accounts, filled only by
        /// frmSearchOneColumn_ClosedAcc; they stay null until a search closes, and a cancelled
        /// search sets them to zero rather than null.
        /// </summary>
        private decimal? _AccIdStudent = null;
        private decimal? _AccIdGuardian = null;
        /// <summary>
        /// Category id chosen in the category search; a successful pick also narrows the section
        /// combo through GetInstReference.
        /// </summary>
        private decimal? _InstCtgryId = null;
        /// <summary>
        /// Area id from the area search; a cancelled search puts it back to null, so the report
        /// receives an empty MyAreaId.
        /// </summary>
        private decimal? _MyAreaId = null;
        /// <summary>
        /// Discount list kept after FillComboes, with a "None" entry (Id 0) first and an "All"
        /// entry (Id -1) last; the multi-select dialog is built from it.
        /// </summary>
        private List<ListOfCombo> _lstInstReferenceDiscount = null;
        /// <summary>
        /// Multi-selected discount ids, used as a set: key and value are always the same id. Any
        /// selection change in the single discount combo empties it.
        /// </summary>
        private Dictionary<decimal, decimal> _DicInstRefIdDiscount = null;
        /// <summary>
        /// Full section list kept from FillComboes, so GetInstReference can filter it again for
        /// each category without calling the service a second time.
        /// </summary>
        private List<ListOfCombo> _lstInstReferenceSections = null;

        private int _FirstFlag;
        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Host that every search and dialog window is added to; the parent must assign it before
        /// any lookup or the multi-discount dialog opens.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// One flag shared by all six lookup text boxes: typing in any of them sets it, and the
        /// next LostFocus handler that sees it set clears it and runs its search.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Gets or sets the floating window hosted.
        /// </summary>
        /// <value>The floating window hosted.</value>
        public FloatingWindow1 FloatingWindowHosted
        {
            // Must be assigned before the permission callback runs, because GetPerm_Completed
            // sizes and centers this window.
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        //Tab index order
        private TabInexOrder tabOrder = new TabInexOrder();

        #endregion Declaration Section

        #region Init

        public pgInstRegistrationReports()
        {
            //------------------------------------------
            InitializeComponent();
            //------------------------------------------
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync starts, so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout is hidden until GetPerm_Completed has applied permissions and window
            // size, so the user never sees the unadjusted form.
            LayoutRoot.Opacity = 0;
            _DicInstRefIdDiscount = new Dictionary<decimal, decimal>();
            //------------------------------------------
            _FirstFlag = 0;
            //-----------------------------------------

            new TextChangeFlag(txtAccNumGuardian, _TextChangedFlag);
            // Each TextChangeFlag links a text box to the shared _TextChangedFlag; the boxes
            // linked here are exactly those whose LostFocus handlers check that flag.
            new TextChangeFlag(txtAccNameGuardian, _TextChangedFlag);

            new TextChangeFlag(txtAccNumStudent, _TextChangedFlag);
            new TextChangeFlag(txtAccNameStudent, _TextChangedFlag);
            new TextChangeFlag(txtInstCtgryName, _TextChangedFlag);
            new TextChangeFlag(txtAreaName, _TextChangedFlag);

            // The setup calls only touch controls that InitializeComponent created, so they must
            // come after it.
            MyToolTips();
            TabOrder();
            MyValidation();

            // The returned task is not awaited; the constructor goes on while the combos load, and
            // the busy indicator covers the wait.
            FillComboes();
            // The total report is the default; if none of the three report radio buttons were
            // checked, btnPrint_Click would send no RepName.
            rdbRepTotal.IsChecked = true;
        }

        #region GetPerms

        /// <summary>
        /// Runs when permissions arrive. It applies language and permission settings, then uses the
        /// FORM_WIDTH and FORM_HEIGHT screen settings to size the hosting window and centers it.
        /// Only after that does it show the layout.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            // Two separate calls apply the hidden controls and then the read-only controls for
            // this screen key.
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            // The width and height settings are looked up by field name; a missing entry leaves
            // the window at its current size.
            var _swf = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            var _shf = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (_swf != null)
            {
                // Both the width and the height settings keep their value in Scrn_Set_Field_Width;
                // a null value becomes 0.
                int _SetingWidth = ToolsShare.Nvl(_swf.Scrn_Set_Field_Width, Convert.ToInt32(0));
                this.FloatingWindowHosted.Width = _SetingWidth;
            }
            if (_shf != null)
            {
                int _SetingHeight = ToolsShare.Nvl(_shf.Scrn_Set_Field_Width, Convert.ToInt32(0));
                this.FloatingWindowHosted.Height = _SetingHeight;
            }

            // Centers within the host. For example, a host 1000 wide with a window 600 wide gives
            // x = (1000 - 600) / 2 = 200; the same rule applies vertically.
            this.FloatingWindowHosted.Position = new Point((this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2,
           (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);

            // Shows the page only now, after layout, permissions and window geometry are in place.
            LayoutRoot.Opacity = 1;
        }

        #endregion GetPerms

        #endregion Init

        #region Local Function

        #region MyToolTips

        /// <summary>
        /// My the tool tips.
        /// </summary>
        private void MyToolTips()
        {
            // Tooltips come from RENVAREXMessages, so they follow the message resources, not XAML.
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(ckbToExcel, RENVAREXMessages.ckbToExcel);
        }

        #endregion MyToolTips

        #region btnPrint_Click

        /// <summary>
        /// Checks the inputs, then builds a ReportPage.aspx URL carrying every criterion as a
        /// query-string pair. It opens that URL by submitting a temporary POST form to a new
        /// window. Unset criteria are still sent, as empty values, so the report page always
        /// receives the same set of keys.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The old summary is cleared and the validation on both percent boxes is raised again,
            // so HasDisplayedErrors shows only the current state of the numeric checks.
            validationSummary.Errors.Clear();
            txtFromPercent.RaiseValidationError();
            txtToPercent.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;
            // Both dates are required for every report type; the date handlers normally fill them,
            // but the user can clear them.
            if (dtpInstDDateFrom.Text.Trim().Length == 0 || dtpInstDDateTo.Text.Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.YouHaveToEnterDate);
                return;
            }
            // The current tick count goes in as the "r" parameter, so every request URL is
            // different.
            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            url.AppendFormat("{0}={1}&", "RepScreen", "RepInstRegistrationReports");

            // The three radio buttons choose which report name is sent, while RepScreen stays
            // fixed for all of them.
            if (ToolsShare.Nvl(rdbRepTotal.IsChecked, false))
            {
                url.AppendFormat("{0}={1}&", "RepName", "RepInstRegistrationReports");
            }
            else if (ToolsShare.Nvl(rdbRepDetails.IsChecked, false))
            {
                url.AppendFormat("{0}={1}&", "RepName", "RepInstRegistrationReportsDetails");
            }
            else if (ToolsShare.Nvl(rdbRepSchoolTotal.IsChecked, false))
            {
                url.AppendFormat("{0}={1}&", "RepName", "RepInstRegSchoolTotalReports");
            }
            // The Excel flag is sent as an integer made from the checkbox state, with 0 when the
            // state is null.
            url.AppendFormat("{0}={1}&", "IsToExcel", "" + ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            // Ids held in fields are sent as they stand: null gives an empty value, while zero
            // (left by a cancelled account search) is sent as 0.
            url.AppendFormat("{0}={1}&", "AccIdStudent", "" + ToolsShare.Nvl(_AccIdStudent, ""));
            url.AppendFormat("{0}={1}&", "AccIdGuardian", "" + ToolsShare.Nvl(_AccIdGuardian, ""));
            url.AppendFormat("{0}={1}&", "CountryId", "" + ToolsShare.Nvl(cmbCountryId.SelectedValue, ""));
            url.AppendFormat("{0}={1}&", "PercentState", "" + ToolsShare.Nvl(CmbPercentState.SelectedValue, ""));
            // The percent boxes are sent as trimmed text; they have already passed the numeric
            // validation above, or are empty.
            url.AppendFormat("{0}={1}&", "FromPercent", "" + ToolsShare.Nvl(txtFromPercent.Text.Trim(), ""));
            url.AppendFormat("{0}={1}&", "ToPercent", "" + ToolsShare.Nvl(txtToPercent.Text.Trim(), ""));
            url.AppendFormat("{0}={1}&", "MyAreaId", "" + ToolsShare.Nvl(_MyAreaId, ""));
            url.AppendFormat("{0}={1}&", "ComIdStabilizationState", "" + ToolsShare.Nvl(cmbComIdStabilizationState.SelectedValue, ""));
            url.AppendFormat("{0}={1}&", "InstRefIdSection", "" + ToolsShare.Nvl(CmbInstRefIdSection.SelectedValue, ""));
            url.AppendFormat("{0}={1}&", "InstRefIdSchool", "" + ToolsShare.Nvl(cmbInstRefIdSchool.SelectedValue, ""));
            url.AppendFormat("{0}={1}&", "InstRefIdDiscount", "" + ToolsShare.Nvl(cmbInstRefIdDiscount.SelectedValue, ""));
            url.AppendFormat("{0}={1}&", "InstRefIdStatement", "" + ToolsShare.Nvl(cmbInstRefIdStatement.SelectedValue, ""));
            url.AppendFormat("{0}={1}&", "InstCtgryId", "" + ToolsShare.Nvl(_InstCtgryId, ""));
            // Dates are converted with ToolsShare.Date_To_Char; an empty box sends an empty value.
            // The check above has already rejected empty dates.
            url.AppendFormat("{0}={1}&", "FromDate", dtpInstDDateFrom.Text.Trim() != "" ? ToolsShare.Date_To_Char(dtpInstDDateFrom.Text) : "");
            url.AppendFormat("{0}={1}&", "ToDate", dtpInstDDateTo.Text.Trim() != "" ? ToolsShare.Date_To_Char(dtpInstDDateTo.Text) : "");
            // The inner Nvl turns a missing state selection into 0 before it becomes text.
            url.AppendFormat("{0}={1}&", "State", "" + ToolsShare.Nvl(ToolsShare.Nvl(cmbState.SelectedValue, 0), ""));
            //InstRef
            if (_DicInstRefIdDiscount.Count > 0)
            {
                // Joins the dictionary keys with commas and no trailing comma; keys 3 and 7 give
                // "3,7".
                StringBuilder strBr = new StringBuilder();
                foreach (KeyValuePair<decimal, decimal> kp in _DicInstRefIdDiscount)
                {
                    if (strBr.Length == 0)
                    {
                        strBr.Append(kp.Key);
                    }
                    else
                    {
                        strBr.Append(string.Format(",{0}", kp.Key));
                    }
                }
                url.AppendFormat("{0}={1}&", "InstRefIdDiscountMulty", strBr);
            }
            //****************************

            url.Remove(url.Length - 1, 1);
            // A form POST with target _blank opens the report in a new browser window, and the
            // whole query string rides in the action URL.
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", url.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            // The form must be in the document body before submit can be invoked on it.
            body.AppendChild(form);
            // Clearing the builder here is harmless: the action attribute already holds the
            // finished string.
            url.Clear();
            form.Invoke("submit");
            // Removes the temporary form, so repeated prints do not pile up form elements in the
            // host page.
            form.Parent.RemoveChild(form);
        }

        #endregion btnPrint_Click

        #region RadioButtonChecked

        #region Excel

        /// <summary>
        /// Only the print button icon changes; the Excel choice itself is read from the checkbox
        /// when printing.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        #endregion Excel

        #endregion RadioButtonChecked

        #region TabOrder

        /// <summary>
        /// Sets the keyboard tab sequence for the page's controls, in the order they are added.
        /// </summary>
        private void TabOrder()
        {
            // Clears any earlier registrations first, so calling this again does not duplicate
            // entries.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtAccNumGuardian);
            tabOrder.ControlLstAdd(txtAccNameGuardian);

            tabOrder.ControlLstAdd(txtAccNumStudent);
            tabOrder.ControlLstAdd(txtAccNameStudent);

            tabOrder.ControlLstAdd(txtAreaName);
            tabOrder.ControlLstAdd(cmbCountryId);

            tabOrder.ControlLstAdd(cmbInstRefIdSchool);
            tabOrder.ControlLstAdd(cmbInstRefIdDiscount);

            tabOrder.ControlLstAdd(txtInstCtgryName);

            tabOrder.ControlLstAdd(dtpInstDDateFrom);
            tabOrder.ControlLstAdd(dtpInstDDateTo);

            tabOrder.ControlLstAdd(txtFromPercent);
            tabOrder.ControlLstAdd(txtToPercent);
            tabOrder.ControlLstAdd(CmbPercentState);
            tabOrder.ControlLstAdd(cmbInstRefIdStatement);
            tabOrder.ControlLstAdd(btnPrint);

            // The first control is added a second time, with the "#1" tag, after the print button,
            // and then one is taken off TabOderedCount.
            tabOrder.ControlLstAdd(txtAccNumGuardian, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        #endregion TabOrder

        #region MyValidation

        /// <summary>
        /// One CustomValidation instance serves both percent boxes; btnPrint_Click raises their
        /// errors before building the report URL.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation val = new CustomValidation();
            txtFromPercent.SetValidation(val, ValidationType.Numeric);
            txtToPercent.SetValidation(val, ValidationType.Numeric);
        }

        #endregion MyValidation

        #region SearchAcc

        /// <summary>
        /// Opens an account search for the guardian or student criterion. vType picks which column
        /// is searchable and focused ("Num" for number, "Name" for name; the match ignores case).
        /// vIsEmpty true opens the search with no preset value, as the search buttons do.
        /// accTypeFlag chooses the filter, the source text box and, through UserState, which fields
        /// the Closed handler fills.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string accTypeFlag)
        {
            // ACC_ID is loaded with zero width, so the Closed handler can read the id from
            // ReValueDic while it stays hidden from the user.
            var DataColumns = new List<SearchColumnInfo>()
            {
                new SearchColumnInfo() {ColNameA="ACC_ID", ColWidth=0}
               ,new SearchColumnInfo() {ColNameA="RowNo", ColWidth=20}
            };
            if (vType.ToUpper() == "Num".ToUpper())
            {
                DataColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                DataColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                DataColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                DataColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            }

            var frm = new FloatingWindow1();
            SearchLargeData searchOneColumn = null;

            ///////////////////////////فلترة حسب المشترك/////////////////////////////////////////////
            string _WhereClouse = "";

            // Guardians are limited to accounts that own an INST_REGISTRATION row.
            if (ToolsShare.Nvl(accTypeFlag, "") == "Guardian")
            {
                _WhereClouse += "\n AND EXISTS (SELECT * FROM INST_REGISTRATION WHERE INST_REGISTRATION.ACC_ID=ACC_ACCOUNTS_V.ACC_ID) ";
            }
            else if (ToolsShare.Nvl(accTypeFlag, "") == "Student")
            {
                // Students are limited only once a guardian is chosen: the account must appear in
                // a registration detail whose header belongs to that guardian. Without a guardian,
                // every account can be found.
                if (ToolsShare.Nvl(_AccIdGuardian, 0) > 0)
                {
                    _WhereClouse += "\n  AND EXISTS (SELECT * FROM INST_REGISTRATION AS REG INNER JOIN INST_REGISTRATION_D AS REGD ON REG.INST_REG_ID=REGD.INST_REG_ID WHERE REGD.ACC_ID=ACC_ACCOUNTS_V.ACC_ID AND REG.ACC_ID=" + _AccIdGuardian + ") ";
                }
            }
            /////////////////////////////////////////////////////////////////////////////////////////

            searchOneColumn = new SearchLargeData("ACC_SUB", "AREA", "ACC_ID", DataColumns, _WhereClouse);

            // When vIsEmpty is false, the typed text of the matching box becomes the starting
            // search value.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    if (ToolsShare.Nvl(accTypeFlag, "") == "Guardian")
                    {
                        searchOneColumn.SearchValue = this.txtAccNumGuardian.Text;
                    }
                    else if (ToolsShare.Nvl(accTypeFlag, "") == "Student")
                    {
                        searchOneColumn.SearchValue = this.txtAccNumStudent.Text;
                    }
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    if (ToolsShare.Nvl(accTypeFlag, "") == "Guardian")
                    {
                        searchOneColumn.SearchValue = this.txtAccNameGuardian.Text;
                    }
                    else if (ToolsShare.Nvl(accTypeFlag, "") == "Student")
                    {
                        searchOneColumn.SearchValue = this.txtAccNameStudent.Text;
                    }
                }
            }
            if (ToolsShare.Nvl(accTypeFlag, "") == "Guardian")
            {
                searchOneColumn.FocusedControlAfterClosed = txtAccNameGuardian;
            }
            else if (ToolsShare.Nvl(accTypeFlag, "") == "Student")
            {
                searchOneColumn.FocusedControlAfterClosed = txtAccNameStudent;
            }

            searchOneColumn.FloatingWindowHosted = frm;
            frm.rootGrid.Children.Add(searchOneColumn);
            // UserState carries the account type in upper case; frmSearchOneColumn_ClosedAcc
            // compares it case-insensitively to know which fields to fill.
            searchOneColumn.UserState = accTypeFlag.ToUpper();
            frm.Width = 400;
            frm.Height = 400;
            FloatingWinHst.Add(frm);
            string tempId = RENVAREXMessages.PgAccSearch;
            frm.Title = tempId;

            // The handler is attached before the search is shown, so its result is always
            // delivered.
            searchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            searchOneColumn.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies the result of an account search. A confirmed pick stores ACC_ID and shows the
        /// number and the name in the current language. Any other result clears that side's id to
        /// zero and empties both boxes, so a failed lookup never leaves stale text next to an old
        /// id.
        /// </summary>
        private void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            SearchBasic searchOneColumn = sender as SearchBasic;
            if (searchOneColumn.DialogResult == true)
            {
                // Student and guardian share this handler; UserState from SearchAcc decides which
                // fields change.
                if (ToolsShare.Nvl(searchOneColumn.UserState, "").ToUpper() == "Student".ToUpper())
                {
                    _AccIdStudent = ToolsShare.Nvl(searchOneColumn.ReValueDic["ACC_ID"], decimal.Zero);
                    txtAccNumStudent.Text = ToolsShare.Nvl(searchOneColumn.ReValueDic["ACC_NUM"], "");
                    txtAccNameStudent.Text = ToolsShare.Nvl(searchOneColumn.ReValueDic[(this._Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                }
                else if (ToolsShare.Nvl(searchOneColumn.UserState, "").ToUpper() == "Guardian".ToUpper())
                {
                    _AccIdGuardian = ToolsShare.Nvl(searchOneColumn.ReValueDic["ACC_ID"], decimal.Zero);
                    txtAccNumGuardian.Text = ToolsShare.Nvl(searchOneColumn.ReValueDic["ACC_NUM"], "");
                    txtAccNameGuardian.Text = ToolsShare.Nvl(searchOneColumn.ReValueDic[(this._Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                }
            }
            else
            {
                if (ToolsShare.Nvl(searchOneColumn.UserState, "").ToUpper() == "Student".ToUpper())
                {
                    _AccIdStudent = decimal.Zero;
                    txtAccNumStudent.Text = "";
                    txtAccNameStudent.Text = "";
                }
                else if (ToolsShare.Nvl(searchOneColumn.UserState, "").ToUpper() == "Guardian".ToUpper())
                {
                    _AccIdGuardian = decimal.Zero;
                    txtAccNumGuardian.Text = "";
                    txtAccNameGuardian.Text = "";
                }
            }
        }

        #endregion SearchAcc

        #region txtAcc_LostFocus

        /// <summary>
        /// A search runs on focus loss only if some linked box was edited; the flag is cleared
        /// first, so a search started from here is not started again on the next focus change.
        /// </summary>
        private void txtAccNumStudent_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Num", "Student");
            }
        }

        private void txtAccNameStudent_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name", "Student");
            }
        }

        /// <summary>
        /// The button always opens an empty name search, whatever the box holds.
        /// </summary>
        private void btnAccNameStudentSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "Student");
        }

        private void txtAccNumGuardian_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Num", "Guardian");
            }
        }

        private void txtAccNameGuardian_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name", "Guardian");
            }
        }

        private void btnAccNameGuardianSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "Guardian");
        }

        #endregion txtAcc_LostFocus

        #region  Category_LostFocus

        /// <summary>
        /// Unlike the other LostFocus handlers, this one runs the search before clearing the shared
        /// flag.
        /// </summary>
        private void txtInstCtgryName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCategory(true);
                _TextChangedFlag.Value = false;
            }
        }

        private void btnInstCtgryNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCategory(true);
        }

        /// <summary>
        /// Opens the category search. When a school is chosen (id above 0) the results are limited
        /// to that school; the "All" entry (-1) adds no filter.
        /// </summary>
        private void SearchCategory(bool isEmpty)
        {
            var DataColumns = new List<SearchColumnInfo>()
            {
                new SearchColumnInfo() {ColNameA="INST_CTGRY_ID", ColWidth=0}
               ,new SearchColumnInfo() {ColNameA="RowNo", ColWidth=20}
               ,new SearchColumnInfo() { ColNameA = "INST_CTGRY_NAME_A", ColNameE = "INST_CTGRY_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true }
            };
            var frm = new FloatingWindow1();

            string whereColums = "";
            if (ToolsShare.Nvl(cmbInstRefIdSchool.SelectedValue, 0) > 0)
            {
                whereColums = string.Format(" AND INST_REF_ID_SCHOOL={0} ", ToolsShare.Nvl(cmbInstRefIdSchool.SelectedValue, 0));
            }

            // INST_CTGRY_ID is loaded with zero width so the Closed handler can read it from
            // ReValueDic.
            var searchOneColumn = new SearchLargeData("INST", "CATEGORY_INFO", "INST_CTGRY_ID", DataColumns, whereColums);

            if (!isEmpty)
            {
                searchOneColumn.SearchValue = this.txtInstCtgryName.Text;
            }
            searchOneColumn.FocusedControlAfterClosed = txtInstCtgryName;
            searchOneColumn.FloatingWindowHosted = frm;
            frm.rootGrid.Children.Add(searchOneColumn);
            frm.Width = 400;
            frm.Height = 400;
            FloatingWinHst.Add(frm);
            searchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedCategory);
            searchOneColumn.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A confirmed pick stores the category and then loads the sections that belong to it into
        /// the section combo. Cancelling resets the id to zero and empties the box, but leaves the
        /// section combo as it was.
        /// </summary>
        private async void frmSearchOneColumn_ClosedCategory(object sender, EventArgs e)
        {
            SearchBasic searchOneColumn = sender as SearchBasic;
            if (searchOneColumn.DialogResult == true)
            {
                _InstCtgryId = ToolsShare.Nvl(searchOneColumn.ReValueDic["INST_CTGRY_ID"], decimal.Zero);
                txtInstCtgryName.Text = ToolsShare.Nvl(searchOneColumn.ReValueDic[(this._Lng == RENVAREXLaneguage.Arabic ? "INST_CTGRY_NAME_A" : "INST_CTGRY_NAME_E")], "");
                // Awaited so the section combo is rebuilt for the new category before the handler
                // ends.
                await GetInstReference(ToolsShare.Nvl(_InstCtgryId, decimal.Zero));
            }
            else
            {
                _InstCtgryId = decimal.Zero;
                txtInstCtgryName.Text = "";
            }
        }

        #endregion Category_LostFocus

        #region srcMyArea_LostFocus

        /// <summary>
        /// Runs the area search with the typed text, then clears the shared flag.
        /// </summary>
        private void txtAreaName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchArea(false);
                _TextChangedFlag.Value = false;
            }
        }

        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchArea(true);
        }

        /// <summary>
        /// Opens the area search over GEN_MY_AREA_V with a fixed filter on MY_AREA_MAIN_FLAG. The
        /// name column is the searchable one, and the main name is shown next to each row.
        /// </summary>
        private void SearchArea(bool vIsEmpty)
        {
            var DataColumns = new List<SearchColumnInfo>()
            {
                new SearchColumnInfo() {ColNameA="MY_AREA_ID", ColWidth=0}
               ,new SearchColumnInfo() {ColNameA="RowNo", ColWidth=20}
               ,new SearchColumnInfo() {ColNameA="MY_AREA_NUM", ColHeaderA="رقم المنطقة", ColHeaderE="Area no", ColWidth=100 }
               ,new SearchColumnInfo() {ColNameA="MY_AREA_NAME_A",ColNameE="MY_AREA_NAME_E", ColHeaderA="اسم المنطقة", ColHeaderE="Area name", ColWidth=200, SearchMode=SearchMode.NumberBeginning, IsSerchable=true, IsFocused=true }
               ,new SearchColumnInfo() {ColNameA="MAIN_NAME_A",ColNameE="MAIN_NAME_E", ColHeaderA="اسم الرئيسي", ColHeaderE="Main name", ColWidth=200 }
            };
            var frm = new FloatingWindow1();
            SearchLargeData searchOneColumn = null;

            // MY_AREA_ID is loaded with zero width so frmSearchOneColumn_ClosedMyArea can read it.
            searchOneColumn = new SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", DataColumns, " MY_AREA_MAIN_FLAG=2 ");

            if (!vIsEmpty)
            {
                searchOneColumn.SearchValue = txtAreaName.Text;
            }
            searchOneColumn.FocusedControlAfterClosed = txtAreaName;
            searchOneColumn.FloatingWindowHosted = frm;
            frm.rootGrid.Children.Add(searchOneColumn);
            frm.Width = 400;
            frm.Height = 400;
            FloatingWinHst.Add(frm);
            string tempId = RENVAREXMessages.pgAreaSearch;
            frm.Title = tempId;
            searchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedMyArea);
            searchOneColumn.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A confirmed pick stores the area id and its name in the current language; anything else
        /// sets the id to null and empties the box.
        /// </summary>
        private void frmSearchOneColumn_ClosedMyArea(object sender, EventArgs e)
        {
            SearchBasic searchOneColumn = sender as SearchBasic;
            if (searchOneColumn.DialogResult == true)
            {
                _MyAreaId = ToolsShare.Nvl(searchOneColumn.ReValueDic["MY_AREA_ID"], decimal.Zero);
                txtAreaName.Text = ToolsShare.Nvl(searchOneColumn.ReValueDic[(this._Lng == RENVAREXLaneguage.Arabic ? "MY_AREA_NAME_A" : "MY_AREA_NAME_E")], "");
            }
            else
            {
                _MyAreaId = null;
                txtAreaName.Text = "";
            }
        }

        #endregion srcMyArea_LostFocus

        #region Reports Click

        /// <summary>
        /// The total and school-total reports disable the From date and set both dates from
        /// CommonValues. The To date keeps whatever enabled state it had.
        /// </summary>
        private void rdbRepTotal_Checked(object sender, RoutedEventArgs e)
        {
            this.dtpInstDDateFrom.IsEnabled = false;
            // Both defaults pass through Tools.Char_To_Date and then Convert.ToDateTime before
            // they are assigned.
            this.dtpInstDDateTo.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.ToDateReports));
            this.dtpInstDDateFrom.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.FromDate));
        }

        private void rdbRepSchoolTotal_Checked(object sender, RoutedEventArgs e)
        {
            this.dtpInstDDateFrom.IsEnabled = false;
            this.dtpInstDDateTo.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.ToDateReports));
            this.dtpInstDDateFrom.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.FromDate));
        }

        /// <summary>
        /// The detail report lets the user edit both dates; the dates already shown are kept.
        /// </summary>
        private void rdbRepDetails_Checked(object sender, RoutedEventArgs e)
        {
            this.dtpInstDDateFrom.IsEnabled = true;
            this.dtpInstDDateTo.IsEnabled = true;
        }

        #endregion Reports Click

        #region Pg ReturnId

        /// <summary>
        /// Builds the multi-select list from the discount entries, leaving out "All" (-1) but
        /// keeping "None" (0). Entries already in _DicInstRefIdDiscount start flagged, so the
        /// dialog reopens with the previous choice. It then shows pgReturnId in its own floating
        /// window.
        /// </summary>
        private void OpenpgReturnId()
        {
            ObservableCollection<ReturnIdEntity> lstReturnItems = new ObservableCollection<ReturnIdEntity>();
            ReturnIdEntity rtr;
            // Needs FillComboes to have finished; before that _lstInstReferenceDiscount is still
            // null.
            foreach (ListOfCombo c in _lstInstReferenceDiscount)
            {
                if (ToolsShare.Nvl(c.Id, 0) != -1)
                {
                    rtr = new ReturnIdEntity();
                    if (_DicInstRefIdDiscount.ContainsKey(ToolsShare.Nvl(c.Id, 0)))
                        rtr.Flag = 1;
                    else
                        rtr.Flag = 0;
                    // The discount id goes into Num; pgReturnId_Closed reads it back from there to
                    // rebuild the dictionary.
                    rtr.Num = ToolsShare.Nvl(c.Id, "");
                    rtr.Name_A = ToolsShare.Nvl(c.NameA, "");
                    rtr.Name_E = ToolsShare.Nvl(c.NameE, "");
                    lstReturnItems.Add(rtr);
                }
            }

            var frm = new FloatingWindow1();
            var pg = new pgReturnId(lstReturnItems);
            // The page's Closed event brings the result back here, and the window's Closed event
            // is passed on to the page so it can react when the window itself is closed.
            pg.Closed += new EventHandler(pgReturnId_Closed);
            frm.Closed += new EventHandler(pg.Event_Closed);
            frm.rootGrid.Children.Add(pg);
            frm.Width = 530;
            frm.Height = 350;
            pg.FloatingWindowHosted = frm;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Rebuilds the discount set from the dialog. A confirmed dialog keeps only the flagged
        /// entries. Any other close selects every discount except "All", "None" included. The
        /// chosen names are listed in txtMultyDiscountName, one per line, and the single discount
        /// combo is locked while that list is shown.
        /// </summary>
        private void pgReturnId_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            var frm = sender as pgReturnId;
            StringBuilder res = new StringBuilder();
            // The set is rebuilt from scratch, so entries that are no longer flagged drop out.
            _DicInstRefIdDiscount.Clear();
            if (frm.Result)
            {
                foreach (var c in frm.ReVal)
                {
                    if (ToolsShare.NvlIntToBool(c.Flag, false))
                    {
                        if (ToolsShare.Nvl(res, "") == "")
                        {
                            res.AppendLine(string.Format("{0}", (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(c.Name_A, "") : ToolsShare.Nvl(c.Name_E, ""))));
                        }
                        else
                        {
                            res.AppendLine(string.Format(",{0}", (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(c.Name_A, "") : ToolsShare.Nvl(c.Name_E, ""))));
                        }
                        //**********
                        if (!_DicInstRefIdDiscount.ContainsValue(ToolsShare.Nvl(c.Num, decimal.Zero)))
                        {
                            _DicInstRefIdDiscount.Add(ToolsShare.Nvl(c.Num, decimal.Zero), ToolsShare.Nvl(c.Num, decimal.Zero));
                        }
                    }
                }
            }
            else
            {
                foreach (ListOfCombo c in _lstInstReferenceDiscount)
                {
                    if (ToolsShare.Nvl(c.Id, 0) != -1)
                    {
                        if (ToolsShare.Nvl(res, "") == "")
                        {
                            res.AppendLine(string.Format("{0}", (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(c.NameA, "") : ToolsShare.Nvl(c.NameE, ""))));
                        }
                        else
                        {
                            res.AppendLine(string.Format(",{0}", (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(c.NameA, "") : ToolsShare.Nvl(c.NameE, ""))));
                        }
                        //***
                        if (!_DicInstRefIdDiscount.ContainsValue(ToolsShare.Nvl(c.Id, decimal.Zero)))
                        {
                            _DicInstRefIdDiscount.Add(ToolsShare.Nvl(c.Id, decimal.Zero), ToolsShare.Nvl(c.Id, decimal.Zero));
                        }
                    }
                }
            }
            // An empty result, for example all boxes unchecked, unlocks the single combo and hides
            // the list, which puts the page back into single-discount mode.
            if (res.Length > 0)
            {
                cmbInstRefIdDiscount.IsEnabled = false;
                this.txtMultyDiscountName.Visibility = System.Windows.Visibility.Visible;
                this.txtMultyDiscountName.Text = ToolsShare.Nvl(res.ToString(), "");
            }
            else
            {
                this.cmbInstRefIdDiscount.IsEnabled = true;
                _DicInstRefIdDiscount.Clear();
                this.txtMultyDiscountName.Text = "";
                this.txtMultyDiscountName.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        private void btnMultyDiscount_Click(object sender, RoutedEventArgs e)
        {
            OpenpgReturnId();
        }

        #endregion Pg ReturnId

        #region cmbInstRefIdDiscount_SelectionChanged

        /// <summary>
        /// Any change of the single discount selection drops the multi selection. This includes the
        /// default SelectedValue set in FillComboes, which clears the dictionary and hides the
        /// list.
        /// </summary>
        private void cmbInstRefIdDiscount_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            _DicInstRefIdDiscount.Clear();
            this.txtMultyDiscountName.Text = "";
            this.txtMultyDiscountName.Visibility = System.Windows.Visibility.Collapsed;
        }

        #endregion cmbInstRefIdDiscount_SelectionChanged

        #region FillComboes

        /// <summary>
        /// Fetches every combo source in one service call, as a flat list tagged by EntityName. It
        /// splits that list per combo, adds "All" (-1) and "None" (0) entries where the filters
        /// need them, binds the combos to the current language and sets the defaults. The discount
        /// and section lists are kept in fields for the multi-discount dialog and for
        /// GetInstReference.
        /// </summary>
        private async Task FillComboes()
        {
            #region show progres bar

            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            #endregion show progres bar

            var channel = RenvarexWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            // FromAsync wraps the Begin/End pair of the WCF channel in a Task, so the result can
            // be awaited without a callback.
            var res = await Task<ObservableCollection<ListOfCombo>>.Factory.FromAsync(channel.BeginFillComboesInstCategoryInfo, channel.EndFillComboesInstCategoryInfo, null);
            // The error check looks only at the first item; any answer other than "CONTINUE" is
            // shown to the user and leaves the combos unbound.
            string errorMsg = Tools.IsErrorEntity(res.FirstOrDefault());

            if (errorMsg != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMsg);
                return;
            }
            //----------------------------------------------------------

            ObservableCollection<ListOfCombo> lstCmb = res;

            var qryLstCountries = lstCmb.Where(p => p.EntityName == "lstCountries").ToList();
            var qryLstSchool = lstCmb.Where(p => p.EntityName == "lstInstReferenceSchool").ToList();
            // The "All" entries use Id -1, matching the -1 defaults set below and the -1 that the
            // multi-discount code skips.
            qryLstSchool.Add(new ListOfCombo { Id = -1, Num = -1, NameA = "الكل", NameE = "All", EntityName = "lstInstReferenceSchool" });
            this._lstInstReferenceDiscount = lstCmb.Where(p => p.EntityName == "lstInstReferenceDiscount").ToList();
            // "None" (Id 0) goes first so it is a real choice; "All" is added at the end.
            this._lstInstReferenceDiscount.Insert(0, new ListOfCombo() { Id = 0, Num = 0, NameA = "لا يوجد", NameE = "None", EntityName = "lstInstReferenceDiscount" });
            this._lstInstReferenceDiscount.Add(new ListOfCombo { Id = -1, Num = -1, NameA = "الكل", NameE = "All", EntityName = "lstInstReferenceDiscount" });

            var qryLstIstReferenceStemnt = lstCmb.Where(p => p.EntityName == "lstInstReferenceStatement").ToList();
            qryLstIstReferenceStemnt.Add(new ListOfCombo { Id = -1, Num = -1, NameA = "الكل", NameE = "All", EntityName = "lstInstReferenceStatement" });

            var qryLstStabilizationState = lstCmb.Where(p => p.EntityName == "lstStabilizationState").ToList();
            var qryLstState = lstCmb.Where(p => p.EntityName == "lstState").ToList();

            // Kept in a field rather than a local variable, because GetInstReference later filters
            // this same list by category.
            this._lstInstReferenceSections = lstCmb.Where(p => p.EntityName == "lstInstReferenceSections").ToList();
            this._lstInstReferenceSections.Add(new ListOfCombo { Id = -1, Num = -1, NameA = "الكل", NameE = "All", EntityName = "lstInstReferenceSchool" });

            var qryPercentState = lstCmb.Where(p => p.EntityName == "lstPercentState").ToList();

            cmbCountryId.ItemsSource = qryLstCountries;
            cmbCountryId.SelectedValuePath = "Id";

            CmbPercentState.ItemsSource = qryPercentState;
            CmbPercentState.SelectedValuePath = "Id";

            CmbInstRefIdSection.ItemsSource = this._lstInstReferenceSections;
            CmbInstRefIdSection.SelectedValuePath = "Id";

            cmbInstRefIdSchool.ItemsSource = qryLstSchool;
            cmbInstRefIdSchool.SelectedValuePath = "Id";

            cmbInstRefIdDiscount.ItemsSource = this._lstInstReferenceDiscount;
            cmbInstRefIdDiscount.SelectedValuePath = "Id";

            cmbInstRefIdStatement.ItemsSource = qryLstIstReferenceStemnt;
            cmbInstRefIdStatement.SelectedValuePath = "Id";

            cmbComIdStabilizationState.ItemsSource = qryLstStabilizationState;
            cmbComIdStabilizationState.SelectedValuePath = "Id";

            cmbState.ItemsSource = qryLstState;
            cmbState.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCountryId.DisplayMemberPath = "NameA";
                cmbInstRefIdSchool.DisplayMemberPath = "NameA";
                cmbInstRefIdDiscount.DisplayMemberPath = "NameA";
                cmbComIdStabilizationState.DisplayMemberPath = "NameA";
                cmbState.DisplayMemberPath = "NameA";
                CmbInstRefIdSection.DisplayMemberPath = "NameA";
                cmbInstRefIdStatement.DisplayMemberPath = "NameA";
                CmbPercentState.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCountryId.DisplayMemberPath = "NameE";
                cmbInstRefIdSchool.DisplayMemberPath = "NameE";
                cmbInstRefIdDiscount.DisplayMemberPath = "NameE";
                cmbComIdStabilizationState.DisplayMemberPath = "NameE";
                cmbState.DisplayMemberPath = "NameE";
                CmbInstRefIdSection.DisplayMemberPath = "NameE";
                cmbInstRefIdStatement.DisplayMemberPath = "NameE";
                CmbPercentState.DisplayMemberPath = "NameE";
            }

            // The decimal -1 defaults select the added "All" entries. A combo whose source holds
            // no -1 entry is left with nothing selected.
            CmbInstRefIdSection.SelectedValue = decimal.MinusOne;
            cmbCountryId.SelectedIndex = 0;
            cmbInstRefIdSchool.SelectedValue = decimal.MinusOne;
            cmbInstRefIdDiscount.SelectedValue = decimal.MinusOne;
            cmbInstRefIdStatement.SelectedValue = decimal.MinusOne;
            cmbComIdStabilizationState.SelectedIndex = 0;
            cmbState.SelectedValue = decimal.MinusOne;
            // Percent state defaults to the entry with Id 1 from the service list.
            CmbPercentState.SelectedValue = decimal.One;
            txtMultyDiscountName.Visibility = System.Windows.Visibility.Collapsed;
            MybusyIndicator.IsBusy = false;
        }

        #endregion FillComboes

        /// <summary>
        /// Asks the service which sections belong to the given category, then rebinds the section
        /// combo to those sections plus "All". Filtering starts from the full
        /// _lstInstReferenceSections each time, so picking another category never narrows an
        /// already filtered list.
        /// </summary>
        private async Task GetInstReference(decimal? instCtgryId)
        {
            var channel = RenvarexWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            var task = Task.Factory.FromAsync(channel.BeginGetInstReferenceId, channel.EndGetInstReferenceId, instCtgryId, null);

            var res = await task;
            // Here the whole result is checked for errors, unlike FillComboes, which checks only
            // the first item.
            string errorMsg = Tools.IsErrorEntity(res);

            if (errorMsg != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMsg);
                return;
            }
            List<ListOfCombo> lstSec = new List<ListOfCombo>();
            var qry = res;
            foreach (ListOfCombo item in this._lstInstReferenceSections)
            {
                // The result is looked up by key; a section stays only if its id is a key, and the
                // "All" entry (-1) is always kept.
                if (qry.ContainsKey(ToolsShare.Nvl(item.Id, decimal.Zero)))
                {
                    lstSec.Add(item);
                }
                else if (ToolsShare.Nvl(item.Id, decimal.Zero) == -1)
                {
                    lstSec.Add(item);
                }
            }
            this.CmbInstRefIdSection.ItemsSource = lstSec;
            this.CmbInstRefIdSection.SelectedValuePath = "Id";
            //------------------------------------------
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.CmbInstRefIdSection.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.CmbInstRefIdSection.DisplayMemberPath = "NameE";
            }
            // Resets the section choice to "All", because the earlier choice may no longer be in
            // the filtered list.
            this.CmbInstRefIdSection.SelectedValue = decimal.MinusOne;

            // Clears the busy indicator even though this method never sets it.
            this.MybusyIndicator.IsBusy = false;
        }

        #endregion Local Function
    }
}
