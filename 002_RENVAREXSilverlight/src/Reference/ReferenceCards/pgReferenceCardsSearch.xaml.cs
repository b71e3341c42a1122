/*
 * Shows a search page for reference cards, filtered by a card type picked from a combo box. The
 * constructor starts two async loads at once: the permission and language settings, and the combo
 * items. The page stays invisible until the permission settings arrive. Only after the combo is
 * filled and its first item selected does Bubuild set up the SearchBasic grid search, which
 * appends the selected type to every query's WHERE clause. The Add and Edit buttons open
 * pgReferenceCards in a floating window, and closing that window always rebinds the grid.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefReferenceService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.Linq;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using System.Windows.Data;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel;
using RENVAREX.Silverlight.Controls;
using System.Threading.Tasks;
using RENVAREX.UI.Lng;

namespace RENVAREX.Silverlight.Reference.ReferenceCards
{
    public partial class pgReferenceCardsSearch : Page
    {
        SearchBasic _SrchBsic;
        /// <summary>
        /// Screen key passed to LangPermSetting to look up this page's language and permission
        /// settings.
        /// </summary>
        private string _ScreenPerm = "mnuReferenceCardsSearch";
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Must be set by the hosting code before Add or Edit is clicked, since both call
        /// FloatingWinHst.Add without a null check.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Holds only the combo items whose EntityName is "lstReferenceCardsType"; it is filled in
        /// FillComboesAsync.
        /// </summary>
        List<ListOfCombo> _LstReferenceCardsType;

        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }

        public pgReferenceCardsSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // The permission request runs alongside FillComboesAsync, and either may finish first;
            // GetPerm_Completed only touches language and visibility, not the search.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Kept invisible until GetPerm_Completed sets opacity back to 1, so controls are not
            // shown before their permissions are applied.
            this.LayoutRoot.Opacity = 0.0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            LanguageTranslation();
            FillComboesAsync();
        }

        /// <summary>
        /// Called only from FillComboesAsync after the combo has a selection, because BuildSearch
        /// casts cmbRefCardType.SelectedItem on every query.
        /// </summary>
        private void Bubuild()
        {
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> L = new List<SearchColumnInfo>();
            // ID and RowNo get width 0, so they stay in each row for dg1btnEdit_Click to read but
            // take no visible space.
            L.Add(new SearchColumnInfo() { ColNameA = "REF_CARD_ID", ColWidth = 0 });
            L.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            L.Add(new SearchColumnInfo() { ColNameA = "REF_CARD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            L.Add(new SearchColumnInfo() { ColNameA = "REF_CARD_NAME_A", ColNameE = "REF_CARD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });

            // Each text box is named after the column it filters, with the name column chosen by
            // the UI language.
            dspColumn1ToSearch.Name = "REF_CARD_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
                dspColumn2ToSearch.Name = "REF_CARD_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English) 
                dspColumn2ToSearch.Name = "REF_CARD_NAME_E";
            
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            // Hook that lets SearchBasic add the card type condition to its WHERE string through
            // BuildSearch.
            _SrchBsic.ExtraAddedStringToWhere = BuildSearch;

            _SrchBsic.mySearchOneColumn("GEN_REF", "REF_CARD", "REF_CARD_ID", L);
            _SrchBsic.Page_Load();
        }

        void BuildSearch(ToolsSearch toolsSearch)
        {
            // Returns early while the search is not yet built.
            if (_SrchBsic == null)
                return;
            // Appends the selected item's Ref_Card_Typ_Type in quotes, with apostrophes doubled; a
            // missing value becomes an empty string, giving REF_CARD_TYPE = ''.
            toolsSearch.WhereStatement += string.Format(" AND REF_CARD_TYPE = '{0}'", ToolsShare.Nvl(((ListOfCombo)cmbRefCardType.SelectedItem).Other["Ref_Card_Typ_Type"], "").Replace("'", "''"));
        }

        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Clears FlagFirstTime once a completed search carries the "Binding" user state; later
            // completions leave it unchanged.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
               _SrchBsic.FlagFirstTime = false;
        }

        #region Languages

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Applies the fetched language texts, then the "HIDDEN" screen settings, and only then
            // shows the page.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        #endregion

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic _Row = (RowDic)((FrameworkElement)sender).DataContext;
            // A missing or zero REF_CARD_ID opens nothing, so only rows with a positive ID are
            // edited.
            if (ToolsShare.Nvl(_Row["REF_CARD_ID"], 0m) > 0)
            {
                FloatingWindow1 FloatingWindowHosted_ = new FloatingWindow1();
                pgReferenceCards _Win = new pgReferenceCards(ToolsShare.Nvl(_Row["REF_CARD_ID"], 0m),
                                                             ToolsShare.Nvl(((ListOfCombo)cmbRefCardType.SelectedItem).Other["Ref_Card_Typ_Type"], ""));
                // The grid rebinds whenever the window closes, whether or not anything was saved.
                FloatingWindowHosted_.Closed += new EventHandler(pg_SubmitClicked);
                FloatingWindowHosted_.rootGrid.Children.Add(_Win);
                FloatingWindowHosted_.Width = 500;
                FloatingWindowHosted_.Height = 250;
                _Win.FloatingWindowHosted = FloatingWindowHosted_;
                _Win.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(FloatingWindowHosted_);
                FloatingWindowHosted_.Show();
            }
        }

        void pg_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        #region Main Buttons

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 FloatingWindowHosted_ = new FloatingWindow1();
            // ID 0 is passed where the Edit button passes a real ID, with the same card type, size
            // and Closed rebinding.
            pgReferenceCards _Win = new pgReferenceCards(0, ToolsShare.Nvl(((ListOfCombo)cmbRefCardType.SelectedItem).Other["Ref_Card_Typ_Type"], ""));
            FloatingWindowHosted_.Closed += new EventHandler(pg_SubmitClicked);
            FloatingWindowHosted_.rootGrid.Children.Add(_Win);
            FloatingWindowHosted_.Width = 500;
            FloatingWindowHosted_.Height = 250;
            _Win.FloatingWindowHosted = FloatingWindowHosted_;
            _Win.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(FloatingWindowHosted_);
            FloatingWindowHosted_.Show();
        }

        private void cmbRefCardType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Setting SelectedIndex in FillComboesAsync fires this handler before Bubuild runs, so
            // this check skips that first change.
            if(_SrchBsic == null)
                return;
            // Rebuilds the filter for the new type, then empties the virtual collection and
            // reloads its count so the grid pages again from the start.
            _SrchBsic.BuildBindingWhereString();
            _SrchBsic.toolsSearch.asyncVirtualC.Clear();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadCount();
        }
        #endregion

        #region [General Methods]

        private void LanguageTranslation()
        {
            this.lblFrmName.Content                 = UiReferenceCardsSearch.lblFrmName;
            this.lblColumn1ToSearch.Content         = UiReferenceCardsSearch.lblColumn1ToSearch;
            this.lblColumn2ToSearch.Content         = UiReferenceCardsSearch.lblColumn2ToSearch;
            this.lblRefCardType.Content             = UiReferenceCardsSearch.lblRefCardType;

            this.btlAdd.Text                          = UiReferenceCardsSearch.btnAdd;
        }

        private async void FillComboesAsync()
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The Begin/End service pair is wrapped in a Task so the rest of the method runs after
            // the reply arrives.
            svcReference svc = RenvarexWcfFactory.CreateChannel<svcReferenceClient, svcReference>();
            var x = await Task.Factory.FromAsync<ObservableCollection<ListOfCombo>>(
                      svc.BeginFillComboesReferenceCards,
                      svc.EndFillComboesReferenceCards, null);
            // Only the first item is checked; any result other than "CONTINUE" is an error message
            // that is shown, and the page stays without a search.
            string strValidateXml = Tools.IsErrorEntity(x.FirstOrDefault());

            if (strValidateXml != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strValidateXml);
                return;
            }

            var _lstObservableCollection = x;
            _LstReferenceCardsType = _lstObservableCollection.Where(p => p.EntityName == "lstReferenceCardsType").ToList();
            cmbRefCardType.ItemsSource = _LstReferenceCardsType;
            cmbRefCardType.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbRefCardType.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbRefCardType.DisplayMemberPath = "NameE";
            // Selects the first type so BuildSearch has an item to read when Bubuild starts the
            // search.
            cmbRefCardType.SelectedIndex = 0;
            
            Bubuild();

            // Turns off the indicator that the constructor also turned on, once both the combo and
            // the search are ready.
            MybusyIndicator.IsBusy = false;
        }

        #endregion
    }
}
