/*
 * Lists unit records in the data grid dg1 through a SearchBasic helper, opens the pgUnitsShipping
 * editor to add or edit a record, and deletes a row through a WCF service after the user confirms.
 * The constructor sets the layout direction from the language, declares the search columns,
 * registers two text boxes as filters, then calls Page_Load. When the editor is submitted, the
 * search is bound again. Deleting stores the row index in _RowIndex, and DeleteUnits_Completed
 * uses it to remove that row from the virtual collection before resetting it to -1.
 */
#pragma warning disable 1591

namespace RENVAREX.Silverlight.Reference.UnitsShipping
{
	using System.Windows;
	using System.Windows.Controls;

	using System;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using System.Linq;

	using RENVAREX.Silverlight.Controls;
	using RENVAREX.Silverlight.Utilities;
	using SilverFlow.Controls;
	using System.Windows.Data;

	using RENVAREX.Silverlight.Reference.UnitsShipping;
	using RENVAREX.Entities.OtherEntities;
	using RENVAREX.BasicEntities;

	using RENVAREX.Silverlight.SrchSearchVirualService;
	using RENVAREX.Silverlight.RefUnitsShippingService;




	public partial class pgUnitsShippingSearch : Page
	{
		public FloatingWindowHost FloatingWinHst;
		/// <summary>
		/// Wraps dg1, and each handler below reaches the grid's rows through its
		/// toolsSearch.asyncVirtualC collection.
		/// </summary>
		SearchBasic _SrchBsic;

		ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
		RowDic _OneDicStringObj;

		/// <summary>
		/// Set when a delete is confirmed and read when the delete completes, so a second delete
		/// confirmed before the first returns overwrites it.
		/// </summary>
		int _RowIndex;
		RENVAREXLaneguage _Lng;

		public pgUnitsShippingSearch()
		{
			_Lng = CommonValues.Lng;
			this.InitializeComponent();
			if (_Lng == RENVAREXLaneguage.Arabic)
				this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
			else if (_Lng == RENVAREXLaneguage.English)
				this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;



			_obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();


			_SrchBsic = new SearchBasic(dg1);
			// Subscribed before Page_Load runs, so every search completion refreshes the result
			// count label.
			_SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

			// UNT_ID and RowNo have zero width, yet UNT_ID is still read back from each RowDic by
			// the edit and delete handlers.
			List<SearchColumnInfo> lstColumns = new List<SearchColumnInfo>();
			lstColumns.Add(new SearchColumnInfo { ColNameA = "UNT_ID", ColWidth = 0 });
			lstColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
			lstColumns.Add(new SearchColumnInfo { ColNameA = "UNT_CODE", ColHeaderA = "كود", ColHeaderE = "Code", ColWidth = txtNum.Width });
			lstColumns.Add(new SearchColumnInfo { ColNameA = "UNT_DESC_2", ColNameE = "UNT_DESC_2", ColHeaderA = "وصف 2", ColHeaderE = "Desc 2", ColWidth = txtName.Width });

			// Each filter box is named after the column it searches, and both language branches
			// give txtName the same column name.
			txtNum.Name = "UNT_CODE";
			if (_Lng == RENVAREXLaneguage.Arabic)
				txtName.Name = "UNT_DESC_2";
			else if (_Lng == RENVAREXLaneguage.English)
				txtName.Name = "UNT_DESC_2";

			_SrchBsic.AddTextBoxToSearchLst(txtNum);
			_SrchBsic.AddTextBoxToSearchLst(txtName);
			_SrchBsic.mySearchOneColumn("GEN_REF", "UNITS", "UNT_ID", lstColumns, null);
			_SrchBsic.Page_Load();
		}

		private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
		{
			// Nvl turns a null UserState into an empty string so the comparison works; only
			// completions tagged "Binding" clear FlagFirstTime, while the count updates for every
			// completion.
			if (ToolsShare.Nvl(e.UserState, "") as string == "Binding")
			{
				if (_SrchBsic.FlagFirstTime == true)
				{
					_SrchBsic.FlagFirstTime = false;
				}
			}
			lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");

		}

