/*
 * Shows one month's fuel entries per car in grid dg1 and lets the user add, edit or delete them.
 * The year and month combos pick the period, and each change reloads the grid through the service.
 * In the form, typing a car number looks up the car, and a second call fills the previous counter
 * from that car's last entry. Editing the counters fills in the distance and then the average. The
 * fields _MovCarInfoId, _MovFuelId and _TextChangedFlag carry state between these handlers: save
 * needs a resolved car id, and a stored entry id makes the save act on that entry. Print posts the
 * selected period to a report page in a new browser window.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Xml.Serialization;
using System.Windows.Data;
using System.Windows.Browser;
using System.IO;
using System.Net.Http;

using RENVAREX.Silverlight.MovCarService;
using RENVAREX.Entities.MOV;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using SilverFlow.Controls;
using RENVAREX.Silverlight.RefFillComboEntityService;


namespace RENVAREX.Silverlight.Mov
{
    public partial class pgMovFuel : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Id of the entry being edited. It is null for a new entry, is set by the grid's edit
        /// button, and is cleared by ClearFields.
        /// </summary>
        decimal? _MovFuelId = null;
        /// <summary>
        /// Id of the car whose number was looked up, or of the edited row's car. SaveMovFuel
        /// refuses to run while this is null or 0.
        /// </summary>
        decimal? _MovCarInfoId = null;
        MovFuel _MovFuel;
        /// <summary>
        /// One flag shared by all four registered text boxes. A change in any of them makes the
        /// next LostFocus handler that checks it run its work, and that handler then resets it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        private ObservableCollection<ComboEntity> listCombos;
        private ObservableCollection<ComboEntity> listData = new ObservableCollection<ComboEntity>();

        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Sets up the period combos to default to the current month, then starts two independent
        /// async calls. One fills the car type combo and one fills the grid.
        /// </summary>
        public pgMovFuel()
        {
            InitializeComponent();

            // All four boxes are registered against the same RefBool instance, not one flag each.
            new TextChangeFlag(txtMovFuelVolume, this._TextChangedFlag);
            new TextChangeFlag(txtMovFuelPrevCounter, this._TextChangedFlag);
            new TextChangeFlag(txtMovFuelCounter, this._TextChangedFlag);
            new TextChangeFlag(txtMovCarInfoNum, this._TextChangedFlag);

            // Raised before the first loads. GetListMovFuel_Completed clears it when the grid data
            // arrives.
            this.MybusyIndicator.IsBusy = true;
            // load Combo Month
            for (int i = 1; i <= 12; i++)
            {
                this.cmbMovFuelMonth.Items.Add(i.ToString());
            }
            // Load Combo Year

            for (int i = -3; i <= 3; i++)
            {
                // Seven years from three before to three after the current year. ClearFields later
                // selects index 0, the earliest of them.
                this.cmbMovFuelYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
            }
            // Selected by string value because the items were added as strings. Months are
            // unpadded, so month 3 is "3", not "03".
            this.cmbMovFuelYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            this.cmbMovFuelMonth.SelectedValue = DateTime.Today.Date.Month.ToString();
            GetComboes();
            LoadData();
        }

        #region MovFuelMethods
        /// <summary>
        /// Starts an async request for the entries of the selected year and month. The result
        /// reaches the grid only through GetListMovFuel_Completed.
        /// </summary>
        private void LoadData()
        {
            try
            {
                svcMovCarClient Client = RenvarexWcfFactory.Create<svcMovCarClient>();
                Client.GetListMovFuelCompleted += new EventHandler<GetListMovFuelCompletedEventArgs>(GetListMovFuel_Completed);
                // A null combo selection falls back to 0 here rather than stopping the call.
                Client.GetListMovFuelAsync(ToolsShare.Nvl(this.cmbMovFuelYear.SelectedValue,0), ToolsShare.Nvl(this.cmbMovFuelMonth.SelectedValue,0));
            }
            catch (Exception)
            {
                this.MybusyIndicator.IsBusy = false;
                throw;
            }
        }
        /// <summary>
        /// Replaces the grid source only when a result came back, so a null result leaves the
        /// previous rows on screen. The finally block clears the busy indicator on every path.
        /// </summary>
        private void GetListMovFuel_Completed(object sender, GetListMovFuelCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    dg1.ItemsSource = e.Result;
                }
                return;
            }
            catch (Exception)
            {
                this.MybusyIndicator.IsBusy = false;
                throw;
            }
            finally
            { this.MybusyIndicator.IsBusy = false; }
        }
        private void ImplementMovFuel(MovFuel vMovFuel)
        {
            // Copies a stored record into the form and keeps its id, so a following save targets
            // that record.
            this._MovFuelId = ToolsShare.Nvl(vMovFuel.Mov_Fuel_Id, (decimal)0);
            this.cmbMovFuelMonth.SelectedValue = ToolsShare.Nvl(vMovFuel.Mov_Fuel_Month, (decimal)0);
            this.cmbMovFuelYear.SelectedValue = ToolsShare.Nvl(vMovFuel.Mov_Fuel_Year, (decimal)0); 
            this.dtpMovFuelDate.SelectedDate = Tools.CharToDataTime( vMovFuel.Mov_Fuel_Date);
            this.txtMovFuelPrevCounter.Text = ToolsShare.Nvl(vMovFuel.Mov_Fuel_Counter, "");
            this.txtMovFuelCounter.Text = ToolsShare.Nvl(vMovFuel.Mov_Fuel_Counter, "");
            this.txtMovFuelVolume.Text = ToolsShare.Nvl(vMovFuel.Mov_Fuel_Volume, "");
            this.txtMovFuelDistance.Text = ToolsShare.Nvl(vMovFuel.Mov_Fuel_Distance, "");
            this.txtMovFuelAvg.Text = ToolsShare.Nvl(vMovFuel.Mov_Fuel_Avg, "");
            FindCarInfoById(ToolsShare.Nvl(vMovFuel.Mov_Car_Info_Id, (decimal)0));
        }

        private void FindCarInfoById(decimal v)
        {
        }

        /// <summary>
        /// Asks the combo service for one list, taken from the car types table with its id and name
        /// columns. The result is applied in FillComboEntity_Completed.
        /// </summary>
        private void GetComboes()
        {

            ObservableCollection<ComboEntityParameter> vComboEntityParameter = new ObservableCollection<ComboEntityParameter>();
            vComboEntityParameter.Add(Tools.AddCombo("MOV_CAR_TYPES", "MOV_CAR_TYPE_ID", "MOV_CAR_TYPE_NAME_A"));

            svcFillComboEntityClient Client = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            Client.FillComboEntityCompleted +=
                new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            Client.FillComboEntityAsync(vComboEntityParameter);

        }

        /// <summary>
        /// Fills the car type combo under the key that GetComboes requested and selects its first
        /// item. It then binds the grid's date column.
        /// </summary>
        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;

                Tools.PrepareCombo(cmbMovCarTypeId, listCombos, "MOV_CAR_TYPES");
                this.cmbMovCarTypeId.SelectedIndex = 0;

            }
            catch
            {
                throw;
            }

            // The date column is bound one way through a converter given the field name
            // Mov_Fuel_Date, so the grid displays the stored date value through the converter
            // instead of editing it.
            DateConverter<MovFuel> vDateConverter = new DateConverter<MovFuel>();
            dg1txtMovFuelDate = (Tools.GetColFromColName(dg1, "dg1txtMovFuelDate")) as DataGridTextColumn;
            this.dg1txtMovFuelDate.Binding = new System.Windows.Data.Binding()
            { Converter = vDateConverter, ConverterParameter = "Mov_Fuel_Date", Mode = System.Windows.Data.BindingMode.OneWay };
        }

        #endregion
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        /// <summary>
        /// Resets the form to the state for a new entry. Nulling _MovFuelId makes the next save a
        /// new record, and nulling _MovCarInfoId forces a new car lookup before saving.
        /// </summary>
        void ClearFields()
        {
            this.txtMovCarInfoNum.Text = "";
            // Index 0 is the earliest year in the list (current year minus 3) and month "1", not
            // the current period.
            this.cmbMovFuelYear.SelectedIndex = 0;
            this.cmbMovFuelMonth.SelectedIndex = 0;
            this.dtpMovFuelDate.Text = "";
            this.txtMovFuelAvg.Text = "";
            this.txtMovFuelVolume.Text = "";
            this.txtMovFuelPrevCounter.Text = "";
            this.txtMovFuelCounter.Text = "";
            this.txtMovFuelDistance.Text = "";
            this._MovCarInfoId = null;
            this._MovFuelId = null;
        }

        /// <summary>
        /// Runs its checks in order and stops at the first failure with a message. The checks are:
        /// resolved car, date, volume, previous counter, counter, and date inside the selected
        /// period. Only then does it build the record and send it.
        /// </summary>
        void  SaveMovFuel()
        {
            if (ToolsShare.Nvl( this._MovCarInfoId,(decimal)0) == 0) 
            {
                MessageBoxPopUp.Show(" السياره غير موجود");
                return;
            }
            if (!  this.dtpMovFuelDate.SelectedDate.HasValue || ToolsShare.Nvl(this.dtpMovFuelDate.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show ("لم يتم ادخال التاريخ");
                return;
            }
            if (ToolsShare.Nvl(this.txtMovFuelVolume.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show ("لم يتم ادخال الكميه");
                return;
            }
            if (ToolsShare.Nvl(this.txtMovFuelPrevCounter.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show("لم يتم ادخال العداد القديم ");
                return;
            }
            if (ToolsShare.Nvl(this.txtMovFuelCounter.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show ("لم يتم ادخال العداد");
                return;
            }
            // Both sides use unpadded months. A date in March formats as the four-digit year
            // followed by "3", which must equal the year item followed by month item "3". A date
            // in October yields the year followed by "10".
            if (this.dtpMovFuelDate.SelectedDate.Value.ToString("yyyyM") !=
                ToolsShare.Nvl(this.cmbMovFuelYear.SelectedValue,"")+ToolsShare.Nvl( this.cmbMovFuelMonth.SelectedValue,""))
            {
                MessageBoxPopUp.Show("التاريخ خارج الفتره المحدده");
                return;
            }

            MovFuel vMovFuel = new MovFuel();
            // The date is sent as an eight-digit year-month-day string, not as a DateTime.
            vMovFuel.Mov_Fuel_Date = this.dtpMovFuelDate.SelectedDate.Value.ToString("yyyyMMdd");
            vMovFuel.Mov_Fuel_Avg =ToolsShare.Nvl ( this.txtMovFuelAvg.Text,(double)0);
            vMovFuel.Mov_Car_Info_Id =  ToolsShare.Nvl(this._MovCarInfoId,(decimal)0); 
            vMovFuel.Mov_Fuel_Month = ToolsShare.Nvl(this.cmbMovFuelMonth.SelectedValue,(int)0) ;
            vMovFuel.Mov_Fuel_Year = ToolsShare.Nvl(this.cmbMovFuelYear.SelectedValue,(int)0);
            vMovFuel.Mov_Fuel_Volume =ToolsShare.Nvl ( this.txtMovFuelVolume.Text,(double)0);
            vMovFuel.Mov_Fuel_Distance =ToolsShare.Nvl ( this.txtMovFuelDistance.Text, (double)0);
            vMovFuel.Mov_Fuel_Counter =ToolsShare.Nvl ( this.txtMovFuelCounter.Text, (decimal)0);
            vMovFuel.Mov_Fuel_Prev_Counter = ToolsShare.Nvl(this.txtMovFuelPrevCounter.Text , (decimal)0);
            
           // The id is set only when editing, so a new entry goes out with Mov_Fuel_Id left unset.
           if (ToolsShare.Nvl(_MovFuelId, (decimal)0) > 0)
            {
                vMovFuel.Mov_Fuel_Id = ToolsShare.Nvl(_MovFuelId, (decimal)0);
            }
          
        
            svcMovCarClient Client = RenvarexWcfFactory.Create<svcMovCarClient>();
            Client.SaveMovFuelCompleted += new EventHandler<SaveMovFuelCompletedEventArgs>(SaveMovFuel_Completed);
            Client.SaveMovFuelAsync(vMovFuel);
            MybusyIndicator.IsBusy = true;
        }
        /// <summary>
        /// Shows whatever text the service returned. It refreshes the grid only when that text is
        /// exactly "OK", so other replies leave the grid as it was.
        /// </summary>
        private void SaveMovFuel_Completed(object sender, SaveMovFuelCompletedEventArgs e)
        {
            try
            {
                MessageBoxPopUp.Show (e.Result);
                if (e.Result.Equals("OK"))
                {
                    LoadData();
                }
                return;

            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }
   
        /// <summary>
        /// Runs the car lookup only if one of the flagged boxes changed since the flag was last
        /// reset. Leaving the box without edits does nothing.
        /// </summary>
        private void txtMovCarInfoNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value)
            {
                FindMovCarInfoByNum();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Sends the typed number unchanged. The second argument is passed as 0.
        /// </summary>
        private void FindMovCarInfoByNum()
        {
            string  vCarInfoNum = this.txtMovCarInfoNum.Text; 
            svcMovCarClient Client = RenvarexWcfFactory.Create<svcMovCarClient>();
            Client.FindMovCarInfoByNumCompleted += new EventHandler<FindMovCarInfoByNumCompletedEventArgs>(FindMovCarInfoByNum_Completed);
            Client.FindMovCarInfoByNumAsync(vCarInfoNum,0);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// A found car sets the type combo and _MovCarInfoId, then chains GetLastMovFuel to prefill
        /// the previous counter. Not found only shows a message, so _MovCarInfoId keeps whatever
        /// value it held before.
        /// </summary>
        private void FindMovCarInfoByNum_Completed(object sender, FindMovCarInfoByNumCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    this.cmbMovCarTypeId.SelectedValue = ToolsShare.Nvl(e.Result.Mov_Car_Type_Id, (decimal)0);
                    this._MovCarInfoId =ToolsShare.Nvl( e.Result.Mov_Car_Info_Id,(decimal)0);
                    svcMovCarClient Client = RenvarexWcfFactory.Create<svcMovCarClient>();
                    Client.GetLastMovFuelCompleted += new EventHandler<GetLastMovFuelCompletedEventArgs>(GetLastMovFuel_Completed);
                    // This request depends on the id just stored, which is why it is started here
                    // and not alongside the lookup.
                    Client.GetLastMovFuelAsync(this._MovCarInfoId);
                }
                else
                {

                    MessageBoxPopUp.Show(" رقم السياره غير موجود");
                    return;
                }

            }
            catch (Exception)
            {
                this.MybusyIndicator.IsBusy = false;
                throw;
            }
        }

        /// <summary>
        /// Copies the car's last recorded counter into the previous counter box. With no earlier
        /// entry the box keeps its current text.
        /// </summary>
        private void GetLastMovFuel_Completed(object sender, GetLastMovFuelCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    this.txtMovFuelPrevCounter.Text = ToolsShare.Nvl(e.Result.Mov_Fuel_Counter, "");
                    
                }
                return;

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            SaveMovFuel();
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's row is read when the button is clicked; the Closed handler uses this
            // captured row even if the selection changes while the dialog is open.
            MovFuel xMovFuel = ((FrameworkElement)sender).DataContext as MovFuel;
            if (xMovFuel == null)
            {
                return;
            }
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                // The captured row is deleted only when the user confirmed and the row has a
                // positive id.
                if ((xMsg.DialogResult == true) && (ToolsShare.Nvl(xMovFuel.Mov_Fuel_Id, (decimal)0) > 0))
                {
                    DeleteMovFuel(xMovFuel);
                }
            };
        }

        /// <summary>
        /// Reloads the grid only after a successful delete, and reports failure otherwise. The busy
        /// indicator raised in DeleteMovFuel is cleared in finally.
        /// </summary>
        private void DeleteMovFuel_Completed(object sender, DeleteMovFuelCompletedEventArgs e)
        {
            try
            {
                if (e.Result)
                {
                    MessageBox.Show(RENVAREXMessages.Deleted);
                    this.LoadData();
                }
                else
                { MessageBox.Show(RENVAREXMessages.DeleteError); }
                return;

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Sends the whole row object to the service, not just its id.
        /// </summary>
        void DeleteMovFuel(MovFuel xMovFuel)
        {
            svcMovCarClient Client = RenvarexWcfFactory.Create<svcMovCarClient>();
            Client.DeleteMovFuelCompleted += new EventHandler<DeleteMovFuelCompletedEventArgs>(DeleteMovFuel_Completed);
            Client.DeleteMovFuelAsync(xMovFuel);
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Loads a grid row into the form for editing. Rows whose id is not positive are ignored.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // This cast throws if the button's DataContext is not a MovFuel.
            MovFuel xMovFuel = (MovFuel)((FrameworkElement)sender).DataContext;
            if (ToolsShare.Nvl(xMovFuel.Mov_Fuel_Id, (decimal)0) > 0)
            { 
                this._MovFuelId = ToolsShare.Nvl(xMovFuel.Mov_Fuel_Id, (decimal)0);
                this.txtMovCarInfoNum.Text = ToolsShare.Nvl(xMovFuel.Mov_Car_Info_Num, "");
                this.dtpMovFuelDate.SelectedDate = Tools.CharToDataTime(xMovFuel.Mov_Fuel_Date);
                this.txtMovFuelPrevCounter.Text = ToolsShare.Nvl(xMovFuel.Mov_Fuel_Prev_Counter, "");
                this.txtMovFuelCounter.Text = ToolsShare.Nvl(xMovFuel.Mov_Fuel_Counter, "");
                this.txtMovFuelVolume.Text = ToolsShare.Nvl(xMovFuel.Mov_Fuel_Volume, "");
                this.txtMovFuelDistance.Text = ToolsShare.Nvl(xMovFuel.Mov_Fuel_Distance, "");
                this.txtMovFuelAvg.Text = ToolsShare.Nvl(xMovFuel.Mov_Fuel_Avg, "");
                this.cmbMovCarTypeId.SelectedValue = ToolsShare.Nvl(xMovFuel.Mov_Car_Type_Id, (decimal)0);
                // The year and month combos are left unchanged. Saving the edit therefore requires
                // the row's date to fall in the period currently selected.
                this._MovCarInfoId = ToolsShare.Nvl(xMovFuel.Mov_Car_Info_Id, (decimal)0);
            }
        }

        private void txtMovFuelVolume_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value)
            {
                CalcaulatAvg();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Average is distance divided by volume, rounded to three places. Example: distance 400
        /// and volume 30 give 13.3333…, shown as 13.333.
        /// </summary>
        private void CalcaulatAvg()
        {
            // A zero or empty volume skips the division, which would otherwise divide by zero, and
            // leaves the old average text.
            if (ToolsShare.Nvl(txtMovFuelVolume.Text , (decimal)0) != 0)
            {
                this.txtMovFuelAvg.Text = ToolsShare.Nvl((ToolsShare.Nvl(txtMovFuelDistance.Text, (decimal)0) / ToolsShare.Nvl(txtMovFuelVolume.Text, (decimal)0)), "");
                // The decimal quotient is turned into text, parsed back as a double, rounded, and
                // written again.
                this.txtMovFuelAvg.Text = ToolsShare.Nvl(Math.Round(ToolsShare.Nvl(this.txtMovFuelAvg.Text, (double)0), 3), "");
            }
        }

        /// <summary>
        /// Reacts only when the shared flag is set. TestCounter only shows a message, so distance
        /// and average are still recomputed when the counter is below the previous one.
        /// </summary>
        private void txtMovFuelCounter_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value){
                this.TestCounter();
                // Distance is computed before the average here, so the average uses the new
                // distance.
                CalculateDistance();
                CalcaulatAvg();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Distance is counter minus previous counter, for example 12500 − 12100 = 400. A counter
        /// below the previous one gives a negative distance.
        /// </summary>
        private void CalculateDistance()
        {
            this.txtMovFuelDistance.Text = ToolsShare.Nvl((ToolsShare.Nvl(this.txtMovFuelCounter.Text, (decimal)0) - ToolsShare.Nvl(this.txtMovFuelPrevCounter.Text, (decimal)0)), "");
        }

        /// <summary>
        /// Rebuilds the tab sequence from scratch on each page load. Controls are registered in the
        /// listed order, ending with the add button under the tag "#1".
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtMovCarInfoNum);
            tabOrder.ControlLstAdd(cmbMovCarTypeId);
            tabOrder.ControlLstAdd(txtMovFuelPrevCounter);
            tabOrder.ControlLstAdd(txtMovFuelCounter);
            tabOrder.ControlLstAdd(txtMovFuelVolume);
            tabOrder.ControlLstAdd(dtpMovFuelDate);
            tabOrder.ControlLstAdd(txtMovFuelDistance);
            tabOrder.ControlLstAdd(txtMovFuelAvg);
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            tabOrder.TabOderedCount--;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        /// <summary>
        /// Warns when the counter is below the previous counter. It returns nothing and blocks
        /// nothing, so the caller proceeds either way.
        /// </summary>
        private void TestCounter()
        {
            if (ToolsShare.Nvl(this.txtMovFuelCounter.Text ,(decimal)0) < ToolsShare.Nvl(this.txtMovFuelPrevCounter.Text,(decimal)0))
            {
                MessageBoxPopUp.Show ("فيمه العداد اقل من قيمة العداد السابق");
                return;
            }
        }

        /// <summary>
        /// Same sequence as the counter box: check, distance, then average, all gated by the shared
        /// flag.
        /// </summary>
        private void txtMovFuelPrevCounter_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value)
            {
                this.TestCounter();
                CalculateDistance();
                CalcaulatAvg();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Each period change starts a fresh grid load for the new year and month.
        /// </summary>
        private void cmbMovFuelMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadData();
        }

        private void cmbMovFuelYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Opens the report by submitting a temporary POST form that targets a new window. The form
        /// is added to the page body only for the submit and removed afterwards.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            var vDoc = HtmlPage.Document;
            var vBody = vDoc.Body;
            // Adding the current tick count makes each click's URL different. "&" ends the base
            // part so the parameters can follow.
            StringBuilder vUrl = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + @"/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            vUrl.AppendFormat("{0}={1}&", "RepScreen", "RepMovFuel");
            vUrl.AppendFormat("{0}={1}&", "MovFuelMonth", ToolsShare.Nvl(this.cmbMovFuelMonth.SelectedValue, (int)0));
            vUrl.AppendFormat("{0}={1}&", "MovFuelYear", ToolsShare.Nvl(this.cmbMovFuelYear.SelectedValue, (int)0));
            // The checkbox state goes to the report page as an integer flag. Its label is switched
            // by the two chkExcel handlers below.
            vUrl.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.NvlBoolToInt ( this.chkExcel.IsChecked,0)) ;

            // Drops the trailing "&" left by the last AppendFormat.
            vUrl.Remove(vUrl.Length - 1, 1);
            var vForm = vDoc.CreateElement("form");
            vForm.SetAttribute("action", vUrl.ToString());
            // The parameters travel in the action URL's query string. The posted form itself
            // carries no fields.
            vForm.SetAttribute("method", "POST");
            vForm .SetAttribute("target", "_blank");

            vBody.AppendChild(vForm);
            vUrl.Clear();
            vForm.Invoke("submit");
            vForm.Parent.RemoveChild(vForm);
        }

        /// <summary>
        /// Only relabels the report button. The checkbox value itself is read when printing.
        /// </summary>
        private void chkExcel_Checked(object sender, RoutedEventArgs e)
        {
            btlReport.Text = "اكسل" ;
        }

        private void chkExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btlReport.Text = "طباعه";
        }
   }
}
