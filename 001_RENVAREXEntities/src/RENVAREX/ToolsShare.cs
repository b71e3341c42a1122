using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using RENVAREX.BasicEntities;
using RENVAREX.FixStrings;
using Newtonsoft.Json;

namespace RENVAREX
{
    // static class is the equivalent of a Module in VB and is a sealed class that contains only static members.
    /// <summary>
    /// Represents the class that Extend many Methods for universal utilities.
    /// </summary>
    public static class ToolsShare
    {
        /// <summary>
        /// Global language for GetNameTrans. It is separate from TransStruct.Lng.
        /// </summary>
        public static RENVAREXLaneguage Lng { get; set; }
        /// <summary>
        /// The menu rows the main page loaded (GetLanuages("mnu")): each screen's caption under its menu name.
        /// </summary>
        public static IEnumerable<RENVAREX.Entities.Setting.GenLanguages> MenuLanguages { get; set; }
        /// <summary>
        /// The title a report's search window carries.
        /// </summary>
        public static string AppTitle { get; set; }

        /// <summary>
        /// A menu screen's caption: vLngIndex 1 its Arabic caption (Lng_1), else its English one (Lng_2);
        /// the screen name itself while the menu holds no row for it.
        /// </summary>
        public static string GetPageInfo(string vScreenName, int vLngIndex)
        {
            var row = (MenuLanguages ?? Enumerable.Empty<RENVAREX.Entities.Setting.GenLanguages>()).FirstOrDefault(p => p.Lng_Control_Name == vScreenName);
            if (row == null) return vScreenName;
            return vLngIndex == 1 ? row.Lng_1 : row.Lng_2;
        }
        #region (1) Extension Methods for Do Some Operations
        public static string ToJson(this object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
        public static T FromJson<T>(this string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        public static T FromByteArray<T>(this byte[] json)
        {
            // Bytes must be UTF-8 JSON. A null array throws before any parsing.
            var str = System.Text.Encoding.UTF8.GetString(json, 0, json.Length);
            return JsonConvert.DeserializeObject<T>(str);
        }
        /// <summary>
        /// Round trip with FromBase64StringRenvarex: object to JSON, then UTF-8, then base64. The
        /// string "a" becomes 3 JSON bytes and 4 base64 characters.
        /// </summary>
        public static string ToBase64StringRenvarex(this object obj) { return Convert.ToBase64String(Encoding.UTF8.GetBytes(ToJson(obj))); }
        /// <summary>
        /// Invalid base64 throws FormatException before any JSON parsing.
        /// </summary>
        public static T FromBase64StringRenvarex<T>(this string str) { return FromByteArray<T>(Convert.FromBase64String(str)); }

        /// <summary>
        /// Encodes the text itself with no JSON quotes: "a" is 1 byte and 4 characters with
        /// padding.
        /// </summary>
        public static string Base64EncodeRenvarex(this string plainText) { return Convert.ToBase64String(Encoding.UTF8.GetBytes(plainText)); }
        public static string Base64DecodeRenvarex(this string base64EncodedData)
        {
            var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes, 0, base64EncodedBytes.Length);
        }


        /// <summary>
        /// Runs act over the whole sequence at once and returns the same instance. A lazy query is
        /// evaluated again if enumerated later. On a List&lt;T&gt;, the instance method
        /// List&lt;T&gt;.ForEach, which returns void, takes precedence.
        /// </summary>
        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> iEnumerable, Action<T> act)
        {
            foreach (var item in iEnumerable)
                act(item);
            return iEnumerable;
        }


        /// <summary>
        /// ex must not be null, since its Message is read before any check. Messages are added
        /// outer first, then each inner one, to the list passed in, which is also returned.
        /// </summary>
        public static List<ErrorItem> ExceptionToErrorItemList(this List<ErrorItem> lstErrorItem, Exception ex)
        {
            do
            {
                var strMessage = ex.Message;
                lstErrorItem.Add(new ErrorItem() { Description = strMessage});
                ex = ex.InnerException;
            }
            while (ex != null);
            return lstErrorItem;
        }

