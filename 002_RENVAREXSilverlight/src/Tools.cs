/*
 * Gathers the client's shared static helpers as extension and plain methods. Most of them lean on
 * the Nvl family to turn null, DBNull or blank values into a fallback. The date helpers convert
 * between compact yyyyMMdd text and separated forms. Their separator and field order come from the
 * static vDateFormat field, so changing it changes every one of them at once. The IsErrorEntity
 * overloads find a shared negative code in a server result and look it up in HITMessages.DicError.
 * Other helpers copy or fill entity properties by reflection, search the visual tree, build
 * DataGrid columns and combo sources, and post report requests through a temporary browser form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Xml.Serialization;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Models;
using RENVAREX.Entities.PR;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.FixStrings;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Silverlight
{
    public static class Tools
    {
        /// <summary>
        /// Char_To_Date, Char_To_Date2, Char_To_Date3 and CheckDate2 all read this at each call.
        /// Its first separator among / \ - * + is the one they write, checked in that order.
        /// Whether it starts with YYYY, in any case, decides their field order. The default gives
        /// "/" and year-first output.
        /// </summary>
        public static string vDateFormat = "yyyy/MM/dd";

        /// <summary>The search grids' row-number column.</summary>
        public const string RowNo = "RowNo";

        /// <summary>The main page's floating window host, for pages that take it when created.</summary>
        public static SilverFlow.Controls.FloatingWindowHost floatWindowObject;

        /// <summary>
        /// Starts as an empty string rather than null, so readers of AppLogIn can compare it before
        /// anything has been assigned.
        /// </summary>
        private static string _AppLogIn = "";
        public static string AppLogIn
        {
            get { return _AppLogIn; }
            set { _AppLogIn = value; }
        }

        #region Datagrid

        /// <summary>
        /// Drops the collection's only row when that row is the empty-cell placeholder row.
        /// Collections with zero rows, or with two or more, are left untouched. RowDic is built
        /// with a null first argument only so that IsFirstRowDefault can inspect the dictionary.
        /// </summary>
        public static void RemoveIfFirstRowDefault(this ObservableCollection<Dictionary<string, Object>> vObsRowDic)
        {
            if (vObsRowDic.Count == 1 && new RowDic(null, vObsRowDic.First()).IsFirstRowDefault())
            {
                vObsRowDic.RemoveAt(0);
            }
        }

        /// <summary>
        /// Returns true only when every value in Dic equals DataStrings.EmptyCellDic. The first
        /// value that differs, including one that is not a string, returns false. An empty Dic also
        /// returns false, because the loop never runs and the flag keeps its initial value.
        /// </summary>
        public static bool IsFirstRowDefault(this RowDic vRowDic)
        {
            Boolean vFirstRowIsDefault = false;
            // The flag is overwritten on each matching entry, so only its state at the break, or
            // after the last entry, decides the result.
            foreach (var oneItem in vRowDic.Dic)
            {
                if (oneItem.Value as string != RENVAREX.Silverlight.FixStrings.DataStrings.EmptyCellDic)
                {
                    vFirstRowIsDefault = false;
                    break;
                }
                else
                {
                    vFirstRowIsDefault = true;
                }
            }
            return vFirstRowIsDefault;
        }

        public static int GetMaxSerial<T>(this IEnumerable<T> vEntity, string vPropertyName)
        {
            return vEntity.GetMaxSerial(vPropertyName, 1);
        }

        /// <summary>
        /// Returns the largest value of the named property plus vIncreaseNum. It returns 1 when the
        /// sequence is empty, its first item is null, or the property does not exist. Trace for
        /// values 3, 7, 5 with increment 1: 1&lt;=4 gives 4; 4&lt;=8 gives 8; 8&lt;=6 fails, so the
        /// result is 8. The property is looked up on the first item's runtime type, and every item
        /// must carry it.
        /// </summary>
        public static int GetMaxSerial<T>(this IEnumerable<T> vEntity, string vPropertyName, int vIncreaseNum)
        {
            int MaxSerial = 1;

            // FirstOrDefault is evaluated here and again on the next line. A null first item makes
            // the result 1 even when later items hold values.
            if (vEntity.FirstOrDefault() != null)
            {
                Type vType = vEntity.FirstOrDefault().GetType();

                if (vType != null)
                {
                    foreach (T EntityItem in vEntity)
                    {
                        // When the property is missing, the break leaves MaxSerial at its starting
                        // value of 1.
                        System.Reflection.PropertyInfo pi = vType.GetProperty(vPropertyName);
                        if (pi == null) break;
                        // Each value is compared after adding the increment, so a later smaller
                        // value never lowers the running maximum. Nvl(0) turns a null or blank
                        // property into 0, which yields the increment itself.
                        if (MaxSerial <= pi.GetValue(EntityItem, null).Nvl(0) + vIncreaseNum)
                        {
                            MaxSerial = pi.GetValue(EntityItem, null).Nvl(0);
                            MaxSerial = MaxSerial + vIncreaseNum;
                        }
                    }
                }
            }
            return MaxSerial;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="vOneDic"></param>
        /// <returns>
        /// return -1 IF the row is null
        /// return 1 IF the row is still loading
        /// return 2 IF the row has been deleted
        /// return 0 otherwise
        /// </returns>
        public static int IsLoadingOrDeleted(this RowDic vOneDic)
        {
            // Only the first entry of Dic is inspected, and it must exist: an empty Dic makes
            // First() throw. The two placeholder strings are matched exactly, so any other text,
            // null included, gives 0.
            int vOut = -1;
            if (vOneDic != null)
            {
                vOut = 0;
                if (vOneDic.Dic.First().Value.Nvl("") == "#Loading...")
                {
                    vOut = 1;
                }
                else if (vOneDic.Dic.First().Value.Nvl("") == "#Deleted.")
                {
                    vOut = 2;
                }
            }
            return vOut;
        }

        /// <summary>
        /// return the error message regarding the error code.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="vOrgenalEntity"></param>
        /// <returns>
        /// return the message of NNNNN IF all the numeric Properities have the same value "< 0" and the others are empty;
        /// otherwise the message of 0
        /// </returns>
        public static string IsErrorEntity<T>(this T vOrgenalEntity)
        {
            // Scans every public property. Numeric ones, meaning those whose text parses as a
            // long, must all hold the same negative value. Every other property must be null or
            // blank. Example: {Id=-5, Ref=-5, Name=null} gives DicError[-5]; {Id=-5, Qty=3} or
            // {Id=-5, Ref=-7} gives DicError[0]. A null entity, or one with no numeric property,
            // also gives DicError[0].
            int vErrorCode = 0;
            if (vOrgenalEntity != null)
            {
                foreach (PropertyInfo item in vOrgenalEntity.GetType().GetProperties())
                {
                    // IsNumeric accepts whole numbers only. A value such as 2.5 is therefore not
                    // numeric and falls to the blank test below, where its non-empty text cancels
                    // the code.
                    if (item.GetValue(vOrgenalEntity, null).Nvl("").IsNumeric())
                    {
                        // The value's text has already parsed as a long, so this conversion
                        // succeeds. A negative value below the int range would still make the
                        // Convert.ToInt32 below throw OverflowException.
                        long vCheckValue = Convert.ToInt64(item.GetValue(vOrgenalEntity, null));
                        if (vCheckValue < 0)
                        {
                            if (vErrorCode == 0)
                            {
                                vErrorCode = Convert.ToInt32(vCheckValue);
                                continue;
                            }
                            else
                            {
                                if (vCheckValue == vErrorCode)
                                {
                                    continue;
                                }
                                else
                                {
                                    vErrorCode = 0;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            vErrorCode = 0;
                            break;
                        }
                    }
                    else
                    {
                        // Any non-numeric property with non-blank text, such as a name or a date,
                        // means the entity is ordinary data and not an error marker.
                        if (item.GetValue(vOrgenalEntity, null).Nvl("") != "")
                        {
                            vErrorCode = 0;
                            break;
                        }
                    }
                }
            }
            // The lookup needs DicError to have an entry for 0 and for every negative code that
            // can arrive. An unknown key throws KeyNotFoundException.
            return HITMessages.DicError[vErrorCode];
        }
        
        /// <summary>
        /// A null argument converts to 0 and returns "CONTINUE". That text marks "no error" for the
        /// scalar overloads, whereas the entity overloads return DicError[0]. Decimal rounding
        /// happens before the test: -0.4 gives CONTINUE and -1.6 looks up key -2.
        /// </summary>
        public static string IsErrorEntity(Decimal? vOrgenalDecimal)
        {
            if ((Convert.ToInt32(vOrgenalDecimal)) < 0 && vOrgenalDecimal != null)
            {
                return HITMessages.DicError[Convert.ToInt32(vOrgenalDecimal)];
            }
            else
            {
                return "CONTINUE";
            }
        }

        public static string IsErrorEntity(Decimal vOrgenalDecimal)
        {
            if ((Convert.ToInt32(vOrgenalDecimal)) < 0)
            {
                return HITMessages.DicError[Convert.ToInt32(vOrgenalDecimal)];
            }
            else
            {
                return "CONTINUE";
            }
        }
        
        /// <summary>
        /// A null value compares false with 0 and returns CONTINUE. Convert.ToInt32 rounds half to
        /// even, so -0.5 passes the &lt; 0 test yet looks up key 0, and -1.5 looks up -2.
        /// </summary>
        public static string IsErrorEntity(Double? vOrgenalDouble)
        {
            if (vOrgenalDouble < 0)
            {
                return HITMessages.DicError[Convert.ToInt32(vOrgenalDouble)];
            }
            else
            {
                return "CONTINUE";
            }
        }

        /// <summary>
        /// Same rule as the nullable overload: the negative test uses the raw double, while the
        /// dictionary key is the rounded int.
        /// </summary>
        public static string IsErrorEntity(Double vOrgenalDouble)
        {
            if (vOrgenalDouble < 0)
            {
                return HITMessages.DicError[Convert.ToInt32(vOrgenalDouble)];
            }
            else
            {
                return "CONTINUE";
            }
        }

        /// <summary>
        /// return the error message regarding the error code.
        /// </summary>
        /// <param name="vOrgenalEntity"></param>
        /// <returns>
        /// return the message of NNNNN IF the leading entries with negative keys all have the same value "< 0";
        /// otherwise the message of 0
        /// </returns>
        public static string IsErrorEntity(this Dictionary<string, Decimal> vOrgenalEntity)
        {
            // Walks entries in the dictionary's enumeration order and stops at the first key that
            // is not a negative integer. Values are numeric in their text form, and a negative
            // value must repeat across those leading entries. Example: {"-1": -3, "-2": -3,
            // "Name": 0} gives DicError[-3]; {"-1": -3, "-2": -4} gives DicError[0]. A first value
            // of 0 or more stops the scan with code 0.
            int vErrorCode = 0;
            if (vOrgenalEntity != null)
            {
                foreach (KeyValuePair<string, Decimal> item in vOrgenalEntity)
                {
                    // The IsNumeric test short-circuits before Nvl(0). A key that parses as a long
                    // but lies outside the int range still makes Nvl's Convert.ToInt32 throw
                    // OverflowException.
                    if (!item.Key.Nvl("").IsNumeric() || item.Key.Nvl(0) >= 0)
                    {
                        break;
                    }
                    // A fractional value such as -3.5 has non-numeric text and is skipped without
                    // ending the loop. The scan simply moves to the next entry.
                    if (item.Value.Nvl("").IsNumeric())
                    {
                        if (Convert.ToInt32(item.Value)>=0)
                        {
                            break;
                        }
                        if (vErrorCode == 0)
                        {
                            // The first negative value fixes the code. Later entries may only
                            // repeat it; a different one resets the code to 0.
                            vErrorCode = Convert.ToInt32(item.Value);
                        }
                        else if (Convert.ToInt32(item.Value) != vErrorCode)
                        {
                            vErrorCode = 0;
                            break;
                        }
                    }
                }
            }
            return HITMessages.DicError[vErrorCode];
        }
        
        /// <summary>
        /// return the error message regarding the error code.
        /// </summary>
        /// <param name="vOrgenalEntity"></param>
        /// <returns>
        /// return the message of NNNNN IF the leading entries with negative keys all have the same value "< 0";
        /// otherwise the message of 0
        /// </returns>
        public static string IsErrorEntity(this Dictionary<string, Object> vOrgenalEntity)
        {
            // Same scan as the Decimal dictionary overload, run on a RowDic wrapper. A row made
            // entirely of empty-cell placeholders skips the scan and yields DicError[0].
            int vErrorCode = 0;
            if (vOrgenalEntity != null)
            {
                RowDic item = new RowDic(null, vOrgenalEntity);

                // The placeholder check runs first, so a blank grid row is never read as an error.
                if (!item.IsFirstRowDefault())
                {
                    foreach (KeyValuePair<string, Object> outerItem in item.Dic)
                    {
                        if (!outerItem.Key.Nvl("").IsNumeric() || outerItem.Key.Nvl(0) >= 0)
                        {
                            break;
                        }
                        if (outerItem.Value.Nvl("").IsNumeric())
                        {
                            if (Convert.ToInt32(outerItem.Value) >= 0) {
                                break;
                            };
                            if (vErrorCode == 0)
                            {
                                vErrorCode = Convert.ToInt32(outerItem.Value);
                            }
                            else if ( Convert.ToInt32(outerItem.Value) != vErrorCode)
                            {
                                vErrorCode = 0;
                                break;
                            }
                        }
                    }
                }
            }
            return HITMessages.DicError[vErrorCode];
        }

        /// <summary>
        /// return the error message regarding the error code.
        /// </summary>
        /// <param name="vOrgenalEntity"></param>
        /// <returns>
        /// return the message of NNNNN IF the leading entries with negative keys all have the same value "< 0";
        /// otherwise the message of 0
        /// </returns>
        public static string IsErrorEntity(this Dictionary<string, string> vOrgenalEntity)
        {
            // Same scan over string values. A value such as "-12" counts as numeric, while a blank
            // or non-integer value is passed over without ending the loop.
            int vErrorCode = 0;
            if (vOrgenalEntity != null)
            {
                foreach (KeyValuePair<string, string> item in vOrgenalEntity)
                {
                    if (!item.Key.Nvl("").IsNumeric() || item.Key.Nvl(0) >= 0)
                    {
                        break;
                    }
                    if (item.Value.Nvl("").IsNumeric())
                    {
                        if (Convert.ToInt32(item.Value) >= 0)
                        {
                            break;
                        }
                        if (vErrorCode == 0)
                        {
                            vErrorCode = Convert.ToInt32(item.Value);
                        }
                        else if (Convert.ToInt32(item.Value) != vErrorCode)
                        {
                            vErrorCode = 0;
                            break;
                        }
                    }
                }
            }
            return HITMessages.DicError[vErrorCode];
        }

        /// <summary>
        /// Negative values go straight to DicError and must be keys there; zero or positive values
        /// give the CONTINUE marker.
        /// </summary>
        public static string IsErrorEntity(int vOrgenalInt)
        {
            if ((vOrgenalInt) < 0)
            {
                return HITMessages.DicError[vOrgenalInt];
            }
            else
            {
                return "CONTINUE";
            }
        }

        public static string IsErrorEntity(string vOrgenalstring)
        {
            // A null string converts to 0 and returns CONTINUE. Non-integer text throws
            // FormatException inside the try and also returns CONTINUE. A negative number with no
            // DicError entry ends up here too, because the try also covers the dictionary lookup.
            try
            {
                if ((Convert.ToInt32(vOrgenalstring)) < 0 && vOrgenalstring != null)
                {
                    return HITMessages.DicError[Convert.ToInt32(vOrgenalstring)];
                }
            }
            catch (Exception)
            {
            }
            return "CONTINUE";
        }

        #endregion

        #region Nvl

        /// <summary>
        /// Null, DBNull and whitespace-only text all give vReValue. Anything else must convert to
        /// int, or the exception reaches the caller. Example: "2.5" first throws FormatException,
        /// then goes through double and rounds half to even to 2; "3.5" gives 4; a boxed 2.7m
        /// converts directly to 3.
        /// </summary>
        public static int Nvl(this Object vValue, int vReValue)
        {
            if (vValue == null)
            {
                return vReValue;
            }
            else
            {
                if (vValue is System.DBNull)
                {
                    return vReValue;
                }
                else if (vValue.ToString().Trim() == "")
                {
                    return vReValue;
                }
                else
                {
                    try
                    {
                        return System.Convert.ToInt32(vValue);
                    }
                    catch (FormatException)
                    {
                        return System.Convert.ToInt32((System.Convert.ToDouble(vValue)));
                    }
                }
            }
        }

        /// <summary>
        /// Same null, DBNull and blank fallback as the int version, but without a retry.
        /// Convert.ToDecimal parses text in the current culture, and a failure propagates.
        /// </summary>
        public static decimal Nvl(this Object vValue, decimal vReValue)
        {
            if (vValue == null)
            {
                return vReValue;
            }
            else
            {
                if (vValue is System.DBNull)
                {
                    return vReValue;
                }
                else if (vValue.ToString().Trim() == "")
                {
                    return vReValue;
                }
                else
                {
                    return System.Convert.ToDecimal(vValue);
                }
            }
        }

        /// <summary>
        /// Blank input gives vReValue. Other text is parsed by Convert.ToDateTime in the current
        /// culture, so the same text can read differently under different regional settings.
        /// </summary>
        public static DateTime Nvl(this Object vValue, DateTime vReValue)
        {
            if (vValue == null)
            {
                return vReValue;
            }
            else
            {
                if (vValue is System.DBNull)
                {
                    return vReValue;
                }
                else if (vValue.ToString().Trim() == "")
                {
                    return vReValue;
                }
                else
                {
                    return System.Convert.ToDateTime(vValue);
                }
            }
        }

        public static double Nvl(this Object vValue, double vReValue)
        {
            if (vValue == null)
            {
                return vReValue;
            }
            else
            {
                if (vValue is System.DBNull)
                {
                    return vReValue;
                }
                else if (vValue.ToString().Trim() == "")
                {
                    return vReValue;
                }
                else
                {
                    return System.Convert.ToDouble(vValue);
                }
            }
        }

        public static float Nvl(this Object vValue, float vReValue)
        {
            if (vValue == null)
            {
                return vReValue;
            }
            else
            {
                if (vValue is System.DBNull)
                {
                    return vReValue;
                }
                else if (vValue.ToString().Trim() == "")
                {
                    return vReValue;
                }
                else
                {
                    return System.Convert.ToSingle(vValue);
                }
            }
        }

        public static Int64 Nvl(this Object vValue, Int64 vReValue)
        {
            if (vValue == null)
            {
                return vReValue;
            }
            else
            {
                if (vValue is System.DBNull)
                {
                    return vReValue;
                }
                else
                {
                    if (vValue.ToString().Trim() == "")
                    {
                        return vReValue;
                    }
                    else
                    {
                        return System.Convert.ToInt64(vValue);
                    }
                }
            }
        }

        /// <summary>
        /// Whitespace-only text is treated as absent and returns vReValue. Non-blank text is
        /// returned untrimmed, so "  x " stays "  x ".
        /// </summary>
        public static string Nvl(this Object vValue, string vReValue)
        {
            if (vValue == null)
            {
                return vReValue;
            }
            else
            {
                if (vValue is System.DBNull)
                {
                    return vReValue;
                }
                else if (vValue.ToString().Trim() == "")
                {
                    return vReValue;
                }
                else
                {
                    return System.Convert.ToString(vValue);
                }
            }
        }

        /// <summary>
        /// Unlike the other overloads there is no blank-text fallback. An empty string reaches
        /// Convert.ToBoolean and throws FormatException. Numbers convert as nonzero to true, and
        /// text must read True or False.
        /// </summary>
        public static bool Nvl(this Object vValue, Boolean vReValue)
        {
            if (vValue == null)
            {
                return System.Convert.ToBoolean(vReValue);
            }
            else
            {
                if (vValue is System.DBNull)
                {
                    return System.Convert.ToBoolean(vReValue);
                }
                else
                {
                    return System.Convert.ToBoolean(vValue);
                }
            }
        }

        /// <summary>
        /// Returns the same as Nvl(bool). An int 0 gives false and any other int gives true, while
        /// the text "1" throws FormatException because Convert.ToBoolean accepts only True or False
        /// as text.
        /// </summary>
        public static bool NvlIntToBool(this Object vValue, Boolean vReValue)
        {
            if (vValue == null)
            {
                return System.Convert.ToBoolean(vReValue);
            }
            else
            {
                if (vValue is System.DBNull)
                {
                    return System.Convert.ToBoolean(vReValue);
                }
                else
                {
                    return System.Convert.ToBoolean(vValue);
                }
            }
        }

        /// <summary>
        /// A bool true gives 1 and false gives 0. Text such as "True" throws FormatException, since
        /// Convert.ToInt32 only parses numeric text.
        /// </summary>
        public static int NvlBoolToInt(this Object vValue, int vReValue)
        {
            if (vValue == null)
            {
                return System.Convert.ToInt32(vReValue);
            }
            else
            {
                if (vValue is System.DBNull)
                {
                    return System.Convert.ToInt32(vReValue);
                }
                else
                {
                    return System.Convert.ToInt32(vValue);
                }
            }
        }

        /// <summary>
        /// Used With Datagrid to Generate Text Columns from the given column information,
        /// with the names and headers of the given language.
        /// </summary>
        /// <param name="vDG">Datagrid that used to Add The Columns To</param>
        /// <param name="vLstOfColumn">Contain All The Colums need to add to Datagrid</param>
        /// <param name="vSearchConverter">Contain The Convert that will bind to it</param>
        public static void BindDataDictionaryToGrid(this DataGrid vDG, IEnumerable<SearchColumnInfo> vLstOfColumn, SearchConverter vSearchConverter, RENVAREXLaneguage vLng)
        {

            // Each SearchColumnInfo adds one column. A language other than Arabic or English
            // leaves the name empty and the header unset.
            foreach (var item in vLstOfColumn)
            {
                String vColEmp = string.Empty;
                if (vLng == RENVAREXLaneguage.Arabic)
                {
                    vColEmp = item.ColNameA;
                }
                else if (vLng == RENVAREXLaneguage.English)
                {
                    vColEmp = item.ColNameE;
                }
                // The binding has no Path, so it hands the whole row item to vSearchConverter. The
                // column name in ConverterParameter tells the converter which field to return.
                DataGridTextColumn dgCol = new DataGridTextColumn()
                {
                    CanUserSort = true,
                    SortMemberPath = vColEmp,
                    IsReadOnly = false,
                    Binding = new System.Windows.Data.Binding()
                    {
                        Converter = vSearchConverter,
                        ConverterParameter = vColEmp,
                        Mode = BindingMode.OneWay
                    },
                };

                // Setting Name here lets GetColIndexFromColName and GetColFromColName find the
                // column later by that same name.
                dgCol.SetValue(FrameworkElement.NameProperty, vColEmp);
                if (vLng == RENVAREXLaneguage.Arabic)
                {
                    dgCol.Header = item.ColHeaderA;
                    dgCol.Width = new DataGridLength(item.ColWidth.Nvl(0d));
                    // A width of 0, whether from data or from a missing value via Nvl, both sets a
                    // zero width and collapses the column. The column is kept in the grid but
                    // hidden.
                    if (item.ColWidth.Nvl(0d) == 0d)
                    {
                        dgCol.Visibility = Visibility.Collapsed;
                    }
                }
                else if (vLng == RENVAREXLaneguage.English)
                {
                    dgCol.Header = item.ColHeaderE;
                    dgCol.Width = new DataGridLength(item.ColWidth.Nvl(0d));
                    if (item.ColWidth.Nvl(0d) == 0d)
                    {
                        dgCol.Visibility = Visibility.Collapsed;
                    }
                }

                // Only a non-empty format is applied. The format acts on the converter's output,
                // for example "N2" on a numeric value.
                if (item.ColFormat != "")
                {
                    dgCol.Binding.StringFormat = item.ColFormat;
                }
                vDG.Columns.Add(dgCol);
            }
        }
        #endregion

        #region TO_CHAR
        /// <summary>
        /// Used only to convert String values to be in a SQL way format ,
        /// Like To_Char(SYilterm) >>> 'SYilterm'
        /// </summary>
        /// <param name="value">The string value as input</param>
        /// <returns></returns>
        public static string To_Char(this string value)
        {
            
            // Wraps the text in single quotes and doubles any embedded apostrophe. Example: O'Neil
            // becomes 'O''Neil', and an empty string becomes ''. A null value throws
            // NullReferenceException at value.Length, which the catch rethrows.
            string _charValue = "";
            try
            {
                if (value.Length > 0)
                    _charValue = _charValue + "'" + value.Replace("'", "''") + "'";
                else
                    _charValue = "''";
            }
            catch
            {
                throw;
            }
            return _charValue;
        }

        /// <summary>
        /// Used only to convert String values to be in a SQL way format, with Comma at the End,
        /// Like To_CharE(SYilterm) >>> 'SYilterm',
        /// </summary>
        /// <param name="value">The string value as input</param>
        /// <returns></returns>
        public static string To_CharE(this string value)
        {
            // Same quoting as To_Char with a trailing comma: ab becomes 'ab',. A null value is
            // caught here and gives an empty string, with no quotes or comma.
            string vCharValue = "";
            try
            {
                if (value.Length > 0)
                    vCharValue = vCharValue + "'" + value.Replace("'", "''") + "',";
                else
                    vCharValue = "'',";
            }
            catch (Exception)
            {
            }
            return vCharValue;
        }



        #endregion

        #region DATE
        /// <summary>
        /// Removes every -, / and \ and then reads the first eight characters as yyyyMMdd. So
        /// "2010/01/05" and "2010-01-05" both give 5 January 2010. Input that is shorter once
        /// separators are gone, such as "2010-1-5", returns DateTime(1,1,1).
        /// </summary>
        public static DateTime Char_To_DateTime(this string xDate)
        {
            if (xDate.Contains("-"))
            {
                xDate = xDate.Replace("-", @"\");
            }
            if (xDate.Contains("/"))
            {
                xDate = xDate.Replace("/", @"\");
            }
            if (xDate.Contains(@"\"))
            {
                xDate = xDate.Replace(@"\", "");
            }
            // Input must be year first. Day-first text like "05/01/2010" becomes "05012010" and
            // fails in the DateTime constructor with month 20.
            if (xDate.Length < 8)
            {
                return new DateTime(1, 1, 1);
            }
            else
            {
                return new DateTime(Nvl(xDate.Substring(0, 4), 0), Nvl(xDate.Substring(4, 2), 0), Nvl(xDate.Substring(6, 2), 0));
            }
        }

        /// <summary>
        /// Reads a day-first or year-first date in any one of five separators and re-renders it
        /// through DatePicker.SelectedDate. It returns the date token of DateTime.ToString, so the
        /// output order follows the current culture. Any failure returns an empty string.
        /// </summary>
        public static string Date_To_Char_To_Date(this string xDate)
        {
            string _val = "";
            DatePicker d = new DatePicker();
            string val = "";
            // With no recognised separator the default is a space. The Replace below then turns
            // spaces into slashes, so "5 3 2010" is read like "5/3/2010".
            char slash = ' ';
            if (xDate.Contains(@"/"))
            {
                slash = '/';
            }
            else if (xDate.Contains(@"\"))
            {
                slash = '\\';
            }
            else if (xDate.Contains(@"-"))
            {
                slash = '-';
            }
            else if (xDate.Contains(@"*"))
            {
                slash = '*';
            }
            else if (xDate.Contains(@"+"))
            {
                slash = '+';
            }
            try
            {
                val = xDate.Trim();
                val = val.Replace(slash, '/');

                string[] value;
                value = val.Split(new char[] { '/' });
                // Two parts are read as day and month in the current year: "5/3" gives 5 March of
                // this year.
                if (value.Length == 2)
                {
                    val = val + "/" + DateTime.Today.Year;
                    d.SelectedDate = new DateTime(DateTime.Today.Year.Nvl(0), value[1].PadLeft(2, '0').Nvl(0), value[0].PadLeft(2, '0').Nvl(0), 0, 0, 0);
                }
                if (value.Length == 3)
                {
                    // A four-digit last part means day/month/year, so "5/3/2010" gives 5 March
                    // 2010. Otherwise the parts are year/month/day, so "2010/3/5" gives 5 March
                    // 2010.
                    if (value[2].Length == 4)
                    {
                        d.SelectedDate = new DateTime(value[2].Nvl(0), value[1].PadLeft(2, '0').Nvl(0), value[0].PadLeft(2, '0').Nvl(0), 0, 0, 0);
                    }
                    else
                    {
                        d.SelectedDate = new DateTime(value[0].Nvl(0), value[1].PadLeft(2, '0').Nvl(0), value[2].PadLeft(2, '0').Nvl(0), 0, 0, 0);
                    }
                }
                string[] date;
                // When the part count is neither 2 nor 3, SelectedDate stays null and its text is
                // empty. No token is then found, and the result is "".
                date = d.SelectedDate.ToString().Split(' ');
                // Returns the first space-separated token that contains /, \, -, * or +, as it
                // appears in the formatted date.
                foreach (string item in date)
                {
                    if (item.Contains(@"/"))
                    {
                        _val = item;
                        break;
                    }
                    else if (item.Contains(@"\"))
                    {
                        item.Replace('\\', '/');

                        _val = item;
                        break;
                    }
                    else if (item.Contains(@"-"))
                    {
                        item.Replace('-', '/');
                        _val = item;
                        break;
                    }
                    else if (item.Contains(@"*"))
                    {
                        item.Replace('*', '/');
                        _val = item;
                        break;
                    }
                    else if (item.Contains(@"+"))
                    {
                        item.Replace('+', '/');
                        _val = item;
                        break;
                    }
                }
            }
            catch
            {
                _val = "";
            }
            return _val;
        }

        public static string Char_To_Date(this string xDate)
        {

          // Expects compact yyyyMMdd text and inserts the separator from vDateFormat. With
          // "yyyy/MM/dd", "20100105" gives "2010/01/05"; with "dd-MM-yyyy" it gives "05-01-2010".
          // Null or blank input gives "". Anything shorter than eight characters makes Substring
          // throw, and the catch rethrows it.
          if(xDate.Nvl("").Trim().Length ==0)
          {
              return "";
          }

          string sysDateFormat = vDateFormat;
          int sysDateOrder = CommonValues.DateLeftToRight;

          string _val = "";

          string _slash = "";
          // When vDateFormat holds none of the five separators, _slash stays empty and the digits
          // are returned reordered with nothing between them.
          if (vDateFormat.Contains(@"/"))
          {
              _slash = "/";
          }
          else if (vDateFormat.Contains(@"\"))
          {
              _slash = @"\";
          }
          else if (vDateFormat.Contains(@"-"))
          {
              _slash = "-";
          }
          else if (vDateFormat.Contains(@"*"))
          {
              _slash = "*";
          }
          else if (vDateFormat.Contains(@"+"))
          {
              _slash = "+";
          }
            try
            {
                if (xDate.Nvl("").ToString() == "")
                    _val = "";
                else
                {
                    xDate = xDate.Trim();
                    // Only the first four letters decide the order. Any format not starting with
                    // YYYY, in any case, is treated as day first.
                    if (vDateFormat.ToUpper().StartsWith("YYYY"))
                    {
                        _val = xDate.Substring(0, 4) + _slash + xDate.Substring(4, 2) + _slash + xDate.Substring(6, 2);
                    }
                    else
                    {
                        _val = xDate.Substring(6, 2) + _slash + xDate.Substring(4, 2) + _slash + xDate.Substring(0, 4);
                    }
                }
            }
            catch
            {
                throw;
            }

            return _val;
        }
        /// <summary>
        /// Reorders compact yyyyMMdd text. With a year-first vDateFormat, "20100105" gives
        /// "05/01/2010". Otherwise the result is year first with the separator also at the front,
        /// e.g. "-2010-01-05" for "dd-MM-yyyy". Inputs shorter than eight characters throw.
        /// </summary>
        public static string Char_To_Date2(this string xDate)
        {
            string _val = "";
            string _slash = "";
            if (vDateFormat.Contains(@"/"))
            {
                _slash = "/";
            }
            else if (vDateFormat.Contains(@"\"))
            {
                _slash = @"\";
            }
            else if (vDateFormat.Contains(@"-"))
            {
                _slash = "-";
            }
            else if (vDateFormat.Contains(@"*"))
            {
                _slash = "*";
            }
            else if (vDateFormat.Contains(@"+"))
            {
                _slash = "+";
            }
            try
            {
                if (xDate.Nvl("").ToString() == "")
                    _val = "";
                else
                {
                    xDate = xDate.Trim();
                    if (vDateFormat.ToUpper().StartsWith("YYYY"))
                    {
                        _val = xDate.Substring(6, 2) + _slash + xDate.Substring(4, 2) + _slash + xDate.Substring(0, 4);
                    }
                    else
                    {
                        _val = _slash + xDate.Substring(0, 4) + _slash + xDate.Substring(4, 2) + _slash + xDate.Substring(6, 2);
                    }
                }
            }
            catch
            {
                throw;
            }

            return _val;
        }
        /// <summary>
        /// Reorders compact yyyyMMdd text. With a year-first vDateFormat, "20100105" gives
        /// "01/05/2010" (month, day, year). Otherwise it gives a leading separator, then year, day
        /// and month, e.g. "-2010-05-01".
        /// </summary>
        public static string Char_To_Date3(this string xDate)
        {
            string _val = "";
            string _slash = "";


            if (vDateFormat.Contains(@"/"))
            {
                _slash = "/";
            }
            else if (vDateFormat.Contains(@"\"))
            {
                _slash = @"\";
            }
            else if (vDateFormat.Contains(@"-"))
            {
                _slash = "-";
            }
            else if (vDateFormat.Contains(@"*"))
            {
                _slash = "*";
            }
            else if (vDateFormat.Contains(@"+"))
            {
                _slash = "+";
            }
            try
            {
                if (xDate.Nvl("").ToString() == "")
                    _val = "";
                else
                {
                    xDate = xDate.Trim();
                    if (vDateFormat.ToUpper().StartsWith("YYYY"))
                    {
                        _val = xDate.Substring(4, 2) + _slash + xDate.Substring(6, 2) + _slash + xDate.Substring(0, 4);
                    }
                    else
                    {
                        _val = _slash + xDate.Substring(0, 4) + _slash + xDate.Substring(6, 2) + _slash + xDate.Substring(4, 2);
                    }
                }
            }
            catch
            {
                throw;
            }

            return _val;
        }





        /// <summary>
        /// Takes hour and minute from the 24-hour clock, padded to two digits each: 9:05 PM gives
        /// "21:05". Seconds are dropped.
        /// </summary>
        public static string Date_To_Time(this DateTime xDate)
        {
            string _val = "";

            _val = xDate.Hour.ToString().PadLeft(2, '0') + ":" + xDate.Minute.ToString().PadLeft(2, '0');

            return _val;
        }

        /// <summary>
        /// Same fields as Date_To_Time with no colon, so 9:05 gives "0905".
        /// </summary>
        public static string Date_To_Time_To_Char(this DateTime xDate)
        {
            return xDate.Hour.ToString().PadLeft(2, '0') + xDate.Minute.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Returns true for "0" and "", which are treated as no date entered. Otherwise the text
        /// must split into three numeric parts on the first of -, / or \ found. Parse failures and
        /// missing parts throw and are rethrown. A null vVal throws at the first Equals call.
        /// </summary>
        public static bool CheckDate2(this string vVal)
        {
            if (vVal.Equals("0"))
            {
                return true;
            }
            if (vVal.Equals(""))
            {
                return true;
            }
            Boolean Valid = false;
            char slash = ' ';

            int d = 0;
            int m = 0;
            int y = 0;

            try
            {
                // Dash is checked before slash here, unlike the other date helpers, which look for
                // slash first.
                if (vVal.Contains(@"-"))
                {
                    slash = '-';
                }
                else if (vVal.Contains(@"/"))
                {
                    slash = '/';
                }
                else if (vVal.Contains(@"\"))
                {
                    slash = '\\';
                }

                string[] value;
                value = vVal.Split(new char[] { slash });

                // Field order comes from vDateFormat. A format starting with neither YYYY nor DD
                // leaves y, m and d at 0, so the date is reported invalid.
                if (vDateFormat.ToUpper().ToString().StartsWith("YYYY"))
                {
                    y = int.Parse(value[0]);
                    m = int.Parse(value[1]);
                    d = int.Parse(value[2]);
                }
                else if (vDateFormat.ToUpper().ToString().StartsWith("DD"))
                {
                    y = int.Parse(value[2]);
                    m = int.Parse(value[1]);
                    d = int.Parse(value[0]);
                }

            }
            catch
            {

                throw;
            }
            Console.WriteLine(" year=" + y + " month = " + m + " day = " + d + "");

            // Years below 1000 are rejected, so two-digit years always fail. A month outside 1 to
            // 12 matches no branch and also fails.
            if (y >= 1000)
            {
                if (m == 1 || m == 3 || m == 5 || m == 7 || m == 8 || m == 10 || m == 12)
                {
                    if (d >= 1 && d <= 31)
                    {
                        Valid = true;
                    }
                }
                else if (m == 4 || m == 6 || m == 9 || m == 11)
                {
                    if (d >= 1 && d <= 30)
                    {
                        Valid = true;
                    }
                }
                else if (m == 2)
                {
                    // Leap years are taken as every year divisible by 4: 2012-02-29 passes and
                    // 2011-02-29 fails.
                    if (y % 4 == 0)
                    {
                        if (d >= 1 && d <= 29)
                        {
                            Valid = true;
                        }
                    }
                    else
                    {
                        if (d >= 1 && d <= 28)
                        {
                            Valid = true;
                        }
                    }
                }
            }
            if (!Valid)
            {
                Console.WriteLine("vVal=" + vVal);

                Console.WriteLine("vDateFormat=" + vDateFormat.ToString());
            }
            return Valid;
        }
        /// <summary>
        /// Reads fixed positions: year from characters 0-3, month from 5-6, day from 8-9. Any
        /// single character may sit at positions 4 and 7. The text must be zero-padded, e.g.
        /// "2010-02-05". "2010/2/5" makes int.Parse throw FormatException, which is rethrown. Too
        /// short a string throws ArgumentOutOfRangeException.
        /// </summary>
        public static bool CheckDate(this string vVal)
        {
            bool Valid = false;
            try
            {
                // Leap years are again every year divisible by 4, the same rule as CheckDate2:
                // "2012-02-29" is valid, "2011-02-29" is not.
                if (int.Parse(vVal.Substring(0, 4)) >= 1000)
                {
                    if ((int.Parse(vVal.Substring(5, 2)) == 1 || int.Parse(vVal.Substring(5, 2)) == 3 || int.Parse(vVal.Substring(5, 2)) == 5 || int.Parse(vVal.Substring(5, 2)) == 7 || int.Parse(vVal.Substring(5, 2)) == 8 || int.Parse(vVal.Substring(5, 2)) == 10 || int.Parse(vVal.Substring(5, 2)) == 12)
                        && int.Parse(vVal.Substring(8, 2)) >= 1 && int.Parse(vVal.Substring(8, 2)) <= 31)
                    {
                        Valid = true;
                    }
                    else if (int.Parse(vVal.Substring(5, 2)) == 4 || int.Parse(vVal.Substring(5, 2)) == 6 || int.Parse(vVal.Substring(5, 2)) == 9 || int.Parse(vVal.Substring(5, 2)) == 11)
                    {
                        if (int.Parse(vVal.Substring(8, 2)) >= 1 && int.Parse(vVal.Substring(8, 2)) <= 30)
                        {
                            Valid = true;
                        }
                    }
                    else if (int.Parse(vVal.Substring(5, 2)) == 2 && int.Parse(vVal.Substring(0, 4)) % 4 == 0)
                    {
                        if (int.Parse(vVal.Substring(8, 2)) >= 1 && int.Parse(vVal.Substring(8, 2)) <= 29)
                        {
                            Valid = true;
                        }
                    }
                    else if (int.Parse(vVal.Substring(5, 2)) == 2 && int.Parse(vVal.Substring(8, 2)) >= 1 && int.Parse(vVal.Substring(8, 2)) <= 28)
                    {
                        Valid = true;
                    }
                }
            } catch  {
                throw;
            }
            return Valid;
        }
        public static string Date_To_Char(this string xDate)
        {
            //This function convert E2E Date which set by CommonValues["JSDatePickerObjectFormat"]
            // To Char Date >>>>> 2010 01 10

            if (xDate == null)
            {
                return "";
            }
            if (xDate == "")
            {
                return "";
            }
            if (xDate == "0")
            {
                return "";
            }

            // Cuts anything past ten characters, so a trailing time in "05/03/2010 10:45" is
            // ignored.
            if (xDate.Length >= 10)
            {
                xDate = xDate.Substring(0, 10);
            }

            string vOut = "";

            try
            {
                string _val = "";
                string _year = "";
                string _month = "";
                string _date = "";
                string _slash = "";

                if (xDate.Contains(@"/"))
                {
                    _slash = "/";
                }
                else if (xDate.Contains(@"\"))
                {
                    _slash = @"\";
                }
                else if (xDate.Contains(@"-"))
                {
                    _slash = "-";
                }
                else if (xDate.Contains(@"*"))
                {
                    _slash = "*";
                }
                else if (xDate.Contains(@"+"))
                {
                    _slash = "+";
                }
                else if (xDate.Length <= 8 && xDate.IsNumeric())
                {
                    // Undelimited digit text of up to eight characters is taken as already compact
                    // and returned as is.
                    return xDate;
                }

                _val = xDate.Trim();

                int TemVal;
                // A numeric last four characters marks the year as last, with the day before the
                // month. "5/3/2010" leaves "5/3", giving day 5 and month 3, and returns
                // "20100305".
                if (Int32.TryParse((_val.Right(4)), out TemVal))
                {
                    _year = _val.Right(4);
                    _val = _val.Substring(0, _val.Length - (4 + 1));
                    _date = _val.Substring(0, _val.IndexOf(_slash));
                    _month = _val.Substring(_val.IndexOf(_slash) + 1);
                    if (_date.Length == 1)
                    {
                        _date = "0" + _date;
                    }
                    if (_month.Length == 1)
                    {
                        _month = "0" + _month;
                    }
                }
                else if (Int32.TryParse((_val.Left(4)), out TemVal))
                {
                    // Year-first branch: the year and one separator are skipped, month comes
                    // before the separator and day after it. "2010/3/5" gives "20100305". If
                    // neither end parses as a year, every part stays empty and the result is "".
                    _year = _val.Left(4);
                    _val = _val.Substring(5);
                    _date = _val.Substring(_val.IndexOf(_slash) + 1);
                    _month = _val.Substring(0, _val.IndexOf(_slash));
                    if (_date.Length == 1)
                    {
                        _date = "0" + _date;
                    }
                    if (_month.Length == 1)
                    {
                        _month = "0" + _month;
                    }
                }
                vOut = _year + _month + _date;
            }
            catch
            {
                throw;
            }
            return vOut;
        }
        /// <summary>
        /// Same as Date_To_Char but reads month before day when the year is last. "3/5/2010" gives
        /// "20100305". There is no pass-through for undelimited digits.
        /// </summary>
        public static string Date_To_Char2(this string xDate)
        {
            if (xDate == null)
            {
                return "";
            }
            if (xDate == "")
            {
                return "";
            }
            if (xDate == "0")
            {
                return "";
            }
            if (xDate.Length >= 10)
            {
                xDate = xDate.Substring(0, 10);
            }

            string vOut = "";

            try
            {
                string _val = "";
                string _year = "";
                string _month = "";
                string _date = "";
                string _slash = "";

                if (xDate.Contains(@"/"))
                {
                    _slash = "/";
                }
                else if (xDate.Contains(@"\"))
                {
                    _slash = @"\";
                }
                else if (xDate.Contains(@"-"))
                {
                    _slash = "-";
                }
                else if (xDate.Contains(@"*"))
                {
                    _slash = "*";
                }
                else if (xDate.Contains(@"+"))
                {
                    _slash = "+";
                }

                _val = xDate.Trim();

                int TemVal;
                if (Int32.TryParse((_val.Right(4)), out TemVal))
                {
                    _year = _val.Right(4);
                    _val = _val.Substring(0, _val.Length - (4 + 1));
                    // Year-last branch: text before the separator is the month here, and text
                    // after it is the day.
                    _month = _val.Substring(0, _val.IndexOf(_slash));
                    _date = _val.Substring(_val.IndexOf(_slash) + 1);

                    if (_date.Length == 1)
                    {
                        _date = "0" + _date;
                    }
                    if (_month.Length == 1)
                    {
                        _month = "0" + _month;
                    }
                }
                else if (Int32.TryParse((_val.Left(4)), out TemVal))
                {
                    _year = _val.Left(4);
                    _val = _val.Substring(5);
                    _month = _val.Substring(_val.IndexOf(_slash) + 1);
                    _date = _val.Substring(0, _val.IndexOf(_slash));
                    
                    if (_date.Length == 1)
                    {
                        _date = "0" + _date;
                    }
                    if (_month.Length == 1)
                    {
                        _month = "0" + _month;
                    }
                }
                vOut = _year + _month + _date;
            }
            catch
            {
                throw;
            }
            return vOut;
        }
        /// <summary>
        /// Returns the last length characters, or the whole text when it is shorter. A negative
        /// length throws ArgumentOutOfRangeException. A null text throws NullReferenceException;
        /// both are rethrown.
        /// </summary>
        private static string Right(this string text, int length)
        {
            string vOut = "";
            try
            {
                if (length < 0)
                {
                    throw new ArgumentOutOfRangeException(
                    "length", "length must be > 0");
                }
                else if (length == 0 || text.Length == 0)
                {
                    vOut = "";
                }
                else if (text.Length <= length)
                {
                    vOut = text;
                }
                else
                {
                    vOut = text.Substring(text.Length - length);
                }
            }
            catch
            {
                throw;
            }
            return vOut;
        }
        /// <summary>
        /// Returns the first length characters, or the whole text when it is shorter. It has the
        /// same negative-length and null rules as Right.
        /// </summary>
        private static string Left(this string text, int length)
        {
            string vOut = "";
            try
            {
                if (length < 0)
                {
                    throw new ArgumentOutOfRangeException(
                    "length", "length must be > 0");
                }
                else if (length == 0 || text.Length == 0)
                {
                    vOut = "";
                }
                else if (text.Length <= length)
                {
                    vOut = text;
                }
                else
                {
                    vOut = text.Substring(0, length);
                }
            }
            catch
            {
                throw;
            }
            return vOut;
        }
        #endregion

        #region RowCollection Functions

        /// <summary>
        /// Returns ColName of the first item whose ColId equals vId, or "" when none matches or the
        /// list is null. Both properties are looked up on the first item's runtime type. An empty
        /// list makes ListName[0] throw.
        /// </summary>
        public static string GetNameFromId<T>(this List<T> ListName, decimal vId, string ColId, string ColName)
        {
            var vOut = "";

            if (ListName != null)
            {
                if (ListName[0] != null)
                {
                    System.Reflection.PropertyInfo pi = ListName[0].GetType().GetProperty(ColName);
                    System.Reflection.PropertyInfo ci = ListName[0].GetType().GetProperty(ColId);
                    foreach (var item in ListName)
                    {
                        // The unboxing cast requires ColId to be a decimal or decimal? property. A
                        // boxed int here throws InvalidCastException.
                        if (((decimal?)ci.GetValue(item, null)) == vId)
                        {
                            vOut = (string)pi.GetValue(item, null);
                            break;
                        }
                    }
                }
            }
            return vOut;
        }

        /// <summary>
        /// Counts columns until one's Name matches. With no match it returns Columns.Count, not -1:
        /// three unmatched columns give 3, which is not a valid index.
        /// </summary>
        public static int GetColIndexFromColName(this DataGrid vDG, string DGColName)
        {
            var vOut = 0;
            foreach (DataGridColumn item in vDG.Columns)
            {
                if (DGColName == (string)item.GetValue(FrameworkElement.NameProperty))
                {
                    break;
                }
                else
                {
                    vOut++;
                }
            }
            return vOut;
        }

        /// <summary>
        /// Same Name match as GetColIndexFromColName. A missing name throws with the name in the
        /// message instead of returning null.
        /// </summary>
        public static DataGridColumn GetColFromColName(this DataGrid vDG, string DGColName)
        {
            DataGridColumn vOut = null;
            foreach (DataGridColumn item in vDG.Columns)
            {
                if (DGColName == (string)item.GetValue(FrameworkElement.NameProperty))
                {
                    vOut = item;
                    break;
                }
            }
            if (vOut == null)
            {
                throw new Exception("There's No Columns Has Such Name '" + DGColName + "'");
            }
            return vOut;
        }

        /// <summary>
        /// Replaces the column's HeaderStyle with a new style that holds only the tooltip setter.
        /// Any earlier header style on that column is dropped. The style is returned so the caller
        /// can add more setters.
        /// </summary>
        public static Style SetDataGridColHeaderToolTip(this DataGridColumn vDGColumn, string vToolTipValue)
        {
            Style _DataHeaderStyle = new Style(typeof(DataGridColumnHeader));
            _DataHeaderStyle.Setters.Add(new Setter(ToolTipService.ToolTipProperty, vToolTipValue));

            vDGColumn.HeaderStyle = _DataHeaderStyle;
            return _DataHeaderStyle;
        }
        #endregion

        #region Validation and Controls
        /// <summary>
        /// Whole numbers in long range, with optional sign and surrounding whitespace, return true.
        /// "1.0", "1,000", "", null and out-of-range values return false, because every parse
        /// exception is caught.
        /// </summary>
        public static bool IsNumeric(this string s)
        {
            try
            {
                long.Parse(s);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses double.Parse in the current culture. Thousands separators and exponents are
        /// accepted, and null or empty text returns false.
        /// </summary>
        public static bool IsDouble(this string s)
        {
            try
            {
                double.Parse(s);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets every writable public property to null. It is used to blank an entity in place
        /// rather than replace it, so references held elsewhere see the cleared values.
        /// </summary>
        public static void ClearFields<T>(this T vEntity)
        {
            foreach (PropertyInfo item in vEntity.GetType().GetProperties())
            {
                // The entities joined in place of the services' copies hold computed names (Itm_Name) with no setter.
                if (item.CanWrite) item.SetValue(vEntity, null, null);
            }
        }

        /// <summary>
        /// Resets direct visual children by type: text emptied, combo to index 0, checkbox cleared,
        /// date removed, time to midnight. It recurses only into nested StackPanels, so fields
        /// inside a Grid or Border child are not reached. Any exception silently ends the walk,
        /// leaving later children unchanged.
        /// </summary>
        public static void ClearStackPanelFields(DependencyObject dep)
        {
            try
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(dep); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(dep, i);
                    TextBox text = child as TextBox;
                    if (text != null) { text.Text = ""; continue; }
                    ComboBox comb = child as ComboBox;
                    if (comb != null) { comb.SelectedIndex = 0; continue; }
                    CheckBox chk = child as CheckBox;
                    if (chk != null) { chk.IsChecked = false; continue; }
                    DatePicker dat = child as DatePicker;
                    if (dat != null) { dat.Text = null; continue; }
                    TimePicker tm = child as TimePicker;
                    // Convert.ToDateTime("00:00") takes today's date at midnight, since the text
                    // holds only a time.
                    if (tm != null) { tm.Value = Convert.ToDateTime("00:00"); continue; }
                    if (child is StackPanel) { ClearStackPanelFields(child); }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Searches the visual tree depth-first for a child named vName. It does not descend into
        /// DataGrid, Button, TextBox or Label, so parts inside their templates are never found. A
        /// match that is not a Control makes the cast throw. The catch then ends the whole search
        /// with null, even if a Control of that name lies later.
        /// </summary>
        public static Control GetControlFromName(this DependencyObject vDep, string vName)
        {
            Control vCntToOut = null;
            try
            {
                int TotalChildrenCount = VisualTreeHelper.GetChildrenCount(vDep);
                for (int i = 0; i < TotalChildrenCount; i++)
                {
                    FrameworkElement childElement = VisualTreeHelper.GetChild(vDep, i) as FrameworkElement;
                    if (childElement != null)
                    {
                        if (childElement.Name == vName)
                        {
                            vCntToOut = (Control)childElement;
                            break;
                        }
                        else if (
                                (!(childElement is DataGrid)) &&
                                (!(childElement is Button)) &&
                                (!(childElement is TextBox)) &&
                                (!(childElement is Label))
                                )
                        {
                            // A recursive hit is passed straight up, so the first match in
                            // pre-order wins.
                            Control vCntChild = childElement.GetControlFromName(vName);
                            if (vCntChild != null)
                            {
                                vCntToOut = vCntChild;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return vCntToOut;
        }

        /// <summary>
        /// Same depth-first search as GetControlFromName, without the type filter. It descends into
        /// every element, templated controls included, and returns any FrameworkElement. It returns
        /// null when nothing matches or the tree cannot be walked.
        /// </summary>
        public static FrameworkElement GetFrameworkElementFromName(this DependencyObject vDep, string vName)
        {
            FrameworkElement vCntToOut = null;
            try
            {
                int TotalChildrenCount = VisualTreeHelper.GetChildrenCount(vDep);
                for (int i = 0; i < TotalChildrenCount; i++)
                {
                    FrameworkElement childElement = VisualTreeHelper.GetChild(vDep, i) as FrameworkElement;
                    if (childElement != null)
                    {
                        if (childElement.Name == vName)
                        {
                            vCntToOut = childElement;
                            break;
                        }
                        else
                        {
                            FrameworkElement vCntChild = childElement.GetFrameworkElementFromName(vName);
                            if (vCntChild != null)
                            {
                                vCntToOut = vCntChild;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return vCntToOut;
        }

        /// <summary>
        /// Climbs visual parents from dep upward, starting with its parent, and stops at the first
        /// FloatingWindow1 or ChildWindow1. Only the field for the window found is set. At the root
        /// both stay unset, so callers test the fields, not the result, which is never null.
        /// </summary>
        public static WinFloatChildReVal GetParentFloatingWindow1(this DependencyObject dep)
        {
            WinFloatChildReVal vOut = new WinFloatChildReVal();
            try
            {
                bool vFound = false;
                DependencyObject depParent = VisualTreeHelper.GetParent(dep);
                while (!vFound)
                {
                    if (depParent is FloatingWindow1)
                    {
                        vOut.FloatingWindowWin = depParent as FloatingWindow1;
                        vFound = true;
                    }
                    else if (depParent is ChildWindow1)
                    {
                        vOut.ChildWindowWin = depParent as ChildWindow1;
                        vFound = true;
                    }
                    else if (depParent == null)
                    {
                        vFound = true;
                    }
                    else
                    {
                        depParent = VisualTreeHelper.GetParent(depParent);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return vOut;
        }
        #endregion

        #region Monnth_Closed_Functions
        /// <summary>
        /// Returns true when any period flagged Close_Flag == 1 overlaps the range vDate1..vDate2.
        /// The test is inclusive: it starts no later than vDate2 and ends no earlier than vDate1.
        /// Dates are compared as text, so they must share one fixed-width year-first form such as
        /// yyyyMMdd. Example: closed 20100101-20100131 against 20100125-20100205 gives true.
        /// </summary>
        public static bool MonthIsClosed(String vDate1, String vDate2, List<PrCloseMonth> vListAllCloseMonths)
        {
            if (vListAllCloseMonths == null) { return false; };
            if (vListAllCloseMonths.Count == 0) { return false; };
            if (vListAllCloseMonths.Where(x => x.Close_Flag == 1).Count()==0) { return false; };

            foreach (PrCloseMonth vCloseMonth in vListAllCloseMonths.Where(x => x.Close_Flag == 1))
            {
   
                // Null dates become "", which sorts before any date. A closed period with no start
                // therefore passes the first test.
                if (vCloseMonth.Close_Date_From.Nvl("").Trim().CompareTo(vDate2.Nvl("").Trim()) <= 0)
                {
                    if (vCloseMonth.Close_Date_To.Nvl("").Trim().CompareTo(vDate1.Nvl("").Trim()) >= 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }



        #endregion

        /// <summary>
        /// Deserializes xml into T with XmlSerializer. When the type name does not occur anywhere
        /// in the string, the text is first wrapped in a root element of that name. Any failure
        /// returns origin unchanged. xml must not be null, because IndexOf runs before the try.
        /// </summary>
        public static T FromXml<T>(T origin, string xml) where T : new()
        {
            string vTypeName = ToolsShare.Nvl(new T().GetType().Name, "");
            // This is a plain substring test, so the type name appearing only inside the content
            // also suppresses the wrapping.
            if (xml.IndexOf(vTypeName) == -1)
                xml = "<" + vTypeName + ">" + ToolsShare.Nvl(xml, "") + "</" + vTypeName + ">";
            try
            {
                using (TextReader reader = new StringReader(xml))
                {
                    try
                    {
                        origin = (T)(new XmlSerializer(typeof(T)).Deserialize(reader));
                    }
                    catch (InvalidOperationException)
                    {
                        // String passed is not XML, simply return origin 
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return origin;
        }

        #region CopyEntity

        /// <summary>
        /// Overwrites vOrgenalEntity in place with vNewEntity's values and returns the same
        /// instance, so a call can be chained or used as an expression. CopyList relies on it to
        /// fill fresh items.
        /// </summary>
        public static T CopyEntity<T>(this T vOrgenalEntity, T vNewEntity)
        {
            Type OType = vOrgenalEntity.GetType();
            Type NType = vNewEntity.GetType();
            foreach (PropertyInfo Oitem in OType.GetProperties())
            {
                // Properties whose type is a generic List are left untouched, so child collections
                // of the original survive. Every other property must also exist on vNewEntity, or
                // GetProperty returns null and the copy throws.
                // A computed property with no setter (Itm_Name) is skipped, as ClearFields does.
                if (Oitem.CanWrite && !Oitem.PropertyType.FullName.Contains("System.Collections.Generic.List"))
                {
                    Oitem.SetValue(vOrgenalEntity, NType.GetProperty(Oitem.Name).GetValue(vNewEntity, null), null);
                }
            }
            return vOrgenalEntity;
        }

        #endregion

        #region Utilities
        /// <summary>
        /// Returns elapsed time as "H:mm". It subtracts whole calendar days, hour fields and minute
        /// fields separately, then borrows an hour when minutes go negative. Example 22:50 to 01:10
        /// the next day: days 1, hours -21, minutes -40, which becomes -22 and 20, so 24-22 gives
        /// "2:20". Seconds are ignored, and a later start gives negative hours.
        /// </summary>
        public static string GetDifferenceHour(DateTime vDateFrom, DateTime vDateTo)
        {
            DateTime dt1A = new DateTime(vDateFrom.Year, vDateFrom.Month, vDateFrom.Day, 0, 0, 0);
            int Days = Convert.ToInt32((new DateTime(vDateTo.Year, vDateTo.Month, vDateTo.Day, 0, 0, 0) - dt1A).TotalDays);

            DateTime dt1B = new DateTime(1, 1, 1, vDateFrom.Hour, 0, 0);
            int Hours = Convert.ToInt32((new DateTime(1, 1, 1, vDateTo.Hour, 0, 0) - dt1B).TotalHours);

            DateTime dt1C = new DateTime(1, 1, 1, 0, vDateFrom.Minute, 0);
            int Minutes = Convert.ToInt32((new DateTime(1, 1, 1, 0, vDateTo.Minute, 0) - dt1C).TotalMinutes);
            if (Minutes < 0)
            {
                Hours--;
                Minutes = 60 + Minutes;
            }
            return ((Days * 24) + Hours).ToString() + ":" + (Minutes.ToString().PadLeft(2, '0'));
        }

        /// <summary>
        /// Both arguments are yyyyMMdd text of at least eight characters. Both dates are taken at
        /// midnight, so TotalDays is whole: 20100101 to 20100301 gives 59.
        /// </summary>
        public static int GetDifferenceDays(string vDateFrom, string vDateTo)
        {
            DateTime dt1A = new DateTime(vDateFrom.Substring(0, 4).Nvl(0), vDateFrom.Substring(4, 2).Nvl(0), vDateFrom.Substring(6, 2).Nvl(0), 0, 0, 0); ;
            int vDays = (new DateTime(vDateTo.Substring(0, 4).Nvl(0), vDateTo.Substring(4, 2).Nvl(0), vDateTo.Substring(6, 2).Nvl(0), 0, 0, 0) - dt1A).TotalDays.Nvl(0);
            return vDays;
        }

        public static int GetDifferenceMonths(string vDateFrom, string vDateTo)
        {
            DateTime dt1 = new DateTime(vDateFrom.Substring(0, 4).Nvl(0), vDateFrom.Substring(4, 2).Nvl(0), vDateFrom.Substring(6, 2).Nvl(0), 0, 0, 0);
            DateTime dt2 = new DateTime(vDateTo.Substring(0, 4).Nvl(0), vDateTo.Substring(4, 2).Nvl(0), vDateTo.Substring(6, 2).Nvl(0), 0, 0, 0);
            // Divides by the average month length, 365.25/12. Nvl(0) then rounds half to even
            // rather than truncating: 45 days give 1.48, so 1; 46 days give 1.51, so 2.
            return (dt2.Subtract(dt1).Days / 30.4375).Nvl(0);
        }

        /// <summary>
        /// Divides days by 365.25 and rounds to nearest, so 183 days, about 0.501 years, already
        /// count as 1.
        /// </summary>
        public static int GetDifferenceYears(string vDateFrom, string vDateTo)
        {
            DateTime dt1 = new DateTime(vDateFrom.Substring(0, 4).Nvl(0), vDateFrom.Substring(4, 2).Nvl(0), vDateFrom.Substring(6, 2).Nvl(0), 0, 0, 0);
            DateTime dt2 = new DateTime(vDateTo.Substring(0, 4).Nvl(0), vDateTo.Substring(4, 2).Nvl(0), vDateTo.Substring(6, 2).Nvl(0), 0, 0, 0);
            return (dt2.Subtract(dt1).Days / 365.25).Nvl(0);
        }

        /// <summary>
        /// Builds a text line "later - earlier = span" from two yyyyMMdd strings. The dates use the
        /// current culture's format, and a newline ends the line.
        /// </summary>
        public static string GetDifferenceDate(string vDateFrom, string vDateTo)
        {
            DateTime dt1 = new DateTime(vDateFrom.Substring(0, 4).Nvl(0), vDateFrom.Substring(4, 2).Nvl(0), vDateFrom.Substring(6, 2).Nvl(0), 0, 0, 0);
            DateTime dt2 = new DateTime(vDateTo.Substring(0, 4).Nvl(0), vDateTo.Substring(4, 2).Nvl(0), vDateTo.Substring(6, 2).Nvl(0), 0, 0, 0);
            TimeSpan ts = dt2 - dt1;
            return string.Format("{0} - {1} = {2}", dt2, dt1, ts) + "\n";
        }

        /// <summary>
        /// Subtracts birth year from the current year, then takes one off while the birthday is
        /// still ahead in that year. Now 2010-03-04 with birth 2000-03-05 gives 9. A 29 February
        /// birthday counts as reached only from 1 March in non-leap years.
        /// </summary>
        public static int CalculateAge(DateTime vNowDate, DateTime vBirthDate)
        {
            int age;
            age = vNowDate.Year - vBirthDate.Year;
            if (vNowDate.Month < vBirthDate.Month ||
              (vNowDate.Month == vBirthDate.Month &&
               vNowDate.Day < vBirthDate.Day))
                age--;
            return age;
        }

        /// <summary>
        /// Same rule as the DateTime overload, with both dates given as yyyyMMdd text and the
        /// current date first.
        /// </summary>
        public static int CalculateAge(string vNowDate, string vBirthDate)
        {
            DateTime dt1 = new DateTime(vNowDate.Substring(0, 4).Nvl(0), vNowDate.Substring(4, 2).Nvl(0), vNowDate.Substring(6, 2).Nvl(0), 0, 0, 0);
            DateTime dt2 = new DateTime(vBirthDate.Substring(0, 4).Nvl(0), vBirthDate.Substring(4, 2).Nvl(0), vBirthDate.Substring(6, 2).Nvl(0), 0, 0, 0);

            int age;
            age = dt1.Year - dt2.Year;
            if (dt1.Month < dt2.Month ||
              (dt1.Month == dt2.Month &&
               dt1.Day < dt2.Day))
                age--;
            return age;
        }

        #endregion

        #region Colors

        /// <summary>
        /// Passes the channels in R, B, G, A order. A colour with R=11, G=22, B=33, A=FF (hex)
        /// becomes "113322FF", the layout GetColorFromHexString reads back.
        /// </summary>
        public static string ColorToHexString(this Color vClr)
        {
            return RBGToHexString(vClr.R, vClr.B, vClr.G, vClr.A);
        }
        /// <summary>
        /// Return a Hex value or a the values of the Color >>> "FFFFFFFF"
        /// </summary>
        /// <param name="r">R in RBG value</param>
        /// <param name="g">B in RBG value</param>
        /// <param name="b">G in RBG value</param>
        /// <param name="a">A in RBG value usually it is 255</param>
        /// <returns>Return a Hex value or a the values of the Color</returns>
        public static string RBGToHexString(byte r, byte b, byte g, byte a)
        {
            // Each byte becomes two uppercase hex digits, padded with a leading zero, in parameter
            // order: 10, 255, 0, 255 gives "0AFF00FF".
            return (@"" +
                Convert.ToString(r, 16).PadLeft(2, '0') +
                Convert.ToString(b, 16).PadLeft(2, '0') +
                Convert.ToString(g, 16).PadLeft(2, '0') +
                Convert.ToString(a, 16).PadLeft(2, '0')
                ).ToUpper();
        }

        public static Color GetColorFromHexString(string vStr)
        {
            // The eight hex digits parse into one int; "FFFFFFFF" gives -1, which is still
            // accepted. On a little-endian machine "11223344" yields bytes 44, 33, 22, 11.
            // FromArgb then gets A=44, R=11, G=33, B=22. Fewer than eight digits act as leading
            // zeros, so the R byte comes first.
            byte[] res = BitConverter.GetBytes(int.Parse(vStr, System.Globalization.NumberStyles.AllowHexSpecifier));
            //The string holds R, B, G, A as written by RBGToHexString.
            var val = Color.FromArgb(res[0], res[3], res[1], res[2]);
            //And return
            return val;
        }
        #endregion

        #region ComboBox

        /// <summary>
        /// Builds a combo query description with empty alias, filter and ordering, set to "" rather
        /// than left null. The longer overloads fill more of these fields.
        /// </summary>
        public static ComboEntityParameter AddCombo(String tableName, String id, String colName)
        {
            ComboEntityParameter vTemCombo = new ComboEntityParameter();
            vTemCombo.tableName = tableName;
            vTemCombo.idName = id;
            vTemCombo.fieldName = colName;
            vTemCombo.aliasName = "";
            vTemCombo.whereStatment = "";
            vTemCombo.OrderBy = "";
            return vTemCombo;
        }

        /// <summary>
        /// Same as the three-argument form, adding the alias.
        /// </summary>
        public static ComboEntityParameter AddCombo(String tableName, String id, String colName, String aliasName)
        {
            ComboEntityParameter vTemCombo = new ComboEntityParameter();
            vTemCombo.tableName = tableName;
            vTemCombo.idName = id;
            vTemCombo.fieldName = colName;
            vTemCombo.aliasName = aliasName;
            vTemCombo.whereStatment = "";
            vTemCombo.OrderBy = "";
            return vTemCombo;
        }

        public static ComboEntityParameter AddCombo(String tableName, String id, String colName, String aliasName, String whereStatment)
        {
            ComboEntityParameter vTemCombo = new ComboEntityParameter();
            vTemCombo.tableName = tableName;
            vTemCombo.idName = id;
            vTemCombo.fieldName = colName;
            vTemCombo.aliasName = aliasName;
            vTemCombo.whereStatment = whereStatment;
            vTemCombo.OrderBy = "";
            return vTemCombo;
        }

        public static ComboEntityParameter AddCombo(String tableName, String id, String colName, String aliasName, String whereStatment, String vOrderBy)
        {
            ComboEntityParameter vTemCombo = new ComboEntityParameter();
            vTemCombo.tableName = tableName;
            vTemCombo.idName = id;
            vTemCombo.fieldName = colName;
            vTemCombo.aliasName = aliasName;
            vTemCombo.whereStatment = whereStatment;
            vTemCombo.OrderBy = vOrderBy; 
            return vTemCombo;
        }

        /// <summary>
        /// Binds cmbCombo to the entries of list whose tableName equals tableName, with a
        /// case-sensitive match. Items show nameA and select by id. The same ComboEntity objects
        /// are placed in a new collection, and an entry with a null tableName throws.
        /// </summary>
        public static ComboBox PrepareCombo(ComboBox cmbCombo, ObservableCollection<ComboEntity> list, string tableName)
        {
            try
            {
                ObservableCollection<ComboEntity> e1 = new ObservableCollection<ComboEntity>();
                foreach (ComboEntity l in list)
                {
                    if (l.tableName.Equals(tableName))
                    {
                        e1.Add(l);
                    }
                }

                cmbCombo.ItemsSource = e1;
                cmbCombo.SelectedValuePath = "id";
                cmbCombo.DisplayMemberPath = "nameA";

                return cmbCombo;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Passes an empty label, so a non-null vZero gets the fixed Arabic placeholder entry.
        /// </summary>
        public static ComboBox PrepareCombo(ComboBox cmbCombo, ObservableCollection<ComboEntity> list, string tableName, decimal? vZero)
        {
            return PrepareCombo(cmbCombo, list, tableName, vZero, "");
        }
        /// <summary>
        /// A non-null Zero, whatever its value, puts an entry with id 0 first. Its label is vAll,
        /// or the fixed Arabic text when vAll is blank. vAll must not be null in that case, because
        /// Trim is called on it.
        /// </summary>
        public static ComboBox PrepareCombo(ComboBox cmbCombo, ObservableCollection<ComboEntity> list, string tableName, decimal? Zero, string vAll)
        {
            try
            {
                ObservableCollection<ComboEntity> cbList = new ObservableCollection<ComboEntity>();

                if (Zero != null)
                {
                    var ent = new ComboEntity()
                    {
                        id = 0,
                        tableName = tableName,
                        nameA = (vAll.Trim().Length == 0 ? "غير محدد" : vAll)
                    };
                    cbList.Add(ent);
                }

                foreach (ComboEntity comboItem in list)
                {
                    if (comboItem.tableName.Equals(tableName))
                        cbList.Add(comboItem);
                }
                cmbCombo.ItemsSource = cbList;
                cmbCombo.SelectedValuePath = "id";
                cmbCombo.DisplayMemberPath = "nameA";
                return cmbCombo;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region Inversion ValidationSummary Alignment

        /// <summary>
        /// Tests whether the two controls' rectangles overlap in vRootVisual coordinates. Touching
        /// edges do not count: a bottom control ending at x=100 and an upper one starting there
        /// give false. Width and Height are the set sizes; an unset size is NaN, every comparison
        /// with it is false, and the result stays true. Any transform failure also leaves it true.
        /// </summary>
        public static Boolean IsCompotnentUnderIt(this ValidationSummary vUpperControl, Control vBottomControl, Grid vRootVisual)
        {
            Boolean vOut = true;

            try
            {
                Point objBottomPoint = vBottomControl.TransformToVisual(vRootVisual).Transform(new Point(0, 0));
                Point objUpperPoint = vUpperControl.TransformToVisual(vRootVisual).Transform(new Point(0, 0));
                double vBottomWidthAfter = objBottomPoint.X + vBottomControl.Width;
                double vBottomHeightAfter = objBottomPoint.Y + vBottomControl.Height;

                if (vBottomWidthAfter <= objUpperPoint.X || vBottomHeightAfter <= objUpperPoint.Y)
                {
                    vOut = false;
                }
                else
                {
                    if (objBottomPoint.X >= objUpperPoint.X + vUpperControl.Width || objBottomPoint.Y >= objUpperPoint.Y + vUpperControl.Height)
                    {
                        vOut = false;
                    }
                }
            }
            catch (Exception)
            {
            }
            return vOut;
        }

        /// <summary>
        /// Flips the summary to the opposite corner: Top and Bottom swap, Left and Right swap.
        /// Center or Stretch become Top or Left.
        /// </summary>
        public static void InversionAlignment(this ValidationSummary vValidationSummary)
        {
            try
            {
                if (vValidationSummary.VerticalAlignment == VerticalAlignment.Top)
                {
                    vValidationSummary.VerticalAlignment = VerticalAlignment.Bottom;
                }
                else
                {
                    vValidationSummary.VerticalAlignment = VerticalAlignment.Top;
                }

                if (vValidationSummary.HorizontalAlignment == HorizontalAlignment.Left)
                {
                    vValidationSummary.HorizontalAlignment = HorizontalAlignment.Right;
                }
                else
                {
                    vValidationSummary.HorizontalAlignment = HorizontalAlignment.Left;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Tools Collection 
        /// <summary>
        /// Returns the item after item, wrapping from the last to the first. Duplicates use the
        /// first occurrence. An item not in the list gives IndexOf -1, so the first item is
        /// returned. An empty list throws.
        /// </summary>
        public static T NextItem<T>(this IList<T> list, T item)
        {
            return list[(list.IndexOf(item) + 1) == list.Count ? 0 : list.IndexOf(item) + 1];
        }
        #endregion

        #region DateTime_Char And Data
        /// <summary>
        /// Return The DATE Value with a given format from Date in DATETIME
        /// vDateTimeFormat VALUES 
        /// Only with TIME >> "HH:mm tt"
        /// Only with DATE >> "yyyy/MM/dd"
        /// WITH ONE SPACE >> "yyyy/MM/dd HH:mm tt" , "HH:mm tt yyyy/MM/dd" ,"HH24mm yyyy/MM/dd" ,"yyyy/MM/dd HH24mm"
        /// WITH YYYY OR Yyyy ..etc.
        /// /,*,\,- in the any place
        /// </summary>
        /// <param name="vDate"> ex: 2010/4/2 10:45 AM</param>
        /// <param name="vDateTimeFormat">"yyyy/MM/dd HH:mm tt" "yyyy/MM/dd HH:mm tt",</param>
        /// <param name="vType">"DATE" for the date part, any other value for the time part</param>
        /// <returns>yyyyMMdd for "DATE", otherwise HH:mm</returns>
        public static string DateTime_To_Char(this string vDate, string vDateTimeFormat, string vType)
        {
            // Date and time parts are located by splitting both vDate and the format on single
            // spaces. Both parts are parsed whatever vType asks for, so vDate must carry a date
            // and an H:mm time, or an index or format exception escapes.
            string[] Date_Vals = vDate.Split(' ');
            string[] Format_Val = vDateTimeFormat.Split(' ');
            int Format_Val_Length = Format_Val.Count();

            char cDate2 = ' ';
            String y1 = "";
            String y2 = "";
            int i23 = 0;
            int i22 = 0;
            int i25 = 0;
            String ya1 = "";
            int i3 = 0;
            int i24 = 0;
            int i26 = 0;
            int i32 = 0;
            int i33 = 0;
            // With a three-part format such as "yyyy/MM/dd HH:mm AM", y1 becomes the date pattern
            // and y2 the time pattern.
            if (Format_Val.Count() == 3)
            {
                foreach (string t0 in Format_Val)
                {
                    if (t0.IndexOf("yyyy") >= 0)
                    {
                        y1 = t0;
                    }
                    if (y1.Nvl("").Trim().Length > 0) break;
                }
                foreach (string t1 in Format_Val)
                {
                    // HH24 contains HH, so the second test is already covered by the first.
                    if ((t1.IndexOf("HH") >= 0) || (t1.IndexOf("HH24") >= 0))
                    {
                        y2 = t1;
                        y2.IndexOf("24");
                    }

                    if (y2.Nvl("").Trim().Length > 0) break;
                }
                // ya1 becomes AM only when a format part holds the literal text AM. A tt marker
                // leaves it empty, and then a PM in vDate adds nothing.
                foreach (string t4 in Format_Val)
                {
                    if (t4.IndexOf("AM") >= 0)
                    {
                        ya1 = "AM";
                    }

                    if (ya1.Nvl("").Trim().Length > 0) break;
                }

                i22 = vDateTimeFormat.IndexOf(y1);
                i23 = vDateTimeFormat.IndexOf(y2);
                i25 = vDateTimeFormat.IndexOf(ya1);

                if (Format_Val_Length == 2)
                {
                    if (i22 == 0)
                    {
                        i3 = 0;
                        i32 = 1;
                    }
                    else if (i23 == 0)
                    {
                        i3 = 1;
                        i32 = 0;
                    }
                }
                else if (Format_Val_Length == 3)
                {
                    // Picks which space-separated part of vDate holds the date: 0 when the date
                    // pattern starts the format, 2 when its format position equals vDate's length
                    // minus the pattern length, and 1 otherwise. For "yyyy/MM/dd HH:mm AM" with
                    // "2010/04/02 10:45 AM", the date is part 0 and the time part 1.
                    if (i22 == 0)
                    {
                        i3 = 0;
                    }
                    else if (i22 == vDate.Length - y1.Length)
                    {
                        i3 = 2;
                    }
                    else
                    {
                        i3 = 1;
                    }

                    if (i23 == 0)
                    {
                        i32 = 0;
                    }
                    else if (i23 == vDate.Length - y2.Length)
                    {
                        i32 = 2;
                    }
                    else
                    {
                        i32 = 1;
                    }

                    if (i25 != 0)
                    {
                        if (i25 == vDate.Length - 2)
                        {
                        }

                    }
                }
            }
            else
            {
                // When the format does not have three parts, y1 is taken from vDate's first part,
                // not from the format. Date and time are then both read from part 0.
                y1 = Date_Vals[0];
            }
            // The separator is the first character of y1 that is not one of the letters y, m or d
            // in either case. For "yyyy/MM/dd" it is '/'.
            foreach (char t12 in y1)
            {
                if (!t12.Equals('y') && !t12.Equals('Y') && !t12.Equals('m') && !t12.Equals('M') && !t12.Equals('d') && !t12.Equals('D'))
                {
                    cDate2 = t12;
                    break;
                }
            }
            string[] ytemsss;
            ytemsss = y1.Split(cDate2);
            int y100 = 0;
            int y10 = 0;
            int y104 = 0;
            foreach (string h in ytemsss)
            {
                y100 = y1.IndexOf("d");

                if (y100 >= 0) break;
            }
            foreach (string h in ytemsss)
            {
                y10 = y1.IndexOf("M");

                if (y10 >= 0) break;
            }
            foreach (string h in ytemsss)
            {
                y104 = y1.IndexOf("y");

                if (y104 >= 0) break;
            }
            // The position of day, month and year within the date is 0 when the letter starts the
            // pattern, 2 when the pattern ends with it, and 1 otherwise. "yyyy/MM/dd" gives year
            // 0, month 1, day 2; "dd/MM/yyyy" gives day 0, month 1, year 2. Only lowercase d and y
            // and uppercase M are searched.
            if (y100 == 0)
            {
                i24 = 0;
            }
            else if (y1.LastIndexOf("d") == y1.Length - 1)
            {
                i24 = 2;
            }
            else
            {
                i24 = 1;
            }
            if (y10 == 0)
            {
                i26 = 0;
            }
            else if (y1.LastIndexOf("M") == y1.Length - 1)
            {
                i26 = 2;
            }
            else
            {
                i26 = 1;
            }
            if (y104 == 0)
            {
                i33 = 0;
            }
            else if (y1.LastIndexOf("y") == y1.Length - 1)
            {
                i33 = 2;
            }
            else
            {
                i33 = 1;
            }

            string y3 = Date_Vals[i3];
            string[] y4 = y3.Split(cDate2);
            int dfDay = y4[i24].Nvl(0);
            int dfmonth = y4[i26].Nvl(0);
            int dfyear = y4[i33].Nvl(0);
            // Packs the fields as year*10000 + month*100 + day: 2010, 4, 2 gives 20100402.
            // Single-digit input such as 2010/4/2 gives the same result.
            dfyear = dfyear * 100 + dfmonth;
            dfyear = dfyear * 100 + dfDay;
            y3 = dfyear.ToString();
            string[] ytemss = Date_Vals[i32].Split(':');
            int dfHour = ytemss[0].Nvl(0);
            int dfMinute = ytemss[1].Nvl(0);


            // Adding 100 and keeping the last two digits pads the number: hour 9 becomes "109",
            // then "09".
            int dfHour2 = 100 + dfHour;
            String dfHour1 = dfHour2.ToString().Substring(1, 2);
            String dfHour11 = ":";
            int dfMinute2 = 100 + dfMinute;
            String dfMinute1 = dfMinute2.ToString().Substring(1, 2);


            string y5 = dfHour1 + dfHour11 + dfMinute1;
            // A PM time adds 12 hours, so 10:45 PM gives "22:45". 12 PM reaches 24 and is written
            // "12:mm". Times marked AM keep their hour, so 12 AM stays "12:mm".
            if (ya1.Equals("AM") && (vDate.IndexOf("PM") >= 0))
            {
                dfHour = dfHour + 12;
                if (dfHour == 24)
                {
                    y5 = "12:" + dfMinute1;
                }
                else
                {
                    dfHour2 = 100 + dfHour;
                    dfHour1 = dfHour2.ToString().Substring(1, 2);
                    dfHour11 = ":";

                    dfMinute2 = 100 + dfMinute;
                    dfMinute1 = dfMinute2.ToString().Substring(1, 2);

                    y5 = dfHour1 + dfHour11 + dfMinute1;
                }

            }

            if (vType.Equals("DATE"))
            {
                return y3;
            }
            else
            {
                return y5;
            }
        }
        /// <summary>
        /// Converts a date string to DateTime.
        /// </summary>
        /// <param name="vDateS">yyyyMMDD</param>
        /// <returns></returns>
        public static DateTime CharToDataTime(this string vDateS)
        {
            // Parses exact yyyyMMdd text with invariant culture. Any other text, null or empty
            // included, returns default(DateTime), i.e. 1 January of year 1.
            DateTime convertedDate;
            if (DateTime.TryParseExact(vDateS, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out convertedDate))
            {
                return convertedDate;
            }
            else
            {
                return new DateTime();
            }
        }

        /// <summary>
        /// A new DatePicker is created on each call. On a parse failure its SelectedDate is left
        /// unset, not cleared to a value.
        /// </summary>
        public static DatePicker CharToDataPicker(this string vDateS)
        {
            DatePicker vTemDate = new DatePicker();
            DateTime vDateTime;
            if (DateTime.TryParseExact(vDateS, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out vDateTime))
            {
                vTemDate.SelectedDate = vDateTime.Date;
                return vTemDate;
            }
            else
            {
                return vTemDate;
            }
        }
        #endregion
        
        #region Collections
        /// <summary>
        /// Returns true only for a non-null collection holding at least one item.
        /// </summary>
        public static bool IsNullAndNonZeroCount(this ICollection vVal)
        {
            var vOut = false;
            if (vVal != null && vVal.Count > 0)
            {
                vOut = true;
            }
            return vOut;
        }
        #endregion
        
        #region Copy properties with same name between Instance of 2 Entities
        /// <summary>
        /// Copies each public property of vOrgenalEntity that also exists by name on vOtherEntity,
        /// and returns the same instance. There is no CanWrite check, unlike CopyEntity. A
        /// read-only target property, or a type that does not match, makes SetValue throw.
        /// </summary>
        public static T FillSharedProperty<T, O>(this T vOrgenalEntity, O vOtherEntity)
        {
            Type OType = vOrgenalEntity.GetType();
            Type NType = vOtherEntity.GetType();
            foreach (PropertyInfo Oitem in OType.GetProperties())
            {
                if (vOtherEntity.GetType().GetProperty(Oitem.Name) != null)
                {
                    Oitem.SetValue(vOrgenalEntity, NType.GetProperty(Oitem.Name).GetValue(vOtherEntity, null), null);
                }
            }
            return vOrgenalEntity;
        }
        #endregion

        /// <summary>
        /// Posts the query-string part of parameters to ReportPage.aspx under the AppFolder host
        /// parameter, opening the result in a new browser window. The form is added, submitted and
        /// removed in turn, so the returned element is already detached. Each pair must contain
        /// '='; a pair without it makes nameVal[1] throw.
        /// </summary>
        public static HtmlElement BuildHtmlFormPrint(string parameters)//Data must be like >> Report.aspx?BY=1&TY=11&EI=1&IMG=
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement form = doc.CreateElement("form");
            HtmlElement body = doc.Body;
            string[] rPro = parameters.Split('?');
            string QueryString = rPro.ElementAtOrDefault(1);

            string ReportPage = rPro.ElementAtOrDefault(0);

            // Appending the current tick count gives each request a distinct URL.
            form.SetAttribute("action", Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks);
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            if (!QueryString.IsNullOrEmptyHit())
            {
                foreach (string pair in QueryString.Split('&'))
                {
                    string[] nameVal = pair.Split('=');

                    HtmlElement input = doc.CreateElement("input");

                    input.SetAttribute("name", nameVal[0]);
                    // Split on '=' keeps only the text up to a second '='. Values therefore carry
                    // &, = and ? in the escaped form AppendFormatHit writes, and they are restored
                    // here before posting.
                    input.SetAttribute("value", nameVal[1].RemapReplacedChar());
                    form.AppendChild(input);

                }
            }
            body.AppendChild(form);
            form.Invoke("submit", new object[0]);
            body.RemoveChild(form);

            return form;
        }

        /// <summary>
        /// Escapes &amp;, = and ? inside string arguments with DataStrings tokens, so a value such
        /// as "A&amp;B" cannot break a query string built from format. The format text itself is
        /// left alone, so its own separators still work. Non-string arguments are untouched.
        /// Because args is a params array, an array passed in directly is changed in place.
        /// </summary>
        public static StringBuilder AppendFormatHit(this StringBuilder strSB, string format, params object[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                string value = args[i] as string;
                if (value != null)
                {
                    args[i] = value.Replace("&", DataStrings.ReplaceAndChar).Replace("=", DataStrings.ReplaceEqualChar).Replace("?", DataStrings.ReplaceQuestionChar);
                }
            }
            return strSB.AppendFormat(format, args);
        }

        /// <summary>
        /// Posts the report request to the API server's print endpoint in a new window. It sends
        /// four fields: user and company from the host init parameters, CommonValues.WcfToken, and
        /// the query string as one unsplit RepParameters value. A missing "un" or "cm" init
        /// parameter throws KeyNotFoundException.
        /// </summary>
        public static void BuildHtmlFormPrintJson(string parameters)//Data must be like >> Report.aspx?BY=1&TY=11&EI=1&IMG=
        {
            string[] rPro = parameters.Split('?');
            string QueryString = rPro.ElementAtOrDefault(1);

            string ReportPage = rPro.ElementAtOrDefault(0);
            DtoDirectPrint dDirP = new DtoDirectPrint();

            dDirP.Un = Application.Current.Host.InitParams["un"];
            dDirP.RepParameters = QueryString;

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement form = doc.CreateElement("form");
            HtmlElement body = doc.Body;

            form.SetAttribute("action", CommonValues.ApiServer + "Api/PrintApi/Print");
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            HtmlElement inputUn = doc.CreateElement("input");
            inputUn.SetAttribute("name", string.Format("{0}", "Un"));
            inputUn.SetAttribute("value", Application.Current.Host.InitParams["un"]);
            form.AppendChild(inputUn);

            HtmlElement inputCom = doc.CreateElement("input");
            inputCom.SetAttribute("name", string.Format("{0}", "Cm"));
            inputCom.SetAttribute("value", Application.Current.Host.InitParams["cm"]);
            form.AppendChild(inputCom);

            HtmlElement inputToken = doc.CreateElement("input");
            inputToken.SetAttribute("name", string.Format("{0}", "WcfKey"));
            inputToken.SetAttribute("value", CommonValues.WcfToken);
            form.AppendChild(inputToken);

            // The query string goes as one value, so escaped values are not passed through
            // RemapReplacedChar on this path.
            HtmlElement input = doc.CreateElement("input");
            input.SetAttribute("name", "RepParameters");
            input.SetAttribute("value", QueryString);

            form.AppendChild(input);

            body.AppendChild(form);
            form.Invoke("submit", new object[0]);
            body.RemoveChild(form);
        }

        #region OtherStrings

        #region String Extend Functions

        public static bool IsNullOrEmptyHit(this string str)
        {
            return string.IsNullOrEmpty(str);
        }


        #endregion

        /// <summary>
        /// Parameter Issue For Report 
        /// This function Allows you to re-apply specific characters, that we removed earlier
        /// to not make any problems while sending to server including ("&" "=" "?" ).
        /// applying to parameters in specific order is must. 
        /// </summary>
        /// <param name="source">the string value that we using to remap.</param>
        /// <returns>a string Value with the reapplied characters.</returns>
        public static string RemapReplacedChar(this string source)
        {
            // Reverses the escaping done by AppendFormatHit. BuildHtmlFormPrint calls it for each
            // value, and a null source throws.
            return source.Replace(DataStrings.ReplaceAndChar, "&").Replace(DataStrings.ReplaceEqualChar, "=").Replace(DataStrings.ReplaceQuestionChar, "?");
        }
        #endregion

        /// <summary>
        /// The items are copied into a new collection, so later changes to either sequence do not
        /// affect the other's membership. A null source throws ArgumentNullException.
        /// </summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> vEnumerable)
        {
            return new ObservableCollection<T>(vEnumerable);
        }

        #region SignalR

        /// <summary>
        /// Fills vTEntity's public properties from subData by property name and returns the same
        /// instance. An empty dictionary leaves the entity unchanged. A null dictionary throws at
        /// Count, and the outer catch rethrows it.
        /// </summary>
        public static T EntityfromDic<T>(this T vTEntity, Dictionary<string, string> subData)
        {
            try
            {
                if (subData.Count == 0)
                {
                    return vTEntity;
                }
                PropertyInfo[] vListOfProp = vTEntity.GetType().GetProperties();

                try
                {
                    foreach (PropertyInfo Prop in vListOfProp)
                    {
                        // Each property has its own try. A missing key, a property without a
                        // setter, or a value its type cannot take leaves that one property
                        // unchanged and moves on to the next.
                        try
                        {
                            // Types are matched by substring of FullName, so nullable forms such
                            // as Nullable<Decimal> fall into the same branches. Blank values
                            // become "" or zero through Nvl.
                            if (Prop.PropertyType.FullName.Contains("System.String"))
                            {
                                Prop.SetValue(vTEntity, subData[Prop.Name].Nvl(""), null);
                            }
                            else if (Prop.PropertyType.FullName.Contains("System.Decimal"))
                            {
                                Prop.SetValue(vTEntity, subData[Prop.Name].Nvl(System.Decimal.Zero), null);
                            }
                            else if (Prop.PropertyType.FullName.Contains("System.Double"))
                            {
                                Prop.SetValue(vTEntity, subData[Prop.Name].Nvl(0d), null);
                            }
                            else if (Prop.PropertyType.FullName.Contains("System.Int32") || Prop.PropertyType.FullName.Contains("System.Int64"))
                            {
                                Prop.SetValue(vTEntity, subData[Prop.Name].Nvl(0), null);
                            }
                            else
                            {
                                Prop.SetValue(vTEntity, subData[Prop.Name].Nvl(""), null);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }

                return vTEntity;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /*SignalR Functions*/
        #region SignalR Functions
        public static ObservableCollection<T> ListfromDic<T>(this ObservableCollection<T> listPrev, Dictionary<string, string> subData, string vFieldName, string vEntityName) where T : new()
        {
            // Applies one change message to listPrev and returns the same collection. A matching
            // ENTITY_NAME is required first, and ENTITY_NAME must exist because this lookup runs
            // before the try. The item whose vFieldName value equals ID is either removed when
            // STATUS is DELETED or updated in place. With no match, a new T filled from subData is
            // appended.
            if (!vEntityName.Equals(subData["ENTITY_NAME"]))
            {
                return listPrev;
            }
            try
            {
                if (subData.Count == 0)
                {
                    return listPrev;
                }
                Type vType = typeof(T);
                PropertyInfo vPropInfo = vType.GetProperty(vFieldName);
                T Entity = new T();
                PropertyInfo[] vListOfProp = vType.GetProperties();
                bool vIsNewElement = true;
                bool vDeleteExisting = false;
                int vDeleteItemIndex = -1;

                foreach (var item in listPrev)
                {
                    // The index is incremented before the comparison, so at the break it holds the
                    // matching item's position.
                    vDeleteItemIndex++;
                    var vTestValue = vPropInfo.GetValue(item, null).Nvl(System.Decimal.Zero);

                    // Both sides go through Nvl(decimal), so a null or blank ID matches an item
                    // whose key is null or 0.
                    if (subData["ID"].Nvl(decimal.Zero) == vPropInfo.GetValue(item, null).Nvl(decimal.Zero))
                    {
                        if (subData["STATUS"].Nvl("").Equals("DELETED"))
                        {
                            vDeleteExisting = true;
                            vIsNewElement = false;
                            break;
                        }
                        else 
                        {
                            item.EntityfromDic<T>(subData);
                            vIsNewElement = false;
                        }
                        break;
                    }
                }

                if (vIsNewElement)
                {
                    T TemItem = new T();
                    TemItem.EntityfromDic<T>(subData);
                    listPrev.Add(TemItem);
                }

                // The removal waits until after the foreach, because changing an
                // ObservableCollection while it is being enumerated throws
                // InvalidOperationException.
                if (vDeleteExisting)
                {
                    listPrev.RemoveAt(vDeleteItemIndex);
                }

                return listPrev;
                
            }
            catch (Exception)
            {

                throw;
            }
        }


        #endregion

        #endregion

    /// <summary>
    /// Appends a fresh T to list1 for each item of list2, filled through CopyEntity, and returns
    /// list1 itself. Generic List properties of each new item keep whatever T's constructor gave
    /// them. A null or empty list2 leaves list1 as it was.
    /// </summary>
    public static ObservableCollection<T> CopyList<T>(this ObservableCollection<T> list1, ObservableCollection<T> list2) where T : new()
    {
        if (list2 == null)
        {
            return list1;
        }
        if (list2.Count == 0)
        {
            return list1;
        }
        foreach (T item in list2)
        {
            T vTItem = new T();
            vTItem.CopyEntity(item);
            list1.Add(vTItem);
        }
        return list1;
    }
        /// <summary>
        /// Removes all items from the collection, if they are match predicate.
        /// </summary> 
        /// <param name="collection">The collection from which to remove items.</param>
        /// <param name="match">The predicate used for testing if an item should be removed.</param>
        /// <returns>The number of removed items.</returns>
        public static Int32 RemoveAllHit<T>(this ICollection<T> collection, Predicate<T> match)
        {
            // Null arguments and read-only collections are rejected before any item is touched.
            if (collection == null) { throw new NullReferenceException("collection"); }
            if (match == null) { throw new NullReferenceException("match"); }
            if (collection.IsReadOnly)
            { throw new NotSupportedException(String.Format("The {0} is read-only.", "collection")); }

            // iterate HashSet way
            HashSet<T> hashSet = collection as HashSet<T>;
            // HashSet and List have built-in bulk removal that returns the removed count, so they
            // are used directly.
            if (hashSet != null)
            {
                return hashSet.RemoveWhere(match);
            }

            // iterate List way
            List<T> list = collection as List<T>;
            if (list != null)
            {
                return list.RemoveAll(match);
            }

            // iterate legacy way: O(n^2)
            Int32 count = 0;

            IList<T> iList = collection as IList<T>;
            if (iList != null)
            {
                // Walks backwards so that removing index i only shifts items already visited. With
                // [a, b, c] where a and b match: c is kept, b is removed, then a, and the count is
                // 2.
                for (Int32 i = iList.Count - 1; i >= 0; i--)
                {
                    T item = iList[i];
                    if (match(item))
                    {
                        iList.RemoveAt(i);
                        count++;
                    }
                }
            }
            else
            {
                // Matches are copied into a list first, because removing from a collection while
                // enumerating it throws. Only removals that report success are counted.
                foreach (var item in new List<T>(collection.Where(x => match(x))))
                {
                    if (collection.Remove(item)) { count++; }
                }
            }
            return count;
        }



        /// <summary>
        /// Converts a value to T (a nullable T takes its underlying type); null gives default(T).
        /// </summary>
        public static T To<T>(this Object vValue)
        {
            if (vValue == null)
            {
                return default(T);
            }
            // Nullable targets convert to their underlying type, and the boxed result unboxes into
            // T. The invariant culture makes "1.5".To<double>() give 1.5 under any regional
            // setting. A double 2.5 to int rounds half to even, giving 2. Text "2.5" to int throws
            // FormatException, and DBNull throws InvalidCastException.
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(vValue, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a value to int (null gives 0).
        /// </summary>
        public static int ToInt(this Object vValue)
        {
            // A double 3.7 gives 4, while the text "3.7" throws, because text goes through Int32
            // parsing.
            return vValue.To<int>();
        }

        /// <summary>
        /// Selects row vIndex of the grid and brings it into view (pgInvoices' quantity check).
        /// </summary>
        public static void SelectRowItemInDataGrid(DataGrid vDG, int vIndex)
        {
            // An index of -1 clears the selection; SelectedItem is then null and nothing scrolls.
            vDG.SelectedIndex = vIndex;
            if (vDG.SelectedItem != null)
                vDG.ScrollIntoView(vDG.SelectedItem, vDG.CurrentColumn);
        }

        /// <summary>
        /// Moves the grid's current cell vStep columns on within its row, wrapping to the first.
        /// </summary>
        public static void FnNavigateCellInDataGrid(DataGrid vDG, int vStep)
        {
            // An empty grid has no cell to move to. Without this guard the % below would divide by
            // zero.
            if (vDG.Columns.Count == 0)
                return;
            int vFrom = vDG.CurrentColumn == null ? 0 : vDG.Columns.IndexOf(vDG.CurrentColumn);
            // Wraps with modulo: with 5 columns, current column 3 and step 4, the target is
            // (3+4)%5 = 2. vFrom + vStep must not be negative, because % keeps the sign and
            // Columns[-1] throws. Collapsed columns can still be landed on.
            vDG.CurrentColumn = vDG.Columns[(vFrom + vStep) % vDG.Columns.Count];
        }

        /// <summary>
        /// The first ValidationSummary among the elements given, or null.
        /// </summary>
        public static ValidationSummary GetValidationSummaryControl(UIElementCollection vChildren)
        {
            // Only the direct children in vChildren are searched; a summary nested inside a child
            // panel is not found.
            return vChildren.OfType<ValidationSummary>().FirstOrDefault();
        }
    }
}
