/*
 * Builds a Silverlight page for setting report filters on families and printing that report as PDF
 * or Excel. The constructor fills the fixed lists and starts three asynchronous service calls:
 * permissions, the batched lookup combos and the areas. The combo callback then requests the
 * column settings grid. City changes filter the cached area list. Printing encodes every filter
 * into a report page URL and opens it in a new window through a temporary POST form. The grid and
 * the save call share the same settings collection, so edits made in the grid are what get saved.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using SilverFlow.Controls;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.Reference;
using System.Collections.Generic;
using System.Windows.Browser;
using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamFamilyRep : Page
    {
        /// <summary>
        /// Screen key handed to LangPermSetting, which loads language and permission settings for
        /// the controls under LayoutRoot.
        /// </summary>
        private string _ScreenPerm = "mnuFamFamilyRep";
        private BitmapImage _imgExcel;
        BitmapImage _imgPDF;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        public FloatingWindowHost FloatingWinHst;
        ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Full area list from the service, kept so cmbCity_SelectionChanged can filter it locally
        /// without another service call.
        /// </summary>
        List<GenAreas> _ListAreas = null;
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        /// <summary>
        /// Same collection object that dg1 is bound to, so grid edits change these items directly
        /// and btnSaveSetting_Click sends them as they are.
        /// </summary>
        ObservableCollection<RepReportsSettingD> _ListRepReportsSettingD;
        public pgFamFamilyRep()
        {
            InitializeComponent();
            // _Lng is fixed to Arabic here, so the layout is always set right-to-left.
            _Lng = RENVAREXLaneguage.Arabic;
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            for (int i = 1; i <= 12; i++)
            {
                cmbMonth.Items.Add(i.ToString());
            }
            DateTime Currentdate = DateTime.Today;
            Currentdate = Currentdate.Date;
            // Offers the current year plus and minus ten years; for a current year Y the list runs
            // from Y-10 to Y+10, 21 entries in all.
            for (int i = -10; i <= 10; i++)
            {
                cmbYear.Items.Add((Currentdate.Year + i).ToString());
            }
            // Items are strings, so the stored year and month values are compared as strings; Nvl
            // supplies an empty string when they are null.
            cmbYear.SelectedValue = ToolsShare.Nvl(CommonValues.Fam_Year, "");
            cmbMonth.SelectedValue = ToolsShare.Nvl(CommonValues.Fam_Month, "");
            cmbFamBenefit.Items.Add("الجميع");
            cmbFamBenefit.Items.Add("منتفع");
            cmbFamBenefit.Items.Add("غير منتفع");
            // PrintReport sends the index of this combo (0, 1 or 2) as Benefit, not its text, so
            // the item order matters.
            cmbFamBenefit.SelectedIndex = 0;
            cmbFamilyFlag.Items.Add("العائلات معا");
            cmbFamilyFlag.Items.Add("جدول جديد للعائلة");
            cmbFamilyFlag.Items.Add("صفحة جديدة للعائلة");
            // Index is sent as Family_Flag; chkAllPersonsFlag_Unchecked resets it to 0.
            cmbFamilyFlag.SelectedIndex = 0;
            // Raised before the async calls start; ListAreas_Completed and
            // ListRepReportsSettingDCompleted each clear it in their finally blocks.
            MybusyIndicator.IsBusy = true;
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted +=
                new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            _imgExcel = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute)); _imgPDF = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/pdf.png", UriKind.RelativeOrAbsolute));
            // The two requests run in parallel. When the combos arrive, the settings grid load
            // starts.
            GetComboes();
            GetAreas();
            // These paths are set after the area request is sent, but its reply is handled later,
            // so they are in place before ItemsSource is assigned.
            cmbArea.SelectedValuePath = "Area_Id";
            cmbArea.DisplayMemberPath = "Area_Name_A";
        }
        private void GetAreas()
        {
            RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient Serv;
            Serv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient>();
            Serv.ListAreasCompleted += new EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAreasCompletedEventArgs>(ListAreas_Completed);
            // cmbCity has no items yet when this runs from the constructor, so the Nvl fallback of
            // 0 is what gets passed.
            Serv.ListAreasAsync(ToolsShare.Nvl(cmbCity.SelectedValue, (decimal)0));
        }

        private void ListAreas_Completed(object sender, RENVAREX.Silverlight.FamFamilyServices.ListAreasCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    // The full list is cached here; cmbCity_SelectionChanged narrows it per city
                    // from this copy.
                    _ListAreas = e.Result.ToList<GenAreas>();
                    cmbArea.ItemsSource = _ListAreas;
                    cmbArea.SelectedIndex = 0;
                }
                else
                {
                    // A null result leaves the area combo empty, and _ListAreas keeps its previous
                    // value.
                    cmbArea.ItemsSource = null;

                }
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        private void GetComboes()
        {
            try
            {
                // All lookup lists go in one batched request. Each entry is keyed by a name that
                // FillComboEntity_Completed later passes to PrepareCombo.
                ObservableCollection<ComboEntityParameter> Table_Names = new ObservableCollection<ComboEntityParameter>();

                // With three arguments the key is the table name itself, here GEN_CITIES.
                Table_Names.Add(Tools.AddCombo("GEN_CITIES", "Cty_Id", "Cty_Name_A"));
                Table_Names.Add(Tools.AddCombo("FAM_RECOMENDATION_TYPES", "Id", "Name"));
                // The fourth argument gives the key, and the fifth is a WHERE condition that
                // restricts rows, here to active programs.
                Table_Names.Add(Tools.AddCombo("FAM_PAY_PROGRAMS", "Program_Id", "Program_Name", "FAM_PAY_PROGRAMS", "ACTIVE_FLAG=1"));
                // GEN_COMMONS appears several times, so the fourth argument gives each a distinct
                // key (FAMILY_TYPES, GENDER, FAM_STUDY_STAGE, FAMILY_STATE) and the subquery picks
                // the matching common type. This entry also passes a sixth expression argument.
                Table_Names.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "FAMILY_TYPES", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAMILY_TYPES')", "DBO.LPAD(COM_NUM,5)"));
                Table_Names.Add(Tools.AddCombo("GEN_BRANCH", "Brnch_Id", "Brnch_Name_A"));
                Table_Names.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "GENDER", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'GENDER')"));
                Table_Names.Add(Tools.AddCombo("FAM_EQUIPMENT_TYPES", "Equipment_Id", "Equipment_Name"));
                Table_Names.Add(Tools.AddCombo("GEN_COUNTRIES", "COUNTRY_ID", "COUNTRY_NAME_A", "GEN_COUNTRIES", "ENABLED_FLAG=1"));
                Table_Names.Add(Tools.AddCombo("FAM_FAMILY_STATUS", "Id", "Name"));
                Table_Names.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "FAM_STUDY_STAGE", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAM_STUDY_STAGE')"));
                Table_Names.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "FAMILY_STATE", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAMILY_STATE')"));
                RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient Serv;
                Serv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
                Serv.FillComboEntityCompleted +=
                new EventHandler<RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
                Serv.FillComboEntityAsync(Table_Names);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void FillComboEntity_Completed(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            //Assign Result To Combo
            try
            {
                // Kept in a field, although each combo is prepared right away from the result's
                // keyed entries.
                listCombos = e.Result;
                Tools.PrepareCombo(cmbCity, listCombos, "GEN_CITIES");
                Tools.PrepareCombo(cmbFamRecomend, listCombos, "FAM_RECOMENDATION_TYPES");
                // Calls that pass (decimal?)0 and a caption give that combo a value of 0, which
                // matches the 0 PrintReport sends for an unselected filter.
                Tools.PrepareCombo(cmbFamilyStatus, listCombos, "FAM_FAMILY_STATUS", (decimal?)0, "الجميع");
                Tools.PrepareCombo(cmbProgramName, listCombos, "FAM_PAY_PROGRAMS", (decimal?)0, "الجميع");
                Tools.PrepareCombo(cmbFamType, listCombos, "FAMILY_TYPES", (decimal?)0, "الجميع");
                Tools.PrepareCombo(cmbBranch, listCombos, "GEN_BRANCH");
                Tools.PrepareCombo(cmbGender, listCombos, "GENDER", (decimal?)0, "الجميع");
                Tools.PrepareCombo(cmbEquipmentType, listCombos, "FAM_EQUIPMENT_TYPES", (decimal?)0, "الاثاث والمعدات");
                Tools.PrepareCombo(cmbNationality, listCombos, "GEN_COUNTRIES", (decimal?)0, "الجنسية");
                Tools.PrepareCombo(cmbStudyStage, listCombos, "FAM_STUDY_STAGE", (decimal?)0);
                Tools.PrepareCombo(cmbFamState, listCombos, "FAMILY_STATE", (decimal?)0);
                cmbCity.SelectedIndex = 0;
                cmbFamRecomend.SelectedIndex = 0;
                cmbFamilyStatus.SelectedIndex = 0;
                cmbProgramName.SelectedIndex = 0;
                // Each index assignment is wrapped by itself so that one combo that cannot take
                // index 0 does not stop the remaining ones from being selected.
                try
                {
                    cmbFamType.SelectedIndex = 0;
                }
                catch
                {
                }
                try
                {
                    cmbBranch.SelectedIndex = 0;
                }
                catch
                {
                }
                try
                {
                    cmbEquipmentType.SelectedIndex = 0;
                }
                catch
                {
                }
                try
                {
                    cmbStudyStage.SelectedIndex = 0;
                }
                catch
                {
                }
                try
                {
                    cmbFamState.SelectedIndex = 0;
                }
                catch
                {
                }
                try
                {
                    cmbNationality.SelectedIndex = 0;
                }
                catch
                {
                }
                cmbGender.SelectedIndex = 0;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs in finally, so the column settings still load even if preparing the combos
                // throws.
                LoadRepSettingD();
            }
        }
        void LoadRepSettingD()
        {
            RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient Serv;
            Serv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient>();
            Serv.ListRepReportsSettingDCompleted +=
            new EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListRepReportsSettingDCompletedEventArgs>(ListRepReportsSettingDCompleted);
            // Requests the column settings rows for the constant 1102. The result feeds both the
            // grid and the save.
            Serv.ListRepReportsSettingDAsync(1102);
        }

        private void ListRepReportsSettingDCompleted(object sender, RENVAREX.Silverlight.FamFamilyServices.ListRepReportsSettingDCompletedEventArgs e)
        {
            try
            {
                // Grid and field hold the same reference, so the invariant that the saved list
                // equals the edited grid holds until the next load.
                _ListRepReportsSettingD = e.Result;
                dg1.ItemsSource = e.Result;
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }

        }
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Applies language texts and then the permission settings to the controls. Only after
            // that is the page made fully opaque.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The PDF/Excel check box decides the output format: its state, through Nvl with 0 as
            // the fallback, becomes the IsToExcel value.
            PrintReport(ToolsShare.Nvl(chkPDFExcel.IsChecked, 0));
        }

        private void PrintReport(int vModel)
        {
            HtmlDocument Doc = HtmlPage.Document;
            HtmlElement Body = Doc.Body;
            // The r parameter carries the current tick count, so every print produces a different
            // URL. Every other parameter is appended as name=value followed by a trailing &.
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "FamFamilyRep");
            sb.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            sb.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            sb.AppendFormat("{0}={1}&", "City_Id", ToolsShare.Nvl(cmbCity.SelectedValue, (decimal)0));
            sb.AppendFormat("{0}={1}&", "Area_Id", ToolsShare.Nvl(cmbArea.SelectedValue, (decimal)0));
            sb.AppendFormat("{0}={1}&", "Recomend_Id", ToolsShare.Nvl(cmbFamRecomend.SelectedValue, (decimal)0));
            sb.AppendFormat("{0}={1}&", "Family_Status", ToolsShare.Nvl(cmbFamilyStatus.SelectedValue, (decimal)0));
            sb.AppendFormat("{0}={1}&", "Fam_State", ToolsShare.Nvl(cmbFamState.SelectedValue, (decimal)0));
            // Benefit and Family_Flag send the combo's SelectedIndex, not a value, so they depend
            // on the item order set in the constructor.
            sb.AppendFormat("{0}={1}&", "Benefit", ToolsShare.Nvl(cmbFamBenefit.SelectedIndex, 0));
            sb.AppendFormat("{0}={1}&", "Program_Id", ToolsShare.Nvl(cmbProgramName.SelectedValue, (decimal)0));
            sb.AppendFormat("{0}={1}&", "Area_Flag", ToolsShare.NvlBoolToInt(chkAreaFlag.IsChecked, 0));
            sb.AppendFormat("{0}={1}&", "Equipment_Type", ToolsShare.Nvl(cmbEquipmentType.SelectedValue, (decimal)0));
            sb.AppendFormat("{0}={1}&", "All_Persons_Flag", ToolsShare.NvlBoolToInt(chkAllPersonsFlag.IsChecked, 0));
            sb.AppendFormat("{0}={1}&", "Family_Flag", ToolsShare.Nvl(cmbFamilyFlag.SelectedIndex, 0));
            sb.AppendFormat("{0}={1}&", "Study_Stage", ToolsShare.Nvl(cmbStudyStage.SelectedValue, 0));
            // Age bounds are sent as raw text, so an empty box becomes an empty parameter, not 0.
            sb.AppendFormat("{0}={1}&", "Age_From", ToolsShare.Nvl(txtAgeFrom.Text, ""));
            sb.AppendFormat("{0}={1}&", "Age_To", ToolsShare.Nvl(txtAgeTo.Text, ""));
            sb.AppendFormat("{0}={1}&", "GenderId", ToolsShare.Nvl(cmbGender.SelectedValue, (decimal)0));
            sb.AppendFormat("{0}={1}&", "FamTypeId", ToolsShare.Nvl(cmbFamType.SelectedValue, (decimal)0));
            sb.AppendFormat("{0}={1}&", "BranchId", ToolsShare.Nvl(cmbBranch.SelectedValue, (decimal)0));
            sb.AppendFormat("{0}={1}&", "IsToExcel", vModel);
            // Drops the final & left by the last AppendFormat, so a URL ending in "IsToExcel=1&"
            // becomes "IsToExcel=1".
            sb.Remove(sb.Length - 1, 1);
            // A temporary form posts to the built URL with target _blank, so the report opens in a
            // new browser window and the Silverlight page stays loaded.
            var form = Doc.CreateElement("form");
            form.SetAttribute("action", sb.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            Body.AppendChild(form);
            sb.Clear();
            form.Invoke("submit", new object[0]);
            // The form is removed right after submit so repeated prints do not pile up form
            // elements in the host page.
            form.Parent.RemoveChild(form);
        }

        private void cmbCity_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Keeps the areas that belong to the selected city plus any row whose Area_Id is 0
                // or null. For example, city 3 yields the Area_Id 0 row and every area with Cty_Id
                // 3.
                cmbArea.ItemsSource = _ListAreas.Where(x => (ToolsShare.Nvl(x.Area_Id, (decimal)0)) == 0
                    || ToolsShare.Nvl(x.Cty_Id, (decimal)0) == ToolsShare.Nvl(cmbCity.SelectedValue, (decimal)0));
                try
                {
                    // Inner catch so that a failed selection, for example on an empty filtered
                    // list, does not fall through to the outer catch and clear the list.
                    cmbArea.SelectedIndex = 0;
                }
                catch { }
            }
            catch (System.Exception)
            {
                // Reached when _ListAreas is still null, such as a city change that fires before
                // the areas have loaded; Where throws, and the area combo is left empty.
                cmbArea.ItemsSource = null;
            }
        }

        private void btnSaveSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saving stops if any visible column has an incomplete setup; otherwise the whole
            // shared collection is sent.
            if (TestSetting())
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Some_Columns_Width_Font_Or_Name_Equal_Zero);
                return;
            }
            RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient Serv;
            Serv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient>();
            Serv.SaveRepSettingCompleted +=
            new EventHandler<RENVAREX.Silverlight.FamFamilyServices.SaveRepSettingCompletedEventArgs>(SaveRepSetting_Completed);
            Serv.SaveRepSettingAsync(_ListRepReportsSettingD);
        }

        private void SaveRepSetting_Completed(object sender, RENVAREX.Silverlight.FamFamilyServices.SaveRepSettingCompletedEventArgs e)
        {
            try
            {
                // The server's result is shown to the user as it is.
                MessageBoxPopUp.Show(e.Result);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Returns true when at least one row marked visible (Repd_Set_Col_Visiable == 1) has zero
        /// or missing width, font size or header font size, or has both display names empty. For
        /// example, a visible row with width 120, font 10, header font 0 makes it true. Hidden rows
        /// are never checked, and a null list becomes empty and yields false.
        /// </summary>
        private bool TestSetting()
        {
            bool TsetFlag = false;
            // Replacing null with an empty collection also means a later save sends an empty list
            // instead of null.
            if (_ListRepReportsSettingD == null)
                _ListRepReportsSettingD = new ObservableCollection<RepReportsSettingD>();
            foreach (RepReportsSettingD item in _ListRepReportsSettingD)
            {
                if (item.Repd_Set_Col_Visiable == 1)
                {
                    if (ToolsShare.Nvl(item.Repd_Set_Col_Width, 0) == 0)
                        TsetFlag = true;
                    if (ToolsShare.Nvl(item.Repd_Set_Font_Size, 0) == 0)
                        TsetFlag = true;
                    if (ToolsShare.Nvl(item.Repd_Set_Table_Header_Font_Size, 0) == 0)
                        TsetFlag = true;
                    if (ToolsShare.Nvl(item.Repd_Set_Display_Name_A, "").Length == 0 && ToolsShare.Nvl(item.Repd_Set_Display_Name_E, "").Length == 0)
                        TsetFlag = true;
                }
            }
            return TsetFlag;
        }

        private void chkAllPersonsFlag_Checked(object sender, RoutedEventArgs e)
        {
            // The family grouping choice only applies when all persons are included.
            cmbFamilyFlag.IsEnabled = true;
        }
        private void chkAllPersonsFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            // Resetting to index 0 makes PrintReport send Family_Flag=0 while the combo is
            // disabled.
            cmbFamilyFlag.IsEnabled = false; cmbFamilyFlag.SelectedIndex = 0;
        }

        private void chkPDFExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            // Only changes the button's icon and caption; the format actually sent comes from the
            // check box state in btnPrint_Click.
            imgPrint.Source = _imgPDF; btlPrint.Text = "طباعة";
        }

        private void chkPDFExcel_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgExcel; btlPrint.Text = "اكسل";

        }
        private void TabOrder()
        {
            // Clears the tab order registrations first, so calling this on each load does not
            // register the controls again on top of the old ones.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtAgeFrom, "");
            tabOrder.ControlLstAdd(txtAgeTo, "");
            tabOrder.ControlLstAdd(txtAgeFrom, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The tab order is built on Loaded, not in the constructor.
            TabOrder();
        }
    }
}