		void cw_SubmitClicked(object sender, EventArgs e)
		{
			_SrchBsic.Binding();
		}
		private void btnAdd_Click(object sender, RoutedEventArgs e)
		{
			// An id of 0 opens the editor empty for a new record, whereas the edit handler passes
			// an existing UNT_ID.
			pgUnitsShipping newGenTempl = new pgUnitsShipping(0);
			newGenTempl.Title = RENVAREXMessages.pgUnits;
			newGenTempl.SubmitClicked += new EventHandler(cw_SubmitClicked);
			newGenTempl.Show();
		}
		private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxPopUp messageBox = new MessageBoxPopUp();
			// All delete work runs only if the user answers Yes; sender here is still the clicked
			// row button from the outer handler.
			messageBox.Closed += (sender1, e1) =>
			{
				if (messageBox.DialogResult == true)
				{
					// The clicked row's index; -1 stops here before any service call.
					_RowIndex = DataGridRow.GetRowContainingElement((FrameworkElement)sender).GetIndex();
					if (_RowIndex == -1) { return; }

					_OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
					_OneDicStringObj = (RowDic)((FrameworkElement)sender).DataContext;
					// Any nonzero result from IsLoadingOrDeleted abandons the delete before the
					// service is called.
					if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
					{
						return;
					}
					// Cleared first so that each request carries only this one entity, and a null
					// UNT_ID is sent as 0.
					_obsDeletedEntitiesInfo.Clear();
					DeletedEntityInfo unt = new DeletedEntityInfo();
					unt.EntityName = "D";
					unt.ColumnName = "Unt_Id";
					unt.ColumnData = ToolsShare.Nvl(_OneDicStringObj["UNT_ID"], 0M);
					_obsDeletedEntitiesInfo.Add(unt);

					MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
					MybusyIndicator.IsBusy = true;
					// A new client is created for each delete, so the completion handler is
					// attached once per request.
					RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShippingClient svcInternalReq = RenvarexWcfFactory.Create<RefUnitsShippingService.svcUnitsShippingClient>();
					svcInternalReq.DeleteUnitsCompleted += new EventHandler<RefUnitsShippingService.DeleteUnitsCompletedEventArgs>(DeleteUnits_Completed);
					svcInternalReq.DeleteUnitsAsync(_obsDeletedEntitiesInfo);
				}
			};

			messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);

		}
		private void DeleteUnits_Completed(object sender, RefUnitsShippingService.DeleteUnitsCompletedEventArgs e)
		{

			// Only "CONTINUE" counts as success; any other text is shown to the user and the row
			// stays in the grid.
			string s = Tools.IsErrorEntity(e.Result);
			if (s != "CONTINUE")
			{
				MybusyIndicator.IsBusy = false;
				MessageBoxPopUp.Show(s);
				return;
			}

			_SrchBsic.toolsSearch.asyncVirtualC.RemoveAt(_RowIndex);
			_RowIndex = -1;
			MybusyIndicator.IsBusy = false;



		}
		private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
		{
			RowDic _OneDicStringObj = (RowDic)((FrameworkElement)sender).DataContext;
			// Only a positive id opens the editor; a row with a null UNT_ID yields 0 and is
			// ignored.
			if (ToolsShare.Nvl(_OneDicStringObj["UNT_ID"], 0M) > 0)
			{

				pgUnitsShipping newGenTempl = new pgUnitsShipping(ToolsShare.Nvl(_OneDicStringObj["UNT_ID"], 0M));
				newGenTempl.Title = RENVAREXMessages.pgUnits;
				newGenTempl.SubmitClicked += new EventHandler(cw_SubmitClicked);
				newGenTempl.Show();
			}
		}
		private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
		{
			int myindex = e.Row.GetIndex();
			// Loads each row's data as the grid creates it, and the header shows a 1-based number:
			// index 0 gets header 1.
			_SrchBsic.toolsSearch.asyncVirtualC.LoadRow(myindex);
			e.Row.Header = (e.Row.GetIndex() + 1);
		}



	}
}
#pragma warning restore 1591
