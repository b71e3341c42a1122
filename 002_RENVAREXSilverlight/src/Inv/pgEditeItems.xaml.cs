/*
 * Silverlight page whose txtItmNum, txtItmName and txtItmGrpName text boxes all send key presses
 * to one shared KeyDown handler, which branches on Enter, Space and Escape. The page also holds a
 * FloatingWindow1 reference, exposed through the FloatingWindowHosted property, for callers to set
 * and read.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgEditeItems : Page
    {
        #region Varibales
        private string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        RENVAREXLaneguage _Lng;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public EventHandler OpenScreenFromMainProject;
        bool _EnableEditing;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        #endregion

        #region Properties
        /// <summary>
        /// Plain pass-through to _FloatingWindowHosted with no checks, so null is accepted and
        /// returned as is.
        /// </summary>
        public Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion

        #region Constructor
        public pgEditeItems()
        {
            // Required to initialize variables
            InitializeComponent();
            // These subscriptions must follow InitializeComponent, because the text boxes are
            // created from XAML there and would still be null before it.
            this.txtItmNum.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.txtItmName.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.txtItmGrpName.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        #endregion

        #region Events Getter

        #region Serch Events

        /// <summary>
        /// Each case only breaks and e.Handled is never set, so every key still reaches the text
        /// box that raised it.
        /// </summary>
        private void dspColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:

                    break;
                case Key.Space: break;
                case Key.Escape:
                    break;
                default: break;
            }
        }

        private void btnSarchItmGrpName_Click(object sender, RoutedEventArgs e)
        {
        }
        
        #endregion
        private void btnSarchItmName_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region Loaded area

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

        }
        #endregion
    }
}
