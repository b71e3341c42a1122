/*
 * Shows a combo box filled from a caller's list of ComboItem and reports which item was chosen. OK
 * stores the selected item's Num in ReVal and sets DialogResult true, and Cancel sets it false.
 * Both close the hosting floating window and raise Closed once. The constructor sets direction,
 * button labels and tab order and fills the combo. The permission fetch it starts later sizes and
 * centres the window from screen settings and shows the hidden layout, so FloatingWindowHosted
 * must be assigned before that fetch completes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using RENVAREX.Silverlight.Utilities;
using System.Collections.Generic;
using RENVAREX.Silverlight.Controls;



namespace RENVAREX.Silverlight.ToolsPgs
{
    public partial class pgComboBoxReId : Page
    {

        LangPermSetting _LangPermSetting;
        bool _DialogResult;
        decimal _ReVal;
        public event EventHandler SubmitClicked;
        public event EventHandler Closed;
        public bool IsClosed;
        Control _FocusedControlAfterClosed;
        public Control FocusedControlAfterClosed { get { return _FocusedControlAfterClosed; } set { _FocusedControlAfterClosed = value; } }
        public decimal ReVal { get { return _ReVal; } set { _ReVal = value; } }

        public string UserState { get; set; }
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        string _ScreenPerm = "mnuComboBoxReId";
      
        RENVAREXLaneguage _Lng;
        TabInexOrder tabOrder = new TabInexOrder();


        public pgComboBoxReId(List<ComboItem> lstCmb)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied permissions and the
            // window size.
            LayoutRoot.Opacity = 0;
           
            LanguageTranslation();
            TabOrder();
            // FillData is async but contains no await, so it runs to completion here and the combo
            // is filled before the constructor returns. The returned Task is not awaited.
            FillData(lstCmb);
        }

       
        #region Page

        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(CmbCostCalt, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");

            tabOrder.ControlLstAdd(CmbCostCalt, "#" + 1);
            tabOrder.TabOderedCount -= 1;
        }

        async Task FillData(List<ComboItem> lstCmb)
        {
          
                CmbCostCalt.ItemsSource = lstCmb;
                // SelectedValue yields each item's Num, which btnOK_Click reads. The display text
                // follows the language; for any other language no DisplayMemberPath is set, so
                // items show their ToString text. Index 0 preselects the first item.
                CmbCostCalt.SelectedValuePath = "Num";
                if(_Lng==RENVAREXLaneguage.Arabic)
                CmbCostCalt.DisplayMemberPath = "NameA";
                else if (_Lng == RENVAREXLaneguage.English)
                    CmbCostCalt.DisplayMemberPath = "NameE";
                CmbCostCalt.SelectedIndex = 0;
           
           
        }


        
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
            
         

            // FirstOrDefault gives null when a setting row is missing, and then the window keeps
            // its current size. Both rows take their size from Scrn_Set_Field_Width, including the
            // FORM_HEIGHT row.
            RENVAREX.Entities.Setting.GenScreenSetting cFormWidth=_LangPermSetting.ScreenSetting.Where(p=>p.Scrn_Set_Field_Name=="FORM_WIDTH").FirstOrDefault();
            RENVAREX.Entities.Setting.GenScreenSetting cFormHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (cFormWidth != null)
            {
                int cWidth = ToolsShare.Nvl(cFormWidth.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = cWidth;
            }

            if (cFormHeight != null)
            {
                int cHeight = ToolsShare.Nvl(cFormHeight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = cHeight;
            }
            // Centres the window in its host. With a host 1000 wide and a window 400 wide, X =
            // (1000 - 400) / 2 = 300, and Y is worked out the same way from the heights.
            FloatingWindowHosted.Position = new System.Windows.Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            
            LayoutRoot.Opacity = 1;

        }
        #endregion

        #region Button Event

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
           // SelectedValue is the Num of the chosen item (see FillData), passed through
           // ToolsShare.Nvl with 0 as fallback.
           _ReVal = ToolsShare.Nvl( CmbCostCalt.SelectedValue ,0);
           MybusyIndicator.IsBusy = false;


           // Callers read this through the DialogResult property after Closed is raised.
           _DialogResult = true;


           FloatingWindowHosted.Close();
           MethodClosed(true);
           // A pool thread waits 200 ms and then uses the Dispatcher to run Focus on the UI
           // thread. The catch covers only the queuing, not an exception inside the callbacks.
           try
           {
               if (FocusedControlAfterClosed != null)
                   ThreadPool.QueueUserWorkItem(state =>
                   {
                       Thread.Sleep(200);
                       this.Dispatcher.BeginInvoke(() =>
                       {
                           FocusedControlAfterClosed.Focus();
                       });

                   });
           }
           catch { }
        }

        /// <summary>
        /// Leaves ReVal as it was and sets DialogResult false, then closes the same way as OK.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
           
            MybusyIndicator.IsBusy = false;
            _DialogResult = false;

            FloatingWindowHosted.Close();
            MethodClosed(true);
            try
            {
                if (FocusedControlAfterClosed != null)
                    ThreadPool.QueueUserWorkItem(state =>
                    {
                        Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(() =>
                        {
                            FocusedControlAfterClosed.Focus();
                        });

                    });
            }
            catch { }
        }
        #endregion


        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
        }

        /// <summary>
        /// Without FloatingWindowHosted this does nothing. Otherwise it closes that window and
        /// raises Closed only if a handler exists and the event has not been raised yet.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed)
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
            }

        }


        #region Utils

      
        void LanguageTranslation()
        {
            // Both labels go to TransStruct.SelectTrans, and its result becomes the button text.
            btlOK.Text = TransStruct.SelectTrans(new TransStruct { Ar = "موافق", En = "OK" }, "LanguageTranslation");
            btlCancel.Text = TransStruct.SelectTrans(new TransStruct { Ar = "الغاء", En = "Cncl" }, "LanguageTranslation");
        }

        #endregion


        public bool DialogResult { get { return _DialogResult; } }
    }
}