        /// <summary>
        /// Builds messages only, then messages with stack traces, walking InnerException from the
        /// outside in.
        /// </summary>
        public static string ExceptionToString(this Exception exception)
        {
            var strMsg = $"#Msg:{exception.Message} {Environment.NewLine}";
            var strMsgWithStack = $"#Msg:{exception.Message} {Environment.NewLine} #Msg->StackTrace:{exception.StackTrace}";

            while (exception.InnerException != null)
            {
                strMsg += $"#InerMsg:{exception.InnerException.Message} {Environment.NewLine}";
                strMsgWithStack += $"{Environment.NewLine}#InerMsg:{exception.InnerException.Message} {Environment.NewLine} #Msg->StackTrace:{exception.InnerException.StackTrace}.";
                // Reassigns only the local parameter; the caller's exception reference is
                // unchanged.
                exception = exception.InnerException;
            }
            return $"{Environment.NewLine}{strMsg}{Environment.NewLine} ------ Error Msg With Stak------ {Environment.NewLine} {strMsgWithStack}";
        }
        /// <summary>
        /// Only Char_To_Date2 reads this. Its separator and its yyyy prefix pick the output layout.
        /// </summary>
        static string DateFormat = "yyyy/MM/dd";
        /// <summary>
        /// Turns a separated date into eight digits, year first, taking the year from the last four
        /// or the first four characters. Example: "25/12/2024" gives "20241225", and "5/1/2024"
        /// gives "20240105" after zero padding. null, "" and "0" return "". A plain number of up to
        /// 8 digits comes back unchanged.
        /// </summary>
        public static string Date_To_Char(this string xDate)
        {
            if (xDate==null)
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
            // Keeps only the text before the first space, or else the first 10 characters, so a
            // time part is dropped: "25/12/2024 10:30" becomes "25/12/2024".
            int wSpaceIndex = xDate.Trim().IndexOf(' ');
            if (wSpaceIndex > 0)
            {
                xDate = xDate.Trim().Substring(0, wSpaceIndex);
            }
            else if (xDate.Length >= 10)
            {
                xDate = xDate.Substring(0, 10);
            }
           
            string wReValue = "";


            try
            {
                string wDateYear = "";
                string wDateMonth = "";
                string wDateDay = "";
                string wTempDate = "";
                string wSepChar = "";

                // The first separator found in this order wins, even if the text has more than one
                // kind.
                if (xDate.Contains("/")) { wSepChar = "/"; } 
                else if (xDate.Contains("\\")) { wSepChar = "\\"; } 
                else if (xDate.Contains("-")) { wSepChar = "-"; } 
                else if (xDate.Contains("*")) { wSepChar = "*"; } 
                else if (xDate.Contains("+")) { wSepChar = "+"; } 
                else if (xDate.Length <= 8 && IsNumeric(xDate)) { return xDate; }

                wTempDate = xDate.Trim();

                int iCharToInt;
                if (Int32.TryParse(Right(wTempDate, 4), out iCharToInt))
                {
                    wDateYear = Right(wTempDate, 4);
                        // Length - 5 drops the separator and the four year characters:
                        // "25/12/2024" leaves "25/12".
                        wTempDate = wTempDate.Substring(0, wTempDate.Length - 5);
                        // The first part goes to wDateMonth and the second to wDateDay, but the
                        // output puts wDateDay first. So "25/12/2024" yields 2024 + 12 + 25.
                        wDateMonth = wTempDate.Substring(0, wTempDate.IndexOf(wSepChar));
                        wDateDay = wTempDate.Substring(wTempDate.IndexOf(wSepChar) + 1);

                        if (wDateMonth.Length == 1)
                        {
                            wDateMonth = "0" + wDateMonth;
                        }
                        if (wDateDay.Length == 1)
                        {
                            wDateDay = "0" + wDateDay;
                        }
                }
                else if (Int32.TryParse(Left(wTempDate, 4), out iCharToInt))
                {
                    wDateYear = Left(wTempDate, 4);
                        // Substring(5) drops the year and one separator: "2024/12/25" leaves
                        // "12/25". Here the first part goes to wDateDay, so the result is again
                        // "20241225".
                        wTempDate = wTempDate.Substring(5); 
                        wDateMonth = wTempDate.Substring(wTempDate.IndexOf(wSepChar) + 1);
                        wDateDay = wTempDate.Substring(0, wTempDate.IndexOf(wSepChar));
                        if (wDateMonth.Length == 1)
                        {
                            wDateMonth = "0" + wDateMonth;
                        }
                        if (wDateDay.Length == 1)
                        {
                            wDateDay = "0" + wDateDay;
                        }
                  }
                  // If neither end parses as an integer, all three parts stay "" and the method
                  // returns "".
                  wReValue = wDateYear + wDateDay + wDateMonth;
            }
            catch 
            {
                throw;
            }

            return wReValue;
        }
        /// <summary>
        /// Reverses Date_To_Char. It expects at least 8 characters in yyyyMMdd order and joins them
        /// with the DateFormat separator. Because DateFormat starts with yyyy, "20241225" becomes
        /// "25/12/2024". Shorter input throws ArgumentOutOfRangeException from Substring.
        /// </summary>
        public static string Char_To_Date2(this string xDate)
        {
            string wReValue = "";
            string wSepChar = "";

            if (DateFormat.Contains("/")) { wSepChar = "/"; } 
            else if (DateFormat.Contains("\\")) { wSepChar = "\\"; } 
            else if (DateFormat.Contains("-")) { wSepChar = "-"; } 
            else if (DateFormat.Contains("*")) { wSepChar = "*"; } 
            else if (DateFormat.Contains("+")) { wSepChar = "+"; }

            try
            {
                // Trim runs before the empty check, so null input throws rather than returning "".
                // Whitespace-only input returns "".
                if ( Nvl(xDate.Trim(),"").ToString() == "" )
                {
                    wReValue = "";
                }
                else 
                {
                    xDate = xDate.Trim();
                    if (DateFormat.ToUpper().StartsWith("YYYY")) 
                    {
                       // Only characters 0 to 7 are read; anything after the eighth character is
                       // ignored.
                       wReValue = xDate.Substring(6,2) + wSepChar +
                                  xDate.Substring(4,2) + wSepChar +
                                  xDate.Substring(0,4) ;
                    }
                    else 
                    {
                       wReValue = wSepChar + xDate.Substring(0,4) + wSepChar  + 
                                  xDate.Substring(4,2) + wSepChar +
                                  xDate.Substring(6,2);
                    }                    
                }                
            }
            catch 
            {
                throw;
            }
            return wReValue;
        }
        #region Left and Right
        /// <summary>
        ///  Returns a string character expression to the right of a string character expression.
        /// </summary>
        /// <param name="text">A string character expression. </param>
        /// <param name="length">The number of characters to return. length must be a non-negative integer. If it is zero (0), an empty string is returned. If length exceeds the number of characters in expression, the entire expression is returned.</param>
        /// <returns>a string character expression</returns>
        private static String Right(String text, int length)
        {
            String wReValue = "";
            try
            {
                // A null text throws NullReferenceException when its Length is read.
                if (length < 0)
                {
                    throw new ArgumentOutOfRangeException("length", String.Format("length:{0}  must be > 0", length));
                }
                else if (length == 0 || text.Length == 0)
                {
                    wReValue = "";
                }
                else if (text.Length <= length)
                {
                    wReValue = text;
                }
                else
                {
                    // Example: Right("25/12/2024", 4) gives "2024".
                    wReValue = text.Substring((text.Length - length));
                }
               
            }
            catch (Exception ex )
            {
                
                throw ex;
            }
            return wReValue;
        }
        /// <summary>
        ///  Returns a string character expression to the Left of a string character expression.
        /// </summary>
        /// <param name="text">A string character expression. </param>
        /// <param name="length">The number of characters to return. length must be a non-negative integer. If it is zero (0), an empty string is returned. If length exceeds the number of characters in expression, the entire expression is returned.</param>
        /// <returns>a string character expression</returns>
        private static String Left(this String text, int length)
        {
            String wReValue = "";
            try
            {
                if (length < 0)
                {
                    throw new ArgumentOutOfRangeException("length", String.Format("length:{0}  must be > 0", length));
                }
                else if (length == 0 || text.Length == 0)
                {
                    wReValue = "";
                }
                else if (text.Length <= length)
                {
                    wReValue = text;
                }
                else
                {
                    // Example: Left("2024/12/25", 4) gives "2024".
                    wReValue = text.Substring(0, length);
                }
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
            return wReValue;
        }
        #endregion
        /// <summary>
        /// Both property lookups use the first item's runtime type, so every item must share it,
        /// and ColName must name a string property. Returns the first match, or "" when the list is
        /// null or empty, the first item is null, or no Id matches.
        /// </summary>
        public static string GetNameFromId<T>(this List<T> ListName, decimal vId, string ColId, string ColName)
        {
            string strReturn = "";
            if (ListName != null && ListName.Count > 0)
                if (ListName[0] != null)
                {
                    PropertyInfo pPrName = ListName[0].GetType().GetProperty(ColName);
                    PropertyInfo pPrId = ListName[0].GetType().GetProperty(ColId);
                    foreach (T item in ListName)
                    {
                        // The unboxing cast needs the Id property to hold a decimal or decimal?.
                        // An int or long value throws InvalidCastException.
                        if ((decimal?)pPrId.GetValue(item, null) == vId)
                        {
                            strReturn = (string)pPrName.GetValue(item, null);
                            break;
                        }
                    }
                }
            return strReturn;
        }
        /// <summary>
        /// Uses long.TryParse with the current culture. It allows a sign and surrounding spaces, so
        /// " -5 " passes, while "1.5" and values beyond long range fail.
        /// </summary>
        public static bool IsNumeric(this string s)
        {
            long n;
            return long.TryParse(s, out n);
        }

        /// <summary>
        /// A caption as the screen writes it (Arabic or English text); null gives an empty caption.
        /// </summary>
        public static string ArabicEnglish(string vText)
        {
            return vText ?? "";
        }

        /// <summary>
        /// Reads a string property named propertyBaseName plus "A" or "E", then falls back to "_A"
        /// or "_E". Example: "Name" tries NameA, then Name_A. obj must not be null, since GetType
        /// is called on it.
        /// </summary>
        public static string GetNameTrans(this object obj, string propertyBaseName, RENVAREXLaneguage lng = RENVAREXLaneguage.None)
        {
            if (propertyBaseName == null) { throw new ArgumentNullException($"'{nameof(propertyBaseName)}' is null, and cannot search for the requested translated name while getting value in {nameof(ToolsShare)}.{nameof(GetNameTrans)}"); }
            string strThereIsAProblemMessage = $"The language is not listed in (Arabic, English) while getting value of '{propertyBaseName}'";
            Type objType = obj.GetType();
            string ReValTransWithoutUnderscore = null;
            var isThereAProperty = false;
            // A global Lng other than None overrides the lng argument.
            RENVAREXLaneguage LocalLng = (Lng == RENVAREXLaneguage.None ? lng : Lng);
            switch (LocalLng)
            {
                case RENVAREXLaneguage.Arabic:
                    ReValTransWithoutUnderscore = GetValueAndSetTrueIfThereIsProperty(objType.GetProperty($"{propertyBaseName}A"), obj,ref isThereAProperty);
                    break;
                case RENVAREXLaneguage.English:
                    ReValTransWithoutUnderscore = GetValueAndSetTrueIfThereIsProperty(objType.GetProperty($"{propertyBaseName}E"), obj, ref isThereAProperty);
                    break;
                default:
                    // An unlisted language throws only when the calling assembly's location
                    // matches this pattern. Any other caller gets null back instead.
                    var regRENVAREX = new System.Text.RegularExpressions.Regex($@"(?<=RENVAREX.).*(?=.Client)", System.Text.RegularExpressions.RegexOptions.IgnoreCase); //Because Make exception just in Client
                    return regRENVAREX.IsMatch(Assembly.GetCallingAssembly().Location) ?
                        throw new CultureNotFoundException(strThereIsAProblemMessage) : ReValTransWithoutUnderscore;
            }

            // The underscore spelling is tried only when no property was found. A property that
            // exists but holds null returns null without a retry.
            if (ReValTransWithoutUnderscore == null && !isThereAProperty)
            {
                //Means Try again but with under Score '_' Like (en_Name,ar_Name)
                switch (LocalLng)
                {
                    case RENVAREXLaneguage.Arabic:
                        ReValTransWithoutUnderscore = GetValueAndSetTrueIfThereIsProperty(objType.GetProperty($"{propertyBaseName}_A"), obj, ref isThereAProperty);
                        break;
                    case RENVAREXLaneguage.English:
                        ReValTransWithoutUnderscore = GetValueAndSetTrueIfThereIsProperty(objType.GetProperty($"{propertyBaseName}_E"), obj, ref isThereAProperty);
                        break;
                    default:
                        throw new CultureNotFoundException(strThereIsAProblemMessage);
                }
                if (ReValTransWithoutUnderscore == null && !isThereAProperty)
                {
                    // Neither spelling exists for the chosen language.
                    throw new ArgumentException($"The translation is not listed in (Arabic, English) for {propertyBaseName} while getting value in {nameof(ToolsShare)}.{nameof(GetNameTrans)}");
                }
            }

            return ReValTransWithoutUnderscore;
        }

        /// <summary>
        /// Sets the flag only to true and never resets it. A property whose value is not a string
        /// yields null through the "as" cast.
        /// </summary>
        private static string GetValueAndSetTrueIfThereIsProperty(this PropertyInfo transPropertyInfo, object obj, ref bool isThereAProperty)
        {
            if (transPropertyInfo != null)
            {
                isThereAProperty = true;
                return transPropertyInfo.GetValue(obj, null) as string;
            }
            else return null;
        }
        #region Nvl
        /// <summary>
        /// Returns an int and handle the Empty values when it's not Empty or null return current value int for <paramref name="vValue"/>.
        /// </summary>
        /// <param name="vValue">represent the an object that you want it to be in object type (as [Object.]variable.ToString()).</param>
        /// <param name="vReValue">represent the return int value  when the  parameter <paramref name="vValue"/> is null.</param>
        /// <returns>the current value if it's not Nothing, Empty, null if the  parameter <paramref name="vValue"/>, else the value of the integer that you assign it in  parameter <paramref name="vReValue"/> will be return. </returns>
        /// <remarks></remarks>
        [System.Diagnostics.DebuggerStepThrough]
        public static int Nvl(this object vValue, int vReValue)
        {
            if (vValue == null) { return vReValue; }
            else if (vValue is System.DBNull) { return vReValue; }
            else if (vValue.ToString() == "") { return vReValue; }
            else
            {
                try
                {
                    return Convert.ToInt32(vValue);
                }
                catch (FormatException)
                {
                    // Fallback for decimal text. Convert.ToInt32(double) rounds half to even, so
                    // "3.7" gives 4, "2.5" gives 2 and "3.5" gives 4. OverflowException is not
                    // caught.
                    return Convert.ToInt32(Convert.ToDouble(vValue));
                }
            }
        }
        /// <summary>
        /// Returns: a short and handle the Empty values when it's not Empty or null return current value short for <paramref name="vValue"/>.
        /// </summary>
        /// <param name="vValue">      represent the an object that you want it to be in object type (as [Object.]variable.ToString()).</param>
        /// <param name="vReValue">  represent the return short value  when the  parameter <paramref name="vValue"/> is null.</param>
        /// <returns>the current value if it's not Nothing, Empty, null if the  parameter <paramref name="vValue"/>, else the value of the short that you assign it in  parameter <paramref name="vReValue"/> will be return. </returns>
        /// <remarks></remarks>
        [System.Diagnostics.DebuggerStepThrough]
        public static short Nvl(this object vValue, short vReValue)
        {
            if (vValue == null) { return vReValue; }
            else if (vValue is DBNull) { return vReValue; }
            else if (vValue.ToString() == "") { return vReValue; }
            else
            {
                try
                {
                    return Convert.ToInt16(vValue);
                }
                catch (FormatException)
                {
                    // Same fallback as the int overload. Out-of-range text such as "40000" throws
                    // OverflowException.
                    return Convert.ToInt16(Convert.ToDouble(vValue));
                }
            }
        }
        /// <summary>
        /// Returns: a long and handle the Empty values when it's not Empty or null return current value long for <paramref name="vValue"/>.
        /// </summary>
        /// <param name="vValue">represent the an object that you want it to be in object type (as [Object.]variable.ToString()).</param>
        /// <param name="vReValue">represent the return long value  when the  parameter <paramref name="vValue"/> is null.</param>
        /// <returns>the current value if it's not Nothing, Empty, null if the  parameter <paramref name="vValue"/>, else the value of the long that you assign it in  parameter <paramref name="vReValue"/> will be return. </returns>
        /// <remarks></remarks>
        [System.Diagnostics.DebuggerStepThrough]
        public static long Nvl(this object vValue, long vReValue)
        {
            if (vValue == null) { return vReValue; }
            else if (vValue is DBNull) { return vReValue; }
            else if (vValue.ToString() == "") { return vReValue; }
            else
            {
                try
                {
                    return Convert.ToInt64(vValue);
                }
                catch (FormatException)
                {
                    // Same fallback as the int overload, with half-to-even rounding.
                    return Convert.ToInt64(Convert.ToDouble(vValue));
                }
            }
        }
        /// <summary>
        /// Returns: a DateTime and handle the Empty values when it's not Empty or null return current value DateTime for <paramref name="vValue"/>.
        /// </summary>
        /// <param name="vValue">represent the an object that you want it to be in object type (as [Object.]variable.ToString()).</param>
        /// <param name="vReValue">represent the return DateTime value  when the  parameter <paramref name="vValue"/> is null.</param>
        /// <returns>the current value if it's not Nothing, Empty, null if the  parameter <paramref name="vValue"/>, else the value of the DateTime that you assign it in  parameter <paramref name="vReValue"/> will be return. </returns>
        /// <remarks></remarks>
        public static DateTime Nvl(this object vValue, DateTime vReValue)
        {
            if (vValue == null) { return vReValue; }
            else if (vValue is DBNull) { return vReValue; }
            else if (vValue.ToString() == "") { return vReValue; }
            else
            {
                // Parses text with the current culture and has no fallback, so unparsable text
                // throws FormatException.
                return Convert.ToDateTime(vValue);
            }
        }
        /// <summary>
        /// Returns: a decimal and handle the Empty values when it's not Empty or null return current value decimal for <paramref name="vValue"/>.
        /// </summary>
        /// <param name="vValue">represent the an object that you want it to be in object type (as [Object.]variable.ToString()).</param>
        /// <param name="vReValue">represent the return decimal value  when the  parameter <paramref name="vValue"/> is null.</param>
        /// <returns>the current value if it's not Nothing, Empty, null if the  parameter <paramref name="vValue"/>, else the value of the decimal that you assign it in  parameter <paramref name="vReValue"/> will be return. </returns>
        /// <remarks></remarks>
        [System.Diagnostics.DebuggerStepThrough]
        public static decimal Nvl(this object vValue, decimal vReValue)
        {
            if (vValue == null) { return vReValue; }
            else if (vValue is DBNull) { return vReValue; }
            else if (vValue.ToString() == "") { return vReValue; }
            else
            {
                // No fallback. Convert.ToDecimal(string) rejects exponent text, so "1e3" throws
                // FormatException.
                return Convert.ToDecimal(vValue);
            }
        }
        /// <summary>
        /// Returns: a double and handle the Empty values when it's not Empty or null return current value double for <paramref name="vValue"/>.
        /// </summary>
        /// <param name="vValue">represent the an object that you want it to be in object type (as [Object.]variable.ToString()).</param>
        /// <param name="vReValue">represent the return double value  when the  parameter <paramref name="vValue"/> is null.</param>
        /// <returns>the current value if it's not Nothing, Empty, null if the  parameter <paramref name="vValue"/>, else the value of the double that you assign it in  parameter <paramref name="vReValue"/> will be return. </returns>
        /// <remarks></remarks>
        [System.Diagnostics.DebuggerStepThrough]
        public static double Nvl(this object vValue, double vReValue)
        {
            if (vValue == null) { return vReValue; }
            else if (vValue is DBNull) { return vReValue; }
            else if (vValue.ToString().Trim() == "") { return vReValue; }
            else
            {
                try
                {
                    return Convert.ToDouble(vValue);
                }
                catch (Exception ex)
                  {
                      // The failing value goes into the message, and the original exception is
                      // kept as InnerException.
                      throw new Exception(string.Format("Value: {0}", vValue), ex);
                }
            }
        }

        /// <summary>
        /// Returns: a bool and handle the Empty values when it's not Empty or null return current value bool for <paramref name="vValue"/>.
        /// </summary>
        /// <param name="vValue">represent the an object that you want it to be in object type (as [Object.]variable.ToString()).</param>
        /// <param name="vReValue">represent the return bool value  when the  parameter <paramref name="vValue"/> is null.</param>
        /// <returns>the current value if it's not Nothing, Empty, null if the  parameter <paramref name="vValue"/>, else the value of the bool that you assign it in  parameter <paramref name="vReValue"/> will be return. </returns>
        /// <remarks></remarks>
        [System.Diagnostics.DebuggerStepThrough]
        public static bool Nvl(this object vValue, bool vReValue)
        {
            if (vValue == null) { return vReValue; }
            else if (vValue is DBNull) { return vReValue; }
            else if (vValue.ToString().Trim() == "") { return vReValue; }
            else
            {
                // Convert.ToBoolean accepts "True" or "false" but not "1". Use NvlIntToBool for 0
                // and 1 values.
                return Convert.ToBoolean(vValue);
            }
        }

        /// <summary>
        /// Returns: a Float and handle the Empty values when it's not Empty or null return current value float for <paramref name="vValue"/>.
        /// </summary>
        /// <param name="vValue">represent the an object that you want it to be in object type (as [Object.]variable.ToString()).</param>
        /// <param name="vReValue">represent the return Float value  when the  parameter <paramref name="vValue"/> is null.</param>
        /// <returns>the current value if it's not Nothing, Empty, null if the  parameter <paramref name="vValue"/>, else the value of the Float that you assign it in  parameter <paramref name="vReValue"/> will be return. </returns>
        /// <remarks></remarks>
        [System.Diagnostics.DebuggerStepThrough]
        public static float Nvl(this object vValue, float vReValue)
        {
            if (vValue == null) { return vReValue; }
            else if (vValue is DBNull) { return vReValue; }
            else if (vValue.ToString() == "") { return vReValue; }
            else
            {
                // A boxed double is first turned into text, then parsed with the current culture.
                return float.Parse(vValue.ToString());
            }
        }

        /// <summary>
        /// Returns: a String and handle the Empty values when it's not Empty or null return current value string for <paramref name="vValue"/>.
        /// </summary>
        /// <param name="vValue">represent the an object that you want it to be in object type (as [Object.]variable.ToString()).</param>
        /// <param name="vReValue">represent the return String value  when the  parameter <paramref name="vValue"/> is null.</param>
        /// <returns>the current value if it's not Nothing, Empty, null if the  parameter <paramref name="vValue"/>, else the value of the string that you assign it in  parameter <paramref name="vReValue"/> will be return. </returns>
        /// <remarks></remarks>
        [System.Diagnostics.DebuggerStepThrough]
        public static string Nvl(this object vValue, string vReValue)
        {
            if (vValue == null) { return vReValue; }
            else if (vValue is DBNull) { return vReValue; }
            else if (vValue.ToString() == "") { return vReValue; }
            else { return Convert.ToString(vValue); }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public static string ToStringDatetimeRFC1123Pattern(this DateTime vValue)
        {
            // The "r" format appends GMT without converting the value, so pass a UTC DateTime.
            return vValue.ToString("r", CultureInfo.InvariantCulture);
        }
        [System.Diagnostics.DebuggerStepThrough]
        public static DateTime FromStringDatetimeRFC1123Pattern(this string vValue)
        {
            // The result has Kind Utc. Text not in RFC 1123 form throws FormatException.
            return DateTimeOffset.ParseExact(vValue, "r", CultureInfo.InvariantCulture).UtcDateTime;
        }

        /// <summary>
        /// used when you have int 0 or 1 to switch to boolean.
        /// </summary>
        /// <param name="vValue">represent the an object that you want it to be in object type (as [Object.]variable.ToString()).</param> 
        /// <param name="vReValue">The value for default ,Ex Null , Empty.</param>
        /// <returns>bool</returns>
        /// <remarks></remarks>
        [System.Diagnostics.DebuggerStepThrough]
        public static bool NvlIntToBool(this object vValue, bool vReValue)
        {
            // Non-null values go through Nvl(0), so an empty string gives false whatever vReValue
            // is. Any non-zero result is true: "2" gives true, "0.4" rounds to 0 and gives false,
            // and "0.6" gives true.
            if (vValue == null) { return Convert.ToBoolean(vReValue); }
            else if (vValue is DBNull) { return Convert.ToBoolean(vReValue); }
            else { return Convert.ToBoolean(vValue.Nvl(0)); }
        }

        /// <summary>
        /// used when you have bool but you want 0 or 1 to  switch to int 
        /// </summary>
        /// <param name="vValue">represent the an object that you want it to be in object type (as [Object.]variable.ToString()).</param>
        /// <param name="vReValue">The value for default ,Ex Null , Empty.</param>
        /// <returns></returns>
        /// <remarks></remarks>
        [System.Diagnostics.DebuggerStepThrough]
        public static int NvlBoolToInt(this object vValue, int vReValue)
        {
            // true gives 1 and false gives 0. The text "1" parses, but "True" or "" throws
            // FormatException.
            if (vValue == null) { return Convert.ToInt32(vReValue); }
            else if (vValue is DBNull) { return Convert.ToInt32(vReValue); }
            else { return Convert.ToInt32(vValue); }
        }

        #endregion
        #endregion
        #region Common Async Methods
        /// <summary>
        /// Just Used in Clients.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="response"></param>
        /// <returns></returns>
        public static async Task<OperationReVal<T>> ReadOperationReValFromRequest<T>(this HttpResponseMessage response)
        {
            OperationReVal<T> returnValue;
            string str = await response.Content.ReadAsStringAsync();
            OperationReVal<T> _response;
            if (response.IsSuccessStatusCode)
            {
                // A successful body must be a whole OperationReVal envelope, not a bare T.
                _response = str.FromJson<OperationReVal<T>>();
            }
            else
            {
                _response = new OperationReVal<T>();
                // An empty body adds the status code name first. The body itself is added in every
                // failure case.
                if (str.IsNullOrEmptyRenvarex())
                    _response.AddError(HitErrorNum.GeneralWithDescription, response.StatusCode.ToString());
                _response.AddError(HitErrorNum.GeneralWithDescription, str);
            }

            // The status code is set on both branches so callers can check it.
            _response.HttpStatusCode = response.StatusCode;
            returnValue = _response;
            return returnValue;
        }
        public static bool IsNullOrEmptyRenvarex(this string str)
        {
            return string.IsNullOrEmpty(str);
        }
        public static bool IsNullOrWhiteSpaceRenvarex(this string str)
        {
            return string.IsNullOrWhiteSpace(str);
        }
        /// <summary>
        /// Just Used in Servers.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="response"></param>
        /// <returns></returns>
        public static async Task<OperationReVal<T>> CreateOperationReValFromRequest<T>(HttpResponseMessage response)
        {
            OperationReVal<T> returnValue;
            var _response = new OperationReVal<T>();
            var str = await response.Content.ReadAsStringAsync();
            if (response.IsSuccessStatusCode)
            {
                // Unlike ReadOperationReValFromRequest, a successful body is the bare T, not an
                // envelope.
                T _Val = str.FromJson<T>();
                _response.Val = _Val;
                _response.IsSuccess = true;
            }
            else
            {
                // For this int-based enum, GetHashCode is the numeric code, so this matches 403.
                // The extra message comes before the general error.
                if (response.StatusCode.GetHashCode() == 403) _response.AddError(HitErrorNum.GeneralWithDescription, RENVAREXMessages.PleaseCheckUserNumAndJoSecretKey);
                
                    // messageStr is the status line and headers. The raw body is kept separately
                    // in Other["Content"].
                    var messageStr = response.ToString();
                    response.ToJson();
                    _response.AddError(HitErrorNum.GeneralError, messageStr);
                    _response.Other = new Dictionary<string, string> { { $"HttpStatusCode", response.StatusCode.ToJson() }, { $"Content", str } };
            }
            _response.HttpStatusCode = response.StatusCode;
            returnValue = _response;
            return returnValue;
        }
       
        public static OperationReVal<T> CreateOperationReValFromException<T>(Exception exception)
        {
            var or = new OperationReVal<T>();
            // The whole inner-exception chain, with stack traces, goes into one error.
            var eStr = exception.ExceptionToString();
            or.AddError(HitErrorNum.GeneralError, eStr);
            return or;
        }
        #endregion

        public static double NumRoundDigitFormat(double num, string roundDigitFormat)
        {
            // Rounds by formatting and then parsing back, both with the current culture. Example:
            // 1.2345 with "0.00" gives "1.23", which becomes 1.23.
            return num.ToString(roundDigitFormat).Nvl(0d);
        }
    }
}
