/*
 * A Silverlight page, shown inside a floating window, edits a list of EduClsPaymentDays rows
 * (Cls_Pay_Days_At, Cls_Pay_Days_From). The constructor loads existing rows through the EduClasses
 * WCF service, by class id first and otherwise by course id, and binds them to dg1. The sp1 text
 * boxes add a row or replace the row picked for editing; the string _sp1RowIndex is the shared
 * state that tells add mode (empty) from edit mode. Grid deletes queue rows that already have an
 * id. On OK the kept and deleted rows are put into ReValueDic, and then Closed is raised once
 * through the IsClosed guard.
 */
using System.ServiceModel;
#region Using directives.
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.EDU;
using RENVAREX.UI.Lng;
using RENVAREX.Silverlight.EduClassesService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using System.Threading;
#endregion
namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduClsPaymentDays : Page
    {

#region Filds
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Shared with the TextChangeFlag objects attached to both sp1 text boxes in the
        /// constructor.
        /// </summary>
        RefBool _TextChangedFlag;

        /// <summary>
        /// Guards Closed so that Event_Closed and MethodClosed raise it at most once.
        /// </summary>
        public bool IsClosed;
        /// <summary>
        /// Set to true by OK and false by Cancel, before Closed is raised.
        /// </summary>
        public Nullable<bool> DialogResult;

        ObservableCollection<EduClsPaymentDays> _ObsClsPaymentDays;
        /// <summary>
        /// Holds copies of deleted rows that had a nonzero Cls_Pay_Days_Id; rows added in this
        /// session are removed without being queued.
        /// </summary>
        List<EduClsPaymentDays> _LstDellClsPaymentDays;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Grid index of the row being edited, stored as text; an empty string means the next
        /// btnAddRow click appends a new row.
        /// </summary>
        string _sp1RowIndex;
        int _ClsNumOfLsn;
        decimal _ClsId;
        /// <summary>
        /// Id carried into the row built by btnAddRow: the edited row's id in edit mode, 0 for a
        /// new row.
        /// </summary>
        decimal _ClsPayDaysId;
        decimal _CrsId;
        FloatingWindow1 _FloatingWindowHosted;
        Control _FocusedControlAfterClosed;
        /// <summary>
        /// Filled by btnOK_Click under the keys "EduClsPaymentDays" and "DellEduClsPaymentDays" for
        /// the caller to read after Closed.
        /// </summary>
        Dictionary<string, List<EduClsPaymentDays>> _ReValueDic;
        string _ScreenPerm = "mnuEduClsPaymentDays";
        TabInexOrder tabOrder = new TabInexOrder();
#endregion

#region Events
        public event EventHandler Closed;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }
        public Dictionary<string, List<EduClsPaymentDays>> ReValueDic { get { return _ReValueDic; } }
