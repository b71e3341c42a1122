/*
 * A child window for adding or editing one degree record. If the constructor gets a nonzero id, it
 * fetches the record with GetMDegreeAsync and keeps the busy indicator on until
 * GetMDegree_Completed fills the three text boxes. Saving checks the two name boxes, builds a new
 * HosDegrees from the boxes and sends it with SaveMDegreeAsync. On success, SaveMDegree_Completed
 * closes the window and raises SubmitClicked so the opener can refresh. Both service calls create
 * their own client and attach the completion handler before the call is made. A transport error or
 * an error entity clears the busy indicator, shows the message and leaves the window open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using RENVAREX.Silverlight.HosHospitalService4;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgDegree : ChildWindow
    {
        #region Declaration
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Null or 0 means a new record, so nothing is fetched. A positive value is the record to
        /// load, and btnSave_Click copies it into Deg_Id.
        /// </summary>
        private decimal? _DegId = 0;
        private string _ScreenPerm = "pgDegree";

        /// <summary>
        /// This is set from the load result, but btnSave_Click replaces it with a fresh object. The
        /// saved record therefore carries only the id, Hos_Id and the three text box values.
        /// </summary>
        private HosDegrees _Degree;
        private decimal _HosId;
        private TabInexOrder tabOrder = new TabInexOrder();
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        #endregion
        #region element events
        /// <summary>
        /// Raised only after a successful save. pgDegreeSearch handles it by rebinding its grid.
        /// </summary>
        public event EventHandler SubmitClicked;
        #endregion
        #region Constructor
        public pgDegree(decimal vDegId)
        {
            _DegId = vDegId;
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Nvl turns a null id into 0, so both null and 0 skip the fetch and the text boxes
            // start empty.
            if (ToolsShare.Nvl(_DegId, (decimal)0) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                // The Completed handler is attached before GetMDegreeAsync is called, so the
                // result is not missed.
                svcHospital4Client _svcHos = RenvarexWcfFactory.Create<svcHospital4Client>();
                _svcHos.GetMDegreeCompleted += new EventHandler<GetMDegreeCompletedEventArgs>(GetMDegree_Completed);
                _svcHos.GetMDegreeAsync(_DegId);

            }
            // These setup calls run right away, while the fetch may still be in flight. They
            // depend only on the controls that InitializeComponent created.
            MyToolTips();
            MyValidation();
            TabOrder();
        }
        private void GetMDegree_Completed(object sender, GetMDegreeCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // IsErrorEntity returns "CONTINUE" for a normal result. Any other string is taken as
            // the message to show.
            string results = Tools.IsErrorEntity(e.Result);
            if (results != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(results);
                return;
            }

            // A null result leaves the boxes empty, so the window still opens for input.
            if (e.Result != null)
            {
                _Degree = e.Result;
                txtDegNum.Text = ToolsShare.Nvl(_Degree.Deg_Num, "");
                txtDegNameA.Text = ToolsShare.Nvl(_Degree.Deg_Name_A, "");
                txtDegNameE.Text = ToolsShare.Nvl(_Degree.Deg_Name_E, "");
            }
            MybusyIndicator.IsBusy = false;
        }
        #endregion
        #region Validation
        private void MyValidation()
        {
            CustomValidation _CustomValidation = new CustomValidation();
            txtDegNameA.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            txtDegNameE.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
        }
        #endregion   
        #region MyToolTips
        private void MyToolTips()
        {
            System.Windows.Controls.ToolTipService.SetToolTip(this.btnSave, RENVAREXMessages.btnSave);
        }
        #endregion
        #region btn click
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // These calls force the NotNullOnSave rules on both name boxes, so an empty name shows
            // in validationSummary before HasDisplayedErrors is checked. txtDegNum has no rule and
            // may be blank.
            txtDegNameA.RaiseValidationError();
            txtDegNameE.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            _Degree = new HosDegrees();
            // Only a positive id is copied. A new record goes to SaveMDegreeAsync without Deg_Id
            // set.
            if (ToolsShare.Nvl(_DegId, (decimal)0) > 0)
            {
                _Degree.Deg_Id = _DegId;

            }
            _Degree.Hos_Id = ToolsShare.Nvl(_HosId, (decimal)0);
            // Nvl with a default of 0 sets the number from the box's text.
            _Degree.Deg_Num = ToolsShare.Nvl(txtDegNum.Text, 0);
            _Degree.Deg_Name_A = ToolsShare.Nvl(txtDegNameA.Text, "");
            _Degree.Deg_Name_E = ToolsShare.Nvl(txtDegNameE.Text, "");
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcHospital4Client _svcHos = RenvarexWcfFactory.Create<svcHospital4Client>();
            _svcHos.SaveMDegreeCompleted += new EventHandler<SaveMDegreeCompletedEventArgs>(SaveMDegree_Completed);
            _svcHos.SaveMDegreeAsync(_Degree);
        }
        private void SaveMDegree_Completed(object sender, SaveMDegreeCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string results = Tools.IsErrorEntity(e.Result);
            if (results != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(results);
                return;
            }

            MybusyIndicator.IsBusy = false;
            // Setting DialogResult closes the ChildWindow. SubmitClicked is then raised so the
            // opener can rebind.
            this.DialogResult = true;
            SubmitClicked(this, new EventArgs());

        }
        #endregion
        #region TabOrder
        private void TabOrder()
        {
            // clear dictionaries
            tabOrder.ClearDics();
            // set scrolling
            tabOrder.ScrollWidth = 96;

            // The boxes and the save button are registered in the order that focus moves. After
            // the save button, the first name box is added again under the "#1" tag, and
            // TabOderedCount is then lowered by one.
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.txtDegNameA, "");
            tabOrder.ControlLstAdd(this.txtDegNameE, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(this.txtDegNameA, "#1");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;

        }
        #endregion

    }
}
