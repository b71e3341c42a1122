/*
 * Runs a dialog page that creates, edits or deletes a single reference card inside a floating
 * window. The constructor sets text direction, starts loading permissions and kicks off
 * FillComboesAsync. Once the type list arrives, that method either loads the existing card (when
 * txtRefCardId holds a positive id) or asks the service for the highest card number and proposes
 * the next one. OK packs the fields into a GenReferenceCards and saves it, and Delete asks for
 * confirmation first. Every service call wraps a WCF Begin/End pair in a Task, continues only when
 * Tools.IsErrorEntity returns "CONTINUE", and switches MybusyIndicator on and off around the work.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefReferenceService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Reference.ReferenceCards
{
    public partial class pgReferenceCards : Page
    {
        decimal _AccIdFromOtherScreen;
        /// <summary>
        /// Permission key handed to LangPermSetting to look up this screen's language, hidden and
        /// read-only settings.
        /// </summary>
        string _ScreenPerm = "mnuRefCarderence";
        LangPermSetting _LangPermSetting;


        /// <summary>
        /// Card type entries kept from FillComboesAsync; FillFields searches them to select the
        /// stored type of a loaded card.
        /// </summary>
        List<ListOfCombo> _LstReferenceCardsType;
        #region TabIndex Order
        /// <summary>
        /// Registration order is the keyboard tab order: number, Arabic name, English name, type,
        /// enabled flag, then OK, Cancel and Delete.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtRefCardNum, "");
            tabOrder.ControlLstAdd(txtRefCardNameA, "");
            tabOrder.ControlLstAdd(txtRefCardNameE, "");
            tabOrder.ControlLstAdd(cmbRefCardType, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");

            tabOrder.TabOderedCount -= 1;
        }
        #endregion


        bool DialogResult;
        public FloatingWindowHost FloatingWinHst;
        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// The code that opens this page must assign this before the permission call completes,
        /// because GetPerm_Completed resizes and centres it.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        RENVAREXLaneguage _Lng;
        public event EventHandler SubmitClicked;
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// RefCardId greater than zero opens an existing card; zero or less starts a new one. type
        /// is passed to Hide and to the max-number query.
        /// </summary>
        public pgReferenceCards(decimal RefCardId, string type)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // Special Lang Control
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            // Load the perm. of this page
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync is called so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // Runs before the combo is filled, so the type field starts collapsed for every type
            // except "STATEMENT".
            Hide(type);
            // The layout stays invisible until GetPerm_Completed sets opacity back to 1, after
            // hidden and read-only settings have been applied.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // FillComboesAsync reads txtRefCardId only after its first await, and by then the
            // assignment below has already run, so passing the id through the text box works.
            FillComboesAsync(type);
            if (ToolsShare.Nvl(RefCardId, 0) > 0)
            {
                txtRefCardId.Text = ToolsShare.Nvl(RefCardId, "");


            }
           
            LanguageTranslation();
            TabOrder();

            MybusyIndicator.IsBusy = false;
            this.txtRefCardNum.Focus();
        }
       
        #region Get Perm
        /// <summary>
        /// Applies language texts and screen settings, then sizes the window from the FORM_WIDTH
        /// and FORM_HEIGHT rows and centres it in its host.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");


            // Both sizes are read from the Scrn_Set_Field_Width column. A missing row leaves that
            // dimension unchanged, while a null value becomes 0 through Nvl.
            var formWidthSetting = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            var formHeightSetting = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (formWidthSetting != null)
            {
                int width = ToolsShare.Nvl(formWidthSetting.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = width;
            }
            if (formHeightSetting != null)
            {
                int height = ToolsShare.Nvl(formHeightSetting.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = height;
            }
            // Centres the window, for example host 1200x800 and window 600x400 give position (300,
            // 200).
            this.FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            
            LayoutRoot.Opacity = 1;
        }
        #endregion
        /// <summary>
        /// The type sent is the selected item's Other["Ref_Card_Typ_Type"] value, not its Id.
        /// FillFields maps that value back to an item when a card is loaded.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            GenReferenceCards referenceCards = new GenReferenceCards();
            // An unchecked or indeterminate (null) checkbox falls back to the default 0.
            referenceCards.Enabled_Flag = ToolsShare.NvlBoolToInt(ckbEnabledFlag.IsChecked,0);
            // A new card has an empty id box and is sent with id 0.
            referenceCards.Ref_Card_Id = ToolsShare.Nvl(txtRefCardId.Text, 0M);
            referenceCards.Ref_Card_Num = ToolsShare.Nvl(txtRefCardNum.Text,"");
            referenceCards.Ref_Card_Name_A = ToolsShare.Nvl(txtRefCardNameA.Text,"");
            referenceCards.Ref_Card_Name_E = ToolsShare.Nvl(txtRefCardNameE.Text,"");
            referenceCards.Ref_Card_Type = ToolsShare.Nvl(((ListOfCombo)cmbRefCardType.SelectedItem).Other["Ref_Card_Typ_Type"], "");
            SaveReferenceCardsAsync(referenceCards);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindowHosted.Close();
        }
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The decision is made when the popup closes. Only a true DialogResult acts: a saved
            // card (id > 0) is deleted, while an unsaved one just closes the window.
            messageBox.Closed += (object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    if (ToolsShare.Nvl(this.txtRefCardId.Text, 0M) > 0)
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;
                        DeleteReferenceCardsAsync(ToolsShare.Nvl(this.txtRefCardId.Text, 0M));

                    }
                    else
                    {
                        FloatingWindowHosted.Close();
                    }
                }

            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }

        private void LanguageTranslation()
        {
            this.Title = UI.Lng.UiReferenceCards.Title;
            this.lblRefCardId.Content = UI.Lng.UiReferenceCards.lblRefCardId;
            this.lblRefCardNum.Content = UI.Lng.UiReferenceCards.lblRefCardNum;
            this.lblRefCardNameA.Content = UI.Lng.UiReferenceCards.lblRefCardNameA;
            this.lblRefCardNameE.Content = UI.Lng.UiReferenceCards.lblRefCardNameE;
            this.lblRefCardType.Content = UI.Lng.UiReferenceCards.lblRefCardType;
            this.ckbEnabledFlag.Content = UI.Lng.UiReferenceCards.ckbEnabledFlag;
            btlOK.Text = UI.Lng.UiReferenceCards.btnOK;
            btlCancel.Text = UI.Lng.UiReferenceCards.btnCancel;
            btlDelete.Text = UI.Lng.UiReferenceCards.btnDelete;
        }

        /// <summary>
        /// SelectedValue is reset to 0 and both type controls are collapsed; only type "STATEMENT"
        /// shows them again.
        /// </summary>
        private void Hide(string type)
        {
            cmbRefCardType.SelectedValue = 0M;
            lblRefCardType.Visibility = Visibility.Collapsed;
            cmbRefCardType.Visibility = Visibility.Collapsed;
            if (type == "STATEMENT")
            {
                lblRefCardType.Visibility = Visibility.Visible;
                cmbRefCardType.Visibility = Visibility.Visible;

            }

        }
        

        /// <summary>
        /// Copies a loaded card into the controls. The type loop has no break, so when several
        /// entries share the stored type value, the last one stays selected.
        /// </summary>
        private void FillFields(GenReferenceCards genReferenceCards)
        {
           
                txtRefCardId.Text = ToolsShare.Nvl(genReferenceCards.Ref_Card_Id, "");
                txtRefCardNum.Text = ToolsShare.Nvl(genReferenceCards.Ref_Card_Num, "");
                txtRefCardNameA.Text = ToolsShare.Nvl(genReferenceCards.Ref_Card_Name_A, "");
                txtRefCardNameE.Text = ToolsShare.Nvl(genReferenceCards.Ref_Card_Name_E, "");

                foreach (ListOfCombo item in  _LstReferenceCardsType)
                {
                    if (item.Other["Ref_Card_Typ_Type"] == ToolsShare.Nvl(genReferenceCards.Ref_Card_Type, ""))
                    {
                        cmbRefCardType.SelectedValue = item.Id;
                    }
                }
                ckbEnabledFlag.IsChecked = ToolsShare.NvlIntToBool(genReferenceCards.Enabled_Flag, false);

        }

        #region AsyncCall
        /// <summary>
        /// Loads the type list, binds it to the combo, then chooses between loading an existing
        /// card and proposing a new number.
        /// </summary>
        async private void FillComboesAsync(string type)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcReference svcReferenceClient = RenvarexWcfFactory.CreateChannel<svcReferenceClient, svcReference>();
            // FromAsync turns the WCF Begin/End pair into an awaitable Task, so the rest of the
            // method resumes when the service answers.
            var ListOfCombo = await Task.Factory.FromAsync<ObservableCollection<ListOfCombo>>(svcReferenceClient.BeginFillComboesReferenceCards, svcReferenceClient.EndFillComboesReferenceCards, null);
            // Only the first element is passed to the error check; any text other than "CONTINUE"
            // is shown and stops the method.
            string s = Tools.IsErrorEntity(ListOfCombo.FirstOrDefault());
            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }
            ObservableCollection<ListOfCombo> listOfCombo = ListOfCombo;
            // The service returns entries for several lists, told apart by EntityName; only
            // "lstReferenceCardsType" entries feed this combo.
            _LstReferenceCardsType = listOfCombo.Where(p => p.EntityName == "lstReferenceCardsType").ToList();
            this.cmbRefCardType.ItemsSource = _LstReferenceCardsType;
            cmbRefCardType.SelectedValuePath = "Id";

            // Display text follows the UI language: NameA for Arabic, NameE for English.
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbRefCardType.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbRefCardType.DisplayMemberPath = "NameE";
            // First entry is the default type. For an existing card, FillFields overrides it once
            // the record loads.
            this.cmbRefCardType.SelectedIndex = 0;

            // An empty id box counts as 0, which takes the new-card branch.
            if (ToolsShare.Nvl(this.txtRefCardId.Text, 0) > 0)
            {
                GetReferenceCardsFromInstRefIdAsync();
            }
            else
            {
                GetMaxRefCardNumAsync(type);
            }

            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Proposes the next card number for the given type from the highest number the service
        /// reports.
        /// </summary>
        async private void GetMaxRefCardNumAsync(string type)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcReference svcReferenceClient = RenvarexWcfFactory.CreateChannel<svcReferenceClient, svcReference>();
            var Result1 = await Task.Factory.FromAsync<string, int?>(svcReferenceClient.BeginGetMaxRefCardNum, svcReferenceClient.EndGetMaxRefCardNum, type, null);
            string s = Tools.IsErrorEntity(Result1);
            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }
            // A reported maximum of 41 gives "42", and a null maximum becomes 0 and gives "1".
            this.txtRefCardNum.Text = ToolsShare.Nvl(ToolsShare.Nvl(Result1, 0) + 1, "");

            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// Fetches the card whose id is in txtRefCardId and fills the controls; a null result
        /// leaves them unchanged.
        /// </summary>
        async private void GetReferenceCardsFromInstRefIdAsync()
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // A blank id box is sent as 0.
            decimal? refCardId = ToolsShare.Nvl(txtRefCardId.Text, 0M);
            svcReference svcReferenceClient = RenvarexWcfFactory.CreateChannel<svcReferenceClient, svcReference>();
            var Result1 = await Task.Factory.FromAsync<decimal?, GenReferenceCards>(svcReferenceClient.BeginGetReferenceCardsFromInstRefId, svcReferenceClient.EndGetReferenceCardsFromInstRefId, refCardId, null);
            string s = Tools.IsErrorEntity(Result1);
            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }
            GenReferenceCards RecRst = (GenReferenceCards)Result1;
            if (RecRst != null)
            {
                FillFields(RecRst);
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Saves the card and closes the window only on success. On an error message the window
        /// stays open so the user can correct the data.
        /// </summary>
        async private void SaveReferenceCardsAsync(GenReferenceCards referenceCards)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // 3. Call WCF Service:
            svcReference objORR1Client = RenvarexWcfFactory.CreateChannel<svcReferenceClient, svcReference>();
            var Result1 = await Task.Factory.FromAsync<GenReferenceCards, decimal?>(objORR1Client.BeginSaveReferenceCards, objORR1Client.EndSaveReferenceCards, referenceCards, null);
            string s = Tools.IsErrorEntity(Result1);
            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }

            MybusyIndicator.IsBusy = false;

            this.FloatingWindowHosted.Close();


        
        }

        /// <summary>
        /// Deletes the card by id. A result greater than 0 clears the enabled flag and closes the
        /// window; zero or null shows DeleteError.
        /// </summary>
        async private void DeleteReferenceCardsAsync(decimal refCardId)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;

            // 3. Call WCF Service:
            svcReference svcReferenceClient = RenvarexWcfFactory.CreateChannel<svcReferenceClient, svcReference>();
            var Result1 = await Task.Factory.FromAsync<decimal, decimal?>(svcReferenceClient.BeginDeleteReferenceCards, svcReferenceClient.EndDeleteReferenceCards, refCardId, null);
            string s = Tools.IsErrorEntity(Result1);
            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }

            // A null result compares as false here, so it takes the error branch.
            if (Result1 > 0)
            {
                ckbEnabledFlag.IsChecked = false;
                FloatingWindowHosted.Close();
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.DeleteError);

            }

            MybusyIndicator.IsBusy = false;

            FloatingWindowHosted.Close();
        }



        #endregion



    }
}
