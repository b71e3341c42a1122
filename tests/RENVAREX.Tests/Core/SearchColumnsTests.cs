/*
 * Builds a search grid with ToolsSearch from a fixed column list, the way the search windows do,
 * and checks both directions of its binding. The column list becomes first the SQL column text and
 * then the grid columns. A RowDic holding one record is bound and shown in a child window, then
 * read, edited and committed. A numeric validation is registered on asyncVirtualC before the row
 * is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Core
{
    /// <summary>
    /// A search grid as the search windows build it: ToolsSearch turns the column list into the SQL column list and
    /// the grid's columns (headers of the language, zero width hidden, check box, date and time shown through their
    /// converters); with two-way binding an edited cell goes back into the row through SearchConverter and is checked
    /// by the column's validation.
    /// </summary>
    public class SearchColumnsTests
    {
        /// <summary>
        /// Six columns cover each case the grid treats differently: zero width, a number search, a
        /// name with both language columns, a date, a time and a check box.
        /// </summary>
        private static List<SearchColumnInfo> Columns()
        {
            return new List<SearchColumnInfo>
            {
                new SearchColumnInfo { ColNameA = "ACC_ID", ColHeaderA = "ID", ColHeaderE = "ID", ColWidth = 0 },
                new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning },
                new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 },
                new SearchColumnInfo { ColNameA = "VCHR_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 90, SearchMode = SearchMode.Date },
                new SearchColumnInfo { ColNameA = "VCHR_TIME", ColHeaderA = "الوقت", ColHeaderE = "Time", ColWidth = 60, SearchMode = SearchMode.Time },
                new SearchColumnInfo { ColNameA = "IS_CLOSED", ColHeaderA = "مغلق", ColHeaderE = "Closed", ColWidth = 40, SearchMode = SearchMode.CheckBox },
            };
        }

        [Fact]
        public void TheGridShowsTheRowsThroughTheColumnsConvertersAndWritesEditsBackIntoTheRow()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            ToolsSearch toolsSearch = null;
            myDataGrid dg1 = null;
            RowDic row = null;
            UiThread.Run(() =>
            {
                toolsSearch = new ToolsSearch(1);
                toolsSearch.FillColumnNameInDataGridInfoDic(Columns());
                // The SQL text starts with a comma and takes the ColNameA of every column in
                // order, the zero-width one included.
                Assert.Equal(",ACC_ID,ACC_NUM,ACC_NAME_A,VCHR_DATE,VCHR_TIME,IS_CLOSED", toolsSearch.SqlStatment);

                dg1 = new myDataGrid();
                toolsSearch.AddColumnToGrid(dg1, toolsSearch.ColumnNameInDataGridInfoDic);
                // Headers follow CommonValues.Lng, set to Arabic above, so the Arabic headers
                // appear; ACC_ID's header is the same in both languages.
                Assert.Equal(new object[] { "ID", "الرقم", "الاسم", "التاريخ", "الوقت", "مغلق" }, dg1.Columns.Select(c => c.Header));
                // ColWidth 0 hides ACC_ID rather than dropping it, so the column can still be
                // found by name.
                Assert.Equal(Visibility.Collapsed, dg1.Columns[Tools.GetColIndexFromColName(dg1, "ACC_ID")].Visibility);
                Assert.IsType<DataGridCheckBoxColumn>(Tools.GetColFromColName(dg1, "IS_CLOSED"));

                // The rule is added to asyncVirtualC before the RowDic is built from it.
                toolsSearch.asyncVirtualC.AddValidation("ACC_NUM", Silverlight.Utilities.ValidationType.Numeric, "الرقم");
                row = new RowDic(toolsSearch.asyncVirtualC, new Dictionary<string, object>
                {
                    { "ACC_ID", 7m }, { "ACC_NUM", "1101" }, { "ACC_NAME_A", "الصندوق" }, { "VCHR_DATE", "20100110" }, { "VCHR_TIME", "1430" }, { "IS_CLOSED", true },
                });
                dg1.ItemsSource = new List<RowDic> { row };
                ChildWindow1 window = new ChildWindow1();
                window.rootGrid.Children.Add(dg1);
                window.Show();
            });
            // The reads below wait for the shown window's layout to settle, so that cell content
            // exists.
            UiThread.RunUntilIdle(TimeSpan.FromSeconds(10));

            UiThread.Run(() =>
            {
                Assert.Equal("1101", ((TextBlock)Tools.GetColFromColName(dg1, "ACC_NUM").GetCellContent(row)).Text);
                // The converters turn 20100110 into 2010/01/10 and 1430 into PM 2:30.
                Assert.Equal("2010/01/10", ((TextBlock)Tools.GetColFromColName(dg1, "VCHR_DATE").GetCellContent(row)).Text);
                Assert.Equal("PM 2:30", ((TextBlock)Tools.GetColFromColName(dg1, "VCHR_TIME").GetCellContent(row)).Text);
                Assert.True(((CheckBox)Tools.GetColFromColName(dg1, "IS_CLOSED").GetCellContent(row)).IsChecked);

                dg1.SelectedIndex = 0;
                dg1.CurrentColumn = Tools.GetColFromColName(dg1, "ACC_NAME_A");
                // BeginEdit works on the selected row and the current column, both set just before
                // it.
                Assert.True(dg1.BeginEdit());
                ((TextBox)dg1.CurrentColumn.GetCellContent(row)).Text = "البنك";
                dg1.CommitEdit();
                // CommitEdit writes the typed name back into the RowDic under its column name, and
                // the cell then shows it again as text.
                Assert.Equal("البنك", row["ACC_NAME_A"]);
                Assert.Equal("البنك", ((TextBlock)dg1.CurrentColumn.GetCellContent(row)).Text);

                dg1.CurrentColumn = Tools.GetColFromColName(dg1, "ACC_NUM");
                dg1.BeginEdit();
                TextBox editor = (TextBox)dg1.CurrentColumn.GetCellContent(row);
                editor.Text = "11a";
                // UpdateSource pushes the text now, so the numeric rule on ACC_NUM runs: 11a gives
                // ThisFieldMustBeNumeric.
                editor.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                Assert.Equal(HITMessages.ThisFieldMustBeNumeric, Validation.GetErrors(editor).Single().ErrorContent);
                editor.Text = "1102";
                editor.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                Assert.False(Validation.GetHasError(editor));
                // A valid value clears the error and reaches the row.
                Assert.Equal("1102", row["ACC_NUM"]);
            });
        }
    }
}
