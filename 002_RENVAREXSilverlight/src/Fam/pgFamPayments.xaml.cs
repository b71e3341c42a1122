/*
 * Shows the payment history of one family, chosen by the id given to the constructor. The
 * constructor sets the layout direction from the current language and registers the grid with the
 * permission helper. It then hides the layout and starts an asynchronous permission fetch, which
 * shows the layout again when it finishes. At the same time it starts loading the grid from the
 * family service, so the two calls can finish in either order.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.FamFamilyServices;
using RENVAREX.Entities.FAM;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamPayments : Page
    {
        #region "Field AND Properties"
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm = "mnuFamPayments";
        private LangPermSetting _LangPermSetting;
        private ChildWindow _ChildWindowHosted = null;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted;
        private ObservableCollection<FamPaymentHis> _ListAllItems;
        /// <summary>
        /// Family id from the constructor; LoadDg1 uses it as the filter value.
        /// </summary>
        private decimal _Id;
        #endregion

        #region "Constructor"
        public pgFamPayments(decimal vId)
        {
            _Id = vId;
            // Required to initialize variables
            InitializeComponent();
            #region "Screen Language And Permission"
            //-1- Language
            _Lng = CommonValues.Lng;
            // Only Arabic and English set a direction; any other language leaves the direction set
            // in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            //-2- Perm
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1,"");
            // The handler is attached before GetPermAsync starts, so the completion event is not
            // missed.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion
            // Opacity stays at 0 until GetPerm_Completed sets it back to 1, so controls are not
            // seen before their language text and permissions are applied.
            this.LayoutRoot.Opacity = 0;

            // The constructor does not wait for this load to finish.
            LoadDg1();
        }
        #endregion

        #region "RIA Calls"
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        #endregion

        #region "Load Grid"
        async void LoadDg1()
        {
            ArgWhereOrderBy ObjtArgWhereOrderBy = new ArgWhereOrderBy();
            // For example, an _Id of 15 gives "FAMILY_ID=15"; rows come back ordered by year, then
            // month.
            ObjtArgWhereOrderBy.vWhere = "FAMILY_ID=" + _Id;
            ObjtArgWhereOrderBy.vOrderBy = "PAY_YEAR,PAY_MONTH";
            svcFamily GetData = RENVAREX.Silverlight.Utilities.HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
            // FromAsync turns the Begin/End service pair into a task, and the method continues
            // after the reply arrives.
            _ListAllItems = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamPaymentHis>>(GetData.BeginListAllFamPaymentHis, GetData.EndListAllFamPaymentHis, ObjtArgWhereOrderBy, null);
            try
            {
                // The header fields come from the first row; an empty result clears them and
                // unbinds the grid.
                if (_ListAllItems.Count > 0)
                {
                    Fam_Name.Text = _ListAllItems.First().Full_Name;
                    Fam_Id.Text = ToolsShare.Nvl(_ListAllItems.First().Family_Id, "");
                    dg1.ItemsSource = _ListAllItems;
                }
                else
                {
                    Fam_Name.Text = "";
                    Fam_Id.Text = "";
                    dg1.ItemsSource = null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

    }
}
