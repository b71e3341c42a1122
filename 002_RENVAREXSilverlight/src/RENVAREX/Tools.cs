/*
 * Static extension helpers for the Silverlight client. They flag placeholder and error rows, and
 * map negative numeric codes found in entities, dictionaries, scalars or ErrorItem values to text
 * in HITMessages.DicError; the scalar and ErrorItem forms return "CONTINUE" when there is no code.
 * They also convert between yyyyMMdd strings, DateTime values and display text, search and reset
 * the visual tree, copy properties by reflection, merge dictionary updates into observable
 * collections, and post report requests as browser forms. The static vDateFormat steers several of
 * the date helpers, so changing it changes what they return. AppendFormatHit escapes &, = and ? in
 * report arguments, and RemapReplacedChar restores them before BuildHtmlFormPrint posts each
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using RENVAREX;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.Collections;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;
using System.Windows.Threading;
using System.ComponentModel;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Models;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Data;
using RENVAREX.Silverlight.FixStrings;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.PR;
using System.Text;

namespace RENVAREX
{
    /// <summary>
    /// Every member is static, and most are extension methods, so callers invoke them as
    /// instance-style calls on strings, grids, collections, colors and entities.
    /// </summary>
    public static class Tools
    {

        #region Save API

        /// <summary>
        /// Only a collection of exactly one row is examined. That row is wrapped in a RowDic with a
        /// null first argument just to reuse IsFirstRowDefault. A collection with two or more rows
        /// keeps its placeholder row even if it has one, and an empty collection is left alone.
        /// </summary>
        public static void RemoveIfFirstRowDefault(this ObservableCollection<Dictionary<string, object>> vObsRowDic)
        {
            // if the only row is the default row, remove it
            if (vObsRowDic.Count == 1)
                if (new RowDic(null, vObsRowDic.First()).IsFirstRowDefault())
                    vObsRowDic.RemoveAt(0);
        }

        /// <summary>
        /// Returns true only when every value in Dic is a string equal to DataStrings.EmptyCellDic;
        /// the first value that differs stops the scan and yields false. For example, {A:
        /// EmptyCellDic, B: EmptyCellDic} gives true and {A: EmptyCellDic, B: "x"} gives false. An
        /// empty dictionary gives false because the loop body never runs.
        /// </summary>
        public static bool IsFirstRowDefault(this RowDic vRowDic)
        {
            bool vIsFirstRowDefault = false;
            foreach (var pair in vRowDic.Dic)
            {
                // A value that is not a string becomes null through the as-cast, so it is treated
                // as a non-matching cell and ends the scan.
                string vCellVal = pair.Value as string;
                // The flag is reset on each pass, so a break on a non-matching cell leaves it
                // false even when earlier cells matched.
                vIsFirstRowDefault = false;
                if (vCellVal == DataStrings.EmptyCellDic)
                    vIsFirstRowDefault = true;
                else break;
            }
            return vIsFirstRowDefault;
        }


        /// <summary>
        /// Forwards with an increase of 1, so the caller gets one past the largest value found, or
        /// 1 for an empty sequence.
        /// </summary>
        public static int GetMaxSerial<T>(this IEnumerable<T> vEntity, string vPropertyName)
        {
            return GetMaxSerial<T>(vEntity, vPropertyName, 1);
        }


        /// <summary>
        /// The value is read by reflection from the named property of each element. The runtime
        /// type of the first element is used for all of them, so a mixed sequence must share that
        /// property. Because the running value only moves up, order does not matter: values 5 then
        /// 3 with increase 1 give 6 (1 &lt;= 6), and then 6 &lt;= 4 fails, so the result stays 6.
        /// </summary>
        public static int GetMaxSerial<T>(this IEnumerable<T> vEntity, string vPropertyName, int vIncreaseNum)
        {
            // The result is at least 1. When a row's value plus vIncreaseNum is at least the
            // running value, the running value becomes that value plus vIncreaseNum. For example, values 3 and 5 with
            // increase 1 give 4, then 6.
            int vMaxNum = 1;
            // An empty sequence, or one whose first element is null, returns 1 without touching
            // reflection.
            if (vEntity.FirstOrDefault() != null)
            {
                Type vType = vEntity.FirstOrDefault().GetType();

                if (vType != null)
                {
                    //get max value for column in list
                    foreach (T oneEntity in vEntity)
                    {
                        // If the property does not exist, the loop ends at once and the starting
                        // value 1 is returned. The lookup repeats on every pass but gives the same
                        // result, since vType does not change.
                        PropertyInfo vColType = vType.GetProperty(vPropertyName);
                        if (vColType == null)
                            break;
                        // The property value goes through ToolsShare.Nvl with fallback 0 before
                        // the comparison. A row holding 0 with increase 1 gives 1 <= 1, so the
                        // result stays 1.
                        if (vMaxNum <= ToolsShare.Nvl(vColType.GetValue(oneEntity, null), 0) + vIncreaseNum)
                        {
                            vMaxNum = ToolsShare.Nvl(vColType.GetValue(oneEntity, null), 0);
                            vMaxNum += vIncreaseNum;
                        }
                    }
                }
            }
            return vMaxNum;
        }


        /// <summary>
        /// Returns -1 for a null row, 1 when the first cell reads "#Loading...", 2 when it reads
        /// "#Deleted.", and 0 otherwise. Only the first entry of Dic is looked at. Dic.First()
        /// throws InvalidOperationException when the dictionary is empty.
        /// </summary>
        public static int IsLoadingOrDeleted(this RowDic vOneDic)
        {
            int vIsLoadingOrDeleted = -1;
            if (vOneDic != null)
            {
                vIsLoadingOrDeleted = 0;
                if (ToolsShare.Nvl(vOneDic.Dic.First().Value, "") == "#Loading...")
                    vIsLoadingOrDeleted = 1;
                else if (ToolsShare.Nvl(vOneDic.Dic.First().Value, "") == "#Deleted.")
                    vIsLoadingOrDeleted = 2;
            }
            return vIsLoadingOrDeleted;
        }


        //go to all properties and retrieve the numbers which start with -1
        //-1 must be in all entities as default
        public static string IsErrorEntity<T>(this T vOrgenalEntity)
        {
            // Every public property is inspected. The result carries an error code only when each
            // numeric value is negative and all of those negatives are equal. A non-negative
            // number, a second different negative, or any non-empty text that is not numeric
            // resets the code to 0 and stops the scan. A value whose Nvl text is empty is passed
            // over. For example, {Id=-1, Name="", Amount=-1} gives -1, while {Id=-1, Amount=-2}
            // gives 0.
            int vErrorNum = 0;
            if (vOrgenalEntity != null)
            {
                PropertyInfo[] properties = vOrgenalEntity.GetType().GetProperties();
                foreach (PropertyInfo property in properties)
                {
                    if (ToolsShare.IsNumeric(ToolsShare.Nvl(property.GetValue(vOrgenalEntity, null), "")))
                    {
                        // The value is read as a 64-bit number for the sign test, and then
                        // narrowed to int when it becomes the code.
                        long vValue = Convert.ToInt64(property.GetValue(vOrgenalEntity, null));
                        if (vValue < 0)
                        {
                            // The first negative value seen sets the code, and every later
                            // negative must equal it for the code to stand.
                            if (vErrorNum == 0)
                                vErrorNum = Convert.ToInt32(vValue);
                            else if (vValue != vErrorNum)
                            {
                                vErrorNum = 0;
                                break;
                            }
                        }
                        else
                        {
                            vErrorNum = 0;
                            break;
                        }
                    }
                    else if (ToolsShare.Nvl(property.GetValue(vOrgenalEntity, null), "") != "")
                    {
                        vErrorNum = 0;
                        break;
                    }

                }
            }
            // The collected code, or 0 when none survived, is the key into HITMessages.DicError.
            // Unlike the scalar overloads, this form returns that text even when no error was
            // found.
            return HITMessages.DicError[vErrorNum];
        }

        //There is no good way to go to Nullable decimal to check
        public static string IsErrorEntity(Decimal? vOrgenalDecimal)
        {
            // Convert.ToInt32 rounds to the nearest whole number, with halves going to the even
            // neighbour, before the sign test. So -1.4 becomes -1 and is looked up, while -0.4
            // becomes 0 and returns "CONTINUE". A null value converts to 0, so it also returns
            // "CONTINUE".
            if (Convert.ToInt32(vOrgenalDecimal) < 0 && vOrgenalDecimal != null)
                return HITMessages.DicError[Convert.ToInt32(vOrgenalDecimal)];
            else
                return "CONTINUE";
        }


        //There is no good way to go to Decimal to check
        public static string IsErrorEntity(Decimal vOrgenalDecimal)
        {
            // Same rounding as the nullable form: -2.6 gives key -3, and -0.5 rounds to 0 and
            // returns "CONTINUE".
            if (Convert.ToInt32(vOrgenalDecimal) < 0)
                return HITMessages.DicError[Convert.ToInt32(vOrgenalDecimal)];
            else
                return "CONTINUE";
        }


        //There is no good way to go to Nullable double to check
        public static string IsErrorEntity(Double? vOrgenalDouble)
        {
            // The sign test uses the raw double, but the lookup uses the rounded value. So -0.4
            // passes the test and is looked up as key 0. A null value fails the lifted comparison
            // and returns "CONTINUE".
            if (vOrgenalDouble < 0 && vOrgenalDouble != null)
                return HITMessages.DicError[Convert.ToInt32(vOrgenalDouble)];
            else
                return "CONTINUE";
        }


        //There is no good way to go to Double to check
        public static string IsErrorEntity(Double vOrgenalDouble)
        {
            // As with the nullable form, the test is on the raw value and the key is the rounded
            // one; -1.6 is looked up as -2.
            if (vOrgenalDouble < 0)
                return HITMessages.DicError[Convert.ToInt32(vOrgenalDouble)];
            else
                return "CONTINUE";
        }


        /// <summary>
        /// Entries are scanned in enumeration order, and only entries whose key is numeric and
        /// negative are examined. The first other key ends the scan and keeps the code found so
        /// far. A non-negative value also ends the scan without clearing the code, so {"-1": -5,
        /// "-2": 3} gives -5. Two different negative values reset it: {"-1": -5, "-2": -7} gives 0.
        /// </summary>
        public static string IsErrorEntity(this Dictionary<string, decimal> vOrgenalEntity)
        {
            int vErrorNum = 0;
            if (vOrgenalEntity != null)
                foreach (var pair in vOrgenalEntity)
                {
                    // The key is converted to an int through Nvl with fallback 0, so a key such as
                    // "-1" qualifies while a column name such as "NAME" stops the scan.
                    if (ToolsShare.IsNumeric(ToolsShare.Nvl(pair.Key, "")) && ToolsShare.Nvl(pair.Key, 0) < 0)
                    {
                        // A value whose Nvl text is not numeric is skipped and does not end the
                        // scan.
                        if (ToolsShare.IsNumeric(ToolsShare.Nvl(pair.Value, "")))
                        {
                            if (Convert.ToInt32(pair.Value) >= 0)
                                break;
                            if (vErrorNum == 0)
                                vErrorNum = Convert.ToInt32(pair.Value);
                            else if (Convert.ToInt32(pair.Value) != vErrorNum)
                            {
                                vErrorNum = 0;
                                break;
                            }
                        }
                    }
                    else
                        break;
                }
            return HITMessages.DicError[vErrorNum];
        }

        /// <summary>
        /// A row that matches the placeholder pattern in IsFirstRowDefault skips the scan entirely
        /// and returns the text for key 0. Otherwise the rules follow the decimal dictionary form:
        /// negative numeric keys are checked in order, and the first other key stops the scan.
        /// </summary>
        public static string IsErrorEntity(this Dictionary<string, object> vOrgenalEntity)
        {
            int vErrorNum = 0;
            if (vOrgenalEntity != null)
            {
                RowDic vRowDic = new RowDic(null, vOrgenalEntity);
                if (!vRowDic.IsFirstRowDefault())
                    foreach (var pair in vRowDic.Dic)
                    {
                        if (ToolsShare.IsNumeric(ToolsShare.Nvl(pair.Key, "")) && ToolsShare.Nvl(pair.Key, 0) < 0)
                        {
                            if (ToolsShare.IsNumeric(ToolsShare.Nvl(pair.Value, "")))
                            {
                                // A non-negative value stops the scan but keeps any code already
                                // collected.
                                if (Convert.ToInt32(pair.Value) >= 0)
                                    break;
                                if (vErrorNum == 0)
                                    vErrorNum = Convert.ToInt32(pair.Value);
                                else if (Convert.ToInt32(pair.Value) != vErrorNum)
                                {
                                    vErrorNum = 0;
                                    break;
                                }
                            }
                        }
                        else
                            break;
                    }
            }
            return HITMessages.DicError[vErrorNum];
        }


        /// <summary>
        /// Follows the same rules as the decimal dictionary form, with values held as text; a value
        /// such as "-3" counts, while "abc" is skipped.
        /// </summary>
        public static string IsErrorEntity(this Dictionary<string, string> vOrgenalEntity)
        {
            int vErrorNum = 0;
            if (vOrgenalEntity != null)
                foreach (var pair in vOrgenalEntity)
                {
                    if (ToolsShare.IsNumeric(ToolsShare.Nvl(pair.Key, "")) && ToolsShare.Nvl(pair.Key, 0) < 0)
                    {
                        if (ToolsShare.IsNumeric(ToolsShare.Nvl(pair.Value, "")))
                        {
                            if (Convert.ToInt32(pair.Value) >= 0)
                                break;
                            if (vErrorNum == 0)
                                vErrorNum = Convert.ToInt32(pair.Value);
                            else if (Convert.ToInt32(pair.Value) != vErrorNum)
                            {
                                vErrorNum = 0;
                                break;
                            }
                        }
                    }
                    else
                        break;
                }
            return HITMessages.DicError[vErrorNum];
        }


        //Entity error is for int
        public static string IsErrorEntity(int vOrgenalInt)
        {

            // A negative int is used directly as the key; zero and positive values return
            // "CONTINUE".
            if (vOrgenalInt < 0)
                return HITMessages.DicError[vOrgenalInt];
            else
                return "CONTINUE";
        }


        /// <summary>
        /// A null item fails the type test and returns "CONTINUE". Code -3 returns the item's own
        /// Description instead of a dictionary entry. Any other negative code is looked up in
        /// HITMessages.DicError.
        /// </summary>
        public static string IsErrorEntity(ErrorItem errorItem)
        {
            if (errorItem is ErrorItem)
            {
                var ErrorNum = (int)errorItem.ErrorNum;
                if (ErrorNum == -3)
                    return errorItem.Description;
                else if (ErrorNum < 0)
                    return HITMessages.DicError[ErrorNum];
                else
                    return "CONTINUE";
            }
            else
                return "CONTINUE";
        }


        //Entity error is for string with -1 string exceptions
        public static string IsErrorEntity(string vOrgenalstring)
        {

            // Only text that parses as an int counts, so "-2" is looked up while "-1.5", "abc" and
            // null return "CONTINUE".
            if (int.TryParse(vOrgenalstring, out int i))
                if (i < 0 && vOrgenalstring != null)
                    return HITMessages.DicError[Convert.ToInt32(vOrgenalstring)];

            return "CONTINUE";
        }
        #endregion


        #region Reference Small API

        /// <summary>
        /// Read by Char_To_Date, Char_To_Date2, Char_To_Date3 and CheckDate2. The first of /, \, -,
        /// * or + that it contains sets the output separator, and whether it starts with YYYY
        /// (case-insensitive) picks the field order. Because it is public and static, a change
        /// affects every later call.
        /// </summary>
        public static string vDateFormat = "yyyy/MM/dd";

        public static string AppLogIn { get; set; } = "";


        /// <summary>
        /// Adds one read-only-bound text column per SearchColumnInfo. The binding has no Path, so
        /// each cell binds to the whole row object. vSearchConverter receives the column name as
        /// ConverterParameter and must pull the cell value out of the row itself. A language other
        /// than Arabic or English leaves the name empty and the header unset.
        /// </summary>
        public static void BindDataDictionaryToGrid(this DataGrid vDG, IEnumerable<SearchColumnInfo> vLstOfColumn
             , SearchConverter vSearchConverter, RENVAREXLaneguage vLng)
        {
            foreach (var item in vLstOfColumn)
            {
                string vBindingName = string.Empty;
                if (vLng == RENVAREXLaneguage.Arabic)
                    vBindingName = item.ColNameA;
                else if (vLng == RENVAREXLaneguage.English)
                    vBindingName = item.ColNameE;

                DataGridTextColumn vNewCol = new DataGridTextColumn()
                {
                    CanUserSort = true,
                    SortMemberPath = vBindingName,
                    IsReadOnly = false,
                    Binding = new Binding()
                    {
                        Converter = vSearchConverter,
                        ConverterParameter = vBindingName,
                        Mode = BindingMode.OneWay,
                    },
                };
                // The column's Name is set to the binding name so that GetColIndexFromColName and
                // GetColFromColName can find the column later.
                vNewCol.SetValue(FrameworkElement.NameProperty, vBindingName);


                if (vLng == RENVAREXLaneguage.Arabic)
                {
                    vNewCol.Header = item.ColHeaderA;
                    // A missing or zero width gives a zero-width column that is also collapsed, so
                    // it stays in Columns and can still be found by name without being shown.
                    vNewCol.Width = new DataGridLength(ToolsShare.Nvl(item.ColWidth, 0d));
                    if (ToolsShare.Nvl(item.ColWidth, 0d) == 0)
                        vNewCol.Visibility = Visibility.Collapsed;
                }
                else if (vLng == RENVAREXLaneguage.English)
                {
                    vNewCol.Header = item.ColHeaderE;
                    vNewCol.Width = new DataGridLength(ToolsShare.Nvl(item.ColWidth, 0d));
                    if (ToolsShare.Nvl(item.ColWidth, 0d) == 0)
                        vNewCol.Visibility = Visibility.Collapsed;
                }

                // A non-empty ColFormat becomes the binding's StringFormat, which applies to
                // whatever the converter returns.
                if (item.ColFormat != "")
                    vNewCol.Binding.StringFormat = item.ColFormat;

                vDG.Columns.Add(vNewCol);
            }
        }


        #region String to-from Date
        //----------------------------------
        // To Char الطريقة
        // displayed as database readable character
        // Date Only
        // هذه الطريق تقوم بتحويل تاريخ بصيغة رمزية إلى 
        // التاريخ الذي تستوعبه قاعدة البيانات وهي بصيغة نصية
        public static string To_Char(this string value)
        {
            // Wraps the text in single quotes for use as a literal, so "20240315" becomes
            // "'20240315'" and an empty string becomes "''". A null value throws on Length, and
            // the exception is rethrown to the caller.
            string ret = "";
            try
            {
                if (value.Length > 0)
                    ret = ret + "'" + value + "'";
                else
                {
                    ret = "''";
                }
            }
            catch { throw; }
            return ret;
        }

        /// <summary>
        /// Same as To_Char but with a trailing comma, so "abc" becomes "'abc',". Here exceptions
        /// are swallowed, so a null value returns an empty string instead of throwing.
        /// </summary>
        public static string To_CharE(this string value)
        {
            string ret = "";
            try
            {
                if (value.Length > 0)
                    ret = ret + "'" + value + "',";
                else
                {
                    ret = "'',";
                }
            }
            catch (Exception ex)
            {
            }
            return ret;
        }

        /// <summary>
        /// All '-', '/' and '\' separators are removed, and the first eight characters are then
        /// read as yyyyMMdd. For example, "2024-03-15" becomes "20240315", which gives 15 March
        /// 2024. A month or day out of range makes the DateTime constructor throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime Char_To_DateTime(this string xDate)
        {
            if (xDate.Contains("-"))
                xDate = xDate.Replace("-", @"\");

            if (xDate.Contains("/"))
                xDate = xDate.Replace("/", @"\");

            if (xDate.Contains(@"\"))
                xDate = xDate.Replace(@"\", "");

            // if date string has less than 8 char => return 1-1-0001
            if (xDate.Length < 8)
                return new DateTime(1, 1, 1);

            return new DateTime(ToolsShare.Nvl(xDate.Substring(0, 4), 0), ToolsShare.Nvl(xDate.Substring(4, 2), 0), ToolsShare.Nvl(xDate.Substring(6, 2), 0));
        }



        //---------------------------------------------------------------------
        // Date To Char To Date الطريقة
        // هذه الطريقة تقوم بتحويل تاريخ الطريقة
        // النظام وإرجاعها بصيغة متوافقة مع تنسيق PICKER
        public static string Date_To_Char_To_Date(this string xDate)
        {
            // The first separator found among '/', '\', '-', '*' and '+' (in that order) is turned
            // into '/', and the text is split on it. The result is built from a DatePicker's
            // SelectedDate, so its layout follows the current culture's short date. Any exception,
            // such as a non-numeric part or an impossible date, returns an empty string.
            string ret = "";
            DatePicker EDate = new DatePicker();
            string StrTearm = "";
            string[] PartEDate;

            char TearmS = ' ';
            if (xDate.Contains("/"))
                TearmS = '/';
            else if (xDate.Contains(@"\"))
                TearmS = '\\';
            else if (xDate.Contains("-"))
                TearmS = '-';
            else if (xDate.Contains("*"))
                TearmS = '*';
            else if (xDate.Contains("+"))
                TearmS = '+';

            try
            {
                StrTearm = xDate.Trim();
                StrTearm = StrTearm.Replace(TearmS, '/');
                PartEDate = StrTearm.Split('/');

                // With two parts the text is read as day then month in the current year, so "5-3"
                // means 5 March of this year.
                if (PartEDate.Length == 2)
                {
                    StrTearm = StrTearm + "/" + DateTime.Today.Year;
                    EDate.SelectedDate = (new DateTime(ToolsShare.Nvl(DateTime.Today.Year, 0), ToolsShare.Nvl(PartEDate[1].PadLeft(2, '0'), 0), ToolsShare.Nvl(PartEDate[0].PadLeft(2, '0'), 0), 0, 0, 0));
                }
                // With three parts, a four-character last part means day/month/year
                // ("15/03/2024"); otherwise the first part is the year ("2024-03-15").
                if (PartEDate.Length == 3)
                {
                    if (PartEDate[2].Length == 4)
                        EDate.SelectedDate = (new DateTime(ToolsShare.Nvl(PartEDate[2], 0), ToolsShare.Nvl(PartEDate[1].PadLeft(2, '0'), 0), ToolsShare.Nvl(PartEDate[0].PadLeft(2, '0'), 0), 0, 0, 0));
                    else
                        EDate.SelectedDate = (new DateTime(ToolsShare.Nvl(PartEDate[0], 0), ToolsShare.Nvl(PartEDate[1].PadLeft(2, '0'), 0), ToolsShare.Nvl(PartEDate[2].PadLeft(2, '0'), 0), 0, 0, 0));
                }

                // When no date was set, for example with one part or more than three, the nullable
                // ToString gives an empty string, no token matches, and the result stays empty.
                // Otherwise the first space-separated token holding a separator is taken, dropping
                // the time part, and its separator is changed to '/'.
                foreach (string vDate in EDate.SelectedDate.ToString().Split(' '))
                {
                    if (vDate.Contains("/"))
                    {
                        ret = vDate;
                        break;
                    }
                    else if (vDate.Contains(@"\"))
                    {
                        ret = vDate.Replace('\\', '/');
                        break;
                    }
                    else if (vDate.Contains("-"))
                    {
                        ret = vDate.Replace('-', '/');
                        break;
                    }
                    else if (vDate.Contains("*"))
                    {
                        ret = vDate.Replace('*', '/');
                        break;
                    }
                    else if (vDate.Contains("+"))
                    {
                        ret = vDate.Replace('+', '/');
                        break;
                    }
                }

            }
            catch { ret = ""; }
            return ret;
        }



        //-----
        // الطريقة
        // Char2 To Date
        // هذه الطريقة تقوم بتحويل تاريخ بصيغة رمزية إلى 
        // تاريخ النظام وإرجاعها بصيغة متوافقة مع تنسيق DatePicker
        public static string Char_To_Date(this string xDate)
        {
            // Turns a yyyyMMdd string into display text using vDateFormat. With the default
            // "yyyy/MM/dd", "20240315" gives "2024/03/15"; with "dd-MM-yyyy" it gives
            // "15-03-2024". Blank input returns an empty string. Input shorter than eight
            // characters makes Substring throw, and the exception is rethrown.
            if (ToolsShare.Nvl(xDate, "").Trim().Length == 0)
                return "";

            string TearmS = "";
            if (vDateFormat.Contains("/"))
                TearmS = "/";
            else if (vDateFormat.Contains("\\"))
                TearmS = "\\";
            else if (vDateFormat.Contains("-"))
                TearmS = "-";
            else if (vDateFormat.Contains("*"))
                TearmS = "*";
            else if (vDateFormat.Contains("+"))
                TearmS = "+";

            string ret = "";
            try
            {
                if (ToolsShare.Nvl(xDate, "").ToString() == "")
                    ret = "";
                else
                {
                    xDate = xDate.Trim();
                    if (vDateFormat.ToUpper().StartsWith("YYYY"))
                        ret = xDate.Substring(0, 4) + TearmS + xDate.Substring(4, 2) + TearmS + xDate.Substring(6, 2);
                    else ret = xDate.Substring(6, 2) + TearmS + xDate.Substring(4, 2) + TearmS + xDate.Substring(0, 4);
                }
            }
            catch
            {
                throw;
            }
            return ret;
        }



        // الطريقة
        // Char2 To Date2
        // هذه الطريقة تقوم بتحويل تاريخ بصيغة رمزية إلى 
        // تاريخ النظام وإرجاعها بصيغة متوافقة مع تنسيق DatePicker
        public static string Char_To_Date2(this string xDate)
        {
            // With a format starting YYYY, "20240315" gives "15/03/2024", which is day first and
            // the reverse of Char_To_Date. With any other format the result starts with the
            // separator, for example "/2024/03/15". Unlike Char_To_Date, the input is not trimmed
            // before the empty check.
            string ret = "";
            string TearmS = "";
            if (vDateFormat.Contains("/"))
                TearmS = "/";
            else if (vDateFormat.Contains("\\"))
                TearmS = "\\";
            else if (vDateFormat.Contains("-"))
                TearmS = "-";
            else if (vDateFormat.Contains("*"))
                TearmS = "*";
            else if (vDateFormat.Contains("+"))
                TearmS = "+";

            try
            {
                if (ToolsShare.Nvl(xDate, "").ToString() == "")
                    ret = "";
                else
                {
                    xDate = xDate.Trim();
                    if (vDateFormat.ToUpper().StartsWith("YYYY"))
                        ret = xDate.Substring(6, 2) + TearmS + xDate.Substring(4, 2) + TearmS + xDate.Substring(0, 4);
                    else ret = TearmS + xDate.Substring(0, 4) + TearmS + xDate.Substring(4, 2) + TearmS + xDate.Substring(6, 2);
                }
            }
            catch
            {
                throw;
            }
            return ret;
        }


        // الطريقة
        // Char2 To Date3
        // هذه الطريقة تقوم بتحويل تاريخ بصيغة رمزية إلى 
        // تاريخ النظام وإرجاعها بطريقة متوافقة مع تنسيق DatePicker
        public static string Char_To_Date3(this string xDate)
        {
            // With a format starting YYYY, "20240315" gives "03/15/2024", which is month first.
            // With any other format the result is separator, year, day and month, for example
            // "/2024/15/03".
            string ret = "";
            string TearmS = "";
            if (vDateFormat.Contains("/"))
                TearmS = "/";
            else if (vDateFormat.Contains("\\"))
                TearmS = "\\";
            else if (vDateFormat.Contains("-"))
                TearmS = "-";
            else if (vDateFormat.Contains("*"))
                TearmS = "*";
            else if (vDateFormat.Contains("+"))
                TearmS = "+";

            try
            {
                if (ToolsShare.Nvl(xDate, "").ToString() == "")
                    ret = "";
                else
                {
                    xDate = xDate.Trim();
                    if (vDateFormat.ToUpper().StartsWith("YYYY"))
                        ret = xDate.Substring(4, 2) + TearmS + xDate.Substring(6, 2) + TearmS + xDate.Substring(0, 4);
                    else ret = TearmS + xDate.Substring(0, 4) + TearmS + xDate.Substring(6, 2) + TearmS + xDate.Substring(4, 2);
                }
            }
            catch { throw; }
            return ret;
        }


        //--------------------
        // Date to Time الطريقة
        // هذه الطريقة تقوم بتحويل تاريخ إلى صيغة زمنية
        public static string Date_To_Time(this DateTime xDate)
        {
            // Hours come from DateTime.Hour, so the result is on a 24-hour clock: 9:05 PM gives
            // "21:05". Seconds are dropped.
            string ret = "";
            ret = xDate.Hour.ToString().PadLeft(2, '0') + ":"
                + xDate.Minute.ToString().PadLeft(2, '0');
            return ret;
        }
        public static string Date_To_Time_To_Char(this DateTime xDate)
        {
            // The same digits without the colon, so 09:05 gives "0905".
            string ret = "";
            ret = xDate.Hour.ToString().PadLeft(2, '0') + xDate.Minute.ToString().PadLeft(2, '0');
            return ret;
        }

        /// <summary>
        /// "0" and "" are accepted as valid, standing for a date that was left empty. Otherwise the
        /// text is split on the first of '-', '/' or '\' found. vDateFormat decides whether the
        /// parts are year/month/day (YYYY first) or day/month/year (DD first). Any other format
        /// leaves every part at 0, so the check fails. Text with no separator, or with fewer than
        /// three parts, throws and the exception is rethrown; non-numeric parts throw
        /// FormatException.
        /// </summary>
        public static bool CheckDate2(this string vVal)
        {
            if (vVal.Equals("0")) return true;
            if (vVal.Equals("")) return true;
            bool bValidate = false;
            char sConnect = ' ';
            int nYear = 0, nMonth = 0, nDay = 0;
            try
            {
                if (vVal.Contains("-"))
                    sConnect = '-';
                else if (vVal.Contains("/"))
                    sConnect = '/';
                else if (vVal.Contains("\\"))
                    sConnect = '\\';
                string[] vDate = vVal.Split(sConnect);

                if (vDateFormat.ToUpper().ToString().StartsWith("YYYY"))
                {
                    nYear = int.Parse(vDate[0]);
                    nMonth = int.Parse(vDate[1]);
                    nDay = int.Parse(vDate[2]);
                }
                else if (vDateFormat.ToUpper().ToString().StartsWith("DD"))
                {
                    nYear = int.Parse(vDate[2]);
                    nMonth = int.Parse(vDate[1]);
                    nDay = int.Parse(vDate[0]);
                }

            }
            catch { throw; }
            // The parsed parts are written to the console on every call, and the input and format
            // are also written when the check fails.
            Console.WriteLine(" year=" + nYear + " month = " + nMonth + " day = " + nDay);
            // Years below 1000 fail without a look at the month or day.
            if (nYear >= 1000)
                switch (nMonth)
                {
                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        if (nDay >= 1 && nDay <= 30)
                            bValidate = true;
                        break;
                    default:
                        if (nMonth == 2)
                        {
                            // Every year divisible by four allows 29 February, so 2024-02-29
                            // passes and 1900-02-29 also passes; 2023-02-29 fails.
                            if (nYear % 4 == 0)
                            {
                                if (nDay >= 1 && nDay <= 29)
                                    bValidate = true;
                            }
                            else
                            {
                                if (nDay >= 1 && nDay <= 28)
                                    bValidate = true;
                            }
                        }
                        else
                        {
                            // Only the 31-day months reach this switch; a month such as 0 or 13
                            // matches no case and stays invalid.
                            switch (nMonth)
                            {
                                case 1:
                                case 3:
                                case 5:
                                case 7:
                                case 8:
                                case 10:
                                case 12:
                                    if (nDay >= 1 && nDay <= 31)
                                        bValidate = true;
                                    break;
                            }
                        }
                        break;
                }
            if (!bValidate)
            {
                Console.WriteLine("vVal=" + vVal);
                Console.WriteLine("vDateFormat=" + vDateFormat.ToString());
            }
            return bValidate;
        }


        /// <summary>
        /// Unlike CheckDate2, the field positions are fixed and vDateFormat is ignored. "2024/3/5"
        /// therefore throws FormatException, because the month slice "3/" is not a number, and
        /// empty input throws on Substring. A month outside 1 to 12 matches no branch and gives
        /// false.
        /// </summary>
        public static bool CheckDate(this string vVal)
        {
            bool bValidate = false;
            try
            {
                // Expects yyyy?MM?dd with a separator at index 4 and index 7. The day limit
                // follows the month, with 29 days in February when the year divides by four.
                if (int.Parse(vVal.Substring(0, 4)) >= 1000)
                    if ((int.Parse(vVal.Substring(5, 2)) == 1 ||
                        int.Parse(vVal.Substring(5, 2)) == 3 ||
                        int.Parse(vVal.Substring(5, 2)) == 5 ||
                        int.Parse(vVal.Substring(5, 2)) == 7 ||
                        int.Parse(vVal.Substring(5, 2)) == 8 ||
                        int.Parse(vVal.Substring(5, 2)) == 10 ||
                        int.Parse(vVal.Substring(5, 2)) == 12)
                        && int.Parse(vVal.Substring(8, 2)) >= 1 && int.Parse(vVal.Substring(8, 2)) <= 31)
                            bValidate = true;
                        else if (int.Parse(vVal.Substring(5, 2)) == 4 ||
                            int.Parse(vVal.Substring(5, 2)) == 6 || int.Parse(vVal.Substring(5, 2)) == 9 ||
                                int.Parse(vVal.Substring(5, 2)) == 11)
                        {
                            if (int.Parse(vVal.Substring(8, 2)) >= 1 && int.Parse(vVal.Substring(8, 2)) <= 30)
                                bValidate = true;
                        }
                        else if (int.Parse(vVal.Substring(5, 2)) == 2 && int.Parse(vVal.Substring(0, 4)) % 4 == 0)
                        {
                            if (int.Parse(vVal.Substring(8, 2)) >= 1 && int.Parse(vVal.Substring(8, 2)) <= 29)
                                bValidate = true;
                        }
                        else if (int.Parse(vVal.Substring(5, 2)) == 2 && int.Parse(vVal.Substring(8, 2)) >= 1 && int.Parse(vVal.Substring(8, 2)) <= 28)
                            bValidate = true;
            }
            catch { throw; }
            return bValidate;
        }


        /// <summary>
        /// Null, empty and "0" all return an empty string. Input longer than ten characters is cut
        /// to ten, so a trailing time is dropped: "15/03/2024 10:30" is read as "15/03/2024". When
        /// neither the last nor the first four characters are an int, every part stays empty and
        /// the result is an empty string.
        /// </summary>
        public static string Date_To_Char2(this string xDate)
        {
            if (xDate == null)
                return "";

            if (xDate == "")
                return "";

            if (xDate == "0")
                return "";

            if (xDate.Length >= 10)
                xDate = xDate.Substring(0, 10);

            string ret = "";

            try
            {
                string tDate = "";
                string sYear = "";
                string sMonth = "";
                string sDay = "";
                string sConnect = "";
                if (xDate.Contains("/"))
                    sConnect = "/";
                else if (xDate.Contains(@"\"))
                    sConnect = @"\";
                else if (xDate.Contains("-"))
                    sConnect = "-";
                else if (xDate.Contains("*"))
                    sConnect = "*";
                else if (xDate.Contains("+"))
                    sConnect = "+";
                tDate = xDate.Trim();
                // When the last four characters are an int, the text is read as day, separator,
                // month, separator, year. For example, "5/3/2024" becomes "20240305" after each
                // part is padded to two digits.
                if (int.TryParse(tDate.Right(4), out int i))
                {
                    sYear = tDate.Right(4);
                    // Removing five characters drops the year and its separator, which assumes a
                    // one-character separator.
                    tDate = tDate.Substring(0, tDate.Length - 5);
                    sDay = tDate.Substring(0, tDate.IndexOf(sConnect));
                    sMonth = tDate.Substring(tDate.IndexOf(sConnect) + 1);
                    if (sMonth.Length == 1)
                        sMonth = "0" + sMonth;
                    if (sDay.Length == 1)
                        sDay = "0" + sDay;
                }
                else if (int.TryParse(tDate.Left(4), out i))
                {
                    sYear = tDate.Left(4);
                    tDate = tDate.Substring(5, tDate.Length - 5);
                    sDay = tDate.Substring(tDate.IndexOf(sConnect) + 1);
                    sMonth = tDate.Substring(0, tDate.IndexOf(sConnect));
                    if (sMonth.Length == 1)
                        sMonth = "0" + sMonth;
                    if (sDay.Length == 1)
                        sDay = "0" + sDay;
                }
                // The parts are joined as year, month, day. For example, "15/03/2024" gives
                // "20240315".
                ret = sYear + sMonth + sDay;
            }
            catch
            {
                throw;
            }
            return ret;
        }

        /// <summary>
        /// Returns the last length characters. "abcdef".Right(4) gives "cdef", and a request longer
        /// than the text returns the whole text. A length of 0 returns an empty string without
        /// touching the text; a negative length throws ArgumentOutOfRangeException.
        /// </summary>
        private static string Right(this string text, int length)
        {
            string result = "";
            try
            {

                if (length < 0)
                {
                    throw new ArgumentOutOfRangeException("length", "length must be > 0");
                }
                else if (length == 0 || text.Length == 0)
                {
                    result = "";
                }
                else if (text.Length <= length)
                {
                    result = text;
                }
                else
                {
                    result = text.Substring(text.Length - length);
                }
            }
            catch
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// Returns the first length characters. "abcdef".Left(4) gives "abcd". The rules for zero,
        /// short text and negative length match Right.
        /// </summary>
        private static string Left(this string text, int length)
        {
            string result = "";
            try
            {
                if (length < 0)
                {
                    throw new ArgumentOutOfRangeException("length", "length must be > 0");
                }
                else if (length == 0 || text.Length == 0)
                {
                    result = "";
                }
                else if (text.Length <= length)
                {
                    result = text;
                }
                else
                {
                    result = text.Substring(0, length);
                }
            }
            catch
            {
                throw;
            }
            return result;
        }
        #endregion

        ////--------------------------------

        // الطريقة
        // GetColIndexFromColName
        // هذه الطريقة ترجع ترتيب العمود في قائمة الأعمدة للجدول
        public static int GetColIndexFromColName(this DataGrid vDG, string DGColName)
        {
            // Matches against the Name set on columns by BindDataDictionaryToGrid. When no column
            // matches, the loop runs to the end and the result equals Columns.Count; a grid of 5
            // columns returns 5 for an unknown name, not -1.
            int vIndex = 0;
            foreach (DataGridColumn vItem in vDG.Columns)
            {
                if (DGColName == (string)vItem.GetValue(FrameworkElement.NameProperty))
                    break;
                else vIndex++;
            }
            return vIndex;
        }

        // الطريقة
        // GetColFromColName
        // هذه الطريقة ترجع العمود من خلال تمرير اسم العمود
        public static DataGridColumn GetColFromColName(this DataGrid vDG, string DGColName)
        {
            // Uses the same Name match as GetColIndexFromColName, but an unknown name throws an
            // Exception that quotes the name instead of returning a position.
            DataGridColumn vCol = null;
            foreach (DataGridColumn vItem in vDG.Columns)
            {
                if (DGColName == (string)vItem.GetValue(FrameworkElement.NameProperty))
                {
                    vCol = vItem;
                    break;
                }
            }
            if (vCol == null)
                throw new Exception("There\'s No Columns Has Such Name '" + DGColName + "\'");
            return vCol;
        }


        /// <summary>
        /// The column's HeaderStyle is replaced by a new style holding only the tooltip setter, so
        /// any earlier header style on that column no longer applies. The style is returned so the
        /// caller can add more setters to it.
        /// </summary>
        public static Style SetDataGridColHeaderToolTip(this DataGridColumn vDGColumn, string vToolTipValue)
        {
            Style headerStyle = new Style(typeof(DataGridColumnHeader));
            headerStyle.Setters.Add(new Setter(ToolTipService.ToolTipProperty, vToolTipValue));
            vDGColumn.HeaderStyle = headerStyle;
            return headerStyle;
        }



        // الطريقة
        // isDouble
        // هذه الطريقة تتحقق ما إذا كانت القيمة المرسلة من أي نوع رقمية، أم لا
        public static bool IsDouble(this string s)
        {
            // Double.Parse follows the current culture. Null, text that is not a number and
            // out-of-range values all throw and are reported as false.
            try { Double.Parse(s); }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Every writable public property is set to null through reflection; a non-nullable
        /// value-type property receives its default value. Collection properties are cleared too,
        /// so they end up null rather than empty.
        /// </summary>
        public static void ClearFields<T>(this T vEntity)
        {
            PropertyInfo[] properties = vEntity.GetType().GetProperties();
            foreach (PropertyInfo property in properties)
                if (property.CanWrite)
                    property.SetValue(vEntity, null, null);
        }

        // كود تنظيف الحقول لعنصر الاستيك فيو الرئيسي و كل ما في داخله
        public static void ClearStackPanelFields(DependencyObject dep)
        {
            // Walks the visual children of dep and resets input controls: a TextBox is emptied, a
            // ComboBox moves to its first item, a CheckBox is unchecked, and a DatePicker's text
            // is cleared. A TimePicker is set to 00:00 of the current day. The walk descends only
            // into StackPanel children, so inputs inside a Grid, Border or other container are not
            // reached. Any exception ends the walk silently and leaves the remaining controls as
            // they were.
            try
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(dep); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(dep, i);
                    if (child is TextBox)
                    {
                        TextBox txt = child as TextBox;
                        txt.Text = "";
                        continue;
                    }
                    else if (child is ComboBox)
                    {
                        ComboBox txt = child as ComboBox;
                        txt.SelectedIndex = 0;
                        continue;
                    }
                    else if (child is CheckBox)
                    {
                        CheckBox txt = child as CheckBox;
                        txt.IsChecked = false;
                        continue;
                    }
                    else if (child is DatePicker)
                    {
                        DatePicker txt = child as DatePicker;
                        txt.Text = null;
                        continue;
                    }
                    else if (child is TimePicker)
                    {
                        TimePicker txt = child as TimePicker;
                        txt.Value = Convert.ToDateTime("00:00");
                        continue;
                    }
                    else if (child is StackPanel)
                        ClearStackPanelFields(child);

                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Depth-first search by Name that returns the first match as a Control. It does not
        /// descend into DataGrid, Button, TextBox or Label subtrees, so controls inside those are
        /// not found. A matching element that is not a Control makes the cast throw; that level of
        /// the search swallows the exception and returns null, and a parent level goes on to the
        /// next sibling.
        /// </summary>
        public static Control GetControlFromName(this DependencyObject vDep, string vName)
        {
            Control vControl = null;
            try
            {
                int vChildren = VisualTreeHelper.GetChildrenCount(vDep);
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(vDep); i++)
                {
                    FrameworkElement child = VisualTreeHelper.GetChild(vDep, i) as FrameworkElement;
                    if (child != null)
                    {
                        if (child.Name == vName)
                        {
                            vControl = (Control)child;
                            break;
                        }
                        else if (!(child is DataGrid) && !(child is Button) && !(child is TextBox) && !(child is Label))
                        {
                            Control vSubControl = child.GetControlFromName(vName);
                            if (vSubControl != null)
                            {
                                vControl = vSubControl;
                                break;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
            }
            return vControl;
        }


        /// <summary>
        /// Same depth-first search as GetControlFromName, but it descends into every element and
        /// returns any FrameworkElement, so it also finds panels and elements inside buttons or
        /// grids. Exceptions are swallowed and give null.
        /// </summary>
        public static FrameworkElement GetFrameworkElementFromName(this DependencyObject vDep, string vName)
        {
            FrameworkElement vFrameWorkElement = null;
            try
            {
                int vChildren = VisualTreeHelper.GetChildrenCount(vDep);
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(vDep); i++)
                {
                    FrameworkElement child = VisualTreeHelper.GetChild(vDep, i) as FrameworkElement;
                    if (child != null)
                    {
                        if (child.Name == vName)
                        {
                            vFrameWorkElement = child;
                            break;
                        }
                        else
                        {
                            FrameworkElement vfrmElement = child.GetFrameworkElementFromName(vName);
                            if (vfrmElement != null)
                            {
                                vFrameWorkElement = vfrmElement;
                                break;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
            }
            return vFrameWorkElement;
        }


        /// <summary>
        /// Climbs the visual tree from the parent of dep, so dep itself is not tested. The first
        /// FloatingWindow1 or ChildWindow1 found fills the matching property of the result, and the
        /// other property is left unset. Reaching the root returns a result with neither set.
        /// </summary>
        public static WinFloatChildReVal GetParentFloatingWindow1(this DependencyObject dep)
        {
            WinFloatChildReVal vWinFloatChild = new WinFloatChildReVal();
            try
            {
                bool isFound = false;
                
                var par = VisualTreeHelper.GetParent(dep);
                while (!isFound)
                {
                    if (par is FloatingWindow1)
                    {
                        vWinFloatChild.FloatingWindowWin = par as FloatingWindow1;
                        isFound = true;
                    }
                    else if (par is ChildWindow1)
                    {
                        vWinFloatChild.ChildWindowWin = par as ChildWindow1;
                        isFound = true;
                    }
                    else if (par == null)
                        isFound = true;
                    else par = VisualTreeHelper.GetParent(par);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return vWinFloatChild;
        }




        /// <summary>
        /// Returns true when any closed entry (Close_Flag 1) overlaps the range vDate1 to vDate2. A
        /// null list, an empty list, or a list with no closed entries gives false.
        /// </summary>
        public static bool MonthIsClosed(string vDate1, string vDate2, List<PrCloseMonth> vListAllCloseMonths)
        {
            bool vFound = false;
            if (vListAllCloseMonths == null)
                return vFound;
            if (vListAllCloseMonths.Count == 0)
                return vFound;
            // Check if there is a close month to show the descripition
            if (vListAllCloseMonths.Where(x => x.Close_Flag == 1).Count() == 0)
                return vFound;
            foreach (var vMonth in vListAllCloseMonths.Where(x => x.Close_Flag == 1))
            {
                // The overlap test compares the dates as strings, which matches date order only
                // for equal-length yyyyMMdd text. A closed period of 20240301 to 20240331 overlaps
                // 20240315 to 20240410, because "20240301" <= "20240410" and "20240331" >=
                // "20240315". It does not overlap 20240401 to 20240410.
                if (ToolsShare.Nvl(vMonth.Close_Date_From, "").Trim().CompareTo(ToolsShare.Nvl(vDate2, "").Trim()) <= 0
                    && ToolsShare.Nvl(vMonth.Close_Date_To, "").Trim().CompareTo(ToolsShare.Nvl(vDate1, "").Trim()) >= 0)
                { vFound = true; break; }
            }
            return vFound;
        }



        /// <summary>
        /// Copies from vNewEntity into vOrgenalEntity, so the first argument is the one changed:
        /// a.CopyEntity(b) gives a the values of b. Properties whose type name contains
        /// System.Collections.Generic.List are skipped, so list references are not shared. Each
        /// property is read from vNewEntity by name, and a name missing there throws, which is
        /// rethrown. The target is returned for chaining.
        /// </summary>
        public static T CopyEntity<T>(this T vOrgenalEntity, T vNewEntity)
        {
            Type OrgenalType = vOrgenalEntity.GetType();
            Type NewType = vNewEntity.GetType();
            PropertyInfo[] properties = OrgenalType.GetProperties();
            foreach (PropertyInfo property in properties)
            {
                try
                {
                    if (property.CanWrite && !property.PropertyType.FullName.Contains("System.Collections.Generic.List"))
                        property.SetValue(vOrgenalEntity,
                            NewType.GetProperty(property.Name).GetValue(vNewEntity, null), null);
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            return vOrgenalEntity;
        }



        /// <summary>
        /// Whole days, hours and minutes are subtracted separately, and an hour is borrowed when
        /// minutes go negative. For 14 March 22:50 to 15 March 01:10: 1 day, hours 1-22 = -21,
        /// minutes 10-50 = -40. The borrow gives -22 hours and 20 minutes, so 24 - 22 = 2 and the
        /// result is "2:20". Seconds are ignored, and hours are not padded.
        /// </summary>
        public static string GetDifferenceHour(DateTime vDateFrom, DateTime vDateTo)
        {
            DateTime vDateOfFrom = new DateTime(vDateFrom.Year, vDateFrom.Month, vDateFrom.Day, 0, 0, 0);
            int vDays = ToolsShare.Nvl((new DateTime(vDateTo.Year, vDateTo.Month, vDateTo.Day, 0, 0, 0) - vDateOfFrom).TotalDays, 0);

            DateTime vHourOfFrom = new DateTime(1, 1, 1, vDateFrom.Hour, 0, 0);
            int vHours = ToolsShare.Nvl((new DateTime(1, 1, 1, vDateTo.Hour, 0, 0) - vHourOfFrom).TotalHours, 0);

            DateTime vMinutesOfFrom = new DateTime(1, 1, 1, 0, vDateFrom.Minute, 0);
            int vMinuates = ToolsShare.Nvl((new DateTime(1, 1, 1, 0, vDateTo.Minute, 0) - vMinutesOfFrom).TotalMinutes, 0);

            if (vMinuates < 0)
            {
                vHours--;
                vMinuates = 60 + vMinuates;
            }

            return ((vDays * 24) + vHours) + ":" + vMinuates.ToString().PadLeft(2, '0');
        }

        // This Method To Return Day Difference between two date
        public static int GetDifferenceDays(string vDateFrom, string vDateTo)
        {
            // Both strings are read as yyyyMMdd, and the result is To minus From in days, negative
            // when To is earlier. "20240301" to "20240315" gives 14. Strings shorter than eight
            // characters make Substring throw.
            DateTime vDOE = new DateTime(ToolsShare.Nvl(vDateFrom.Substring(0, 4), 0), ToolsShare.Nvl(vDateFrom.Substring(4, 2), 0)
                                        , ToolsShare.Nvl(vDateFrom.Substring(6, 2), 0), 0, 0, 0);
            return ToolsShare.Nvl((new DateTime(ToolsShare.Nvl(vDateTo.Substring(0, 4), 0), ToolsShare.Nvl(vDateTo.Substring(4, 2), 0)
                                        , ToolsShare.Nvl(vDateTo.Substring(6, 2), 0), 0, 0, 0) - vDOE).TotalDays, 0);
        }

        // This Method To Return Month Difference between two date
        public static int GetDifferenceMonths(string vDateFrom, string vDateTo)
        {
            // The day count is divided by 30.4375, which is 365.25 / 12, and the quotient is
            // turned into an int by ToolsShare.Nvl. 20240101 to 20240401 is 91 days, about 2.99
            // before that conversion.
            DateTime vDOE = new DateTime(ToolsShare.Nvl(vDateFrom.Substring(0, 4), 0), ToolsShare.Nvl(vDateFrom.Substring(4, 2), 0)
                            , ToolsShare.Nvl(vDateFrom.Substring(6, 2), 0), 0, 0, 0);
            DateTime currDate = new DateTime(ToolsShare.Nvl(vDateTo.Substring(0, 4), 0), ToolsShare.Nvl(vDateTo.Substring(4, 2), 0)
                                        , ToolsShare.Nvl(vDateTo.Substring(6, 2), 0), 0, 0, 0);
            return ToolsShare.Nvl(currDate.Subtract(vDOE).Days / 30.4375, 0);
        }

        /// <summary>
        /// Same method as GetDifferenceMonths, with 365.25 days per year; 20200101 to 20240101 is
        /// 1461 days, exactly 4.0.
        /// </summary>
        public static int GetDifferenceYears(string vDateFrom, string vDateTo)
        {
            DateTime vDOE = new DateTime(ToolsShare.Nvl(vDateFrom.Substring(0, 4), 0), ToolsShare.Nvl(vDateFrom.Substring(4, 2), 0)
                            , ToolsShare.Nvl(vDateFrom.Substring(6, 2), 0), 0, 0, 0);
            DateTime currDate = new DateTime(ToolsShare.Nvl(vDateTo.Substring(0, 4), 0), ToolsShare.Nvl(vDateTo.Substring(4, 2), 0)
                                        , ToolsShare.Nvl(vDateTo.Substring(6, 2), 0), 0, 0, 0);
            return ToolsShare.Nvl(currDate.Subtract(vDOE).Days / 365.25, 0);
        }

        // This Method To Return The Difference between two date as text
        public static string GetDifferenceDate(string vDateFrom, string vDateTo)
        {
            // Returns display text rather than a number: both DateTime values, in the current
            // culture's format, and the TimeSpan between them, ending with a newline.
            DateTime vDOE = new DateTime(ToolsShare.Nvl(vDateFrom.Substring(0, 4), 0), ToolsShare.Nvl(vDateFrom.Substring(4, 2), 0)
                            , ToolsShare.Nvl(vDateFrom.Substring(6, 2), 0), 0, 0, 0);
            DateTime vCurrDate = new DateTime(ToolsShare.Nvl(vDateTo.Substring(0, 4), 0), ToolsShare.Nvl(vDateTo.Substring(4, 2), 0)
                                        , ToolsShare.Nvl(vDateTo.Substring(6, 2), 0), 0, 0, 0);
            var result = (vCurrDate - vDOE);
            var info = $"{vCurrDate} - {vDOE} = {result}\n";
            return info;
        }

        // This Method To Return Employee Age
        public static int CalculateAge(DateTime vNowDate, DateTime vBirthDate)
        {
            // Subtracts the birth year and then takes off one year if this year's birthday has not
            // come yet. On 14 March 2024, a birth date of 15 March 2000 gives 24 - 1 = 23. For a
            // 29 February birthday, 28 February 2023 still counts as before the birthday.
            int vAge = vNowDate.Year - vBirthDate.Year;
            if (vNowDate.Month < vBirthDate.Month || (vNowDate.Month == vBirthDate.Month && vNowDate.Day < vBirthDate.Day))
                vAge--;
            return vAge;
        }


        // This Method To Return Employee Age
        public static int CalculateAge(string vNowDate, string vBirthDate)
        {
            // Both strings are read as yyyyMMdd, and the age follows the same rule as the DateTime
            // overload.
            DateTime nowDate = new DateTime(ToolsShare.Nvl(vNowDate.Substring(0, 4), 0), ToolsShare.Nvl(vNowDate.Substring(4, 2), 0),
                  ToolsShare.Nvl(vNowDate.Substring(6, 2), 0), 0, 0, 0);
            DateTime birthDate = new DateTime(ToolsShare.Nvl(vBirthDate.Substring(0, 4), 0), ToolsShare.Nvl(vBirthDate.Substring(4, 2), 0),
                  ToolsShare.Nvl(vBirthDate.Substring(6, 2), 0), 0, 0, 0);
            int vAge = nowDate.Year - birthDate.Year;
            if (nowDate.Month < birthDate.Month || (nowDate.Month == birthDate.Month && nowDate.Day < birthDate.Day))
                vAge--;
            return vAge;
        }


        public static string ColorToHexString(this System.Windows.Media.Color vClr)
        {
            // Arguments go in as R, B, G, A, matching the r, b, g, a parameter order of
            // RBGToHexString. A color with A=255, R=255, G=0, B=16 becomes "FF1000FF".
            return RBGToHexString(vClr.R, vClr.B, vClr.G, vClr.A);
        }


        public static string RBGToHexString(byte r, byte b, byte g, byte a)
        {
            // Each byte is written as two upper-case hex digits in parameter order r, b, g, a.
            return ("" + Convert.ToString(r, 16).PadLeft(2, '0') + Convert.ToString(b, 16).PadLeft(2, '0')
                    + Convert.ToString(g, 16).PadLeft(2, '0') + Convert.ToString(a, 16).PadLeft(2, '0')).ToUpper();
        }


        public static System.Windows.Media.Color GetColorFromHexString(string vStr)
        {
            // The hex text is parsed as a 32-bit int, and its bytes are taken in little-endian
            // order on a little-endian host. For "FF1000FF" the bytes are FF, 00, 10, FF, giving
            // alpha FF, red FF, green 00 and blue 10. That is the color that ColorToHexString
            // turned into this text.
            byte[] b = BitConverter.GetBytes(int.Parse(vStr, System.Globalization.NumberStyles.AllowHexSpecifier));
            return Color.FromArgb(b[0], b[3], b[1], b[2]);
        }



        // قبل عرض الاسم الثنائي يجب أن نبني بناء للمعرف المرغوب  ID  ولاسم الجدول والحقل الثنائي
        public static ComboEntityParameter AddCombo(string tableName, string id, string colName)
        {
            // The shorter AddCombo overloads fill the missing alias, where clause and order-by
            // with empty strings and end in the six-argument form.
            return AddCombo(tableName, id, colName, "", "");
        }
        public static ComboEntityParameter AddCombo(string tableName, string id, string colName, string aliasName)
        {
            return AddCombo(tableName, id, colName, aliasName, "");
        }
        public static ComboEntityParameter AddCombo(string tableName, string id, string colName, string aliasName, string whereStatment)
        {
            return AddCombo(tableName, id, colName, aliasName, whereStatment, "");
        }
        public static ComboEntityParameter AddCombo(string tableName, string id, string colName, string aliasName, string whereStatment, string vOrderBy)
        {
            // Only builds the parameter object describing the lookup; nothing is queried here.
            var ent = new ComboEntityParameter()
            {
                tableName = tableName,
                idName = id,
                fieldName = colName,
                aliasName = aliasName,
                whereStatment = whereStatment,
                OrderBy = vOrderBy
            };

            return ent;
        }
        //كود عرض البيانات على الكمبو بوكس
        public static ComboBox PrepareCombo(ComboBox cmbCombo, ObservableCollection<ComboEntity> list, string tableName)
        {
            // Forwards to the PrepareCombo overload with two more arguments, passing null and an
            // empty string.
            return PrepareCombo(cmbCombo, list, tableName, null, "");
        }
        #endregion


        public static bool IsCompotnentUnderIt(this ValidationSummary vUpperControl, Control vBottomControl, Grid vRootVisual)
        {
            // Returns false only when the two rectangles, in the root's coordinates, are clearly
            // apart on some side. If Width or Height is unset (NaN), every comparison using it is
            // false, so the result stays true. Any exception, such as the controls not sharing the
            // root, also leaves true.
            bool val = true;
            try
            {
                // Upper Left Point For Bottom Control
                Point vBCUpperLeft = vBottomControl.TransformToVisual(vRootVisual).Transform(new Point(0, 0));

                // Upper Left Point For Upper Control
                Point vUCUpperLeft = vUpperControl.TransformToVisual(vRootVisual).Transform(new Point(0, 0));

                // If Top And Bottom In One Side
                if (vBCUpperLeft.X + vBottomControl.Width <= vUCUpperLeft.X
                    || vBCUpperLeft.Y + vBottomControl.Height <= vUCUpperLeft.Y)
                    val = false;
                // If Top And Right In One Side
                else if (vBCUpperLeft.X >= vUCUpperLeft.X + vUpperControl.Width
                    || vBCUpperLeft.Y >= vUCUpperLeft.Y + vUpperControl.Height)
                    val = false;
            }
            catch (Exception ex)
            {
            }
            return val;
        }
        public static void InversionAlignment(this ValidationSummary vValidationSummary)
        {
            try
            {
                // Top becomes Bottom and Bottom becomes Top, while Center or Stretch also become
                // Top.
                if (vValidationSummary.VerticalAlignment == VerticalAlignment.Top)
                    vValidationSummary.VerticalAlignment = VerticalAlignment.Bottom;
                else
                    vValidationSummary.VerticalAlignment = VerticalAlignment.Top;

                // Left and Right swap, and Center or Stretch become Left.
                if (vValidationSummary.HorizontalAlignment == HorizontalAlignment.Left)
                    vValidationSummary.HorizontalAlignment = HorizontalAlignment.Right;
                else
                    vValidationSummary.HorizontalAlignment = HorizontalAlignment.Left;
            }
            catch (Exception ex)
            {
            }
        }



        public static T NextItem<T>(this IList<T> list, T item)
        {
            // Returns the element after the first occurrence of item, wrapping from the last
            // element to the first. An item not in the list has index -1, so the first element is
            // returned. An empty list makes the indexer throw.
            return list[(list.IndexOf(item) + 1 == list.Count) ? 0 : list.IndexOf(item) + 1];
        }



        // يحول التاريخ والوقت إلى صيغة تستوعبها قاعدة البيانات
        // وهي بصيغة نصية سواء وقت أو تاريخ حسب الصيغة
        public static string DateTime_To_Char(this string vDate, string vDateTimeFormat, string vType)
        {
            // Extracts either a yyyyMMdd date or an HH:mm time from a date-time string, guided by
            // a space-separated format. With format "yyyy/MM/dd HH:mm AM" and value "2024/03/15
            // 02:30 PM", the date is "20240315" and the time is "14:30". vType must be exactly
            // "DATE" to get the date; any other value returns the time.
            string[] sDateTime = vDate.Split(' ');
            string[] sFormatDateTime = vDateTimeFormat.Split(' ');
            int nLength = sFormatDateTime.Count();
            char sSplit = ' ';
            string sDateFormat = "";
            string sTimeFormat = "";
            int i = 0, j = 0;
            string sAMorPM = "";
            int nDate = 0, nTime = 0;
            int nD = 0, nMH = 0, nY = 0;
            //Find The Format  
            if (sFormatDateTime.Count() == 3)
            {
                #region Get DateFormat And TimeFormat
                // With a three-part format, the date part is the first token containing "yyyy",
                // the time part is the first containing "HH", and an "AM" token turns on 12-hour
                // handling.
                foreach (string vDateF in sFormatDateTime)
                {
                    if (vDateF.IndexOf("yyyy") >= 0)
                        sDateFormat = vDateF;
                    if (sDateFormat.Trim().Length > 0)
                        break;
                }
                foreach (string vTimef in sFormatDateTime)
                {
                    if (vTimef.IndexOf("HH") >= 0 || vTimef.IndexOf("HH24") >= 0)
                    {
                        sTimeFormat = vTimef;
                    }
                    if (sTimeFormat.Trim().Length > 0)
                        break;
                }
                foreach (string AMorPM in sFormatDateTime)
                {
                    if (AMorPM.IndexOf("AM") >= 0)
                        sAMorPM = "AM";
                    if (sAMorPM.Trim().Length > 0)
                        break;
                }
                i = vDateTimeFormat.IndexOf(sDateFormat);
                j = vDateTimeFormat.IndexOf(sTimeFormat);
                if (nLength == 2)
                    if (i == 0)
                    {
                        nDate = 0; nTime = 1;
                    }
                    else if (j == 0)
                    {
                        nDate = 1; nTime = 0;
                    }
                // The token positions come from where each format part starts, compared with the
                // value's length. In the example, the date starts at 0, so nDate is 0; the time
                // starts at 11, which is not 19 - 5, so nTime is 1.
                if (nLength == 3)
                    if (i == 0)
                        nDate = 0;
                    else if (i == vDate.Length - sDateFormat.Length)
                        nDate = 2;
                    else nDate = 1;
                if (j == 0)
                    nTime = 0;
                else if (j == vDate.Length - sTimeFormat.Length)
                    nTime = 2;
                else nTime = 1;
                #endregion
            }
            else
            {
                // With a format of any other token count, the value's own first token is taken as
                // the date format, and nDate and nTime stay 0.
                sDateFormat = sDateTime[0];
            }
            #region Find Spliter In Date
            // The date separator is the first character that is not y, m or d in either case;
            // "yyyy/MM/dd" gives '/'.
            foreach (char vSplite in sDateFormat)
            {
                if (!(vSplite.Equals('y') || vSplite.Equals('Y') || vSplite.Equals('m')
                    || vSplite.Equals('M') || vSplite.Equals('d') || vSplite.Equals('D')))
                {
                    sSplit = vSplite;
                    break;
                }
            }
            #endregion

            string[] sDateF = sDateFormat.Split(sSplit);
            int i1 = 0, j1 = 0, k1 = 0;
            foreach (string sDateT in sDateF)
            {
                i1 = sDateFormat.IndexOf("d");
                if (i1 >= 0)
                    break;
            }
            foreach (string sDateT in sDateF)
            {
                j1 = sDateFormat.IndexOf("M");
                if (j1 >= 0)
                    break;
            }
            foreach (string sDateT in sDateF)
            {
                k1 = sDateFormat.IndexOf("y");
                if (k1 >= 0)
                    break;
            }
            // Each field's position is 0 if it starts the format, 2 if it ends it, and 1
            // otherwise. For "yyyy/MM/dd" that gives year 0, month 1 and day 2.
            if (i1 == 0)
                nD = 0;
            else if (sDateFormat.LastIndexOf("d") == sDateFormat.Length - 1)
                nD = 2;
            else nD = 1;
            if (j1 == 0)
                nMH = 0;
            else if (sDateFormat.LastIndexOf("M") == sDateFormat.Length - 1)
                nMH = 2;
            else nMH = 1;
            if (k1 == 0)
                nY = 0;
            else if (sDateFormat.LastIndexOf("y") == sDateFormat.Length - 1)
                nY = 2;
            else nY = 1;

            #region Catch Date From Database Transaction and return it
            string d = sDateTime[nDate];
            string dDate = string.Empty;
            string[] sDDateF = d.Split(sSplit);
            int nd = ToolsShare.Nvl(sDDateF[nD], 0);
            int nM = ToolsShare.Nvl(sDDateF[nMH], 0);
            // The parts are joined arithmetically: 2024 * 10000 + 3 * 100 + 15 = 20240315.
            dDate = (ToolsShare.Nvl(sDDateF[nY], 0) * 100 * 100 + nM * 100 + nd).ToString();
            #endregion
            #region Catch Time From Database Transaction And Return It
            string dTime = string.Empty;
            string[] sTimeF = sDateTime[nTime].Split(':');
            int nH = ToolsShare.Nvl(sTimeF[0], 0);
            int nU = ToolsShare.Nvl(sTimeF[1], 0);
            // Adding 100 and dropping the first digit pads to two digits, so hour 7 gives "107"
            // and then "07".
            string hou = (100 + nH).ToString().Substring(1, 2);
            string sp = ":";
            string ron = (100 + nU).ToString().Substring(1, 2);
            dTime = hou + sp + ron;
            // With an AM/PM format, a PM time adds 12 hours. Noon becomes 24, which is written
            // with hour "12" and a two-digit minute.
            if (sAMorPM.Equals("AM") && vDate.IndexOf("PM") >= 0)
            {
                nH = nH + 12;
                if (nH == 24)
                    dTime = "12:" + (100 + nU).ToString().Substring(1, 2);
                else
                {
                    string IhourV = (100 + nH).ToString().Substring(1, 2);
                    string spV = ":";
                    string IMinV = (100 + nU).ToString().Substring(1, 2);
                    dTime = IhourV + spV + IMinV;
                }
            }
            #endregion
            // The comparison is case-sensitive, so "Date" returns the time.
            if (vType.Equals("DATE"))
                return dDate;
            else
                return dTime;
        }



        public static DateTime CharToDataTime(this string vDateS)
        {
            DateTime vDate;
            // Accepts only an exact eight-digit yyyyMMdd in the invariant culture. Anything else,
            // including null, returns the default DateTime of 1 January 0001.
            if (DateTime.TryParseExact(vDateS, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture,
                                System.Globalization.DateTimeStyles.None, out vDate))
                return vDate;
            return new DateTime();
        }

        public static DatePicker CharToDataPicker(this string vDateS)
        {
            DateTime vDate;
            // On success the picker holds the date with its time part removed; on failure an empty
            // picker is returned.
            if (DateTime.TryParseExact(vDateS, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture,
                                System.Globalization.DateTimeStyles.None, out vDate))
                return new DatePicker() { SelectedDate = vDate.Date };
            return new DatePicker();
        }

        #region Release Network
        public static bool IsNullAndNonZeroCount(this System.Collections.ICollection vVal)
        {
            // True only when the collection is not null and holds at least one item.
            bool vRet = false;
            if (vVal != null)
                if (vVal.Count > 0)
                    vRet = true;
            return vRet;
        }

        // This Method To Fill Properties Shared Between source and Dest
        public static T FillSharedProperty<T, O>(this T vOrgenalEntity, O vOtherSourceEntity)
        {
            // Copies into vOrgenalEntity every writable property whose name also exists on the
            // source. Unlike CopyEntity, list-typed properties are not skipped. A same-named
            // property of an incompatible type makes SetValue throw, and nothing catches it here.
            Type OrgenalType = vOrgenalEntity.GetType();
            Type SourceType = vOtherSourceEntity.GetType();
            PropertyInfo[] properties = OrgenalType.GetProperties();
            foreach (PropertyInfo property in properties)
                if (vOtherSourceEntity.GetType().GetProperty(property.Name) != null)
                    if (property.CanWrite)
                        property.SetValue(vOrgenalEntity,
                            SourceType.GetProperty(property.Name).GetValue(vOtherSourceEntity, null), null);
            return vOrgenalEntity;
        }
        #endregion

        /// <summary>
        /// parameters is read as a report name, '?', then name=value pairs joined by '&amp;'. A
        /// POST form is built that targets the report page under the AppFolder init parameter, with
        /// the current tick count appended so each action URL differs. The form opens in a new
        /// window, is submitted, and is then removed from the body, and the detached form is
        /// returned.
        /// </summary>
        public static System.Windows.Browser.HtmlElement BuildHtmlFormPrint(string parameters)
        {
            // Get the document object model
            System.Windows.Browser.HtmlDocument doc = HtmlPage.Document;

            // Create a new form element

            System.Windows.Browser.HtmlElement form = doc.CreateElement("form");

            System.Windows.Browser.HtmlElement body = doc.Body;

            string[] sRep = parameters.Split('?');
            string sParam = sRep.ElementAtOrDefault(1);
            string vRepName = sRep.ElementAtOrDefault(0);
            // Prepare the form

            form.SetAttribute("action", Application.Current.Host.InitParams["AppFolder"] + "/" + "ReportPage.aspx?r=" + DateTime.Now.Ticks);
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            //Create Parameters 
            if (!(ToolsShare.IsNullOrEmptyHit(sParam)))
            {
                string[] vRepParameterH = sParam.Split('&');
                foreach (var vSingleH in vRepParameterH)
                {

                    // A pair without '=' has no second element, so reading vName[1] throws
                    // IndexOutOfRangeException.
                    string[] vName = vSingleH.Split('=');

                    System.Windows.Browser.HtmlElement inputForm = doc.CreateElement("input");
                    inputForm.SetAttribute("name", vName[0].ToString());
                    // RemapReplacedChar turns the placeholders written by AppendFormatHit back
                    // into &, = and ?, so argument text containing those characters survives the
                    // earlier splits on '?', '&' and '='.
                    inputForm.SetAttribute("value", vName[1].RemapReplacedChar());
                    form.AppendChild(inputForm);
                }
            }
            // Add the form to the document body
            body.AppendChild(form);

           ((System.Windows.Browser.ScriptObject)form).Invoke("submit");
            // Remove the form from the document body
            body.RemoveChild(form);
            return form;
        }

        /// <summary>
        /// Only string arguments are escaped; numbers and other objects are formatted as they are.
        /// The args array is changed in place, so a caller passing its own array sees the escaped
        /// strings afterwards.
        /// </summary>
        public static StringBuilder AppendFormatHit(this StringBuilder strSB, string format, params object[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                string vResult = args[i] as string;
                if (vResult != null)
                {
                    vResult = vResult.Replace("&", DataStrings.ReplaceAndChar)
                        .Replace("=", DataStrings.ReplaceEqualChar)
                        .Replace("?", DataStrings.ReplaceQuestionChar);

                    args[i] = vResult;
                }
            }
            return strSB.AppendFormat(format,args);
        }


        /// <summary>
        /// The part of RepParameters after '?' is written back into dtoDirectPrint, so the caller's
        /// object is changed. That whole part is posted as a single RepParameters field, without
        /// splitting or remapping, along with Un and Cm from the init parameters, the token from
        /// CommonValues and RepNoOfCopy. The form opens in a new window, is submitted and is then
        /// removed.
        /// </summary>
        public static void BuildHtmlFormPrintJson(DtoDirectPrint dtoDirectPrint)
        {
            string[] sRep = dtoDirectPrint.RepParameters.Split('?');
            string sParam = sRep.ElementAtOrDefault(1);
            string vRepName = sRep.ElementAtOrDefault(0);
            dtoDirectPrint.RepParameters = sParam;

            // Get the document object model
            System.Windows.Browser.HtmlDocument doc = HtmlPage.Document;

            // Create a new form element

            System.Windows.Browser.HtmlElement form = doc.CreateElement("form");

            System.Windows.Browser.HtmlElement body = doc.Body;

            form.SetAttribute("action", "https://localhost:62947/Api/PrintApi/Print");
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            //Create Parameters 


            System.Windows.Browser.HtmlElement inputForm = doc.CreateElement("input");
            inputForm.SetAttribute("name", "Un");
            inputForm.SetAttribute("value", Application.Current.Host.InitParams["un"]
                );
            form.AppendChild(inputForm);
            inputForm = doc.CreateElement("input");
            inputForm.SetAttribute("name", $"{"Cm"}");
            inputForm.SetAttribute("value", Application.Current.Host.InitParams["cm"]
                );
            form.AppendChild(inputForm);

            inputForm = doc.CreateElement("input");
            inputForm.SetAttribute("name", "WcfKey");
            inputForm.SetAttribute("value", Silverlight.CommonValues.WcfToken
                );
            form.AppendChild(inputForm);


            inputForm = doc.CreateElement("input");
            inputForm.SetAttribute("name", "RepParameters");
            inputForm.SetAttribute("value", sParam
                );
            form.AppendChild(inputForm);

            inputForm = doc.CreateElement("input");
            inputForm.SetAttribute("name", "RepNoOfCopy");
            inputForm.SetAttribute("value", dtoDirectPrint.RepNoOfCopy
                );
            form.AppendChild(inputForm);

            // Add the form to the document body
            body.AppendChild(form);

           ((System.Windows.Browser.ScriptObject)form).Invoke("submit");
            // Remove the form from the document body
            body.RemoveChild(form);

        }

        public static string RemapReplacedChar(this string source)
        {
            // The replacements run in the reverse direction of AppendFormatHit, so any text that
            // already contained a placeholder string is also turned into the character. A null
            // source throws.
            return source.Replace(DataStrings.ReplaceAndChar, "&")
                        .Replace(DataStrings.ReplaceEqualChar, "=")
                        .Replace(DataStrings.ReplaceQuestionChar, "?");
        }

        #region PortedFromHITNOW

        #region Fill Entities From Dictionary


        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> vEnumerable)
        {
            // The new collection holds a snapshot of the items, so later changes to the source
            // sequence are not reflected in it.
            return new ObservableCollection<T>(vEnumerable);
        }

        /// <summary>
        /// An empty dictionary returns the entity unchanged. Each writable property reads the key
        /// with the same name; a missing key throws KeyNotFoundException, which is swallowed for
        /// that property alone, so such properties keep their values. A value that fails conversion
        /// is skipped the same way. A null dictionary throws on Count and is rethrown.
        /// </summary>
        public static T EntityfromDic<T>(this T vTEntity, Dictionary<string, string> subData)
        {
            try
            {
                if (subData.Count == 0)
                    return vTEntity;
                else
                {
                    PropertyInfo[] properties = vTEntity.GetType().GetProperties();
                    try
                    {
                        foreach (PropertyInfo property in properties)
                        {
                            try
                            {
                                if (property.CanWrite)
                                {
                                    // The type is chosen by a substring of the full type name, so
                                    // nullable forms such as Nullable of Decimal also match their
                                    // base type. Int32 and Int64 both take the int fallback.
                                    if (property.PropertyType.FullName.Contains("System.String"))
                                        property.SetValue(vTEntity, ToolsShare.Nvl(subData[property.Name], ""), null);
                                    else if (property.PropertyType.FullName.Contains("System.Decimal"))
                                        property.SetValue(vTEntity, ToolsShare.Nvl(subData[property.Name], 0M), null);
                                    else if (property.PropertyType.FullName.Contains("System.Double"))
                                        property.SetValue(vTEntity, ToolsShare.Nvl(subData[property.Name], 0.0), null);
                                    else if (property.PropertyType.FullName.Contains("System.Int32") || property.PropertyType.FullName.Contains("System.Int64"))
                                        property.SetValue(vTEntity, ToolsShare.Nvl(subData[property.Name], 0), null);
                                    else
                                        property.SetValue(vTEntity, ToolsShare.Nvl(subData[property.Name], ""), null);
                                }
                            }
                            catch (Exception e)
                            {
                            }
                        }
                    }
                    catch (Exception e)
                    {
                    }
                }
                return vTEntity;
            }
            catch (Exception e)
            {
                throw;
            }
        }


        /// <summary>
        /// subData must hold ENTITY_NAME, ID and STATUS. A different ENTITY_NAME returns the list
        /// unchanged. The first item whose vFieldName property equals ID, compared as decimals, is
        /// either removed (STATUS "DELETED") or updated in place through EntityfromDic. With no
        /// match, a new T filled from the dictionary is appended. For items with IDs 1, 2 and 3, ID
        /// 2 with STATUS "DELETED" removes the item at index 1.
        /// </summary>
        public static ObservableCollection<T> ListfromDic<T>(this ObservableCollection<T> listPrev, Dictionary<string, string> subData, string vFieldName, string vEntityName) where T : new()
        {
            // Must Add The Subdata["ENTITY_NAME"] To Deciede It Does not Match It, Useless
            if (!(vEntityName.Equals(subData["ENTITY_NAME"])))
                return listPrev;
            try
            {
                if (subData.Count == 0)
                    return listPrev;
                else
                {
                    Type vTypeOfNew = typeof(T);
                    PropertyInfo vColType = vTypeOfNew.GetProperty(vFieldName);
                    bool vAdd = true;
                    bool vDell = false;
                    int vPosOfEntity = -1;
                    // The position is tracked so the removal happens after the loop; removing
                    // inside the foreach would invalidate the collection's enumerator.
                    foreach (T itemsNeedAdmin in listPrev)
                    {
                        vPosOfEntity++;
                        if (ToolsShare.Nvl((subData["ID"]), 0M) == ToolsShare.Nvl((vColType.GetValue(itemsNeedAdmin, null)), 0M))
                        {
                            if (ToolsShare.Nvl(subData["STATUS"], "").Equals("DELETED"))
                            {
                                vDell = true;
                                vAdd = false;
                                break;
                            }
                            else
                            {
                                EntityfromDic<T>(itemsNeedAdmin, subData);
                                vAdd = false;
                                break;
                            }
                        }
                    }
                    if (vAdd)
                    {
                        T itemsNeedAdminNew = new T();
                        EntityfromDic<T>(itemsNeedAdminNew, subData);
                        listPrev.Add(itemsNeedAdminNew);
                    }
                    if (vDell)
                        listPrev.RemoveAt(vPosOfEntity);
                    return listPrev;
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }


        //copy from list to another list
        public static ObservableCollection<T> CopyList<T>(this ObservableCollection<T> list1, ObservableCollection<T> list2) where T : new()
        {
            // Each item of list2 becomes a fresh T filled by CopyEntity and appended to list1, so
            // list1 gets copies rather than the same instances. List-typed properties of each copy
            // keep whatever T's constructor set. A null or empty list2 leaves list1 unchanged.
            if (list2 == null)
                return list1;

            if (list2.Count == 0)
                return list1;

            foreach (T items in list2)
            {
                T tParam1 = new T();
                tParam1.CopyEntity(items);
                list1.Add(tParam1);
            }
            return list1;
        }


        #endregion Fill Entities From Dictionary



        #region Linq Related


        /// <summary>
        /// Removes every item matching the predicate and returns how many were removed. Null
        /// arguments throw NullReferenceException, and a read-only collection throws
        /// NotSupportedException. HashSet and List use their own bulk removal.
        /// </summary>
        public static int RemoveAllHit<T>(this ICollection<T> collection, Predicate<T> match)
        {
            if (collection == null)
            {
                throw new System.NullReferenceException("collection");
            }

            if (match == null)
            {
                throw new System.NullReferenceException("match");
            }
            if (collection.IsReadOnly)
            {
                throw new System.NotSupportedException(string.Format("The {0} is read-only.", collection));
            }
            HashSet<T> hashSet = collection as HashSet<T>;
            if (hashSet != null)
            {
                return hashSet.RemoveWhere(match);
            }
            List<T> list = collection as List<T>;
            if (list != null)
            {
                return list.RemoveAll(match);
            }
            int result = 0;
            IList<T> list2 = collection as IList<T>;
            if (list2 != null)
            {
                // Other lists are walked from the end so that removing an item does not shift
                // indexes not yet visited. For [a, b, c] removing a and c: c goes at index 2, b is
                // kept, and a goes at index 0, giving 2.
                for (int i = list2.Count - 1; i >= 0; i--)
                {
                    T item = list2[i];
                    if (match(item))
                    {
                        list2.RemoveAt(i);
                        result++;
                    }
                }
            }
            else
            {
                // Matches are first copied into a separate list because removing from the
                // collection while enumerating it would break the enumeration. Only Remove calls
                // that return true are counted.
                List<T> vTemp = new List<T>(collection.Where(x => match(x)));
                List<T>.Enumerator enumerator = vTemp.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        T item = enumerator.Current;
                        if (collection.Remove(item))
                        {
                            result++;
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            return result;
        }


        #endregion Linq Related

        #endregion PortedFromHITNOW
    }
}
