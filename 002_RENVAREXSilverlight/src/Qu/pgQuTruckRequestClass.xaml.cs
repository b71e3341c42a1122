/*
 * A dialog window that loads the truck request class list from a web service, lets the user pick a
 * class and enter a note, then hands both back to its opener. The constructor starts the
 * asynchronous load and shows the busy indicator. The completion handler fills the combo and
 * preselects 247. OK validates the note, stores it, raises SubmitClicked and closes the window.
 * The opener reads _cmbComIdTruckReqClass and _TrckReqNote.
 */
namespace RENVAREX.Silverlight.Qu
{
    #region

    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Silverlight.QuTruckRequestService;
    using RENVAREX.Silverlight.Utilities;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    #endregion

    public partial class pgQuTruckRequestClass : ChildWindow
    {
        #region Objects and Properties
        /// <summary>
        /// Id of the chosen class, kept in sync by the completion handler and the selection change
        /// handler.
        /// </summary>
        public int _cmbComIdTruckReqClass;
        public string _TrckReqNote;
        #endregion
        public pgQuTruckRequestClass()
        {

            InitializeComponent();
            svcTruckRequestClient svcClient = RenvarexWcfFactory.Create<svcTruckRequestClient>();
            svcClient.FillComboesCompleted += FillComboes_Completed;
            svcClient.FillComboesAsync();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;


        }

        #region Events
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws when the service call failed, so the catch below shows
                // e.Error's message in that case.
                var result = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (result != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            catch (System.Exception ex)
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                return;
            }
            _LstCombo = e.Result;
            // The service returns lists for several combos; only rows tagged lstComIdTruckReqClass
            // go into this one.
            var lstComIdTruckReqClass = _LstCombo.Where(p => p.EntityName == "lstComIdTruckReqClass").ToList();
            cmbComIdTruckReqClass.ItemsSource = lstComIdTruckReqClass;
            cmbComIdTruckReqClass.SelectedValuePath = "Id";
            cmbComIdTruckReqClass.DisplayMemberPath = "NameA";
            cmbComIdTruckReqClass.SelectedValue = 247m;
            _cmbComIdTruckReqClass = cmbComIdTruckReqClass.SelectedValue.Nvl(0);
            this.MybusyIndicator.IsBusy = false;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // A note is required only when the class differs from 247, and a whitespace-only note
            // counts as empty. For example, class 250 with note "  " shows the message and the
            // window stays open.
            if (cmbComIdTruckReqClass.SelectedValue.Nvl(0m) != 247m && txtTrckReqNote.Text.Trim().Length == 0 ) {
                MessageBoxPopUp.Show("يجب تعبئة الملاحظات");
                return;};
            _TrckReqNote = txtTrckReqNote.Text;
            SubmitClicked(this, new System.EventArgs());
            // Setting DialogResult closes the ChildWindow, so this runs only after the note is
            // stored and subscribers are notified.
            this.DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void cmbComIdTruckReqClass_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _cmbComIdTruckReqClass = cmbComIdTruckReqClass.SelectedValue.Nvl(0);



        }


        public event System.EventHandler SubmitClicked;


        #endregion
        /// <summary>
        /// Holds the full combo result from the service, which is filtered above.
        /// </summary>
        private ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
    }
}
