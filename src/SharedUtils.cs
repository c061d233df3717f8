/*
 * Gives the program one static entry point, SharedUtils, for date limits, value parsing and
 * formatting, hashing, object copying, schedule calculation, movement and reason classification,
 * and DataTable mapping. All but the last two members pass their arguments unchanged to a
 * same-named method on AppConstants, Conversions, DomainLogic or DataRowMapper and return its
 * result. GetBrowserInfo and GetDeviceInfo are the only members that build their own result. The
 * class keeps no state, so calls need no order, and any change in behaviour has to be made in the
 * target class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using track.domain.Constants;
using track.domain.Entities;
using track.domain.Enums;
using track.domain.Helpers;
using track.domain.Logic;

/// <summary>
/// Being static, the class needs no instance; a signature changed here changes it for every caller,
/// while the behaviour still lives in the target class.
/// </summary>
public static class SharedUtils
{
    /// <summary>
    /// The misspelled GetMinimunDate name matches the AppConstants member it forwards to, so
    /// renaming one side alone breaks the call.
    /// </summary>
    public static DateTime GetMinimunDate()
    {
        return AppConstants.GetMinimunDate();
    }

    public static DateTime GetMinimunDateEndDay()
    {
        return AppConstants.GetMinimunDateEndDay();
    }

    /// <summary>
    /// Passes any DateTime straight through; whatever counts as the day's end is decided by
    /// AppConstants.
    /// </summary>
    public static DateTime GetEndDay(DateTime date)
    {
        return AppConstants.GetEndDay(date);
    }

    #region GetTimeSpan

    /// <summary>
    /// Takes an untyped object and leaves any type checks and conversion to
    /// Conversions.GetTimeSpan.
    /// </summary>
    public static TimeSpan GetTimeSpan(object obj)
    {
        return Conversions.GetTimeSpan(obj);
    }

    public static TimeSpan GetTimeSpanFromString(string time)
    {
        return Conversions.GetTimeSpanFromString(time);
    }

    #endregion GetTimeSpan

    #region GetGuid

    /// <summary>
    /// defaultValue is a nullable Guid defaulting to null and is forwarded as-is, so what a missing
    /// default means is decided by Conversions.
    /// </summary>
    public static Guid GetGuid(object obj, Guid? defaultValue = null)
    {
        return Conversions.GetGuid(obj, defaultValue);
    }

    /// <summary>
    /// Unlike GetGuid, this string overload requires the caller to supply a non-nullable default.
    /// </summary>
    public static Guid GetGuidFromString(string valueStr, Guid defaultValue)
    {
        return Conversions.GetGuidFromString(valueStr, defaultValue);
    }

    #endregion GetGuid

    #region GetInt

    /// <summary>
    /// The fallback defaults to 0 when the caller omits it, as it does for the double, decimal and
    /// float getters.
    /// </summary>
    public static int GetInt(object obj, int defaultValue = 0)
    {
        return Conversions.GetInt(obj, defaultValue);
    }

    public static int GetIntFromString(string valueStr, int defaultValue = 0)
    {
        return Conversions.GetIntFromString(valueStr, defaultValue);
    }

    #endregion GetInt

    #region GetBool

    /// <summary>
    /// The omitted default here is true, not false, so a caller that leaves it out gets true
    /// wherever Conversions falls back to the default.
    /// </summary>
    public static bool GetBool(object obj, bool defaultValue = true)
    {
        return Conversions.GetBool(obj, defaultValue);
    }

    public static bool GetBoolFromString(string valueStr, bool defaultValue = true)
    {
        return Conversions.GetBoolFromString(valueStr, defaultValue);
    }

    #endregion GetBool

    #region GetDateTime

    /// <summary>
    /// This overload has no default value, so whatever a failed conversion returns is chosen inside
    /// Conversions; use the next overload to control it.
    /// </summary>
    public static DateTime GetDateTime(object obj, bool ignoreSeconds = false)
    {
        return Conversions.GetDateTime(obj, ignoreSeconds);
    }

    public static DateTime GetDateTime(object obj, DateTime defaultValue, bool ignoreSeconds = false)
    {
        return Conversions.GetDateTime(obj, defaultValue, ignoreSeconds);
    }

    public static DateTime GetDateTimeFromString(string valueStr, bool ignoreSeconds = false)
    {
        return Conversions.GetDateTimeFromString(valueStr, ignoreSeconds);
    }

    public static DateTime GetDateTimeFromString(string valueStr, DateTime defaultValue, bool ignoreSeconds = false)
    {
        return Conversions.GetDateTimeFromString(valueStr, defaultValue, ignoreSeconds);
    }

    /// <summary>
    /// Complements the ignoreSeconds flag above, letting a caller drop seconds from a DateTime it
    /// already holds.
    /// </summary>
    public static DateTime IgnoreSeconds(DateTime dateTime)
    {
        return Conversions.IgnoreSeconds(dateTime);
    }

    #endregion GetDateTime

    #region GetDouble

    public static double GetDouble(object obj, double defaultValue = 0)
    {
        return Conversions.GetDouble(obj, defaultValue);
    }

    public static double GetDoubleFromString(string valueStr, double defaultValue = 0)
    {
        return Conversions.GetDoubleFromString(valueStr, defaultValue);
    }

    #endregion GetDouble

    #region GetDecimal

    public static decimal GetDecimal(object obj, decimal defaultValue = 0)
    {
        return Conversions.GetDecimal(obj, defaultValue);
    }

    public static decimal GetDecimalFromString(string valueStr, decimal defaultValue = 0)
    {
        return Conversions.GetDecimalFromString(valueStr, defaultValue);
    }

    #endregion GetDecimal

    #region GetFloat

    public static float GetFloat(object obj, float defaultValue = 0)
    {
        return Conversions.GetFloat(obj, defaultValue);
    }

    public static float GetFloatFromString(string valueStr, float defaultValue = 0)
    {
        return Conversions.GetFloatFromString(valueStr, defaultValue);
    }

    #endregion GetFloat

    #region ConvertXtoString

    /// <summary>
    /// The default pattern uses .NET custom format specifiers: MM is the month, mm the minutes and
    /// HH a 24-hour hour, so swapping their case changes the output.
    /// </summary>
    public static string DateTimeToString(DateTime date, string format = "yyyy-MM-dd HH:mm:ss")
    {
        return Conversions.DateTimeToString(date, format);
    }

    /// <summary>
    /// Takes no date, only a format and the ignoreHours flag, so the current time is read inside
    /// Conversions.
    /// </summary>
    public static string DateTimeNowToString(string format = "yyyy-MM-dd HH:mm:ss", bool ignoreHours = false)
    {
        return Conversions.DateTimeNowToString(format, ignoreHours);
    }

    public static string DateTimeToStringOnlyHour(DateTime date)
    {
        return Conversions.DateTimeToStringOnlyHour(date);
    }

    public static string DateTimeToStringOnlyHourAbbreviated(DateTime date)
    {
        return Conversions.DateTimeToStringOnlyHourAbbreviated(date);
    }

    public static string DateTimeToStringOnlyDate(DateTime date)
    {
        return Conversions.DateTimeToStringOnlyDate(date);
    }

    /// <summary>
    /// This and the next three methods accept the same quantity in different forms: separate hours
    /// and minutes, total minutes, fractional hours or a TimeSpan.
    /// </summary>
    public static string HoursMinutesToHourFormat(int hours, int minutes)
    {
        return Conversions.HoursMinutesToHourFormat(hours, minutes);
    }

    public static string MinutesToHourFormat(int minutes)
    {
        return Conversions.MinutesToHourFormat(minutes);
    }

    public static string HoursToHourFormat(double hours)
    {
        return Conversions.HoursToHourFormat(hours);
    }

    public static string TimeSpanToHourFormat(TimeSpan ts)
    {
        return Conversions.TimeSpanToHourFormat(ts);
    }

    #endregion ConvertXtoString

    #region Time

    /// <summary>
    /// roundToMinutes sets the step and roundUpIfHalfOrMore selects how a remainder is treated;
    /// both are forwarded without checks, so a zero step reaches Conversions unchanged.
    /// </summary>
    public static TimeSpan RoundTimeSpan(TimeSpan timeSpan, int roundToMinutes, bool roundUpIfHalfOrMore)
    {
        return Conversions.RoundTimeSpan(timeSpan, roundToMinutes, roundUpIfHalfOrMore);
    }

    #endregion Time

    public static int BoolToInt(bool value)
    {
        return Conversions.BoolToInt(value);
    }

    public static double RoundDownToNearest(double passednumber, double roundto)
    {
        return Conversions.RoundDownToNearest(passednumber, roundto);
    }

    /// <summary>
    /// Uses System.Drawing.Color; ConvertToString below is the reverse direction.
    /// </summary>
    public static Color ConvertToColor(string htmlColor)
    {
        return Conversions.ConvertToColor(htmlColor);
    }

    public static string ConvertToString(Color color)
    {
        return Conversions.ConvertToString(color);
    }

    public static string CheckGuidStartAndEndChars(string listGuid)
    {
        return Conversions.CheckGuidStartAndEndChars(listGuid);
    }

    public static string ConvertDataTableToListString(DataTable dataTable, string columnName)
    {
        return Conversions.ConvertDataTableToListString(dataTable, columnName);
    }

    public static string ConvertArrayListToString(ArrayList arrayList)
    {
        return Conversions.ConvertArrayListToString(arrayList);
    }

    /// <summary>
    /// DeepCopy has no constraint on T, while DeepClone below needs T to be a reference type; the
    /// two go to different Conversions methods.
    /// </summary>
    public static T DeepCopy<T>(T original)
    {
        return Conversions.DeepCopy(original);
    }

    /// <summary>
    /// Returns a list of strings for the two instances; how they are compared is decided by
    /// Conversions.
    /// </summary>
    public static List<string> GetModifiedProperties<T>(T original, T updated)
    {
        return Conversions.GetModifiedProperties(original, updated);
    }

    public static bool AreObjectsEqual<T>(T obj1, T obj2)
    {
        return Conversions.AreObjectsEqual(obj1, obj2);
    }

    public static T DeepClone<T>(T original) where T : class
    {
        return Conversions.DeepClone(original);
    }

    /// <summary>
    /// Returns nothing, so any effect is on the dto object passed in.
    /// </summary>
    public static void SetPropertyValueIgnoreCase<T>(T dto, string propertyName, object value)
    {
        Conversions.SetPropertyValueIgnoreCase(dto, propertyName, value);
    }

    public static string GetMd5Hash(string input)
    {
        return Conversions.GetMd5Hash(input);
    }

    /// <summary>
    /// Checking is left entirely to Conversions; this method only forwards the input and the
    /// expected hash.
    /// </summary>
    public static bool VerifyMd5Hash(string input, string hash)
    {
        return Conversions.VerifyMd5Hash(input, hash);
    }

    public static string CleanStringForJson(string value)
    {
        return Conversions.CleanStringForJson(value);
    }

    public static int CountGuidsInString(string value)
    {
        return Conversions.CountGuidsInString(value);
    }

    /// <summary>
    /// One overload takes a CloudServiceDto and the next takes its scheduling fields one by one;
    /// both forward to DomainLogic.GetNextRunDate.
    /// </summary>
    public static DateTime GetNextRunDate(CloudServiceDto serviceDto)
    {
        return DomainLogic.GetNextRunDate(serviceDto);
    }

    /// <summary>
    /// daysToRepeat, time, timeToRepeat and repeatDuration arrive as strings, so their accepted
    /// formats are whatever DomainLogic parses.
    /// </summary>
    public static DateTime GetNextRunDate(bool repeat, DateTime date, string daysToRepeat, string time, bool repeatTime, string timeToRepeat, string repeatDuration, bool oneTimePerMonth, int dayOfMonth)
    {
        return DomainLogic.GetNextRunDate(repeat, date, daysToRepeat, time, repeatTime, timeToRepeat, repeatDuration, oneTimePerMonth, dayOfMonth);
    }

    public static int CalculateYearsToDate(DateTime date, DateTime date2)
    {
        return DomainLogic.CalculateYearsToDate(date, date2);
    }

    public static DateTime CorrectDate(DateTime date, DateTime startOfDay, DateTime endOfDay)
    {
        return DomainLogic.CorrectDate(date, startOfDay, endOfDay);
    }

    /// <summary>
    /// Each classification check from here on has a Guid and a string overload, both forwarded to
    /// the matching DomainLogic overload, so callers can pass an identifier in either form.
    /// </summary>
    public static bool IsTypeExtraHoursToIgnoreApproved(Guid idTypeExtraHours)
    {
        return DomainLogic.IsTypeExtraHoursToIgnoreApproved(idTypeExtraHours);
    }

    public static bool IsTypeExtraHoursToIgnoreApproved(string idTypeExtraHours)
    {
        return DomainLogic.IsTypeExtraHoursToIgnoreApproved(idTypeExtraHours);
    }

    /// <summary>
    /// includeTasks defaults to false here and for IsExitMovement, so task movements are only
    /// considered when a caller passes true.
    /// </summary>
    public static bool IsEntryMovement(Guid idMovimentsType, bool includeTasks = false)
    {
        return DomainLogic.IsEntryMovement(idMovimentsType, includeTasks);
    }

    public static bool IsEntryMovement(string idMovimentsType, bool includeTasks = false)
    {
        return DomainLogic.IsEntryMovement(idMovimentsType, includeTasks);
    }

    public static bool IsExitMovement(Guid idMovimentsType, bool includeTasks = false)
    {
        return DomainLogic.IsExitMovement(idMovimentsType, includeTasks);
    }

    public static bool IsExitMovement(string idMovimentsType, bool includeTasks = false)
    {
        return DomainLogic.IsExitMovement(idMovimentsType, includeTasks);
    }

    public static bool IsTaskMovement(Guid idMovimentsType)
    {
        return DomainLogic.IsTaskMovement(idMovimentsType);
    }

    public static bool IsTaskMovement(string idMovimentsType)
    {
        return DomainLogic.IsTaskMovement(idMovimentsType);
    }

    /// <summary>
    /// includePackageHours defaults to false and is forwarded unchanged.
    /// </summary>
    public static bool IsSystemFault(Guid idReasons, bool includePackageHours = false)
    {
        return DomainLogic.IsSystemFault(idReasons, includePackageHours);
    }

    public static bool IsSystemFault(string idReasons, bool includePackageHours = false)
    {
        return DomainLogic.IsSystemFault(idReasons, includePackageHours);
    }

    public static string GetQuerySystemFault()
    {
        return DomainLogic.GetQuerySystemFault();
    }

    /// <summary>
    /// The GetDayOhWeek spelling matches the DomainLogic member it calls; isHoliday is passed along
    /// with the date.
    /// </summary>
    public static string GetDayOhWeek(bool isHoliday, DateTime date)
    {
        return DomainLogic.GetDayOhWeek(isHoliday, date);
    }

    public static bool IsWorkCodeMovement(string workCode)
    {
        return DomainLogic.IsWorkCodeMovement(workCode);
    }

    /// <summary>
    /// The three source checks take a MovementSource enum value and differ only in which
    /// DomainLogic test they call.
    /// </summary>
    public static bool IsOfflineMovement(MovementSource movementSource)
    {
        return DomainLogic.IsOfflineMovement(movementSource);
    }

    public static bool IsManualMovement(MovementSource movementSource)
    {
        return DomainLogic.IsManualMovement(movementSource);
    }

    public static bool IsMobileMovement(MovementSource movementSource)
    {
        return DomainLogic.IsMobileMovement(movementSource);
    }

    /// <summary>
    /// Produces a string from a list of Guids for SQL use; the exact text is built by DomainLogic.
    /// </summary>
    public static string ListGuidToStringSql(List<Guid> guids)
    {
        return DomainLogic.ListGuidToStringSql(guids);
    }

    public static DateTime GetCorrectMovementDate(Boolean ignoreSeconds, MovementDto movement)
    {
        return DomainLogic.GetCorrectMovementDate(ignoreSeconds, movement);
    }

    public static bool IsInbio(Guid type)
    {
        return DomainLogic.IsInbio(type);
    }

    /// <summary>
    /// The new() constraint lets the mapper create the target object; decrypt defaults to false and
    /// is forwarded.
    /// </summary>
    public static T MapDataRowToObject<T>(DataRow row, bool decrypt = false) where T : new()
    {
        return DataRowMapper.MapDataRowToObject<T>(row, decrypt);
    }

    public static List<T> MapDataTableToList<T>(DataTable table, bool decrypt = false) where T : new()
    {
        return DataRowMapper.MapDataTableToList<T>(table, decrypt);
    }

    /// <summary>
    /// Returns a fixed label and reads nothing from the environment.
    /// </summary>
    public static string GetBrowserInfo()
    {
        return "Desktop Application";
    }

    /// <summary>
    /// Combines Environment.MachineName and Environment.OSVersion.VersionString as "name (version
    /// text)", so the result depends on the machine running the code.
    /// </summary>
    public static string GetDeviceInfo()
    {
        return $"{Environment.MachineName} ({Environment.OSVersion.VersionString})";
    }
}