#endregion

        /// <summary>
        /// clsNumOfLsn is the cap that the sum of Cls_Pay_Days_From is checked against in
        /// btnAddRow_Click and btnOK_Click.
        /// </summary>
        public pgEduClsPaymentDays(decimal clsId, decimal crsId, int clsNumOfLsn)
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            _ClsPayDaysId = 0;
            _ClsNumOfLsn = ToolsShare.Nvl(clsNumOfLsn, 0);
            _ClsId = ToolsShare.Nvl(clsId, 0m);
            _CrsId = ToolsShare.Nvl(crsId, 0m);
            _ObsClsPaymentDays = new ObservableCollection<EduClsPaymentDays>();
            _LstDellClsPaymentDays = new List<EduClsPaymentDays>();
            _TextChangedFlag = new RefBool(false);
            _sp1RowIndex = "";
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The busy indicator stays on until a load handler finishes, or until the else branch
            // below runs when neither id is positive.
            MybusyIndicator.IsBusy = true;
            
            #region LayoutRoot FlowDirection
            if (_Lng == RENVAREXLaneguage.Arabic) 
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

            if (_Lng == RENVAREXLaneguage.English) 
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            #endregion

            TabOrder();
            MyValidation();

            #region Add Value From PermFunc To DataGride
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion

            // The layout stays invisible until GetPerm_Completed has applied language and
            // permission settings and sets Opacity to 1.
            LayoutRoot.Opacity = 0;
            new TextChangeFlag(sp1txtClsPayDaysAt, _TextChangedFlag);
            new TextChangeFlag(sp1txtClsPayDaysFrom, _TextChangedFlag);
            _ReValueDic = new Dictionary<string, List<EduClsPaymentDays>>();

            MyToolTips();

            svcEduClassesClient pro = RenvarexWcfFactory.Create<svcEduClassesClient>();
            // A positive class id wins over the course id. For example, clsId 5 and crsId 9 load
            // by class only; the course call also passes 0 as a second argument.
            if (ToolsShare.Nvl(_ClsId, 0m) > 0)
            {
                pro.GetEduClsPaymentDaysFromClsIdCompleted += new EventHandler<GetEduClsPaymentDaysFromClsIdCompletedEventArgs>(GetEduClsPaymentDaysFromClsId_Completed);
                pro.GetEduClsPaymentDaysFromClsIdAsync(ToolsShare.Nvl(_ClsId, 0m));
            }
            else if (ToolsShare.Nvl(_CrsId, 0m) > 0)
            {
                pro.GetEduClsPaymentDaysFromCrsIdCompleted += new EventHandler<GetEduClsPaymentDaysFromCrsIdCompletedEventArgs>(GetEduCrsPaymentDaysFromClsId_Completed);
                pro.GetEduClsPaymentDaysFromCrsIdAsync(ToolsShare.Nvl(_CrsId, 0m), 0);
            }
            else 
            { 
                _ObsClsPaymentDays.Clear();
                MybusyIndicator.IsBusy = false;
            }
            // Binds the empty collection now; a load handler rebinds dg1 later because it may swap
            // in the collection returned by the service.
            dg1.ItemsSource = _ObsClsPaymentDays;
        }

#region Get Perm Lang
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            // Applies the screen's permission settings with the "HIDDEN" argument, after the
            // language texts are filled.
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
#endregion

