/*
 * Lists asset items from a chosen start date and sends report or Excel export requests for them.
 * The constructor sets the default date, attaches converter bindings to the two grid date columns
 * and starts an asynchronous fill of the place combo box. Execute calls the asset service with the
 * date as an eight-character yyyyMMdd string, and the busy indicator stays on until
 * GetListAstItemsV_Completed runs. Print and Excel build a request for ReportPage.aspx, post it
 * into a new browser window through a temporary HTML form, then remove the form.
 */
using System;
using System.Text;
using System.Globalization;
using System.ServiceModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities;
using RENVAREX.Entities.Reference;
using System.ServiceModel.Channels;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;

using System.Windows.Data;

namespace RENVAREX.Silverlight.Ast
{
    public partial class pgASTItemsRep : Page
    {
        private decimal? _EmpId;
        private RefBool _TextChangedFlag = new RefBool(false);

        private ObservableCollection<ComboEntity> listCombos;
        TabInexOrder tabOrder = new TabInexOrder();

        public FloatingWindowHost FloatingWinHst;

        public pgASTItemsRep()
        {
            InitializeComponent();

            // Defaults the start date to 1 January of the current year, whatever today's date is.
            dtpDateFrom.SelectedDate = new DateTime(DateTime.Today.Year, 1, 1);

            // Column bindings are replaced before any query can fill the grid, so the first result
            // set already uses the converter.
            DGConverter();

            GetComboes();
        }

        private void GetComboes()
        {

            ObservableCollection<ComboEntityParameter> _comeBoxParameters = new ObservableCollection<ComboEntityParameter>();

            // The "AST_PLACES" key given here is the same key FillComboEntity_Completed passes to
            // Tools.PrepareCombo to pick this list out of the result.
            _comeBoxParameters.Add(Tools.AddCombo("AST_PLACES", "AST_PLACE_ID", "AST_PLACE_NAME_A"));


            RefFillComboEntityService.svcFillComboEntityClient svcFillComboEntity = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            svcFillComboEntity.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            svcFillComboEntity.FillComboEntityAsync(_comeBoxParameters);
        }

        void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws if the service call failed; the catch only rethrows, so
                // the error propagates unchanged.
                listCombos = e.Result;

                Tools.PrepareCombo(cmbAstPlaceName, listCombos, "AST_PLACES");

