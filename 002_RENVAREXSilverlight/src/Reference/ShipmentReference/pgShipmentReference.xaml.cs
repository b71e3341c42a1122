/*
 * Edits one shipment reference record inside a floating window. The constructor starts two
 * independent service calls: one loads language and permission settings, the other loads the type
 * combo. The combo callback then either loads the record whose id was passed in or, for a new
 * record, asks the service for the highest number of the selected type and proposes the next one.
 * Saving and deleting each go through their own asynchronous call and close the window on success.
 * The busy indicator raised in the constructor is cleared by whichever callback ends that loading
 * chain, and FloatingWindowHosted must be assigned before any callback or button handler runs,
 * since they all dereference it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefReferenceService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;

namespace RENVAREX.Silverlight.Reference.ShipmentReference
{
    public partial class pgShipmentReference : Page
    {
       #region Define Variables
        /// <summary>
        /// Screen key handed to LangPermSetting, which uses it to look up this screen's permissions
        /// and settings.
        /// </summary>
        private String _ScreenPerm = "mnuShipmentReference";
        decimal _AccIdFromOtherScreen;
        /// <summary>
        /// Holds the keyboard tab sequence that TabOrder builds.
        /// </summary>
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        LangPermSetting _LangPermSetting;
        bool DialogResult;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public event EventHandler SubmitClicked;

        /// <summary>
        /// The floating window that hosts this page; the opener has to set it, because the
        /// permission callback sizes it and the save, cancel and delete paths close it.
        /// </summary>
        private Controls.FloatingWindow1 _FloatingWindowHosted;
        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        RENVAREXLaneguage _Lng = CommonValues.Lng;
        #endregion

        /// <summary>
        /// A ShipRefId greater than zero opens an existing record for editing; otherwise the form
        /// starts as a new record. The type argument is passed through to the combo service call.
        /// </summary>
        public pgShipmentReference(decimal ShipRefId , int type)
        {
          InitializeComponent();

            #region Permissions

            //Set Form Direction
          if (_Lng == RENVAREXLaneguage.Arabic)
          {
              LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
          }
          else if (_Lng == RENVAREXLaneguage.English)
          {
              LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
          }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            // The form stays invisible until GetPerm_Completed has sized and centred the window
            // and set the opacity back to 1.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // This busy state is cleared later by GetMaxShipRefNum_Completed,
            // GetGenShipmentReference_Completed or an error branch, depending on which path the
            // loading takes.
            MybusyIndicator.IsBusy = true;

            svcReferenceClient genshipmentRef = HitWcfFactory.Create<svcReferenceClient>();
            genshipmentRef.FillComboesShipmentReferenceCompleted += FillComboesShipmentReference_Completed;
            // This overload takes no user-state argument, so later reads of e.UserState fall back
            // to the default of 1 given at those calls.
            genshipmentRef.FillComboesShipmentReferenceAsync(type);

            // The id is written to the text box here because
            // FillComboesShipmentReference_Completed reads that text box, not the constructor
            // argument, to choose between loading and numbering.
            if (ShipRefId.Nvl(0) > 0)
            {
                txtShipRefId.Text = ShipRefId.Nvl("");
            }

            //Set Screen Title
            if (_Lng == RENVAREXLaneguage.Arabic) { this.Title = "الاقسام"; }
            else if (_Lng == RENVAREXLaneguage.English) { this.Title = "Department"; }
            //
            LanguageTranslation();
            // The list is filled by the combo callback, so setting the tab order here does not
            // depend on the combo items.
            TabOrder();
            txtShipRefNum.Focus();
        }
      #endregion

        /// <summary>
        /// The order of the ControlLstAdd calls is the tab order. The dictionaries are cleared
        /// first, so each call rebuilds the sequence from the start.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtShipRefNum, "");
            tabOrder.ControlLstAdd(txtShipRefNameA, "");
            tabOrder.ControlLstAdd(txtShipRefNameE, "");
            tabOrder.ControlLstAdd(cmbShipRefType, "");
            tabOrder.ControlLstAdd(txtShipRefCode, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        #region Permission Part

        /// <summary>
        /// Second step of loading, after the combo data arrives. It fills the type combo and then
        /// starts either the record load or the next-number query, so those calls always see a
        /// populated combo.
        /// </summary>
        void FillComboesShipmentReference_Completed(object sender, FillComboesShipmentReferenceCompletedEventArgs e)
        {
            try
            {
                // A result that is not "CONTINUE" is an error message from the service. It is
                // shown and loading stops. If the check itself throws, the busy indicator is
                // cleared, the error is shown and loading stops.
                string s = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (!s.Equals("CONTINUE"))
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(s);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            } 
            
            // Only entries tagged "lstShipRefType" go into the combo. Id is the selected value and
            // NameA or NameE is shown, depending on the language; for any other language no
            // display path is set.
            List<RENVAREX.Entities.OtherEntities.ListOfCombo> lstCombo = e.Result.Where(p => p.EntityName == "lstShipRefType").ToList();
            cmbShipRefType.ItemsSource = lstCombo;
            cmbShipRefType.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbShipRefType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbShipRefType.DisplayMemberPath = "NameE";
            }

            // With no user state this selects type 1. For an existing record the selection is
            // replaced once the record arrives.
            cmbShipRefType.SelectedValue = e.UserState.Nvl(decimal.One);
            // get svc client 
            svcReferenceClient c = HitWcfFactory.Create<svcReferenceClient>();

            // An id above zero means an existing record to load; otherwise a number is proposed
            // for a new one.
            if (txtShipRefId.Text.Nvl(0) > 0)
            {
                
                c.GetGenShipmentReferenceFromShipRefIdCompleted += GetGenShipmentReferenceFromShipRefId_Completed;
                c.GetGenShipmentReferenceFromShipRefIdAsync(txtShipRefId.Text.Nvl(decimal.Zero));
            }
            else
            {
                // Combo values 1 to 4 map to the stored type codes. The same mapping appears in
                // OKButton_Click, and in reverse in GetGenShipmentReference_Completed, so the
                // three places must change together. A value outside 1 to 4 sends an empty code to
                // the query.
                string s = "";
                
                if (cmbShipRefType.SelectedValue.Nvl(0) == 1)
                {
                    s = "SERVICES";
                }
                else if (cmbShipRefType.SelectedValue.Nvl(0) == 2)
                {
                    s = "INCOTERMS";
                }
                else if (cmbShipRefType.SelectedValue.Nvl(0) == 3)
                {
                    s = "CNT_CODE_TYPE";
                }
                else if (cmbShipRefType.SelectedValue.Nvl(0) == 4)
                {

                    s = "CNT_CODE_SIZE";
                }

                c.GetMaxShipRefNumCompleted += GetMaxShipRefNum_Completed;
                c.GetMaxShipRefNumAsync(s.Nvl(""));
                
            }
        }

        /// <summary>
        /// Proposes the next free number for the selected type. Unlike the combo callback, an
        /// exception here is rethrown after the busy indicator is cleared, instead of being shown
        /// in a message box.
        /// </summary>
        void GetMaxShipRefNum_Completed(object sender, GetMaxShipRefNumCompletedEventArgs e)
        {

            try
            {
                string s = Tools.IsErrorEntity(e.Result);
                if (!s.Equals("CONTINUE"))
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(s);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // Example: a returned maximum of 7 puts "8" in the number box; a result of 0 means no
            // records yet, so numbering starts at "1".
            if (e.Result.Nvl(0) != 0)
            {
                txtShipRefNum.Text = ((e.Result.Nvl(0)) + 1).ToString();
            }
            else
            {
                txtShipRefNum.Text = "1";
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Fills the form from a stored record. A null result simply ends loading and leaves the
        /// fields empty.
        /// </summary>
        void GetGenShipmentReferenceFromShipRefId_Completed(object sender, GetGenShipmentReferenceFromShipRefIdCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            if (e.Result == null)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            txtShipRefId.Text = e.Result.Ship_Ref_Id.Nvl("");
            txtShipRefNum.Text = e.Result.Ship_Ref_Num.Nvl("");
            txtShipRefNameA.Text = e.Result.Ship_Ref_Name_A.Nvl("");
            txtShipRefNameE.Text = e.Result.Ship_Ref_Name_E.Nvl("");
            txtShipRefCode.Text = e.Result.Ship_Ref_Code.Nvl("");

            // The stored type code is turned back into its combo value; an unrecognised code falls
            // back to the user state, or to 1 when there is none.
            if (e.Result.Ship_Ref_Type == "SERVICES")
            {
                cmbShipRefType.SelectedValue = 1m;
            }
            else if (e.Result.Ship_Ref_Type == "INCOTERMS")
            {
                cmbShipRefType.SelectedValue = 2m;
            }
            else if (e.Result.Ship_Ref_Type == "CNT_CODE_TYPE")
            {
                cmbShipRefType.SelectedValue = 3m;
            }
            else if (e.Result.Ship_Ref_Type == "CNT_CODE_SIZE")
            {
                cmbShipRefType.SelectedValue = 4m;
            }
            else
            {
                cmbShipRefType.SelectedValue = e.UserState.Nvl(decimal.One);
            }

            // The stored flag is an integer; it is converted to the check box state, with false as
            // the fallback.
            ckbEnabledFlag.IsChecked = e.Result.Enabled_Flag.NvlIntToBool(false);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Runs once the permission data arrives. It applies translated captions, screen settings
        /// and the HIDDEN and READ_ONLY rules to the controls, then sizes, centres and reveals the
        /// window.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            GenScreenSetting ss_Width = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting ss_Height = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            // When the FORM_WIDTH or FORM_HEIGHT setting is absent, the window keeps its current
            // size in that dimension.
            if (ss_Width != null)
            {
                int ss_num_Width = ss_Width.Scrn_Set_Field_Width.Nvl(0);
                FloatingWindowHosted.Width = ss_num_Width;
            }

            if (ss_Height != null)
            {
                int ss_num_Height = ss_Height.Scrn_Set_Field_Width.Nvl(0);
                FloatingWindowHosted.Height = ss_num_Height;
            }

            // Centres the window in its host. Example: a host 1000 wide holding a window 600 wide
            // gives x = (1000 - 600) / 2 = 200.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1;
        }
        #endregion
       //Save Data
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Builds the entity from the form. For a new record the id box is empty, so the id
            // sent falls back to zero.
            GenShipmentReference shipmentRef = new GenShipmentReference();
            shipmentRef.Ship_Ref_Id = txtShipRefId.Text.Nvl(decimal.Zero);
            shipmentRef.Ship_Ref_Num = txtShipRefNum.Text.Nvl(0);
            shipmentRef.Ship_Ref_Name_A = txtShipRefNameA.Text.Nvl("");
            shipmentRef.Ship_Ref_Name_E = txtShipRefNameE.Text.Nvl("");
            shipmentRef.Ship_Ref_Code = txtShipRefCode.Text.Nvl("");
            shipmentRef.Enabled_Flag = ckbEnabledFlag.IsChecked.NvlBoolToInt(0);

            // The same 1 to 4 mapping as in the combo callback. Any other selection leaves
            // Ship_Ref_Type unassigned on the new entity.
            if (cmbShipRefType.SelectedValue.Nvl(0) == 1)
            {
                shipmentRef.Ship_Ref_Type = "SERVICES";
            }
            else if (cmbShipRefType.SelectedValue.Nvl(0) == 2)
            {
                shipmentRef.Ship_Ref_Type = "INCOTERMS";
            }
            else if (cmbShipRefType.SelectedValue.Nvl(0) == 3)
            {
                shipmentRef.Ship_Ref_Type = "CNT_CODE_TYPE";
            }
            else if (cmbShipRefType.SelectedValue.Nvl(0) == 4)
            {
                
                shipmentRef.Ship_Ref_Type = "CNT_CODE_SIZE";
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcReferenceClient svcShipRef = HitWcfFactory.Create<svcReferenceClient>();
            svcShipRef.SaveGenShipmentReferenceCompleted += SaveGenShipmentReference_Completed;
            svcShipRef.SaveGenShipmentReferenceAsync(shipmentRef);
        }

        /// <summary>
        /// On either a call error or an error entity, the message is shown and the window stays
        /// open so the user can correct the input; only a successful save closes it.
        /// </summary>
        void SaveGenShipmentReference_Completed(object sender, SaveGenShipmentReferenceCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string s = Tools.IsErrorEntity(e.Result);
            if (!s.Equals("CONTINUE"))
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }

            MybusyIndicator.IsBusy = false;
            FloatingWindowHosted.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Close The Current Floating Window.
                FloatingWindowHosted.Close();
        }

        /// <summary>
        /// Deletes only after confirmation. Only a Yes answer acts, and for a record that was never
        /// saved (id not above zero) it simply closes the window without calling the service.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Create The New Message Box Type (Yes).
            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            // AddHandler to Create Event Check The Yes OR NO selection in Message Box.
            messageBox.Closed += (sender1, e1) =>
            {

                if (messageBox.DialogResult == true)
                {
                    if (txtShipRefId.Text.Nvl(decimal.Zero) > 0)
                    {
                        MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;
                        svcReferenceClient svcShipRef = HitWcfFactory.Create<svcReferenceClient>();
                        svcShipRef.DeleteGenShipmentReferenceCompleted += DeleteGenShipmentReference_Completed;
                        svcShipRef.DeleteGenShipmentReferenceAsync(txtShipRefId.Text.Nvl(decimal.Zero));
                    }else
                    {
                        FloatingWindowHosted.Close();
                    }
                }
            };
            // Set The Title And Message Text To Message Box (Yes).
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// The busy indicator is cleared first on both outcomes. A result above zero counts as a
        /// successful delete: the fields are emptied and the window closes. Any other result shows
        /// the delete error and leaves the form as it was.
        /// </summary>
        private void DeleteGenShipmentReference_Completed(object sender, DeleteGenShipmentReferenceCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                txtShipRefId.Text = "";
                txtShipRefNum.Text = "";
                txtShipRefNameA.Text = "";
                txtShipRefNameE.Text = "";

                txtShipRefCode.Text = "";
                ckbEnabledFlag.IsChecked = false;
                FloatingWindowHosted.Close();
            }
            else
            {
                MessageBox.Show(HITMessages.DeleteError);
            }
        }

        /// <summary>
        /// Language Translation
        /// </summary>
        private void LanguageTranslation()
        {
            // Called from the constructor after the title is first set, so the title given here is
            // the one that remains. Languages other than Arabic and English leave the captions as
            // they are.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "البطاقات";
                lblShipRefId.Content = "التسلسل";
                lblShipRefNum.Content = "الرقم";
                lblShipRefNameA.Content = "الاسم ع";
                lblShipRefNameE.Content ="En Name";
                lblShipRefType.Content = "النوع";
                ckbEnabledFlag.Content = "فعال";
                lblShipRefCode.Content = "الكود";
                this.btlOK.Text = "موافق";
                this.btlCancel.Text = "الغاء";
                this.btlDelete.Text = "حذف";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.Title = "Cards";
                lblShipRefId.Content = "serial ";
                lblShipRefNum.Content = "No";
                lblShipRefNameA.Content = "Ar Name";
                lblShipRefNameE.Content = "En Name";
                lblShipRefType.Content = "Type";
                ckbEnabledFlag.Content = "Active";
                lblShipRefCode.Content = "Code";
                this.btlOK.Text = "Ok";
                this.btlCancel.Text = "Cncl";
                this.btlDelete.Text = "Dell";
            }
        }
    }
}
