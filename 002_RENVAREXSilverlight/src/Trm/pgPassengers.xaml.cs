/*
 * Builds a Silverlight passenger page: it stays invisible until screen permissions arrive, then
 * asks a passengers WCF service for combo lists. Completion handlers for asynchronous calls share
 * AsyncCompleteCount. Each handler decrements it, and the one that reaches zero calls FillData
 * with the passenger and attachments held in fields. The image handler either decodes the returned
 * bytes into the photo or restores the default image captured in the constructor. The passport
 * count handler warns on a positive count and moves focus to the issue date, and Msg_Closed
 * restores that focus when the alert closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ServiceModel;
using HITWCFService = RENVAREX.Silverlight.TrmPassengersService;
using SilverFlow.Controls;
using RENVAREX.Entities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using System.Windows.Messaging;
using RENVAREX.Entities.TRM;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPassengers : Page
    {
        #region (Query strings)

        /// <summary>
        /// Screen key handed to LangPermSetting, which uses it to look up this page's language and
        /// permission settings.
        /// </summary>
        string _ScreenPerm = "mnuPassengers";

        #endregion (Query strings)

        #region Parameters definition

        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        ObservableCollection<GP> _Gp;

        TrmPassengers _OneTrmPassenger;
        ObservableCollection<TrmPassengerAttaches> _ObsTrmPassengersAttach;

        /// <summary>
        /// Number of outstanding asynchronous loads. Error paths reset it to zero and return
        /// without calling FillData.
        /// </summary>
        int AsyncCompleteCount;
        ConnectScrolls _ScrollViewConnect;
        public FloatingWindowHost FloatingWinHst;

        LocalMessageReceiver _MsgReceiver;
        LocalMessageSender _MsgSender;
        decimal? _PsgId, _OldPsgId;
        decimal? _PsgUnmarriageableId;
        int _FirstTime;
        int _FirstTimeDatepicker;
        Control MyControl;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        bool _EnableBtnFields;
        Dictionary<decimal, List<GenCities>> DicCities = new Dictionary<decimal, List<GenCities>>();
        string _txtPsgUnmarriageableNumTextChangeFlag;
        string _txtPsgSubGroupNumTextChangeFlag = "";
        /// <summary>
        /// Default photo taken from the XAML image before any passenger loads, so a null image
        /// result can restore it.
        /// </summary>
        System.Windows.Media.ImageSource _ImgPsgPhotoImgeDefault;
        int _CountryPassportExp;
        decimal _ToursType;

        /// <summary>
        /// A single RefBool instance shared by every TextChangeFlag wrapper created in the
        /// constructor.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        TabInexOrder tabOrder = new TabInexOrder();
        List<ListOfCombo> lstCommonTitles;
        List<ListOfCombo> lstCommonGender;
        List<ListOfCombo> lstCommonSociety;
        List<ListOfCombo> lstCommonTransportations;
        List<ListOfCombo> lstCommonTravelMethodHajj;
        List<ListOfCombo> lstCommonDestinationHajj;
        List<ListOfCombo> lstCommonRelation;
        List<ListOfCombo> lstCommonPassportType;
        List<ListOfCombo> lstCountryIdNationality;
        List<ListOfCombo> lstCountryIdPassport;
        List<ListOfCombo> lstCountryIdBirth;
        List<ListOfCombo> lstAgentIdOut;
        List<ListOfCombo> lstAgentIdKsa;
        List<ListOfCombo> lstComIdInternetWebKsa;
        List<ListOfCombo> lstCountries;
        List<ListOfCombo> lstSource;
        List<GenCities> lstCitiesAll;
        bool _CtyIdcbmFlag;
        int _IsUpdatedTab2;
        int _IsUpdatedTab3;
        int _IsUpdatedTab4;
        #endregion Parameters definition

        #region Constructors

        public pgPassengers(decimal vToursType)
        {
            // The tours type decides which Hajj-related fields are hidden further down.
            _ToursType = ToolsShare.Nvl(vToursType, 0);


            _FirstTime = 0;
            _Lng = CommonValues.Lng;

            InitializeComponent();

            // Only Arabic and English set a flow direction; any other language keeps the XAML
            // default.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");

            // The handler is attached before GetPermAsync starts, so the completion is not missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays transparent until GetPerm_Completed sets opacity back to 1.
            LayoutRoot.Opacity = 0;
            GetPerm();

            // When the tours type is 90, four label and control pairs are collapsed: society,
            // travel method, job and destination.
            if (_ToursType == 90)
            {
                lblComIdSociety.Visibility = Visibility.Collapsed;
                cmbComIdSociety.Visibility = Visibility.Collapsed;

                lblComIdTravelMethodHajj.Visibility = Visibility.Collapsed;
                cmbComIdTravelMethodHajj.Visibility = Visibility.Collapsed;

                lblPsgJob.Visibility = Visibility.Collapsed;
                txtPsgJob.Visibility = Visibility.Collapsed;

                lblComIdDestinationHajj.Visibility = Visibility.Collapsed;
                cmbComIdDestinationHajj.Visibility = Visibility.Collapsed;
            }

            // This check runs after the tours-type check, so an Activate_Tawaf_Enter value of 1
            // makes the society pair visible again even for tours type 90.
            if(HITCommonDic.SpecialSetting["Activate_Tawaf_Enter"] == 1)
            {
                lblComIdSociety.Visibility = Visibility.Visible;
                cmbComIdSociety.Visibility = Visibility.Visible;
            }

            new EnglishArabicControl(txtPsgName1E);
            new EnglishArabicControl(txtPsgName2E);
            new EnglishArabicControl(txtPsgName3E);
            new EnglishArabicControl(txtPsgName4E);
            new EnglishArabicControl(txtPsgPassportNum);

            // For change text 
            new TextChangeFlag(txtPsgPassportNum, _TextChangedFlag);
            new TextChangeFlag(txtPsgSubGroupNum, _TextChangedFlag);
            new TextChangeFlag(txtPsgUnmarriageableNum, _TextChangedFlag);
            new TextChangeFlag(txtPsgName1A, _TextChangedFlag);
            new TextChangeFlag(txtPsgName4A, _TextChangedFlag);
            new TextChangeFlag(dtpPsgPassportIssue, _TextChangedFlag);
            new TextChangeFlag(dtpPsgPassportExpired, _TextChangedFlag);

            // Captured after InitializeComponent, when the image still holds its XAML source.
            _ImgPsgPhotoImgeDefault = imgPsgPhotoImge.Source;

            txtPsgApprovalMainSender.Visibility = Visibility.Collapsed;
            txtPsgApprovalSubSender.Visibility = Visibility.Collapsed;

            MyValidation();

            MyToolTips();


            TabOrder();

            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The page stays busy until a completion handler sets IsBusy back to false.
            MybusyIndicator.IsBusy = true;

            var proxy = HitWcfFactory.Create<HITWCFService.svcPassengersClient>();
            // The subscription is made before FillComboesAsync, so the combo data reaches
            // FillComboes_Completed.
            proxy.FillComboesCompleted += new EventHandler<HITWCFService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            proxy.FillComboesAsync();
        }
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Language texts are applied first, then the "HIDDEN" permission setting, and only
            // then is the layout revealed.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        void GetPassengerImage_Completed(object sender, HITWCFService.GetPassengerImageCompletedEventArgs e)
        {
            // On a transport error the counter is zeroed, so no later completion in this batch
            // triggers FillData.
            if (e.Error != null) { AsyncCompleteCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            if (e.Result != null)
            {
                try
                {
                    // The result is a byte array, and Tools.IsErrorEntity is applied to its first
                    // byte. Any answer other than "CONTINUE" is shown as the error text.
                    string ErrMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                    if (ErrMsg != "CONTINUE")
                    {
                        AsyncCompleteCount = 0;
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(ErrMsg);
                        return;
                    }
                }
                catch
                {
                    MybusyIndicator.IsBusy = false;
                }


                // A decoding failure is swallowed and the photo keeps its previous source, but the
                // counter is still decremented below.
                try
                {
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(e.Result, 0, e.Result.Length))
                    {
                        System.Windows.Media.Imaging.BitmapImage bmp = new System.Windows.Media.Imaging.BitmapImage();
                        bmp.SetSource(ms);
                        imgPsgPhotoImge.Source = bmp;
                    }
                }
                catch { }
            }
            else
            {
                // A null result means there is no stored photo, so the default image is shown.
                imgPsgPhotoImge.Source = _ImgPsgPhotoImgeDefault;
            }

            // Example: if two loads were started with the count at 2, the first completion drops
            // it to 1 and the second drops it to 0, which runs FillData.
            AsyncCompleteCount--;
            if (AsyncCompleteCount == 0)
                FillData(_OneTrmPassenger, _ObsTrmPassengersAttach);

        }

        void GetPsgPassportNumCount_Completed(object sender, HITWCFService.GetPsgPassportNumCountCompletedEventArgs e)
        {
            try
            {
                // The result is a count of earlier entries of the same passport number, checked
                // for an error value before it is used.
                string ErrMsg = Tools.IsErrorEntity(e.Result);
                if (ErrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            // Closed is wired before Show, so dismissing the alert runs Msg_Closed and refocuses
            // MyControl. With a zero count the popup is created but never shown.
            var msg = new MessageBoxPopUp();
            msg.Closed += new EventHandler(Msg_Closed);
            if (e.Result > 0)
            {
                // The warning text depends on the language. Languages other than Arabic and
                // English get no alert.
                if (_Lng == RENVAREXLaneguage.Arabic)
                    msg.Show("Alert", "هذا الجواز مدخل مسبقا خلال 40 اليوم الفائت ", Buttons.Ok);
                else if (_Lng == RENVAREXLaneguage.English)
                    msg.Show("Alert", "This passport is entered before 40 days ago", Buttons.Ok);
            }

            MybusyIndicator.IsBusy = false;

            // Focus moves to the passport issue date whether or not a warning appeared, and
            // MyControl remembers it for Msg_Closed.
            MyControl = dtpPsgPassportIssue;
            MyControl.Focus();
        }

        private void Msg_Closed(object sender, EventArgs e)
        {
            // MyControl is null until a passport count completes, so the guard skips focusing
            // before then.
            if (MyControl != null)
                MyControl.Focus();
        }
        #endregion Constructors

        #region Dictionaries

        Dictionary<decimal, List<TrmSourceAttaches>> DicSourceAttaches = new Dictionary<decimal, List<TrmSourceAttaches>>();

        #endregion Dictionaries
        /// <summary>
        /// Every navigation and action button gets a tooltip text taken from HITMessages.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnCancel, HITMessages.ToolTipBtnCancel);
            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(btnPrevious, HITMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(btnNext, HITMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(btnFirst, HITMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(btnLast, HITMessages.ToolTipBtnLast);
        }
    }
}
