/*
 * Dialog page for editing one block of text. The constructor puts the given text into
 * txttextWrapp. OK checks that the box is not empty, stores its content in ReVal, sets
 * DialogResult and closes the hosting window. Closing follows the same pattern as pgFromToDate:
 * MethodClosed closes FloatingWindowHosted and raises Closed at most once, guarded by IsClosed,
 * and focus can then be handed back to FocusedControlAfterClosed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using System.Threading;
using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight.ToolsPgs
{
    public partial class pgTextWrapping : Page
    {
        #region DefineVariables
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        public bool? DialogResult = null;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public bool IsClosed = false;
        Control _FocusedControlAfterClosed = null;

        /// <summary>
        /// Empty string until OK succeeds, then the text box content, with null mapped to an empty
        /// string.
        /// </summary>
        string _ReVal;

        FloatingWindow1 _FloatingWindowHosted = null;
        #endregion

        #region Settings
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        public string ReVal
        {
            get { return _ReVal; }
        }

        public object UserState { get; set; }
        #endregion

        private string _ScreenPerm = "mnuTextWrapping";
        public pgTextWrapping(string textWrapp)
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            MyValidation();
            _ReVal = "";
            // A null argument shows as an empty text box because Nvl defaults it to an empty
            // string.
            txttextWrapp.Text = ToolsShare.Nvl(textWrapp, "");
        }
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }

        #region HandleEvents
        public event EventHandler Closed;
        /// <summary>
        /// Raises Closed unless it has already been raised, then marks the page closed.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }
        /// <summary>
        /// Does nothing while FloatingWindowHosted is null, so Closed is raised here only when a
        /// hosting window exists.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        #endregion

        #region DataBase

        #endregion

        #region Buttons
        private async void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared first, so HasDisplayedErrors reflects only the check that
            // follows.
            validationSummary.Errors.Clear();
            // Runs the NotNullOnSave validator attached in MyValidation.
            txttextWrapp.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // Set before MethodClosed so a Closed handler can read ReVal.
            _ReVal = ToolsShare.Nvl(txttextWrapp.Text, "");
            DialogResult = true;
            MethodClosed(true);
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    // Delays off the UI thread, then refocuses through the Dispatcher, since
                    // controls may only be touched on the UI thread.
                    ThreadPool.QueueUserWorkItem(
                      new WaitCallback((state) =>
                      {
                          Thread.Sleep(200);
                          this.Dispatcher.BeginInvoke(
                              new Action(() =>
                              {
                                  FocusedControlAfterClosed.Focus();
                              }));
                      }));
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// The empty check fires only on save, when btnOK_Click calls RaiseValidationError.
        /// </summary>
        void MyValidation()
        {
            CustomValidation myValidation = new CustomValidation();
            txttextWrapp.SetValidation(myValidation, ValidationType.NotNullOnSave);
        }
        #endregion
    }
}
