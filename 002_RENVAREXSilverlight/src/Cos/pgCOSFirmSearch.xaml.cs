/*
 * Lists firm records from the Cos WCF service in grid dg1 and lets the user edit, add, delete and
 * print them. LoadDG1 fetches the full list with empty arguments, keeps it in _ListCosFirms and
 * binds it to the grid. It runs from the constructor, on page load, after a successful delete,
 * after the edit page closes, and when a search box loses focus after a text change. Editing and
 * adding open pgCOSFirms in a floating window hosted by FloatingWinHst. Printing posts a temporary
 * form to the server report page in a new browser tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RENVAREX.Entities.Cos;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.CosServices;
using SilverFlow.Controls; using System.Windows.Browser;
using System.Text;



namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCOSFirmSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// _TextChangedFlag gates the LostFocus reloads, and _ListCosFirms holds the last loaded
        /// list, which btnNew_Click reads to number new rows.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false); TabInexOrder tabOrder = new TabInexOrder();ObservableCollection<CosFirms> _ListCosFirms;
        public pgCOSFirmSearch()
        {
            InitializeComponent();
            LoadDG1();            Convert();
            
        }
        /// <summary>
        /// Callers do not wait for this async void method, so the grid keeps its old rows until the
        /// reply arrives, and a null reply leaves them unchanged.
        /// </summary>
        private async void LoadDG1()
        {
            svcCos svcCosService = HitWcfFactory.CreateChannel<svcCosClient, svcCos>();
            ArgWhereOrderBy arguments = new ArgWhereOrderBy {  };
            _ListCosFirms = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<CosFirms>>(svcCosService.BeginListCosFirms, svcCosService.EndListCosFirms, arguments, TaskCreationOptions.None);
            if (_ListCosFirms != null) {
                dg1.ItemsSource = _ListCosFirms;
            }
                
        }
        /// <summary>
        /// Replaces the bindings of the two date columns with one-way bindings through a shared
        /// DateConverter, passing the property name as the converter parameter. The columns must
        /// exist right after InitializeComponent.
        /// </summary>
        private void Convert()
        {
            var dc = new RENVAREX.Silverlight.Utilities.DateConverter<CosFirms>();
            dg1dtpCosFirmDateTo = Tools.GetColFromColName(dg1, "dg1dtpCosFirmDateTo") as DataGridTextColumn;
            dg1dtpCosFirmDateTo.Binding = new System.Windows.Data.Binding { Converter = dc, ConverterParameter = "Cos_Firm_Date_To", Mode = BindingMode.OneWay };
            dg1dtpCosFirmDateFrom = Tools.GetColFromColName(dg1, "dg1dtpCosFirmDateFrom") as DataGridTextColumn;
            dg1dtpCosFirmDateFrom.Binding = new System.Windows.Data.Binding { Converter = dc, ConverterParameter = "Cos_Firm_Date_From", Mode = BindingMode.OneWay };
        }
        /// <summary>
        /// Wraps pgCOSFirms in a 650 by 300 floating window. Closing the window forwards to the
        /// page's Event_Closed, and the page's Closed event reloads the grid through
        /// pgCommitteeSettings_Closed. FloatingWinHst must be assigned before this runs.
        /// </summary>
        private void StartPage(CosFirms vCosFirms)
        {
            FloatingWindow1 fw1 = new FloatingWindow1();
            pgCOSFirms fw1page = new pgCOSFirms(vCosFirms);
            fw1.rootGrid.Children.Add(fw1page);
            fw1.Width = 650;
            fw1.Height = 300;
            fw1page.FloatingWinHst = FloatingWinHst;
            fw1page.FloatingWindowHosted = fw1;
            fw1.Closed += new EventHandler(fw1page.Event_Closed);
            fw1page.Closed += new EventHandler(pgCommitteeSettings_Closed);
            FloatingWinHst.Add(fw1);
            string s = ""; s = "Window ";
            fw1.Title = s; fw1.IconText = s;
            fw1.Show();
        }
        private void pgCommitteeSettings_Closed(object sender, EventArgs e)
        {
            LoadDG1();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            LoadDG1();
            TabOrder();
        }
        private void TabOrder()
        {
            tabOrder.ClearDics(); tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtCosFirmNum, "");
            tabOrder.ControlLstAdd(txtCosFirmNameA, "");
            tabOrder.TabOderedCount -= 1;
        }

        private void txtCosFirmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Reloads only when the flag is set, then clears it, so leaving the box again without
            // a change does not reload.
            if (_TextChangedFlag.Value)
            { LoadDG1(); _TextChangedFlag.Value = false; }
        }

        private void txtCosFirmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            { LoadDG1(); _TextChangedFlag.Value = false; }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            // Takes the grid's selected item, not the row holding the pressed button, so a null
            // selection reaches pgCOSFirms as null.
            CosFirms currentRow = (CosFirms)dg1.SelectedItem;
            StartPage(currentRow);
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            CosFirms pressedRow = ((FrameworkElement)sender).DataContext as CosFirms;
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
                        
            // The handler is attached after Show and uses the row whose button was pressed,
            // taken before the dialog opened.
            xMsg.Closed += async (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    CosFirms currentRow = new CosFirms();
                    currentRow = pressedRow;
                    svcCos svcCosService = HitWcfFactory.CreateChannel<svcCosClient, svcCos>();
                    bool resService =await Task.Factory.FromAsync(svcCosService.BeginDeleteCosFirms, svcCosService.EndDeleteCosFirms, currentRow, TaskCreationOptions.None);
                    
                    // A false result shows nothing and leaves the grid as it was.
                    if (resService)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
                        LoadDG1();
                    }
                }
            };
        }

        private void dg1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            
            // Numbers the new firm one above the highest Cos_Firm_Num in the loaded list, so a
            // highest of 7 gives 8. For an empty list, Max over nullable ints yields null, so the
            // number stays null.
            Nullable<int> i = (from x in _ListCosFirms select x.Cos_Firm_Num).Max();
            CosFirms currentRow = new CosFirms();
            currentRow.Cos_Firm_Num = i + 1; ;
            StartPage(currentRow);
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;
            // The tick count makes each report URL distinct, giving
            // AppFolder/ReportPage.aspx?r=ticks&RepScreen=RepCosFirms&IsToExcel=0 once the last
            // '&' is removed.
            StringBuilder sb = new StringBuilder(
                Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "RepCosFirms");
            sb.AppendFormat("{0}={1}&", "IsToExcel", chkExel.IsChecked.NvlBoolToInt(0));
            // Remove trailing '&'
            sb.Remove(sb.Length - 1, 1);
            // A POST form with target _blank opens the report in a new tab; it is appended,
            // submitted and then removed, so each print leaves no form behind.
            HtmlElement aasad = document.CreateElement("form");
            aasad.SetAttribute("action", sb.ToString()); aasad.SetAttribute("method", "POST");
            aasad.SetAttribute("target", "_blank");
            body.AppendChild(aasad);
            sb.Clear();
            aasad.Invoke("submit");
            aasad.Parent.RemoveChild(aasad);
        }

        private void chkExel_Checked(object sender, RoutedEventArgs e)
        {

        }


    }
}
