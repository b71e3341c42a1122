/*
 * Implements a dialog that adds, edits or deletes a single source record through the source WCF
 * service. The constructor picks the starting call from the id it gets. A positive id loads that
 * record. Otherwise it asks for the highest existing number so a new one can be suggested. OK
 * validates the form and sends one save request, and Delete asks for confirmation first. A
 * successful save or delete raises SubmitClicked so the host can refresh, then closes the dialog.
 * Each service call shows the busy overlay, and its completion handler is responsible for clearing
 * it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.RefSourceService;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.SrchSearchVirualService;



namespace RENVAREX.Reference.Silverlight.Views.Source
{
    public partial class pgSource : ChildWindow
    {

        TabInexOrder tabOrder = new TabInexOrder();

        public event EventHandler SubmitClicked;

        private Boolean _DeleteFlag;
        private int _SaveFlag = 0;


        private decimal? _TrucksId;

        public FloatingWindowHost FloatingWinHst;
        private LangPermSetting _LangPermSetting;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// A srcId of 0 or less opens the dialog for a new record; a positive srcId opens that
        /// record for editing.
        /// </summary>
        public pgSource(decimal srcId)
        {
            // The language must be read before the layout direction is set: Arabic gives
            // right-to-left, English left-to-right, and any other value keeps the XAML default.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            TabOrder();
            MyValidation();

            // The overlay stays up until GetSourceFromSrcIdd_Completed or
            // GetMaxSourceNum_Completed clears it, on every path through those handlers.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // A new client is created for each request, and only the handler for the call actually
            // made is attached.
            svcSourceClient objSrc = RenvarexWcfFactory.Create<svcSourceClient>();
            if (srcId.Nvl(0m) > 0)
            {
                objSrc.GetSourceFromSrcIddCompleted += new EventHandler<GetSourceFromSrcIddCompletedEventArgs>(GetSourceFromSrcIdd_Completed);
                objSrc.GetSourceFromSrcIddAsync(srcId.Nvl(0m));
            }
            else
            {
                objSrc.GetMaxSourceNumCompleted += new EventHandler<GetMaxSourceNumCompletedEventArgs>(GetMaxSourceNum_Completed);
                objSrc.GetMaxSourceNumAsync();
            }
        }

        /// <summary>
        /// Fills the fields from the first row of the result. A failed call or an empty result
        /// clears the busy overlay and leaves the fields as they are.
        /// </summary>
        void GetSourceFromSrcIdd_Completed(object sender, GetSourceFromSrcIddCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            txtSrcId.Text = e.Result[0].Src_Id.Nvl("");
            txtSrcNum.Text = e.Result[0].Src_Num.Nvl("");
            txtSrcNameA.Text = e.Result[0].Src_Name_A.Nvl("");
            txtSrcNameE.Text = e.Result[0].Src_Name_E.Nvl("");
            MybusyIndicator.IsBusy = false;
            txtSrcNum.Focus();
            txtSrcNum.SelectAll();

        }
        /// <summary>
        /// Suggests the next number for a new record. An error entity shows its message and stops.
        /// If the check itself throws, the overlay is cleared and the number is left empty.
        /// </summary>
        void GetMaxSourceNum_Completed(object sender, GetMaxSourceNumCompletedEventArgs e)
        {
            try
            {
                string xMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (xMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xMessage);
                    return;
                }
            }
            catch
            { MybusyIndicator.IsBusy = false; return; }

            // The returned value is treated as the current highest number, so "7" suggests "8",
            // and an empty result starts numbering at "1".
            if (e.Result != "")
                txtSrcNum.Text = (e.Result.Nvl(0) + 1).ToString();
            else
                txtSrcNum.Text = "1";

            MybusyIndicator.IsBusy = false;
            // The suggested number is focused and selected so that typing replaces it.
            txtSrcNum.Focus();
            txtSrcNum.SelectAll();
        }

        /// <summary>
        /// Registers the controls in their tab sequence: number, Arabic name, English name, then
        /// OK, Cancel and Delete.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtSrcNum, "");
            tabOrder.ControlLstAdd(txtSrcNameA, "");
            tabOrder.ControlLstAdd(txtSrcNameE, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount -= 1;
        }
        /// <summary>
        /// The number must be numeric and the Arabic name must not be empty on save; the English
        /// name is not checked.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation cval = new CustomValidation();
            txtSrcNum.SetValidation(cval, ValidationType.Numeric);
            txtSrcNameA.SetValidation(cval, ValidationType.NotNullOnSave);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {

            this.DialogResult = false;
        }
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Both fields are validated explicitly so that errors show even for fields the user
            // never touched. The save is skipped while the summary shows any error.
            txtSrcNum.RaiseValidationError();
            txtSrcNameA.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors == true)
                return;

            GenSource Entity = new GenSource();

            // On a new record txtSrcId is empty, so the id sent is whatever Nvl gives for the 0m
            // default; for an edited record it is the loaded Src_Id.
            Entity.Src_Id = txtSrcId.Text.Nvl(0m);
            Entity.Src_Num = txtSrcNum.Text.Nvl("");
            Entity.Src_Name_A = txtSrcNameA.Text.Nvl("");
            Entity.Src_Name_E = txtSrcNameE.Text.Nvl("");


            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcSourceClient objSrc = RenvarexWcfFactory.Create<svcSourceClient>();
            objSrc.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            objSrc.SaveAsync(Entity);
        }
        /// <summary>
        /// A result of -999 means the number is already in use. The number field gets focus so it
        /// can be changed. Any other result is checked as an error entity before the dialog closes.
        /// A failed call shows its error and leaves the dialog open.
        /// </summary>
        void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            try
            {
                // The -999 check comes first because that value is a duplicate signal, not an
                // error entity.
                if (e.Result.Nvl(0) != -999)
                {
                    String result = Tools.IsErrorEntity<decimal?>(e.Result);
                    if (result != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(result);
                        return;
                    }
                }
                else if (e.Result.Nvl(0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    txtSrcNum.Focus();
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // Reading e.Result on a failed generated-proxy call throws, so the call error is
                // shown from this catch block.
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); }
                return;
            }
            MybusyIndicator.IsBusy = false;
            // Raising SubmitClicked before setting DialogResult lets the host refresh while this
            // dialog is still open.
            _DeleteFlag = false;
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }
        /// <summary>
        /// The delete request is sent only when the confirmation closes with DialogResult true. The
        /// overlay is cleared when the confirmation closes, whichever answer was given.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler((senderM, eM) =>
            {
                
                if (messageBox.DialogResult==true)
                {
                    svcSourceClient objSrc = RenvarexWcfFactory.Create<svcSourceClient>();
                    objSrc.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                    // The id comes from the loaded record's text field. On a dialog opened for a
                    // new record that field is empty.
                    objSrc.DeleteAsync(txtSrcId.Text.Nvl(0m));
                }
                MybusyIndicator.IsBusy = false;
            });
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// A positive result means the delete succeeded. The fields are cleared, the host is
        /// notified and the dialog closes. A call error or a result of zero or less shows a failure
        /// message in the current language and keeps the dialog open.
        /// </summary>
        void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error == null && e.Result > 0)
            {
                txtSrcId.Text = "";
                txtSrcNum.Text = "";
                txtSrcNameA.Text = "";
                txtSrcNameE.Text = "";

                SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Erroe in delete");
                }
            }
        }

    }
}
