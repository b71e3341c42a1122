/*
 * Shows a list of cash-box rows in a data grid, lets the user type closing cash, Visa and Master
 * amounts, and sends only the edited boxes to the inventory service. Control flows through three
 * grid events in order: moving onto an editable closing column starts an edit, the first typed
 * character sets _StartInput, and ending the edit calls Calculat for that row and clears the flag.
 * Calculat writes the per-column and total differences back into the shared collection and records
 * the typed value per cash-box id in one of three dictionaries. btnSave_Click builds a request
 * from those dictionaries, and UpdateInvPosCashBox_Completed closes the hosting floating window
 * and restores focus when the result is positive.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading;
using System.ComponentModel.DataAnnotations;
using System.Windows.Browser;
using RENVAREX.Silverlight.UserControls;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using SilverFlow;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvService;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgEditCloseAmount : Page
    {
        #region Attributes
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;        
        public bool? DialogResult;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Set to 1 by dg1_TextInputStart when typing begins in one of the three closing columns
        /// and reset to 0 by dg1_CellEditEnded after Calculat runs, so a cell that is only entered
        /// and left without typing is not recalculated or recorded.
        /// </summary>
        private int _StartInput;
        private int _FirstLoad;
        /// <summary>
        /// Keyed by Csh_Box_Id (0 is the argument passed to ToolsShare.Nvl for a missing id),
        /// holding the last closing cash amount typed for that box; btnSave_Click treats a box as
        /// edited only if its id is a key here or in the Visa or Master dictionary.
        /// </summary>
        private Dictionary<decimal, double> _DicCloseAmount;
        private Dictionary<decimal, double> _DicCloseVisa;
        private Dictionary<decimal, double> _DicCloseMaster;        
        public bool IsClosed = false;
        private Control _FocusedControlAfterClosed;
        private Dictionary<string, string> _ReDic;
        private FloatingWindow1 _FloatingWindowHosted;
        private ObservableCollection<UpdateInvPosCashBoxEntity> _ObsUpdateInvPosCashBoxEntity;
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
        public Dictionary<string, string> ReDic
        {
            get { return _ReDic; }
        }
        #endregion
        public event EventHandler Closed;
        /// <summary>
        /// IsClosed makes Closed fire at most once, whether it is raised here or from MethodClosed.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }

        public object UserState { get; set; }

        /// <summary>
        /// Closes the hosting floating window and raises Closed once; when FloatingWindowHosted is
        /// null nothing happens and Closed is not raised.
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
        #region Permissions
        private string _ScreenPerm = "mnuEditCloseAmount";
        #endregion
        #region Constructers
        /// <summary>
        /// The passed collection becomes the grid's ItemsSource and is the same object Calculat
        /// edits and btnSave_Click reads, so a caller holding it sees the recalculated differences.
        /// </summary>
        public pgEditCloseAmount(ObservableCollection<UpdateInvPosCashBoxEntity> obsUpdateInvPosCashBoxEntity)
        {
            InitializeComponent();
            //================Culture=================
            _Lng = CommonValues.Lng;
            //========================================
            _ObsUpdateInvPosCashBoxEntity = obsUpdateInvPosCashBoxEntity;
            //===================Call Customized Control=====================
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // Arabic lays the page out right to left and English left to right; any other
                // language keeps the flow direction set in XAML.
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            } 
            //==========================Columns Bining=======================
            dg1txtInvVisaAmount = Tools.GetColFromColName(dg1, "dg1txtInvVisaAmount") as DataGridTextColumn;
            dg1txtInvVisaAmount.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvMasterAmount = Tools.GetColFromColName(dg1, "dg1txtInvMasterAmount") as DataGridTextColumn;
            dg1txtInvMasterAmount.Binding.StringFormat = CommonValues.DigitFormat;
            
            dg1txtRequiredAmount = Tools.GetColFromColName(dg1, "dg1txtRequiredAmount") as DataGridTextColumn;
            dg1txtRequiredAmount.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtCshBoxCloseAmount = Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseAmount") as DataGridTextColumn;
            dg1txtCshBoxCloseAmount.Binding.StringFormat = CommonValues.DigitFormat;
            
            dg1txtCshBoxCloseVisa = Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseVisa") as DataGridTextColumn;
            dg1txtCshBoxCloseVisa.Binding.StringFormat = CommonValues.DigitFormat;
            
            dg1txtCshBoxCloseMaster = Tools.GetColFromColName(dg1, "dg1txtCshBoxCloseMaster") as DataGridTextColumn;
            dg1txtCshBoxCloseMaster.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtDifferenceAmount = Tools.GetColFromColName(dg1, "dg1txtDifferenceAmount") as DataGridTextColumn;
            dg1txtDifferenceAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtDifferenceVisa = Tools.GetColFromColName(dg1, "dg1txtDifferenceVisa") as DataGridTextColumn;
            dg1txtDifferenceVisa.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtDifferenceMaster = Tools.GetColFromColName(dg1, "dg1txtDifferenceMaster") as DataGridTextColumn;
            dg1txtDifferenceMaster.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtDifferenceTotalAmount = Tools.GetColFromColName(dg1, "dg1txtDifferenceTotalAmount") as DataGridTextColumn;
            dg1txtDifferenceTotalAmount.Binding.StringFormat = CommonValues.DigitFormat;            
            dg1.ItemsSource = _ObsUpdateInvPosCashBoxEntity;
            //===================================================================
            _DicCloseAmount = new Dictionary<decimal, double>();
            _DicCloseVisa = new Dictionary<decimal, double>();
            _DicCloseMaster = new Dictionary<decimal, double>();
        }
        #endregion
        #region Override Events
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        #endregion
        #region Avent

        /// <summary>
        /// Finds the edited row's position by IndexOf on its DataContext in the bound collection,
        /// and picks the column from dg1.CurrentColumn's name rather than from the event arguments;
        /// returning right after each match keeps one edit from triggering more than one
        /// calculation.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput == 1)
            {
                if ((string)dg1.CurrentColumn.GetValue(Grid.NameProperty) == "dg1txtCshBoxCloseAmount")
                {
                    Calculat("CshBoxCloseAmount", _ObsUpdateInvPosCashBoxEntity.IndexOf(e.Row.DataContext as UpdateInvPosCashBoxEntity));
                    _StartInput = 0;
                    return;
                }
                if ((string)dg1.CurrentColumn.GetValue(Grid.NameProperty) == "dg1txtCshBoxCloseVisa")
                {
                    Calculat("CshBoxCloseVisa", _ObsUpdateInvPosCashBoxEntity.IndexOf(e.Row.DataContext as UpdateInvPosCashBoxEntity));
                    _StartInput = 0;
                    return;
                }
                if ((string)dg1.CurrentColumn.GetValue(Grid.NameProperty) == "dg1txtCshBoxCloseMaster")
                {
                    Calculat("CshBoxCloseMaster", _ObsUpdateInvPosCashBoxEntity.IndexOf(e.Row.DataContext as UpdateInvPosCashBoxEntity));
                    _StartInput = 0;
                    return;
                }
            }
        }

        /// <summary>
        /// Puts the grid straight into edit mode when the current cell lands on any of the three
        /// closing columns, so the user can type without pressing a key first; any exception, for
        /// example when no column is current, is swallowed.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if ((string)dg1.CurrentColumn.GetValue(Grid.NameProperty) == "dg1txtCshBoxCloseAmount")
                {
                    dg1.BeginEdit();
                    return;
                }
                else if ((string)dg1.CurrentColumn.GetValue(Grid.NameProperty) == "dg1txtCshBoxCloseVisa")
                {
                    dg1.BeginEdit();
                    return;
                }
                else if ((string)dg1.CurrentColumn.GetValue(Grid.NameProperty) == "dg1txtCshBoxCloseMaster")
                {
                    dg1.BeginEdit();
                    return;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Only arms _StartInput for the three closing columns; typing in other columns leaves the
        /// flag at 0, so dg1_CellEditEnded ignores those edits.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if ((string)dg1.CurrentColumn.GetValue(Grid.NameProperty) == "dg1txtCshBoxCloseAmount")
            {
                _StartInput = 1;
                return;
            }
            else if ((string)dg1.CurrentColumn.GetValue(Grid.NameProperty) == "dg1txtCshBoxCloseVisa")
            {
                _StartInput = 1;
                return;
            }
            else if ((string)dg1.CurrentColumn.GetValue(Grid.NameProperty) == "dg1txtCshBoxCloseMaster")
            {
                _StartInput = 1;
                return;
            }
        }

        /// <summary>
        /// columnName selects which single difference to recompute and which dictionary to update;
        /// the total difference after the switch is recomputed for every call, including an unknown
        /// columnName that falls to default.
        /// </summary>
        private void Calculat(string columnName, int selectedIndex)
        {
            switch (columnName)
            {
                
                case "CshBoxCloseAmount":
                    // Difference is closing minus required, e.g. closing 500 and required 450 give
                    // Difference_Amount 50, while closing 400 gives -50.
                    _ObsUpdateInvPosCashBoxEntity[selectedIndex].Difference_Amount =
                                    ToolsShare.Nvl((ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Close_Amount, 0d) -
                                               ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Required_Amount, 0d)), 0d);
                    // Editing the same box twice overwrites the earlier value, so the dictionary
                    // always holds the latest closing amount per cash-box id.
                    if (_DicCloseAmount.ContainsKey(ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Id, (decimal) 0)))
                    {
                        _DicCloseAmount[ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Id, (decimal)0)] = ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Close_Amount, 0d);
                    }
                    else
                    {
                        _DicCloseAmount.Add(ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Id, (decimal)0),
                            ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Close_Amount, 0d));
                    }
                    break;
                case "CshBoxCloseVisa":
                    // Visa difference is closing Visa minus the invoice Visa amount, e.g. 180
                    // closed against 200 gives -20.
                    _ObsUpdateInvPosCashBoxEntity[selectedIndex].Difference_Visa =
                                    ToolsShare.Nvl((ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Close_Visa, 0d) -
                                               ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Inv_Visa_Amount, 0d)), 0d);
                    if (_DicCloseVisa.ContainsKey(ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Id, (decimal)0)))
                    {
                        _DicCloseVisa[ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Id, (decimal)0)] = ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Close_Visa, 0d);
                    }
                    else
                    {
                        _DicCloseVisa.Add(ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Id, (decimal)0),
                            ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Close_Visa, 0d));
                    }
                    break;
                case "CshBoxCloseMaster":
                    // Master difference is closing Master minus the invoice Master amount,
                    // following the same pattern as cash and Visa.
                    _ObsUpdateInvPosCashBoxEntity[selectedIndex].Difference_Master =
                                    ToolsShare.Nvl((ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Close_Master, 0d) -
                                               ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Inv_Master_Amount, 0d)), 0d);
                    if (_DicCloseMaster.ContainsKey(ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Id, (decimal)0)))
                    {
                        _DicCloseMaster[ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Id, (decimal)0)] = ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Close_Master, 0d);
                    }
                    else
                    {
                        _DicCloseMaster.Add(ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Id, (decimal)0),
                            ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Close_Master, 0d));
                    }
                    break;
                default:
                    break;
            }

            // Total difference is the sum of the three closing values minus the sum of required,
            // Visa and Master amounts, e.g. (500 + 200 + 100) - (450 + 200 + 120) = 30.
            _ObsUpdateInvPosCashBoxEntity[selectedIndex].Difference_Total_Amount =
                                ToolsShare.Nvl((ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Close_Amount, 0d) +
                                           ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Close_Visa, 0d) +
                                           ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Csh_Box_Close_Master, 0d) -
                                           (ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Required_Amount, 0d) +
                                            ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Inv_Visa_Amount, 0d) +
                                            ToolsShare.Nvl(_ObsUpdateInvPosCashBoxEntity[selectedIndex].Inv_Master_Amount, 0d))), 0d);
        }
       

        /// <summary>
        /// Builds one request entity per bound row whose cash-box id appears in at least one
        /// dictionary; rows never edited produce no entity, and if no row was edited the method
        /// returns without calling the service or showing a message.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<UpdateInvPosCashBoxEntity> _ObsUpdateInvPosCashBoxEntity1 = new ObservableCollection<UpdateInvPosCashBoxEntity>();
            UpdateInvPosCashBoxEntity _UpdateInvPosCashBoxEntity = new UpdateInvPosCashBoxEntity();
            // Reset to 0 at the end of each row so every row starts unmarked; it records whether
            // any of the three dictionaries held this row's id, so Csh_Box_Id is set once and the
            // entity is added only when that happened.
            int _flagFirstEdit = 0;
            foreach (UpdateInvPosCashBoxEntity item in _ObsUpdateInvPosCashBoxEntity)
            {
                // A fresh entity per row keeps each request item separate; reusing one instance
                // would add the same object several times.
                _UpdateInvPosCashBoxEntity = new UpdateInvPosCashBoxEntity();
                if (_DicCloseAmount.ContainsKey(ToolsShare.Nvl(item.Csh_Box_Id, (decimal)0)))
                {
                    if (_flagFirstEdit == 0)
                    {
                        _UpdateInvPosCashBoxEntity.Csh_Box_Id = ToolsShare.Nvl(item.Csh_Box_Id, (decimal)0);
                        _flagFirstEdit = 1;
                    }
                    _UpdateInvPosCashBoxEntity.Csh_Box_Close_Amount = ToolsShare.Nvl(_DicCloseAmount[ToolsShare.Nvl(item.Csh_Box_Id, (decimal)0)], 0d);
                }
                else
                {
                    // -1 marks the cash column as not edited for this box, as opposed to an edited
                    // value, which may be 0.
                    _UpdateInvPosCashBoxEntity.Csh_Box_Close_Amount = -1; 
                }

                // Master is checked before Visa, but the order does not matter because each block
                // only sets its own column and the shared id.
                if (_DicCloseMaster.ContainsKey(ToolsShare.Nvl(item.Csh_Box_Id, (decimal)0)))
                {
                    if (_flagFirstEdit == 0)
                    {
                        _UpdateInvPosCashBoxEntity.Csh_Box_Id = ToolsShare.Nvl(item.Csh_Box_Id, (decimal)0);
                        _flagFirstEdit = 1;
                    }
                    _UpdateInvPosCashBoxEntity.Csh_Box_Close_Master = ToolsShare.Nvl(_DicCloseMaster[ToolsShare.Nvl(item.Csh_Box_Id, (decimal)0)], 0d);
                }
                else
                {
                    // -1 marks the Master column as not edited for this box.
                    _UpdateInvPosCashBoxEntity.Csh_Box_Close_Master = -1;
                }

                if (_DicCloseVisa.ContainsKey(ToolsShare.Nvl(item.Csh_Box_Id, (decimal)0)))
                {
                    if (_flagFirstEdit == 0)
                    {
                        _UpdateInvPosCashBoxEntity.Csh_Box_Id = ToolsShare.Nvl(item.Csh_Box_Id, (decimal)0);
                        _flagFirstEdit = 1;
                    }
                    _UpdateInvPosCashBoxEntity.Csh_Box_Close_Visa = ToolsShare.Nvl(_DicCloseVisa[ToolsShare.Nvl(item.Csh_Box_Id, (decimal)0)], 0d);
                }
                else
                {
                    // -1 marks the Visa column as not edited for this box.
                    _UpdateInvPosCashBoxEntity.Csh_Box_Close_Visa = -1;
                }
                if (_flagFirstEdit == 1)
                {
                    _ObsUpdateInvPosCashBoxEntity1.Add(_UpdateInvPosCashBoxEntity);
                }
                _flagFirstEdit = 0;
            }
            if (_ObsUpdateInvPosCashBoxEntity1.Count > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                // A new service client is created for each save, and the completion handler is
                // attached before the async call so the result cannot be missed.
                InvService.svcInvClient _Client = Utilities.HitWcfFactory.Create<InvService.svcInvClient>();
                _Client.UpdateInvPosCashBoxCompleted += new EventHandler<UpdateInvPosCashBoxCompletedEventArgs>(UpdateInvPosCashBox_Completed);
                _Client.UpdateInvPosCashBoxAsync(_ObsUpdateInvPosCashBoxEntity1);
            }
        }

        /// <summary>
        /// Runs when the async update returns; the busy indicator is cleared on every path so the
        /// page becomes usable again after any outcome.
        /// </summary>
        private void UpdateInvPosCashBox_Completed(object sender, UpdateInvPosCashBoxCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBox.Show(HITMessages.SaveError);
                return;
            }
            // Tools.IsErrorEntity returns "CONTINUE" for a normal result; any other string is
            // shown to the user as the message and the page stays open.
            string _result = Tools.IsErrorEntity(e.Result);
            if (_result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_result);
                return;
            }
            // A positive result counts as a successful save and closes the window; zero or a
            // negative result shows the generic save error and leaves the page open for another
            // try.
            if (e.Result > 0)
            {
                MethodClosed(true);
                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        // Waits 200 ms on a pool thread so the window close can finish before
                        // focus moves, then switches back through Dispatcher because Focus must
                        // run on the UI thread.
                        System.Threading.ThreadPool.QueueUserWorkItem(state =>
                        {
                            System.Threading.Thread.Sleep(200);
                            Dispatcher.BeginInvoke(() => FocusedControlAfterClosed.Focus());
                        });
                    }
                }
                catch
                {
                }
            }
            else
            {
                MessageBox.Show(HITMessages.SaveError);
            }
            MybusyIndicator.IsBusy = false;
        }
        #endregion
    }
}
