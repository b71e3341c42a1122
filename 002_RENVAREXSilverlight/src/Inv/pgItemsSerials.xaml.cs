/*
 * A Silverlight page for listing, adding, editing and deleting the serial numbers of one invoice
 * detail line, shown in a grid and fed from a single text box. It works in one of two modes,
 * chosen by whether a dictionary is passed to the constructor. In dictionary mode the serials are
 * read from and written back to that dictionary through SubmitClicked, with no service calls.
 * Otherwise they are loaded and saved through the invoices WCF service, and deleted stored rows
 * are queued in a separate list sent with the save. Closed is raised at most once, whether the
 * hosting window closes itself or the page closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.Controls;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;
using System.Xml.Linq;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemsSerials : Page
    {

        /// <summary>
        /// Rows removed from the grid that already had a stored Id; sent with the save call so the
        /// service can delete them, and cleared after a successful save.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Rows bound to dg1; the count label is refreshed from it after every change.
        /// </summary>
        ObservableCollection<InvItemsSerials> _obsInvItemsSerials;
        InvItemsSerials _InvItemsSerials;
        /// <summary>
        /// Id of the row being edited, or 0 for a new row; copied into the row built by Add/Enter
        /// and reset by ClearStackPanelFields.
        /// </summary>
        decimal? _InvItmSerialId;
        decimal? _InvdId;
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Set on the first Closed notification so later window or page closes do not raise Closed
        /// again.
        /// </summary>
        public bool IsClosed = false;

        public FloatingWindowHost FloatingWinHst;

        FloatingWindow1 _FloatingWindowHosted;
        public event EventHandler SubmitClicked;
        public event EventHandler Closed;

        ChildWindow _ChildWindowHosted;
        Dictionary<string, object> _Dic;

        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            // Subscribing here means a close started by the hosting window itself also reaches
            // Event_Closed.
            set
            {
                _ChildWindowHosted = value;
                _ChildWindowHosted.Closed += Event_Closed;
            }
        }

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set
            {
                _FloatingWindowHosted = value;
                _FloatingWindowHosted.Closed += Event_Closed;
            }
        }

        /// <summary>
        /// Raises Closed only once; if nobody has subscribed yet, IsClosed stays false so a later
        /// close can still notify.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, (new RoutedEventArgs()));
            }
        }

        public pgItemsSerials(decimal? vInvdId)
            : this(vInvdId, string.Empty, null)
        {
        }

        public pgItemsSerials(decimal? vInvdId, string vBarcode)
            : this(vInvdId, vBarcode, null)
        {
        }

        int _RowIndex = -1;
        string _Barcode = string.Empty;
        /// <summary>
        /// The barcode is kept so that typing the same text as a serial is refused. A non-null
        /// dictionary switches the page to local mode and skips the service load.
        /// </summary>
        public pgItemsSerials(decimal? vInvdId, string vBarcode, Dictionary<string, object> vDic)
        {
            _Barcode = vBarcode;
            _Lng = CommonValues.Lng;
            _InvdId = vInvdId;
            InitializeComponent();

            btnSaveAndExit.Visibility = System.Windows.Visibility.Collapsed;
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsInvItemsSerials = new ObservableCollection<InvItemsSerials>();
            lblResultCount.Content = _obsInvItemsSerials.Count;

            _Dic = vDic;
            // Dictionary layout: key "COUNT" holds the number of serials and keys "0", "1", … hold
            // each description, e.g. {"COUNT":2,"0":"A1","1":"B2"} gives two rows. "COUNT" is read
            // only when the dictionary is not empty.
            if (vDic != null)
            {
                if (vDic.Count > 0)
                {
                    for (int i = 0; i < ToolsShare.Nvl(vDic["COUNT"], 0); i++)
                    {
                        InvItemsSerials vInvItemsSerials = new InvItemsSerials();
                        vInvItemsSerials.Inv_Itm_Serial_Desc = ToolsShare.Nvl(vDic[i.ToString()], "");
                        _obsInvItemsSerials.Add(vInvItemsSerials);
                    }
                }
                dg1.ItemsSource = _obsInvItemsSerials;
            }
            else
            {
                // The busy indicator stays on until GetAllDItemsSerials_Completed runs, which also
                // fills the grid.
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                InvInvoicesService.svcInvoicesClient wcfGetAllDItemsSerials = Utilities.RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                wcfGetAllDItemsSerials.GetAllDItemsSerialsCompleted += new EventHandler<InvInvoicesService.GetAllDItemsSerialsCompletedEventArgs>(GetAllDItemsSerials_Completed);
                wcfGetAllDItemsSerials.GetAllDItemsSerialsAsync(ToolsShare.Nvl(_InvdId, 0m));
            }


            MyToolTips();
            MyValidation();
        }

        /// <summary>
        /// Replaces the grid's collection with the rows returned for _InvdId, or keeps the empty
        /// one when the result is null, then moves focus to the entry box.
        /// </summary>
        private void GetAllDItemsSerials_Completed(object sender, InvInvoicesService.GetAllDItemsSerialsCompletedEventArgs e)
        {
            // A transport error message, or the text from Tools.IsErrorEntity on the first
            // returned entity; anything other than "CONTINUE" is shown and stops handling. A null
            // result counts as success.
            string vResult = e.Error != null ? e.Error.Message : (e.Result == null ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault()));
            if (vResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vResult);
                return;
            }

            if (e.Result != null)
            {
                _obsInvItemsSerials = e.Result;
            }

            lblResultCount.Content = _obsInvItemsSerials.Count;
            dg1.ItemsSource = _obsInvItemsSerials;
            MybusyIndicator.IsBusy = false;
            sp1txtInvItmSerialDesc.Focus();
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, RENVAREXMessages.CancelRow);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }

        /// <summary>
        /// The description box must not be empty when validated; RaiseValidationError in the add
        /// paths triggers this rule.
        /// </summary>
        private void MyValidation()
        {
            var Required = new CustomValidation();
            sp1txtInvItmSerialDesc.SetValidation(Required, ValidationType.NotNullOnSave);
        }

        /// <summary>
        /// Adds a new row or overwrites the row being edited with the text box value, after
        /// validation and the barcode check.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1txtInvItmSerialDesc.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // Text equal to the page's barcode is not taken as a serial; it is selected so it can
            // be typed over.
            if (_Barcode == sp1txtInvItmSerialDesc.Text.Trim())
            {
                sp1txtInvItmSerialDesc.SelectAll();
                return;
            }
            _InvItemsSerials = new InvItemsSerials();
            _InvItemsSerials.Inv_Itm_Serial_Id = ToolsShare.Nvl(_InvItmSerialId, 0m);
            _InvItemsSerials.Invd_Id = ToolsShare.Nvl(_InvdId, 0m);
            _InvItemsSerials.Inv_Itm_Serial_Desc = ToolsShare.Nvl(sp1txtInvItmSerialDesc.Text, "");

            // -1 means adding: a description already in the list is not added again. Otherwise the
            // edited row is replaced in place. The duplicate check applies only when adding.
            if (_RowIndex == -1)
            {
                if (!_obsInvItemsSerials.Any(i => i.Inv_Itm_Serial_Desc == _InvItemsSerials.Inv_Itm_Serial_Desc))
                    _obsInvItemsSerials.Add(_InvItemsSerials);
                else
                    sp1txtInvItmSerialDesc.SelectAll();
            }
            else { _obsInvItemsSerials[_RowIndex] = _InvItemsSerials; }
            lblResultCount.Content = _obsInvItemsSerials.Count;
            dg1.ItemsSource = _obsInvItemsSerials;

            // The row built above is scrolled into view; the fields are then cleared, so a
            // duplicate's selection does not remain.
            dg1.ScrollIntoView(_InvItemsSerials, dg1.Columns.First());

            ClearStackPanelFields();


        }

        /// <summary>
        /// Resets the entry area to add mode: index -1, Id 0, and the button caption back to the
        /// add text.
        /// </summary>
        private void ClearStackPanelFields()
        {
            validationSummary.Errors.Clear();
            sp1txtInvItmSerialDesc.Text = "";
            _RowIndex = -1;
            _InvItmSerialId = 0;
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }

        /// <summary>
        /// Removes the selected row. A row with a stored Id is also queued in
        /// _obsDeletedEntitiesInfo; a row never saved is just dropped.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            // An index of -1 means no row is selected, so nothing is changed.
            if (_RowIndex == -1) { return; }

            if (ToolsShare.Nvl(_obsInvItemsSerials[_RowIndex].Inv_Itm_Serial_Id, 0m) != 0)
            {
                DeletedEntityInfo vDeletedEntitiesInfo = new DeletedEntityInfo();
                vDeletedEntitiesInfo.EntityName = "D";
                vDeletedEntitiesInfo.ColumnName = "Inv_Itm_Serial_Id";
                vDeletedEntitiesInfo.ColumnData = ToolsShare.Nvl(_obsInvItemsSerials[_RowIndex].Inv_Itm_Serial_Id, 0m);
                _obsDeletedEntitiesInfo.Add(vDeletedEntitiesInfo);
            }

            _obsInvItemsSerials.RemoveAt(_RowIndex);
            lblResultCount.Content = _obsInvItemsSerials.Count;
            dg1.ItemsSource = _obsInvItemsSerials;

            // Back to add mode, so the next Add cannot overwrite a row by the old index.
            _RowIndex = -1;
            _InvItmSerialId = 0;

        }

        /// <summary>
        /// Loads the selected row into the text box and switches to edit mode by keeping its index
        /// and Id; the next Add or Enter replaces that row.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1) { return; }


            _InvItmSerialId = ToolsShare.Nvl(_obsInvItemsSerials[_RowIndex].Inv_Itm_Serial_Id, 0m);
            sp1txtInvItmSerialDesc.Text = ToolsShare.Nvl(_obsInvItemsSerials[_RowIndex].Inv_Itm_Serial_Desc, "");

            txbAddRow.Text = RENVAREXMessages.Edit;
            sp1txtInvItmSerialDesc.Focus();
            sp1txtInvItmSerialDesc.SelectAll();
        }

        /// <summary>
        /// In dictionary mode this builds the same "0".."n-1" plus "COUNT" layout the constructor
        /// reads, hands it to SubmitClicked as the sender, and closes the page. Otherwise it saves
        /// through the service.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Dictionary<string, object> vDic = new Dictionary<string, object>();
            if (_Dic != null)
            {
                int i = 0;
                foreach (InvItemsSerials item in _obsInvItemsSerials)
                {
                    vDic.Add(i.ToString(), item.Inv_Itm_Serial_Desc);
                    i += 1;
                }
                vDic.Add("COUNT", _obsInvItemsSerials.Count);
                SubmitClicked(vDic, new EventArgs());
                MethodClosed(true);
                return;
            }

            // Nothing is sent when there are no rows and no queued deletions.
            if (_obsInvItemsSerials.Count > 0 || _obsDeletedEntitiesInfo.Count > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                InvInvoicesService.svcInvoicesClient wcfSaveDObsItemsSerials = Utilities.RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                wcfSaveDObsItemsSerials.SaveDObsItemsSerialsCompleted += new EventHandler<InvInvoicesService.SaveDObsItemsSerialsCompletedEventArgs>(SaveDObsItemsSerials_Completed);
                // The last argument is the row count shown in lblResultCount. No user state is
                // passed, so the page stays open after this save.
                wcfSaveDObsItemsSerials.SaveDObsItemsSerialsAsync(_obsInvItemsSerials, _obsDeletedEntitiesInfo, _InvdId, ToolsShare.Nvl(lblResultCount.Content, 0d));

            }
        }

        /// <summary>
        /// On success the grid is rebuilt from the rows the service returns, the deletion queue is
        /// emptied, and the new count is reported to the subscriber.
        /// </summary>
        private void SaveDObsItemsSerials_Completed(object sender, InvInvoicesService.SaveDObsItemsSerialsCompletedEventArgs e)
        {
            string vResult = e.Error != null ? e.Error.Message : (e.Result == null ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault()));
            if (vResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vResult);
                return;
            }

            // Both lists were just sent; clearing them means a null result leaves an empty grid
            // and no pending deletions.
            _obsInvItemsSerials.Clear();
            _obsDeletedEntitiesInfo.Clear();

            if (e.Result != null)
            {
                _obsInvItemsSerials = new ObservableCollection<InvItemsSerials>(e.Result);

                string vExsistSerials = "";
                // Returned rows whose Id is still 0 are listed one per line after
                // RENVAREXMessages.ExsistSerials and removed from the grid. The loop runs over
                // e.Result, not the collection it removes from.
                foreach (InvItemsSerials item in e.Result.Where(p => ToolsShare.Nvl(p.Inv_Itm_Serial_Id, 0m) == 0))
                {
                    vExsistSerials += "\n" + ToolsShare.Nvl(item.Inv_Itm_Serial_Desc, "");
                    _obsInvItemsSerials.Remove(item);
                }
                if (vExsistSerials != "")
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.ExsistSerials + vExsistSerials);
                }
            }

            lblResultCount.Content = _obsInvItemsSerials.Count;
            dg1.ItemsSource = _obsInvItemsSerials;
            ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;

            // The subscriber receives the new row count under "INVD_QUANTITY", with the dictionary
            // passed as the sender.
            if (SubmitClicked != null)
            {
                System.Collections.Generic.Dictionary<string, object> vResultDic = new Dictionary<string, object>();
                vResultDic.Add("INVD_QUANTITY", ToolsShare.Nvl(lblResultCount.Content, 0));
                SubmitClicked(vResultDic, new EventArgs());
            }
            // Only btnSaveAndExit passes this user state, so only that path closes the page after
            // saving.
            if (ToolsShare.Nvl(e.UserState, "") == "SaveAndExit") { MethodClosed(true); }

        }

        /// <summary>
        /// A floating host is closed directly; a child window is closed by setting its
        /// DialogResult. The IsClosed check keeps Closed from firing twice when the host's own
        /// Closed handler runs as well.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, (new RoutedEventArgs()));
                }
            }
            else if (ChildWindowHosted != null)
            {
                ChildWindowHosted.DialogResult = vDialogResult;
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, (new RoutedEventArgs()));
                }
            }
        }

        /// <summary>
        /// Enter in the description box runs the same add or replace steps as btnAddRow, then
        /// returns focus for the next entry. Unlike the button, empty text is ignored before
        /// validation.
        /// </summary>
        private void sp1txtInvItmSerialDesc_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && sp1txtInvItmSerialDesc.Text.Trim().Length > 0)
            {
                if (_Barcode == sp1txtInvItmSerialDesc.Text.Trim())
                {
                    sp1txtInvItmSerialDesc.SelectAll();
                    return;
                }
                sp1txtInvItmSerialDesc.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors)
                {
                    return;
                }
                _InvItemsSerials = new InvItemsSerials();
                _InvItemsSerials.Inv_Itm_Serial_Id = ToolsShare.Nvl(_InvItmSerialId, 0m);
                _InvItemsSerials.Invd_Id = ToolsShare.Nvl(_InvdId, 0m);
                _InvItemsSerials.Inv_Itm_Serial_Desc = ToolsShare.Nvl(sp1txtInvItmSerialDesc.Text, "");

                if (_RowIndex == -1)
                {
                    if (!_obsInvItemsSerials.Any(i => i.Inv_Itm_Serial_Desc == _InvItemsSerials.Inv_Itm_Serial_Desc))
                        _obsInvItemsSerials.Add(_InvItemsSerials);
                    else
                        sp1txtInvItmSerialDesc.SelectAll();
                }
                else { _obsInvItemsSerials[_RowIndex] = _InvItemsSerials; }
                lblResultCount.Content = _obsInvItemsSerials.Count;
                dg1.ItemsSource = _obsInvItemsSerials;

                dg1.ScrollIntoView(_InvItemsSerials, dg1.Columns.First());

                ClearStackPanelFields();
                sp1txtInvItmSerialDesc.Focus();

            }
        }

        /// <summary>
        /// Same service save as btnSave, but tagged "SaveAndExit" so the completion handler closes
        /// the page. The button is collapsed in the constructor.
        /// </summary>
        private void btnSaveAndExit_Click(object sender, RoutedEventArgs e)
        {
            if (_obsInvItemsSerials.Count > 0 || _obsDeletedEntitiesInfo.Count > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                InvInvoicesService.svcInvoicesClient wcfSaveDObsItemsSerials = Utilities.RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                wcfSaveDObsItemsSerials.SaveDObsItemsSerialsCompleted += new EventHandler<InvInvoicesService.SaveDObsItemsSerialsCompletedEventArgs>(SaveDObsItemsSerials_Completed);
                wcfSaveDObsItemsSerials.SaveDObsItemsSerialsAsync(_obsInvItemsSerials, _obsDeletedEntitiesInfo, _InvdId, ToolsShare.Nvl(lblResultCount.Content, 0d), "SaveAndExit");
            }
        }
    }
}
