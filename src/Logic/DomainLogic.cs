/*
 * Computes schedule times and classifies movement, reason, extra-hours and device identifiers.
 * GetNextRunDate turns a schedule into its next run time; the schedule is a single date, a day of
 * the month, or weekdays with an optional repeat window. It parses time text through
 * Conversions.GetTimeSpanFromString and reads the clock on each call. The Is* predicates compare a
 * GUID with fixed AppIdentifiers values or an enum with a fixed set; their string overloads return
 * false for text that is not a GUID. Other helpers build quoted GUID lists, count whole years
 * between dates and move a time of day into a day window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using track.domain.Entities;
using track.domain.Extensions;
using track.domain.Helpers;

namespace track.domain.Logic
{
    public static class DomainLogic
    {
        /// <summary>
        /// Cálculo do próximo tempo/datetime que deve ser chamado o serviço.
        /// </summary>
        public static DateTime GetNextRunDate(CloudServiceDto serviceDto)
        {
            // Only Repeat == 1 enables repetition; any other value takes the single-run path.
            return GetNextRunDate(serviceDto.Repeat == 1, serviceDto.Date, serviceDto.DaysToRepeat,
                serviceDto.Time, serviceDto.RepeatTime, serviceDto.TimeToRepeat, serviceDto.RepeatDuration,
                serviceDto.OneTimePerMonth, serviceDto.DayOfMonth);
        }

        /// <summary>
        /// Cálculo do próximo tempo/datetime que deve ser chamado o serviço.
        /// </summary>
        public static DateTime GetNextRunDate(bool repeat, DateTime date, string daysToRepeat, string time,
            bool repeatTime, string timeToRepeat, string repeatDuration, bool oneTimePerMonth, int dayOfMonth)
        {
            // Bad or empty parts of the time text count as zero, so an empty time means midnight;
            // a null time throws inside the parser.
            TimeSpan tsTime = Conversions.GetTimeSpanFromString(time);

            if (!repeat)
            {
                if (oneTimePerMonth)
                {
                    // The day is clamped to the length of the current month, so 31 becomes 30 in a
                    // 30-day month. If that day and time have already passed, the date moves one
                    // month on and keeps the clamped day: 31 clamped to 30 in April yields May 30.
                    // A dayOfMonth below 1 makes the DateTime constructor throw.
                    var daysInMonth = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                    if (dayOfMonth > daysInMonth)
                        dayOfMonth = daysInMonth;

                    var nextDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, dayOfMonth);
                    if (nextDate.Add(tsTime) < DateTime.Now)
                        nextDate = nextDate.AddMonths(1);

                    return nextDate.Date.Add(tsTime);
                }

                // A plain single run is the given date's calendar day plus the time, and is
                // returned even when it lies in the past.
                return date.Date.Add(tsTime);
            }

            // A repeating schedule with no days yields midnight fifty years ahead of today, the
            // same value returned when the scan below finds nothing.
            if (string.IsNullOrEmpty(daysToRepeat))
                return DateTime.Now.Date.AddYears(50);

            // The interval and the window length are read only when repeatTime is set; otherwise
            // both stay zero.
            TimeSpan tsIntervalTime = repeatTime ? Conversions.GetTimeSpanFromString(timeToRepeat) : TimeSpan.Zero;
            TimeSpan tsTimeFinal = repeatTime ? Conversions.GetTimeSpanFromString(repeatDuration) : TimeSpan.Zero;

            DateTime now = DateTime.Now;
            // Scans today and the next seven days, eight in all, so a weekday whose slot has
            // already passed today is still found a week later. Day numbers are DayOfWeek + 1,
            // Sunday 1 to Saturday 7, matched by substring search in daysToRepeat, so "2,4,6"
            // selects Monday, Wednesday and Friday.
            for (var i = 0; i < 8; i++)
            {
                var nextDateRepeat = now.Date.AddDays(i).Add(tsTime);
                if (daysToRepeat.Contains(((int)nextDateRepeat.DayOfWeek + 1).ToString()))
                {
                    // Candidates run from the start time, stepping by the interval, up to but not
                    // including start plus duration. With time 08:00, interval 02:00, duration
                    // 09:00 and now 11:30, it tries 08:00, 10:00 and 12:00 and returns 12:00. A
                    // zero interval makes the step jump to the end, so only the start is tried. A
                    // zero duration tries nothing and skips that day.
                    if (repeatTime)
                    {
                        // Contem repetição por dia
                        for (var repeatDate = nextDateRepeat; repeatDate < nextDateRepeat + tsTimeFinal;
                            repeatDate = tsIntervalTime > TimeSpan.Zero ? repeatDate.Add(tsIntervalTime) : nextDateRepeat + tsTimeFinal)
                        {
                            if (repeatDate > now)
                                return repeatDate;
                        }
                    }
                    else
                    {
                        // A slot must be strictly later than now, so one equal to the current
                        // instant is passed over.
                        if (nextDateRepeat > now)
                            return nextDateRepeat;
                    }
                }
            }

            return DateTime.Now.Date.AddYears(50);
        }

        public static int CalculateYearsToDate(DateTime date, DateTime date2)
        {
            // A future end date is capped at now, so years are never counted past today.
            if (date2 > DateTime.Now) // dont calculate to future, return current value
                date2 = DateTime.Now;

            int age = date2.Year - date.Year;

            // One year is subtracted when date2's month and day fall before date's: 15 June
            // measured against 14 June 24 years later gives 23. A start date after date2 gives
            // zero or a negative count.
            if (date2.Month < date.Month || (date2.Month == date.Month && date2.Day < date.Day))
                age--;

            return age;
        }

        public static DateTime CorrectDate(DateTime date, DateTime startOfDay, DateTime endOfDay)
        {
            // Keeps the hour, minute and second, moves them onto startOfDay's calendar day, then
            // shifts at most one day forward if before the start and one day back if after the
            // end. For a window from 22:00 on day D to 06:00 on D+1, a 02:00 time first lands on D
            // 02:00, which is before the start, and so becomes D+1 02:00. Milliseconds and Kind
            // are dropped.
            date = new DateTime(startOfDay.Year, startOfDay.Month, startOfDay.Day, date.Hour, date.Minute, date.Second);
            if (date < startOfDay)
                date = date.AddDays(1);
            if (date > endOfDay)
                date = date.AddDays(-1);
            return date;
        }

        public static bool IsTypeExtraHoursToIgnoreApproved(Guid idTypeExtraHours)
        {
            // Exactly four AppIdentifiers extra-hours types match: nocturnal, holidays, Saturdays
            // and Sundays.
            if (idTypeExtraHours == AppIdentifiers.idTypeExtraHoursNocturnal ||
                    idTypeExtraHours == AppIdentifiers.idTypeExtraHoursWorkOnHolidays ||
                    idTypeExtraHours == AppIdentifiers.idTypeExtraHoursWorkOnSaturdays ||
                    idTypeExtraHours == AppIdentifiers.idTypeExtraHoursWorkOnSundays)
            {
                return true;
            }

            return false;
        }

        public static bool IsTypeExtraHoursToIgnoreApproved(string idTypeExtraHours)
        {
            return Guid.TryParse(idTypeExtraHours, out Guid guid) && IsTypeExtraHoursToIgnoreApproved(guid);
        }

        public static bool IsEntryMovement(Guid idMovimentsType, bool includeTasks = false)
        {
            if (idMovimentsType == AppIdentifiers.idMovimentsTypeEntryWork ||
                idMovimentsType == AppIdentifiers.idMovimentsTypeEntryAfterBreak ||
                idMovimentsType == AppIdentifiers.idMovimentsTypeEntryExtraHours)
            {
                return true;
            }

            // With includeTasks, TaskStart and ExitToExteriorWork also count as entries, just as
            // IsExitMovement then counts TaskStop and EntryAfterExteriorWork as exits; these four
            // identifiers are the IsTaskMovement set.
            if (includeTasks == true)
            {
                if (idMovimentsType == AppIdentifiers.idMovimentsTypeTaskStart ||
                    idMovimentsType == AppIdentifiers.idMovimentsTypeExitToExteriorWork)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsEntryMovement(string idMovimentsType, bool includeTasks = false)
        {
            return Guid.TryParse(idMovimentsType, out Guid guid) && IsEntryMovement(guid, includeTasks);
        }

        public static bool IsExitMovement(Guid idMovimentsType, bool includeTasks = false)
        {
            if (idMovimentsType == AppIdentifiers.idMovimentsTypeExitWork ||
                idMovimentsType == AppIdentifiers.idMovimentsTypeExitForBreak ||
                idMovimentsType == AppIdentifiers.idMovimentsTypeExitExtraHours)
            {
                return true;
            }

            if (includeTasks == true)
            {
                if (idMovimentsType == AppIdentifiers.idMovimentsTypeTaskStop ||
                    idMovimentsType == AppIdentifiers.idMovimentsTypeEntryAfterExteriorWork)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsExitMovement(string idMovimentsType, bool includeTasks = false)
        {
            return Guid.TryParse(idMovimentsType, out Guid guid) && IsExitMovement(guid, includeTasks);
        }

        public static bool IsTaskMovement(Guid idMovimentsType)
        {
            if (idMovimentsType == AppIdentifiers.idMovimentsTypeTaskStart ||
                idMovimentsType == AppIdentifiers.idMovimentsTypeTaskStop ||
                idMovimentsType == AppIdentifiers.idMovimentsTypeExitToExteriorWork ||
                idMovimentsType == AppIdentifiers.idMovimentsTypeEntryAfterExteriorWork)
            {
                return true;
            }

            return false;
        }

        public static bool IsTaskMovement(string idMovimentsType)
        {
            return Guid.TryParse(idMovimentsType, out Guid guid) && IsTaskMovement(guid);
        }

        public static bool IsSystemFault(Guid idReasons, bool includePackageHours = false)
        {
            if (idReasons == AppIdentifiers.idReasonsEarlyExit ||
                idReasons == AppIdentifiers.idReasonsFault ||
                idReasons == AppIdentifiers.idReasonsFaultFixedSchedule ||
                idReasons == AppIdentifiers.idReasonsLate ||
                idReasons == AppIdentifiers.idReasonsMonthAbsence)
            {
                return true;
            }

            // HoursBalance counts as a system fault only when includePackageHours is true.
            if (includePackageHours == true && idReasons == AppIdentifiers.idReasonsHoursBalance)
                return true;

            return false;
        }

        public static bool IsSystemFault(string idReasons, bool includePackageHours = false)
        {
            return Guid.TryParse(idReasons, out Guid guid) && IsSystemFault(guid, includePackageHours);
        }

        public static string GetQuerySystemFault()
        {
            var idsReasons = new Guid[]
            {
                AppIdentifiers.idReasonsEarlyExit,
                AppIdentifiers.idReasonsFault,
                AppIdentifiers.idReasonsFaultFixedSchedule,
                AppIdentifiers.idReasonsHoursBalance,
                AppIdentifiers.idReasonsLate,
                AppIdentifiers.idReasonsMonthAbsence
            };
            // The list covers all six reasons, HoursBalance included, matching IsSystemFault(id,
            // true). The output joins quoted GUIDs with ", ", such as "'g1', 'g2'", in the default
            // hyphenated lower-case format.
            return string.Join(", ", idsReasons.Select(x => string.Format("'{0}'", x)));
        }

        public static bool IsWorkCodeMovement(string workCode)
        {
            if (string.IsNullOrEmpty(workCode))
                return false;

            HashSet<string> workCodeMovements = new HashSet<string>()
            {
                "0",
                "1",
                "-1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9",
                "10",
                ""
            };
            // Matching is by exact string with no trimming, so any non-empty code outside the set
            // returns true: "11", "05" and " 1" are all work codes, while "-1" and "0" through
            // "10" are not.
            return !workCodeMovements.Contains(workCode);
        }

        public static bool IsOfflineMovement(Enums.MovementSource movementSource)
        {
            var lst = new HashSet<Enums.MovementSource>()
            {
                Enums.MovementSource.DesktopBiometricOffline,
                Enums.MovementSource.DesktopManualOffline,
                Enums.MovementSource.DesktopOffline,
                Enums.MovementSource.MobileAndroidBiometricOffline,
                Enums.MovementSource.MobileAndroidManualOffline,
                Enums.MovementSource.MobileAndroidOffline,
                Enums.MovementSource.MobileIOsBiometricOffline,
                Enums.MovementSource.MobileIOsManualOffline,
                Enums.MovementSource.MobileIOsOffline
            };
            // Nine offline sources match; the set is rebuilt on every call.
            return lst.Contains(movementSource);
        }

        public static bool IsManualMovement(Enums.MovementSource movementSource)
        {
            var lst = new HashSet<Enums.MovementSource>()
            {
                Enums.MovementSource.DesktopManual,
                Enums.MovementSource.DesktopManualOffline,
                Enums.MovementSource.MobileAndroidManual,
                Enums.MovementSource.MobileAndroidManualOffline,
                Enums.MovementSource.MobileIOsManual,
                Enums.MovementSource.MobileIOsManualOffline,
                Enums.MovementSource.PortalManual,
            };
            // Seven manual sources match, PortalManual among them.
            return lst.Contains(movementSource);
        }

        public static bool IsMobileMovement(Enums.MovementSource movementSource)
        {
            var lst = new HashSet<Enums.MovementSource>()
            {
                Enums.MovementSource.Desktop,
                Enums.MovementSource.DesktopOffline,
                Enums.MovementSource.DesktopManual,
                Enums.MovementSource.DesktopManualOffline,
                Enums.MovementSource.DesktopBiometric,
                Enums.MovementSource.DesktopBiometricOffline,
                Enums.MovementSource.DesktopAutomatic,
                
                Enums.MovementSource.MobileAndroid,
                Enums.MovementSource.MobileAndroidOffline,
                Enums.MovementSource.MobileAndroidManual,
                Enums.MovementSource.MobileAndroidManualOffline,
                Enums.MovementSource.MobileAndroidBiometric,
                Enums.MovementSource.MobileAndroidBiometricOffline,
                Enums.MovementSource.MobileAndroidAutomatic,

                Enums.MovementSource.MobileIOs,
                Enums.MovementSource.MobileIOsOffline,
                Enums.MovementSource.MobileIOsManual,
                Enums.MovementSource.MobileIOsManualOffline,
                Enums.MovementSource.MobileIOsBiometric,
                Enums.MovementSource.MobileIOsBiometricOffline,
                Enums.MovementSource.MobileIOsAutomatic

            };
            // Every listed desktop, Android and iOS variant matches; PortalManual is not in the
            // set and returns false.
            return lst.Contains(movementSource);
        }

        public static string ListGuidToStringSql(List<Guid> guids)
        {
            if (guids == null || guids.Count == 0)
                return string.Empty;
            // GUIDs are joined with "," and no space, unlike GetQuerySystemFault's ", ".
            return string.Join(",", guids.Select(id => string.Format("'{0}'", id)));
        }

        public static DateTime GetCorrectMovementDate(bool ignoreSeconds, MovementDto movement)
        {
            if (movement is null)
                return new DateTime();

            return !ignoreSeconds ? movement.Date : movement.DateWithoutSeconds;
        }

        public static bool IsInbio(Guid type)
        {
            // Exactly two device types match: ZKInbio and ZKC3.
            if (type == AppIdentifiers.idDevicesTypeZKInbio ||
                type == AppIdentifiers.idDevicesTypeZKC3)
                return true;

            return false;
        }

        public static string GetDayOhWeek(bool isHoliday, DateTime date)
        {
            // Uses the same numbering that GetNextRunDate matches in daysToRepeat, Sunday "1" to
            // Saturday "7", with holidays given "8".
            return isHoliday ? "8" : ((int)date.DayOfWeek + 1).ToString();
        }
    }
}
