/*
 * Startup logic for the main page. On load it builds the API base address from the hosting page's
 * root URL and an optional AppFolder init parameter, creates a token refresh helper at that
 * address, stores the hit-services URL, and starts an asynchronous language-settings request that
 * GetLngSet_Completed handles. A separate path fetches cost-calculation entries from the invoices
 * service, turns them into ComboItem objects, and shows them in a picker inside a floating window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Browser;
using RENVAREX.Silverlight;
using System.ServiceModel.Channels;
using RENVAREX.Silverlight.Utilities;
using System.Collections.Generic;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.ToolsPgs;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.MainMenu {
    public partial class MainPage : UserControl {

        private async void MainPage_Loaded(object sender, RoutedEventArgs e) {
            try {
                Uri uri = HtmlPage.Document.DocumentUri;
                string demoApiServer = new Uri(uri, "/").AbsoluteUri;

                CommonValues.ApiServer = demoApiServer.EndsWith("/") ? demoApiServer : demoApiServer + "/";

                string appFolder = string.Empty;
                if (!ToolsShare.IsNullOrEmptyRenvarex(Application.Current.Host.InitParams["AppFolder"])) {
                    appFolder = Application.Current.Host.InitParams["AppFolder"].StartsWith("/") ? Application.Current.Host.InitParams["AppFolder"].Remove(0, 1) + "/" : Application.Current.Host.InitParams["AppFolder"] + "/"; ;
                }
                CommonValues.ApiServer += appFolder;

                // This must run after the base address is complete, because the token endpoint is
                // the base address plus "Api/Token".
                CommonValues.TokenRefreshHelper = await TokenRefreshHelper.CreateFromWcfAsync(new Uri(CommonValues.ApiServer + @"Api/Token").AbsoluteUri, CommonValues.WcfToken);

                SilverlightToLocalService.HitServicesApiUrl = Application.Current.Host.InitParams["HitServicesApiUrl"];

                var svc = HitWcfFactory.Create<RENVAREX.Silverlight.SettingUsersService.svcUsersClient>();
                Tools.AppLogIn = "admin".ToUpper();
                // The completion handler is attached before GetLngSetAsync is called, so the
                // completion event cannot fire before a handler exists.
                svc.GetLngSetCompleted += new EventHandler<RENVAREX.Silverlight.SettingUsersService.GetLngSetCompletedEventArgs>(GetLngSet_Completed);
                MybusyIndicator.BusyContent = "...";
                MybusyIndicator.IsBusy = true;
                svc.GetLngSetAsync();

                ThreadPool.QueueUserWorkItem(state => {
                    System.Threading.Thread.Sleep(10);
                });

            } catch {
                throw;
            }
        }


        /// <summary>
        /// The picker carries the caller's type in UserState. Its Closed event goes to
        /// pgComboBoxReId_SubmitClicked, and closing the window calls pg.Event_Closed.
        /// </summary>
        private async Task CreateAndShowFwCostType(string type) {
            List<ComboItem> combolst = await FillComboesCostCalt();
            FloatingWindow1 fw = new FloatingWindow1();
            pgComboBoxReId pg = new pgComboBoxReId(combolst);

            pg.Closed += new EventHandler(pgComboBoxReId_SubmitClicked);
            fw.Closed += pg.Event_Closed;
            fw.rootGrid.Children.Add(pg);
            fw.Height = 150;
            fw.Width = 200;
            pg.FloatingWindowHosted = fw;
            pg.FloatingWinHst = FloatingWinHst;
            pg.UserState = type;
            FloatingWinHst.Add(fw);
            fw.Show();
        }


        private async Task<List<ComboItem>> FillComboesCostCalt() {
            MybusyIndicator.IsBusy = true;

            var svc = HitWcfFactory.CreateChannel<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient, RENVAREX.Silverlight.InvInvoicesService.svcInvoices>();

            ObservableCollection<ListOfCombo> ListOfComboes_1;
            try {
                // FromAsync wraps the Begin/End pair in a Task, so an exception raised by End is
                // caught here and becomes a message plus an empty list.
                ListOfComboes_1 = await Task.Factory.FromAsync(svc.BeginFillComboesCostCalt, svc.EndFillComboesCostCalt, null);
            } catch (Exception ex) {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return new List<ComboItem>();
            }

            string str;
            // Any result other than "CONTINUE" is shown as an error. On every failure the caller
            // gets an empty list, not null.
            if ((str = Tools.IsErrorEntity(ListOfComboes_1)) != "CONTINUE") {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(str);
                return new List<ComboItem>();
            }

            var ListOfComboes = ListOfComboes_1;
            var lstSource = new List<ComboItem>();

            foreach (var item in ListOfComboes) {
                ComboItem cmbitem = new ComboItem();
                cmbitem.Num = ToolsShare.Nvl(item.Id, "");
                cmbitem.NameA = item.NameA;
                cmbitem.NameE = item.NameE;
                lstSource.Add(cmbitem);
            }
            // The busy indicator is cleared on each return path of this method.
            MybusyIndicator.IsBusy = false;
            return lstSource;
        }
    }

    public sealed class WebContext : System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase {
        /// <summary>
        /// Casts the base-class Current instance to this type.
        /// </summary>
        public new static WebContext Current {
            get {
                return (WebContext)System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase.Current;
            }
        }
    }

}
