/*
 * Lets the user choose a date range and opens the user-entries report for it in a new browser
 * window. It builds a report URL, posts a temporary HTML form to it with target _blank and then
 * removes the form. The constructor takes the language from CommonValues, sets the print tooltip
 * and sets the tab order of the date pickers and the print button.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls.Primitives;
using System.Text;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgUsersEnters : Page
    {
        RENVAREXLaneguage _Lng;
        public FloatingWindowHost FloatingWinHst;

        public pgUsersEnters()
        {            
            _Lng = CommonValues.Lng;           
            InitializeComponent();
          
            MyToolTips();           
            TabOrder();

        }

        void MyToolTips()
        {

            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
           
        }

        #region Print
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {           

            
            // The current tick count is put in the r parameter, so every report request has a
            // different URL.
            StringBuilder ReportUri = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] +  "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            ReportUri.AppendFormat("{0}={1}&", "RepScreen", "pgUsersEnters");
            // An empty date picker sends an empty parameter; otherwise the text is converted with
            // Date_To_Char.
            ReportUri.AppendFormat("{0}={1}&", "FromDate", dtpLogUserEnterDateFrom.Text.Trim() != "" ? ToolsShare.Date_To_Char(dtpLogUserEnterDateFrom.Text) : "");
            ReportUri.AppendFormat("{0}={1}&", "ToDate", dtpLogUserEnterDateTo.Text.Trim() != "" ? ToolsShare.Date_To_Char(dtpLogUserEnterDateTo.Text) : "");
           
            // Removes the trailing '&' left by the last AppendFormat.
            ReportUri.Remove(ReportUri.Length - 1, 1); 

            var doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // A posted form with target _blank opens the report in a new window. The form is added
            // to the body so it can be submitted, and removed afterwards so forms do not pile up.
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", ReportUri.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            ReportUri.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);

        }

        #endregion

        #region TabOrder
        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        /// <summary>
        /// Registers the from date, the to date and then the print button in tab order; the from
        /// date is added again with the "#1" marker before the ordered count is decremented.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dtpLogUserEnterDateFrom);
            tabOrder.ControlLstAdd(dtpLogUserEnterDateTo);           

            tabOrder.ControlLstAdd(btnPrint);
           
            tabOrder.ControlLstAdd(dtpLogUserEnterDateFrom, "#1");            

            tabOrder.TabOderedCount--;

        }

        #endregion
    }
}
