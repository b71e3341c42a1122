/*
 * The page edits the prices of one round: the user picks a company, then one of its rounds, and
 * the grid lists that round's prices, one row per price type. The constructor starts two server
 * calls at once: one fetches language labels and permissions and shows the layout when done, and
 * one fills the company, round and price-type lists. Picking a company refills the round list, and
 * picking a round loads its rows. The sp1 panel adds a row, or replaces one when _sp1RowIndex
 * holds a grid index, and the grid's delete buttons queue stored rows in _ObsDeletedEntitiesInfo
 * until Save sends everything in one call and reloads the round.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Browser;
using RENVAREX.Silverlight.QuTicService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.QU;
using RENVAREX.BasicEntities;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Qu
{
    public partial class pgTicRoundPrice : Page
    {

        #region Declaration

        /// <summary>
        /// Grid index of the row being edited, kept as text; an empty string puts the panel in add
        /// mode. The edit button sets it, and ClearSp1 and a change of round clear it.
        /// </summary>
        private string _sp1RowIndex = "";

        /// <summary>
        /// Built in Page_Loaded, so it is null until the page has loaded; the scroll call in
        /// btnAddRow_Click that reads it sits inside an empty catch.
        /// </summary>
        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Rnd_Prc_Id of the row being edited, copied into the replacing record so it keeps its
        /// stored id; 0 marks a row that has never been saved, and the delete handler queues only
        /// nonzero ids.
        /// </summary>
        private decimal _sp1RndPrcId = 0;
        /// <summary>
        /// Every round from the combo call, across all companies; cmbCmpId_SelectionChanged filters
        /// it down to the chosen company.
        /// </summary>
        private List<ListOfCombo> _LstRounds;
        /// <summary>
        /// Server-side deletions waiting for the next save; they are cleared after a successful
        /// save and on cancel.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        /// <summary>
        /// Rows bound to dg1; when the field is replaced, dg1.ItemsSource must be set again to show
        /// the new collection.
        /// </summary>
        private ObservableCollection<RoundPrice_Com> _ObsRoundPrice_Com;
        private ObservableCollection<ListOfCombo> _LstCombo;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key handed to LangPermSetting when it fetches this page's permissions.
        /// </summary>
        private string _ScreenPerm = "mnuTicRoundPrice";

        private TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        #region Constructor
        public pgTicRoundPrice()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            MyValidation();
            _sp1RndPrcId = 0;
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _ObsRoundPrice_Com = new ObservableCollection<RoundPrice_Com>();
            // The indicator is switched off by the combo callback, on both its success and error
            // paths.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "LARGE_DATE_dg1");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied labels and
            // permissions and sets opacity back to 1.
            LayoutRoot.Opacity = 0;

            // The grid's price column uses the same CommonValues.DigitFormat as the panel's price
            // text, so both show numbers alike.
            dg1txtRndPrcPrice = Tools.GetColFromColName(dg1, "dg1txtRndPrcPrice") as DataGridTextColumn;
            ((DataGridBoundColumn)dg1txtRndPrcPrice).Binding.StringFormat = CommonValues.DigitFormat;

            // This call runs alongside the permission call, and either callback can arrive first.
            svcTicClient client1 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcTicClient>();
            client1.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            client1.FillComboesAsync();
        }
        #endregion Constructor


        /// <summary>
        /// Called from Page_Loaded; after the controls are registered, sp1 takes its width from
        /// tabOrder.ScrollWidth.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbCmpId, "");
            tabOrder.ControlLstAdd(cmbRndId, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1cmbComIdPrcType, "");
            tabOrder.ControlLstAdd(sp1txtRndPrcPrice, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            tabOrder.ControlLstAdd(btnSave, "");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }



        /// <summary>
        /// Marks the round combo, price-type combo and price text as required on save;
        /// btnAddRow_Click raises these checks before it accepts a row.
        /// </summary>
        private void MyValidation()
        {
            Controls.CustomValidation cVal = new Controls.CustomValidation();
            this.cmbRndId.SetValidationCmb(cVal, ValidationType.NotNullOnSaveCmb);
            this.sp1cmbComIdPrcType.SetValidationCmb(cVal, ValidationType.NotNullOnSaveCmb);
            this.sp1txtRndPrcPrice.SetValidation(cVal, ValidationType.NotNullOnSave);
        }


        #region Who call the server only once 

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // Only the first item is checked; an error is sent back as a single error entity
                // at the head of the list. A null or empty result throws here, and the catch
                // hides the busy indicator and stops.
                string rt = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (rt != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(rt);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Reached only when the result passed the error check, so it holds real combo data.
            List<ListOfCombo> lst1, lst5;
            _LstCombo = e.Result;
            // One combined result is split by EntityName into separate lists for companies, rounds
            // and price types.
            lst1 = _LstCombo.Where(p => p.EntityName == "lstCompanies").ToList();

            _LstRounds = _LstCombo.Where(p => p.EntityName == "lstRounds").ToList();

            lst5 = _LstCombo.Where(p => p.EntityName == "lstComPriceType").ToList();
            // Entries with Id 2036 are left out of the price-type choices; the edit and delete
            // buttons also ignore grid rows of this type.
            lst5.RemoveAll(s => s.Id == 2036);

            // If any of the three lists is empty, a message is shown and no combo is bound.
            if (lst1.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            if (_LstRounds.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (lst5.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            cmbCmpId.ItemsSource = lst1;
            cmbCmpId.SelectedValuePath = "Id";
            cmbCmpId.DisplayMemberPath = "NameA";
            // Selecting index 0 fires cmbCmpId_SelectionChanged, which reads _LstRounds, so
            // _LstRounds must be assigned before this line.
            cmbCmpId.SelectedIndex = 0;

            sp1cmbComIdPrcType.ItemsSource = lst5;
            sp1cmbComIdPrcType.SelectedValuePath = "Id";
            sp1cmbComIdPrcType.DisplayMemberPath = "NameA";
            sp1cmbComIdPrcType.SelectedIndex = 0;

            MybusyIndicator.IsBusy = false;
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }
        #endregion Who call the server only once

        #region Check Page OnNavigatedTo

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        #endregion Check Page OnNavigatedTo


        #region Controls events sp1

        /// <summary>
        /// Accepts the panel's values as a grid row: first validation, then the check against
        /// duplicate price types, then an append in add mode or an in-place replace in edit mode.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            cmbRndId.RaiseValidationErrorCmb();
            sp1cmbComIdPrcType.RaiseValidationErrorCmb();
            sp1txtRndPrcPrice.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors) return;

            // Each price type may appear at most once among the round's rows.
            foreach (RoundPrice_Com item in _ObsRoundPrice_Com)
            {
                if (ToolsShare.Nvl(item.Com_Id_Prc_Type, 0m) == ToolsShare.Nvl(sp1cmbComIdPrcType.SelectedValue, 0m))
                {
                    // The matching row is accepted only when it is the very row being edited, the
                    // one at _sp1RowIndex. Any other row with this price type blocks the add.
                    if (!(ToolsShare.Nvl(_sp1RowIndex, "").Length > 0
                        && ReferenceEquals(item, _ObsRoundPrice_Com[ToolsShare.Nvl(_sp1RowIndex, 0)])))
                    {
                        MessageBoxPopUp messageBox = new MessageBoxPopUp();
                        messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.CanNotAddedExistType, Buttons.Ok);
                        return;
                    }
                }
            }


            // The new record takes Rnd_Id from the round combo and the id from _sp1RndPrcId, which
            // is 0 in add mode.
            RoundPrice_Com tmpRecord = new RoundPrice_Com();
            tmpRecord.Rnd_Prc_Id = ToolsShare.Nvl(_sp1RndPrcId, 0m);
            tmpRecord.Rnd_Id = ToolsShare.Nvl(this.cmbRndId.SelectedValue, 0m);
            tmpRecord.Com_Id_Prc_Type = ToolsShare.Nvl(sp1cmbComIdPrcType.SelectedValue, 0m);
            tmpRecord.Rnd_Prc_Price = ToolsShare.Nvl(sp1txtRndPrcPrice.Text, 0d);
            // Com_Name_A only feeds the grid's display; Save does not send it.
            tmpRecord.Com_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbComIdPrcType.SelectedItem).NameA, "");

            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
            {
                _ObsRoundPrice_Com.Add(tmpRecord);
                try
                {
                    // Scrolls the grid to its end so the appended row is visible; any failure here
                    // is ignored.
                    dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {
                // The index text is turned back into a number, so "2" replaces the third row and
                // it keeps its place in the grid.
                _ObsRoundPrice_Com[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                _ObsRoundPrice_Com[ToolsShare.Nvl(_sp1RowIndex, 0)] = tmpRecord;
            }

            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            // Binding again ensures the grid shows the current collection object.
            dg1.ItemsSource = _ObsRoundPrice_Com;


            ClearSp1();
        }

        /// <summary>
        /// Puts the panel back into add mode with the first price type and a zero price; the caller
        /// resets the txbAddRow label.
        /// </summary>
        private void ClearSp1()
        {
            _sp1RowIndex = "";
            _sp1RndPrcId = 0;
            sp1cmbComIdPrcType.SelectedIndex = 0;
            sp1txtRndPrcPrice.Text = 0.ToString(CommonValues.DigitFormat);
            validationSummary.Errors.Clear();
        }
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        #endregion Controls events sp1

        #region Delete And Edit dg1 Rows

        #region Delete

        /// <summary>
        /// Asks for confirmation and then removes the clicked row, queuing its stored id for
        /// deletion on the next save.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Selecting the clicked button's row makes dg1.SelectedIndex point at it, and the code
            // below indexes _ObsRoundPrice_Com with that index.
            dg1.SelectedItem = (sender as FrameworkElement).DataContext;

            // Rows of price type 2036 cannot be deleted from here.
            if (ToolsShare.Nvl(_ObsRoundPrice_Com[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Com_Id_Prc_Type, 0m) == 2036)
                return;

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The removal runs only when the dialog closes with DialogResult true; No and Cancel
            // leave the row in place.
            messageBox.Closed += delegate(object senderM, EventArgs eM)
            {
                if (messageBox.DialogResult == true)
                {
                    // Only rows with a stored id are queued: a row with Rnd_Prc_Id 15 adds an
                    // entry with ColumnData 15, while a row added since the last load just leaves
                    // the list.
                    if (ToolsShare.Nvl(_ObsRoundPrice_Com[dg1.SelectedIndex].Rnd_Prc_Id, 0m) != 0)
                    {
                        DeletedEntityInfo m_DeletedEntityInfo1 = new DeletedEntityInfo();
                        m_DeletedEntityInfo1.EntityName = "TicRoundPrice";
                        m_DeletedEntityInfo1.ColumnName = "Rnd_Prc_Id";
                        m_DeletedEntityInfo1.ColumnData = ToolsShare.Nvl(_ObsRoundPrice_Com[dg1.SelectedIndex].Rnd_Prc_Id, 0m);
                        _ObsDeletedEntitiesInfo.Add(m_DeletedEntityInfo1);
                    }
                    // dg1.SelectedIndex is read again when the dialog closes, not when the button
                    // was clicked.
                    _ObsRoundPrice_Com.RemoveAt(dg1.SelectedIndex);
                    MybusyIndicator.IsBusy = false;
                }

            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        #endregion Delete

        #region Edit

        /// <summary>
        /// Loads the clicked row into the panel and switches it to edit mode, so the next add
        /// replaces that row.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = (sender as FrameworkElement).DataContext;
            // Rows of price type 2036 cannot be edited.
            if (ToolsShare.Nvl(_ObsRoundPrice_Com[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Com_Id_Prc_Type, 0m) == 2036)
                return;

            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), "");
            if (_sp1RowIndex == "")
                return;
            int v;
            v = ToolsShare.Nvl(_sp1RowIndex, 0);

            // The stored id is kept in _sp1RndPrcId so the replacing record carries it into the
            // next save.
            _sp1RndPrcId = ToolsShare.Nvl(_ObsRoundPrice_Com[v].Rnd_Prc_Id, 0m);
            cmbRndId.SelectedValue = ToolsShare.Nvl(_ObsRoundPrice_Com[v].Rnd_Id, 0m);
            sp1cmbComIdPrcType.SelectedValue = ToolsShare.Nvl(_ObsRoundPrice_Com[v].Com_Id_Prc_Type, 0m);
            sp1txtRndPrcPrice.Text = ToolsShare.Nvl(_ObsRoundPrice_Com[v].Rnd_Prc_Price, 0d).ToString(CommonValues.DigitFormat);

            // The button label shows edit mode until btnAddRow_Click sets it back.
            txbAddRow.Text = RENVAREXMessages.Edit;
            sp1cmbComIdPrcType.Focus();

        }

        #endregion Edit

        #endregion Delete And Edit dg1 Rows

        #region Save

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Save();
        }


        /// <summary>
        /// Copies four fields of each grid row into a TicRoundPrice for the service; display-only
        /// fields stay behind.
        /// </summary>
        private void Save()
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            ObservableCollection<TicRoundPrice> lstTicRndPrices = new ObservableCollection<TicRoundPrice>();
            TicRoundPrice record;
            foreach (RoundPrice_Com item in _ObsRoundPrice_Com)
            {
                record = new TicRoundPrice();
                record.Rnd_Id = ToolsShare.Nvl(item.Rnd_Id, 0m);
                record.Rnd_Prc_Id = ToolsShare.Nvl(item.Rnd_Prc_Id, 0m);
                record.Com_Id_Prc_Type = ToolsShare.Nvl(item.Com_Id_Prc_Type, 0m);
                record.Rnd_Prc_Price = ToolsShare.Nvl(item.Rnd_Prc_Price, 0d);
                lstTicRndPrices.Add(record);
            }



            svcTicClient client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcTicClient>();
            client.SaveRoundPriceCompleted += new EventHandler<SaveRoundPriceCompletedEventArgs>(SaveRoundPrice_Completed);
            // One call sends the whole current list, new and edited rows alike, together with
            // every deletion queued since the last successful save or cancel.
            client.SaveRoundPriceAsync(lstTicRndPrices, _ObsDeletedEntitiesInfo);
        }

        /// <summary>
        /// A result of -999 shows the NumFoundReadd message; any other value first goes through the
        /// error check. On success the deletion queue is emptied and the round's rows are reloaded,
        /// and the reload callback turns off the busy indicator.
        /// </summary>
        private void SaveRoundPrice_Completed(object sender, SaveRoundPriceCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.Result, 0) != -999)
            {
                string rt = Tools.IsErrorEntity(e.Result);
                if (rt != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(rt);
                    return;
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.NumFoundReadd);
                return;
            }
            _ObsDeletedEntitiesInfo.Clear();

            // A positive result is taken as a round id and selected. If it differs from the
            // current round, cmbRndId_SelectionChanged also starts a load.
            if (e.Result > 0)
                cmbRndId.SelectedValue = ToolsShare.Nvl(e.Result, 0m);
            svcTicClient client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcTicClient>();
            client.GetRoundPrice_ComFromRndIdCompleted += new EventHandler<GetRoundPrice_ComFromRndIdCompletedEventArgs>(GetRoundPrice_ComFromRndId_Completed);
            client.GetRoundPrice_ComFromRndIdAsync(ToolsShare.Nvl(cmbRndId.SelectedValue, 0m));


        }
        #endregion Save          


        #region Filter (RndPrcCat_Id,Rnd_Id : FillPageInfo)
        /// <summary>
        /// Shared completion for loading a round's rows after a round change, a save or a cancel.
        /// </summary>
        private void GetRoundPrice_ComFromRndId_Completed(object sender, GetRoundPrice_ComFromRndIdCompletedEventArgs e)
        {
            #region Check Result Error
            try
            {
                string rt = Tools.IsErrorEntity<RoundPrice_Com>(e.Result.FirstOrDefault());
                if (rt != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(rt);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            #endregion Check Result Error

            // A non-empty result replaces the collection with the server's; an empty one keeps the
            // same collection and clears it, so the grid empties.
            if (e.Result.Count > 0)
                _ObsRoundPrice_Com = e.Result;
            else if (_ObsRoundPrice_Com == null)
                _ObsRoundPrice_Com = new ObservableCollection<RoundPrice_Com>();
            else _ObsRoundPrice_Com.Clear();
            dg1.ItemsSource = _ObsRoundPrice_Com;
            MybusyIndicator.IsBusy = false;
        }
        #endregion Filter (RndPrcCat_Id,Rnd_Id : FillPageInfo)




        #region Cancel

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel throws away local edits by reloading the selected round from the server; with
            // no round selected it does nothing.
            if (ToolsShare.Nvl(this.cmbRndId.SelectedValue, 0m) > 0)
            {
                _ObsDeletedEntitiesInfo.Clear();
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;

                svcTicClient client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcTicClient>();
                client.GetRoundPrice_ComFromRndIdCompleted += new EventHandler<GetRoundPrice_ComFromRndIdCompletedEventArgs>(GetRoundPrice_ComFromRndId_Completed);
                client.GetRoundPrice_ComFromRndIdAsync(ToolsShare.Nvl(this.cmbRndId.SelectedValue, 0m));
            }

        }
        #endregion Cancel

        #region pageLoaded , Connect Scrolls
        /// <summary>
        /// pageLoaded And connect Scrolls
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            cmbRndId.Focus();
        }



        #endregion pageLoaded , Connect Scrolls

        /// <summary>
        /// Refills the round combo with the rounds whose Other["Cmp_Id"] equals the chosen company.
        /// When the company is 0 or has no rounds, a single placeholder with Id 0 is shown instead.
        /// </summary>
        private void cmbCmpId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            List<ListOfCombo> LstLstRounds = new List<ListOfCombo>();

            if (ToolsShare.Nvl(cmbCmpId.SelectedValue, 0m) == 0)
            {
                LstLstRounds.Insert(0, new ListOfCombo { Id = 0, NameA = "لا يوجد", NameE = "None" });
                this.cmbRndId.ItemsSource = LstLstRounds;
                this.cmbRndId.SelectedValuePath = "Id";
                this.cmbRndId.DisplayMemberPath = "NameA";
                // Selecting index 0 fires cmbRndId_SelectionChanged, which with the placeholder's
                // Id 0 clears the grid.
                this.cmbRndId.SelectedIndex = 0;
                return;
            }

            foreach (ListOfCombo item in _LstRounds)
            {
                if (ToolsShare.Nvl(item.Other["Cmp_Id"], 0m) == ToolsShare.Nvl(cmbCmpId.SelectedValue, 0m))
                {
                    LstLstRounds.Add(item);
                }
            }
            // No round matched this company, so the Id 0 placeholder is added to keep the combo
            // from being empty.
            if (ToolsShare.Nvl(LstLstRounds.Count, 0) == 0)
            {
                LstLstRounds.Insert(0, new ListOfCombo { Id = 0, NameA = "لا يوجد", NameE = "None" });
            }

            this.cmbRndId.ItemsSource = LstLstRounds;
            this.cmbRndId.SelectedValuePath = "Id";
            this.cmbRndId.DisplayMemberPath = "NameA";
            // As with the placeholder, selecting the first entry fires the round handler, which
            // loads or clears the grid.
            this.cmbRndId.SelectedIndex = 0;
        }

        /// <summary>
        /// Any pending edit is dropped. Id 0 empties the grid locally, and any other round has its
        /// rows fetched from the server.
        /// </summary>
        private void cmbRndId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            _sp1RowIndex = "";
            _sp1RndPrcId = 0;
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            if (ToolsShare.Nvl(cmbRndId.SelectedValue, 0m) == 0)
            {
                _ObsRoundPrice_Com.Clear();
                dg1.ItemsSource = _ObsRoundPrice_Com;
            }
            else
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;

                svcTicClient client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcTicClient>();
                client.GetRoundPrice_ComFromRndIdCompleted += new EventHandler<GetRoundPrice_ComFromRndIdCompletedEventArgs>(GetRoundPrice_ComFromRndId_Completed);
                client.GetRoundPrice_ComFromRndIdAsync(ToolsShare.Nvl(cmbRndId.SelectedValue, 0m));
            }
        }
    }
}
