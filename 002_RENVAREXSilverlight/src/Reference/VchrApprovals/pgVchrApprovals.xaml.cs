/*
 * Lists, adds and deletes approval entries for one voucher type. The constructor stores the type
 * id and hides the layout behind the busy indicator until GetPerm_Completed applies the language
 * and permission settings. The user loads rows for a date range with btnGetData, adds one row from
 * the sp1 input fields with btnAddRow, and removes a row through the grid's delete button after an
 * OK/Cancel prompt. Each action creates a new svcVchrApprovalsClient, and its completion handler
 * updates _obsGenApprovals, which is bound to dg1. _OneGenApprovals carries a pending add from
 * click to reply, and _rowIndex carries the row being deleted.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;

using System.Collections.ObjectModel;
using System.Windows.Browser;
using RENVAREX.Silverlight.RefVchrApprovalsService;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Reference.VchrApprovals
{
    public partial class pgVchrApprovals
    {
        RENVAREXLaneguage _Lng               ;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission key given to LangPermSetting; it is set to "mnuVchrApprovals" in the
        /// constructor.
        /// </summary>
        string          _ScreenPerm     ;

        /// <summary>
        /// Built in Page_Loaded from sv1, dg1 and sp1; Save_Completed reads its vertical scrollbar
        /// maximum to scroll the grid after an add.
        /// </summary>
        ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Entry being added. It is created on demand in btnAddRow_Click and set to null only once
        /// the service stores it, so a duplicate or unsuccessful save leaves the same instance for
        /// the next attempt.
        /// </summary>
        GenApprovals _OneGenApprovals;
        /// <summary>
        /// Position in _obsGenApprovals of the row whose delete was confirmed; Delete_Completed
        /// removes that position.
        /// </summary>
        int _rowIndex;
        decimal _ApprovId;

        /// <summary>
        /// Items source of dg1; GetGenApprovals_Completed replaces it wholesale, so later adds and
        /// deletes act on the loaded collection.
        /// </summary>
        ObservableCollection<GenApprovals> _obsGenApprovals;
        decimal _YearId;
        /// <summary>
        /// Voucher type sent with every save and query on this page.
        /// </summary>
        decimal _VchrTypeId;

        public event EventHandler SubmitClicked;

       public pgVchrApprovals(decimal vVchrTypeId)
        {
            _VchrTypeId=vVchrTypeId;
            InitializeComponent();
            TabOrder();
            //----------------------------------------------
            _obsGenApprovals = new ObservableCollection<GenApprovals>();
            // The busy indicator stays on until GetPerm_Completed turns it off.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        //----------------------------------------------
            _ScreenPerm = "mnuVchrApprovals";
            _Lng        =  CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)  LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            if (_Lng == RENVAREXLaneguage.English) LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
        //----------------------------------------------
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);


            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);

            // Asynchronous call; GetPerm_Completed runs later and is what makes the page visible.
            _LangPermSetting.GetPermAsync();

            //-------------------------------------------
        LayoutRoot.Opacity = 0;
            //-------------------------------------------

        ClearFields();

        // The date column is looked up by name and given a one-way binding through DateConverter
        // over Approv_Vchr_Date.
        var oCnvDate = new DateConverter<GenApprovals>();
        dg1ApprovVchrDate = Tools.GetColFromColName(dg1, "dg1ApprovVchrDate") as System.Windows.Controls.DataGridTextColumn;
        dg1ApprovVchrDate.Binding = new System.Windows.Data.Binding { Converter = oCnvDate, ConverterParameter = "Approv_Vchr_Date", Mode = System.Windows.Data.BindingMode.OneWay };
                           // Bound to the still-empty collection; rows appear only through an add
                           // or Get Data.
                           dg1.ItemsSource = _obsGenApprovals;
        }


        void ClearFields()
        {
            // Resets only the input strip; grid rows and _OneGenApprovals are left untouched.
            _ApprovId = default(decimal);
            sp1txtApprovVchrNum.Text       = "";
            sp1dtpApprovVchrDate.Text      = "";
            sp1txtApprovNote.Text          = "";
            sp1txtApprovChqNum.Text        = "";
            sp1dtpApprovChqDueDate.Text    = "";
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            //-------------------------------------------
            LayoutRoot.Opacity = 1;
            //-------------------------------------------
            MybusyIndicator.IsBusy = false;
        }




        #region FormReference_Events

        private void sv1btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            // The row object is captured before the prompt, and its index is looked up only after
            // confirmation. If the row is gone by then, IndexOf gives -1 and nothing is sent.
            var oRow = ((FrameworkElement)sender).DataContext as GenApprovals;
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            // Closed fires for both OK and Cancel; only a DialogResult of true goes on to delete.
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    _rowIndex = _obsGenApprovals.IndexOf(oRow);
                    if (_rowIndex < 0) return;
                    var oSvc = RenvarexWcfFactory.Create<svcVchrApprovalsClient>();
                    oSvc.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                    // The id is read from the row whose button was clicked; a missing
                    // id is sent as 0.
                    oSvc.DeleteAsync(ToolsShare.Nvl(_obsGenApprovals[_rowIndex].Approv_Id, 0M));
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            };

        }

       /// <summary>
       /// If IsErrorEntity throws, the catch clears the busy indicator before rethrowing.
       /// </summary>
       void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            try
            {
                string _Err1 = Tools.IsErrorEntity(e.Result);
                if (_Err1 != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Err1);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }
            //----------------------------------------------------------------
            if (ToolsShare.Nvl(e.Result, 0) == 1)
            {
                // Removes the row whose button was clicked; the service reports success
                // only as a result of exactly 1.
                _obsGenApprovals.RemoveAt(_rowIndex);
                MybusyIndicator.IsBusy = false;
            }
            else
            {
                // Any other result, such as 0, shows DeleteError and leaves the grid unchanged.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.DeleteError);
            }
        }
        #endregion FormReference_Events

        /// <summary>
        /// Voucher number and voucher date are required; if either is empty, the click returns with
        /// no call and no message. The cheque fields and the note are optional.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (_OneGenApprovals == null)
            {
                _OneGenApprovals = new GenApprovals();
            }
            if (ToolsShare.Nvl(sp1txtApprovVchrNum.Text, "").Length == 0 ||
            ToolsShare.Nvl(sp1dtpApprovVchrDate.Text, "").Length == 0  
            )

            {
                return;
            }
            _OneGenApprovals.Approv_Vchr_Num = ToolsShare.Nvl(sp1txtApprovVchrNum.Text, "");
            // Date_To_Char turns the picker text into the string form stored on the entity.
            _OneGenApprovals.Approv_Vchr_Date = ToolsShare.Date_To_Char(sp1dtpApprovVchrDate.Text);
            _OneGenApprovals.Approv_Chq_Num = ToolsShare.Nvl(sp1txtApprovChqNum.Text, "");
            _OneGenApprovals.Approv_Chq_Due_Date = ToolsShare.Date_To_Char(sp1dtpApprovChqDueDate.Text);
            _OneGenApprovals.Approv_Note = ToolsShare.Nvl(sp1txtApprovNote.Text, "");
            _OneGenApprovals.Vchr_Type_Id = _VchrTypeId;

            var oSvc = RenvarexWcfFactory.Create<svcVchrApprovalsClient>();
            oSvc.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            oSvc.SaveAsync(_OneGenApprovals);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            string _IsErr = "";
            try
            {
                _IsErr = Tools.IsErrorEntity(e.Result);
                // "DUPLICATE_KEY" is let through to its own branch below; every other non-CONTINUE
                // string is shown as the message.
                if (_IsErr != "DUPLICATE_KEY" && _IsErr != "CONTINUE")
                {
                    MessageBoxPopUp.Show(_IsErr);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }
            //-----------------------------------
            if (_IsErr == "CONTINUE")
            {
                // Only a positive result from the service counts as a stored row; the local object
                // takes that id (so its delete sends it), is added to the grid and dropped, so the
                // next add starts from a fresh instance.
                if (ToolsShare.Nvl(e.Result, 0M) > 0M)
                {
                    _OneGenApprovals.Approv_Id = e.Result;
                    _obsGenApprovals.Add(_OneGenApprovals);
                    _OneGenApprovals = null;

                    try
                    {
                        // Scrolls dg1 to the bottom so the new row is visible. Any exception here,
                        // including a null _ScrollViewConnect before Page_Loaded, is swallowed so
                        // the rest of the handler still runs.
                        dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                    }
                    catch
                    {
                    }
                }
            }
            else if (_IsErr == "DUPLICATE_KEY")
            {
                // Shows a fixed message for a duplicate; the entry stays in _OneGenApprovals and
                // is not added to the grid.
                MessageBox.Show("الرقم المدخل و التاريخ موجود مسبقا  يرجى تغيره و الحفظ مرة اخري");
            }

                // Inputs are cleared after a stored row, a duplicate, or a non-positive result
                // alike.
                ClearFields();
            MybusyIndicator.IsBusy = false;
        }

        private void LoadDg1()
        {
        }

        /// <summary>
        /// Both dates go through Date_To_Char and are sent with _VchrTypeId; this click does not
        /// turn on the busy indicator.
        /// </summary>
        private void btnGetData_Click(object sender, RoutedEventArgs e)
        {
            var oSvc = RenvarexWcfFactory.Create<svcVchrApprovalsClient>();
            oSvc.GetGenApprovalsCompleted += new EventHandler<GetGenApprovalsCompletedEventArgs>(GetGenApprovals_Completed);
            oSvc.GetGenApprovalsAsync(ToolsShare.Date_To_Char(dtpFromDate.Text), ToolsShare.Date_To_Char(dtpToDate.Text), _VchrTypeId);
        }

        void GetGenApprovals_Completed(object sender, GetGenApprovalsCompletedEventArgs e)
        {
            try
            {
                var ErrMsg = Tools.IsErrorEntity(e.Result);
                if (ErrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrMsg);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }

            // Replaces the collection instead of merging, so rows added earlier show only if the
            // query returns them. dg1 is rebound because the reference changed.
            _obsGenApprovals = e.Result;
            dg1.ItemsSource = _obsGenApprovals;
        }


        /// <summary>
        /// _ScrollViewConnect is created here, so it is null until the page has loaded.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            //------------------------------------------
            sp1txtApprovVchrNum.Focus();
        }

        #region Tabord                     
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        /// <summary>
        /// Search fields come first, then the input strip and the add button. sp1txtApprovVchrNum
        /// is added again with "#1", followed by a decrement of TabOderedCount.
        /// </summary>
        private void TabOrder()
        {
            #region TabOrder
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(dtpToDate, "");
            tabOrder.ControlLstAdd(btnGetData, "");
            tabOrder.ControlLstAdd(sp1txtApprovVchrNum, "");
            tabOrder.ControlLstAdd(sp1dtpApprovVchrDate, "");
            tabOrder.ControlLstAdd(sp1txtApprovChqNum, "");
            tabOrder.ControlLstAdd(sp1dtpApprovChqDueDate, "");
            tabOrder.ControlLstAdd(sp1txtApprovNote, "");

            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtApprovVchrNum, "#1");
            tabOrder.TabOderedCount--;
            #endregion
        }
 

        #endregion
    }
}
