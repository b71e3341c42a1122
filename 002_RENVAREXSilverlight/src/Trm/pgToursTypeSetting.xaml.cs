/*
 * Asks the user to pick a tours type, then opens the screen named by the constructor argument for
 * that type. The constructor starts two independent asynchronous chains. One is the language and
 * permission load, which reveals the hidden layout. The other fills the combo and then makes a
 * second service call that preselects the saved setup value and clears the busy indicator. On OK,
 * btnOk_Click matches the screen name, opens the matching page in a new floating window inside
 * FloatingWinHst with the selected type, and closes this page's own hosting window.
 * FloatingWindowHosted and FloatingWinHst must both be assigned before OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities.TRM;
using RENVAREX.Silverlight.Utilities;
using System.ServiceModel;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgToursTypeSetting : Page
    {
        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set
            {
                // Each assignment subscribes FloatingWindowHosted_Closed to the given window.
                // Assigning the same window twice subscribes the handler twice.
                _FloatingWindowHosted = value;
                _FloatingWindowHosted.Closed += FloatingWindowHosted_Closed;
            }
        }
        ChildWindow _ChildWindowHosted;

        void FloatingWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosed();
        }

        /// <summary>
        /// Does nothing when no hosting window was assigned.
        /// </summary>
        void MethodClosed()
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
            }
        }
     
        public event EventHandler Closed;
        void TabOrder()
        {
            // Rebuilds the tab sequence from scratch in this order: OK, then the combo, then OK
            // again tagged "#1". TabOderedCount starts at 1 for the registration and is stepped
            // back by one afterwards.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(btnOk, "");
            tabOrder.ControlLstAdd(cmbComIdToursType, "");
            tabOrder.ControlLstAdd(btnOk, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        List<ListOfCombo> lstComIdToursType;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm = "pgToursTypeSetting";
        string _ScreenName;
        TabInexOrder tabOrder = new TabInexOrder();
        public pgToursTypeSetting(string vScreenName)
        {
            // The name is passed through Nvl and later compared against fixed strings in
            // btnOk_Click. A name matching none of them makes OK only close this window.
            _ScreenName = vScreenName.Nvl("");
            _Lng = CommonValues.Lng;
            this.InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // The layout stays transparent until GetPerm_Completed sets opacity to 1. This is
            // separate from the busy indicator, which the combo-loading chain turns off.
            this.LayoutRoot.Opacity = 0;
            TabOrder();
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            // Loading is chained: FillComboes_Completed starts GetSetupRowAsync. The saved value
            // is therefore applied only after the combo has its items.
            var svc = HitWcfFactory.Create<TrmSetupService.svcSetupClient>();
            svc.FillComboesCompleted += FillComboes_Completed;
            svc.FillComboesAsync();
           
        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        void FillComboes_Completed(object sender, TrmSetupService.FillComboesCompletedEventArgs e)
        {
            // Only the first returned item is tested for an error entity. Any result other than
            // "CONTINUE" is shown as a message, the busy indicator is cleared, and the setup row
            // is never requested.
            string strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }

            ObservableCollection<ListOfCombo> Entites = e.Result;
            // Rows arrive tagged by EntityName, and only those tagged "lstComIdToursType" become
            // combo items.
            lstComIdToursType = Entites.Where(p => p.EntityName == "lstComIdToursType").ToList();
            this.cmbComIdToursType.ItemsSource = lstComIdToursType;
            // Items are matched by Id, and the shown name column depends on the language. Any
            // other language leaves DisplayMemberPath unset.
            this.cmbComIdToursType.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbComIdToursType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbComIdToursType.DisplayMemberPath = "NameE";
            }

            var svc = HitWcfFactory.Create<TrmSetupService.svcSetupClient>();
            svc.GetSetupRowCompleted += GetSetupRow_Completed;
            svc.GetSetupRowAsync();

        }
        void GetSetupRow_Completed(object sender, TrmSetupService.GetSetupRowCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }
            // A null saved type is turned into 0m by Nvl before it is matched against the items'
            // Id values. Focus moves to OK only after loading ends without error.
            this.cmbComIdToursType.SelectedValue = e.Result.Com_Id_Tours_Type.Nvl(0m);
            MybusyIndicator.IsBusy = false;
            btnOk.Focus();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // The checks are separate ifs on distinct names, so at most one window opens. Each
            // branch passes the selected Id (0m when nothing is selected) to the new page and
            // gives it the same FloatingWinHst.
            if (_ScreenName == "pgPassengers")
            {
                FloatingWindow1 vOchildWindow = new FloatingWindow1();
                pgPassengers page = new pgPassengers((cmbComIdToursType.SelectedValue.Nvl(0m)));
                vOchildWindow.rootGrid.Children.Add(page);
                vOchildWindow.Width = 879;
                vOchildWindow.Height = 583;
                page.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(vOchildWindow);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    vOchildWindow.Title = "المسافرون";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    vOchildWindow.Title = "Passengers";
                }
                vOchildWindow.Activated += (s, a) => { };
                vOchildWindow.Deactivated += (s, a) => { };
                vOchildWindow.Show();
            }
            if (_ScreenName == "pgPassengersReport")
            {
                FloatingWindow1 vOchildWindow = new FloatingWindow1();
                pgPassengersReport page = new pgPassengersReport("Reports", (cmbComIdToursType.SelectedValue.Nvl(0m)));
                vOchildWindow.rootGrid.Children.Add(page);
                vOchildWindow.Width = 1000;
                vOchildWindow.Height = 600;
                page.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(vOchildWindow);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    vOchildWindow.Title = "التقارير";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    vOchildWindow.Title = "Reports";
                }
                vOchildWindow.Activated += (s, a) => { };
                vOchildWindow.Deactivated += (s, a) => { };
                vOchildWindow.Show();
            }         
            if (_ScreenName == "pgUploadImages")
            {
                FloatingWindow1 vOchildWindow = new FloatingWindow1();
                pgUploadImages page = new pgUploadImages((cmbComIdToursType.SelectedValue.Nvl(0m)));
                vOchildWindow.rootGrid.Children.Add(page);
                vOchildWindow.Width = 600;
                vOchildWindow.Height = 400;
                page.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(vOchildWindow);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    vOchildWindow.Title = "تحميل الصور";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    vOchildWindow.Title = "Image Loading";
                }
                vOchildWindow.Activated += (s, a) => { };
                vOchildWindow.Deactivated += (s, a) => { };
                vOchildWindow.Show();
            }
            // "GetFile" and "pgPassengersImports" open the same page type. They differ only in the
            // mode string passed first ("Get_File" versus "Order_Num") and in the title.
            if (_ScreenName == "GetFile")
            {
                FloatingWindow1 vOchildWindow = new FloatingWindow1();
                pgPassengersImports page = new pgPassengersImports("Get_File", (cmbComIdToursType.SelectedValue.Nvl(0m)));
                vOchildWindow.rootGrid.Children.Add(page);
                vOchildWindow.Width = 718;
                vOchildWindow.Height = 480;
                page.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(vOchildWindow);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    vOchildWindow.Title = "جلب ملف";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    vOchildWindow.Title = "Get file";
                }
                vOchildWindow.Activated += (s, a) => { };
                vOchildWindow.Deactivated += (s, a) => { };
                vOchildWindow.Show();
            }
            if (_ScreenName == "pgPassengersImports")
            {
                FloatingWindow1 vOchildWindow = new FloatingWindow1();
                pgPassengersImports page = new pgPassengersImports("Order_Num", (cmbComIdToursType.SelectedValue.Nvl(0m)));
                vOchildWindow.rootGrid.Children.Add(page);
                vOchildWindow.Width = 718;
                vOchildWindow.Height = 480;
                page.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(vOchildWindow);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    vOchildWindow.Title = "سحب موافقة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    vOchildWindow.Title = "Approvl Import";
                }
                vOchildWindow.Activated += (s, a) => { };
                vOchildWindow.Deactivated += (s, a) => { };
                vOchildWindow.Show();
            }

            // Runs for every screen name, including one that matched no branch, and closes the
            // window hosting this page.
            FloatingWindowHosted.Close();
        }
    }
}
