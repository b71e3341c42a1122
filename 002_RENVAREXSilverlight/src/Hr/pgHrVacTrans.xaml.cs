/*
 * Loads per-employee vacation balances for the previous year, lets the user edit or remove rows
 * locally, and then sends the whole list to the service as a transfer into the current year. The
 * constructor starts two asynchronous requests. One fetches the language and permission settings,
 * which reveal the page when they arrive. The other fetches the vacation-class combo, whose
 * completion builds the grid columns. Pressing Load fills _ListVacBalance, which is both the grid
 * source and the transfer payload, and then refreshes _ListVacClasses for class-name lookups.
 * Transfer needs a loaded list, and it only posts after the service reports no blocked employees
 * and the user confirms.
 */
namespace RENVAREX.Silverlight.Hr
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;
    using RENVAREX.Entities.HR;
    using RENVAREX.Entities.Reference;
    using RENVAREX.Silverlight.Controls;
    using RENVAREX.Silverlight.HrEmployeesService;
    using RENVAREX.Silverlight.Utilities;
    using SilverFlow.Controls;
    using RENVAREX.Silverlight.RefFillComboEntityService;

    public partial class pgHrVacTrans : Page
    {
        /// <summary>
        /// Raw combo result from the fill-combo service; it is used only to populate cmbVacClass.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos;

        //---------------
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Index into _ListVacBalance of the row shown in the side edit panel, with -1 meaning no
        /// row. The edit click sets it, deletes shift it, and clearVac resets it.
        /// </summary>
        private int _RowIndex = -1;

        /// <summary>
        /// One dictionary per employee row, keyed by column names such as EMP_NUM and VAC_CLASS_ID.
        /// Grid columns read these keys, and the same collection with local edits is what the
        /// transfer sends.
        /// </summary>
        private ObservableCollection<Dictionary<string, string>> _ListVacBalance;
        /// <summary>
        /// Vacation class records, reloaded after each balance load; btnAddRow1 uses them to turn
        /// the selected class id into a display name.
        /// </summary>
        private ObservableCollection<HrVacClasses> _ListVacClasses;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;

        public pgHrVacTrans()
        {
            this.InitializeComponent();

            this._ScreenPerm = "pgHrVacTrans";

            // _Lng is not assigned before this point in this class, so the branch taken depends on
            // the default value of RENVAREXLaneguage.
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // The handler is attached before GetPermAsync starts so the completion is not missed;
            // the layout stays at opacity 0 until GetPerm_Completed sets it to 1.
            this._LangPermSetting = new LangPermSetting(this.LayoutRoot, this._ScreenPerm);
            this._LangPermSetting.GetPermCompleted += this.GetPerm_Completed;
            this._LangPermSetting.GetPermAsync();

            // --------------------------------
            this.LayoutRoot.Opacity = 0;

            this.txtCurrentYear.Text = CommonValues.YearDescription.ToString();
            // Previous year is YearDescription minus one, with Nvl supplying 0 when it is missing;
            // a year of 10 shows 9, and a missing year shows -1. This text is what LoadDg1Data
            // sends.
            this.txtPrevYear.Text = (ToolsShare.Nvl(CommonValues.YearDescription, 0) - 1).ToString();

            // -------------------------------
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The indicator stays on until PrepareGridFields clears it after the combo request
            // completes.
            this.MybusyIndicator.IsBusy = true;

            this.GetComboes();
        }

        /// <summary>
        /// Requests a single combo built from HR_VAC_CLASSES, using VAC_CLASS_Id as the value and
        /// VAC_CLASS_NAME_A as the text; the reply arrives in FillComboEntity_Completed.
        /// </summary>
        private void GetComboes()
        {
            // create combos ArrayList
            var xCombos = new ObservableCollection<ComboEntityParameter>();
            xCombos.Add(Tools.AddCombo("HR_VAC_CLASSES", "VAC_CLASS_Id", "VAC_CLASS_NAME_A"));

            // trying to Get combos Info

            var xClient = HitWcfFactory.Create<svcFillComboEntityClient>();

            xClient.FillComboEntityCompleted += this.FillComboEntity_Completed;
            
            xClient.FillComboEntityAsync(xCombos);
        }

        /// <summary>
        /// Reading e.Result throws when the call failed, and the catch rethrows it, but the finally
        /// still builds the grid columns and clears the busy indicator.
        /// </summary>
        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                this.listCombos = e.Result;

                Tools.PrepareCombo(this.cmbVacClass, this.listCombos, "HR_VAC_CLASSES");
                this.cmbVacClass.SelectedIndex = 0;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
               this.PrepareGridFields();
            }
        }

        /// <summary>
        /// Balances are requested for the year in txtPrevYear (0 if unparseable), with the checkbox
        /// flag sent as false when it is unchecked or indeterminate.
        /// </summary>
        private void LoadDg1Data()
        {
            this.MybusyIndicator.IsBusy = true;

            var xClient = HitWcfFactory.Create<svcEmployeesClient>();
            // Both timeouts are raised to 20 minutes for this call only, since the binding belongs
            // to this freshly created client.
            xClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            xClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            xClient.GetListHrVacBalanceCompleted +=
                this.GetListHrVacBalance_Completed;

            xClient.GetListHrVacBalanceAsync(
                ToolsShare.Nvl(txtPrevYear.Text,0),
                ToolsShare.Nvl(chkZeroMinusBalance.IsChecked,false)
                );
        }

        /// <summary>
        /// On success the list and grid are replaced; on failure both are cleared and the service
        /// error is preferred over the local exception. The finally always requests the vacation
        /// classes and clears busy, so _ListVacClasses is refreshed after every load attempt.
        /// </summary>
        private void GetListHrVacBalance_Completed(object sender, GetListHrVacBalanceCompletedEventArgs e)
        {
            try
            {

                _ListVacBalance = e.Result;
                dg1.ItemsSource = _ListVacBalance;
                 
                // Shows the number of employee rows returned.
                this.EmpsCount.Text = ToolsShare.Nvl(_ListVacBalance.Count(), "");
            }
            catch (Exception xE)
            {
                Console.WriteLine(xE);
                _ListVacBalance = null;
                dg1.ItemsSource = null;
                MessageBox.Show(e.Error != null ? e.Error.Message : xE.Message);
            }
            finally
            {
                var xClient = HitWcfFactory.Create<svcEmployeesClient>();
                xClient.GetListHrVacClassesCompleted += this.GetListHrVacClasses_Completed;
                xClient.GetListHrVacClassesAsync();
                
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// A failed class request is only logged, so _ListVacClasses keeps its previous value, or
        /// null if it was never loaded.
        /// </summary>
        private void GetListHrVacClasses_Completed(object sender, GetListHrVacClassesCompletedEventArgs e)
        {
            try
            {
                _ListVacClasses = e.Result;
            }
            catch (Exception xE)
            {
                Console.WriteLine(xE);
            }
        }

        /// <summary>
        /// Applies language texts, hides controls according to the HIDDEN permission setting, then
        /// makes the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();

            // Hide Control According to Screen Perm
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing until a balance list has been loaded. Otherwise it asks the service to
        /// check all employees for the current YearDescription before any transfer.
        /// </summary>
        private void btnTrans_Click(object sender, RoutedEventArgs e)
        {
            if (this._ListVacBalance == null)
            {
                return;
            }
            var xClient = HitWcfFactory.Create<svcEmployeesClient>();

            xClient.TestAllEmployeesVacCompleted += TestAllEmployeesVac_Completed;
            xClient.TestAllEmployeesVacAsync(ToolsShare.Nvl(CommonValues.YearDescription, 0));
        }

        /// <summary>
        /// The result maps a decimal key to a name for each employee the check reports. A non-empty
        /// map lists the names and stops; an empty map leads to confirmation; a null result does
        /// nothing.
        /// </summary>
        private void TestAllEmployeesVac_Completed(object sender, TestAllEmployeesVacCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    var xNotFound = e.Result;

                    if (xNotFound.Count > 0)
                    {
                        var vMsg = "";

                        foreach (KeyValuePair<decimal, string> xEmp in xNotFound)
                        {
                            // Names are collected one per line for the popup body.
                            vMsg += " " + xEmp.Value + "\n";
                        }

                        var vddError = new MessageBoxPopUp();
                        vddError.Show("يجب معالجة فئة الاجازة للموظفين من ارصدة الاجازات", vMsg, Buttons.Ok, 500d, 500d, 1d);
                        this.MybusyIndicator.IsBusy = false;
                        return;
                    }
                    else
                    {
                        var xMsg = new MessageBoxPopUp();
                        xMsg.Show(HITMessages.Alert, HITMessages.AllOldDataWillBeDeleted, Buttons.OkCancel);
                        // The handler runs when the dialog closes; only an OK result (DialogResult
                        // true) starts the transfer.
                        xMsg.Closed += (s, ee) =>
                        {
                            if (xMsg.DialogResult == true)
                            {
                                this.MybusyIndicator.IsBusy = true;
                                try
                                {
                                    var xClient = HitWcfFactory.Create<svcEmployeesClient>();
                                    xClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                                    // The transfer uses the same 20-minute timeouts as the load.
                                    xClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                                    xClient.TransEmployeesVacCompleted +=
                                        this.TransEmployeesVac_Completed;

                                    // Sends the whole in-memory list, including rows edited in the
                                    // panel and minus rows deleted locally, with the current year
                                    // parsed from txtCurrentYear.
                                    xClient.TransEmployeesVacAsync(_ListVacBalance, ToolsShare.Nvl(txtCurrentYear.Text,0));

                                }
                                catch (Exception)
                                {
                                    throw;
                                }

                            }
                        };

                    }
                }
            }
            catch (Exception xE)
            {
                throw xE;
            }
        }
        /// <summary>
        /// Shows the service's result text, or the error message if reading it fails, and always
        /// clears the busy indicator.
        /// </summary>
        private void TransEmployeesVac_Completed(object sender, TransEmployeesVacCompletedEventArgs e)
        {
            try
            {
                MessageBox.Show(e.Result);
            }
            catch (Exception xE)
            {
                MessageBox.Show(e.Error != null ? e.Error.Message : xE.Message);
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; it passes through the string form and
            // Nvl unchanged, so the handler returns early.
            this._RowIndex = ToolsShare.Nvl(this.dg1.SelectedIndex.ToString(), 0);

            if (this._RowIndex == -1)
            {
                return;
            }

            // Panel fields are cleared first, then filled from the row's dictionary; a missing key
            // makes the indexer throw.
            this.sp1txtEmpNum.Text = "";
            this.sp1txtEmpName.Text = "";
            this.cmbVacClass.SelectedIndex = 0;
            this.sp1txtVacYear.Text = "";
            this.sp1txtVacPrevRealBalance.Text = "";
            this.sp1txtVacPrevBalance.Text = "";
            this.sp1txtVacNewBalance.Text = "";

            // ---------------------------
            
            this.sp1txtEmpNum.Text = _ListVacBalance[this._RowIndex]["EMP_NUM"];
            this.sp1txtEmpName.Text = _ListVacBalance[this._RowIndex]["EMP_NAME_A"];
            // The stored class id string is converted to decimal so it can match the combo's
            // values; a missing value becomes 0.0m.
            this.cmbVacClass.SelectedValue = ToolsShare.Nvl(_ListVacBalance[this._RowIndex]["VAC_CLASS_ID"], 0.0m);
            this.sp1txtVacYear.Text = _ListVacBalance[this._RowIndex]["VAC_YEAR"];
            this.sp1txtVacPrevRealBalance.Text = _ListVacBalance[this._RowIndex]["VAC_PREV_REAL_BALANCE"];
            this.sp1txtVacPrevBalance.Text = _ListVacBalance[this._RowIndex]["VAC_PREV_BALANCE"];
            this.sp1txtVacNewBalance.Text = _ListVacBalance[this._RowIndex]["VAC_NEW_BALANCE"];

            // Switches the save button caption to the edit label; btnAddRow1 restores it after
            // saving.
            this.txbAddRow.Text = "تعديل";
        }
        /// <summary>
        /// Deletion only removes the row from the local list; the server sees the change only
        /// through the list sent by the transfer.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            int vDelIndex = ToolsShare.Nvl(this.dg1.SelectedIndex.ToString(), 0);

            if (vDelIndex == -1)
            {
                return;
            }

            var xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    this._ListVacBalance.RemoveAt(vDelIndex);
                    // Keeps _RowIndex on the same row. If row 5 is being edited and row 2 is
                    // deleted, the index becomes 4; deleting the edited row itself clears the
                    // panel.
                    if (vDelIndex == this._RowIndex)
                    {
                        this.clearVac();
                    }
                    else if (vDelIndex < this._RowIndex)
                    {
                        this._RowIndex--;
                    }
                    // Rebinding through null makes the grid rebuild its rows, so converter-bound
                    // cells show current dictionary contents.
                    this.dg1.ItemsSource = null;
                    this.dg1.ItemsSource = this._ListVacBalance;
                }
            };
        }

        private void CmbVacClass_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }

        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            this.clearVac();
        }

        private void clearVac()
        {
            this.sp1txtEmpNum.Text = "";
            this.sp1txtEmpName.Text = "";
            this.cmbVacClass.SelectedIndex = 0;
            this.sp1txtVacYear.Text = "";
            this.sp1txtVacPrevBalance.Text = "";
            this.sp1txtVacPrevRealBalance.Text = "";
            this.sp1txtVacNewBalance.Text = "";
            this._RowIndex = -1;
        }
        /// <summary>
        /// Writes the panel values back into the row at _RowIndex, skipping when no valid row is
        /// being edited. Employee number, name and year are not written back.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            if (this._RowIndex < 0 || this._ListVacBalance == null || this._RowIndex >= this._ListVacBalance.Count)
            {
                return;
            }

            // The class id is stored as a string, or "" when nothing is selected.
            this._ListVacBalance[this._RowIndex]["VAC_CLASS_ID"] = ToolsShare.Nvl(this.cmbVacClass.SelectedValue, "");

            try
                {
                // Looks up the class name for the selected id. If no class matches, or the classes
                // were never loaded, dereferencing the null lookup throws and the catch retries
                // with id 0. A failure there propagates.
                this._ListVacBalance[this._RowIndex]["VAC_CLASS_NAME_A"] = 
                    ToolsShare.Nvl(
                    _ListVacClasses.Where(x => 
                    x.Vac_Class_Id == ToolsShare.Nvl(this.cmbVacClass.SelectedValue, 0.0m)).FirstOrDefault().Vac_Class_Name_A, "");
                }
            catch (Exception )
            {
                this._ListVacBalance[this._RowIndex]["VAC_CLASS_NAME_A"] = 
                    ToolsShare.Nvl(
                    _ListVacClasses.Where(x => 
                    x.Vac_Class_Id == 0.0m).FirstOrDefault().Vac_Class_Name_A, "");
                }

            this._ListVacBalance[this._RowIndex]["VAC_PREV_REAL_BALANCE"] = ToolsShare.Nvl(this.sp1txtVacPrevRealBalance.Text, "");
            this._ListVacBalance[this._RowIndex]["VAC_PREV_BALANCE"] = ToolsShare.Nvl(this.sp1txtVacPrevBalance.Text, "");
            this._ListVacBalance[this._RowIndex]["VAC_NEW_BALANCE"] = ToolsShare.Nvl(this.sp1txtVacNewBalance.Text, "");

            this.txbAddRow.Text = "اضافة";
            // clearVac resets _RowIndex to -1, so saving again requires another edit click.
            this.clearVac();

            this.dg1.ItemsSource = null;
            this.dg1.ItemsSource = this._ListVacBalance;
        }

        /// <summary>
        /// Builds the eight read-only grid columns; the finally clears the busy indicator started
        /// in the constructor.
        /// </summary>
        private void PrepareGridFields()
        {
            try
            {
                var xSearchConverter = new HSearchConverter();

                this.AddColumn(
                    xSearchConverter,
                    "SERVICE_YEAR",
                    "سنوات خدمة");
                this.AddColumn(
                    xSearchConverter,
                    "EMP_NUM",
                    "الرقم");
                this.AddColumn(
                    xSearchConverter,
                    "EMP_NAME_A",
                    "الاسم");
                this.AddColumn(
                    xSearchConverter,
                    "VAC_CLASS_NAME_A",
                    "فئة الاجازة");
                this.AddColumn(
                    xSearchConverter,
                    "VAC_YEAR",
                    "السنة");
                this.AddColumn(
                    xSearchConverter,
                    "VAC_PREV_REAL_BALANCE",
                    "رصيد سابق فعلي");
                this.AddColumn(
                    xSearchConverter,
                    "VAC_PREV_BALANCE",
                    "رصيد مرحل");
                this.AddColumn(
                    xSearchConverter,
                    "VAC_NEW_BALANCE",
                    "رصيد جديد");
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// The binding has no path, so the converter receives the whole row dictionary, with the
        /// field key as its parameter; OneWay means the cells never write back.
        /// </summary>
        private void AddColumn(HSearchConverter xSearchConverter, string fieldName, string header)
        {
            var innerDgOrders = new DataGridTextColumn();
            innerDgOrders.IsReadOnly = true;
            innerDgOrders.Binding = new System.Windows.Data.Binding();
            innerDgOrders.Binding.Converter = xSearchConverter;
            innerDgOrders.Binding.ConverterParameter = fieldName;
            innerDgOrders.Binding.Mode = System.Windows.Data.BindingMode.OneWay;
            innerDgOrders.Header = header;

            this.dg1.Columns.Add(innerDgOrders);
        }

        /// <summary>
        /// Entry point for loading balances; the transfer button stays inert until this has
        /// produced a list.
        /// </summary>
        private void BtnLoad_OnClick(object vSender, RoutedEventArgs vE)
        {
            this.LoadDg1Data();
        }
    }
}
