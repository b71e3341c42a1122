/*
 * Lists HR courses in a virtual search grid and opens the edit page to add or change a course. The
 * constructor builds a SearchBasic over dg1, declares its columns and filter box, and loads it;
 * each completed search updates the result count. Add and Edit host a pgHrCourses in a floating
 * window whose Closed event rebinds the grid. Delete asks for confirmation, sends the selected row
 * to the employees service and rebinds when the service answers "OK".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;
using System.Threading.Tasks;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrCoursesSearch : Page
    {
        /// <summary>
        /// Set by the creator before Add or Edit is used, since both add their floating window to
        /// it and pass it on to the edit page.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        private RowDic _OneDicStringObj = null;
        private RENVAREXLaneguage _Lng;

        public pgHrCoursesSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            LoadHrCourseData();
        }

        void LoadHrCourseData()
        {
            _SrchBsic = new SearchBasic(dg1);
            // This handler runs whenever the search service finishes a table search, and keeps the
            // count label in step with the results.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += 
                new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> ColInfo = new List<SearchColumnInfo>();
            // Width 0 hides the id and row number columns; Edit and Delete later read HR_COURSE_ID
            // from the selected RowDic.
            ColInfo.Add(new SearchColumnInfo { ColNameA = "HR_COURSE_ID", ColWidth = 0 });
            ColInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            ColInfo.Add(new SearchColumnInfo { ColNameA="HR_COURSE_NUM", ColNameE="HR_COURSE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Num",  ColWidth = 60 });
            // Only the name column switches its source field by language: ColNameA reads the
            // Arabic name and ColNameE the English one.
            ColInfo.Add(new SearchColumnInfo { ColNameA="HR_COURSE_NAME_A", ColNameE="HR_COURSE_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 100 });
            ColInfo.Add(new SearchColumnInfo { ColNameA = "HR_COURSE_HOURS", ColNameE = "HR_COURSE_HOURS", ColHeaderA = "عدد الساعات", ColHeaderE = "Course Hours", ColWidth = 70 });
            ColInfo.Add(new SearchColumnInfo { ColNameA = "HR_COURSE_DAYS", ColNameE = "HR_COURSE_DAYS", ColHeaderA = "عدد الايام", ColHeaderE = "Course Days", ColWidth = 70 });
            
            // The box's Name becomes its filter column and is assigned here, before
            // AddTextBoxToSearchLst registers the box; with neither language the designer's name
            // is kept.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "HR_COURSE_NAME_A";//Add Filter on Arabic ColNameA
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "HR_COURSE_NAME_E";//Add Filter on English ColNameE
            }
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            _SrchBsic.mySearchOneColumn("HR_COURSE", "NAME", "HR_COURSE_ID", ColInfo, "");
            _SrchBsic.Page_Load();
        }

        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Only a search tagged "Binding" clears FlagFirstTime, but the count label is
            // refreshed after every completed search, whatever its tag.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
            this.lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Attached to each edit window's Closed event, so the grid is rebound whether that window
        /// closed after a save or without one.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            this._SrchBsic.Binding();
        }

        #region Events

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 floatingView = new FloatingWindow1() { };
            // Passing 0 makes pgHrCourses start from an empty record without calling the service.
            pgHrCourses pg = new pgHrCourses(0);
            floatingView.Closed += new EventHandler(pg_SubmitClicked);
            floatingView.rootGrid.Children.Add(pg);
            floatingView.Width = 350;
            floatingView.Height = 350;
            // Assigned before Show so the page can close its own window after saving.
            pg.FloatingWindowHosted = floatingView;
            pg.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(floatingView);
            floatingView.Show();
            MybusyIndicator.IsBusy = false;
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var messageBox = new MessageBoxPopUp();
            // The selected row is read when the user confirms, not when the button is clicked, so
            // the row selected at that moment is the one deleted.
            messageBox.Closed += async (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    this._OneDicStringObj = this._SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    this._OneDicStringObj = ((RowDic)this.dg1.SelectedItem);
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) return;
                    HrCourses HrCourses = new HrCourses();
                    // The record is rebuilt from the row's columns, with the id taken from the
                    // hidden HR_COURSE_ID column (0 if it is null).
                    HrCourses.Hr_Course_Id = ToolsShare.Nvl(this._OneDicStringObj["HR_COURSE_ID"], 0m);
                    HrCourses.Hr_Course_Num = ToolsShare.Nvl(this._OneDicStringObj["HR_COURSE_NUM"], "");
                    HrCourses.Hr_Course_Name_A = ToolsShare.Nvl(this._OneDicStringObj["HR_COURSE_NAME_A"], "");
                    HrCourses.Hr_Course_Hours = ToolsShare.Nvl(this._OneDicStringObj["HR_COURSE_HOURS"], 0);
                    HrCourses.Hr_Course_Days = ToolsShare.Nvl(this._OneDicStringObj["HR_COURSE_DAYS"], 0);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    var svcClient = RenvarexWcfFactory.CreateChannel<HrEmployeesService.svcEmployeesClient, HrEmployeesService.svcEmployees>();
                    try
                    {
                        string tmpString = await Task.Factory.FromAsync<HrCourses, string>(
                            svcClient.BeginDeleteHrCourse,
                            svcClient.EndDeleteHrCourse,
                            HrCourses,
                            TaskCreationOptions.None);

                        // The service reports success with the exact string "OK"; any other text
                        // is shown to the user, and the grid is not rebound.
                        if (tmpString != "OK")
                        {
                            MessageBoxPopUp.Show(tmpString);
                            return;
                        }
                        this._SrchBsic.Binding();
                    }
                    catch (FaultException<RENVAREXServerExceptions> err)
                    {
                        MessageBoxPopUp.Show(err.Message);
                    }
                    catch (Exception err)
                    {
                        MessageBoxPopUp.Show(err.Message);
                    }
                    finally
                    {
                        this.MybusyIndicator.IsBusy = false;
                    }

                }
            };
            messageBox.Show(RENVAREXMessages.Alert,
                            RENVAREXMessages.DeleteSure,
                            Buttons.YesNo);
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic dic = (RowDic)dg1.SelectedItem;
            // A row whose HR_COURSE_ID is null or 0 opens nothing. For example, id 7 opens the
            // edit page, which then loads course 7 from the service.
            if (ToolsShare.Nvl(dic["HR_COURSE_ID"], 0m) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                FloatingWindow1 floatingView = new FloatingWindow1() { };
                pgHrCourses pg = new pgHrCourses(ToolsShare.Nvl(dic["HR_COURSE_ID"], 0m));
                floatingView.Closed += new EventHandler(pg_SubmitClicked);
                floatingView.rootGrid.Children.Add(pg);
                floatingView.Width = 350;
                floatingView.Height = 350;
                pg.FloatingWindowHosted = floatingView;
                pg.FloatingWinHst = this.FloatingWinHst;
                FloatingWinHst.Add(floatingView);
                floatingView.Show();
                MybusyIndicator.IsBusy = false;
            }
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Each row the grid creates asks the virtual collection to load that index, and the
            // header shows the 1-based position, so index 0 is labelled 1.
            Int32 index_begin = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(index_begin);
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #endregion

    }
}
