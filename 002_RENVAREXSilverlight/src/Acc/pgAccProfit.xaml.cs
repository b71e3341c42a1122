/*
 * Builds a profit report page: the user enters a profit amount and an end date, and the print
 * button opens the report in a new browser window, either printed or exported to Excel. The
 * constructor sets the flow direction for Arabic or English, asks for language and permission
 * settings asynchronously, then sets the tab order, tooltip and date validation. Printing checks
 * the amount and date first. It then puts every report parameter into the query string of a
 * temporary POST form and submits it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Text;
using System.Windows.Media.Imaging;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAccProfit : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private string _ScreenPerm = "mnuAccProfit";
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        #region -- Constructors --
       public pgAccProfit()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // GetPermAsync returns at once; GetPerm_Completed applies the texts and permissions
            // later, while the constructor goes on below.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            // The end date defaults to the current date.
            dtpDateTo.SelectedDate = DateTime.Now;

            MyToolTips();
            TabOrder();
            MyValidation();
            txtProfitAmount.Focus();
        }

        #endregion

        #region -- Events --
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // The layout is set to full opacity only after the language texts and permissions have
            // been applied.
            LayoutRoot.Opacity = 1;
        }
        #endregion



        #region -- Methods --

        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtProfitAmount, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(btnPrint, "");


            // The profit amount is added a second time, tagged "#1", after the three ordered
            // controls. The ordered count is then stepped back by one.
            tabOrder.ControlLstAdd(txtProfitAmount, "#1");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        private void MyToolTips()
        {
            
            
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
        }
         private void MyValidation()
        {
            CustomValidation DateValidation = new CustomValidation();
            // The date picker is checked for a value only when the user saves or prints, through
            // RaiseValidationErrorDtp in btnPrint_Click.
            dtpDateTo.SetValidationDtp(DateValidation, ValidationType.NotNullOnSave);
        }

         private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
         {
             // Checking the box only swaps the button icon; btnPrint_Click reads the box again to
             // set IsToExcel.
             imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));

             btnPrint.Focus();
         }

         private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
         {
             imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));

             btnPrint.Focus();
         }
         private void btnPrint_Click(object sender, RoutedEventArgs e)
         {
             // Stops before validation when Nvl turns the amount into zero, whether the box is
             // empty or holds 0.
             if (ToolsShare.Nvl(txtProfitAmount.Text, 0.0) == 0)
             {
                 MessageBox.Show(HITMessages.HaveToFillAmount);
                 return;
             }

             dtpDateTo.RaiseValidationErrorDtp();
             if (validationSummary.HasDisplayedErrors)
                 return;

             StringBuilder tempSql = new StringBuilder();
             // Adding the current tick count makes each request URL different, even when the
             // parameters are the same.
             tempSql.Append(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

             tempSql.AppendFormat("{0}={1}&", "RepScreen", "RepAccProfit");
             tempSql.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
             tempSql.AppendFormat("{0}={1}&", "Profit", ToolsShare.Nvl(txtProfitAmount.Text, ""));
             tempSql.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.Text.Date_To_Char());

             // Drops the '&' left by the last parameter, so "...&ToDate=X&" becomes
             // "...&ToDate=X".
             tempSql.Remove(tempSql.Length - 1, 1);

             HtmlDocument doc = HtmlPage.Document;
             HtmlElement body = doc.Body;

             // The form has no fields, because all values travel in the action's query string. It
             // opens a new window, is submitted, then is taken out of the body again.
             HtmlElement f = doc.CreateElement("form");
             f.SetAttribute("action", tempSql.ToString());
             f.SetAttribute("method", "POST");
             f.SetAttribute("target", "_blank");

             body.AppendChild(f);
             tempSql.Clear();
             f.Invoke("submit");
             f.Parent.RemoveChild(f);
         }

        #endregion

         private void txtProfitAmount_LostFocus(object sender, RoutedEventArgs e)
         {
             // When focus leaves the box, the amount is rewritten in DigitFormat, so an empty box
             // shows zero in that format.
             txtProfitAmount.Text = ToolsShare.Nvl(txtProfitAmount.Text, 0.0).ToString(CommonValues.DigitFormat);


         }

         private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
         {
             // A bound counts only when it is positive. A date before FromDateEditAll or after
             // ToDateEditAll is out of the allowed period.
             if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(dtpDateTo.Text.Date_To_Char(), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
                 || (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(dtpDateTo.Text.Date_To_Char(), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
             {
                 // The message appears only when that special setting equals 1, but the date is
                 // reset to CommonValues.ToDate either way.
                 if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                     MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                 dtpDateTo.Text = Tools.Char_To_Date(CommonValues.ToDate);


             }
         }

   }
}
