/*
 * Year filter page for a report. It loads the years list through the combo service and preselects
 * the entry for the current year. It then posts the chosen year to ReportPage.aspx in a new
 * window, either as a printed report or, through the Excel button, as an Excel export.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using RENVAREX.Entities.Reference;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;

using System.Windows;
using System.Windows.Browser;
using System.IO;
using System.Resources;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgRepClrBillVchrRcp : Page
    {
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Combo data returned by the service; null until FillComboEntity_Completed runs.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos = null;


        #region Constructor

        public pgRepClrBillVchrRcp()
        {
            InitializeComponent();

            GetComboes();
        }



        #endregion

        #region Methods

        /// <summary>
        /// Requests one combo table, GEN_YEARS, with its id and description columns. The answer
        /// arrives asynchronously.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> Parameters = new ObservableCollection<ComboEntityParameter>();
            Parameters.Add(Tools.AddCombo
               (
                   StaticComboTables.GEN_YEARS.ToString(),
                   StaticComboTablesColumns.YEAR_ID.ToString(),
                   StaticComboTablesColumns.YEAR_DESCRIPTION.ToString()
               ));

            RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient vFillComboEntityClient = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
            vFillComboEntityClient.FillComboEntityCompleted += new EventHandler<RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            vFillComboEntityClient.FillComboEntityAsync(Parameters);

        }
        /// <summary>
        /// Binds the years combo, then selects the GEN_YEARS entry whose nameA equals the current
        /// calendar year as text. If none matches, the selection is left as PrepareCombo set it.
        /// </summary>
        private void FillComboEntity_Completed(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(cmbYears, listCombos, StaticComboTables.GEN_YEARS.ToString());
                ComboEntity vCurrentYear = listCombos.Where(x => x.tableName.Equals("GEN_YEARS") && x.nameA.Equals(ToolsShare.Nvl(DateTime.Now.Year, ""))).FirstOrDefault();
                if (vCurrentYear != null)
                {
                    cmbYears.SelectedValue = vCurrentYear.id;
                }
            }
            catch (Exception)
            { throw; }
        }

        #region Print
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintReport(0);
        }

        /// <summary>
        /// vMode is sent as IsToExcel: 0 from the print button, 1 from the Excel button. A ticks
        /// value makes the URL distinct, the pairs are written as key=value with the trailing
        /// ampersand removed, and a temporary form posts the request to a new window.
        /// </summary>
        private void PrintReport(int vMode)
        {


            HtmlDocument doc = HtmlPage.Document;

            // Creates the form
            HtmlElement body = doc.Body;

            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"]
                    + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");


            sb.AppendFormat("{0}={1}&", "RepScreen", "RepClrBillVchrRcp");
            // With no year selected, the empty-string fallback is sent.
            sb.AppendFormat("{0}={1}&", "YEAR_ID", ToolsShare.Nvl(cmbYears.SelectedValue, ""));
            sb.AppendFormat("{0}={1}&", "IsToExcel", vMode);

            sb.Remove(sb.Length - 1, 1);

            HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", sb.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            sb.Clear();
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }
        #endregion
        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            PrintReport(1);
        }
        #endregion
    }
}
