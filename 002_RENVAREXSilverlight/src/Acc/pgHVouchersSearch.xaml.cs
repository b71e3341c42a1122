/*
 * Searches the stored history of accounting vouchers. On construction it chains asynchronous WCF
 * calls, with each completion handler starting the next: the voucher-type and year combos, then
 * the years list, then the NEW, MODIFY and DELETE history rows into dg3, dg4 and dg5. Once the
 * years list has loaded, editing the number or changing either combo queries history rows for the
 * chosen year, number and type into dg2. The combo data also feeds converters that show type and
 * year names in the grids, and a dg2 row button opens that voucher in a floating window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Binding = System.Windows.Data.Binding;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Models;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.ACC;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.AccVouchersService;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Acc
{
	public partial class pgHVouchersSearch : Page
	{
		#region Global Variables
		/// <summary>
		/// Must be assigned by the hosting code before a dg2 view button is clicked, because the
		/// click handler adds the new window to it and hands it on to the opened page.
		/// </summary>
		public FloatingWindowHost FloatingWinHst;
		/// <summary>
		/// Shared with the TextChangeFlag helper wired to txtNum in the constructor;
		/// TxtNum_OnLostFocus reloads only while it is true and then resets it.
		/// </summary>
		private RefBool _TextChangedFlag = new RefBool(false);
		/// <summary>
		/// Holds the rows of both requested tables together, told apart by tableName;
		/// conveterFoCombos reads it, so it must be filled before that call.
		/// </summary>
		private ObservableCollection<ComboEntity> listCombos;
		private string _Status = "NEW"; //NEW OR MODIFY

		/// <summary>
		/// Stays null until ListYears_Completed runs, and LoadHVouchers does nothing while it is
		/// null.
		/// </summary>
		private ObservableCollection<GenYears> _YearsList;
		/// <summary>
		/// When _Num, _TypeId and _Year all hold values, the last load step writes them into the
		/// search controls and runs the search.
		/// </summary>
		private decimal _Year = 0, _TypeId = 0;
		private string _Num;
		private ObservableCollection<HAccVouchers> _HVouchersList;

		#endregion

		public pgHVouchersSearch()
		{
			InitializeComponent();
			new TextChangeFlag(txtNum, _TextChangedFlag);
			MybusyIndicator.IsBusy = true;
			// Starts the load chain; the busy indicator set here is cleared later in that chain,
			// not in this method.
			GetComboes();
		}

		#region  List 

		private void GetComboes()
		{
			var vParameters = new ObservableCollection<ComboEntityParameter>();
			// Only voucher types whose application is ACC and whose screen is VOUCHER are
			// requested; years come unfiltered.
			vParameters.Add(Tools.AddCombo("GEN_VOUCHER_TYPES", "VCHR_TYPE_ID", "VCHR_TYPE_NAME_A", "GEN_VOUCHER_TYPES", "VCHR_TYPE_APPLICATION='ACC' AND VCHR_TYPE_SCREEN='VOUCHER'"));
			vParameters.Add(Tools.AddCombo("GEN_YEARS", "YEAR_ID", "YEAR_DESCRIPTION"));

			RefFillComboEntityService.svcFillComboEntityClient serviceCombo = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
			serviceCombo.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
			serviceCombo.FillComboEntityAsync(vParameters);
		}
		private void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
		{
			try
			{
				listCombos = e.Result;
				Tools.PrepareCombo(cmbVoucherType, listCombos, "GEN_VOUCHER_TYPES");
				var filteredCombo = new List<ComboEntity>();
				foreach (var s in listCombos)
				{
					// Year rows with id 0 are skipped, so the year combo never offers them,
					// although the grid year converter still receives all year rows.
					if (s.tableName.Equals("GEN_YEARS") && s.id != 0)
					{
						// Limits the years to the range from CommonValues: the first four
						// characters of each bound are compared with the year row. For example, if
						// FromDateEditAll begins with 2019, a row whose nameA converts to 2018 is
						// dropped and one converting to 2020 is kept. With neither bound set,
						// every nonzero year is kept.
						if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0)
						{
							if (ToolsShare.Nvl(s.nameA, 0) >= ToolsShare.Nvl((ToolsShare.Nvl(CommonValues.FromDateEditAll, "")).Substring(0, 4), 0) &&
							ToolsShare.Nvl(ToolsShare.Date_To_Char(s.nameA), 0) <= ToolsShare.Nvl((ToolsShare.Nvl(CommonValues.ToDateEditAll, "")).Substring(0, 4), 0))
							{
								filteredCombo.Add(s);
							}
						}
						else if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0)
						{
							if (ToolsShare.Nvl(s.nameA, 0) >= ToolsShare.Nvl((ToolsShare.Nvl(CommonValues.FromDateEditAll, "")).Substring(0, 4), 0))
							{
								filteredCombo.Add(s);
							}
						}
						else if (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0)
						{
							if (ToolsShare.Nvl(ToolsShare.Date_To_Char(s.nameA), 0) <= ToolsShare.Nvl((ToolsShare.Nvl(CommonValues.ToDateEditAll, "")).Substring(0, 4), 0))
							{
								filteredCombo.Add(s);
							}
						}
						else
						{
							filteredCombo.Add(s);
						}
					}
				}
				cmbYear.ItemsSource = filteredCombo;
				cmbYear.SelectedValuePath = "id";
				cmbYear.DisplayMemberPath = "nameA";
				// Setting SelectedIndex raises the selection handlers, but _YearsList is still
				// null at this point, so LoadHVouchers returns without querying.
				cmbYear.SelectedIndex = 0;
				cmbVoucherType.SelectedIndex = 0;
				conveterFoCombos();
			}
			catch
			{
				throw;
			}
			finally
			{
				// Runs in finally, so the years list and the history grids still load even if the
				// combo setup throws.
				LoadYearsList();
			}
		}

		private void LoadYearsList()
		{
			try
			{
				var wcfService = RenvarexWcfFactory.Create<SettingYearsService.svcYearsClient>();
				wcfService.ListYearsCompleted += ListYears_Completed;
				wcfService.ListYearsAsync();
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				throw;
			}
		}
		private void ListYears_Completed(object sender, SettingYearsService.ListYearsCompletedEventArgs e)
		{
			try
			{
				_YearsList = e.Result;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				throw;
			}
			finally
			{
				LoadHAccVouchersNew();
			}
		}
		/// <summary>
		/// Loads history rows whose Status is NEW into dg3; its completion handler starts the
		/// MODIFY load.
		/// </summary>
		private void LoadHAccVouchersNew()
		{
			try
			{
				var wcfService = RenvarexWcfFactory.Create<AccVouchersService.svcVouchersClient>();
				wcfService.LoadHAccVouchersAllCompleted += LoadHAccVouchersNew_Completed;
				wcfService.LoadHAccVouchersAllAsync("Status='NEW'");
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		private void LoadHAccVouchersNew_Completed(object sender, AccVouchersService.LoadHAccVouchersAllCompletedEventArgs e)
		{
			try
			{
				dg3.ItemsSource = e.Result;
			}
			catch (Exception ex)
			{
				throw;
			}
			finally
			{
				LoadHAccVouchersModify();
			}
		}
		private void LoadHAccVouchersModify()
		{
			try
			{
				var wcfService = RenvarexWcfFactory.Create<AccVouchersService.svcVouchersClient>();
				wcfService.LoadHAccVouchersAllCompleted += LoadHAccVouchersModify_Completed;
				wcfService.LoadHAccVouchersAllAsync("Status='MODIFY'");
			}
			catch (Exception ex)
			{
				throw;
			}
			finally
			{
				// The indicator is cleared as soon as the MODIFY request is sent, not when it
				// returns; the DELETE step may switch it off again or start a search.
				MybusyIndicator.IsBusy = false;
			}
		}
		private void LoadHAccVouchersModify_Completed(object sender, AccVouchersService.LoadHAccVouchersAllCompletedEventArgs e)
		{
			try
			{
				dg4.ItemsSource = e.Result;
			}
			catch (Exception ex)
			{
				throw;
			}
			finally
			{
				LoadHAccVouchersDeleted();
			}
		}
		private void LoadHAccVouchersDeleted()
		{
			try
			{
				var wcfService = RenvarexWcfFactory.Create<AccVouchersService.svcVouchersClient>();
				wcfService.LoadHAccVouchersAllCompleted += LoadHAccVouchersDeleted_Completed;
				wcfService.LoadHAccVouchersAllAsync("Status='DELETE'");
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		private void LoadHAccVouchersDeleted_Completed(object sender, AccVouchersService.LoadHAccVouchersAllCompletedEventArgs e)
		{
			try
			{
				dg5.ItemsSource = e.Result;
			}
			catch (Exception ex)
			{
				throw;
			}
			finally
			{
				// All three restore values must be present: a blank number, or a zero type or
				// year, only ends the busy state.
				if (ToolsShare.Nvl(_Num, "").Trim().Length > 0 && ToolsShare.Nvl(_TypeId, 0m) > 0 && ToolsShare.Nvl(_Year, 0m) > 0)
				{
					txtNum.Text = _Num;
					cmbYear.SelectedValue = _Year;
					cmbVoucherType.SelectedValue = _TypeId;
					LoadHVouchers();
				}
				else
				{
					MybusyIndicator.IsBusy = false;
				}
			}
		}
		/// <summary>
		/// Queries dg2 by the selected year id, the typed number and the selected type id. It stops
		/// when the years list has not arrived, or when the number is empty or converts to 0, so
		/// the early selection events fired during combo setup send no request.
		/// </summary>
		private void LoadHVouchers()
		{
			if (_YearsList == null)
			{
				return;
			}
			if (ToolsShare.Nvl(txtNum.Text, 0) == 0)
			{
				return;
			}

			MybusyIndicator.IsBusy = true;
			try
			{
				var wcfService = RenvarexWcfFactory.Create<AccVouchersService.svcVouchersClient>();
				wcfService.LoadHVouchersListCompleted += LoadHVouchersList_Completed;
				wcfService.LoadHVouchersListAsync(
			 ToolsShare.Nvl(cmbYear.SelectedValue, 0m), ToolsShare.Nvl(txtNum.Text, ""), ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m), " 1=1 ");
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				throw;
			}
		}
		/// <summary>
		/// Unlike LoadHVouchers, this does not check the number or set the busy indicator, and it
		/// maps the year by matching each Year_Description in _YearsList against the year combo's
		/// selected value as text.
		/// </summary>
		private void LoadHVouchers2()
		{
			if (_YearsList == null)
			{
				return;
			}

			try
			{
				var wcfService = RenvarexWcfFactory.Create<AccVouchersService.svcVouchersClient>();
				wcfService.LoadHVouchersListCompleted += LoadHVouchersList_Completed2;
				decimal vYear = ToolsShare.Nvl(_YearsList.Where(x => x.Year_Description.Equals(ToolsShare.Nvl(cmbYear.SelectedValue, ""))).FirstOrDefault().Year_Id, 0m);
				wcfService.LoadHVouchersListAsync(vYear, ToolsShare.Nvl(txtNum.Text, ""),
					ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m), "1=1");
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				throw;
			}
		}
		private void LoadHVouchersList_Completed(object sender, AccVouchersService.LoadHVouchersListCompletedEventArgs e)
		{
			try
			{
				// A null result leaves dg2 unchanged, while an empty list clears it; the busy
				// indicator is cleared in both cases.
				if (e.Result != null)
				{
					if (e.Result.Count > 0)
					{
						_HVouchersList = e.Result;
						LoadDg2();
					}
					else
						dg2.ItemsSource = null;
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				throw;
			}
			finally
			{
				MybusyIndicator.IsBusy = false;
			}
		}
		private void LoadHVouchersList_Completed2(object sender, AccVouchersService.LoadHVouchersListCompletedEventArgs e)
		{

		}
		/// <summary>
		/// Each binding has no Path, so its converter receives the whole HAccVouchers row. Dates
		/// use User_Date. Type and year columns turn Vchr_Type_Id and Year_Id into nameA by
		/// matching ComboEntity.id. The three type columns each get their own converter, but one
		/// year converter is shared by dg3 to dg5.
		/// </summary>
		private void conveterFoCombos()
		{
			DateConverter<HAccVouchers> dateConveter = new DateConverter<HAccVouchers>();
			dg2UserDate = Tools.GetColFromColName(dg2, "dg2UserDate") as DataGridTextColumn;
			dg2UserDate.Binding = new Binding() { Converter = dateConveter, ConverterParameter = "User_Date", Mode = BindingMode.OneWay };

			DateConverter<HAccVouchers> dateConveter3 = new DateConverter<HAccVouchers>();
			dg3UserDate = Tools.GetColFromColName(dg3, "dg3UserDate") as DataGridTextColumn;
			dg3UserDate.Binding = new Binding() { Converter = dateConveter3, ConverterParameter = "User_Date", Mode = BindingMode.OneWay };

			DateConverter<HAccVouchers> dateConveter4 = new DateConverter<HAccVouchers>();
			dg4UserDate = Tools.GetColFromColName(dg4, "dg4UserDate") as DataGridTextColumn;
			dg4UserDate.Binding = new Binding() { Converter = dateConveter4, ConverterParameter = "User_Date", Mode = BindingMode.OneWay };

			DateConverter<HAccVouchers> dateConveter5 = new DateConverter<HAccVouchers>();
			dg5UserDate = Tools.GetColFromColName(dg5, "dg5UserDate") as DataGridTextColumn;
			dg5UserDate.Binding = new Binding() { Converter = dateConveter5, ConverterParameter = "User_Date", Mode = BindingMode.OneWay };

			// Uses all voucher-type rows from the combo reply, so names resolve for every type
			// returned under the ACC and VOUCHER filter.
			var filteredCombo = listCombos.Where(p => p.tableName == "GEN_VOUCHER_TYPES").ToList();
			var typeBoundName = new RowIDToNameConverter<ComboEntity, HAccVouchers>("Vchr_Type_Id", "id", "nameA")
			{ ComboList = filteredCombo };
			dg3VchrType = Tools.GetColFromColName(dg3, "dg3VchrType") as DataGridTextColumn;
			dg3VchrType.Binding = new Binding() { Converter = typeBoundName, Mode = BindingMode.OneWay };
			var typeBoundName4 = new RowIDToNameConverter<ComboEntity, HAccVouchers>("Vchr_Type_Id", "id", "nameA")
			{ ComboList = filteredCombo };
			dg4VchrType = Tools.GetColFromColName(dg4, "dg4VchrType") as DataGridTextColumn;
			dg4VchrType.Binding = new Binding() { Converter = typeBoundName4, Mode = BindingMode.OneWay };
			var typeBoundName5 = new RowIDToNameConverter<ComboEntity, HAccVouchers>("Vchr_Type_Id", "id", "nameA")
			{ ComboList = filteredCombo };
			dg5VchrType = Tools.GetColFromColName(dg5, "dg5VchrType") as DataGridTextColumn;
			dg5VchrType.Binding = new Binding() { Converter = typeBoundName5, Mode = BindingMode.OneWay };


			var filteredCombo2 = listCombos.Where(p => p.tableName == "GEN_YEARS").ToList();
			var yearBoundName = new RowIDToNameConverter<ComboEntity, HAccVouchers>("Year_Id", "id", "nameA")
			{ ComboList = filteredCombo2 };
			dg3Year = Tools.GetColFromColName(dg3, "dg3Year") as DataGridTextColumn;
			dg3Year.Binding = new Binding() { Converter = yearBoundName, Mode = BindingMode.OneWay };
			dg4Year = Tools.GetColFromColName(dg4, "dg4Year") as DataGridTextColumn;
			dg4Year.Binding = new Binding() { Converter = yearBoundName, Mode = BindingMode.OneWay };
			dg5Year = Tools.GetColFromColName(dg5, "dg5Year") as DataGridTextColumn;
			dg5Year.Binding = new Binding() { Converter = yearBoundName, Mode = BindingMode.OneWay };
		}

		#endregion

		#region Events
		protected override void OnNavigatedTo(NavigationEventArgs e)
		{
		}
		private void LoadDg2()
		{
			try
			{
				dg2.ItemsSource = _HVouchersList;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				throw;
			}
		}
		/// <summary>
		/// Takes the clicked row from the button's DataContext and ignores clicks that have none.
		/// The row's Vchr_Id and H_Vchr_Id go to pgVouchers, and LoadOptionsAsync is awaited before
		/// the page is placed in an 800 by 500 floating window.
		/// </summary>
		private async void dg2btnViewDGRow_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				var vElement = sender as FrameworkElement;
				HAccVouchers vRow = vElement != null ? vElement.DataContext as HAccVouchers : null;
				if (vRow == null)
				{
					return;
				}

				FloatingWindow1 f = new FloatingWindow1();

				VouchersEntity s = new VouchersEntity
				{
					Voucher_Types = 1,
					Voucher_Expense = "",
					Vchr_Id = ToolsShare.Nvl(vRow.Vchr_Id, 0m),
					H_Id = ToolsShare.Nvl(vRow.H_Vchr_Id, 0m),
				};

				pgVouchers pg = new pgVouchers();
				await pg.LoadOptionsAsync(s);

				f.rootGrid.Children.Add(pg);
				f.Width = 800;
				f.Height = 500;

				pg.FloatingWinHst = this.FloatingWinHst;
				FloatingWinHst.Add(f);
				f.Show();
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				throw;
			}
		}

		private void TxtNum_OnLostFocus(object vSender, RoutedEventArgs vE)
		{
			// Without the flag, every focus loss would resend the query even when the number was
			// not edited.
			if (_TextChangedFlag.Value)
			{
				this.LoadHVouchers();
				_TextChangedFlag.Value = false;
			}
		}
		private void CmbYear_OnSelectionChanged(object vSender, SelectionChangedEventArgs vE)
		{
			// Guards against the event arriving before the field is assigned, which can happen
			// while InitializeComponent builds the XAML.
			if (cmbYear != null)
			{
				this.LoadHVouchers();
			}
		}
		private void CmbVoucherType_OnSelectionChanged(object vSender, SelectionChangedEventArgs vE)
		{
			if (cmbVoucherType != null)
			{
				this.LoadHVouchers();
			}
		} 
		private TabInexOrder tabOrder = new TabInexOrder();
		/// <summary>
		/// Runs on each Page_Loaded and clears earlier entries first, so reloading the page does
		/// not add the controls twice.
		/// </summary>
		private void TabOrder()
		{
			tabOrder.ClearDics();
			tabOrder.ScrollWidth = 96;
			// The count starts at 1 for the list built below and is lowered by one once all
			// controls are added.
			tabOrder.TabOderedCount = 1;
			tabOrder.ControlLstAdd(txtNum);
			tabOrder.ControlLstAdd(cmbVoucherType);
			tabOrder.ControlLstAdd(cmbYear);
			tabOrder.ControlLstAdd(txtNum, "#1");//to scroll up inner page
			tabOrder.ControlLstAdd(dg2);
			tabOrder.TabOderedCount -= 1;
		}

		private void Page_Loaded(object sender, RoutedEventArgs e)
		{
			TabOrder();
		}
		#endregion
	}
}
