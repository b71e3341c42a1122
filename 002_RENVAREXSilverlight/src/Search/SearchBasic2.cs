/*
 * Runs a search-and-pick dialog over a data grid whose rows load lazily from a remote search
 * service. Input controls are registered with a SearchMode, and Binding turns their text into a
 * WHERE fragment that toolsSearch uses to reload the count and rows. The service completion
 * handlers then fill the grid, start an Excel export, or pick the row automatically when exactly
 * one matches. _IsCloseFormIfOneRowFound and _IsOneRowFound carry state from CountTable_Completed
 * to SearchTable_Completed and OKButton_ClickEvent. mySearchOneColumn must configure the table and
 * columns before Page_Load or Binding runs, and IsClosed makes sure Closed is raised only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Text;
using System.Windows.Browser;
using System.Threading;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.FixStrings;

namespace RENVAREX.Silverlight.Search
{
	public class SearchBasic2 : DependencyObject
	{
		/// <summary>
		/// Registered controls in the order they were added; Binding emits their conditions in this
		/// order, and Page_Load falls back to the first one.
		/// </summary>
		private List<SearchControl> ColumnsToSearchLst = new List<SearchControl>();
		private Control _FocusedControlAfterClosed;
		public object UserState { get; set; }
		private string _SearchWhereOtherCondition = "";

		/// <summary>
		/// Pairs a control with the way Binding turns its text into a condition; IsFocused marks
		/// the control that Page_Load fills with SearchValue.
		/// </summary>
		private class SearchControl
		{
			public Control Control;
			public SearchMode SearchMode;
			public bool IsFocused;

			public SearchControl(Control vControl, SearchMode vSearchMode, bool vIsFocused = false)
			{
				this.Control = vControl;
				this.SearchMode = vSearchMode;
				this.IsFocused = vIsFocused;
			}

		}

		#region Event of form
		public event EventHandler Closed;

		#endregion

		/// <summary>
		/// Every registered control gets the same KeyDown handler, so Enter reruns the search and
		/// Down moves to the grid. Registering a control twice adds two entries and two handlers.
		/// </summary>
		public void AddControlToSearchLst(Control vControl, SearchMode vSearchMode, bool vIsFocused = false)
		{
			SearchControl newItem = new SearchControl(vControl, vSearchMode, vIsFocused);
			ColumnsToSearchLst.Add(newItem);
			vControl.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
		}

		public void AddTextBoxToSearchLst(TextBox vTextBox, SearchMode vSearchMode)
		{
			SearchControl newItem = new SearchControl(vTextBox, vSearchMode, false);
			ColumnsToSearchLst.Add(newItem);
			vTextBox.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
		}

		/// <summary>
		/// Registers the text box in Text mode.
		/// </summary>
		public void AddTextBoxToSearchLst(TextBox vTextBox)
		{
			SearchControl newItem = new SearchControl(vTextBox, SearchMode.Text, false);
			ColumnsToSearchLst.Add(newItem);
			vTextBox.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
		}

		/// <summary>
		/// While true, the next "Binding" result in SearchTable_Completed first builds the grid
		/// columns from the column info.
		/// </summary>
		public bool FlagFirstTime
		{
			get { return toolsSearch.FlagFirstTime; }
			set { toolsSearch.FlagFirstTime = value; }
		}

		/// <summary>
		/// Appended after the control conditions in Binding; text already starting with "AND " is
		/// used as it is, otherwise " AND " is put in front.
		/// </summary>
		public string SearchWhereOtherCondition
		{
			get { return _SearchWhereOtherCondition; }
			set { _SearchWhereOtherCondition = value; }
		}

		public Control FocusedControlAfterClosed
		{
			get { return _FocusedControlAfterClosed; }
			set { _FocusedControlAfterClosed = value; }
		}

		public string IDColumnName
		{
			get { return toolsSearch.IDColumnName; }
		}

		private bool _IsOneRowFound;
		/// <summary>
		/// Set only by CountTable_Completed when the count is exactly 1 in close-if-one mode, and
		/// cleared by Page_Load; it lets SearchTable_Completed auto-confirm and lets
		/// OKButton_ClickEvent proceed.
		/// </summary>
		public bool IsOneRowFound
		{
			get { return _IsOneRowFound; }
		}

		private bool _IsCloseFormIfOneRowFound;
		/// <summary>
		/// One-shot flag: CountTable_Completed clears it on the first count that arrives after it
		/// is set.
		/// </summary>
		public bool IsCloseFormIfOneRowFound
		{
			get { return _IsCloseFormIfOneRowFound; }
			set { _IsCloseFormIfOneRowFound = value; }
		}

		private EnterKeyMode _EnterKeyMode;
		public EnterKeyMode EnterKeyMode
		{
			get { return _EnterKeyMode; }
			set { _EnterKeyMode = value; }
		}

		#region property
		private myDataGrid _SearchDGV;
		/// <summary>
		/// The setter subscribes LoadingRow on the grid it is given; the constructor already
		/// subscribes its grid, so assigning that same grid again doubles the handler.
		/// </summary>
		public myDataGrid SearchDGV
		{
			get { return _SearchDGV; }
			set
			{
				_SearchDGV = value;
				_SearchDGV.LoadingRow += new EventHandler<DataGridRowEventArgs>(SearchDGV_LoadingRow);
			}
		}

		private string _SearchValue;
		/// <summary>
		/// Text that Page_Load copies into the starting control, or into both date pickers of a
		/// range, before the first search.
		/// </summary>
		public string SearchValue
		{
			get { return _SearchValue; }
			set
			{
				_SearchValue = value;
			}
		}

		private ChildWindow _ChildWindowHosted;
		/// <summary>
		/// When both hosts are set, CancelButton_Click() closes this one and skips the floating
		/// window, while CountTable_Completed and MethodClosed use the floating window first.
		/// </summary>
		public ChildWindow ChildWindowHosted
		{
			get { return _ChildWindowHosted; }
			set
			{
				_ChildWindowHosted = value;
			}
		}

		private FloatingWindow1 _FloatingWindowHosted;
		public FloatingWindow1 FloatingWindowHosted
		{
			get { return _FloatingWindowHosted; }
			set
			{
				_FloatingWindowHosted = value;
			}
		}

		private Dictionary<string, object> _ReValueDic;
		/// <summary>
		/// Created on first read; OKButton_ClickEvent adds the selected row's columns but skips
		/// keys already present, so earlier values win.
		/// </summary>
		public Dictionary<string, object> ReValueDic
		{
			get
			{
				if (_ReValueDic == null) { _ReValueDic = new Dictionary<string, object>(); }
				return _ReValueDic;
			}
			set { _ReValueDic = value; }
		}

		private decimal _ReValue;
		/// <summary>
		/// Holds the ID column of the confirmed row, written by OKButton_ClickEvent.
		/// </summary>
		public decimal ReValue
		{
			get { return _ReValue; }
			set { _ReValue = value; }
		}

		/// <summary>
		/// Guards the Closed event so Event_Closed and MethodClosed together raise it at most once;
		/// nothing in this class sets it back to false.
		/// </summary>
		public bool IsClosed = false;

		public Nullable<bool> DialogResult { get; set; }
		#endregion

		public ToolsSearch toolsSearch;
		private RENVAREXLaneguage _Lng;


		#region constructor
		/// <summary>
		/// vBindTwoWay is only passed on to ToolsSearch. The three service completion events are
		/// subscribed here once, so every result from this toolsSearch comes back to this instance.
		/// </summary>
		public SearchBasic2(myDataGrid vSearchDGV, int vBindTwoWay)
		{
			toolsSearch = new ToolsSearch(vBindTwoWay);

			toolsSearch.FlagFirstTime = true;

			_SearchDGV = vSearchDGV;
			_SearchDGV.LoadingRow += new EventHandler<DataGridRowEventArgs>(SearchDGV_LoadingRow);

			toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
			toolsSearch.svcSearchObj.CountTableCompleted += new EventHandler<SrchSearchVirualService.CountTableCompletedEventArgs>(CountTable_Completed);
			toolsSearch.svcSearchObj.ToExcelCompleted += new EventHandler<SrchSearchVirualService.ToExcelCompletedEventArgs>(ToExcel_Completed);
		}
		public SearchBasic2(myDataGrid vSearchDGV)
			: this(vSearchDGV, 0)
		{
		}
		#endregion

		#region before after search

		/// <summary>
		/// The mode comes from UserState: a plain string when IsNotifyWhenPageLoaded is 0,
		/// otherwise the first item of a string array. "Binding" sets the virtual collection as the
		/// grid source; "ToExcel" builds the export column set, starts the export and returns
		/// before the single-row check.
		/// </summary>
		public void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
		{
			string mode = null;
			if (toolsSearch.asyncVirtualC.IsNotifyWhenPageLoaded == 0)
			{
				mode = e.UserState.ToString();
			}
			else
			{
				mode = (e.UserState as string[])[0];
			}
			if (mode == "Binding")
			{
				if (toolsSearch.FlagFirstTime)
				{
					toolsSearch.AddColumnToGrid(_SearchDGV, toolsSearch.ColumnNameInDataGridInfoDic);
				}
				Tools.RemoveIfFirstRowDefault(e.Result);
				_SearchDGV.ItemsSource = toolsSearch.asyncVirtualC;
			}
			else if (mode == "ToExcel")
			{
				ObservableCollection<Dictionary<string, object>> vColumnSet = new ObservableCollection<Dictionary<string, object>>();
				Dictionary<string, object> colDic = null;
				// Only columns with a positive width are exported; the digit-format flag is 1 for
				// a numeric, nonzero ColFormat and -1 otherwise, so "2" gives 1 and "0" gives -1.
				foreach (KeyValuePair<string, SearchColumnInfo> _item in toolsSearch.ColumnNameInDataGridInfoDic)
				{
					if (_item.Value.ColWidth > 0)
					{
						colDic = new Dictionary<string, object>();
						if (ToolsShare.IsNumeric(_item.Value.ColFormat) && ToolsShare.Nvl(_item.Value.ColFormat, 0) != 0)
						{
							colDic["REPD_SET_DIGIT_FORMAT"] = 1;
						}
						else
						{
							colDic["REPD_SET_DIGIT_FORMAT"] = -1;
						}
						colDic["REPD_SET_FONT_NAME"] = "Arial";
						colDic["REPD_SET_FONT_SIZE"] = "12";
						colDic["REPD_SET_COL_IN_DB_A"] = _item.Value.ColNameA;
						colDic["REPD_SET_COL_IN_DB_E"] = _item.Value.ColNameE;
						colDic["REPD_SET_DISPLAY_NAME_A"] = _item.Value.ColHeaderA;
						colDic["REPD_SET_DISPLAY_NAME_E"] = _item.Value.ColHeaderE;
						colDic["REPD_SET_COL_ALIGNMENT"] = "A";
						colDic["REPD_SET_COL_VISIABLE"] = "1";
						vColumnSet.Add(colDic);
					}
				}
				toolsSearch.svcSearchObj.ToExcelAsync(vColumnSet);
				return;
			}
			// Single-match path: the row is wrapped as a RowDic and set as the grid source, so
			// OKButton_ClickEvent selects index 0 and confirms without the window ever being
			// shown.
			if (_IsOneRowFound)
			{
				if (e.Result.Count == 1 && ToolsShare.Nvl(mode, 0) == 0)
				{
					List<RowDic> newResults = new List<RowDic>();
					for (int i = 0; i < e.Result.Count; i++)
					{
						newResults.Add(new RowDic(toolsSearch.asyncVirtualC, e.Result[i]));
					}
					_SearchDGV.ItemsSource = newResults;
					OKButton_ClickEvent();
				}
			}
		}

		/// <summary>
		/// Does nothing unless close-if-one mode is on. Any count other than 1 shows the host
		/// window for normal searching. A count of exactly 1 loads row 0 and sets _IsOneRowFound,
		/// which the resulting SearchTable_Completed checks.
		/// </summary>
		private void CountTable_Completed(object sender, SrchSearchVirualService.CountTableCompletedEventArgs e)
		{
			if (_IsCloseFormIfOneRowFound)
			{
				_IsCloseFormIfOneRowFound = false;
				if (e.Result != 1)
				{
					if (_FloatingWindowHosted != null)
					{
						FloatingWindowHosted.Show();
					}
					else if (_ChildWindowHosted != null)
					{
						ChildWindowHosted.Show();
					}
				}
				else
				{
					toolsSearch.asyncVirtualC.LoadRow(0);
					_IsOneRowFound = true;
				}
			}
		}

		/// <summary>
		/// An empty result string means nothing to open. Otherwise the URL is built from the
		/// AppFolder init parameter, with the current Ticks as r so each request is distinct and
		/// the result passed as i, e.g.
		/// "/app/ReportPage.aspx?r=…&amp;RepScreen=SearchToExcel&amp;IsToExcel=1&amp;i=abc". A
		/// temporary form posts to a new window and is then removed from the page.
		/// </summary>
		private void ToExcel_Completed(object sender, SrchSearchVirualService.ToExcelCompletedEventArgs e)
		{
			if (e.Result.Length > 0)
			{
				HtmlDocument htmlDoc = HtmlPage.Document;
				HtmlElement body = htmlDoc.Body;
				StringBuilder str = new StringBuilder(
							Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
				str.AppendFormat("{0}={1}&", "RepScreen", "SearchToExcel");
				str.AppendFormat("{0}={1}&", "IsToExcel", "1");
				str.AppendFormat("{0}={1}&", "i", e.Result);
				// Drops the trailing '&' left by the last AppendFormat.
				str.Remove(str.Length - 1, 1);
				HtmlElement form = htmlDoc.CreateElement("form");
				form.SetAttribute("action", str.ToString());
				form.SetAttribute("method", "POST");
				form.SetAttribute("target", "_blank");
				body.AppendChild(form);
				str.Clear();
				form.Invoke("submit", new object[0]);
				form.Parent.RemoveChild(form);
			}
		}

		/// <summary>
		/// Acts only on a list holding exactly one row. The flag is reset for each value, and the
		/// first value that is not the empty-cell marker ends the loop with the flag false, so the
		/// row is removed only when every value is that marker. A row with no entries is kept.
		/// </summary>
		public void OneRowData(ObservableCollection<Dictionary<string, object>> vResultList)
		{
			if (vResultList.Count == 1)
			{
				bool isCellEmpty = false;
				//Remove Row if all cell empty
				foreach (KeyValuePair<string, object> item in vResultList[0])
				{
					string vValue = item.Value as string;
					isCellEmpty = false;
					if (vValue == DataStrings.EmptyCellDic)
					{
						isCellEmpty = true;
					}
					else
					{
						break;
					}
				}
				if (isCellEmpty)
				{
					vResultList.RemoveAt(0);
				}
			}
		}
		#endregion


		#region sqlBinding
		/// <summary>
		/// Closes the host directly and raises no Closed event.
		/// </summary>
		public void CancelButton_Click()
		{
			if (ChildWindowHosted != null)
			{
				ChildWindowHosted.Close();
			}
			else if (FloatingWindowHosted != null)
			{
				FloatingWindowHosted.Close();
			}
		}
		/// <summary>
		/// Unlike the parameterless overload, this goes through MethodClosed(false), which may
		/// raise Closed.
		/// </summary>
		public void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			MethodClosed(false);
		}
		/// <summary>
		/// Tags the load with "ToExcel", the mode that SearchTable_Completed checks to build the
		/// export columns.
		/// </summary>
		public void ExcelButton_Click()
		{
			toolsSearch.asyncVirtualC.LoadCount("ToExcel");
		}
		/// <summary>
		/// The grid is virtualized, so each row it realizes asks the virtual collection to fetch
		/// that index.
		/// </summary>
		private void SearchDGV_LoadingRow(object sender, DataGridRowEventArgs e)
		{
			int currentRow = e.Row.GetIndex();
			toolsSearch.asyncVirtualC.LoadRow(currentRow);
		}

		/// <summary>
		/// Each condition starts with " AND " and the control's Name is used as the column name,
		/// with single quotes doubled. Text mode splits the text on spaces and adds one
		/// contains-LIKE per non-empty word, e.g. "ab cd" in txtName gives " AND txtName like
		/// '%ab%' AND txtName like '%cd%'". NumberBeginning uses a prefix LIKE and Number uses
		/// equality.
		/// </summary>
		public void Binding()
		{
			string _where = "";
			foreach (var item in ColumnsToSearchLst)
			{
				if (item.SearchMode == SearchMode.Text)
				{
					TextBox vTxb = (TextBox)item.Control;
					var vvvC = vTxb.Text.Split(' ');
					for (int i = 0; i <= vvvC.Length - 1; i++)
					{
						if (vvvC[i].Length > 0)
						{
							_where += string.Format(" AND {0} like '%{1}%'", vTxb.Name, vvvC[i].Trim().Replace("'", "''"));
						}
					}
				}
				else if (item.SearchMode == SearchMode.NumberBeginning)
				{
					TextBox vTxb = (TextBox)item.Control;
					if (vTxb.Text.Trim().Length > 0)
					{
						_where += string.Format(" AND {0} like '{1}%'", vTxb.Name, vTxb.Text.Replace("'", "''"));
					}
				}
				else if (item.SearchMode == SearchMode.Number)
				{
					TextBox vTxb = (TextBox)item.Control;
					if (vTxb.Text.Trim().Length > 0)
					{
						_where += string.Format(" AND {0} = '{1}'", vTxb.Name, vTxb.Text.Replace("'", "''"));
					}
				}
				else if (item.SearchMode == SearchMode.Date)
				{
					DatePicker vTxb = (DatePicker)item.Control;
					if (vTxb.Text.Trim().Length > 0)
					{
						// A date picker named "<col>_From$" gives a lower bound and one named
						// "<col>_To$" gives an upper bound on <col>; a date picker with neither
						// suffix adds nothing.
						if (vTxb.Name.EndsWith("_From$"))
						{
							string vColumName = vTxb.Name.Replace("_From$", "");
							_where += string.Format(" AND {0} >='{1}'", vColumName, ToolsShare.Date_To_Char(vTxb.Text));
						}
						else if (vTxb.Name.EndsWith("_To$"))
						{
							string vColumName = vTxb.Name.Replace("_To$", "");
							_where += string.Format(" AND {0} <=  '{1}'", vColumName, ToolsShare.Date_To_Char(vTxb.Text));
						}
					}
				}
				else if (item.SearchMode == SearchMode.Date)
				{
					DatePicker vTxb = (DatePicker)item.Control;
					if (vTxb.Text.Trim().Length > 0)
					{
						_where += string.Format(" AND {0} = '{1}'", vTxb.Name, ToolsShare.Date_To_Char(vTxb.Text));
					}
				}
			}
			if (_SearchWhereOtherCondition != null && _SearchWhereOtherCondition.Trim().Length > 0)
			{
				if (_SearchWhereOtherCondition.Trim().ToUpper().StartsWith("AND "))
					_where += string.Format("  {0} ", _SearchWhereOtherCondition);
				else
					_where += string.Format(" AND {0} ", _SearchWhereOtherCondition);
			}
			// The WHERE fragment is stored before Clear and LoadCount so the reload, and the count
			// that CountTable_Completed receives, use the new filter.
			toolsSearch.WhereStatement = _where;
			toolsSearch.asyncVirtualC.Clear();
			toolsSearch.asyncVirtualC.LoadCount();
		}
		#endregion

		/// <summary>
		/// Sets the table as "table#case", the ID column, the extra condition (replacing any
		/// earlier one) and the column info. Binding and SearchTable_Completed rely on these, so
		/// this must run before Page_Load.
		/// </summary>
		public void mySearchOneColumn(string vSearchTable, string vSearchCase,
						string vIDColumnName, List<SearchColumnInfo> vColSrchInfo,
						string vSearchWhereOtherCondition)
		{
			_Lng = CommonValues.Lng;

			toolsSearch.IDColumnName = vIDColumnName;
			_SearchWhereOtherCondition = vSearchWhereOtherCondition;
			toolsSearch.TableNameToSearch = vSearchTable + "#" + vSearchCase;
			toolsSearch.FillColumnNameInDataGridInfoDic(vColSrchInfo);
		}

		#region KeyDown Event

		/// <summary>
		/// Enter searches; Down moves focus to the grid and selects the first row, ignoring any
		/// exception from setting SelectedIndex.
		/// </summary>
		private void dspColumnToSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
			{
				Binding();
			}

			else if (e.Key == Key.Down)
			{
				_SearchDGV.Focus();
				try
				{
					_SearchDGV.SelectedIndex = 0;
				}
				catch (Exception)
				{ }
			}

		}

		#endregion

		#region Page_Load
		/// <summary>
		/// Clears the single-match flag, then puts SearchValue into the control marked IsFocused,
		/// or into the first registered control. For a date range, both the From and To pickers get
		/// the same value, so the first search covers that single date. It always ends by running
		/// Binding.
		/// </summary>
		public void Page_Load()
		{
			_IsOneRowFound = false;
			if (ColumnsToSearchLst.Count >= 1)
			{
				SearchControl vControlToSearch = ColumnsToSearchLst.Where(c => c.IsFocused).FirstOrDefault();
				if (vControlToSearch == null)
				{
					vControlToSearch = ColumnsToSearchLst.First();
				}
				if (vControlToSearch.SearchMode == SearchMode.Text ||
						 vControlToSearch.SearchMode == SearchMode.NumberBeginning ||
						 vControlToSearch.SearchMode == SearchMode.Number)
				{
					TextBox vTxb2 = (TextBox)vControlToSearch.Control;
					vTxb2.Text = ToolsShare.Nvl(_SearchValue, "");
				}
				else if (vControlToSearch.SearchMode == SearchMode.Date)
				{
					Controls.myDatePicker vDtp2 = (Controls.myDatePicker)vControlToSearch.Control;
					if (vDtp2.Name.EndsWith("_From$"))
					{
						vDtp2.Text = ToolsShare.Nvl(_SearchValue, "");

						vControlToSearch = ColumnsToSearchLst.Where(c => c.Control.Name.EndsWith("_To$")).FirstOrDefault();
						vDtp2 = (Controls.myDatePicker)vControlToSearch.Control;
						vDtp2.Text = ToolsShare.Nvl(_SearchValue, "");
					}
					else if (vDtp2.Name.EndsWith("_To$"))
					{
						vDtp2.Text = ToolsShare.Nvl(_SearchValue, "");

						vControlToSearch = ColumnsToSearchLst.Where(c => c.Control.Name.EndsWith("_From$")).FirstOrDefault();
						vDtp2 = (Controls.myDatePicker)vControlToSearch.Control;
						vDtp2.Text = ToolsShare.Nvl(_SearchValue, "");
					}
				}
			}

			Binding();
		}
		#endregion


		/// <summary>
		/// Does not show the window itself: CountTable_Completed shows it only when the count is
		/// not 1, and otherwise the single row is confirmed automatically.
		/// </summary>
		public void ShowAndCloseIfOneRowFound()
		{
			_IsCloseFormIfOneRowFound = true;
			Page_Load();
		}

		public void ShowAndCloseIfOneRowFound(object vUserState)
		{
			UserState = vUserState;
			ShowAndCloseIfOneRowFound();
		}

		#region minor
		/// <summary>
		/// Selects the first row when none is selected, and proceeds only when rows were counted or
		/// a single match was found. It copies the row into ReValueDic and ReValue (with a decimal
		/// 0 fallback for the ID) and closes with DialogResult true. Focus then returns to
		/// FocusedControlAfterClosed from a pool thread that waits 200 ms and goes back through the
		/// Dispatcher, so the close runs first; any exception there is ignored.
		/// </summary>
		public void OKButton_ClickEvent()
		{
			if (SearchDGV.SelectedItem == null)
			{
				SearchDGV.SelectedIndex = 0;
			}
			RowDic drv = SearchDGV.SelectedItem as RowDic;
			if (toolsSearch.Count > 0 || _IsOneRowFound)
			{
				foreach (string _key in drv.Dic.Keys)
				{
					if (!ReValueDic.ContainsKey(_key))
					{
						ReValueDic.Add(_key, drv.Dic[_key]);
					}
				}
				if (IDColumnName != null)
				{
					ReValue = ToolsShare.Nvl(drv[IDColumnName], (decimal)0);
				}
				this.DialogResult = true;
				MethodClosed(true);
				try
				{
					if (FocusedControlAfterClosed != null)
					{
						ThreadPool.QueueUserWorkItem(state =>
						{
							Thread.Sleep(200);
							this.Dispatcher.BeginInvoke(() =>
							{
								FocusedControlAfterClosed.Focus();
							});
						});
					}
				}
				catch { }
			}
		}
		public void OKButton_Click(object sender, RoutedEventArgs e)
		{
			OKButton_ClickEvent();
		}
		/// <summary>
		/// Handler for the host's closed event; it raises Closed only if MethodClosed has not
		/// already done so.
		/// </summary>
		public void Event_Closed(object sender, EventArgs e)
		{
			if (IsClosed == false && Closed != null)
			{
				IsClosed = true;
				Closed(this, new RoutedEventArgs());
			}
		}


		/// <summary>
		/// A floating host is closed, but Closed is raised here only after a single-match pick. For
		/// a ChildWindow, setting DialogResult closes it, and Closed is raised once.
		/// </summary>
		public void MethodClosed(bool vDialogResult)
		{
			if (FloatingWindowHosted != null)
			{
				FloatingWindowHosted.Close();
				if (IsOneRowFound)
				{
					if (IsClosed == false && Closed != null)
					{
						IsClosed = true;
						Closed(this, new RoutedEventArgs());
					}
				}
			}
			else if (ChildWindowHosted != null)
			{
				ChildWindowHosted.DialogResult = vDialogResult;
				if (IsClosed == false && Closed != null)
				{
					IsClosed = true;
					Closed(this, new RoutedEventArgs());
				}
			}
		}
		/// <summary>
		/// A double-click confirms the clicked row just as the OK button does.
		/// </summary>
		public void SearchDGV_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
		{
			OKButton_ClickEvent();
		}

		/// <summary>
		/// OkOnEnter confirms the row. TabOnEnter moves to the next column that is neither
		/// read-only nor collapsed, wrapping past the last one, then scrolls to it and starts
		/// editing. For example, with 4 columns and the current display index at 3, the next index
		/// is 4, which wraps to 0; if column 0 is read-only, column 1 is used.
		/// </summary>
		public void SearchDGV_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
			{
				if (_EnterKeyMode == EnterKeyMode.OkOnEnter)
				{
					OKButton_ClickEvent();
				}
				else if (_EnterKeyMode == EnterKeyMode.TabOnEnter)
				{
					int nextColumnIndex = _SearchDGV.CurrentColumn.DisplayIndex + 1;
					if (nextColumnIndex >= _SearchDGV.Columns.Count)
					{
						nextColumnIndex = 0;
					}
					while (_SearchDGV.Columns[nextColumnIndex].IsReadOnly || _SearchDGV.Columns[nextColumnIndex].Visibility == Visibility.Collapsed)
					{
						if (nextColumnIndex < _SearchDGV.Columns.Count - 1)
						{
							nextColumnIndex += 1;
						}
						else
						{
							nextColumnIndex = 0;
						}
					}
					_SearchDGV.CurrentColumn = _SearchDGV.Columns[nextColumnIndex];
					_SearchDGV.ScrollIntoView(_SearchDGV.SelectedItem, _SearchDGV.CurrentColumn);
					_SearchDGV.BeginEdit();
				}
			}
		}
		#endregion
	}
}
