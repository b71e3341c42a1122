using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgVacClassSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        private RowDic _OneDicStringObj;
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Search page for leave classes. Rows with VAC_CLASS_ID up to 3 are built-in and are
        /// refused for both edit and delete.
        /// </summary>
        public pgVacClassSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            LoadVacClassData();
        }

        /// <summary>
        /// Column order and names must match what SearchBasic expects. VAC_CLASS_ID and RowNo are
        /// listed but given zero or narrow width, so they travel with each row without being read
        /// by the user.
        /// </summary>
        private void LoadVacClassData()
        {
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> SchInfo = new List<SearchColumnInfo>();
            SchInfo.Add(new SearchColumnInfo { ColNameA = "VAC_CLASS_ID", ColWidth = 40 });
            SchInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            SchInfo.Add(new SearchColumnInfo { ColNameA = "VAC_CLASS_NAME_A", ColNameE = "VAC_CLASS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });
            
            SchInfo.Add(new SearchColumnInfo { ColNameA = "ANNUAL_VAC", ColNameE = "ANNUAL_VAC", ColHeaderA = "الاجازة السنوية", ColHeaderE = "Name", ColWidth = 100 });
            SchInfo.Add(new SearchColumnInfo { ColNameA = "SICK_VAC", ColNameE = "SICK_VAC", ColHeaderA = "الاجازة المرضية", ColHeaderE = "Name", ColWidth = 100 });
            SchInfo.Add(new SearchColumnInfo { ColNameA = "HOSPITAL_VAC", ColNameE = "HOSPITAL_VAC", ColHeaderA = "مستشفى ", ColHeaderE = "Name", ColWidth = 60 });
            SchInfo.Add(new SearchColumnInfo { ColNameA = "LEAVING_HOURS", ColNameE = "LEAVING_HOURS", ColHeaderA = "مغادرة شهرية ", ColHeaderE = "Name", ColWidth = 90 });

            // The text box is renamed to the language-specific column before it is registered,
            // because the search uses the control's Name as the column to filter on. If the
            // language is neither Arabic nor English, the XAML name is kept.
            if (_Lng == RENVAREXLaneguage.ARABIC)
            {
                txtName.Name = "VAC_CLASS_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.ENGLISH)
            {
                txtName.Name = "VAC_CLASS_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            // The filter "VAC_CLASS_ID > 0" keeps rows with an id of zero or less out of every
            // search.
            _SrchBsic.mySearchOneColumn("VAC_CLASS", "NAME", "VAC_CLASS_ID", SchInfo, "VAC_CLASS_ID > 0 ");
            _SrchBsic.Page_Load();
        }

        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only by a completion tagged "Binding". Any other call
            // leaves it set.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            // The count shown is the size of the virtual collection after the search, converted
            // through Nvl.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Runs when the floating entry window closes, whether it was saved or cancelled, so the
        /// grid is always rebound.
        /// </summary>
        void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            FloatingWindow1 window11 = new FloatingWindow1();
            // An id of zero opens the entry page in add mode. An existing id opens it for editing.
            pgVacClass pg_Entry = new pgVacClass((decimal)0);
            window11.Closed += new EventHandler(pg_SubmitClicked);
            window11.rootGrid.Children.Add(pg_Entry);
            window11.Width = 350;
            window11.Height = 350;
            pg_Entry.FloatingWindowHosted = window11;
            pg_Entry.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(window11);
            window11.Show();
            // The busy indicator is cleared as soon as the window is shown, not when it closes.
            MybusyIndicator.IsBusy = false;
        }

        void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(object sender1, EventArgs e1)
            {
                // The selected row is read only after the user confirms. If the selection changes
                // while the dialog is open, the newly selected row is the one deleted.
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // A missing id becomes zero through Nvl and is therefore treated as built-in
                    // and rejected.
                    if (ToolsShare.Nvl(_OneDicStringObj["VAC_CLASS_ID"], (decimal)0) <=3)
                    {
                        MessageBoxPopUp.Show("لا يجوز حذف او تعديل المواد اقل او تساوي 3"); return;
                    }
                    // Rows that are still loading or already deleted are skipped.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) return;
                    this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;
                    svcEmployeesClient svcEmployeesObj = HitWcfFactory.Create<svcEmployeesClient>();
                    svcEmployeesObj.DeleteHrVacClassesByIdCompleted += new EventHandler<DeleteHrVacClassesByIdCompletedEventArgs>(DeleteHrVacClassesById_Completed);
                    svcEmployeesObj.DeleteHrVacClassesByIdAsync(ToolsShare.Nvl(_OneDicStringObj["VAC_CLASS_ID"], (decimal)0));
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }

        void DeleteHrVacClassesById_Completed(object sender, DeleteHrVacClassesByIdCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            string Rslt = e.Result;
            // Any reply other than "OK" is shown to the user as the error text, and the grid keeps
            // its current contents.
            if (Rslt != "OK")
            {
                MessageBoxPopUp.Show(Rslt);
                return;
            }
            _SrchBsic.Binding();
        }

        void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic drd = (RowDic)dg1.SelectedItem;
            if (ToolsShare.Nvl(drd["VAC_CLASS_ID"], (decimal)0) <= 3)
            {
                MessageBoxPopUp.Show("لا يجوز حذف او تعديل المواد اقل او تساوي 3"); return;
            }
            // This is reached only for ids above 3, so this check always passes.
            if (ToolsShare.Nvl(drd["VAC_CLASS_ID"], (decimal)0) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                FloatingWindow1 window11 = new FloatingWindow1();
                pgVacClass pg_Entry = new pgVacClass(ToolsShare.Nvl(drd["VAC_CLASS_ID"], (decimal)0));
                window11.Closed += new EventHandler(pg_SubmitClicked);
                window11.rootGrid.Children.Add(pg_Entry);
                window11.Width = 350;
                window11.Height = 350;
                pg_Entry.FloatingWindowHosted = window11;
                pg_Entry.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(window11);
                window11.Show();
                MybusyIndicator.IsBusy = false;
            }
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int rowIndex = e.Row.GetIndex();
            // Asks the virtual collection to fetch this row's data when the grid materialises it.
            // The header shows a 1-based position, so index 0 displays as 1.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(rowIndex);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