#region UDF
        /// <summary>
        /// Registers the sp1 entry controls and the OK/Cancel buttons with tabOrder, then sizes sp1
        /// from tabOrder.ScrollWidth.
        /// </summary>
        void TabOrder()
        {
            //--ClearLists
            tabOrder.ClearDics();

            //--- For  ScrollViwer
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtClsPayDaysAt, "");
            tabOrder.ControlLstAdd(sp1txtClsPayDaysFrom, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            // sp1txtClsPayDaysAt is registered a second time, this time with the "#1" tag.
            tabOrder.ControlLstAdd(sp1txtClsPayDaysAt, "#1");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");

            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRow);
        }
        /// <summary>
        /// Both text boxes get numeric validation; btnAddRow_Click raises it before reading them.
        /// </summary>
        void MyValidation()
        {
            CustomValidation ExController = new CustomValidation();
            sp1txtClsPayDaysAt.SetValidation(ExController, ValidationType.Numeric);
            sp1txtClsPayDaysFrom.SetValidation(ExController, ValidationType.Numeric);
        }

        void GetEduCrsPaymentDaysFromClsId_Completed(object sender, GetEduClsPaymentDaysFromCrsIdCompletedEventArgs e)
        {
            try
            {
                // Anything other than "CONTINUE" is shown as the message and loading stops. If
                // e.Result throws, for example on a failed call, the busy indicator is cleared and
                // loading stops.
                string message = Tools.IsErrorEntity<EduClsPaymentDays>(e.Result.FirstOrDefault());
                if (message != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(message);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            // A non-empty result replaces the collection reference itself, so later edits and
            // deletes act on the service's collection.
            if (e.Result.Count > 0)
            {  _ObsClsPaymentDays = e.Result; }
            else
            {
                if (_ObsClsPaymentDays == null)
                    _ObsClsPaymentDays = new ObservableCollection<EduClsPaymentDays>();
                else
                    _ObsClsPaymentDays.Clear();
            }
            dg1.ItemsSource = _ObsClsPaymentDays;

            MybusyIndicator.IsBusy = false;
            sp1txtClsPayDaysAt.SelectAll();
            sp1txtClsPayDaysAt.Focus();
        }

        /// <summary>
        /// Handles the class-id load with the same error check, rebinding and focus steps as the
        /// course-id handler.
        /// </summary>
        void GetEduClsPaymentDaysFromClsId_Completed(object sender, GetEduClsPaymentDaysFromClsIdCompletedEventArgs e)
        {
            try
            {
                string message = Tools.IsErrorEntity<EduClsPaymentDays>(e.Result.FirstOrDefault());
                if (message != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(message);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            // When rows come back, the returned collection becomes the working list; an empty
            // result just clears the current list.
            if (e.Result.Count > 0)
            {  _ObsClsPaymentDays = e.Result; }
            else
            {
                if (_ObsClsPaymentDays == null)
                    _ObsClsPaymentDays = new ObservableCollection<EduClsPaymentDays>();
                else
                    _ObsClsPaymentDays.Clear();
            }
            dg1.ItemsSource = _ObsClsPaymentDays;

            MybusyIndicator.IsBusy = false;
            sp1txtClsPayDaysAt.SelectAll();
            sp1txtClsPayDaysAt.Focus();
        }
#endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        //********************************************************

        #region sp1
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Forces validation on both boxes so that validationSummary reflects non-numeric input
            // before any value is read.
            sp1txtClsPayDaysAt.RaiseValidationError();
            sp1txtClsPayDaysFrom.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            // Both values must be positive; a value of 0, or an empty box read as 0, stops the add
            // with an alert.
            if (ToolsShare.Nvl(sp1txtClsPayDaysFrom.Text, 0) <= 0 || ToolsShare.Nvl(sp1txtClsPayDaysAt.Text, 0) <= 0)
            {
                MessageBoxPopUp mssg1 = new MessageBoxPopUp();
                mssg1.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyText, Buttons.Ok);
                return;
            }

            int _validateDaysNum = 0;

            _validateDaysNum += ToolsShare.Nvl(sp1txtClsPayDaysFrom.Text, 0);
            // The total counts the new From value plus every other row's From, leaving out the row
            // being edited. Example: cap 10, rows with From 4 and 3, editing the second row with a
            // new From of 5 gives 5+4=9, which is accepted; adding 5 as a new row gives 12, which
            // is rejected.
            foreach (EduClsPaymentDays ClsPayDays1 in _ObsClsPaymentDays)
            {
                if (_sp1RowIndex.Length <= 0 || ClsPayDays1 != _ObsClsPaymentDays[ToolsShare.Nvl(_sp1RowIndex, 0)])
                {
                    _validateDaysNum += ToolsShare.Nvl(ClsPayDays1.Cls_Pay_Days_From, 0);
                }
            }
            if (_validateDaysNum > ToolsShare.Nvl(_ClsNumOfLsn, 0))
            {
                MessageBoxPopUp mssg = new MessageBoxPopUp();
                mssg.Show(RENVAREXMessages.Alert, RENVAREXMessages.MoreThenLsnNum + ToolsShare.Nvl(_ClsNumOfLsn, 0), Buttons.Ok);
                sp1txtClsPayDaysFrom.Focus();
                sp1txtClsPayDaysFrom.SelectAll();
                return;
            }
            // From must be at least At; for example From 2 with At 5 is rejected and From is reset
            // to "0".
            if (ToolsShare.IsNumeric(sp1txtClsPayDaysFrom.Text) == true &&
                ToolsShare.Nvl(sp1txtClsPayDaysFrom.Text, 0) < ToolsShare.Nvl(sp1txtClsPayDaysAt.Text, 0))
            {
                MessageBoxPopUp mssg = new MessageBoxPopUp();
                mssg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DaysFromMustBeBigger, Buttons.Ok);
                sp1txtClsPayDaysFrom.Text = "0";
                sp1txtClsPayDaysFrom.Focus();
                return;
            }
            EduClsPaymentDays ClsPayDays = new EduClsPaymentDays();

            ClsPayDays.Cls_Pay_Days_Id = ToolsShare.Nvl(_ClsPayDaysId, 0m);
            ClsPayDays.Cls_Id = ToolsShare.Nvl(_ClsId, 0m);
            ClsPayDays.Cls_Pay_Days_At = ToolsShare.Nvl(sp1txtClsPayDaysAt.Text, 0);
            ClsPayDays.Cls_Pay_Days_From = ToolsShare.Nvl(sp1txtClsPayDaysFrom.Text, 0);

            // In add mode the row is appended; in edit mode it replaces the entry at the stored
            // index.
            if (_sp1RowIndex.Length == 0)
                _ObsClsPaymentDays.Add(ClsPayDays);

            if (_sp1RowIndex.Length > 0)
            {
                // The slot is first set to null and then to the new row, which raises two replace
                // notifications on the collection.
                _ObsClsPaymentDays[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                _ObsClsPaymentDays[ToolsShare.Nvl(_sp1RowIndex, 0)] = ClsPayDays;
            }
            btlAddRow.Text = RENVAREXMessages.btnAddRow;

            // Returns the form to add mode by clearing the boxes, _ClsPayDaysId and _sp1RowIndex.
            ClearField();
            dg1.ItemsSource = _ObsClsPaymentDays;
        }

        /// <summary>
        /// Leaves edit mode without changing the list.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
            ClearField();
        }
        #endregion
        #region Dg1
        /// <summary>
        /// Only asks for confirmation; the delete itself runs in messageBox_Closed. The prompt text
        /// depends on _Lng.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp MsgDel = new MessageBoxPopUp();
            MsgDel.Closed += new EventHandler(messageBox_Closed);
            if (_Lng == RENVAREXLaneguage.Arabic)
                MsgDel.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);

            if (_Lng == RENVAREXLaneguage.English)
                MsgDel.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
        }

        /// <summary>
        /// Acts only on Yes; the row taken is the one at dg1.SelectedIndex when the popup closes.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            Nullable<bool> dialogResult = (sender as MessageBoxPopUp).DialogResult;
            if (dialogResult == true)
            {
                // Rows with an id are copied into the delete list so that the caller can remove
                // them; new rows with id 0 are dropped without a trace.
                if (ToolsShare.Nvl(_ObsClsPaymentDays[dg1.SelectedIndex].Cls_Pay_Days_Id, 0m) != 0)
                {
                    EduClsPaymentDays ClsPayDays = new EduClsPaymentDays();
                    ClsPayDays.Cls_Pay_Days_Id = ToolsShare.Nvl(_ObsClsPaymentDays[dg1.SelectedIndex].Cls_Pay_Days_Id, 0m);
                    ClsPayDays.Cls_Id = ToolsShare.Nvl(_ObsClsPaymentDays[dg1.SelectedIndex].Cls_Id, 0m);
                    ClsPayDays.Cls_Pay_Days_At = ToolsShare.Nvl(_ObsClsPaymentDays[dg1.SelectedIndex].Cls_Pay_Days_At, 0);
                    ClsPayDays.Cls_Pay_Days_From = ToolsShare.Nvl(_ObsClsPaymentDays[dg1.SelectedIndex].Cls_Pay_Days_From, 0);
                    _LstDellClsPaymentDays.Add(ClsPayDays);
                }

                // Keeps the edit index pointing at the same row after removal. Example: editing
                // index 3 and deleting index 1 moves the edit index to 2; deleting the edited row
                // itself leaves edit mode.
                if (_sp1RowIndex.Length > 0)
                {
                    int editIdx = ToolsShare.Nvl(_sp1RowIndex, 0);
                    if (editIdx == dg1.SelectedIndex) { btlAddRow.Text = RENVAREXMessages.btnAddRow; ClearField(); }
                    else if (editIdx > dg1.SelectedIndex) _sp1RowIndex = (editIdx - 1).ToString();
                }
                _ObsClsPaymentDays.RemoveAt(dg1.SelectedIndex);
                
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Enters edit mode: the selected index and id are stored and the row's values are copied
        /// into the boxes, so the next btnAddRow click replaces that row.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");

            _ClsPayDaysId = ToolsShare.Nvl(_ObsClsPaymentDays[dg1.SelectedIndex].Cls_Pay_Days_Id, 0m);
            sp1txtClsPayDaysAt.Text = ToolsShare.Nvl(_ObsClsPaymentDays[dg1.SelectedIndex].Cls_Pay_Days_At, "");
            sp1txtClsPayDaysFrom.Text = ToolsShare.Nvl(_ObsClsPaymentDays[dg1.SelectedIndex].Cls_Pay_Days_From, "");
            btlAddRow.Text = RENVAREXMessages.Edit;
            btnAddRow.Focus();
        }
        #endregion
        void ClearField()
        {
            _ClsPayDaysId = 0;
            sp1txtClsPayDaysAt.Text = "";
            sp1txtClsPayDaysFrom.Text = "";
            _sp1RowIndex = "";
        }

       #region Ok Cancel
        /// <summary>
        /// Rejects saving while the From values add up to less than the cap; btnAddRow_Click
        /// already rejects additions that would push the total above it.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            int _validateDays = 0;
            MessageBoxPopUp mssg = new MessageBoxPopUp();
            foreach (EduClsPaymentDays ClsPD in _ObsClsPaymentDays)
            {
                _validateDays += ToolsShare.Nvl(ClsPD.Cls_Pay_Days_From, 0);
            }
            if (_validateDays < _ClsNumOfLsn)
            {
                mssg.Show(RENVAREXMessages.Alert, RENVAREXMessages.LessThenLsnNum + ToolsShare.Nvl(_ClsNumOfLsn, 0), Buttons.Ok);
                return;
            }

            // Each row is copied into a new EduClsPaymentDays, so the list handed back holds
            // separate objects from those bound to the grid.
            var LstClsPayDays = new List<EduClsPaymentDays>();
            foreach (EduClsPaymentDays ClsPayDays in _ObsClsPaymentDays)
            {
                EduClsPaymentDays EduClsPD = new EduClsPaymentDays();
                EduClsPD.Cls_Id = ToolsShare.Nvl(ClsPayDays.Cls_Id, 0m);
                EduClsPD.Cls_Pay_Days_At = ToolsShare.Nvl(ClsPayDays.Cls_Pay_Days_At, 0);
                EduClsPD.Cls_Pay_Days_From = ToolsShare.Nvl(ClsPayDays.Cls_Pay_Days_From, 0);
                EduClsPD.Cls_Pay_Days_Id = ToolsShare.Nvl(ClsPayDays.Cls_Pay_Days_Id, 0m);

                LstClsPayDays.Add(EduClsPD);
            }

            // Dictionary.Add throws if the key is already present, so ReValueDic must not already
            // hold these keys when OK is pressed.
            _ReValueDic.Add("EduClsPaymentDays", LstClsPayDays);
            _ReValueDic.Add("DellEduClsPaymentDays", _LstDellClsPaymentDays);
            FloatingWindowHosted.Close();
            DialogResult = true;
            MethodClosed(true);
            // Waits 200 ms on a pool thread, then marshals Focus back to the UI thread through the
            // Dispatcher, because controls can be used only from that thread; exceptions from
            // queuing are swallowed.
            try { if (FocusedControlAfterClosed != null) ThreadPool.QueueUserWorkItem(_ => { Thread.Sleep(200); Dispatcher.BeginInvoke(() => FocusedControlAfterClosed.Focus()); }); }
            catch { }
        }

        /// <summary>
        /// Cancel leaves ReValueDic empty and DialogResult false.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            FloatingWindowHosted.Close();
            MethodClosed(false);
            try { if (FocusedControlAfterClosed != null) ThreadPool.QueueUserWorkItem(_ => { Thread.Sleep(200); Dispatcher.BeginInvoke(() => FocusedControlAfterClosed.Focus()); }); }
            catch { }
        }

        /// <summary>
        /// Public handler that raises Closed at most once, guarded by IsClosed and by the presence
        /// of subscribers.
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
        /// Closes the hosting window and raises Closed only when FloatingWindowHosted is set;
        /// IsClosed is set before raising, so a later call does not raise it again.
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

    }
}
