/*
 * Runs a page that shows a chosen user's passenger permission sources in grid dg1 and lets a
 * source and one of its attaches be picked from two combos. The constructor asks the search
 * service for combo data. FillComboes_Completed puts an "All" entry (-1) first in the source
 * combo, seeds the attach cache, and only then sets _StartFlag, so later source changes start
 * loading attaches. Each source's attach list is fetched once and kept in DicSourceAttaches, which
 * also feeds the grid's attach-name converter. Picking a user in a floating search window loads
 * that user's permission rows into the grid and moves the source combo to the first row's source.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefSourcesService;
using RENVAREX.Silverlight.SettingWorkflowSittingService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using System.Windows;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.TrmPassengersPermService;
using RENVAREX.Silverlight.TrmPassengersSearchService;

#endregion

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPassengersPerm : Page
    {
        #region define var

        /// <summary>
        /// Gate for cmbSourceId_SelectionChanged: 0 until FillComboes_Completed finishes, then 1,
        /// so selections made while the combos are being filled start no attach fetch.
        /// </summary>
        private int _StartFlag;
        /// <summary>
        /// Source combo items, with the "All" entry (Id -1) at index 0 ahead of the service rows.
        /// </summary>
        private List<ListOfCombo> lstSource;
        private List<ListOfCombo> lstCommonPassengerReports;
        /// <summary>
        /// Converter for the grid's attach column; its ComboList is swapped for a flattened copy of
        /// every cached attach list after each attach fetch.
        /// </summary>
        private readonly RowIDToNameConverter<TrmSourceAttaches, TrmPermSources> ConVerSourceAttach =
            new RowIDToNameConverter<TrmSourceAttaches, TrmPermSources>("Source_Attach_Id", "Source_Attach_Id",
                                                                      "Source_Attach_Name_A");
        /// <summary>
        /// Scratch list that is cleared and rebuilt on every load. The cache stores ToList copies
        /// of it, so a later Clear does not empty lists already cached. The grid converter
        /// reads this list itself only until the first sub-source fetch.
        /// </summary>
        private readonly List<TrmSourceAttaches> lstSourceAttaches = new List<TrmSourceAttaches>();
        /// <summary>
        /// Attach lists cached per source id. Key -1 holds only the "All" entry; each other list
        /// starts with "All" and is followed by that source's attaches.
        /// </summary>
        private Dictionary<decimal, List<TrmSourceAttaches>> DicSourceAttaches;
        private ObservableCollection<UserInfo> _lstUsers;
        private decimal _PermSourceId;
        /// <summary>
        /// Id of the user picked in the search window; reset to 0 when the window closes without a
        /// pick.
        /// </summary>
        private decimal _LogUserId;
        /// <summary>
        /// Rows shown in dg1; the reference is replaced by each GetPermSources result rather than
        /// filled in place.
        /// </summary>
        private ObservableCollection<TrmPermSources> _TrmPermSources;
        private TrmPermSources _TrmPermSourcesOne;
        private readonly RENVAREXLaneguage _Lng = CommonValues.Lng;
        private string _sp1RowIndex = "";
        private readonly TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Links sv1, dg1 and sp1; built in Page_Loaded.
        /// </summary>
        private ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// Host for the user search window. This class never assigns it, so it must be set before
        /// SearchUser runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        #endregion

        #region pgPassengersPerm


        public pgPassengersPerm()
        {
            _StartFlag = 0;
            InitializeComponent();
            DicSourceAttaches = new Dictionary<decimal, List<TrmSourceAttaches>>();
            _TrmPermSources = new ObservableCollection<TrmPermSources>();
            TabOrder();
            MyToolTips();
            MyValidation();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var svcSearch = RenvarexWcfFactory.Create<svcPassengersSearchClient>();
            svcSearch.FillComboesCompleted += FillComboes_Completed;
            // The page stays busy until FillComboes_Completed turns the indicator off, either on
            // success or on a service error.
            svcSearch.FillComboesAsync();
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRowOrEdit);
            ToolTipService.SetToolTip(btnCancelRow, RENVAREXMessages.CancelRow);
        }

        private void MyValidation()
        {
            new CustomValidation();

            //cmbSourceId------------------------------
            var cvhcmbSourceId = new CustomValidationRENVAREX {customDel = cmbSourceId_Validation};
            cmbSourceId.SetValidationCmb(cvhcmbSourceId);

            //cmbSourceAttachId------------------------------
            var cvhcmbSourceAttachId = new CustomValidationRENVAREX {customDel = cmbSourceAttachId_Validation};
            cmbSourceAttachId.SetValidationCmb(cvhcmbSourceAttachId);
        }

        /// <summary>
        /// Rejects an empty source: an unset or 0 value throws NoSource, while -1 ("All") passes.
        /// </summary>
        public string cmbSourceId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(cmbSourceId.SelectedValue, (decimal) 0) == 0)
            {
                throw new ValidationException(RENVAREXMessages.NoSource);
            }

            return vStrValue;
        }

        /// <summary>
        /// Rejects a 0 or unset attach. Also rejects "All" (-1) when a real source is chosen.
        /// Example: source 5 with attach -1 throws SourceAttachDoNotBeAll, while source -1 with
        /// attach -1 passes.
        /// </summary>
        public string cmbSourceAttachId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(cmbSourceAttachId.SelectedValue, (decimal) 0) == 0)
            {
                throw new ValidationException(RENVAREXMessages.NoSourceAttach);
            }
            else if (ToolsShare.Nvl(cmbSourceAttachId.SelectedValue, (decimal) 0) == -1)
            {
                if (ToolsShare.Nvl(cmbSourceId.SelectedValue, (decimal) 0) != -1 &&
                    ToolsShare.Nvl(cmbSourceId.SelectedValue, (decimal) 0) != 0)
                {
                    throw new ValidationException(RENVAREXMessages.SourceAttachDoNotBeAll);
                }
            }

            return vStrValue;
        }

        /// <summary>
        /// Rebuilds the tab sequence from scratch, so it can run both in the constructor and again
        /// in Page_Loaded without duplicate entries. cmbSourceId is registered twice, the second
        /// time under the "#1" tag for sp2.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbSourceId);
            tabOrder.ControlLstAdd(cmbSourceAttachId);
            tabOrder.ControlLstAdd(btnAddRow);

            //--sp2
            tabOrder.ControlLstAdd(cmbSourceId, "#1");

            //--dg1
            tabOrder.ControlLstAdd(dg1);
            tabOrder.TabOderedCount -= 1;
        }

        #endregion

        #region proc

        /// <summary>
        /// Puts both combos back on "All" (-1).
        /// </summary>
        private void ClearFields()
        {
            cmbSourceId.SelectedValue = (decimal) -1;
            cmbSourceAttachId.SelectedValue = (decimal) -1;
        }

        #endregion

        #region others

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            int iAll = -1;
            // The first result element carries the error marker. Anything but "CONTINUE" is shown
            // and ends setup with _StartFlag still 0, so source changes keep being ignored.
            string strErr = e.Result.FirstOrDefault().IsErrorEntity();
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }

            var lstComboS = e.Result.ToList();

            //lstSource-------------------------------------
            lstSource = lstComboS.Where(p => p.EntityName == "lstSource").ToList();
            // Prepends "All" with Id -1, the value the validators and ClearFields treat as "no
            // specific source".
            lstSource.Insert(0, new ListOfCombo { Id = iAll, NameA = "الكل", NameE = "All" });

            cmbSourceId.ItemsSource = lstSource;
            cmbSourceId.SelectedValuePath = "Id";
            //--dg1txtSourceId


            var converSource = new RowIDToNameConverter<ListOfCombo, TrmPermSources>(
                "Source_Id", "Id",
                "NameA") {ComboList = lstSource};
            dg1txtSourceId = dg1.GetColFromColName("dg1txtSourceId") as DataGridTextColumn;
            dg1txtSourceId.Binding = new Binding { Converter = converSource, Mode = BindingMode.TwoWay };

            //lstCommonPassengerReports-------------------------------------
            lstCommonPassengerReports =
                lstComboS.Where(p => p.EntityName == "lstCommonPassengerReports").ToList();
            // Drops the first report entry. An empty list makes this index access throw.
            lstCommonPassengerReports.Remove(lstCommonPassengerReports[0]);

            //lstSourceAttaches-------------------------------------
            lstSourceAttaches.Clear();
            lstSourceAttaches.Insert(0,
                                     new TrmSourceAttaches
                                         {
                                             Source_Attach_Id = iAll,
                                             Source_Attach_Name_A = "الكل",
                                             Source_Attach_Name_E = "All"
                                         });
            // A copy is cached so the next Clear of the scratch list cannot empty it. Add throws
            // on a duplicate key; it runs once here because this handler follows the single
            // constructor call.
            DicSourceAttaches.Add(-1, lstSourceAttaches.ToList());

            cmbSourceAttachId.SelectedValuePath = "Source_Attach_Id";
            cmbSourceAttachId.ItemsSource = DicSourceAttaches[-1];
            //--dg1txtSourceAttach
            ConVerSourceAttach.ComboList = lstSourceAttaches;
            dg1txtSourceAttachId = dg1.GetColFromColName("dg1txtSourceAttachId") as DataGridTextColumn;
            dg1txtSourceAttachId.Binding = new Binding { Converter = ConVerSourceAttach, Mode = BindingMode.TwoWay };

            // For any language other than Arabic or English, DisplayMemberPath is left unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbSourceId.DisplayMemberPath = "NameA";
                cmbSourceAttachId.DisplayMemberPath = "Source_Attach_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbSourceId.DisplayMemberPath = "NameE";
                cmbSourceAttachId.DisplayMemberPath = "Source_Attach_Name_E";
            }
            //Selct---------
            cmbSourceId.SelectedValue = (decimal) -1;
            cmbSourceAttachId.SelectedValue = (decimal) -1;

            ClearFields();

            MybusyIndicator.IsBusy = false;

            cmbSourceId.Focus();
            // Set last, so that only user-driven or later code-driven source changes reach the
            // fetch logic.
            _StartFlag = 1;
        }

        #endregion

       
        #region Events

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Built here rather than in the constructor, once the page's visual elements are
            // loaded.
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            cmbSourceId.Focus();
        }

        /// <summary>
        /// Empties the sp1 inputs, resets both combos to "All" and resets the add button's caption.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            Tools.ClearStackPanelFields(sp1);
            ClearFields();
            txbAddRow.Text = "اضافة";
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
        }

        private void sp2btnSourceIdSearch_Click(object sender, RoutedEventArgs e)
        {
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
        }
        
        private void sp2btnSourceAttachIdSearch_Click(object sender, RoutedEventArgs e)
        {
        }

        #endregion

        #region combo Events

        private void cmbSourceId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ignores selection events raised while FillComboes_Completed is still setting up the
            // combos.
            if (_StartFlag == 1)
            {
                var cmbSourceId = sender as ComboBox;

                if (cmbSourceId.SelectedItem is ListOfCombo ss)
                {
                    // A null Id maps to key 0, so a source is fetched only when no list is cached
                    // for it yet.
                    if (!DicSourceAttaches.ContainsKey(ToolsShare.Nvl(ss.Id, (decimal) 0)))
                    {


                        var svcSourc = RenvarexWcfFactory.Create<svcSourcesClient>();
                        svcSourc.GetSourceAttachFromSourceIdCompleted +=
                            GetSourceAttachFromSourceId_Completed;
                        // The id is passed a second time as a string; it returns as e.UserState,
                        // which the completion handler converts back into the decimal cache key.
                        svcSourc.GetSourceAttachFromSourceIdAsync(ToolsShare.Nvl(ss.Id, (decimal) 0),
                                                                ToolsShare.Nvl(ss.Id, (string) ""));
                    }
                    else
                    {
                        // A cache renvarex replaces the list without resetting the selection. Only
                        // the fetch path sets the selection back to "All".
                        cmbSourceAttachId.ItemsSource = DicSourceAttaches[ss.Id.Value];



                    }
                }
            }
        }

        /// <summary>
        /// Caches the fetched attaches under the source id, gives the grid converter every cached
        /// attach so names resolve for any loaded source, then shows that source's list with "All"
        /// selected.
        /// </summary>
        private void GetSourceAttachFromSourceId_Completed(object sender,
                                                           GetSourceAttachFromSourceIdCompletedEventArgs e)
        {
            int iAll = -1;
            string strErr = e.Result.FirstOrDefault().IsErrorEntity();
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }

            // Re-checked because two selections of the same uncached source can start two fetches;
            // without this, the second Add would throw on the duplicate key. Example: a fetch for
            // source 7 returning ids 11 and 12 caches [-1, 11, 12].
            if (!DicSourceAttaches.ContainsKey(ToolsShare.Nvl(e.UserState, (decimal) 0)))
            {
                //lstSourceAttaches-------------------------------------
                lstSourceAttaches.Clear();
                lstSourceAttaches.Insert(0,
                                         new TrmSourceAttaches
                                             {
                                                 Source_Attach_Id = iAll,
                                                 Source_Attach_Name_A = "الكل",
                                                 Source_Attach_Name_E = "All"
                                             });
                foreach (TrmSourceAttaches p in e.Result)
                {
                    lstSourceAttaches.Add(p);
                }
                DicSourceAttaches.Add(ToolsShare.Nvl(e.UserState, (decimal) 0), lstSourceAttaches.ToList());
            }
            //directs--------------------------------
            ConVerSourceAttach.ComboList = DicSourceAttaches.Values.SelectMany(l => l).ToList();
            dg1.ItemsSource = _TrmPermSources;

           
            cmbSourceAttachId.ItemsSource =
                DicSourceAttaches[ToolsShare.Nvl(e.UserState, (decimal) 0)];

            // Unlike the cache-hit branch, every completed fetch resets the attach selection to
            // "All", even when the list was already cached.
            cmbSourceAttachId.SelectedValue = (decimal) -1;
        }

        #endregion

        #region buttons

        /// <summary>
        /// Loads the full user list on each click; the search window opens only after
        /// UserList_Completed.
        /// </summary>
        private void sp1btnUserSearch_Click(object sender, RoutedEventArgs e)
        {
            //Get All User Data from Data Base
            var svcWSetting = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
            svcWSetting.UserListCompleted += UserList_Completed;
            svcWSetting.UserListAsync();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        private void UserList_Completed(object sender, UserListCompletedEventArgs e)
        {
            string strErr = e.Result.FirstOrDefault().IsErrorEntity();
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            _lstUsers = e.Result;
            MybusyIndicator.IsBusy = false;
            // Passes true so the search window opens without a prefilled search value.
            SearchUser(true, "NAME");
        }

        /// <summary>
        /// Hosts a pgUserSearch over _lstUsers in a 370×390 floating window. When vIsEmpty is
        /// false, the trimmed text of sp1txtLogUserName is used as the starting search value.
        /// </summary>
        private void SearchUser(bool vIsEmpty, string vType)
        {
            var frm = new FloatingWindow1();
            pgUserSearch ff = null;
            ff = new pgUserSearch(_lstUsers);
            if (!vIsEmpty)
            {
                ff.SearchValue = sp1txtLogUserName.Text.Trim();
            }
            ff.FloatingWindowHosted = frm;
            frm.rootGrid.Children.Add(ff);
            frm.Width = 370;
            frm.Height = 390;
            FloatingWinHst.Add(frm);
            const string title = "Window ";
            frm.Title = title;
            ff.Closed += frmLogUserNameSearch_Closed;
            ff.FocusedControlAfterClosed = sp1txtLogUserName;

            frm.Show();
        }

        /// <summary>
        /// A nonzero ReValue means a user was picked, which starts loading that user's permission
        /// sources. Zero clears the stored id and the name box.
        /// </summary>
        private void frmLogUserNameSearch_Closed(object sender, EventArgs e)
        {
            pgUserSearch temp = sender as pgUserSearch;
            if (temp.ReValue != 0)
            {
                _LogUserId = temp.ReValue;
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var svcUser = RenvarexWcfFactory.Create<svcPassengersPermClient>();
                svcUser.GetPermSourcesCompleted += svcPsgPerm_GetPermSourcesCompleted;
                svcUser.GetPermSourcesAsync(_LogUserId);

                sp1txtLogUserName.Text = temp.ReValueDic.UserName;
            }
            else
            {
                _LogUserId = 0;
                sp1txtLogUserName.Text = "";
            }
        }
        #endregion

        #region Svc Gets Completed

        /// <summary>
        /// Replaces the grid rows with the service result. When there is at least one row, it moves
        /// the source combo to the first row's Source_Id (null becomes 0), which loads that
        /// source's attaches through SelectionChanged.
        /// </summary>
        private void svcPsgPerm_GetPermSourcesCompleted(object sender, GetPermSourcesCompletedEventArgs e)
        {
            string strErr = e.Result.FirstOrDefault().IsErrorEntity();
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }

            if (_TrmPermSources == null || _TrmPermSources.Count == 0)
            {
                if (_TrmPermSources == null)
                {
                    _TrmPermSources = new ObservableCollection<TrmPermSources>();
                }
                else
                {
                    _TrmPermSources.Clear();
                }
            }

            // The collection prepared above is dropped; from here on the grid is bound to the
            // collection returned by the service.
            _TrmPermSources = e.Result;

            if (_TrmPermSources.Count > 0)
            {
                // Example: if the first row has Source_Id 3, the combo selects 3, and attaches for
                // source 3 come from the cache or from a new fetch.
                cmbSourceId.SelectedValue = ToolsShare.Nvl(_TrmPermSources[0].Source_Id, (decimal) 0);
            }

            dg1.ItemsSource = _TrmPermSources;
            MybusyIndicator.IsBusy = false;
        }



        #endregion


    }
}
