/*
 * An edit form for one car type record made of a number, an Arabic name and an English name. Given
 * a nonzero id, the constructor loads that record; given zero or null, it fetches a value from the
 * service and proposes that value plus one as the number of a new record. The permission load
 * keeps the page transparent until it finishes, then centres the hosting floating window. Save
 * checks the number and the name for the current language, copies the boxes into the shared
 * _CarShipCarsType entity, sends it to the service, and on success sets DialogResult and closes
 * FloatingWindowHosted.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.CarShippingService;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.CarShipping
{
	public partial class pgCarsType : Page
	{
		/// <summary>
		/// Becomes true only after a save the service accepts; the host reads it once the window
		/// closes.
		/// </summary>
		private bool _DialogResult;
		public FloatingWindowHost FloatingWinHst;
		public EventHandler OpenScreenFromMainProject;
		FloatingWindow1 _FloatingWindowHosted;
		public FloatingWindow1 FloatingWindowHosted
		{
			get { return _FloatingWindowHosted; }
			set { _FloatingWindowHosted = value; }
		}
		public bool DialogResult
		{
			get { return _DialogResult; }
		}
		decimal _AccId;
		/// <summary>
		/// One entity serves the whole form: its id, set in the constructor or replaced by the
		/// loaded record, goes back to the service on save.
		/// </summary>
		RENVAREX.Entities.CarShipping.CarShipCarsType _CarShipCarsType;
		RENVAREXLaneguage _Lng;
		string _ScreenPerm = "mnuCarsType";
		LangPermSetting _LangPermSetting;
		TabInexOrder tabOrder = new TabInexOrder();

		public pgCarsType(decimal? carShipCarTypeId)
		{
			_CarShipCarsType = new RENVAREX.Entities.CarShipping.CarShipCarsType();
			// A null id becomes 0, which takes the new-record branch below.
			_CarShipCarsType.Car_Ship_Car_Type_Id = ToolsShare.Nvl(carShipCarTypeId, 0);

			_Lng = CommonValues.Lng;
			InitializeComponent();
			#region Implement Languages and Permissions
			if (_Lng == RENVAREXLaneguage.English) { this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight; }
			else if (_Lng == RENVAREXLaneguage.Arabic) { this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
			_LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
			_LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
			_LangPermSetting.GetPermAsync();

			LayoutRoot.Opacity = 0;
			#endregion Implement Languages and Permissions

			if (ToolsShare.Nvl(_CarShipCarsType.Car_Ship_Car_Type_Id, 0) != 0)
			{
				MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
				MybusyIndicator.IsBusy = true;
				svcCarShippingClient proxy = RenvarexWcfFactory.Create<svcCarShippingClient>();
				proxy.GetCarsTypeCompleted += new EventHandler<GetCarsTypeCompletedEventArgs>(GetCarsType_Completed);
				proxy.GetCarsTypeAsync(_CarShipCarsType.Car_Ship_Car_Type_Id);
			}
			else
			{
				// No busy indicator is shown in this branch, though the completion handler still
				// clears it.
				svcCarShippingClient proxy = RenvarexWcfFactory.Create<svcCarShippingClient>();
				proxy.GetMaxCarsTypeCompleted += new EventHandler<GetMaxCarsTypeCompletedEventArgs>(GetMaxCarsType_Completed);
				proxy.GetMaxCarsTypeAsync();
			}

			// These run at once, before either service call returns.
			MyToolTips();
			MyValidation();
			TabOrder();
		}
		private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			_LangPermSetting.FillLanuagesControls();
			_LangPermSetting.GetScreenSetting();
			_LangPermSetting.GetLogPermSettingScreen("HIDDEN");
			// Centres the window in its host: a 1000 by 700 host and a 400 by 300 window give
			// position (300, 200), so FloatingWindowHosted has to be set before the permission
			// call completes.
			FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
			this.LayoutRoot.Opacity = 1;
		}

		private void GetMaxCarsType_Completed(object sender, GetMaxCarsTypeCompletedEventArgs e)
		{
			try
			{
				// e.Result is a string here, so FirstOrDefault passes its first character to the
				// error check; an exception clears the busy indicator with no message.
				string mgs = Tools.IsErrorEntity<char>(e.Result.FirstOrDefault());
				if (mgs != "CONTINUE")
				{
					MybusyIndicator.IsBusy = false;
					MessageBoxPopUp.Show(mgs);
					return;
				}
			}
			catch { MybusyIndicator.IsBusy = false; return; }
			// An empty result proposes "1"; otherwise the proposed number is the returned value
			// plus one.
			if (e.Result != "")
			{
				txtCarShipCarTypeNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
			}
			else
			{
				txtCarShipCarTypeNum.Text = "1";
			}
			MybusyIndicator.IsBusy = false;
			// The proposed number is focused and selected so typing replaces it.
			txtCarShipCarTypeNum.Focus();
			txtCarShipCarTypeNum.SelectAll();
		}
		private void GetCarsType_Completed(object sender, GetCarsTypeCompletedEventArgs e)
		{
			// The transport error is checked before e.Result is read.
			if (e.Error != null)
			{
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(e.Error.Message);
				return;
			}
			string mgs = Tools.IsErrorEntity<RENVAREX.Entities.CarShipping.CarShipCarsType>(e.Result);
			if (mgs != "CONTINUE")
			{
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(mgs);
				return;
			}
			// A null record leaves the boxes empty, and the entity keeps the id given to the
			// constructor.
			if (e.Result != null)
			{
				_CarShipCarsType = e.Result;
				this.txtCarShipCarTypeNum.Text = ToolsShare.Nvl(_CarShipCarsType.Car_Ship_Car_Type_Num, "").ToString();
				this.txtCarShipCarTypeNameA.Text = ToolsShare.Nvl(_CarShipCarsType.Car_Ship_Car_Type_Name_A, "").ToString();
				this.txtCarShipCarTypeNameE.Text = ToolsShare.Nvl(_CarShipCarsType.Car_Ship_Car_Type_Name_E, "").ToString();
			}
			MybusyIndicator.IsBusy = false;
		}

		private void MyValidation()
		{
			CustomValidation vCustomValidation = new CustomValidation();
			// All three boxes are registered, but btnSave_Click raises the check only for the
			// number and the current language's name.
			Extensions.SetValidation(txtCarShipCarTypeNum, vCustomValidation, ValidationType.NotNullOnSave);

			Extensions.SetValidation(txtCarShipCarTypeNameA, vCustomValidation, ValidationType.NotNullOnSave);
			Extensions.SetValidation(txtCarShipCarTypeNameE, vCustomValidation, ValidationType.NotNullOnSave);
		}
		private void MyToolTips()
		{
			ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
		}
		private void btnSave_Click(object sender, RoutedEventArgs e)
		{
			// In Arabic the number and Arabic name are checked, so an empty English name does not
			// block saving, and the reverse holds in English.
			Extensions.RaiseValidationError(txtCarShipCarTypeNum);
			if (_Lng == RENVAREXLaneguage.Arabic)
			{
				Extensions.RaiseValidationError(txtCarShipCarTypeNameA);
			}
			else if (_Lng == RENVAREXLaneguage.English)
			{
				Extensions.RaiseValidationError(txtCarShipCarTypeNameE);
			}
			if (validationSummary.HasDisplayedErrors == true)
			{
				return;
			}

			_CarShipCarsType.Car_Ship_Car_Type_Num = ToolsShare.Nvl(txtCarShipCarTypeNum.Text, "");
			_CarShipCarsType.Car_Ship_Car_Type_Name_A = ToolsShare.Nvl(txtCarShipCarTypeNameA.Text, "");
			_CarShipCarsType.Car_Ship_Car_Type_Name_E = ToolsShare.Nvl(txtCarShipCarTypeNameE.Text, "");
			MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
			MybusyIndicator.IsBusy = true;
			svcCarShippingClient proxy = RenvarexWcfFactory.Create<svcCarShippingClient>();
			proxy.SaveCarsTypeCompleted += new EventHandler<SaveCarsTypeCompletedEventArgs>(SaveCarsType_Completed);
			proxy.SaveCarsTypeAsync(_CarShipCarsType);
		}
		private void SaveCarsType_Completed(object sender, SaveCarsTypeCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(e.Error.Message);
				return;
			}
			string mgs = Tools.IsErrorEntity(e.Result);
			if (mgs != "CONTINUE")
			{
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(mgs);
				return;
			}
			MybusyIndicator.IsBusy = false;
			this._DialogResult = true;
			// The caller learns of success through DialogResult once this window closes.
			this.FloatingWindowHosted.Close();
		}

		private void TabOrder()
		{
			// Registers the fields and the save button in tab sequence, then registers the number
			// box again after the button with tag "#1"; TabOderedCount starts at 1 and is lowered
			// by one at the end.
			tabOrder.ClearDics();
			tabOrder.ScrollWidth = 96;
			tabOrder.TabOderedCount = 1;

			tabOrder.ControlLstAdd(txtCarShipCarTypeNum, "");
			tabOrder.ControlLstAdd(txtCarShipCarTypeNameA, "");
			tabOrder.ControlLstAdd(txtCarShipCarTypeNameE, "");
			tabOrder.ControlLstAdd(btnSave, "");

			tabOrder.ControlLstAdd(txtCarShipCarTypeNum, "#1");

			tabOrder.TabOderedCount -= 1;
		}
	}

}
