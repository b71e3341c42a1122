/*
 * Lets the user create or edit one HR section record: Arabic and English names, billing amount and
 * notes, text paragraphs, tax, city, credit account and a linked account. The constructor sets
 * layout direction by language and starts two independent requests. The permission request reveals
 * the hidden layout when it completes. The combo-list request, when it completes, loads the record
 * if the section id is positive and clears the form otherwise. The account is set either by typing
 * a number, which is looked up, or by typing a name, which opens a search window; both routes set
 * _AccId, and save copies it and the form fields into _Section before sending it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrSection : System.Windows.Controls.Page
    {
        private int rowIndex = -1;
        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Invoked directly by btnExit_Click, so whoever creates the page must assign it before
        /// Exit can be clicked.
        /// </summary>
        public System.EventHandler SubmitClickedWD;
        /// <summary>
        /// One flag is shared by both account boxes, and both LostFocus handlers read and reset it,
        /// so it does not track each box on its own.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        public event System.EventHandler SubmitClicked;
        /// <summary>
        /// The entity being edited: clearSection replaces it with a new instance and
        /// FindHrSectionsById_Completed replaces it with the loaded one. btnSave_Click writes into
        /// it, so one of those two must have run before a save.
        /// </summary>
        public RENVAREX.Entities.OtherEntities.HrSections_O _Section;
        /// <summary>
        /// AccSearch adds its search window to this host, so the page's creator must set it before
        /// the account name box can lose focus after an edit.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        /// <summary>
        /// The linked account's id, kept apart from the visible number and name boxes. It is reset
        /// to 0 by clearSection and set by a load, by the search window or by the number lookup.
        /// btnSave_Click stores it in _Section.Acc_Id.
        /// </summary>
        private decimal _AccId;
        private ObservableCollection<ComboEntity> listCombos;

        /// <summary>
        /// A value above 0 makes the page load that section once the combos arrive; 0 or less
        /// starts an empty form.
        /// </summary>
        private decimal _SecId;

        public pgHrSection(decimal vId)
        {
            _SecId = vId;

            _Lng = CommonValues.Lng;
            this.InitializeComponent();
            _ScreenPerm = "mnuHrSections";

            // If the language is neither Arabic nor English, the flow direction set in XAML stays
            // as it is.
            if (_Lng == RENVAREXLaneguage.Arabic)
            { this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English)
            { this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight; }

            // The layout stays at opacity 0 (set at the end of the constructor) until
            // GetPerm_Completed sets it back to 1.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);

            // Index 0 is the default, and the selected index itself is what gets saved as
            // Acc_Note_Flag.
            this.cmbAccNoteFlag.Items.Add("ع");
            this.cmbAccNoteFlag.Items.Add("E");
            this.cmbAccNoteFlag.SelectedIndex = 0;

            LayoutRoot.Opacity = 0;
            // Loading or clearing the section waits for this request, because the section's tax,
            // city and credit account are selected by value and need the combo lists in place.
            GetComboes();
        }

        private void GetComboes()
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // All four lists go in one request; the last two are filtered by the given conditions,
            // and the guide list is fetched only to remap ids in FillComboEntity_Completed.
            var comboPara = new ObservableCollection<ComboEntityParameter>();
            comboPara.Add(Tools.AddCombo("INV_TAXS", "Tax_Id", "Tax_Name_A"));
            comboPara.Add(Tools.AddCombo("GEN_CITIES", "Cty_Id", "Cty_Name_A"));
            comboPara.Add(Tools.AddCombo("ACC_ACCOUNTS", "Acc_Id", "Acc_Name_A", "ACC_ACCOUNTS", "ACC_ID IN(SELECT ACC_ID FROM GEN_ACCOUNTS_GUIDES WHERE SYM_SERIAL = 100107)"));
            comboPara.Add(Tools.AddCombo("GEN_ACCOUNTS_GUIDES", "ACC_GUIDE_ID", "Acc_Id", "GEN_ACCOUNTS_GUIDES", " SYM_SERIAL = 100107 "));

            svcFillComboEntityClient proxy = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            proxy.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            proxy.FillComboEntityAsync(comboPara);
        }

        void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;

                // Pairs each ACC_ACCOUNTS entry with the GEN_ACCOUNTS_GUIDES entry whose nameA
                // column holds that account id, compared as strings, and gives the account entry
                // the guide's id. For example, an account entry with id 55 and a guide entry with
                // id 7 and nameA "55" leave the account entry with id 7. Account entries with no
                // matching guide keep their own id.
                foreach (ComboEntity line in listCombos)
                    foreach (ComboEntity line2 in listCombos)
                        if (line.id.ToString().Equals(line2.nameA) && line.tableName.Equals("ACC_ACCOUNTS") && line2.tableName.Equals("GEN_ACCOUNTS_GUIDES"))
                            line.id = line2.id;

                Tools.PrepareCombo(cmbTax, listCombos, "INV_TAXS");
                Tools.PrepareCombo(cmbCity, listCombos, "GEN_CITIES");
                Tools.PrepareCombo(cmbAccCredit, listCombos, "ACC_ACCOUNTS");
            }
            catch { throw; }
            finally
            {
                // Runs even if reading the result or preparing the combos throws, so the form is
                // still loaded or cleared. On the load path the busy indicator stays on until
                // FindHrSectionsById_Completed turns it off.
                if (_SecId > 0)
                { LoadSection(); }
                else
                {
                    clearSection();
                    MybusyIndicator.IsBusy = false;
                }
            }

        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        private void clearSection()
        {
            // A fresh entity is needed because btnSave_Click fills _Section rather than creating
            // one.
            _Section = new RENVAREX.Entities.OtherEntities.HrSections_O();
            _AccId = default(decimal);

            txtSecNameA.Text = "";
            txtSecNameE.Text = "";
            txtCompNameA.Text = "";
            txtCompNameE.Text = "";

            txtBillAmount.Text = "";
            cmbAccNoteFlag.SelectedIndex = 0;

            txtBillNotes.Text = "";

            txtAccNum.Text = "";
            txtAccName.Text = "";

            txtParagraph1.Text = "";
            txtParagraph2.Text = "";

            txtAmount2.Text = "";
            txtParagraph3.Text = "";
            txtParagraph4.Text = "";

            txtParagraphE1.Text = "";
            txtParagraphE2.Text = "";

            txtParagraphE3.Text = "";
            txtParagraphE4.Text = "";

            txtCopyTo1.Text = "";

            cmbTax.SelectedItem = null;
            cmbCity.SelectedItem = null;
            cmbAccCredit.SelectedItem = null;
        }

        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtSecNameA);
            tabOrder.ControlLstAdd(txtBillAmount);
            tabOrder.ControlLstAdd(cmbTax);
            tabOrder.ControlLstAdd(txtAccNum);
            tabOrder.ControlLstAdd(txtAccName);
            tabOrder.ControlLstAdd(txtCopyTo1);
            tabOrder.ControlLstAdd(txtSecNameA, "#1");

            tabOrder.TabOderedCount -= 1;
        }

        void saveHrSection_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.saveHrSectionCompletedEventArgs e)
        {
            // A positive result counts as success, so for example 12 saves while 0 or null shows
            // SaveError. On success SubmitClicked is raised directly, so a handler must be
            // attached.
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                MessageBox.Show(RENVAREXMessages.SaveDone);
                SubmitClicked(sender, e);
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.SaveError);
            }
        }

        private void LoadSection()
        {
            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            proxy.FindHrSectionsByIdCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.FindHrSectionsByIdCompletedEventArgs>(FindHrSectionsById_Completed);
            proxy.FindHrSectionsByIdAsync(ToolsShare.Nvl(_SecId, 0m));
        }

        private void FindHrSectionsById_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.FindHrSectionsByIdCompletedEventArgs e)
        {
            try
            {
                // Combo selections below assume the combo lists are already prepared, which holds
                // because LoadSection is only called after FillComboEntity_Completed has filled
                // them.
                _Section = e.Result;

                txtSecId.Text = ToolsShare.Nvl(_Section.Sec_Id, "");
                txtSecNameA.Text = ToolsShare.Nvl(_Section.Sec_Name_A, "");
                txtSecNameE.Text = ToolsShare.Nvl(_Section.Sec_Name_E, "");
                txtCompNameA.Text = ToolsShare.Nvl(_Section.Comp_Name_A, "");
                txtCompNameE.Text = ToolsShare.Nvl(_Section.Comp_Name_E, "");

                txtBillNotes.Text = ToolsShare.Nvl(_Section.Bill_Notes, "");
                txtBillAmount.Text = ToolsShare.Nvl(_Section.Bill_Amount, "");
                // The stored flag is used as an item index, so 0 selects the first of the two
                // items added in the constructor.
                cmbAccNoteFlag.SelectedIndex = ToolsShare.Nvl(_Section.Acc_Note_Flag, 0);

                cmbTax.SelectedValue = ToolsShare.Nvl(_Section.Tax_Id, 0m);
                cmbCity.SelectedValue = ToolsShare.Nvl(_Section.Cty_Id, 0m);
                cmbAccCredit.SelectedValue = ToolsShare.Nvl(_Section.Acc_Credit_Id, 0m);

                txtParagraph1.Text = ToolsShare.Nvl(_Section.Paragraph1, "");
                txtParagraph2.Text = ToolsShare.Nvl(_Section.Paragraph2, "");
                txtAmount2.Text = ToolsShare.Nvl(_Section.Amount2, "");
                txtParagraph3.Text = ToolsShare.Nvl(_Section.Paragraph3, "");
                txtParagraph4.Text = ToolsShare.Nvl(_Section.Paragraph4, "");

                txtParagraphE1.Text = ToolsShare.Nvl(_Section.Paragraphe1, "");
                txtParagraphE2.Text = ToolsShare.Nvl(_Section.Paragraphe2, "");
                txtParagraphE3.Text = ToolsShare.Nvl(_Section.Paragraphe3, "");
                txtParagraphE4.Text = ToolsShare.Nvl(_Section.Paragraphe4, "");

                txtCopyTo1.Text = ToolsShare.Nvl(_Section.Copy_To1, "");

                // The loaded account id is kept so that saving without touching the account boxes
                // writes the same Acc_Id back.
                _AccId = ToolsShare.Nvl(_Section.Acc_Id, 0m);
                // Like the other fields, the account number and name are assigned through Nvl,
                // so a null from the service shows as an empty box.
                txtAccNum.Text = ToolsShare.Nvl(_Section.Acc_Num, "");
                txtAccName.Text = ToolsShare.Nvl(_Section.Acc_Name, "");
            }
            catch (Exception) { throw; }
            finally { MybusyIndicator.IsBusy = false; }
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            // The search opens only after an edit, so tabbing through the box without typing does
            // nothing. The flag is reset only after the window is opened.
            if (_TextChangedFlag.Value)
            {
                AccSearch();
                _TextChangedFlag.Value = false;
            }
        }

        private void AccSearch()
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> columnsInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            columnsInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ID" });
            columnsInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            columnsInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            FloatingWindow1 floatingWindow1 = new FloatingWindow1();
            // Searches the ACC_SUB source in text mode, keyed by ACC_ID and restricted by the
            // given condition. The name columns come in Arabic and English forms with their
            // headers after the @.
            RENVAREX.Silverlight.Search.SearchLargeData frmSearchLargeDataAcc = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", 
                                                                                                                        SearchMode.Text, "ACC_ID", 
                                                                                                                        columnsInfo, " ACC_MAIN_FLAG=2 AND ACC_ID>0 ");
            // The search opens with the typed name, so the user's partial text becomes the initial
            // filter.
            frmSearchLargeDataAcc.SearchValue = txtAccName.Text;
            frmSearchLargeDataAcc.FloatingWindowHosted = floatingWindow1;
            floatingWindow1.rootGrid.Children.Add(frmSearchLargeDataAcc);
            floatingWindow1.Width = 500;
            floatingWindow1.Height = 400;

            FloatingWinHst.Add(floatingWindow1);
            String myTitle = "Window ";
            floatingWindow1.Title = myTitle;
            floatingWindow1.IconText = myTitle;
            frmSearchLargeDataAcc.Closed += new EventHandler(frmSearchLargeDataAcc_Closed);
            floatingWindow1.Show();
        }

        void frmSearchLargeDataAcc_Closed(object sender, EventArgs e)
        {
            // Any sender that is not a SearchBasic is ignored. When the dialog is not confirmed,
            // nothing changes and the typed name stays in the box.
            RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (_SrchBsic == null) return;
            if (_SrchBsic.DialogResult == true)
            {
                // The name shown follows the UI language, while the id and number are taken the
                // same way in both languages.
                if (_Lng == RENVAREXLaneguage.Arabic)
                { txtAccName.Text = ToolsShare.Nvl(_SrchBsic.ReValueDic["ACC_NAME_A"], ""); }
                else if (_Lng == RENVAREXLaneguage.English)
                { txtAccName.Text = ToolsShare.Nvl(_SrchBsic.ReValueDic["ACC_NAME_E"], ""); }

                _AccId = ToolsShare.Nvl(_SrchBsic.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = ToolsShare.Nvl(_SrchBsic.ReValueDic["ACC_NUM"], "");
            }
        }

        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
                proxy.GetAccountFromAccNumSubCompleted += new EventHandler<RENVAREX.Silverlight.AccChartOfAccountsService.GetAccountFromAccNumSubCompletedEventArgs>(GetAccountFromAccNumSub_Completed);
                // The flag is reset as soon as the request is sent, not when the answer arrives,
                // so another edit can start a new lookup while this one is pending.
                proxy.GetAccountFromAccNumSubAsync(txtAccNum.Text);
                _TextChangedFlag.Value = false;
            }
        }

        public void GetAccountFromAccNumSub_Completed(object sender, RENVAREX.Silverlight.AccChartOfAccountsService.GetAccountFromAccNumSubCompletedEventArgs e)
        {
            // Only the first match is used. When nothing matches, the name box and _AccId keep
            // their previous values.
            if (e.Result.Count > 0)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                { txtAccName.Text = e.Result[0].Acc_Name_A; }
                else if (_Lng == RENVAREXLaneguage.English)
                { txtAccName.Text = e.Result[0].Acc_Name_E; }

                _AccId = ToolsShare.Nvl(e.Result[0].Acc_Id, 0m);
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only the Arabic section name is required; blank or whitespace-only text shows
            // DataError and sends nothing.
            if (ToolsShare.Nvl(txtSecNameA.Text, "").Trim().Length == 0)
            { MessageBoxPopUp.Show(RENVAREXMessages.DataError); return; }

            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            proxy.saveHrSectionCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.saveHrSectionCompletedEventArgs>(saveHrSection_Completed);

            // Copies every editable field back into the current entity rather than a new one, so
            // loaded values the form does not show stay as they were.
            _Section.Acc_Id = _AccId;
            _Section.Sec_Name_A = ToolsShare.Nvl(txtSecNameA.Text, "");
            _Section.Sec_Name_E = ToolsShare.Nvl(txtSecNameE.Text, "");
            _Section.Comp_Name_A = ToolsShare.Nvl(txtCompNameA.Text, "");
            _Section.Comp_Name_E = ToolsShare.Nvl(txtCompNameE.Text, "");

            _Section.Bill_Amount = ToolsShare.Nvl(txtBillAmount.Text, 0d);
            _Section.Acc_Note_Flag = ToolsShare.Nvl(cmbAccNoteFlag.SelectedIndex, 0);
            _Section.Bill_Notes = ToolsShare.Nvl(txtBillNotes.Text, "");

            _Section.Tax_Id = ToolsShare.Nvl(cmbTax.SelectedValue, 0m);
            _Section.Cty_Id = ToolsShare.Nvl(cmbCity.SelectedValue, 0m);
            _Section.Acc_Credit_Id = ToolsShare.Nvl(cmbAccCredit.SelectedValue, 0m);

            _Section.Paragraph1 = ToolsShare.Nvl(txtParagraph1.Text, "");
            _Section.Paragraph2 = ToolsShare.Nvl(txtParagraph2.Text, "");
            _Section.Amount2 = ToolsShare.Nvl(txtAmount2.Text, 0d);
            _Section.Paragraph3 = ToolsShare.Nvl(txtParagraph3.Text, "");
            _Section.Paragraph4 = ToolsShare.Nvl(txtParagraph4.Text, "");

            _Section.Paragraphe1 = ToolsShare.Nvl(txtParagraphE1.Text, "");
            _Section.Paragraphe2 = ToolsShare.Nvl(txtParagraphE2.Text, "");
            _Section.Paragraphe3 = ToolsShare.Nvl(txtParagraphE3.Text, "");
            _Section.Paragraphe4 = ToolsShare.Nvl(txtParagraphE4.Text, "");

            _Section.Copy_To1 = ToolsShare.Nvl(txtCopyTo1.Text, "");
            proxy.saveHrSectionAsync(_Section);
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            // Exit does nothing itself; closing is left to the handler assigned to
            // SubmitClickedWD.
            SubmitClickedWD(sender, e);
        }

        private void xpgHrSection_Unloaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
