/*
 * Maintains the rate history of one currency, shown inside a host window. The constructor sets up
 * tab order, tooltips and date validation, and starts the permission lookup. It then chains
 * FillComboes, which fills the currency combo and binds the date column, to ListGenRates for this
 * currency, which fills the grid. _RateId and _RowIndex hold the edit state. _RateId 0 means
 * adding, the grid's edit button sets both values, and ClearField or a successful delete resets
 * them. Save and Delete results are applied to the local _lstRates collection instead of reloading
 * from the service, and each call uses a newly created service client.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using SilverFlow.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefCurrenciesService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefRatesService;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Reference.Currencies
{
    public partial class pgRate : Page 
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Raised by OKButton_ClickEvent after the host's DialogResult is set, for callers that use
        /// the page without a ChildWindow.
        /// </summary>
        public event EventHandler Closed;

        private System.Windows.Controls.ChildWindow _ChildWindowHosted;
        /// <summary>
        /// Set by the page that creates this one, so OK can close the hosting child window.
        /// </summary>
        public System.Windows.Controls.ChildWindow ChildWindowHosted { get { return _ChildWindowHosted; } set { _ChildWindowHosted = value; } }

        private string _ScreenPerm = "mnuRate";
        private List<ListOfCombo> _lstCurrencies;
        private ObservableCollection<GenRates> _lstRates;
        /// <summary>
        /// The entity last sent to SaveAsync. Save_Completed adds or places this same object in
        /// _lstRates.
        /// </summary>
        private GenRates _GenRatesOne;
        /// <summary>
        /// Position in _lstRates of the row being edited; it only matters while _RateId is above 0.
        /// </summary>
        private int _RowIndex ;
        /// <summary>
        /// 0 means the next save adds a new rate; otherwise it is the Rate_Id of the row being
        /// edited.
        /// </summary>
        private decimal _RateId;        
        private RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        private decimal _CurId;
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        #region Function OKButton_Click

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            OKButton_ClickEvent();
        }
        private void OKButton_ClickEvent()
        {
            // Setting DialogResult on a ChildWindow closes it. The check skips this when the page
            // is not hosted.
            if (ChildWindowHosted != null)
            {
                ChildWindowHosted.DialogResult = true;

            }
            if (Closed != null)
            {
                Closed(this, new RoutedEventArgs());
            }
        }
        #endregion

        #region Function TabOrder
        private void TabOrder()
        {
            // Clears earlier registrations so each call rebuilds the tab sequence from scratch.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(sp1dtpRateDate, "");
            tabOrder.ControlLstAdd(sp1txtRateAmount, "");           
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1dtpRateDate, "#1");

            tabOrder.TabOderedCount--;
             

        }
        #endregion

        #region MyToolTips
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRow);

        }
        #endregion
        #region My Validation
        /// <summary>
        /// Connects sp1dtpRateDate_Validation to the date picker through the CustomDel delegate, so
        /// the picker's validation runs that method.
        /// </summary>
        private void MyValidation()
        {

            CustomValidation cvSearch = new CustomValidation();
            CustomValidationRENVAREX cvRENVAREXSearch = new CustomValidationRENVAREX();
            cvRENVAREXSearch.customDel = new CustomValidationRENVAREX.CustomDel(sp1dtpRateDate_Validation);
            sp1dtpRateDate.SetValidationDtp(cvRENVAREXSearch);


        }
        /// <summary>
        /// Returns the value unchanged when it is valid. It throws ValidationException when the
        /// date is empty. In add mode it also throws when a loaded rate already has the same date
        /// after Date_To_Char conversion. In edit mode (_RateId above 0) the duplicate check is
        /// skipped, so an edited row can keep its own date.
        /// </summary>
        public string sp1dtpRateDate_Validation(string vStrValue)
        {
            if (sp1dtpRateDate.Text.Trim().Length > 0)
            {
                if (_RateId == 0)
                {
                    int intN = 0;
                    foreach (GenRates GenRatesOne in _lstRates)
                    {
                        if (GenRatesOne.Rate_Date == ToolsShare.Date_To_Char(sp1dtpRateDate.Text))
                        {
                            intN += 1;
                            break;
                        }
                    }
                    if (intN > 0)
                        throw (new ValidationException(RENVAREXMessages.ThereAreRepeat));
                }
            }
            else
            {
                throw (new ValidationException(RENVAREXMessages.ThisFieldMustBeFill));
            }
            return vStrValue;
        }



        #endregion

              
        #region Constructor
        /// <summary>
        /// vCurId is the currency whose rates are listed; it also becomes the combo's selected
        /// value and the Cur_Id of every saved rate.
        /// </summary>
        public pgRate(decimal vCurId)
        {
            _CurId = vCurId;

            _Lng = CommonValues.Lng;
            InitializeComponent();
                                   
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();          
            this.LayoutRoot.Opacity = (double)0;


            TabOrder();
            MyToolTips();
            MyValidation();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The busy indicator stays on through both FillComboes and ListGenRates, and it is
            // cleared in ListGenRates_Completed.
            MybusyIndicator.IsBusy = true;

            svcRatesClient svcRatesInstance = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcRatesClient>();
            svcRatesInstance.FillComboesCompleted += new EventHandler<RENVAREX.Silverlight.RefRatesService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            svcRatesInstance.FillComboesAsync();

        }
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = (double)1;

        }

        /// <summary>
        /// Binds the date column two-way through DateConverter with parameter "Rate_Date", fills
        /// the currency combo, and only then requests the rates, so the grid always loads after the
        /// combo is ready.
        /// </summary>
        private void FillComboes_Completed(object sender, RENVAREX.Silverlight.RefRatesService.FillComboesCompletedEventArgs e)
        {
            // For Rate_Date Column
            DateConverter<GenRates> DateConverterOne = new DateConverter<GenRates>();
            dg1txtRateDate = Tools.GetColFromColName(dg1, "dg1txtRateDate") as DataGridTextColumn;
            dg1txtRateDate.Binding = new Binding() { Converter = DateConverterOne, ConverterParameter = "Rate_Date", Mode = BindingMode.TwoWay };


            ObservableCollection<ListOfCombo> l1 = e.Result as ObservableCollection<ListOfCombo>;
            // Keeps only the combo entries whose EntityName is "lstCurrencies".
            _lstCurrencies = l1.Where<ListOfCombo>(p => p.EntityName == "lstCurrencies").ToList <ListOfCombo>();
            if (_lstCurrencies == null)
            {
                System.Windows.MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            this.cmbCurName.ItemsSource = _lstCurrencies;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbCurName.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbCurName.DisplayMemberPath = "NameE";
            }
            this.cmbCurName.SelectedValuePath = "Id";
            // Selecting by _CurId works because SelectedValuePath is "Id", so the combo shows the
            // currency this page was opened for.
            this.cmbCurName.SelectedValue = _CurId;

            svcRatesClient svcRates = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcRatesClient>();
            svcRates.ListGenRatesCompleted += new EventHandler<ListGenRatesCompletedEventArgs>(ListGenRates_Completed);
            svcRates.ListGenRatesAsync(_CurId);
        }
        /// <summary>
        /// A non-empty result replaces the list. An empty result either creates a new collection or
        /// empties the existing one. Either way _lstRates refers to a collection afterwards, which
        /// validation, save and delete rely on.
        /// </summary>
        private void ListGenRates_Completed(object sender, ListGenRatesCompletedEventArgs e)
        {
            if (e.Result.Count > 0 )
            {
                _lstRates = e.Result;
            }
            else if(_lstRates == null)
            {
                _lstRates = new ObservableCollection<GenRates>();
            }
            else
            {
                _lstRates.Clear();
            }
            MybusyIndicator.IsBusy = false;
           this.dg1.ItemsSource = _lstRates;


           //Focus on first Control
           sp1dtpRateDate.Focus(); 
        }

        #endregion

        /// <summary>
        /// Forces date validation first; if the validation summary shows errors, nothing is sent.
        /// The entity carries _RateId, so 0 saves a new rate and a positive id saves the row chosen
        /// with the edit button.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            Extensions.RaiseValidationErrorDtp(sp1dtpRateDate);
            if (validationSummary.HasDisplayedErrors)
                return;

            _GenRatesOne = new GenRates();

            _GenRatesOne.Rate_Id = _RateId;
            _GenRatesOne.Cur_Id = _CurId;
            _GenRatesOne.Rate_Amount = ToolsShare.Nvl(sp1txtRateAmount.Text, 0.0);
            _GenRatesOne.Rate_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpRateDate.Text, ""));

             svcRatesClient svcRates = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcRatesClient>();
             
            svcRates.SaveCompleted +=new EventHandler<RefRatesService.SaveCompletedEventArgs>(Save_Completed);
            svcRates.SaveAsync(_GenRatesOne);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;


        }
        /// <summary>
        /// A result above 0 counts as success. For a new rate, the result becomes its Rate_Id and
        /// the entity is appended. For an edit, the entity replaces _lstRates[_RowIndex].
        /// ClearField then returns the page to add mode. A result of 0 or less shows SaveError and
        /// keeps the typed values.
        /// </summary>
        private void Save_Completed(object sender, RefRatesService.SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Result  > 0)
            {
                 if(_RateId == 0)
                 {
                     //1- Save Case 
                     _GenRatesOne.Rate_Id = e.Result;
                     _lstRates.Add(_GenRatesOne);
                
                 }
                 else if (_RateId > 0)
                 {
                     //2- Edit Case  
                     _lstRates[_RowIndex] = null;
                     _lstRates[_RowIndex] = _GenRatesOne;
                     
                 }
                ClearField();
                // Restores the add caption after dg1btnEditDGRow_Click changed it to Edit.
                btlAddRow.Text = RENVAREXMessages.btnAddRow;
                this.dg1.ItemsSource = _lstRates;

             }
             else
             {
                System.Windows.MessageBox.Show(RENVAREXMessages.SaveError);
             }

            sp1dtpRateDate.Focus();
        }


        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Selecting the clicked row's item lets messageBox_Closed and Delete_Completed find
            // the row through dg1.SelectedIndex.
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);

            messageBox.Show(RENVAREXMessages.Alert, ToolsShare.Nvl(RENVAREXMessages.DeleteSure, ""), Buttons.YesNoCancel);


        }
        void messageBox_Closed(object sender, EventArgs e)
        {
            // Only a true DialogResult (Yes) sends the delete; other choices leave everything
            // unchanged.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                DeletedEntityInfo DEI = new DeletedEntityInfo();
                // The row is taken from the grid's SelectedIndex, which the delete button set to its
                // own row; it assumes grid order matches _lstRates.
                DEI.ColumnData = ToolsShare.Nvl(_lstRates[dg1.SelectedIndex].Rate_Id, 0m);

                svcRatesClient svcRates = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcRatesClient>();
                svcRates.DeleteCompleted += new EventHandler<RefRatesService.DeleteCompletedEventArgs>(Delete_Completed);
                svcRates.DeleteAsync(DEI);
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }

        }
        /// <summary>
        /// A result of 1 means the rate was deleted: the selected row is removed locally and the
        /// page returns to add mode. Exceptions here are swallowed, and the finally block clears
        /// the busy indicator in every case.
        /// </summary>
        private void Delete_Completed(object sender, RefRatesService.DeleteCompletedEventArgs e)
        {
            try
            {
                if (e.Result == 1)
                {
                    _lstRates.Remove(_lstRates[dg1.SelectedIndex]);
                    _RowIndex = 0;
                    _RateId = 0;
                }
               
            }
            catch
            {
                
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
            //Focus on first Control
            sp1dtpRateDate.Focus(); 
        }

        /// <summary>
        /// Finds the clicked item by reference in _lstRates and stores its index and id, which
        /// switches the page to edit mode. It copies the date, converted back by Char_To_Date, and
        /// the amount into the inputs, so the next btnAddRow_Click sends an update.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex  = _lstRates.IndexOf((GenRates)((FrameworkElement)sender).DataContext);
            _RateId = ToolsShare.Nvl(_lstRates[_RowIndex].Rate_Id, 0m);
            sp1dtpRateDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_lstRates[_RowIndex].Rate_Date, ""));  
            sp1txtRateAmount.Text = ToolsShare.Nvl(_lstRates[_RowIndex].Rate_Amount,"");
            btlAddRow.Text = RENVAREXMessages.Edit;

            //Focus on first Control
            sp1dtpRateDate.Focus(); 
        }

        /// <summary>
        /// Empties both inputs and resets _RowIndex and _RateId to 0, so the next save is treated
        /// as a new rate.
        /// </summary>
        private void ClearField()
        {               
                sp1dtpRateDate.Text = "";
                sp1txtRateAmount.Text = "";
                _RowIndex = 0;
                _RateId = 0;
        }

    }
}
