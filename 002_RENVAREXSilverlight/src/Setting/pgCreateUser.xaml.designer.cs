using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Shapes;
using RENVAREX.Silverlight.Controls;



namespace RENVAREX.Silverlight.Setting {
    public partial class pgCreateUser : System.Windows.Controls.Page {
        
        internal System.Windows.Controls.BusyIndicator MybusyIndicator;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Label lblFirstName;
        
        internal System.Windows.Controls.TextBox txtFirstName;
        
        internal System.Windows.Controls.Label lblLastName;
        
        internal System.Windows.Controls.TextBox txtLastName;
        
        internal System.Windows.Controls.Label lblUserName;
        
        internal System.Windows.Controls.TextBox txtUserName;
        
        internal System.Windows.Controls.Label lblPassword;
        
        internal System.Windows.Controls.PasswordBox txtPassword;
        
        internal System.Windows.Controls.Label lblPassword2;
        
        internal System.Windows.Controls.PasswordBox txtPassword2;
        
        internal System.Windows.Controls.Label lblEmail;
        
        internal System.Windows.Controls.TextBox txtEmail;
        
        internal System.Windows.Controls.Label lblEmail2;
        
        internal System.Windows.Controls.TextBox txtEmail2;
        
        internal myComboBox cmbQuestion;
        
        internal System.Windows.Controls.Label lblQuestion;
        
        internal System.Windows.Controls.TextBox txtQuestion;
        
        internal System.Windows.Controls.Label lblAnswer;
        
        internal System.Windows.Controls.TextBox txtAnswer;
        
        internal System.Windows.Controls.Label lblBirthOfDay;
        
        internal myDatePicker dtpBirthOfDay;
        
        internal myButton btnCreate;
        
        internal System.Windows.Controls.ValidationSummary validationSummary;
        
        internal System.Windows.Shapes.Rectangle rctBoxGreen;
        
        internal System.Windows.Shapes.Rectangle rctBoxOrange;
        
        internal System.Windows.Shapes.Rectangle rctBoxRed;
        
        internal System.Windows.Controls.Label label11;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Build.Tasks", "5.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/RENVAREX.Silverlight;component/Setting/pgCreateUser.xaml", System.UriKind.Relative));
            this.MybusyIndicator = ((System.Windows.Controls.BusyIndicator)(this.FindName("MybusyIndicator")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.lblFirstName = ((System.Windows.Controls.Label)(this.FindName("lblFirstName")));
            this.txtFirstName = ((System.Windows.Controls.TextBox)(this.FindName("txtFirstName")));
            this.lblLastName = ((System.Windows.Controls.Label)(this.FindName("lblLastName")));
            this.txtLastName = ((System.Windows.Controls.TextBox)(this.FindName("txtLastName")));
            this.lblUserName = ((System.Windows.Controls.Label)(this.FindName("lblUserName")));
            this.txtUserName = ((System.Windows.Controls.TextBox)(this.FindName("txtUserName")));
            this.lblPassword = ((System.Windows.Controls.Label)(this.FindName("lblPassword")));
            this.txtPassword = ((System.Windows.Controls.PasswordBox)(this.FindName("txtPassword")));
            this.lblPassword2 = ((System.Windows.Controls.Label)(this.FindName("lblPassword2")));
            this.txtPassword2 = ((System.Windows.Controls.PasswordBox)(this.FindName("txtPassword2")));
            this.lblEmail = ((System.Windows.Controls.Label)(this.FindName("lblEmail")));
            this.txtEmail = ((System.Windows.Controls.TextBox)(this.FindName("txtEmail")));
            this.lblEmail2 = ((System.Windows.Controls.Label)(this.FindName("lblEmail2")));
            this.txtEmail2 = ((System.Windows.Controls.TextBox)(this.FindName("txtEmail2")));
            this.cmbQuestion = ((RENVAREX.Silverlight.Controls.myComboBox)(this.FindName("cmbQuestion")));
            this.lblQuestion = ((System.Windows.Controls.Label)(this.FindName("lblQuestion")));
            this.txtQuestion = ((System.Windows.Controls.TextBox)(this.FindName("txtQuestion")));
            this.lblAnswer = ((System.Windows.Controls.Label)(this.FindName("lblAnswer")));
            this.txtAnswer = ((System.Windows.Controls.TextBox)(this.FindName("txtAnswer")));
            this.lblBirthOfDay = ((System.Windows.Controls.Label)(this.FindName("lblBirthOfDay")));
            this.dtpBirthOfDay = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("dtpBirthOfDay")));
            this.btnCreate = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnCreate")));
            this.validationSummary = ((System.Windows.Controls.ValidationSummary)(this.FindName("validationSummary")));
            this.rctBoxGreen = ((System.Windows.Shapes.Rectangle)(this.FindName("rctBoxGreen")));
            this.rctBoxOrange = ((System.Windows.Shapes.Rectangle)(this.FindName("rctBoxOrange")));
            this.rctBoxRed = ((System.Windows.Shapes.Rectangle)(this.FindName("rctBoxRed")));
            this.label11 = ((System.Windows.Controls.Label)(this.FindName("label11")));
        }
    }
}
