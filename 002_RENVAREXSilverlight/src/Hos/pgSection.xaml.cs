/*
 * Edits one hospital section in a child window and lists sections in a searchable grid page that
 * opens that window. pgSection's constructor stores the section id and asks the hospital service
 * for that record. When the id is zero, it also asks for the next free section number. Save builds
 * a new entity from the text boxes and sends it to the service; a clean reply closes the window
 * and raises SubmitClicked. pgSectionSearch handles SubmitClicked by rebinding its grid, so a
 * saved add or edit shows up in the list.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using System.Windows.Data;
using RENVAREX.Silverlight.HosHospitalService4;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgSection : ChildWindow
    {
        /// <summary>
        /// Host that the lookup window is added to; callers must set it before the search button is
        /// used, since SearchSPLT adds to it without a check.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        svcHospital4Client svcHos;
        HosSections section;
        /// <summary>
        /// Id of the section being edited; zero means a new record. A "From" pick in the lookup
        /// window replaces it, so the next save targets the picked section.
        /// </summary>
        decimal sctnId;
        RENVAREXLaneguage _Lng;
        int spltNum;
        public event EventHandler SubmitClicked;
        public pgSection(decimal sctnId)
        {
            this.svcHos = HitWcfFactory.Create<svcHospital4Client>();
            this.sctnId = sctnId;
            InitializeComponent();

            // Both handlers are attached before the load call is sent, so its reply cannot be
            // missed.
            svcHos.GetSectionBysctnIdCompleted += new EventHandler<GetSectionBysctnIdCompletedEventArgs>(GetSectionBysctnIdCompleted);
            svcHos.SaveSectionCompleted += new EventHandler<SaveSectionCompletedEventArgs>(SaveSectionCompleted);
            svcHos.GetSectionBysctnIdAsync(sctnId);

            //for Max No.
            svcHos.GetMaxNumCompleted += new EventHandler<GetMaxNumCompletedEventArgs>(GetMaxNumCompleted);
            // Only a new record (id zero) asks for the next number; its reply fills txtSctnNum
            // through GetMaxNumCompleted.
            if (sctnId.Nvl(decimal.Zero) == 0)
                svcHos.GetMaxNumAsync("HOS_SECTIONS", "SCTN_NUM");


        }

        private void GetMaxNumCompleted(object sender, GetMaxNumCompletedEventArgs e)
        {
            // Any reply other than "CONTINUE" from IsErrorEntity is shown to the user as a
            // message, and the handler stops there.
            string wMsg = Tools.IsErrorEntity(e.Result);
            if (wMsg != "CONTINUE") { MessageBoxPopUp.Show(wMsg); return; }

            this.txtSctnNum.Text = e.Result.Nvl("");

        }
        private void SaveSectionCompleted(object sender, SaveSectionCompletedEventArgs e)
        {
            string wMsg = Tools.IsErrorEntity(e.Result);
            if (wMsg != "CONTINUE") { MessageBoxPopUp.Show(wMsg); return; }

            // Setting DialogResult closes the child window; SubmitClicked then tells the opener to
            // refresh.
            this.DialogResult = true;
            SubmitClicked(this, new EventArgs());
        }
        private void GetSectionBysctnIdCompleted(object sender, GetSectionBysctnIdCompletedEventArgs e)
        {
            string wMsg = Tools.IsErrorEntity(e.Result);
            if (wMsg != "CONTINUE") { MessageBoxPopUp.Show(wMsg); return; }

            // A null result (for example, no record for the id) leaves the boxes as they are.
            if (e.Result != null)
            {
                section = e.Result;
                getData(section);
            }

        }
        /// <summary>
        /// Copies the loaded section's text fields into the matching boxes, one box per field.
        /// </summary>
        private void getData(HosSections section)
        {
            this.txtSctnNameA.Text = section.Sctn_Name_A.Nvl("");
            this.txtSctnNum.Text = section.Sctn_Num.Nvl("");
            this.txtSctnNameE.Text = section.Sctn_Name_E.Nvl("");
            this.txtSctnDevices.Text = section.Sctn_Devices.Nvl("");
            this.txtSctnTools.Text = section.Sctn_Tools.Nvl("");
            this.txtSctnFurniture.Text = section.Sctn_Furniture.Nvl("");

        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            populateSection();
            // The entity saved is the one populateSection has just rebuilt, not the one loaded
            // earlier.
            svcHos.SaveSectionAsync(section);

        }
        /// <summary>
        /// Builds a fresh HosSections from the boxes alone, so only these six fields and the id
        /// reach the service.
        /// </summary>
        private void populateSection()
        {
            section = new HosSections();

            // Sctn_Id is set only for an existing record; for a new one it keeps its default
            // value.
            if (sctnId.Nvl(decimal.Zero) > 0)
                section.Sctn_Id = sctnId;

            section.Sctn_Name_A = this.txtSctnNameA.Text.Nvl("");
            section.Sctn_Name_E = this.txtSctnNameE.Text.Nvl("");
            // The number text is converted with a default of 0.
            section.Sctn_Num = this.txtSctnNum.Text.Nvl(0);
            section.Sctn_Devices = this.txtSctnDevices.Text.Nvl("");
            section.Sctn_Tools = this.txtSctnTools.Text.Nvl("");
            section.Sctn_Furniture = this.txtSctnFurniture.Text.Nvl("");

        }

        private void btnSearchSpecialization_Click(object sender, RoutedEventArgs e)
        {
            SearchSPLT(true, "Name", "From", "");
        }
        /// <summary>
        /// Runs when the lookup window closes. With DialogResult true, the UserState tag set in
        /// SearchSPLT chooses how the picked row's columns fill the form.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic openedWindow = sender as SearchBasic;

            if (openedWindow.DialogResult == true)
            {

                if (openedWindow.UserState.Nvl("").ToUpper() == "From".ToUpper())
                {
                    // "From" also adopts the picked row's id, so a later save updates that section
                    // instead of adding one.
                    sctnId = openedWindow.ReValueDic["SCTN_ID"].Nvl(decimal.Zero);
                    this.txtSctnNum.Text = openedWindow.ReValueDic["SCTN_NUM"].Nvl("");
                    // Which name column is read depends on _Lng: SCTN_NAME_A for Arabic, otherwise
                    // SCTN_NAME_E.
                    this.txtSctnNameA.Text = openedWindow.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "SCTN_NAME_A" : "SCTN_NAME_E"].Nvl("");
                }
                else
                    if (openedWindow.UserState.Nvl("").ToUpper() == "To".ToUpper())
                    {
                        this.txtSctnNum.Text = openedWindow.ReValueDic["SCTN_NUM"].Nvl("");
                        this.txtSctnNameA.Text = openedWindow.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "SCTN_NAME_A" : "SCTN_NAME_E"].Nvl("");
                    }

            }
        }
        /// <summary>
        /// Opens a lookup window over the sections. vType "Name" or "Num" picks the searched
        /// column; any other value leaves wSrchLarge null. vIsEmpty false seeds the search text
        /// from the form, and vFromOrTo tags the window for frmSearchOneColumn_Closed.
        /// </summary>
        private void SearchSPLT(bool vIsEmpty, string vType, string vFromOrTo, string vWhereStr)
        {
            List<Entities.OtherEntities.SearchColumnInfo> SearchCriteria = new List<Entities.OtherEntities.SearchColumnInfo>();
            // SCTN_ID has width 0, which hides it in the grid while keeping it in the picked row's
            // ReValueDic.
            SearchCriteria.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "SCTN_ID", ColWidth = 0 });
            SearchCriteria.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            SearchCriteria.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "SCTN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SearchCriteria.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "SCTN_NAME_A", ColNameE = "SCTN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


            Controls.FloatingWindow1 floatingWindow = new Controls.FloatingWindow1();

            Search.SearchLargeData wSrchLarge = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                wSrchLarge = new Search.SearchLargeData("SCTN_MAIN", "ALL", "SCTN_NAME_A@الاسم",
                                                                        "SCTN_NAME_E@Name",
                                                                        SearchMode.NumberBeginning, "SCTN_ID", SearchCriteria, vWhereStr);
                if (!vIsEmpty)
                    wSrchLarge.SearchValue = txtSctnNameA.Text;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                wSrchLarge = new Search.SearchLargeData("SCTN_MAIN", "ALL", "SCTN_NUM@الرقم", "SCTN_NUM@No",
                                                                        SearchMode.NumberBeginning, "SCTN_ID", SearchCriteria, vWhereStr);
                // The Num search is seeded with sctnId as text, not with the number box.
                if (!vIsEmpty)
                    wSrchLarge.SearchValue = sctnId.ToString();
            }


            // "From" is matched in any case, but "To" only in exactly that spelling.
            if (vFromOrTo.ToUpper() == "From".ToUpper())
                wSrchLarge.UserState = "From";
            if (vFromOrTo == "To")
                wSrchLarge.UserState = "To";


            wSrchLarge.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(wSrchLarge);
            floatingWindow.Width = 400;
            floatingWindow.Height = 400;

            this.FloatingWinHst.Add(floatingWindow);
            floatingWindow.Title = "Window ";
            // The closed handler is attached before the window is shown.
            wSrchLarge.Closed += new EventHandler(frmSearchOneColumn_Closed);
            wSrchLarge.ShowAndCloseIfOneRowFound();

        }

    }

    public partial class pgSectionSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen permission key for this page.
        /// </summary>
        string _ScreenPerm = "mnuHosSectionSearch";
        public pgSectionSearch()
        {
            this.InitializeComponent();

            // The language is fixed to Arabic here, so the branch below always names the box
            // SCTN_NAME_A.
            _Lng = RENVAREXLaneguage.Arabic;

            _SrchBsic = new SearchBasic(dg1);
            // Listens for search replies so the result count label can be updated.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<Entities.OtherEntities.SearchColumnInfo> SearchCriteria = new List<Entities.OtherEntities.SearchColumnInfo>();
            SearchCriteria.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "SCTN_ID", ColWidth = 0 });
            SearchCriteria.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // Widths come from the filter boxes, so each column lines up with its box.
            SearchCriteria.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "SCTN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = this.txtSctnNum.Width });
            SearchCriteria.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "SCTN_NAME_A", ColNameE = "SCTN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.txtSctnName.Width });

            // Each filter box's Name is set to the column it filters, and this is done before the
            // boxes are added to the search list.
            this.txtSctnNum.Name = "SCTN_NUM";

            if (_Lng == RENVAREXLaneguage.Arabic)
                this.txtSctnName.Name = "SCTN_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English)
                this.txtSctnName.Name = "SCTN_NAME_E";

            _SrchBsic.AddTextBoxToSearchLst(txtSctnNum);
            _SrchBsic.AddTextBoxToSearchLst(txtSctnName);

            // The search source is configured first; Page_Load then runs after the filter boxes
            // and columns are in place.
            _SrchBsic.mySearchOneColumn("GEN_REF", "SECTIONS", "SCTN_ID", SearchCriteria, null);
            _SrchBsic.Page_Load();
        }

        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // After the first reply tagged "Binding", FlagFirstTime is cleared; every reply
            // updates the count label.
            if (e.UserState.Nvl("") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            lblResultCount.Content = _SrchBsic.toolsSearch.asyncVirtualC.Count.Nvl("");
        }
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Rebinds the grid after a child window saves, so the changed row appears.
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 opens the window as a new record, which makes it fetch the next section number.
            pgSection cw = new pgSection(0);
            cw.FloatingWinHst = this.FloatingWinHst;
            cw.Title = "الاقسام";
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The edit button's DataContext is the grid row it sits in, read as a RowDic.
            RowDic wR = (RowDic)((FrameworkElement)sender).DataContext;
            // Rows without a positive SCTN_ID are ignored, so edit never opens a blank window.
            if (wR["SCTN_ID"].Nvl(decimal.Zero) > 0)
            {
                pgSection cw = new pgSection(wR["SCTN_ID"].Nvl(decimal.Zero));
                cw.FloatingWinHst = this.FloatingWinHst;
                cw.Title = "الاقسام";
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

    }
}
