/*
 * A dialog page that lets the user pick a country, a price type and optionally an account, then
 * hands the choices to its host as a string dictionary. The constructor sets the layout direction
 * by language and starts two async calls: the permission load, with the page kept transparent
 * until it finishes, and the combo fetch, which fills the country list from the service and the
 * price-type list from three fixed entries. Editing either account box and leaving it opens a
 * search window on FloatingWinHst, and its result fills _AccId and both text boxes. OK packs the
 * values into ReVal, sets Result, closes FloatingWindowHosted and raises Closed once, guarded by
 * IsClosed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.CarShippingService;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.CarShipping
{
	public partial class pgCarShipPriceListCopy : Page
	{
		/// <summary>
		/// SearchAcc adds every search window to this host, so the host has to be assigned before
		/// any account search starts.
		/// </summary>
		public FloatingWindowHost FloatingWinHst;
		LangPermSetting _LangPermSetting;
		string _ScreenPerm;
		RENVAREXLaneguage _Lng;
		/// <summary>
		/// Set to true only by btnOk_Click, just before the page closes itself.
		/// </summary>
		private bool _Result;
		/// <summary>
		/// Filled by btnOk_Click with the keys "CountryId", "CarShipPrcType" and "AccId"; the host
		/// reads it after Closed fires.
		/// </summary>
		Dictionary<string, string> _ReVal;
		public bool Result
		{
			get { return _Result; }
		}
		public Dictionary<string, string> ReVal
		{
			get { return _ReVal; }
		}
		/// <summary>
		/// Shared by Event_Closed and MethodClosed so that Closed fires at most once, whichever
		/// path runs first.
		/// </summary>
		public bool IsClosed = false;
		/// <summary>
		/// One flag shared by both account text boxes through the TextChangeFlag helpers; the
		/// LostFocus handlers read it and reset it.
		/// </summary>
		RefBool _TextChangedFlag = new RefBool(false);
		/// <summary>
		/// Zero means no account is chosen; only a confirmed account search sets a nonzero value.
		/// </summary>
		private decimal _AccId;
		private FloatingWindow1 _FloatingWindowHosted;
		public FloatingWindow1 FloatingWindowHosted
		{
			get { return _FloatingWindowHosted; }
			set { _FloatingWindowHosted = value; }
		}
		public event EventHandler Closed;

		public pgCarShipPriceListCopy()
		{
			_Lng = CommonValues.Lng;
			InitializeComponent();
			_TextChangedFlag = new RefBool(false);

			_ScreenPerm = "mnuCarShipPriceList";
			_AccId = 0;
			_ReVal = new Dictionary<string, string>();

			#region Implement Languages and Permissions
			if (_Lng == RENVAREXLaneguage.English) { this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight; }
			else if (_Lng == RENVAREXLaneguage.Arabic) { this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
			_LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
			_LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
			_LangPermSetting.GetPermAsync();

			// Kept invisible until GetPerm_Completed has applied language and permission settings
			// and sets opacity back to 1.
			LayoutRoot.Opacity = 0;
			#endregion Implement Languages and Permissions

			new TextChangeFlag(txtAccNum, _TextChangedFlag);
			new TextChangeFlag(txtAccName, _TextChangedFlag);
			MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
			MybusyIndicator.IsBusy = true;
			svcCarShippingClient proxy = RenvarexWcfFactory.Create<svcCarShippingClient>();
			proxy.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
			proxy.FillComboesAsync();
		}
		private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			_LangPermSetting.FillLanuagesControls();
			_LangPermSetting.GetScreenSetting();
			_LangPermSetting.GetLogPermSettingScreen("HIDDEN");
			this.LayoutRoot.Opacity = 1;
		}
		private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
		{
			// These ids become the SelectedValue of cmbCarShipPrcType and are returned under
			// "CarShipPrcType".
			int vPrcTypeId1 = 1;
			int vPrcTypeId2 = 2;
			int vPrcTypeId3 = 3;

			try
			{
				// Only the first element is checked; any exception here, for example from a null
				// result, just clears the busy indicator with no message.
				string mgs = Tools.IsErrorEntity<RENVAREX.Entities.OtherEntities.ListOfCombo>(e.Result.FirstOrDefault());
				if (mgs != "CONTINUE")
				{
					MybusyIndicator.IsBusy = false;
					MessageBoxPopUp.Show(mgs);
					return;
				}
			}
			catch { MybusyIndicator.IsBusy = false; return; }
			// All lists arrive in one result and are told apart by EntityName; with no country
			// rows the page shows a message and leaves both combos empty.
			List<RENVAREX.Entities.OtherEntities.ListOfCombo> lstCountryId = e.Result.Where(p => p.EntityName == "lstCountryId").ToList();
			if (lstCountryId.Count == 0)
			{
				MybusyIndicator.IsBusy = false;
				MessageBox.Show(RENVAREXMessages.MustDirect);
				return;
			}
			List<RENVAREX.Entities.OtherEntities.ListOfCombo> lstPrcType = new List<RENVAREX.Entities.OtherEntities.ListOfCombo>();
			RENVAREX.Entities.OtherEntities.ListOfCombo obj;
			obj = new RENVAREX.Entities.OtherEntities.ListOfCombo(); obj.Id = vPrcTypeId1; obj.Num = 1; obj.NameA = "اسعار"; obj.NameE = "Prices"; obj.EntityName = "PrcType"; lstPrcType.Add(obj);
			obj = new RENVAREX.Entities.OtherEntities.ListOfCombo(); obj.Id = vPrcTypeId2; obj.Num = 2; obj.NameA = "اسعار جملة"; obj.NameE = "Wholesale prices"; obj.EntityName = "PrcType"; lstPrcType.Add(obj);
			obj = new RENVAREX.Entities.OtherEntities.ListOfCombo(); obj.Id = vPrcTypeId3; obj.Num = 3; obj.NameA = "حسب العميل"; obj.NameE = "According to the client"; obj.EntityName = "PrcType"; lstPrcType.Add(obj);

			this.cmbCountryId.ItemsSource = lstCountryId;
			this.cmbCountryId.SelectedValuePath = "Id";

			this.cmbCarShipPrcType.ItemsSource = lstPrcType;
			this.cmbCarShipPrcType.SelectedValuePath = "Id";

			// In a language other than Arabic or English, DisplayMemberPath stays unset on both
			// combos.
			if (_Lng == RENVAREXLaneguage.Arabic)
			{
				this.cmbCountryId.DisplayMemberPath = "NameA";
				this.cmbCarShipPrcType.DisplayMemberPath = "NameA";
			}
			else if (_Lng == RENVAREXLaneguage.English)
			{
				this.cmbCountryId.DisplayMemberPath = "NameE";
				this.cmbCarShipPrcType.DisplayMemberPath = "NameE";
			}
			this.cmbCountryId.SelectedIndex = 0;
			this.cmbCarShipPrcType.SelectedIndex = 0;
			MybusyIndicator.IsBusy = false;
		}
		protected override void OnNavigatedTo(NavigationEventArgs e)
		{
		}

		private void btnOk_Click(object sender, RoutedEventArgs e)
		{
			// Unselected combos give an empty string, and an unset account gives "0"; for example,
			// country Id 5, the "Wholesale prices" entry and no account give CountryId "5",
			// CarShipPrcType "2", AccId "0".
			this._ReVal.Add("CountryId", ToolsShare.Nvl(this.cmbCountryId.SelectedValue, "").ToString());
			this._ReVal.Add("CarShipPrcType", ToolsShare.Nvl(this.cmbCarShipPrcType.SelectedValue, "").ToString());
			this._ReVal.Add("AccId", ToolsShare.Nvl(this._AccId, "").ToString());
			this._Result = true;
			MethodClosed(true);
		}
		/// <summary>
		/// The IsClosed check stops a second Closed event when MethodClosed has already raised it.
		/// </summary>
		public void Event_Closed(Object sender, EventArgs e)
		{
			if (IsClosed == false && Closed != null)
			{
				IsClosed = true;
				Closed(this, new RoutedEventArgs());
			}
		}
		public void MethodClosed(bool vDialogResult)
		{
			// With no hosting window set, nothing is closed and Closed is not raised.
			if (this.FloatingWindowHosted != null)
			{
				this.FloatingWindowHosted.Close();
				if (IsClosed == false && Closed != null)
				{
					IsClosed = true;
					Closed(this, new RoutedEventArgs());
				}
			}
		}

		/// <summary>
		/// Builds the search columns, opens a 400 by 400 floating window with the search in it, and
		/// attaches frmSearchOneColumn_Closed to take the result; vIsEmpty true opens it with no
		/// search text, and vType picks which column is searchable and which box supplies the text.
		/// </summary>
		private void SearchAcc(bool vIsEmpty, string vType)
		{
			List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> lst = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
			// ACC_ID gets zero width so the id comes back in ReValueDic without taking space in
			// the grid.
			lst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
			lst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

			FloatingWindow1 winHosted = new FloatingWindow1();
			RENVAREX.Silverlight.Search.SearchLargeData frmSearchOneColumn = null;
			if (vType.ToUpper() == "Name".ToUpper())
			{
				lst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
				lst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true });
				frmSearchOneColumn = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lst);
				if (vIsEmpty==false)
				{
					frmSearchOneColumn.SearchValue = txtAccName.Text.Trim();
				}

				frmSearchOneColumn.FocusedControlAfterClosed = txtAccName;
			}
			else if (vType.ToUpper() == "Num".ToUpper())
			{
				lst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
				lst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
				frmSearchOneColumn = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lst);
				if (vIsEmpty==false)
				{
					frmSearchOneColumn.SearchValue = txtAccNum.Text.Trim();
				}

				frmSearchOneColumn.FocusedControlAfterClosed = txtAccName;
			}

			frmSearchOneColumn.FloatingWindowHosted = winHosted;
			winHosted.rootGrid.Children.Add(frmSearchOneColumn);
			winHosted.Width = 400; winHosted.Height = 400;
			FloatingWinHst.Add(winHosted);

			string ttl = "Window ";
			winHosted.Title = ttl;

			frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);
			frmSearchOneColumn.ShowAndCloseIfOneRowFound();
		}
		private void frmSearchOneColumn_Closed(object sender, EventArgs e)
		{
			RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
			// Any result other than a confirmed choice clears the account id and both text boxes,
			// so cancelling a search also drops an account picked earlier.
			if (frmSearch.DialogResult == true)
			{
				_AccId = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], 0);
				txtAccNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NUM"], "");
				// The name shown comes from the column matching the current language.
				txtAccName.Text = ToolsShare.Nvl(frmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "ACC_NAME_A" : "ACC_NAME_E"], "");
			}
			else
			{
				_AccId = 0;
				txtAccNum.Text = "";
				txtAccName.Text = "";
			}
		}
		private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
		{
			// Searches only when the text changed since the last search; the flag is reset first,
			// so leaving the box again without editing does not reopen the search.
			if (_TextChangedFlag.Value == true)
			{
				_TextChangedFlag.Value = false;
				SearchAcc(false, "Num");
			}
		}
		private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
		{
			// The button always opens an unfiltered name search, whatever the text boxes hold.
			SearchAcc(true, "Name");
		}
		private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
		{
			if (_TextChangedFlag.Value == true)
			{
				_TextChangedFlag.Value = false;
				SearchAcc(false, "Name");
			}
		}
	}
}
