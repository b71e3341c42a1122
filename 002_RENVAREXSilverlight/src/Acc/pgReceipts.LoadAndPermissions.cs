/*
 * Handles the receipts page's load, permission and screen-setting steps, and fills a sample
 * distribution grid. Page_Loaded wires scroll syncing and focus, starts the one-time permission
 * fetch whose completion applies language, hidden-field and form-size settings, and hooks the host
 * window's Closing event. The tab focus handlers share counter flags with each other so that the
 * "HIDDEN" setting pass runs once per switch between tabs rather than on every focus.
 */
#pragma warning disable CA1416
#pragma warning disable CA1416
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Models;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.ACC;
using System.Collections.ObjectModel;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        /// <summary>
        /// Binds dg4 to two hard-coded rows of string-keyed cells, with each row carrying Choose,
        /// Name, Amount and twelve period columns.
        /// </summary>
        private void ReceiptDistribution()
        {
            PrepareGridFields();

            ObservableCollection<Dictionary<string, string>> _LstOfDict = new ObservableCollection<Dictionary<string, string>>();

            Dictionary<string, string> _oneRow = new Dictionary<string, string>();
            _oneRow.Add("Choose", "true");
            _oneRow.Add("Name", "سامي يوسف");
            _oneRow.Add("Amount", "30");
            // Column keys come from 202300 + j, so j = 1 gives "202301" and j = 12 gives "202312",
            // each holding the value "30".
            for (int j = 1; j <= 12; j++)
            {
                string _colName = (202300 + j).ToString();
                _oneRow.Add(_colName, "30");
            }
            _LstOfDict.Add(_oneRow);
            _oneRow = new Dictionary<string, string>();
            _oneRow.Add("Choose", "true");
            _oneRow.Add("Name", "ماجد كريم");
            _oneRow.Add("Amount", "30");
            for (int j = 1; j <= 12; j++)
            {
                string _colName = (202300 + j).ToString();
                _oneRow.Add(_colName, "30");
            }
            _LstOfDict.Add(_oneRow);

            // Each dictionary is one grid row, with its keys as the cell names, so the grid's
            // columns from PrepareGridFields must use these same keys.
            dg4.ItemsSource = _LstOfDict;

        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // The label text is read only after the language pass has filled the controls, so
            // these fields hold that filled text.
            _sp1lblAccNameTmp = this.sp1lblAccName.Content.ToString();
            _sp2lblAccNameTmp = this.sp2lblAccName.Content.ToString();

            // Sizing and centering apply only when the page is hosted in a floating window. If a
            // setting row is missing, that dimension is left as it was.
            if (FloatingWindowHosted != null)
            {
                var _FormWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
                var _FormHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
                if (_FormWidth != null)
                {
                    int _Width = ToolsShare.Nvl(_FormWidth.Scrn_Set_Field_Width, 0);
                    this.FloatingWindowHosted.Width = (double)_Width;
                }
                if (_FormHeight != null)
                {
                    int _Height = ToolsShare.Nvl(_FormHeight.Scrn_Set_Field_Width, 0);
                    this.FloatingWindowHosted.Height = (double)_Height;
                }
                // Centers the window in its host. For example, a 1000-wide host and a 600-wide
                // window give x = (1000 - 600) / 2 = 200.
                FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,(FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            }
        }

        /// <summary>
        /// Only reveals the save button; nothing is saved until btnScreenSetting is clicked.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves the combo's selected index, with Nvl supplying 0 as the fallback, and then hides
        /// the button again.
        /// </summary>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            this.btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(this.sv1, this.dg1, this.sp1);
            ShowHideFields();
            TabOrder();
            this.txtVchrNum.Focus();

            // The handler is attached before the async call starts, so the completion event cannot
            // fire before anyone is listening.
            _LangPermSetting.GetPermOneTimeCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermOneTimeAsync();

            // The Closing guard is attached to whichever parent was found, a floating window first
            // and otherwise a child window.
            WinFloatChildReVal _winFloatChildReVal = Tools.GetParentFloatingWindow1(this);
            if (_winFloatChildReVal.IsFound)
            {
                if (_winFloatChildReVal.FloatingWindowWin != null)
                {
                    _winFloatChildReVal.FloatingWindowWin.Closing += (s, ee) =>
                    {
                        if (_OneAccVoucher == null) { return; }
                        // Closing is allowed when there is no voucher, when Vchr_Saved_Flag is 1,
                        // or when Vchr_Id is zero. It is cancelled only for a voucher that has an
                        // id but has not been saved.
                        if (_OneAccVoucher.Vchr_Saved_Flag == 1 || ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, decimal.Zero) == decimal.Zero) { return; }
                        ee.Cancel = true;
                        MessageBoxPopUp.Show(RENVAREXMessages.PleaseSaveTheVoucherFirstToCloseTheWindow);
                        return;
                    };
                }
                else if (_winFloatChildReVal.ChildWindowWin != null)
                {
                    _winFloatChildReVal.ChildWindowWin.Closing += (s, ee) =>
                    {
                        if (_OneAccVoucher == null) { return; }
                        if (_OneAccVoucher.Vchr_Saved_Flag == 1 || ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, decimal.Zero) == decimal.Zero) { return; }
                        ee.Cancel = true;
                        MessageBoxPopUp.Show(RENVAREXMessages.PleaseSaveTheVoucherFirstToCloseTheWindow);
                        return;
                    };
                }
            }

        }

        /// <summary>
        /// The language, screen-setting and scroll-linking setup for tab2 happens once, on the
        /// first focus only, through _IsUpdatedTab2.
        /// </summary>
        private void tab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                tab2.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _LangPermSetting.GetScreenSetting();
                //Grids
                ScrollViewConnect2 = new ConnectScrolls(this.sv2, this.dg2, this.sp2);
                this.cmbAccId2.Focus();
                _IsUpdatedTab2 = 1;
            }
            // Clearing tab1's flag makes the next focus on tab1 run its hidden-field pass again.
            // tab1 clears _IsUpdatedTab22 in the same way, so each switch between tabs reapplies
            // "HIDDEN" once.
            _IsUpdatedTab11 = 0;
            if (_IsUpdatedTab22 == 0)
            {
                tab2.UpdateLayout();
                _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
                _IsUpdatedTab22 = 1;
            }
        }

        /// <summary>
        /// Only reapplies the "HIDDEN" setting pass, and only on the first focus after tab2 has
        /// reset _IsUpdatedTab11.
        /// </summary>
        private void tab1_GotFocus(object sender, RoutedEventArgs e)
        {
            _IsUpdatedTab22 = 0;
            if (_IsUpdatedTab11 == 0)
            {
                tab1.UpdateLayout();
                _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
                _IsUpdatedTab11 = 1;
            }
        }

    }
}
