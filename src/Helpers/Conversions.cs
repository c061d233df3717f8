/*
 * Converts loosely typed values, such as database cells that may be null or DBNull and free-form
 * strings, into times, GUIDs, numbers, booleans, dates and colors, and formats times, dates and
 * colors back into text. Most readers come in pairs. The object overload turns null or DBNull into
 * the fallback and otherwise passes ToString() to the matching FromString overload, which returns
 * the fallback instead of throwing on bad text. Other helpers build quoted comma lists, copy,
 * compare and set properties by reflection, hash text with MD5, and forward schedule calculation
 * to DomainLogic. No state is kept between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using track.domain.Extensions;
using track.domain.Logic;

namespace track.domain.Helpers
{
    public static class Conversions
    {
        /// <summary>
        /// Anything that is not null or DBNull is parsed from its ToString() text, so a TimeSpan
        /// passed in goes through the colon-splitting rules below and can lose its day or fraction
        /// parts.
        /// </summary>
        public static TimeSpan GetTimeSpan(object obj)
        {
            if (obj == null || obj == DBNull.Value)
                return TimeSpan.Zero;
            return GetTimeSpanFromString(obj.ToString());
        }

        public static TimeSpan GetTimeSpanFromString(string time)
        {
            // Splits on ':' and reads up to three integer parts, where a missing or non-numeric
            // part counts as 0: "08:30" gives 8:30:00, "abc" gives zero and "1:x:5" gives 1:00:05.
            // A part holding a dot, such as "03.5" or a day prefix "1.02", fails int parsing and
            // becomes 0, and parts beyond the third are ignored. A null string throws
            // NullReferenceException at Split.
            string[] arrayTime = time.Split(':');
            var hours = 0;
            var minutes = 0;
            var seconds = 0;
            if (arrayTime.Length > 0 && int.TryParse(arrayTime[0], out int intHour))
                hours = intHour;
            if (arrayTime.Length > 1 && int.TryParse(arrayTime[1], out int intMinute))
                minutes = intMinute;
            if (arrayTime.Length > 2 && int.TryParse(arrayTime[2], out int intSeconds))
                seconds = intSeconds;

            // The TimeSpan constructor carries out-of-range parts over, so "25:90" becomes 1 day
            // 02:30:00, and negative parts subtract.
            return new TimeSpan(hours, minutes, seconds);
        }

        public static string HoursMinutesToHourFormat(int hours, int minutes)
        {
            return TimeSpanToHourFormat(new TimeSpan(hours, minutes, 0));
        }

        /// <summary>
        /// FromMinutes(150) formats as "02:30"; a negative count gets a leading minus.
        /// </summary>
        public static string MinutesToHourFormat(int minutes)
        {
            return TimeSpanToHourFormat(TimeSpan.FromMinutes(minutes));
        }

        /// <summary>
        /// Fractional hours become minutes, so 1.75 formats as "01:45".
        /// </summary>
        public static string HoursToHourFormat(double hours)
        {
            return TimeSpanToHourFormat(TimeSpan.FromHours(hours));
        }

        public static string TimeSpanToHourFormat(TimeSpan ts)
        {
            // The sign is captured before Duration() makes the span positive, because the hour and
            // minute fields of a negative span are negative themselves and would each print their
            // own minus sign.
            var isNegative = ts.Ticks < 0;
            ts = ts.Duration(); // Only won't print correctly if not there
            // Days are folded into hours so totals above a day do not wrap, and seconds are
            // dropped without rounding: 1 day 2h 5m 59s gives "26:05" and -90 minutes gives
            // "-01:30". Totals of 100 hours or more print with three or more digits. Duration()
            // throws OverflowException for TimeSpan.MinValue.
            int totalHours = ts.Days * 24 + ts.Hours;
            string hours = totalHours.ToString("00");
            string minutes = ts.Minutes.ToString("00");
            return (isNegative ? "-" : "") + hours + ":" + minutes;           
        }

        public static TimeSpan RoundTimeSpan(TimeSpan timeSpan, int roundToMinutes, bool roundUpIfHalfOrMore)
        {
            if (roundToMinutes <= 0) 
                return timeSpan;  // Return the original TimeSpan if roundToMinutes is zero or negative

            // Calculate the rounded value
            int roundedMinutes = (int)(timeSpan.TotalMinutes / roundToMinutes) * roundToMinutes;

            // The truncation above runs toward zero on TotalMinutes, including fractional minutes,
            // and the remainder then decides whether to round up. With a step of 15, 37 minutes
            // gives 30 (remainder 7/15 ≈ 0.47), 38 gives 45, and 37.5 gives exactly 0.5 and so 45.
            // For negative spans the remainder is negative and never reaches 0.5, so -38 gives
            // -30. The result is always whole minutes.
            if (roundUpIfHalfOrMore)
            {
                // Calculate the remainder and round up if it's half or more of roundToMinutes
                double remainder = timeSpan.TotalMinutes % roundToMinutes;
                if (remainder / roundToMinutes >= 0.5)
                {
                    roundedMinutes += roundToMinutes;
                }
            }

            // Return the rounded TimeSpan
            return TimeSpan.FromMinutes(roundedMinutes);
        }

        /// <summary>
        /// An omitted or null default becomes Guid.Empty, so missing or unparsable input yields
        /// Guid.Empty unless the caller supplies another value.
        /// </summary>
        public static Guid GetGuid(object obj, Guid? defaultValue = default)
        {
            if (!defaultValue.HasValue)
                defaultValue = Guid.Empty;

            if (obj == null || obj == DBNull.Value)
                return defaultValue.Value;
            return GetGuidFromString(obj.ToString(), defaultValue.Value);
        }

        public static Guid GetGuidFromString(string valueStr, Guid defaultValue)
        {
            if (string.IsNullOrEmpty(valueStr))
                return defaultValue;
            // Guid.TryParse accepts the standard text forms, with or without hyphens, braces or
            // parentheses, in either letter case.
            if (Guid.TryParse(valueStr, out Guid guid))
                return guid;
            return defaultValue;
        }

        public static int GetInt(object obj, int defaultValue = 0)
        {
            if (obj == null || obj == DBNull.Value)
                return defaultValue;
            return GetIntFromString(obj.ToString(), defaultValue);
        }

        public static int GetIntFromString(string valueStr, int defaultValue = 0)
        {
            if (string.IsNullOrEmpty(valueStr))
                return defaultValue;
            // int.TryParse rejects decimals and values outside the int range, so "3.0" and
            // "3000000000" both yield the default.
            if (int.TryParse(valueStr, out int value))
                return value;
            return defaultValue;
        }

        /// <summary>
        /// The default here is true, so missing or unrecognised input reads as true unless the
        /// caller passes false.
        /// </summary>
        public static bool GetBool(object obj, bool defaultValue = true)
        {
            if (obj == null || obj == DBNull.Value)
                return defaultValue;
            return GetBoolFromString(obj.ToString(), defaultValue);
        }

        public static bool GetBoolFromString(string valueStr, bool defaultValue = true)
        {
            if (string.IsNullOrEmpty(valueStr))
                return defaultValue;

            // bool.TryParse takes "true" and "false" in any letter case, with surrounding
            // whitespace allowed.
            if (bool.TryParse(valueStr, out bool result))
                return result;

            // Only 0 and 1 count as numeric booleans; other integers such as 2 or -1 fall through
            // to the word checks, match none of them and return the default.
            if (int.TryParse(valueStr, out int intValue))
            {
                if (intValue == 0 || intValue == 1)
                    return intValue == 1;
            }

            // The word checks accept English and Portuguese forms after trimming and lower-casing
            // with the current culture: "Sim" and "S" give true, "Não" and "N" give false, and
            // "maybe" gives the default.
            valueStr = valueStr.Trim().ToLower();
            if (valueStr == "yes" || valueStr == "y" || valueStr == "true" || valueStr == "t" || valueStr == "sim" || valueStr == "s")
                return true;
            if (valueStr == "no" || valueStr == "n" || valueStr == "false" || valueStr == "f" || valueStr == "não" || valueStr == "n")
                return false;

            return defaultValue;
        }

        /// <summary>
        /// Without an explicit default, null, DBNull, empty and unparsable input all yield
        /// AppConstants.GetMinimunDate().
        /// </summary>
        public static DateTime GetDateTime(object obj, bool ignoreSeconds = false)
        {
            return GetDateTime(obj, AppConstants.GetMinimunDate(), ignoreSeconds);
        }

        public static DateTime GetDateTime(object obj, DateTime defaultValue, bool ignoreSeconds = false)
        {
            if (obj == null || obj == DBNull.Value)
                return defaultValue;
            return GetDateTimeFromString(obj.ToString(), defaultValue, ignoreSeconds);
        }

        public static DateTime GetDateTimeFromString(string valueStr, bool ignoreSeconds = false)
        {
            return GetDateTimeFromString(valueStr, AppConstants.GetMinimunDate(), ignoreSeconds);
        }

        public static DateTime GetDateTimeFromString(string valueStr, DateTime defaultValue, bool ignoreSeconds = false)
        {
            if (string.IsNullOrEmpty(valueStr))
                return defaultValue;

            // DateTime.TryParse uses the current culture, so the day and month order follows the
            // machine's settings, and a bare time such as "14:30" succeeds here with today's date.
            if (DateTime.TryParse(valueStr, out DateTime value))
            {
                if (ignoreSeconds)
                    return IgnoreSeconds(value);
                return value;
            }

            // Only text that DateTime rejects reaches this fallback, such as a span with a day
            // part like "1.02:30:00". Days are dropped and the time is placed on January 1, 2000.
            // A negative span such as "-01:00" has negative Hours, and the DateTime constructor
            // then throws ArgumentOutOfRangeException.
            if(TimeSpan.TryParse(valueStr, out TimeSpan timeValue))
            {
                if (ignoreSeconds)
                    return new DateTime(2000, 1, 1, timeValue.Hours, timeValue.Minutes, 0);
                else
                    return new DateTime(2000, 1, 1, timeValue.Hours, timeValue.Minutes, timeValue.Seconds);
            }

            return defaultValue;
        }

        /// <summary>
        /// Keeps the date, hour and minute, but this constructor sets Kind to Unspecified, whereas
        /// IgnoreMilliseconds passes Kind through.
        /// </summary>
        public static DateTime IgnoreSeconds(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, 0, 0);
        }

        public static DateTime IgnoreMilliseconds(DateTime dateTime)
        {
            // Ticks below a whole millisecond are dropped along with the milliseconds.
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, 0, dateTime.Kind);
        }

        public static double GetDouble(object obj, double defaultValue = 0)
        {
            if (obj == null || obj == DBNull.Value)
                return defaultValue;
            return GetDoubleFromString(obj.ToString(), defaultValue);
        }

        public static double GetDoubleFromString(string valueStr, double defaultValue = 0)
        {
            if (string.IsNullOrEmpty(valueStr))
                return defaultValue;
            // Commas become dots before parsing with the invariant culture, so "1,5" and "1.5"
            // both give 1.5. A number with both separators, such as "1.234,5" or "1,234.5", turns
            // into "1.234.5" and yields the default. NumberStyles.Any also admits currency
            // symbols, exponents and parentheses.
            if (double.TryParse(valueStr.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out double value))
                return value;
            return defaultValue;
        }

        public static decimal GetDecimal(object obj, decimal defaultValue = 0)
        {
            if (obj == null || obj == DBNull.Value)
                return defaultValue;
            return GetDecimalFromString(obj.ToString(), defaultValue);
        }

        public static decimal GetDecimalFromString(string valueStr, decimal defaultValue = 0)
        {
            if (string.IsNullOrEmpty(valueStr))
                return defaultValue;
            // Uses the same comma-to-dot rule as GetDoubleFromString; text beyond decimal's range
            // yields the default.
            if (decimal.TryParse(valueStr.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal value))
                return value;
            return defaultValue;
        }

        public static float GetFloat(object obj, float defaultValue = 0)
        {
            if (obj == null || obj == DBNull.Value)
                return defaultValue;
            return GetFloatFromString(obj.ToString(), defaultValue);
        }

        public static float GetFloatFromString(string valueStr, float defaultValue = 0)
        {
            if (string.IsNullOrEmpty(valueStr))
                return defaultValue;
            // Uses the same comma-to-dot rule as GetDoubleFromString.
            if (float.TryParse(valueStr.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out float value))
                return value;
            return defaultValue;
        }

        public static string DateTimeToString(DateTime date, string format = "yyyy-MM-dd HH:mm:ss")
        {
            // Years before 1900, such as DateTime.MinValue, are moved to year 2000 with the same
            // month, day and time, so 0001-01-01 08:15:00 prints as "2000-01-01 08:15:00". Only in
            // that case are milliseconds and Kind lost. A ':' in the format is the current
            // culture's time separator.
            if(date.Year < 1900)
                date = new DateTime(2000, date.Month, date.Day, date.Hour, date.Minute, date.Second);
            return date.ToString(format);
        }

        public static string DateTimeNowToString(string format = "yyyy-MM-dd HH:mm:ss", bool ignoreHours = false)
        {
            // ignoreHours truncates to midnight, so the default format then ends in "00:00:00".
            return DateTimeToString(ignoreHours ? DateTime.Now.Date : DateTime.Now, format);
        }

        public static string DateTimeToStringOnlyHour(DateTime date)
        {
            return DateTimeToString(date, "HH:mm:ss");
        }

        public static string DateTimeToStringOnlyHourAbbreviated(DateTime date)
        {
            return DateTimeToString(date, "HH:mm");
        }

        public static string DateTimeToStringOnlyDate(DateTime date)
        {
            return DateTimeToString(date, "yyyy-MM-dd");
        }

        /// <summary>
        /// Converts boolean value to integer equivalent.
        /// </summary>
        /// <param name="value">The bool value to convert.</param>
        /// <returns>1 if true and 0 if false</returns>
        public static int BoolToInt(bool value)
        {
            if (value) return 1;
            return 0;
        }

        /// <summary>
        /// Rounds the passed number to nearest roundTo number.
        /// </summary>
        /// <param name="passednumber">Any double value.</param>
        /// <param name="roundto">Nearest number to round to.</param>
        public static double RoundDownToNearest(double passednumber, double roundto)
        {
            if (roundto == 0)
            {
                return passednumber;
            }
            else
            {
                // Floor rounds toward negative infinity: 17 with a step of 5 gives 15, -17 gives
                // -20, and 7.3 with a step of 0.5 gives 7.0. A zero step returns the input
                // unchanged.
                return Math.Floor(passednumber / roundto) * roundto;
            }
        }

        public static Color ConvertToColor(string htmlColor)
        {
            if (string.IsNullOrEmpty(htmlColor))
                return Color.Empty;
            try
            {
                // Text without a leading '#' is handed to Color.FromName as a color name, such as
                // "Red".
                if (!htmlColor.StartsWith("#"))
                {
                    return Color.FromName(htmlColor);
                }

                // Hex pairs at positions 1 to 6 give red, green and blue, so "#FF8000" is
                // 255,128,0. Anything after the sixth digit, such as an alpha pair, is ignored and
                // the color is opaque. Short forms like "#F80" make Substring throw, and that
                // exception, like one from bad hex digits, ends in the catch with Color.Empty.
                int r = Convert.ToInt32(htmlColor.Substring(1, 2), 16);
                int g = Convert.ToInt32(htmlColor.Substring(3, 2), 16);
                int b = Convert.ToInt32(htmlColor.Substring(5, 2), 16);

                return Color.FromArgb(r, g, b);
            }
            catch
            {
                return Color.Empty;
            }
        }

        public static string ConvertToString(Color color)
        {
            if (color.IsEmpty)
                return string.Empty;
            if (color.IsNamedColor)
                return color.Name;
            // Named colors are written as their name; all others become "#RRGGBB" in upper-case
            // hex without alpha, the form ConvertToColor reads back.
            return $"#{color.R:X2}{color.G:X2}{color.B:X2}";
        }

        public static string CheckGuidStartAndEndChars(string listGuid)
        {
            // Adds a single quote at each end only where one is missing, so "a','b" becomes
            // "'a','b'". A lone "'" already starts and ends with a quote and stays as it is; null
            // and empty are returned unchanged.
            if (!string.IsNullOrEmpty(listGuid))
            {
                // verify the first and last char
                if (!listGuid.StartsWith("'"))
                    listGuid = "'" + listGuid;
                if (!listGuid.EndsWith("'"))
                    listGuid += "'";
            }
            return listGuid;
        }

        public static string ConvertDataTableToListString(DataTable dataTable, string columnName)
        {
            if(dataTable == null || dataTable.Rows.Count == 0 || !dataTable.Columns.Contains(columnName))
                return string.Empty;
            
            // Each value is wrapped in single quotes with inner quotes doubled, so O'Neil becomes
            // 'O''Neil', and rows join as "'a', 'b'". DBNull cells become ''.
            var arr = dataTable.Rows.Cast<DataRow>().Select(row => $"'{Convert.ToString(row[columnName]).Replace("'", "''")}'").ToArray();
            return string.Join(", ", arr);
        }

        public static string ConvertArrayListToString(ArrayList arrayList)
        {
            if (arrayList == null || arrayList.Count == 0)
                return string.Empty;

            // Items are quoted the same way as table cells; a null item becomes ''.
            var arr = arrayList.Cast<object>().Select(item => $"'{Convert.ToString(item).Replace("'", "''")}'").ToArray();
            return string.Join(", ", arr);
        }

        public static T DeepCopy<T>(T original)
        {
            // The copy is created with Activator.CreateInstance(typeof(T)), so T needs a public
            // parameterless constructor, and the copy has the declared type T, not the runtime
            // type of the original.
            if (original is null) 
                return default;

            // Create a new instance of the same type
            T copy = (T)Activator.CreateInstance(typeof(T));

            // Copy all writable properties from the original to the copy
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                // Read-only properties are skipped and keep whatever the new instance's
                // constructor set. Writable ones receive a DeepClone of the original's value, so
                // the two objects do not share the nested objects that the cloner copies.
                if (property.CanWrite)
                {
                    property.SetValue(copy, DeepClone(property.GetValue(original)));
                }
            }

            return copy;
        }

        public static List<string> GetModifiedProperties<T>(T original, T updated)
        {
            var list = new List<string>();

            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                // Values are compared with object.Equals, so value types and types that override
                // Equals compare by value and other reference types compare by reference. A
                // property holding a separately cloned list therefore counts as modified even when
                // its contents match. A null original or updated makes GetValue throw for instance
                // properties.
                var originalValue = property.GetValue(original);
                var updatedValue = property.GetValue(updated);

                // Compare values
                if (!Equals(originalValue, updatedValue))
                {
                    list.Add(property.Name);  // Property has been modified
                }
            }

            return list;
        }

        public static bool AreObjectsEqual<T>(T obj1, T obj2)
        {
            if (obj1 is null && obj2 is null) return true;
            if (obj1 is null || obj2 is null) return false;

            // Get all public properties of the object
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var property in properties)
            {
                // Get the value of the property from both objects
                var value1 = property.GetValue(obj1);
                var value2 = property.GetValue(obj2);

                // Check if the values are equal
                if (!Equals(value1, value2))
                {
                    return false; // Return false if any property is not equal
                }
            }

            return true; // All properties are equal
        }

        public static T DeepClone<T>(T original) where T : class
        {
            if (original is null) 
                return null;

            // Null returns null; otherwise the copy is delegated to the FastDeepCloner library
            // with its PropertyInfo field type option.
            return FastDeepCloner.DeepCloner.Clone(original, FastDeepCloner.FieldType.PropertyInfo);
        }

        public static void SetPropertyValueIgnoreCase<T>(T dto, string propertyName, object value)
        {
            // The name is matched ignoring case and the first match wins; a missing or read-only
            // property makes the call do nothing.
            var propertyInfo = typeof(T).GetProperties()
                .FirstOrDefault(p => string.Equals(p.Name, propertyName, StringComparison.OrdinalIgnoreCase));

            if (propertyInfo != null && propertyInfo.CanWrite)
            {
                // Attempt to convert the value to the correct property type
                var targetType = Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType;
                try
                {
                    var convertedValue = Convert.ChangeType(value, targetType);
                    propertyInfo.SetValue(dto, convertedValue);
                }
                catch
                {
                    // ignore the value
                }
            }
        }

        public static string GetMd5Hash(string input)
        {
            using (MD5 md5Hash = MD5.Create())
            {
                // A null input is hashed as the empty string. The bytes come from
                // Encoding.Default, so hashes of non-ASCII text depend on that encoding. The
                // result is 32 lower-case hex characters.
                byte[] data = md5Hash.ComputeHash(Encoding.Default.GetBytes(input ?? string.Empty));
                StringBuilder sBuilder = new StringBuilder();

                for (int i = 0; i < data.Length; i++)
                {
                    sBuilder.Append(data[i].ToString("x2"));
                }

                return sBuilder.ToString();
            }
        }

        public static bool VerifyMd5Hash(string input, string hash)
        {
            string hashOfInput = GetMd5Hash(input);            
            // The comparison ignores case, so a hash stored in upper-case hex still matches.
            return StringComparer.OrdinalIgnoreCase.Compare(hashOfInput, hash) == 0;
        }

        public static string CleanStringForJson(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return string.Empty;

            // Remove control characters
            var cleaned = value.Replace("\n", "")
                       .Replace("\r", "")
                       .Replace("\t", "")
                       .Replace("\\", "")
                       .Replace("\"", "")
                       .Replace("\b", "")
                       .Replace("\f", "")
                       .Replace("\v", "")
                       .Replace("\0", "");

            // Remove non-alphanumeric characters except some basic punctuation
            var result = new StringBuilder(cleaned.Length);
            foreach (char c in cleaned)
            {
                // Keeps only letters and digits of any script plus space, '-', '_', '.' and ',';
                // every other character is dropped, so 'Olá "mundo"!' followed by a newline
                // becomes "Olá mundo". Whitespace-only input returns empty.
                if (Char.IsLetterOrDigit(c) || c == ' ' || c == '-' || c == '_' || c == '.' || c == ',')
                {
                    result.Append(c);
                }
            }

            return result.ToString();
        }

        public static int CountGuidsInString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return 0;
            // Splits on ';' and drops empty segments; each remaining segment is trimmed and
            // counted if it parses as a GUID. Duplicates count each time and other segments are
            // ignored, so "g1; ;g1;x", where g1 is a valid GUID, gives 2.
            var idsArr = value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            return idsArr.Count(x => Guid.TryParse(x.Trim(), out _));
        }

        /// <summary>
        /// Cálculo do próximo tempo/datetime que deve ser chamado o serviço.
        /// </summary>
        public static DateTime GetNextRunDate(bool repeat, DateTime date, string daysToRepeat, string time,
            bool repeatTime, string timeToRepeat, string repeatDuration, bool oneTimePerMonth, int dayOfMonth)
        {
            // Passes every argument unchanged to DomainLogic.GetNextRunDate.
            return DomainLogic.GetNextRunDate(repeat, date, daysToRepeat, time, repeatTime, timeToRepeat, repeatDuration, oneTimePerMonth, dayOfMonth);
        }

    }
}
