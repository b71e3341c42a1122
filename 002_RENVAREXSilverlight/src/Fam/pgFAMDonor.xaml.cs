/*
 * Edits one donor record and lists the donor's payment settings for a chosen month. The
 * constructor fills the month and year combos and starts a chain of calls, each started only after
 * the one before it: GetData loads areas and cities, then GetComboes loads the lookup lists, then
 * LoadDonor fills the form. LoadDg2 is started from GetData and is not awaited. Save and delete go
 * through event-based service calls, and on success they close the hosting window through
 * MethodClosed, which raises Closed at most once. Leaving the account or link-person boxes after
 * typing opens a search window, and the chosen row's id is kept in _AccId or _LinkPersonId for the
 * next save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using SilverFlow.Controls;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.FamFamilyServices;

using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Reference;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFAMDonor : Page
    {
        /// <summary>
        /// Raised at most once, because Event_Closed and MethodClosed both set IsClosed before
        /// raising it.
        /// </summary>
        public event EventHandler Closed;
        /// <summary>
        /// Set to true the first time Closed is raised, so later close paths do not raise it again.
        /// </summary>
        public bool IsClosed = false;
        private ChildWindow _ChildWindowHosted;
        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }

        public FloatingWindowHost FloatingWinHst;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;

        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        

        /// <summary>
        /// One flag shared by the four text boxes watched in the constructor. Typing in any of them
        /// sets it, and leaving whichever of them has a lost-focus handler starts that box's
        /// search, then resets the flag.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;
        /// <summary>
        /// Account id picked by the account search or loaded with the donor. It is zero when none
        /// is chosen and is sent as it stands on save.
        /// </summary>
        private decimal? _AccId = 0;
        /// <summary>
        /// A null value means a new donor, and LoadDonor then fetches a number instead of a record.
        /// ClearDonor turns it into zero, so a new donor is saved with Donor_Id 0.
        /// </summary>
        private decimal? _DonorId;
        /// <summary>
        /// Id of the employee picked as link person. The employee search sets it and resets it to
        /// zero when that search is cancelled.
        /// </summary>
        private decimal? _LinkPersonId;
        /// <summary>
        /// Rebuilt on every Page_Loaded by TabOrder.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Full area list, filtered into cmbAreaId by the selected city.
        /// </summary>
        private ObservableCollection<GenAreas> _ListAreas;
        /// <summary>
        /// Full city list, filtered into cmbCityId by the selected country.
        /// </summary>
        private ObservableCollection<GenCities> _ListCities;
        /// <summary>
        /// Rows shown in dg2, replaced on every LoadDg2 call and never null after one.
        /// </summary>
        private ObservableCollection<FamPaymentSettings_O> _ListFamPaymentSettings_O;

        #region Constructors
        /// <summary>
        /// vDonorId is null for a new donor or the id of the donor to edit. Fields such as
        /// cmbAreaId and txtAccNum exist only after InitializeComponent, so the change watchers and
        /// combo setup follow it.
        /// </summary>
        public pgFAMDonor(decimal? vDonorId)
        {
            _DonorId = vDonorId;
            InitializeComponent();
            // Each watcher ties one text box to the shared _TextChangedFlag.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            new TextChangeFlag(txtLinkPersonName, _TextChangedFlag);
            new TextChangeFlag(txtLinkPersonNum, _TextChangedFlag);

            // Adds the months 1 to 12 as strings.
            for (int i = 1; i < 13; i++)
            {
                cmbMonth.Items.Add(i.ToString());
            }
            // Adds 21 years as strings, from ten years before the current year to ten after. For
            // example, in 2024 the list runs from 2014 to 2034.
            for (int i = -10; i <= 10; i++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
            }
            // Preselects the shared year and month. A null value becomes an empty string, which
            // matches none of the items.
            cmbYear.SelectedValue = ToolsShare.Nvl(CommonValues.Fam_Year, "");
            cmbMonth.SelectedValue = ToolsShare.Nvl(CommonValues.Fam_Month, "");

            // Starts the load chain without waiting for it. The display and value paths set below
            // are ready before any of the asynchronous loads can finish.
            GetData();

            //..load Areas
            cmbAreaId.SelectedValuePath = "Area_Id";
            cmbAreaId.DisplayMemberPath = "Area_Name_A";
            //..load Cities
            cmbCityId.SelectedValuePath = "Cty_Id";
            cmbCityId.DisplayMemberPath = "Cty_Name_A";
        }
        #endregion
        #region "Load data or Controls"
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        async void GetData()
        {
            try
            {
                var svc = RenvarexWcfFactory.CreateChannel<svcFamilyClient, RENVAREX.Silverlight.FamFamilyServices.svcFamily>();

                // Areas are requested with the argument 0 and cities with null. Both lists stay in
                // memory and are filtered on the client as the country and city change.
                _ListAreas = await Task.Factory.FromAsync<ObservableCollection<GenAreas>>(svc.BeginListAreas, svc.EndListAreas, 0.0M, TaskCreationOptions.None);
                _ListCities = await Task.Factory.FromAsync<ObservableCollection<GenCities>>(svc.BeginListCities, svc.EndListCities, null, TaskCreationOptions.None);

                // LoadDg2 is async void, so it runs on its own while GetComboes starts.
                LoadDg2();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // In finally, so the combos and the donor are still loaded even when loading areas
                // or cities throws.
                GetComboes();
            }

        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        async void LoadDg2()
        {
            var svc = RenvarexWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
            // Periods are compared as year times 100 plus month. For example, year 2024 and month
            // 5 give 202405, so a row that starts at 2023 and 11 (202311) qualifies. A row with no
            // start period counts as 0 and always qualifies.
            string vWhere = "DONOR_ID = " + ToolsShare.Nvl(_DonorId, 0.0M) + "  AND(ISNULL(PAY_FROM_YEAR,0) * 100 + ISNULL(PAY_FROM_MONTH,0)) <= '" + (ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)) + "'";
            // The end of the period is open when the end year and month are both empty or zero.
            // Otherwise the end must be on or after the selected period, so a row ending at 202404
            // is left out for 202405.
            vWhere += " AND ((ISNULL(PAY_TO_YEAR, 0) * 100 + ISNULL(PAY_TO_MONTH, 0)) = 0 OR(ISNULL(PAY_TO_YEAR, 0) * 100 + ISNULL(PAY_TO_MONTH, 0)) >= '" + (ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)) + "')";
            ArgWhereOrderBy vArg = new ArgWhereOrderBy();
            vArg.vWhere = vWhere;
            vArg.vOrderBy = "FULL_NAME";
            _ListFamPaymentSettings_O = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamPaymentSettings_O>>(svc.BeginGetListFamPaymentSettings, svc.EndGetListFamPaymentSettings, vArg, TaskCreationOptions.None);
            // A null reply is replaced by an empty list, so the grid, the count and the total
            // still show zero rows.
            if (_ListFamPaymentSettings_O == null) _ListFamPaymentSettings_O = new ObservableCollection<FamPaymentSettings_O>();
            dg2.ItemsSource = _ListFamPaymentSettings_O;
            txtCount.Text = _ListFamPaymentSettings_O.Count + "";
            txtTotal.Text = "0";
            foreach (FamPaymentSettings_O vItem in _ListFamPaymentSettings_O)
            {
                // Keeps the running total as text: the text is read back as a number, the row's
                // amount is added (a null amount counts as 0), and the sum is written back.
                txtTotal.Text = ToolsShare.Nvl(ToolsShare.Nvl(txtTotal.Text, 0.0) + ToolsShare.Nvl(vItem.Amount, 0.0), "");
            }
        }
        #endregion

        #region "Close method"
        /// <summary>
        /// Handler for the host window's close. It forwards the close once through Closed.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }
        /// <summary>
        /// Closes the page only when it is hosted in a floating window. When FloatingWindowHosted
        /// is null, nothing is closed and Closed is not raised.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();

                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        #endregion

        #region Combo Click
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        async void GetComboes()
        {
            var svc = RenvarexWcfFactory.CreateChannel<svcFamilyClient, RENVAREX.Silverlight.FamFamilyServices.svcFamily>();

            ObservableCollection<ComboEntityParameter> vListPar = new ObservableCollection<ComboEntityParameter>();
            try
            {

                // Each request is keyed by a table name, and PrepareCombo later picks its rows by
                // that key. The donor-type request uses the key DONOR_TYPES and a filter that
                // limits GEN_COMMONS to that common type.
                vListPar.Add(Tools.AddCombo("FAM_PAY_PROGRAMS", "Program_Id", "Program_Name")); //1
                vListPar.Add(Tools.AddCombo("GEN_COUNTRIES", "COUNTRY_ID", "COUNTRY_NAME_A")); //12
                vListPar.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "DONOR_TYPES", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'DONOR_TYPES')"));

            }
            catch (Exception)
            {
                throw;
            }

            var svc2 = RenvarexWcfFactory.CreateChannel<svcFillComboEntityClient, RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity>();
            // One round trip returns the rows for all three requests in a single list.
            var l = await Task.Factory.FromAsync<ObservableCollection<ComboEntityParameter>, ObservableCollection<ComboEntity>>(svc2.BeginFillComboEntity, svc2.EndFillComboEntity, vListPar, TaskCreationOptions.None);
            try
            {
                try
                {
                    Tools.PrepareCombo(cmbProgram, l, "FAM_PAY_PROGRAMS");
                    Tools.PrepareCombo(cmbDonorType, l, "DONOR_TYPES");
                    Tools.PrepareCombo(cmbCountryId, l, "GEN_COUNTRIES");
                    // Renames the first DONOR_TYPES entry after its combo has been prepared. Any
                    // error, including having no such entry, is swallowed.
                    try { (from x in l where x.tableName.Equals("DONOR_TYPES") select x).FirstOrDefault().nameA = "بلا"; } catch { }
                    try { cmbDonorType.SelectedIndex = 0; } catch { }
                    // Selects the second country and calls the country handler directly, so
                    // cmbCityId is filtered for that country even when no selection-changed event
                    // fires. The handler does not use its arguments.
                    try { cmbCountryId.SelectedIndex = 1; cmbCountryId_SelectionChanged(new object(), null); } catch { }
                }
                catch
                {
                    throw;
                }
            }
            finally
            {
                // LoadDonor runs only after the combo lists are filled, so the values that
                // DeployDonor selects can match loaded items.
                LoadDonor();
            }
        }
        #endregion
        #region "Loading Record"
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        async void LoadDonor()
        {
            var svc = RenvarexWcfFactory.CreateChannel<svcFamilyClient, RENVAREX.Silverlight.FamFamilyServices.svcFamily>();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            if (_DonorId == null)
            {
                ClearDonor();
                // The returned string is shown as the donor number as it is. An empty or null
                // reply falls back to "1".
                string xx = await Task.Factory.FromAsync<string, string>(svc.BeginGetFamMaxDonorNum, svc.EndGetFamMaxDonorNum, "", TaskCreationOptions.None);
                if (ToolsShare.Nvl(xx, "").Length > 0)
                {
                    txtDonorNum.Text = xx;
                }
                else
                {
                    txtDonorNum.Text = "1";
                }
                MybusyIndicator.IsBusy = false;
                return;
            }
            try
            {
                var vFamDonor = await Task.Factory.FromAsync<decimal?, FamDonors_O>(svc.BeginFindFamDonor, svc.EndFindFamDonor, _DonorId, TaskCreationOptions.None);
                // The record is used as returned; a null reply would fail on its first field.
                DeployDonor(vFamDonor);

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

        /// <summary>
        /// Copies every field of the record into the form. Null text fields become empty strings,
        /// and null ids become 0, which selects no combo item.
        /// </summary>
        private void DeployDonor(FamDonors_O vFamDonor)
        {
            chkActiveFlage.IsChecked = ToolsShare.NvlIntToBool(vFamDonor.Active_Flag, false);
            cmbDonorType.SelectedValue = ToolsShare.Nvl(vFamDonor.Donor_Type_Id, 0.0M);
            txtDonorNum.Text = "" + vFamDonor.Donor_Num;
            txtDonorName.Text = ToolsShare.Nvl(vFamDonor.Donor_Name, "");
            txtConnectPerson.Text = ToolsShare.Nvl(vFamDonor.Connect_Person, "");
            txtPhone1.Text = ToolsShare.Nvl(vFamDonor.Phone1, "");
            txtPhone2.Text = ToolsShare.Nvl(vFamDonor.Phone2, "");
            txtAddress.Text = ToolsShare.Nvl(vFamDonor.Address, "");
            txtNotes.Text = ToolsShare.Nvl(vFamDonor.Notes, "");
            cmbProgram.SelectedValue = ToolsShare.Nvl(vFamDonor.Program_Id, 0.0M);
            cmbDonorRoundNo.SelectedValue = ToolsShare.Nvl(vFamDonor.Donor_Round_No_Id, 0.0M);
            // The city is looked up only among the cities of the country selected in the combo,
            // because cmbCityId holds only the filtered list.
            cmbCityId.SelectedValue = ToolsShare.Nvl(vFamDonor.Cty_Id, 0.0M);
            txtDonorGBS.Text = ToolsShare.Nvl(vFamDonor.Donor_GBS, "");
            txtDonorPostZone.Text = ToolsShare.Nvl(vFamDonor.Donor_Post_Zone, "");
            txtDonorPoBox.Text = ToolsShare.Nvl(vFamDonor.Donor_Po_Box, "");
            txtDonorEmail.Text = ToolsShare.Nvl(vFamDonor.Donor_Email, "");
            // The link person and the account are kept as ids in fields, because the form shows
            // only their numbers and names.
            _LinkPersonId = ToolsShare.Nvl(vFamDonor.Link_Person_Id, 0.0M);
            txtLinkPersonNum.Text = ToolsShare.Nvl(vFamDonor.Link_Person_Num, "");
            txtLinkPersonName.Text = ToolsShare.Nvl(vFamDonor.Link_Person_Name, "");
            txtLinkPersonPercent.Text = ToolsShare.Nvl(vFamDonor.Link_Person_Percent, "");
            _AccId = ToolsShare.Nvl(vFamDonor.Acc_Id, 0.0M);
            txtAccNum.Text = ToolsShare.Nvl(vFamDonor.Acc_Num, "");
            txtAccName.Text = ToolsShare.Nvl(vFamDonor.Acc_Name_A, "");
        }
        #endregion
        #region "TAB Order" and "Key Down" "Parameters To Page"
        /// <summary>
        /// Clears and then registers the controls in their keyboard order. txtDonorName is
        /// registered a second time with the tag "#1", and TabOderedCount, which starts at 1, is
        /// decremented once all controls are registered.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96.0F;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtDonorNum);
            tabOrder.ControlLstAdd(txtDonorName);
            tabOrder.ControlLstAdd(txtConnectPerson);
            tabOrder.ControlLstAdd(txtPhone1);
            tabOrder.ControlLstAdd(txtPhone2);
            tabOrder.ControlLstAdd(txtAddress);
            tabOrder.ControlLstAdd(txtNotes);
            tabOrder.ControlLstAdd(cmbProgram);
            tabOrder.ControlLstAdd(txtAccNum);
            tabOrder.ControlLstAdd(txtAccName);
            tabOrder.ControlLstAdd(cmbCountryId);
            tabOrder.ControlLstAdd(cmbCityId);
            tabOrder.ControlLstAdd(cmbAreaId);
            tabOrder.ControlLstAdd(txtDonorGBS);
            tabOrder.ControlLstAdd(txtDonorPostZone);
            tabOrder.ControlLstAdd(txtDonorPoBox);
            tabOrder.ControlLstAdd(txtDonorEmail);
            tabOrder.ControlLstAdd(txtLinkPersonNum);
            tabOrder.ControlLstAdd(txtLinkPersonName);
            tabOrder.ControlLstAdd(txtLinkPersonPercent);
            tabOrder.ControlLstAdd(txtDonorName, "#1");
            tabOrder.TabOderedCount--;
        }
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }
        #endregion
        #region AddNew, Save, Delete
        /// <summary>
        /// Clears the form and resets _DonorId to 0, so the next save sends the donor as new.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            ClearDonor();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The donor name is the only required field. A blank or whitespace-only name stops the
            // save with an error message.
            if (ToolsShare.Nvl(txtDonorName.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }
            FamDonors_O vFamDonor = new FamDonors_O();
            vFamDonor.Active_Flag = ToolsShare.NvlBoolToInt(chkActiveFlage.IsChecked, 0);
            // A blank donor number is sent as an empty string.
            vFamDonor.Donor_Num = ToolsShare.Nvl(txtDonorNum.Text, "");
            vFamDonor.Donor_Id = ToolsShare.Nvl(_DonorId, 0.0M);
            vFamDonor.Donor_Name = txtDonorName.Text;
            vFamDonor.Connect_Person = txtConnectPerson.Text;
            vFamDonor.Phone1 = txtPhone1.Text;
            vFamDonor.Phone2 = txtPhone2.Text;
            vFamDonor.Address = txtAddress.Text;
            vFamDonor.Notes = txtNotes.Text;
            // Every donor saved here gets program type 1.
            vFamDonor.Program_Type_Id = 1;
            vFamDonor.Acc_Id = _AccId;
            vFamDonor.Acc_Num = ToolsShare.Nvl(txtAccNum.Text, "");
            vFamDonor.Link_Person_Id = ToolsShare.Nvl(_LinkPersonId, 0.0M);
            vFamDonor.Donor_Type_Id = ToolsShare.Nvl(cmbDonorType.SelectedValue, 0.0M);
            vFamDonor.Program_Id = ToolsShare.Nvl(cmbProgram.SelectedValue, 0.0M);
            vFamDonor.Donor_Round_No_Id = ToolsShare.Nvl(cmbDonorRoundNo.SelectedValue, 0.0M);
            vFamDonor.Cty_Id = ToolsShare.Nvl(cmbCityId.SelectedValue, 0.0M);
            vFamDonor.Donor_GBS = ToolsShare.Nvl(txtDonorGBS.Text, "");
            vFamDonor.Donor_Post_Zone = ToolsShare.Nvl(txtDonorPostZone.Text, "");
            vFamDonor.Donor_Po_Box = ToolsShare.Nvl(txtDonorPoBox.Text, "");
            vFamDonor.Donor_Email = ToolsShare.Nvl(txtDonorEmail.Text, "");
            vFamDonor.Link_Person_Num = ToolsShare.Nvl(txtLinkPersonNum.Text, "");
            vFamDonor.Link_Person_Name = ToolsShare.Nvl(txtLinkPersonName.Text, "");
            // The percentage is read from text, and an empty box is sent as 0.
            vFamDonor.Link_Person_Percent = ToolsShare.Nvl(txtLinkPersonPercent.Text, 0.0);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // Each save builds a new client and attaches a fresh completion handler, so no handler
            // stays attached from an earlier save.
            var svc = RenvarexWcfFactory.Create<svcFamilyClient>();
            svc.saveDonorCompleted += new EventHandler<saveDonorCompletedEventArgs>(saveDonor_Completed);
            svc.saveDonorAsync(vFamDonor);

        }
        /// <summary>
        /// A null or zero result is treated as a failed save and shown as an error. Any other
        /// result closes the page. Reading e.Result rethrows an error from the service call, and
        /// finally still turns off the busy indicator.
        /// </summary>
        void saveDonor_Completed(object sender, saveDonorCompletedEventArgs e)
        {
            bool vvv = false;
            try
            {
                var xx = e.Result;
                if (vvv || ToolsShare.Nvl(e.Result, 0.0M) == 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
                }
                else
                {
                    MethodClosed(true);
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
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Deletion starts only after the user confirms with OK. Cancel or closing the popup
            // does nothing.
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    var svc = RenvarexWcfFactory.Create<svcFamilyClient>();
                    svc.deleteDonorCompleted += new EventHandler<deleteDonorCompletedEventArgs>(svcFamily_deleteDonorCompleted);
                    // _DonorId is sent as it stands, which is 0 for a donor that was cleared and
                    // never saved.
                    svc.deleteDonorAsync(_DonorId);
                }
            };
        }
        /// <summary>
        /// A true result closes the page. A false result shows the delete error and leaves the page
        /// open.
        /// </summary>
        private void svcFamily_deleteDonorCompleted(object sender, deleteDonorCompletedEventArgs e)
        {
            try
            {
                if (e.Result == true)
                {
                    MethodClosed(true);
                }
                else
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.DeleteError);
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
        /// <summary>
        /// The tab order is built when the page loads rather than in the constructor.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }
        #endregion
        #region AccName Lost Focus
        /// <summary>
        /// Starts the account search by name only when text was typed since the last lookup.
        /// Resetting the flag afterwards keeps repeated focus changes from reopening the search.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("NAME");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Opens an account search in a 400 by 400 child window. vType is compared
        /// case-insensitively: "NUM" searches on ACC_NUM and "NAME" searches on ACC_NAME_A, both
        /// starting from the text in the box. Both callers pass one of these two values. The ACC_ID
        /// column has width 0, so the id comes back without being shown.
        /// </summary>
        private void SearchAcc(string vType)
        {
            List<SearchColumnInfo> lcInfo = new List<SearchColumnInfo>();
            lcInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0.0 });
            lcInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20.0 });

            RENVAREX.Silverlight.Controls.ChildWindow1 frm1 = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData vSearch = null;
            if (vType.ToUpper() == "Num".ToUpper())
            {
                lcInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                lcInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                vSearch = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lcInfo);
                vSearch.SearchValue = txtAccNum.Text.Trim();
                vSearch.FocusedControlAfterClosed = this.txtAccName;
            }

            if (vType.ToUpper() == "Name".ToUpper())
            {
                lcInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lcInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                vSearch = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lcInfo);
                vSearch.SearchValue = txtAccName.Text.Trim();
                vSearch.FocusedControlAfterClosed = this.txtAccName;
            }
            // The closing order is fixed: closing frm1 calls vSearch.Event_Closed, and
            // vSearch.Closed then calls frmSearchLargeDataAcc_Closed to copy the chosen row back.
            vSearch.ChildWindowHosted = frm1;
            frm1.rootGrid.Children.Add(vSearch);
            frm1.Width = 400;
            frm1.Height = 400;
            String xx = "Window ";
            frm1.Title = xx;
            vSearch.Closed += new EventHandler(frmSearchLargeDataAcc_Closed);
            frm1.Closed += new EventHandler(vSearch.Event_Closed);
            vSearch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Copies the chosen account only when the search ended with DialogResult true and the
        /// language is Arabic. _Lng is set to Arabic and never changed here. A cancelled search
        /// leaves the typed text and the old _AccId in place.
        /// </summary>
        private void frmSearchLargeDataAcc_Closed(object sender, EventArgs e)
        {
            SearchBasic vForm = sender as SearchBasic;
            if (vForm == null) return;
            if (vForm.DialogResult == true)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtAccName.Text = ToolsShare.Nvl(vForm.ReValueDic["ACC_NAME_A"], "");
                    _AccId = ToolsShare.Nvl(vForm.ReValueDic["ACC_ID"], 0.0M); ;
                    txtAccNum.Text = ToolsShare.Nvl(vForm.ReValueDic["ACC_NUM"], "");
                }
            }
        }
        #endregion

        /// <summary>
        /// Resets the donor id, the header fields, the program and the account. The link person,
        /// the address detail fields, the city and the donor type keep their values.
        /// </summary>
        private void ClearDonor()
        {
            _DonorId = 0;
            chkActiveFlage.IsChecked = false;
            txtDonorNum.Text = "";
            txtDonorName.Text = "";
            txtConnectPerson.Text = "";
            txtPhone1.Text = "";
            txtPhone2.Text = "";
            txtAddress.Text = "";
            txtNotes.Text = "";
            cmbProgram.SelectedIndex = -1;
            _AccId = 0;
            txtAccNum.Text = "";
            txtAccName.Text = "";
        }

        /// <summary>
        /// Starts the account search by number, under the same changed-text rule as the name box.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {

        }

        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

        }

        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Limits the city list to the selected country. If _ListCities has not been loaded yet,
        /// Where throws, and the city combo is left empty instead of failing.
        /// </summary>
        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                cmbCityId.ItemsSource = _ListCities.Where(x => x.Country_Id == ToolsShare.Nvl(cmbCountryId.SelectedValue, 0.0M));
            }
            catch (Exception)
            {
                cmbCityId.ItemsSource = null;
            }

        }

        /// <summary>
        /// Limits the area list to the selected city in the same way. If _ListAreas is null, the
        /// area combo is left empty.
        /// </summary>
        private void cmbCityId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                cmbAreaId.ItemsSource = _ListAreas.Where(x => x.Cty_Id == ToolsShare.Nvl(cmbCityId.SelectedValue, 0.0M));
            }
            catch (Exception)
            {
                cmbAreaId.ItemsSource = null;
            }

        }

        /// <summary>
        /// Searches employees by number when the link-person number was changed. The shared flag
        /// means text typed in any watched box also counts.
        /// </summary>
        private void txtLinkPersonNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEmp(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtLinkPersonName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEmp(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens an employee search in a 400 by 400 child window. vType equal to "Name" (exact
        /// case) searches on EMP_NAME_A_FULL, and any other value searches on EMP_NUM. With
        /// vIsEmpty true the window is shown directly; both callers pass false.
        /// </summary>
        private void SearchEmp(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> lcInfo = new List<SearchColumnInfo>();
            lcInfo.Add(new SearchColumnInfo { ColNameA = "EMP_ID", ColWidth = 0.0 });
            lcInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20.0 });
            RENVAREX.Silverlight.Controls.ChildWindow1 frm1 = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData vSearch = null;
            if (vType.Equals("Name"))
            {
                lcInfo.Add(new SearchColumnInfo { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lcInfo.Add(new SearchColumnInfo { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                vSearch = new RENVAREX.Silverlight.Search.SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", lcInfo);
                vSearch.SearchValue = txtLinkPersonName.Text.Trim();
            }
            else
            {
                lcInfo.Add(new SearchColumnInfo { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                lcInfo.Add(new SearchColumnInfo { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                vSearch = new RENVAREX.Silverlight.Search.SearchLargeData("EMPLOYEES", "NUM", "EMP_ID", lcInfo);
                vSearch.SearchValue = txtLinkPersonNum.Text.Trim();
            }
            // Focus goes to the link-person name box after the search closes, whichever column was
            // searched.
            vSearch.FocusedControlAfterClosed = this.txtLinkPersonName;
            vSearch.ChildWindowHosted = frm1;
            frm1.rootGrid.Children.Add(vSearch);
            frm1.Width = 400;
            frm1.Height = 400;
            String xx = "Window ";
            frm1.Title = xx;
            vSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frm1.Closed += new EventHandler(vSearch.Event_Closed);
            if (vIsEmpty) frm1.Show();
            else
            {
                vSearch.ShowAndCloseIfOneRowFound();

            }

        }
        /// <summary>
        /// On OK, stores the employee id and number and takes the name column that matches _Lng. On
        /// any other result, the link person is cleared completely, unlike the account search,
        /// which keeps the typed text.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic vForm = sender as SearchBasic;
            if (vForm.DialogResult == true)
            {
                _LinkPersonId = ToolsShare.Nvl(vForm.ReValueDic["EMP_ID"], 0.0M);
                txtLinkPersonNum.Text = ToolsShare.Nvl(vForm.ReValueDic["EMP_NUM"], "");
                txtLinkPersonName.Text = ToolsShare.Nvl(vForm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME_A_FULL" : "EMP_NAME_E"], "");

            }
            else
            {
                _LinkPersonId = 0;
                txtLinkPersonNum.Text = "";
                txtLinkPersonName.Text = "";
            }
        }

        /// <summary>
        /// Reloads the grid only when both a month and a year are selected and neither reads as
        /// zero. Each new selection starts a fresh reload.
        /// </summary>
        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbMonth == null || cmbMonth.SelectedValue == null || ToolsShare.Nvl(cmbMonth.SelectedValue, 0.0M) == 0.0M
                || cmbYear == null || cmbYear.SelectedValue == null || ToolsShare.Nvl(cmbYear.SelectedValue, 0.0M) == 0.0M)
            {
                return;
            }
            LoadDg2();
        }

        /// <summary>
        /// Checks only that both selections exist before reloading. The year items are never zero,
        /// so the zero check made for the month is not needed here.
        /// </summary>
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbMonth == null || cmbMonth.SelectedValue == null || cmbYear == null || cmbYear.SelectedValue == null)
            {
                return;
            }
            LoadDg2();
        }
    }
}
