/*
 * Loads every donor with a positive id from the family service, then filters that list in memory
 * into the grid dg1. The filters are the active box, the donor-type combo, and search terms from
 * either the name box or the contact-person box. The constructor starts the combo fill and the
 * donor load as two unawaited async calls, so either may finish first, and SetDg1 does nothing
 * until the list exists. Changing a filter control, or leaving an edited search box, reruns
 * SetDg1. Add and each row's Edit button open a pgFAMDonor in a floating window on FloatingWinHst,
 * and closing that page reloads the whole list from the server.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities;
using RENVAREX.Entities.FAM;
using RENVAREX.Silverlight.FamFamilyServices;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFAMDonorSearch : Page
    {
        /// <summary>
        /// Host that every donor window is added to; StartPage uses it and passes it on, so it must
        /// be set before Add or Edit is clicked.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        public event EventHandler SubmitClicked;

        RENVAREXLaneguage _Lng;


        bool _FirstTime = true;
        /// <summary>
        /// One change flag shared by both search boxes through their TextChangeFlag helpers; the
        /// LostFocus handler of either box filters and then clears it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        pgFAMDonor cw;

        /// <summary>
        /// Full donor list from the last server load. It stays null until the first load completes,
        /// and SetDg1 filters it in memory without calling the server.
        /// </summary>
        ObservableCollection<FamDonors> _ListFamDonors;

        #region Constructors
        public pgFAMDonorSearch()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;

            TextChangeFlag _txtDonor_Name = new TextChangeFlag(txtDonorName, _TextChangedFlag);
            TextChangeFlag _txtConnect_Person = new TextChangeFlag(txtConnectPerson, _TextChangedFlag);

            // Checked before the async loads start, so the first filtering already limits rows by
            // the active flag.
            chkActiveFlag.IsChecked = true;

            GetCombos();

            GetListFamDonors_O();
        }

        /// <summary>
        /// Wraps the service's Begin/End pair in a task to fetch donors with DONOR_ID above zero,
        /// unordered; a null reply becomes an empty list so the grid is emptied rather than left
        /// showing old rows.
        /// </summary>
        async private void GetListFamDonors_O()
        {
            var client = RenvarexWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();

            ArgWhereOrderBy _ArgWhereOrderBy = new ArgWhereOrderBy()
            { vWhere = "DONOR_ID>0", vOrderBy = "" };


            _ListFamDonors =
                    await Task.Factory.FromAsync
                    <ArgWhereOrderBy, ObservableCollection<FamDonors>>
                    (client.BeginListAllDonors, client.EndListAllDonors, _ArgWhereOrderBy, TaskCreationOptions.None);

            if (_ListFamDonors == null)
            { _ListFamDonors = new ObservableCollection<FamDonors>(); }
            SetDg1();

        }


        /// <summary>
        /// Rebuilds the grid source from _ListFamDonors, with at most one branch assigning
        /// ItemsSource on each call. Every branch applies the same active and type conditions and
        /// adds text terms only for the box being searched.
        /// </summary>
        void SetDg1()
        {

            if (_ListFamDonors == null)
            {
                return;
            }
            // With the box unchecked this is 0, and each row's flag is then compared with itself
            // so every row passes; when checked, only rows whose flag, null read as 0, equals this
            // value pass.
            int xActiveFlag = ToolsShare.NvlBoolToInt(chkActiveFlag.IsChecked, 0);
            // Search text is split on spaces into at most three terms, the third holding the rest,
            // so "ab cd" gives "ab" and "cd". Each term must appear somewhere in the name, in any order.
            char[] xSplitor = { ' ' };
            string[] xStr1 = null;
            string[] xStr2 = null;
            // A non-blank name wins: the contact box is searched only when the name box is blank,
            // and with both blank only the active and type conditions apply.
            if (ToolsShare.Nvl(txtDonorName.Text, "").Trim().Length > 0)
            {
                xStr1 = ToolsShare.Nvl(txtDonorName.Text, "").Trim().Split(xSplitor, 3);
            }

            else if (ToolsShare.Nvl(txtConnectPerson.Text, "").Trim().Length > 0)
            {
                xStr2 = ToolsShare.Nvl(txtConnectPerson.Text, "").Trim().Split(xSplitor, 3);
            }
            else
            {
                // Example: combo at index 0 and box unchecked make both conditions compare a row
                // with itself, so every donor is shown. Any other combo index requires
                // Donor_Type_Id to equal the selected value.
                dg1.ItemsSource = _ListFamDonors.Where(x => ToolsShare.Nvl(x.Active_Flag, 0) == (xActiveFlag == 0 ? ToolsShare.Nvl(x.Active_Flag, 0) : xActiveFlag) &&
                     x.Donor_Type_Id == ((ToolsShare.Nvl(cmbDonorType.SelectedIndex, 0) == 0 ? x.Donor_Type_Id : ToolsShare.Nvl(cmbDonorType.SelectedValue, decimal.Zero)))
                     );
            }

            // Only one, two or three terms are handled; the split gives no more.
            if (xStr1 != null && xStr1.Count() > 0)
            {
                // Runs of spaces give empty terms: "ab  cd" splits into "ab", "" and "cd", and the
                // empty middle term matches every name. Matching uses Contains, so it is
                // case-sensitive.
                if (xStr1.Count() == 1)
                {
                    // Where is deferred, so the combo selection inside the lambda is read when the
                    // grid enumerates the result, not when this line runs.
                    dg1.ItemsSource = _ListFamDonors.Where(x => ToolsShare.Nvl(x.Active_Flag, 0) == (xActiveFlag == 0 ? ToolsShare.Nvl(x.Active_Flag, 0) : xActiveFlag) &&
                        x.Donor_Type_Id == ((ToolsShare.Nvl(cmbDonorType.SelectedIndex, 0) == 0 ? x.Donor_Type_Id : ToolsShare.Nvl(cmbDonorType.SelectedValue, decimal.Zero)))
                        && x.Donor_Name.Contains(xStr1[0]));
                    return;
                }
                else if (xStr1.Count() == 2)
                {
                    dg1.ItemsSource = _ListFamDonors.Where(x => ToolsShare.Nvl(x.Active_Flag, 0) == (xActiveFlag == 0 ? ToolsShare.Nvl(x.Active_Flag, 0) : xActiveFlag) &&
                        x.Donor_Type_Id == ((ToolsShare.Nvl(cmbDonorType.SelectedIndex, 0) == 0 ? x.Donor_Type_Id : ToolsShare.Nvl(cmbDonorType.SelectedValue, decimal.Zero)))
                        && x.Donor_Name.Contains(xStr1[0]) && x.Donor_Name.Contains(xStr1[1]));
                    return;
                }
                else if (xStr1.Count() == 3)
                {
                    dg1.ItemsSource = _ListFamDonors.Where(x => ToolsShare.Nvl(x.Active_Flag, 0) == (xActiveFlag == 0 ? ToolsShare.Nvl(x.Active_Flag, 0) : xActiveFlag) &&
                        x.Donor_Type_Id == ((ToolsShare.Nvl(cmbDonorType.SelectedIndex, 0) == 0 ? x.Donor_Type_Id : ToolsShare.Nvl(cmbDonorType.SelectedValue, decimal.Zero)))
                        && x.Donor_Name.Contains(xStr1[0]) && x.Donor_Name.Contains(xStr1[1]) && x.Donor_Name.Contains(xStr1[2]));
                    return;
                }


            }

            // Reached only when the name box was blank; a null contact person is read as an empty
            // string, so only an empty term matches it.
            if (xStr2 != null && xStr2.Count() > 0)
            {

                if (xStr2.Count() == 1)
                {
                    dg1.ItemsSource = _ListFamDonors.Where(x => ToolsShare.Nvl(x.Active_Flag, 0) == (xActiveFlag == 0 ? ToolsShare.Nvl(x.Active_Flag, 0) : xActiveFlag) &&
                        x.Donor_Type_Id == ((ToolsShare.Nvl(cmbDonorType.SelectedIndex, 0) == 0 ? x.Donor_Type_Id : ToolsShare.Nvl(cmbDonorType.SelectedValue, decimal.Zero)))
                        && ToolsShare.Nvl(x.Connect_Person, "").Contains(xStr2[0]));
                    return;
                }
                else if (xStr2.Count() == 2)
                {
                    dg1.ItemsSource = _ListFamDonors.Where(x => ToolsShare.Nvl(x.Active_Flag, 0) == (xActiveFlag == 0 ? ToolsShare.Nvl(x.Active_Flag, 0) : xActiveFlag) &&
                        x.Donor_Type_Id == ((ToolsShare.Nvl(cmbDonorType.SelectedIndex, 0) == 0 ? x.Donor_Type_Id : ToolsShare.Nvl(cmbDonorType.SelectedValue, decimal.Zero)))
                        && ToolsShare.Nvl(x.Connect_Person, "").Contains(xStr2[0]) && ToolsShare.Nvl(x.Connect_Person, "").Contains(xStr2[1]));
                    return;
                }
                else if (xStr2.Count() == 3)
                {
                    dg1.ItemsSource = _ListFamDonors.Where(x => ToolsShare.Nvl(x.Active_Flag, 0) == (xActiveFlag == 0 ? ToolsShare.Nvl(x.Active_Flag, 0) : xActiveFlag) &&
                        x.Donor_Type_Id == ((ToolsShare.Nvl(cmbDonorType.SelectedIndex, 0) == 0 ? x.Donor_Type_Id : ToolsShare.Nvl(cmbDonorType.SelectedValue, decimal.Zero)))
                        && ToolsShare.Nvl(x.Connect_Person, "").Contains(xStr2[0]) && ToolsShare.Nvl(x.Connect_Person, "").Contains(xStr2[1]) && ToolsShare.Nvl(x.Connect_Person, "").Contains(xStr2[2]));
                    return;
                }


            }


        }

        #region Fill Combos Region

        /// <summary>
        /// Asks the fill-combo service for the DONOR_TYPES entries of GEN_COMMONS, Com_Id as value
        /// and Com_Name_A as text, and loads the reply into cmbDonorType under the same key.
        /// </summary>
        async private void GetCombos()
        {
            var client1 = RenvarexWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();

            ObservableCollection<ComboEntityParameter> LstCbo = new ObservableCollection<ComboEntityParameter>();
            try
            {

                LstCbo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "DONOR_TYPES",
                    "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'DONOR_TYPES')"));

            }
            catch (Exception)
            {

                throw;
            }

            var client2 = RenvarexWcfFactory.CreateChannel<svcFillComboEntityClient, svcFillComboEntity>();

            var _ListRefCmb = await Task.Factory.FromAsync(client2.BeginFillComboEntity, client2.EndFillComboEntity,
                LstCbo, TaskCreationOptions.None);

            try
            {
                Tools.PrepareCombo(cmbDonorType, _ListRefCmb, "DONOR_TYPES");
                try
                {
                    // Index 0 is what SetDg1 treats as no type filter; any error from setting it
                    // is ignored.
                    cmbDonorType.SelectedIndex = 0;
                }
                catch { }
            }
            catch
            {
                throw;
            }

        }


        #endregion


        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Opens a 650 by 450 floating window holding a pgFAMDonor for vId, which is null when
        /// called from Add. The window's Closed event is forwarded to the page, and the page's own
        /// Closed event reloads this list.
        /// </summary>
        private void StartPage(decimal? vId)
        {

            FloatingWindow1 myFloatingWindow1 = new FloatingWindow1();

            pgFAMDonor _pgFam = new pgFAMDonor(vId);
            myFloatingWindow1.rootGrid.Children.Add(_pgFam);// Set The Grid with Controls Inside  

            myFloatingWindow1.Width = 650;
            myFloatingWindow1.Height = 450;

            _pgFam.FloatingWinHst = this.FloatingWinHst;
            _pgFam.FloatingWindowHosted = myFloatingWindow1;

            myFloatingWindow1.Closed += (sender, args) => { _pgFam.Event_Closed(sender, args); };
            _pgFam.Closed += new EventHandler(pgFAMDonor_Closed);

            this.FloatingWinHst.Add(myFloatingWindow1);
            string strIconAndTitle = "Window ";
            myFloatingWindow1.Title = strIconAndTitle;
            myFloatingWindow1.IconText = strIconAndTitle;
            myFloatingWindow1.Show();
        }

        /// <summary>
        /// Refetches from the server rather than patching _ListFamDonors, so the current filters
        /// are applied again to fresh data.
        /// </summary>
        private void pgFAMDonor_Closed(object sender, EventArgs e)
        {
            GetListFamDonors_O();
        }

        #endregion


        #region Event Handelers


        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            StartPage(null);
        }


        private void cmbDonorType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SetDg1();
        }

        private void chkActiveFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            SetDg1();
        }

        private void chkActiveFlag_Checked(object sender, RoutedEventArgs e)
        {
            SetDg1();
        }


        /// <summary>
        /// The button's DataContext is the FamDonors row it sits in; a null Donor_Id reads as zero.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            // Uses the row whose button was clicked. An id of zero or less opens nothing.
            decimal? xId = ToolsShare.Nvl(((sender as FrameworkElement).DataContext as FamDonors).Donor_Id, decimal.Zero);

            if (ToolsShare.Nvl(xId, 0) > 0)
            {
                StartPage(xId);
            }
        }


        /// <summary>
        /// Filters only if a box was edited since the last filter; clearing the flag afterwards
        /// means leaving an unchanged box does nothing.
        /// </summary>
        private void txtConnectPerson_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SetDg1();
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// Same rule as the contact box, sharing the same flag, so an edit in either box is
        /// filtered when either one loses focus.
        /// </summary>
        private void txtDonorName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SetDg1();
                _TextChangedFlag.Value = false;
            }
        }

        #region Tabing System

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();


        /// <summary>
        /// Called from Page_Loaded. The counter starts at 1, txtDonorName is registered a second
        /// time with the "#1" tag after txtConnectPerson, and the counter is lowered by one at the
        /// end.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtDonorName);
            tabOrder.ControlLstAdd(txtConnectPerson);
            tabOrder.ControlLstAdd(txtDonorName, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        #endregion


        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }


        #endregion




    }
}
