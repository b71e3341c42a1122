/*
 * Edits one car record in a child window through the cars service client. The constructor
 * subscribes the load, save and delete completion handlers, loads the row when the id is positive,
 * and keeps the layout invisible until the permission request returns. OK builds a TrmCars from
 * the form and saves it, and the delete button sends the id held in txtCarId. A successful save or
 * delete raises SubmitClicked and closes the window with DialogResult true. _DeleteFlag makes OK
 * do nothing while a delete is pending.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls.Primitives;

using RENVAREX.Silverlight.RefCarsService;
using RENVAREX.Entities.Reference;


namespace RENVAREX.Silverlight.Reference.Cars
{
    public partial class pgCars : ChildWindow
    {
        /// <summary>
        /// Set only by the delete button and cleared after a save or a failed delete; while it is
        /// true the OK button sends nothing.
        /// </summary>
        private bool _DeleteFlag = false;
        svcCarsClient svcCar;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key handed to LangPermSetting to look up this window's language and permission
        /// settings.
        /// </summary>
        private string _ScreenPerm = "mnuCars";
        TabInexOrder tabOrder = new TabInexOrder();

        public event EventHandler SubmitClicked;

        /// <summary>
        /// Registers the inputs and then the three buttons in a fixed sequence, after clearing the
        /// lists and setting the counter to 1, and lowers the counter by one at the end.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtCarNum, "");
            tabOrder.ControlLstAdd(txtCarNameA, "");
            tabOrder.ControlLstAdd(txtCarNameE, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// A vCarId of 0 or less opens an empty form for a new car; only a positive id fetches a
        /// row from the service.
        /// </summary>
        public pgCars(decimal vCarId)
        {
            // The client is created before InitializeComponent so the handlers below can be
            // attached to it in the same constructor.
            svcCar = RenvarexWcfFactory.Create<svcCarsClient>(); 
            _Lng = CommonValues.Lng;

            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Hidden until GetPerm_Completed sets the opacity back to 1, so the controls do not
            // show before their captions and permissions are applied.
            this.LayoutRoot.Opacity = 0;

            // Each handler is attached once per window, and every later call on svcCar reports
            // back through it.
            svcCar.GetRowOfCarsCompleted += new EventHandler<GetRowOfCarsCompletedEventArgs>(GetRowOfCars_Completed);

            svcCar.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);

            svcCar.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);

            if (vCarId > 0)
            {
                // Stays busy until GetRowOfCars_Completed clears the indicator.
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcCar.GetRowOfCarsAsync(vCarId);
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
                   this.Title="السيارات";
            else if (_Lng == RENVAREXLaneguage.English)
                this.Title = "Cars";

            txtCarNum.Focus();
        }

        #region Event

        /// <summary>
        /// Captions are filled first and the permission settings applied next; the layout is
        /// revealed only after both.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity=1;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // While a delete is in flight the OK click is ignored, so a save cannot race the
            // delete.
            if (_DeleteFlag==false)
            {
                TrmCars obj = new TrmCars();

                    // txtCarId is empty for a record that was never loaded, so the id passed here
                    // is then 0.
                    obj.Car_Id = ToolsShare.Nvl(txtCarId.Text, 0m);
                    obj.Car_Num = Convert.ToInt32(ToolsShare.Nvl(txtCarNum.Text, 0));
                    obj.Car_Name_A = ToolsShare.Nvl(txtCarNameA.Text, "");
                    obj.Car_Name_E = ToolsShare.Nvl(txtCarNameE.Text, "");


                    // IsChecked is a nullable bool, so an indeterminate checkbox is saved as 0
                    // just like an unchecked one.
                    if (ckbEnabledFlag.IsChecked == true)
                    {
                        obj.Enabled_Flag = 1;
                    }
                    else 
                    {
                        obj.Enabled_Flag = 0;
                    }

                    // An empty box stores today's date as an eight-digit yyyyMMdd string.
                    // Otherwise the shown text goes through Date_To_Char, the opposite direction
                    // of the Char_To_Date used when loading.
                    if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                    {
                        obj.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                    }
                    else
                    {
                        obj.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                    }

                        // The indicator is cleared in Save_Completed whether the save succeeded or
                        // failed.
                        MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                        MybusyIndicator.IsBusy=true;
                        svcCar.SaveAsync(obj);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {            
            this.DialogResult = false;
        }

        /// <summary>
        /// Fills the form from the first element of the result and clears the busy indicator that
        /// the constructor set.
        /// </summary>
        private void GetRowOfCars_Completed(object sender, GetRowOfCarsCompletedEventArgs e)
        {
                    txtCarId.Text = ToolsShare.Nvl(e.Result[0].Car_Id, 0m).ToString();
                    txtCarNum.Text = ToolsShare.Nvl(e.Result[0].Car_Num, 0) .ToString();
                    txtCarNameA.Text = ToolsShare.Nvl(e.Result[0].Car_Name_A, "");
                    txtCarNameE.Text = ToolsShare.Nvl(e.Result[0].Car_Name_E, "");

                    // Any Enabled_Flag other than 1 or 0 leaves the checkbox as it was.
                    if (e.Result[0].Enabled_Flag == 1)
                    {
                        ckbEnabledFlag.IsChecked = true;
                    }
                    else if (e.Result[0].Enabled_Flag == 0)
                    {
                        ckbEnabledFlag.IsChecked = false;
                    }
                    // A row without a creation date shows today's date in raw yyyyMMdd form. A
                    // stored date is converted for display.
                    if (ToolsShare.Nvl(e.Result[0].Creation_Date,"")=="")
                    {
                        txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
                    }
                    else
                    {

                        txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date );
                    }

            MybusyIndicator.IsBusy=false;
        }

        /// <summary>
        /// On error the message is shown and the window stays open with the form intact. On success
        /// the flag is cleared, the subscriber is told so it can refresh, and the window closes.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            _DeleteFlag = false ;
            this.SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }

        /// <summary>
        /// A result greater than 0 counts as a deleted row. The form is emptied, the subscriber is
        /// notified, and the window closes.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                txtCarId.Text = "";
                txtCarNum.Text = "";
                txtCarNameA.Text = "";
                txtCarNameE.Text = "";
                ckbEnabledFlag.IsChecked = false;
                txtCreationDate.Text = "";

                this.SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                    MessageBox.Show("خطأ بالحذف");
                else if (_Lng == RENVAREXLaneguage.English)
                    MessageBox.Show("Erroe in delete");

                // Resetting the flag lets OK send a save again after a failed delete.
                _DeleteFlag = false;
            }
        }

        /// <summary>
        /// A new car has an empty txtCarId that does not parse, so the click returns without
        /// calling the service.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            decimal carId;
            if (!decimal.TryParse(txtCarId.Text, out carId))
                return;

            // Set before the request so that any OK click until Delete_Completed sends nothing.
            _DeleteFlag = true;
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy=true;
            svcCar.DeleteAsync(carId);
        }
        #endregion
    }
}
