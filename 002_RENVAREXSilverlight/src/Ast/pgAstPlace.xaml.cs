/*
 * Dialog page for creating or editing a single asset place, shown inside a FloatingWindow1. A
 * non-zero id passed to the constructor triggers an asynchronous load of that record into the
 * three text boxes. Save validates the fields, builds a new AstPlaces entity from the text and
 * sends it to the asset service. On a non-zero result the page sets DialogResult and closes the
 * hosting window, so the caller must set FloatingWindowHosted before any save completes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.AST;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Ast
{
    public partial class pgAstPlace : Page
    {
        public FloatingWindowHost FloatingWinHst;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        private bool _DialogResult;
        /// <summary>
        /// Becomes true only after a successful save; otherwise it keeps the default false.
        /// </summary>
        public bool DialogResult
        {
            get
            {
                return _DialogResult;
            }
        }

        public EventHandler OpenScreenFromMainProject;
        private RefBool _TextChangedFlag = new RefBool(false);
        private FloatingWindow1 _FloatingWindowHosted;
        private AstPlaces _AstPlace;

        private String _ScreenPerm = "mnuAstPlace";

        private decimal? _AstPlaceId;

        RENVAREXLaneguage _Lng;

        LangPermSetting _LangPermSetting;

        TabInexOrder tabOrder = new TabInexOrder();

        public pgAstPlace(decimal? vAstPlaceId)
        {
            _AstPlaceId = vAstPlaceId;
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // Nvl(0M) treats null as 0, so both null and 0 mean a new place and nothing is loaded.
            if (_AstPlaceId.Nvl(0M) != 0)
            {
                this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                AstService.svcAstClient client = RenvarexWcfFactory.Create<AstService.svcAstClient>();
                client.GetAstPlacesByIdCompleted += new EventHandler<AstService.GetAstPlacesByIdCompletedEventArgs>(this.GetAstPlacesById_Completed);
                client.GetAstPlacesByIdAsync(_AstPlaceId.Nvl(0m));
            }
            this.MyToolTips();
            this.MyValidation();
            TabOrder();

        }
        private void GetAstPlacesById_Completed(object sender, AstService.GetAstPlacesByIdCompletedEventArgs e)
        {

            if (e.Result != null)
            {
                _AstPlace = e.Result;
                // The id returned by the service replaces the constructor value, and a later save
                // then carries it as the record to update.
                _AstPlaceId = e.Result.Ast_Place_Id.Nvl(0m);

                this.txtAstPlaceNum.Text = e.Result.Ast_Place_Num.Nvl(string.Empty);
                this.txtAstPlaceNameA.Text = e.Result.Ast_Place_Name_A.Nvl(string.Empty);
                this.txtAstPlaceNameE.Text = e.Result.Ast_Place_Name_E.Nvl(string.Empty);

            }
            // Runs even when the result is null, so the dialog stays usable with empty fields.
            this.MybusyIndicator.IsBusy = false;
        }
        #region Validation
        private void MyValidation()
        {
            CustomValidation _CustomValidation = new CustomValidation();
            // The place number must be numeric, and both names are required when saving.
            this.txtAstPlaceNum.SetValidation(_CustomValidation, ValidationType.Numeric);

            this.txtAstPlaceNameA.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            
            this.txtAstPlaceNameE.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
        }
        #endregion

        private void MyToolTips()
        {
            System.Windows.Controls.ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The number is always checked, but only the name field for the current language is
            // checked. With any other language setting, neither name is checked here.
            this.txtAstPlaceNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.txtAstPlaceNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.txtAstPlaceNameE.RaiseValidationError();
            }
            if (this.validationSummary.HasDisplayedErrors)
            {
                return;
            }
            AstPlaces _NewAstPlace = new AstPlaces();
            {
                // The id is set only when it is positive; for a new place the entity keeps its
                // default id.
                if (_AstPlaceId.Nvl(0M) > 0)
                {
                    _NewAstPlace.Ast_Place_Id = _AstPlaceId.Nvl(0M);
                }
            }
            _NewAstPlace.Ast_Place_Num = txtAstPlaceNum.Text.Nvl(0);
            _NewAstPlace.Ast_Place_Name_A = this.txtAstPlaceNameA.Text.Nvl(string.Empty);
            _NewAstPlace.Ast_Place_Name_E = this.txtAstPlaceNameE.Text.Nvl(string.Empty);

            this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            AstService.svcAstClient client = RenvarexWcfFactory.Create<AstService.svcAstClient>();
            client.SaveAstPlacesCompleted += new EventHandler<AstService.SaveAstPlacesCompletedEventArgs>(this.SaveAstPlaces_Completed);
            client.SaveAstPlacesAsync(_NewAstPlace);
        }

        private void SaveAstPlaces_Completed(object sender, AstService.SaveAstPlacesCompletedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            
            // A null or zero result counts as failure, and the dialog stays open. Any other value
            // counts as success.
            if (e.Result.Nvl(0m) == 0)
            {
                MessageBoxPopUp.Show("Error in Saving");
            }
            else
            {
                this._DialogResult = true;
                // Throws if FloatingWindowHosted was never assigned by the caller.
                this.FloatingWindowHosted.Close();

            }
        }
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtAstPlaceNum, "");
            tabOrder.ControlLstAdd(txtAstPlaceNameA, "");
            tabOrder.ControlLstAdd(txtAstPlaceNameE, "");
            tabOrder.ControlLstAdd(btnSave, "");
            // The same pattern as in pgASTItemsRep: the first field is registered again as "#1"
            // and the counter is lowered afterwards.
            tabOrder.ControlLstAdd(txtAstPlaceNum, "#1");
            tabOrder.TabOderedCount--;
        }
    }
}
