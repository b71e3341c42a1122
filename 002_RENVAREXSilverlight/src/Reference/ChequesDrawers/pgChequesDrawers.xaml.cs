/*
 * A Silverlight page for maintaining cheque drawers: it loads the list from a WCF service into the
 * grid dg1 and uses one form (number, Arabic name, English name) both to add new rows and to edit
 * existing ones. The fields _ChqDrawerId and _RowIndex hold the form's mode: -1 means adding,
 * while a positive id means the form is editing the grid row at _RowIndex. The edit button copies
 * a row into the form, the add button validates and sends Save, and Save_Completed appends or
 * replaces the row before ClearField returns the form to add mode. Delete asks for confirmation in
 * a popup, then calls the service and removes the selected row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefChequesDrawersService;
namespace RENVAREX.Silverlight.Reference.ChequesDrawers
{
    public partial class pgChequesDrawers : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private ObservableCollection<RENVAREX.Entities.Reference.GenChequesDrawers> _lstChequesDrawers;
        /// <summary>
        /// -1 means the form is in add mode. The edit button sets it to the selected row's id, and
        /// ClearField and a successful delete set it back to -1. The number validation and
        /// Save_Completed both branch on it.
        /// </summary>
        private GenChequesDrawers _GenChequesDrawersOne; decimal _ChqDrawerId = -1;
        /// <summary>
        /// Grid index captured when editing starts; Save_Completed overwrites the list item at this
        /// index.
        /// </summary>
        private int _RowIndex;
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Screen key handed to LangPermSetting to look up labels and permissions for this page.
        /// </summary>
        string _ScreenPerm = "mnuChequesDrawers";LangPermSetting _LangPermSetting;

        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Adds the form controls to tabOrder in sequence. The number box is added a second time
        /// with the tag "#1" after btnAddRow, and TabOderedCount is then stepped back by one.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96; tabOrder.TabOderedCount = 1;
            this.tabOrder.ControlLstAdd(this.sp1txtChqDrawerNum, "");
            this.tabOrder.ControlLstAdd(this.sp1txtChqDrawerNameA, "");
            this.tabOrder.ControlLstAdd(this.sp1txtChqDrawerNameE, "");
            this.tabOrder.ControlLstAdd(this.btnAddRow, "");
            this.tabOrder.ControlLstAdd(this.sp1txtChqDrawerNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnAddRow, HITMessages.AddRow.ToString());
        }
        /// <summary>
        /// The number box gets a custom delegate so it can check for duplicates, while the two name
        /// boxes only require a value on save.
        /// </summary>
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation CustomT = new CustomValidation();
            RENVAREX.Silverlight.Controls.CustomValidationHIT CustomValid = new RENVAREX.Silverlight.Controls.CustomValidationHIT();
            CustomValid.customDel = new CustomValidationHIT.CustomDel(sp1txtChqDrawerNum_Validation);
            sp1txtChqDrawerNum.SetValidation(CustomValid);
            sp1txtChqDrawerNameA.SetValidation(CustomT, ValidationType.NotNullOnSave);
            sp1txtChqDrawerNameE.SetValidation(CustomT, ValidationType.NotNullOnSave);

        }
        /// <summary>
        /// Throws ThisFieldMustBeFill when the number is blank. In add mode it also throws
        /// ThereAreRepeat when any loaded row already has that number: with a row numbered 5 and
        /// _ChqDrawerId at -1, typing 5 fails. In edit mode there is no duplicate check, so a row
        /// can keep its own number. A valid value is returned unchanged.
        /// </summary>
        public string sp1txtChqDrawerNum_Validation(string vStrValue)
        {
            if (this.sp1txtChqDrawerNum.Text.Trim().Length > 0)
            {

                if (this._ChqDrawerId == -1)
                {
                    int vCntRepeat = 0;
                    foreach (GenChequesDrawers objGenChequesDrawers in this._lstChequesDrawers)
                    {
                        if (objGenChequesDrawers.Chq_Drawer_Num == ToolsShare.Nvl(this.sp1txtChqDrawerNum.Text, 0))
                        {
                            vCntRepeat += 1;
                            break;
                        }
                    }
                    if (vCntRepeat > 0)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.ThereAreRepeat);
                }
            }
            else
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            return vStrValue;
        }
        /// <summary>
        /// The layout stays invisible (opacity 0) until permissions arrive in GetPerm_Completed.
        /// The busy indicator stays on until the list load completes, and the two async calls may
        /// finish in either order.
        /// </summary>
        public pgChequesDrawers()
        {
            this._Lng = CommonValues.Lng;
            InitializeComponent(); if (_Lng == RENVAREXLaneguage.Arabic) { LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft; } else if (this._Lng == RENVAREXLaneguage.English) { LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight; }
            this._LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(this.dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0; TabOrder(); MyToolTips(); MyValidation();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
            svcChequesDrawersServiceClient svcClient = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcChequesDrawersServiceClient>();
            svcClient.ListGenChequesDrawersCompleted += new EventHandler<ListGenChequesDrawersCompletedEventArgs>(ListGenChequesDrawers_Completed);
            svcClient.ListGenChequesDrawersAsync();
        }

        /// <summary>
        /// Applies the language labels and screen permissions, and only then reveals the layout.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// A non-empty result replaces the collection. An empty result keeps an existing collection
        /// but clears it, or creates an empty one, so later Add and index calls have a list to work
        /// on.
        /// </summary>
        private void ListGenChequesDrawers_Completed(object sender, ListGenChequesDrawersCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                this._lstChequesDrawers = e.Result;
            }
            else
            {
                if (this._lstChequesDrawers == null)
                    this._lstChequesDrawers = new ObservableCollection<GenChequesDrawers>();
                else
                    this._lstChequesDrawers.Clear();
            }
            this.MybusyIndicator.IsBusy = false;
            this.dg1.ItemsSource = this._lstChequesDrawers;
            sp1txtChqDrawerNum.Focus();
        }

        /// <summary>
        /// Forces validation of the number box first and stops if the validation summary shows any
        /// error. The entity carries the current _ChqDrawerId, so a new row is sent with -1 and an
        /// edited row with its own id.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(this.sp1txtChqDrawerNum);
            if (validationSummary.HasDisplayedErrors) return;
            this._GenChequesDrawersOne = new GenChequesDrawers();
            this._GenChequesDrawersOne.Chq_Drawer_Id = _ChqDrawerId;
            this._GenChequesDrawersOne.Chq_Drawer_Num = ToolsShare.Nvl(this.sp1txtChqDrawerNum.Text, 0);
            this._GenChequesDrawersOne.Chq_Drawer_Name_A = ToolsShare.Nvl(this.sp1txtChqDrawerNameA.Text, "");
            this._GenChequesDrawersOne.Chq_Drawer_Name_E = ToolsShare.Nvl(this.sp1txtChqDrawerNameE.Text, "");
            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess; MybusyIndicator.IsBusy = true;
            svcChequesDrawersServiceClient svcClient = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcChequesDrawersServiceClient>();
            svcClient.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            svcClient.SaveAsync(this._GenChequesDrawersOne);

        }
        /// <summary>
        /// A result above 0 counts as success. In add mode the returned value becomes the new row's
        /// id before the row is appended. In edit mode the item at _RowIndex is replaced. Either
        /// way the form is cleared and the button label goes back to Add; any other result shows
        /// SaveError.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                if (this._ChqDrawerId == -1)
                {
                    this._GenChequesDrawersOne.Chq_Drawer_Id = e.Result;
                    this._lstChequesDrawers.Add(this._GenChequesDrawersOne);

                }
                else if (this._ChqDrawerId > 0)
                {
                    this._lstChequesDrawers[this._RowIndex] = null;
                    this._lstChequesDrawers[this._RowIndex] = this._GenChequesDrawersOne;
                }
                this.ClearField();
                if (_Lng == RENVAREXLaneguage.Arabic)
                    this.btlAddRow.Text = "اضافة";
                else if (_Lng == RENVAREXLaneguage.English) this.btlAddRow.Text = "Add";
                this.dg1.ItemsSource = this._lstChequesDrawers;
            }
            else
                MessageBox.Show(HITMessages.SaveError);
            this.sp1txtChqDrawerNum.Focus();
        }

        /// <summary>
        /// Returns without prompting when the selected row's id is null or 0, which Nvl turns into
        /// 0m. Otherwise it opens a Yes/No/Cancel popup whose Closed event carries on with the
        /// delete.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (this._lstChequesDrawers != null && this._lstChequesDrawers.Count > 0 && ToolsShare.Nvl(this._lstChequesDrawers[this.dg1.SelectedIndex].Chq_Drawer_Id, 0m) == 0) return;
            MessageBoxPopUp vMessageBox = new MessageBoxPopUp();
            vMessageBox.Closed += new EventHandler(messageBox_Closed);
            if (this._Lng == RENVAREXLaneguage.Arabic) { vMessageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel); }
            if (this._Lng == RENVAREXLaneguage.English) { vMessageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel); }
        }
        /// <summary>
        /// Proceeds only when the popup's DialogResult is true, and sends the selected row's id in
        /// DeletedEntityInfo.ColumnData.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                DeletedEntityInfo vobjInfo = new DeletedEntityInfo();
                vobjInfo.ColumnData = ToolsShare.Nvl(this._lstChequesDrawers[this.dg1.SelectedIndex].Chq_Drawer_Id, 0m);
                svcChequesDrawersServiceClient svcClient = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcChequesDrawersServiceClient>();
                svcClient.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                svcClient.DeleteAsync(vobjInfo);
                this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess; MybusyIndicator.IsBusy = true;
            }

        }
        /// <summary>
        /// Only a result of 1 removes the row that is still selected in the grid and resets the
        /// form to add mode. Exceptions are swallowed, and the busy indicator is turned off in
        /// finally either way.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            try
            {
                if (e.Result == 1)
                {
                    this._lstChequesDrawers.Remove(this._lstChequesDrawers[this.dg1.SelectedIndex]);
                    this._RowIndex = 0;
                    this._ChqDrawerId = -1;
                }
            }
            catch
            {
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
            this.sp1txtChqDrawerNum.Focus();
        }

        /// <summary>
        /// Uses the same id guard as delete. It records the row's index and id, copies its values
        /// into the form and relabels the button Edit, so the next btnAddRow_Click saves an update.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (this._lstChequesDrawers != null && this._lstChequesDrawers.Count > 0 && ToolsShare.Nvl(this._lstChequesDrawers[dg1.SelectedIndex].Chq_Drawer_Id, 0m) == 0) return;
            this._RowIndex = this.dg1.SelectedIndex;
            this._ChqDrawerId = ToolsShare.Nvl(this._lstChequesDrawers[this.dg1.SelectedIndex].Chq_Drawer_Id, 0m);
            this.sp1txtChqDrawerNum.Text = ToolsShare.Nvl(this._lstChequesDrawers[this.dg1.SelectedIndex].Chq_Drawer_Num,"");
            this.sp1txtChqDrawerNameA.Text =ToolsShare.Nvl(this._lstChequesDrawers[this.dg1.SelectedIndex].Chq_Drawer_Name_A,"");
            this.sp1txtChqDrawerNameE.Text=ToolsShare.Nvl(this._lstChequesDrawers[this.dg1.SelectedIndex].Chq_Drawer_Name_E,"");
            if (this._Lng == RENVAREXLaneguage.Arabic) { this.btlAddRow.Text = "تعديل"; } else if (this._Lng == RENVAREXLaneguage.English) { btlAddRow.Text = "Edit"; }

            this.sp1txtChqDrawerNum.Focus();
        }
        /// <summary>
        /// Empties the form fields and returns to add mode by resetting _RowIndex to 0 and
        /// _ChqDrawerId to -1.
        /// </summary>
        private void ClearField()
        {
            this.sp1txtChqDrawerNum.Text = "";
            this.sp1txtChqDrawerNameA.Text = "";
            this.sp1txtChqDrawerNameE.Text = "";
            this._RowIndex = 0;
            this._ChqDrawerId = -1;

        }
    }
}
