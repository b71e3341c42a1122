/*
 * Adds to the employee page the code that keeps the employee's department and section history in
 * step with the department and section fields. It also lets the user pick an employee photo of up
 * to 2 MB, upload it and preview it, and it opens lookup windows for department, section and boss.
 * Each lookup builds a column list, hosts a SearchLargeData control in a ChildWindow1, and on
 * close writes the chosen values back into the text boxes. The department and section close
 * handlers then call txtDepId_Changed or txtSecId_Changed, which update the shared
 * ListHrEmpDepartments collection shown in dg15. Lost-focus handlers share _TextChangedFlag: they
 * act only when it is set, and each clears it afterwards.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Media.Imaging;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using System.IO;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Hr;
using System.Runtime.CompilerServices;




namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee : Page
    {
        /// <summary>
        /// Fills a department history record from the page: department and section ids from the
        /// text boxes, and the start date from the work-date picker as an eight-digit yyyyMMdd
        /// string. The work-date picker must have a value, because reading Value on an empty
        /// nullable throws InvalidOperationException. End_Date is written only when the end-date
        /// picker has a value; otherwise the record keeps whatever end date it already had.
        /// </summary>
        void SetEmpDepInfo(HrEmpDepartments xHrEmpDepartments)
        {
            xHrEmpDepartments.Dep_Id = ToolsShare.Nvl(txtDepId.Text, 0m);
            xHrEmpDepartments.Sec_Id = ToolsShare.Nvl(txtSecId.Text, 0m);
            xHrEmpDepartments.Start_Date = dtpEmpWorkDate.SelectedDate.Value.ToString("yyyyMMdd");
            if (dtpEmpWorkEndDate.SelectedDate.HasValue)
            {
                xHrEmpDepartments.End_Date = ToolsShare.Nvl(dtpEmpWorkEndDate.SelectedDate.Value.ToString("yyyyMMdd"), "");
            }
        }

        /// <summary>
        /// Checks the history against the selected work date before a new department period starts.
        /// It looks at the first record with no end date. If that record starts on or before the
        /// work date, its End_Date becomes the work date and the method returns true. If it starts
        /// later, the user is warned and false is returned. When no open record exists, true is
        /// returned. Because every date is a fixed-width yyyyMMdd string, ordinal string comparison
        /// gives the same order as the dates.
        /// </summary>
        private bool TestIfEmpWorkDateIsOk()
        {
            foreach (HrEmpDepartments xDept in ListHrEmpDepartments)
            {
                if (xDept.End_Date == null || xDept.End_Date.Trim().Length == 0)
                {
                    if (xDept.Start_Date.CompareTo(dtpEmpWorkDate.SelectedDate.Value.ToString("yyyyMMdd")) <= 0)
                    {
                        // The index is looked up so that the record is changed through the
                        // collection itself.
                        int indexx = ListHrEmpDepartments.IndexOf(xDept);
                        ListHrEmpDepartments[indexx].End_Date = dtpEmpWorkDate.SelectedDate.Value.ToString("yyyyMMdd");
                        return true;

                    }
                    else
                    {
                        MessageBoxPopUp.Show(HITMessages.StartDateAlreadyExistOrLess);
                        return false;
                    }

                }
            }
            return true;

        }

        /// <summary>
        /// Keeps the department history in step when the section changes. The list is created
        /// before the work-date check, so it is non-null from here on even if the method then
        /// returns early.
        /// </summary>
        private void txtSecId_Changed()
        {
            if (_Employee == null) { return; }
            if (txtSecId == null) { return; }
            if (txtSecId.Text == null) { return; }
            if (ListHrEmpDepartments == null)
            {
                ListHrEmpDepartments = new ObservableCollection<HrEmpDepartments>();
            }
            if (!dtpEmpWorkDate.SelectedDate.HasValue) { return; }
            // The last record is treated as the current period. If it started today, its section
            // is edited in place, so several changes on one day leave a single record. If it
            // started earlier, it is closed with yesterday's date and a new record starting today
            // is appended. If its start date is after today, neither branch matches and nothing
            // changes.
            if (ListHrEmpDepartments.LastOrDefault() != null)
            {
                if (ListHrEmpDepartments.LastOrDefault().Start_Date.Equals(DateTime.Now.ToString("yyyyMMdd")))
                {
                    ListHrEmpDepartments.LastOrDefault().Sec_Id = ToolsShare.Nvl(txtSecId.Text, 0m);
                }
                else
                {
                    if (ListHrEmpDepartments.LastOrDefault().Start_Date.CompareTo(DateTime.Now.ToString("yyyyMMdd")) < 0)
                    {
                        ListHrEmpDepartments.LastOrDefault().End_Date = DateTime.Now.AddDays(-1.0).ToString("yyyyMMdd");
                        ListHrEmpDepartments.Add(new HrEmpDepartments() { Dep_Id = ToolsShare.Nvl(txtDepId.Text, 0m), Sec_Id = ToolsShare.Nvl(txtSecId.Text, 0m), Start_Date = DateTime.Now.ToString("yyyyMMdd") });
                    }
                }
            }
            else
            {
                // With an empty history, the first record starts today and has no end date.
                ListHrEmpDepartments.Add(new HrEmpDepartments() { Dep_Id = ToolsShare.Nvl(txtDepId.Text, 0m), Sec_Id = ToolsShare.Nvl(txtSecId.Text, 0m), Start_Date = DateTime.Now.ToString("yyyyMMdd") });
            }
            // Clearing ItemsSource before setting it again makes the grid rebind, so edits to
            // existing records and newly added ones both show.
            dg15.ItemsSource = null;
            dg15.ItemsSource = ListHrEmpDepartments;

        }
        /// <summary>
        /// Does the same work as txtSecId_Changed, but edits the department id of a record that
        /// started today instead of the section id. New records always take both ids from the
        /// current text boxes, so a new period records the department and section together.
        /// </summary>
        private void txtDepId_Changed()
        {
            if (txtDepId == null) { return; }
            if (txtDepId.Text == null) { return; }
            if (_Employee == null) { return; }
            if (ListHrEmpDepartments == null)
            {
                ListHrEmpDepartments = new ObservableCollection<HrEmpDepartments>();
            }
            if (!dtpEmpWorkDate.SelectedDate.HasValue) { return; }
            try
            {
                if (ListHrEmpDepartments.LastOrDefault() != null)
                {
                    if (ListHrEmpDepartments.LastOrDefault().Start_Date.Equals(DateTime.Now.ToString("yyyyMMdd")))
                    {
                        ListHrEmpDepartments.LastOrDefault().Dep_Id = ToolsShare.Nvl(txtDepId.Text, 0m);
                    }
                    else
                    {
                        if (ListHrEmpDepartments.LastOrDefault().Start_Date.CompareTo(DateTime.Now.ToString("yyyyMMdd")) < 0)
                        {
                            ListHrEmpDepartments.LastOrDefault().End_Date = DateTime.Now.AddDays(-1.0).ToString("yyyyMMdd");
                            ListHrEmpDepartments.Add(new HrEmpDepartments() { Dep_Id = ToolsShare.Nvl(txtDepId.Text, 0m), Sec_Id = ToolsShare.Nvl(txtSecId.Text, 0m), Start_Date = DateTime.Now.ToString("yyyyMMdd") });
                        }
                    }
                }
                else
                {
                    ListHrEmpDepartments.Add(new HrEmpDepartments() { Dep_Id = ToolsShare.Nvl(txtDepId.Text, 0m), Sec_Id = ToolsShare.Nvl(txtSecId.Text, 0m), Start_Date = DateTime.Now.ToString("yyyyMMdd") });
                }
                dg15.ItemsSource = null;
                dg15.ItemsSource = ListHrEmpDepartments;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #region Upload Files

        #region "GenImage"
        /// <summary>
        /// Lets the user choose one image, checks that it is no larger than 2 MB (1024 * 1024 * 2 =
        /// 2,097,152 bytes), records it as the employee's image entry, starts its upload and shows
        /// it in empImg. UploadingDic and UploadingNext are reset on every click, so only the file
        /// chosen now sits in the upload queue, under key 1.
        /// </summary>
        private void btnImg_Click(object sender, RoutedEventArgs e)
        {
            int Img_Length = 1024 * 1024 * 2;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            UploadingDic = new Dictionary<int, UploadControl>();
            int i = 1;
            bool? result = ofd.ShowDialog();
            UploadingNext = 1;
            if (result == true)
            {
                foreach (FileInfo item in ofd.Files)
                {
                    UploadControl obj = new UploadControl(item);//init object control
                    // The file name gets a 32-hex-digit GUID prefix (format "N" has no hyphens),
                    // so that two uploads of the same file name get different names. The prefixed
                    // name is kept in _ImgFileName.
                    obj.FileName = Guid.NewGuid().ToString("N") + obj.FileName;//add guid
                    _ImgFileName = obj.FileName;
                    obj.Ur = new Uri("../Services/UploadDownload/svcUploadDownload.ashx", UriKind.RelativeOrAbsolute);//init the service
                    UploadingDic.Add(i, obj);
                    Stream stream = item.OpenRead();//get stream of file
                    // The size is checked on the opened stream before any upload starts. A file
                    // over the limit ends the handler with a message, and nothing is added or
                    // uploaded.
                    if (stream.Length > Img_Length)
                    {
                        MessageBox.Show(HITMessages.Image_Size_Exceed_2000000);
                        return;
                    }
                    //---Get Before Insert
                    GenImages _genImages = new GenImages();

                    // _ListGenImages holds at most one entry from this method. When it is empty,
                    // the new object is added below. When it already has an entry, that first
                    // entry is updated through CopyEntity instead of adding a second one.
                    if (_ListGenImages == null)
                    {
                        _ListGenImages = new ObservableCollection<GenImages>();
                    }
                    else if (_ListGenImages.Count > 0)
                    {
                        Tools.CopyEntity<GenImages>(_genImages, _ListGenImages.FirstOrDefault());
                    }
                    _genImages.Img_Name = obj.FileName;
                    //get file exten
                    string[] ss = _genImages.Img_Name.Split('.');
                    string exteninssions = ss.LastOrDefault<string>();
                    _genImages.Img_Type = exteninssions;
                    _genImages.Img_Length = ToolsShare.Nvl(UploadingDic[i].File.Length, 0);
                    if (_genImages.Img_Length > Img_Length)
                    {
                        MessageBox.Show(HITMessages.Image_Size_Exceed_2000000);
                        return;
                    }
                    // App_Name, App_Sub_Name and Id tie the image row to this page, to the sub-key
                    // "EmpImage" and to the current employee. The document viewer in
                    // btnImgViewer_Click uses the sub-key "EmpDocs" instead.
                    _genImages.App_Name = "pgEmployee";
                    _genImages.App_Sub_Name = "EmpImage";
                    _genImages.Id = _EmpId;
                    if (_ListGenImages.Count == 0)
                    {
                        _ListGenImages.Add(_genImages);
                    }
                    else
                    {
                        Tools.CopyEntity<GenImages>(_ListGenImages.FirstOrDefault(), _genImages);
                    }

                    if (UploadingDic.Count > 0)
                    {
                        UploadingDic[i].StartUpload();
                    }

                    // The preview is decoded from the same stream that was opened for the size
                    // check; only its Length was read, so decoding starts at the beginning. The
                    // stream is closed afterwards.
                    BitmapImage bmp = new BitmapImage();
                    bmp.SetSource(stream);
                    empImg.Source = bmp;
                    stream.Close();
                    i++;
                    // Only one file is processed, matching Multiselect = false.
                    break;
                }
            }
        }

        private void Async_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Flattens a WriteableBitmap into bytes, four per pixel. Each 32-bit pixel from Pixels is
        /// written most significant byte first, which for Silverlight's ARGB pixel format gives
        /// alpha, red, green, blue. For example, a pixel 0xFF102030 becomes FF 10 20 30. A 3 by 2
        /// bitmap gives 6 pixels and a 24-byte array.
        /// </summary>
        private byte[] ToByteArray(WriteableBitmap bmp)
        {
            int ww = (int)bmp.PixelWidth;
            int hh = (int)bmp.PixelHeight;

            int[] p = bmp.Pixels;    //4byte/pixcel

            int len = p.Length;

            byte[] result = new byte[4 * ww * hh];

            int ix = 0;
            int res = 0;
            while (ix < len)
            {
                int pix = p[ix];

                result[res] = (byte)(pix >> 24);
                result[res + 1] = (byte)(pix >> 16);
                result[res + 2] = (byte)(pix >> 8);
                result[res + 3] = (byte)(pix);

                ++ix;
                res += 4;
            }

            return result;
        }

        private void prbOverAllProgress_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }
        #endregion
        #endregion
        #region Search Forms
        /// <summary>
        /// Lost-focus handler that runs the department lookup by id only when _TextChangedFlag is
        /// set. It clears the flag afterwards, so leaving the field again without a new change does
        /// not search again.
        /// </summary>
        private void _LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchDepartment("DEP_ID");
                this._TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Runs the department lookup by name, and only when _TextChangedFlag is set; it clears the
        /// flag afterwards.
        /// </summary>
        private void txtDepName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchDepartment("DEP_NAME");
                this._TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Opens the department lookup. vField is compared without regard to case. "DEP_NAME" makes
        /// the name column searchable and starts from the typed name. "DEP_ID" makes the id column
        /// searchable and starts from the typed id. Any other value, such as the empty string from
        /// the search button, makes both columns searchable with no starting value. Every variant
        /// hides RowNo with width 0, restricts rows with " DEP_ID&gt;0" and returns focus to
        /// txtDepName.
        /// </summary>
        private void SearchDepartment(String vField)
        {
            List<SearchColumnInfo> colColumns = new List<SearchColumnInfo>();
            ChildWindow1 xChildWindow = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData _frm = null;
            colColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            if (vField.ToUpper() == "DEP_NAME".ToUpper())
            {
                colColumns.Add(new SearchColumnInfo { ColNameA = "DEP_ID", ColNameE = "DEP_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40 });
                colColumns.Add(new SearchColumnInfo { ColNameA = "DEP_NAME_A", ColNameE = "DEP_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.Text, IsSerchable = true });
                _frm = new RENVAREX.Silverlight.Search.SearchLargeData("HR_DEPARTMENTS", "DEP_NAME", "DEP_ID", colColumns, " DEP_ID>0");
                _frm.SearchValue = txtDepName.Text.Trim();
                _frm.FocusedControlAfterClosed = txtDepName;
            }
            else if (vField.ToUpper() == "DEP_ID".ToUpper())
            {
                colColumns.Add(new SearchColumnInfo { ColNameA = "DEP_ID", ColNameE = "DEP_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40, SearchMode = SearchMode.Text, IsSerchable = true });
                colColumns.Add(new SearchColumnInfo { ColNameA = "DEP_NAME_A", ColNameE = "DEP_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250 });
                _frm = new RENVAREX.Silverlight.Search.SearchLargeData("HR_DEPARTMENTS", "DEP_NAME", "DEP_ID", colColumns, " DEP_ID>0");
                _frm.SearchValue = txtDepId.Text.Trim();
                _frm.FocusedControlAfterClosed = txtDepName;
            }
            else
            {
                colColumns.Add(new SearchColumnInfo { ColNameA = "DEP_ID", ColNameE = "DEP_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40, SearchMode = SearchMode.Text, IsSerchable = true });
                colColumns.Add(new SearchColumnInfo { ColNameA = "DEP_NAME_A", ColNameE = "DEP_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.Text, IsSerchable = true });
                _frm = new RENVAREX.Silverlight.Search.SearchLargeData("HR_DEPARTMENTS", "DEP_NAME", "DEP_ID", colColumns, " DEP_ID>0");
                _frm.FocusedControlAfterClosed = txtDepName;
            }
            // Both Closed handlers are attached before the form is shown. The child window's
            // Closed event is passed on to the form, and the form's Closed event runs
            // frmSearchLargeDataDep_Closed.
            _frm.ChildWindowHosted = xChildWindow;
            xChildWindow.rootGrid.Children.Add(_frm);
            xChildWindow.Width = 400;
            xChildWindow.Height = 400;
            xChildWindow.Title = "Window " + "";
            _frm.Closed += new EventHandler(frmSearchLargeDataDep_Closed);
            xChildWindow.Closed += new EventHandler(_frm.Event_Closed);
            _frm.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Applies the department lookup result. On a true DialogResult, the Arabic name and the id
        /// from ReValueDic are written to the text boxes. txtDepId_Changed runs in every case that
        /// reaches it, so the history is brought in line with whatever id is now in the box, even
        /// after a cancel.
        /// </summary>
        private void frmSearchLargeDataDep_Closed(object sender, EventArgs e)
        {
            try
            {
                RENVAREX.Silverlight.Utilities.SearchBasic frmId = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
                if (frmId == null)
                {
                    return;
                }
                if (frmId.DialogResult == true)
                {
                    txtDepName.Text = ToolsShare.Nvl(frmId.ReValueDic["DEP_NAME_A"], "");
                    txtDepId.Text = ToolsShare.Nvl(frmId.ReValueDic["DEP_ID"], "");
                }
                txtDepId_Changed();
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Section counterpart of SearchDepartment. It uses the same three modes on "SEC_NAME",
        /// "SEC_ID" and any other value, the HR_SECTIONS source and the " SEC_ID&gt;0" filter, with
        /// focus returning to txtSecName.
        /// </summary>
        private void SearchSection(String vField)
        {
            List<SearchColumnInfo> colColumns = new List<SearchColumnInfo>();
            ChildWindow1 xChildWindow = new ChildWindow1();

            RENVAREX.Silverlight.Search.SearchLargeData _frm = null;
            colColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            if (vField.ToUpper() == "SEC_NAME".ToUpper())
            {
                colColumns.Add(new SearchColumnInfo { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40 });
                colColumns.Add(new SearchColumnInfo { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.Text, IsSerchable = true });
                _frm = new RENVAREX.Silverlight.Search.SearchLargeData("HR_SECTIONS", "SEC_NAME", "SEC_ID", colColumns, " SEC_ID>0");
                _frm.SearchValue = txtSecName.Text.Trim();
                _frm.FocusedControlAfterClosed = txtSecName;
            }
            else if (vField.ToUpper() == "SEC_ID".ToUpper())
            {
                colColumns.Add(new SearchColumnInfo { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40, SearchMode = SearchMode.Text, IsSerchable = true });
                colColumns.Add(new SearchColumnInfo { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250 });
                _frm = new RENVAREX.Silverlight.Search.SearchLargeData("HR_SECTIONS", "SEC_NAME", "SEC_ID", colColumns, " SEC_ID>0");
                _frm.SearchValue = txtSecId.Text.Trim();
                _frm.FocusedControlAfterClosed = txtSecName;
            }
            else
            {
                colColumns.Add(new SearchColumnInfo { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40, SearchMode = SearchMode.Text, IsSerchable = true });
                colColumns.Add(new SearchColumnInfo { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.Text, IsSerchable = true });
                _frm = new RENVAREX.Silverlight.Search.SearchLargeData("HR_SECTIONS", "SEC_NAME", "SEC_ID", colColumns, " SEC_ID>0");
                _frm.FocusedControlAfterClosed = txtSecName;
            }
            _frm.ChildWindowHosted = xChildWindow;
            xChildWindow.rootGrid.Children.Add(_frm);
            xChildWindow.Width = 400;
            xChildWindow.Height = 400;
            xChildWindow.Title = "Window " + "";
            _frm.Closed += new EventHandler(frmSearchLargeDataSec_Closed);
            xChildWindow.Closed += new EventHandler(_frm.Event_Closed);
            _frm.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Applies the section lookup result to txtSecName and txtSecId, then always calls
        /// txtSecId_Changed to update the history.
        /// </summary>
        private void frmSearchLargeDataSec_Closed(object sender, EventArgs e)
        {
            try
            {
                RENVAREX.Silverlight.Utilities.SearchBasic frmId = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
                if (frmId == null)
                {
                    return;
                }
                if (frmId.DialogResult == true)
                {
                    txtSecName.Text = ToolsShare.Nvl(frmId.ReValueDic["SEC_NAME_A"], "");
                    txtSecId.Text = ToolsShare.Nvl(frmId.ReValueDic["SEC_ID"], "");
                }
                txtSecId_Changed();
            }
            catch (Exception)
            {

                throw;
            }

        }

        private void txtSecName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchSection("SEC_NAME");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtSecId_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchSection("SEC_ID");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens the section lookup with both columns searchable and no starting value.
        /// </summary>
        private void btnSecSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchSection("");

        }

        private void btnDepSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchDepartment("");
        }

        /// <summary>
        /// Opens the employee's documents, those stored under "pgEmployee" and "EmpDocs" for
        /// _EmpId, in a new floating window. The window is added to FloatingWinHst before it is
        /// shown, and the viewer gets the same host, so it can open further windows there. The
        /// window field is replaced on each click.
        /// </summary>
        private void btnImgViewer_Click(object sender, RoutedEventArgs e)
        {
            window = new FloatingWindow1();
            RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer xgenimg = new RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer(_EmpId, "pgEmployee", "EmpDocs");
            window.rootGrid.Children.Add(xgenimg);
            window.Width = 700;
            window.Height = 400;
            xgenimg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();
        }
        #endregion Search Forms
        /// <summary>
        /// The boss search button searches by name, starting from the text in txtBossName.
        /// </summary>
        private void btnBossSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchBoss("BOSS_NAME");
        }

        private void txtBossNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchBoss("BOSS_NUM");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtBossName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchBoss("BOSS_NAME");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens the employee lookup used to pick the boss. Only the exact string "BOSS_NAME"
        /// selects a name search; Equals here is case-sensitive, unlike the department and section
        /// lookups. Any other value searches by employee number. EMP_ID is a hidden column (width
        /// 0) so that its value comes back in ReValueDic, and no row filter is passed.
        /// </summary>
        private void SearchBoss(string vType)
        {
            List<SearchColumnInfo> colColumns = new List<SearchColumnInfo>();
            colColumns.Add(new SearchColumnInfo { ColNameA = "EMP_ID", ColWidth = 0 });
            colColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            ChildWindow1 xChildWindow = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData pgListchc = null;
            if (vType.Equals("BOSS_NAME"))
            {
                colColumns.Add(new SearchColumnInfo { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                colColumns.Add(new SearchColumnInfo { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                pgListchc = new RENVAREX.Silverlight.Search.SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", colColumns);
                pgListchc.SearchValue = txtBossName.Text.Trim();
            }
            else
            {
                colColumns.Add(new SearchColumnInfo { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                colColumns.Add(new SearchColumnInfo { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                pgListchc = new RENVAREX.Silverlight.Search.SearchLargeData("EMPLOYEES", "NUM", "EMP_ID", colColumns);
                pgListchc.SearchValue = txtBossNum.Text.Trim();
            }


            pgListchc.FocusedControlAfterClosed = txtBossName;
            pgListchc.ChildWindowHosted = xChildWindow;
            xChildWindow.rootGrid.Children.Add(pgListchc);
            xChildWindow.Width = 400;
            xChildWindow.Height = 400;
            xChildWindow.Title = "Window " + "";
            pgListchc.Closed += new EventHandler(frmSearchOneColumn_Closed);
            xChildWindow.Closed += new EventHandler(pgListchc.Event_Closed);
            pgListchc.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies the boss lookup result. On a true DialogResult it fills the number, the name in
        /// the current language (EMP_NAME_A_FULL for Arabic, EMP_NAME_E otherwise) and _BossId. Any
        /// other result clears all three, so cancelling removes a boss that was chosen before.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmChc = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            if (frmChc.DialogResult == true)
            {
                txtBossNum.Text = ToolsShare.Nvl(frmChc.ReValueDic["EMP_NUM"], "");
                txtBossName.Text = ToolsShare.Nvl(frmChc.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME_A_FULL" : "EMP_NAME_E"], "");
                _BossId = ToolsShare.Nvl(frmChc.ReValueDic["EMP_ID"], 0m);
            }
            else
            {
                txtBossNum.Text = "";
                txtBossName.Text = "";
                _BossId = 0;
            }
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            _PageNotClose = false;
        }

        /// <summary>
        /// Keeps the discount days and the discount amount mutually exclusive. A positive days
        /// value, such as 3, clears the amount field, while 0 leaves it as it is. Any exception
        /// from reading the value is ignored, and the flag is still cleared.
        /// </summary>
        private void sp3txtDiscountDays_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                try
                {
                    if (ToolsShare.Nvl(sp3txtDiscountDays.Text, 0.0) > 0.0)
                    {
                        sp3txtDiscountAmount.Text = "";
                    }
                }
                catch (Exception)
                {
                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Mirror of sp3txtDiscountDays_LostFocus: a positive amount clears the days field, and the
        /// flag is cleared even if reading the value fails.
        /// </summary>
        private void sp3txtDiscountAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                try
                {
                    if (ToolsShare.Nvl(sp3txtDiscountAmount.Text, 0.0) > 0.0)
                    {
                        sp3txtDiscountDays.Text = "";
                    }

                }
                catch (Exception)
                {
                }
                _TextChangedFlag.Value = false;
            }
        }
    }
    


}
