/*
 * Edits one container-type record in a child window. Given a nonzero id, the constructor asks the
 * containers-type service for that row asynchronously, and the completion handler fills the text
 * boxes; given zero or null, the form opens blank. The constructor also sets the flow direction
 * from the current language, then wires tooltips, validation and tab order. Save runs the checks,
 * builds a new entity from the boxes, and sends it to the service. A successful reply closes the
 * window with a true result and raises SubmitClicked so the opener can refresh.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefContainersTypeService;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Reference.ContainersType
{
    public partial class pgContainersType : ChildWindow
    {
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Id of the record being edited, where zero or null means a new record. It is replaced by
        /// the loaded row's id, and Save sends it only when it is positive.
        /// </summary>
        private Decimal? _CntTypeId = 0;
        /// <summary>
        /// Holds the loaded row, but Save replaces it with a fresh instance built from the inputs.
        /// </summary>
        private Entities.Reference.ContainersType _ContainersType;
        RENVAREXLaneguage _Lng;
        

        /// <summary>
        /// Raised only after the service reports a successful save.
        /// </summary>
        public event EventHandler SubmitClicked;

        public pgContainersType(Decimal? vCntTypeId)
        {
            _CntTypeId = vCntTypeId;

            _Lng = CommonValues.Lng;
            InitializeComponent();
            // A language other than Arabic or English leaves the flow direction set in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // Nvl maps a null id to 0, so both null and 0 skip loading; the search page's Add
            // button passes 0 for this reason.
            if (ToolsShare.Nvl(_CntTypeId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                // The indicator stays on until GetRowOfContainersType_Completed clears it on
                // either path.
                MybusyIndicator.IsBusy = true;
                svcContainersTypeClient svcObj = RenvarexWcfFactory.Create<svcContainersTypeClient>();
                svcObj.GetRowOfContainersTypeCompleted += new EventHandler<GetRowOfContainersTypeCompletedEventArgs>(GetRowOfContainersType_Completed);
                svcObj.GetRowOfContainersTypeAsync(ToolsShare.Nvl(_CntTypeId, 0m));
            }
            MyToolTips();
            MyValidation();
            TabOrder();

        }
        void GetRowOfContainersType_Completed(object sender, GetRowOfContainersTypeCompletedEventArgs e)
        {
            // Any string other than "CONTINUE" is treated as an error message, shown to the user,
            // and loading stops.
            String vStrLoc = Tools.IsErrorEntity(e.Result);
            if (vStrLoc != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vStrLoc);
                return;
            }

            // A null result leaves the boxes empty but still clears the busy indicator below.
            if (e.Result != null)
            {
                _ContainersType = e.Result;
                _CntTypeId = ToolsShare.Nvl(e.Result.Cnt_Type_Id, 0m);
                // Nvl turns null fields into empty strings before display.
                txtCntTypeNum.Text = ToolsShare.Nvl(_ContainersType.Cnt_Type_Num, "");
                txtCntTypeSize.Text = ToolsShare.Nvl(_ContainersType.Cnt_Type_Size, "");
                txtCntTypeCode.Text = ToolsShare.Nvl(_ContainersType.Cnt_Type_Code, "");
                txtCntTypeDesc.Text = ToolsShare.Nvl(_ContainersType.Cnt_Type_Desc, "");
                txtCntTypeDesc2.Text = ToolsShare.Nvl(_ContainersType.Cnt_Type_Desc_2, "");
                txtCntTypeDesc3.Text = ToolsShare.Nvl(_ContainersType.Cnt_Type_Desc_3, "");
                txtCntTypeDesc4.Text = ToolsShare.Nvl(_ContainersType.Cnt_Type_Desc_4, "");
                txtCntTypeDesc5.Text = ToolsShare.Nvl(_ContainersType.Cnt_Type_Desc_5, "");
            }
            MybusyIndicator.IsBusy = false;
        }
        void MyValidation()
        {
            // A single CustomValidation instance is shared by the three checked boxes.
            Controls.CustomValidation vValid = new Controls.CustomValidation();
            txtCntTypeNum.SetValidation(vValid, ValidationType.NotNullOnSave);
            // Size is only checked as numeric, so a blank size is not rejected here.
            txtCntTypeSize.SetValidation(vValid, ValidationType.Numeric);
            txtCntTypeCode.SetValidation(vValid, ValidationType.NotNullOnSave);
        }
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }
            
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Validate the new user input
            txtCntTypeNum.RaiseValidationError();
            txtCntTypeSize.RaiseValidationError();
            txtCntTypeCode.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // A fresh entity is built on each save, so any entity field not set below keeps its
            // default.
            _ContainersType = new Entities.Reference.ContainersType();
            // A zero or null id stays unset, which leaves the entity marked as new.
            if (ToolsShare.Nvl(_CntTypeId, 0m) > 0)
			{
				_ContainersType.Cnt_Type_Id = _CntTypeId;
			}
			_ContainersType.Cnt_Type_Num = ToolsShare.Nvl(txtCntTypeNum.Text, "");
			// Size goes through Nvl with a double fallback, unlike the string fields.
			_ContainersType.Cnt_Type_Size = ToolsShare.Nvl(txtCntTypeSize.Text, 0d);
            _ContainersType.Cnt_Type_Code = ToolsShare.Nvl(txtCntTypeCode.Text, "");
            _ContainersType.Cnt_Type_Desc = ToolsShare.Nvl(txtCntTypeDesc.Text, "");
            _ContainersType.Cnt_Type_Desc_2 = ToolsShare.Nvl(txtCntTypeDesc2.Text, "");
            _ContainersType.Cnt_Type_Desc_3 = ToolsShare.Nvl(txtCntTypeDesc3.Text, "");
            _ContainersType.Cnt_Type_Desc_4 = ToolsShare.Nvl(txtCntTypeDesc4.Text, "");
            _ContainersType.Cnt_Type_Desc_5 = ToolsShare.Nvl(txtCntTypeDesc5.Text, "");

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcContainersTypeClient svcObj = RenvarexWcfFactory.Create<svcContainersTypeClient>();
            svcObj.SaveContainersTypeCompleted += new EventHandler<SaveContainersTypeCompletedEventArgs>(SaveContainersType_Completed);
            svcObj.SaveContainersTypeAsync(_ContainersType);
        	}
        void SaveContainersType_Completed(object sender, SaveContainersTypeCompletedEventArgs e)
        {
            String vStrLoc = Tools.IsErrorEntity(e.Result);
            if (vStrLoc != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vStrLoc);
                return;
            }
            
            // Setting DialogResult closes the ChildWindow before SubmitClicked tells the opener to
            // refresh.
            MybusyIndicator.IsBusy = false;
            this.DialogResult = true;
            SubmitClicked(this, new EventArgs());
        }

        #region "TabOrder"

        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            // The counter starts at 1 and is stepped back by one once registration ends.
            tabOrder.TabOderedCount=1 ;
            // Registration order is number, size, code, the five description boxes, then Save.
            tabOrder.ControlLstAdd(txtCntTypeNum, "");
            tabOrder.ControlLstAdd(txtCntTypeSize, "");
            tabOrder.ControlLstAdd(txtCntTypeCode, "");
            tabOrder.ControlLstAdd(txtCntTypeDesc, "");
            tabOrder.ControlLstAdd(txtCntTypeDesc2, "");
            tabOrder.ControlLstAdd(txtCntTypeDesc3, "");
            tabOrder.ControlLstAdd(txtCntTypeDesc4, "");
            tabOrder.ControlLstAdd(txtCntTypeDesc5, "");
            tabOrder.ControlLstAdd(btnSave, "");
            // The number box is registered a second time, tagged "#1", as the closing entry.
            tabOrder.ControlLstAdd(txtCntTypeNum, "#1");    //The End.
            tabOrder.TabOderedCount -= 1;
        }
        #endregion "TabOrder"

    }
}
