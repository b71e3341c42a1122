/*
 * Code-behind for a Silverlight page that edits one law case and its related fees, parties,
 * judges, linked cases, warnings, sittings and results. The constructor stores the case id,
 * creates an empty collection and a blank entity object for each related record type, builds the
 * XAML tree, and hooks text-change tracking onto nine text boxes. It then runs the page's setup
 * steps in a fixed order. Init starts two asynchronous lawyer-service requests and counts them on
 * the first tab's busy counter, so their completion handlers can tell when loading has finished.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;

using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

using RENVAREX.Silverlight.LawLawyersService;

#endregion

namespace RENVAREX.Silverlight.Law
{
    public partial class pgCases : Page
    {
        #region Fields...

        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Each TextChangeFlag created in the constructor receives this same RefBool instance, so
        /// all nine text boxes share one flag object rather than having one each.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        TabInexOrder tabOrder = new TabInexOrder();

        public FloatingWindowHost FloatingWinHst;

        #region ...

        ConnectScrolls _ScrollViewConnect_Tab_2;
        ConnectScrolls _ScrollViewConnect_Tab_5;
        ConnectScrolls _ScrollViewConnect_Tab_6;

        /// <summary>
        /// This collection starts empty in the constructor and is never replaced there, so any code
        /// that reads it sees an empty list rather than null.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

        ObservableCollection<LawFeesAddedDisc> _obsLawFeesAdded;
        ObservableCollection<LawFeesAddedDisc> _obsLawFeesDisc;
        ObservableCollection<LawCaseParties> _obsLawCaseParties;
        ObservableCollection<LawCaseJudge> _obsLawCaseJudge;
        ObservableCollection<LawCaseLinked> _obsLawCaseLinked;
        ObservableCollection<LawCaseWarning> _obsLawCaseWarning;
        ObservableCollection<LawCaseSitting> _obsLawCaseSitting;
        ObservableCollection<LawCaseResult> _obsLawCaseResult;

        List<ListOfCombo> _lstComboCortSite;
        List<ListOfCombo> _lstComboCortType;
        List<ListOfCombo> _lstComboCortCharacter;
        List<ListOfCombo> _lstComboCaseType;
        List<ListOfCombo> _lstComboCaseState;
        List<ListOfCombo> _lstComboPartyType;

        LawCases _LawCases;
        LawFeesAddedDisc _LawFeesAddedDisc;
        LawCaseParties _LawCaseParties;
        LawCaseJudge _LawCaseJudge;
        LawCaseLinked _LawCaseLinked;
        LawCaseWarning _LawCaseWarning;
        LawCaseSitting _LawCaseSitting;
        LawCaseResult _LawCaseResult;

        /// <summary>
        /// Set directly from the constructor argument, so it can be null when the page is opened
        /// without a case id.
        /// </summary>
        Nullable<Decimal> _CaseId;
        Nullable<Decimal> _AccId;
        Nullable<Decimal> _ContId;

        Nullable<Decimal> _FeeAddId;
        Nullable<Decimal> _FeeDiscId;
        Nullable<Decimal> _CasPrtId;
        Nullable<Decimal> _CasJdgId;
        Nullable<Decimal> _CasWrngId;
        Nullable<Decimal> _CasSttngId;
        Nullable<Decimal> _CasRsltId;

        Nullable<Decimal> _PrtId;
        Nullable<Decimal> _JdgId;
        Nullable<Decimal> _CasInvlvdId;
        Nullable<Decimal> _CasJdgIdSttng;
        Nullable<Decimal> _CasInvlvdIdSttng;

        Int32 _RowIndex1;
        Int32 _RowIndex2;
        Int32 _RowIndex3;
        Int32 _RowIndex4;
        Int32 _RowIndex5;
        Int32 _RowIndex6;
        Int32 _RowIndex7;
        Int32 _RowIndex8;

        Boolean _IsCasInvlvdIdSttng;

        string _PgLawComDataMode;

        #endregion

        #region Cancel Initialize DataGrid If DataGrid Without Records 

        /// <summary>
        /// The constructor sets this to 0 explicitly, although an Int32 field already defaults to
        /// 0.
        /// </summary>
        Int32 _CancelWithNoRows; 

        #endregion

        #region MybusyIndicatorCount_Tab...

        /// <summary>
        /// Init adds one to this counter for each request it starts, two in all, starting from the
        /// Int32 default of 0.
        /// </summary>
        Int32 _MybusyIndicatorCount_Tab1;
        Int32 _MybusyIndicatorCount_Tab2;
        Int32 _MybusyIndicatorCount_Tab3;
        Int32 _MybusyIndicatorCount_Tab4;
        Int32 _MybusyIndicatorCount_Tab5;
        Int32 _MybusyIndicatorCount_Tab6;
        Int32 _MybusyIndicatorCount_Tab7;

        #endregion

        #region IsUpdated_Tab...

        Int32 _IsUpdatedTab5;
        Int32 _IsUpdatedTab6;
        Int32 _IsUpdatedTab7; 

        #endregion

        #endregion

        #region Constructors...

        /// <summary>
        /// The collections and blank entities are created before InitializeComponent, so they
        /// already exist when any code that runs during or after the XAML load touches them.
        /// </summary>
        public pgCases(Nullable<Decimal> vCaseId)
        {
            _Lng = CommonValues.Lng;

            _CancelWithNoRows = 0;

            _CaseId = vCaseId;

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _obsLawFeesAdded = new ObservableCollection<LawFeesAddedDisc>();
            _obsLawFeesDisc = new ObservableCollection<LawFeesAddedDisc>();
            _obsLawCaseParties = new ObservableCollection<LawCaseParties>();
            _obsLawCaseJudge = new ObservableCollection<LawCaseJudge>();
            _obsLawCaseLinked = new ObservableCollection<LawCaseLinked>();
            _obsLawCaseWarning = new ObservableCollection<LawCaseWarning>();
            _obsLawCaseSitting = new ObservableCollection<LawCaseSitting>();
            _obsLawCaseResult = new ObservableCollection<LawCaseResult>();

            _LawCases = new LawCases();
            _LawFeesAddedDisc = new LawFeesAddedDisc();
            _LawCaseParties = new LawCaseParties();
            _LawCaseJudge = new LawCaseJudge();
            _LawCaseLinked = new LawCaseLinked();
            _LawCaseWarning = new LawCaseWarning();
            _LawCaseSitting = new LawCaseSitting();
            _LawCaseResult = new LawCaseResult();

            // This call must come before the TextChangeFlag lines and the setup calls, because
            // named controls such as txtAccNum stay null until it loads the XAML.
            InitializeComponent();

            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            new TextChangeFlag(txtContNum, _TextChangedFlag);
            new TextChangeFlag(txtCaseMyNum, _TextChangedFlag);
            new TextChangeFlag(sp3txtPrtName, _TextChangedFlag);
            new TextChangeFlag(sp3txtCasInvlvdName, _TextChangedFlag);
            new TextChangeFlag(sp4txtJdgName, _TextChangedFlag);
            new TextChangeFlag(sp7txtCasInvlvdName, _TextChangedFlag);
            new TextChangeFlag(sp7txtJdgName, _TextChangedFlag);

            // Init starts the two service requests here, before the grids, field states, tooltips,
            // validation and tab order are set up, so those requests may still be pending when the
            // constructor returns.
            InitDesign();
            Init();
            initDataGrid();
            EnabledFields(false);
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private void Init()
        {
            // The busy indicator is switched on before either request is sent, so it is already
            // showing while they run.
            MybusyIndicator_Tab1.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator_Tab1.IsBusy = true;

            {
                // The counter is raised under the lock before the request is sent, and the handler
                // is attached before the Async call, so the completion event cannot fire before
                // anything is listening for it.
                lock (this)
                {
                    _MybusyIndicatorCount_Tab1 += 1;

                    // Each request uses its own client from HitWcfFactory, so the two completion
                    // handlers are attached to separate client objects.
                    var client = HitWcfFactory.Create<svcLawyersClient>();
                    client.IsAccountsDirectedCompleted += new EventHandler<IsAccountsDirectedCompletedEventArgs>(IsAccountsDirected_Completed);
                    client.IsAccountsDirectedAsync("CASE_OR_CONT");
                }
            }

            {
                // All six combo names go in one FillComboes request, so a single completion event
                // covers every combo list instead of one call per list.
                var comboNames = new ObservableCollection<String>();

                comboNames.Add("COURT_SITE");
                comboNames.Add("COURT_TYPE");
                comboNames.Add("COURT_CHARACTERS");
                comboNames.Add("CASE_TYPE");
                comboNames.Add("CASE_CASES");
                comboNames.Add("PARTY_TYPE");

                lock (this)
                {
                    // This is the second increment, so after Init returns the counter stands at 2
                    // unless a completion handler has already lowered it.
                    _MybusyIndicatorCount_Tab1 += 1;

                    var client = HitWcfFactory.Create<svcLawyersClient>();
                    client.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                    client.FillComboesAsync(comboNames);
                }
            }
        }

        #endregion

    }
}