                // Selects the first entry once the list is loaded.
                cmbAstPlaceName.SelectedIndex = 0;
            }
            catch (Exception )
            {
                
                throw;
            }
        }


        void GetListAstItemsV_Completed(object sender, AstService.GetListAstItemsVCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws when the call failed; the finally block turns the busy
                // indicator off in both cases.
                dg1.ItemsSource = e.Result;

            }
            catch (Exception Exc)
            {
                Console.WriteLine(Exc);
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        #region Converter
        private void DGConverter()
        {
            // One converter instance serves both columns. Because the bindings have no Path, the
            // converter receives the whole row object, and ConverterParameter carries the property
            // name as a string. OneWay keeps the columns display-only.
            DateConverter<AstItemsV> _dateConverter = new DateConverter<AstItemsV>();
            // The "as" cast yields null when the named column is not a DataGridTextColumn, and the
            // Binding assignment below would then throw.
            dg1AstItmDDateFrom = Tools.GetColFromColName(dg1, "dg1AstItmDDateFrom") as DataGridTextColumn;
            dg1AstItmDDateFrom.Binding = new System.Windows.Data.Binding()
            {
                Converter = _dateConverter,
                ConverterParameter = "Ast_Itm_D_Date_From",
                Mode = BindingMode.OneWay
            };
            dg1AstItmDDateTo = Tools.GetColFromColName(dg1, "dg1AstItmDDateTo") as DataGridTextColumn;
            dg1AstItmDDateTo.Binding = new System.Windows.Data.Binding()
            {
                Converter = _dateConverter,
                ConverterParameter = "Ast_Itm_D_Date_To",
                Mode = BindingMode.OneWay
            };
        }
        #endregion

        #region Prepare Tab Oreder
        private void TabOrder()
        {
            // Clears any earlier registration, so calling this again rebuilds the order instead of
            // appending to it.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(cmbAstPlaceName, "");
            tabOrder.ControlLstAdd(btnExecute, "");

            tabOrder.ControlLstAdd(btnPrint, "");

            // The first control is registered a second time with "#1" after the others, and the
            // counter is lowered by one afterwards. pgAstPlace uses the same pattern.
            tabOrder.ControlLstAdd(dtpDateFrom, "#1");
            tabOrder.TabOderedCount--;
        }
        #endregion

        /// <summary>
        /// The body is empty and base.OnNavigatedTo is not called.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            this.TabOrder();
        }
        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            if (!dtpDateFrom.SelectedDate.HasValue)
            {
                return;
            }
            AstService.svcAstClient svcAst = RenvarexWcfFactory.Create<AstService.svcAstClient>();
            // Both timeouts are raised to 20 minutes for this query client.
            svcAst.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            svcAst.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            svcAst.GetListAstItemsVCompleted += new EventHandler<AstService.GetListAstItemsVCompletedEventArgs>(GetListAstItemsV_Completed);
            // The invariant culture keeps the date digits and separators-free layout independent
            // of the user's locale. The second argument is always an empty string.
            svcAst.GetListAstItemsVAsync(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture), "");
            MybusyIndicator.IsBusy = true;
        }


        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool; a null state falls back to the 0 default given here.
            PrintReport1(ToolsShare.NvlBoolToInt(ckbExcelFlag.IsChecked, 0));
        }

        private void PrintReport1(int mode)
        {
            if (!dtpDateFrom.SelectedDate.HasValue)
            {
                return;
            }

            // Get a reference to the current html document.
            HtmlDocument document = HtmlPage.Document;

            // Get a reference to the body element, which is the container for all of the html
            // elements that compose the UI.  (This is similar to the body element in a regular html page).
            HtmlElement ContainerElement = document.Body;

            // Create a StringBuilder to allow us to build up a string without reallocating memory each time.
            StringBuilder parameterString = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?" + "r=" + DateTime.Now.Ticks + "&");
            // Every name=value pair is followed by "&", and the trailing one is removed after the
            // last pair. The r parameter is the current tick count, which makes each request URL
            // different from the previous one.
            parameterString.AppendFormat("{0}={1}&", "RepScreen", "AstItemsReport");
            // Param Search Peroids

            parameterString.AppendFormat("{0}={1}&", "DateFrom", dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
            // DateTo is always sent empty.
            parameterString.AppendFormat("{0}={1}&", "DateTo", "");

            // mode is 0 or 1; btnExcel_Click always passes 1.
            parameterString.AppendFormat("{0}={1}&", "IsToExcel", mode);
            parameterString.AppendFormat("{0}={1}&", "RepType", "SLIP_REPORT");

            // Remove the last ampersand
            parameterString.Remove(parameterString.Length - 1, 1);

            //create a new element that will represent a form element
            HtmlElement formElement = document.CreateElement("form");
            // All parameters travel in the action URL's query string. The form has no input
            // fields, so the POST body is empty.
            formElement.SetAttribute("action", parameterString.ToString());
            formElement.SetAttribute("method", "POST");
            // "_blank" makes the report open in a new browser window and leaves this page in
            // place.
            formElement.SetAttribute("target", "_blank");

            // Add the form element to the container.
            ContainerElement.AppendChild(formElement);

            // Clear the StringBuilder
            parameterString.Clear();

            //Invoke Javascript to post the form to the ReportPage.aspx.
            formElement.Invoke("submit");

            // Remove the form from the document.
            formElement.Parent.RemoveChild(formElement);
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            // Forces Excel output regardless of the checkbox state.
            PrintReport1(1);
        }

        private void CkbExcelFlag_OnChecked(object vSender, RoutedEventArgs vE)
        {
            // Focusing the checkbox and then the button leaves focus on the print button after the
            // caption changes.
            btnPrintText.Text = "اكسل";
            ckbExcelFlag.Focus();
            btnPrint.Focus();
        }

        private void CkbExcelFlag_OnUnchecked(object vSender, RoutedEventArgs vE)
        {
            btnPrintText.Text = "طباعة";
            ckbExcelFlag.Focus();
            btnPrint.Focus();
        }
    }
}
