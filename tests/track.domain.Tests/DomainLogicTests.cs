/*
 * Checks the scheduling, classification and date helpers reached through SharedUtils. The next-run
 * tests give a CloudServiceDto or its raw fields and compare against an expected moment. Several
 * of them depend on DateTime.Now, so they compute the expected value from the current date and
 * move it forward when it has already passed, instead of hard-coding dates. The other tests
 * classify ids from AppIdentifiers and MovementSource values and check fixed date arithmetic.
 */
using track.domain.Constants;
using track.domain.Entities;
using track.domain.Enums;
using track.domain.Helpers;
using Xunit;

namespace track.domain.Tests
{
    public class DomainLogicTests
    {
        [Fact]
        public void NextRunWithoutRepeatIsTheDateAtItsTime()
        {
            // With Repeat 0 the run is the Date's day at the Time's clock; the 15:00 in Date is
            // replaced by 08:30.
            var service = new CloudServiceDto { Repeat = 0, Date = new DateTime(2030, 1, 2, 15, 0, 0), Time = "08:30" };

            Assert.Equal(new DateTime(2030, 1, 2, 8, 30, 0), SharedUtils.GetNextRunDate(service));
        }

        [Fact]
        public void NextRunOnceAMonthPastTheMonthsEndUsesItsLastDay()
        {
            var now = DateTime.Now;
            // DayOfMonth 31 is clamped to the current month's last day at 23:00, and the
            // expectation moves a month on once that moment has passed.
            var expected = new DateTime(now.Year, now.Month, DateTime.DaysInMonth(now.Year, now.Month)).AddHours(23);
            if (expected < DateTime.Now)
                expected = expected.AddMonths(1);
            var service = new CloudServiceDto { OneTimePerMonth = true, DayOfMonth = 31, Time = "23:00" };

            Assert.Equal(expected, SharedUtils.GetNextRunDate(service));
        }

        [Fact]
        public void NextRunOnceAMonthOnItsDayKeepsTheLaterRunToday()
        {
            var now = DateTime.Now;
            // When DayOfMonth is today and 23:59 has not yet passed, the run stays today rather
            // than moving to next month.
            var expected = now.Date.AddHours(23).AddMinutes(59);
            if (expected < DateTime.Now)
                expected = expected.AddMonths(1);
            var service = new CloudServiceDto { OneTimePerMonth = true, DayOfMonth = now.Day, Time = "23:59" };

            Assert.Equal(expected, SharedUtils.GetNextRunDate(service));
            // The positional overload takes the fields in order: repeat, date, days to repeat,
            // time, repeat time, time to repeat, repeat duration, once a month, day of month; it
            // must agree with the DTO form.
            Assert.Equal(expected, Conversions.GetNextRunDate(false, now, string.Empty, "23:59", false, string.Empty, string.Empty, true, now.Day));
        }

        [Fact]
        public void NextRunRepeatsOnTheListedDays()
        {
            var tomorrow = DateTime.Now.Date.AddDays(1);
            // DaysToRepeat counts 1 for Sunday up to 7 for Saturday, so DayOfWeek + 1 is used; a
            // Saturday tomorrow (DayOfWeek 6) gives "7", and the run is tomorrow at 10:00.
            var service = new CloudServiceDto { Repeat = 1, DaysToRepeat = ((int)tomorrow.DayOfWeek + 1).ToString(), Time = "10:00" };

            Assert.Equal(tomorrow.AddHours(10), SharedUtils.GetNextRunDate(service));
        }

        [Fact]
        public void NextRunRepeatsWithinTheDay()
        {
            var now = DateTime.Now;

            // Every day, repeating every 30 minutes between 00:00 and 23:59: the next run falls
            // within the coming 30 minutes, on a :00 or :30 mark with zero seconds.
            var next = SharedUtils.GetNextRunDate(true, now, "1234567", "00:00", true, "00:30", "23:59", false, 0);

            Assert.InRange(next, now, now.AddMinutes(30));
            Assert.Equal(0, next.Minute % 30);
            Assert.Equal(0, next.Second);
        }

        [Fact]
        public void NextRunWithoutMatchingDaysIsFiftyYearsAhead()
        {
            // No matching day, either because the list is empty or because it holds "9" (outside
            // 1–7), gives today's midnight plus 50 years, and Time is ignored.
            var expected = DateTime.Now.Date.AddYears(50);

            Assert.Equal(expected, SharedUtils.GetNextRunDate(new CloudServiceDto { Repeat = 1, Time = "08:00" }));
            Assert.Equal(expected, SharedUtils.GetNextRunDate(new CloudServiceDto { Repeat = 1, DaysToRepeat = "9", Time = "08:00" }));
        }

        [Fact]
        public void EntryAndExitMovementsAreToldApart()
        {
            Assert.True(SharedUtils.IsEntryMovement(AppIdentifiers.idMovimentsTypeEntryWork));
            Assert.True(SharedUtils.IsEntryMovement(AppIdentifiers.idMovimentsTypeEntryAfterBreak));
            Assert.True(SharedUtils.IsEntryMovement(AppIdentifiers.idMovimentsTypeEntryExtraHours));
            Assert.False(SharedUtils.IsEntryMovement(AppIdentifiers.idMovimentsTypeExitWork));
            Assert.True(SharedUtils.IsExitMovement(AppIdentifiers.idMovimentsTypeExitWork));
            Assert.True(SharedUtils.IsExitMovement(AppIdentifiers.idMovimentsTypeExitForBreak));
            Assert.True(SharedUtils.IsExitMovement(AppIdentifiers.idMovimentsTypeExitExtraHours));
            Assert.False(SharedUtils.IsExitMovement(AppIdentifiers.idMovimentsTypeEntryWork));
        }

        [Fact]
        public void TaskMovementsCountOnlyWithIncludeTasks()
        {
            Assert.False(SharedUtils.IsEntryMovement(AppIdentifiers.idMovimentsTypeTaskStart));
            Assert.True(SharedUtils.IsEntryMovement(AppIdentifiers.idMovimentsTypeTaskStart, true));
            Assert.True(SharedUtils.IsEntryMovement(AppIdentifiers.idMovimentsTypeExitToExteriorWork.ToString(), true));
            Assert.False(SharedUtils.IsExitMovement(AppIdentifiers.idMovimentsTypeTaskStop));
            Assert.True(SharedUtils.IsExitMovement(AppIdentifiers.idMovimentsTypeTaskStop, true));
            Assert.True(SharedUtils.IsExitMovement(AppIdentifiers.idMovimentsTypeEntryAfterExteriorWork.ToString(), true));
            Assert.True(SharedUtils.IsTaskMovement(AppIdentifiers.idMovimentsTypeEntryAfterExteriorWork));
            Assert.True(SharedUtils.IsTaskMovement(AppIdentifiers.idMovimentsTypeTaskStart.ToString()));
            Assert.False(SharedUtils.IsTaskMovement(AppIdentifiers.idMovimentsTypeEntryWork));
            // Strings that are not Guids give false rather than throwing, in every classifier.
            Assert.False(SharedUtils.IsEntryMovement("entry", true));
            Assert.False(SharedUtils.IsExitMovement("exit", true));
            Assert.False(SharedUtils.IsTaskMovement("task"));
        }

        [Fact]
        public void WorkCodesAndSourcesAreClassified()
        {
            // Of "0", "10", "-1", null and "11", only "11" is treated as a work-code movement.
            Assert.False(SharedUtils.IsWorkCodeMovement("0"));
            Assert.False(SharedUtils.IsWorkCodeMovement("10"));
            Assert.False(SharedUtils.IsWorkCodeMovement("-1"));
            Assert.False(SharedUtils.IsWorkCodeMovement(null));
            Assert.True(SharedUtils.IsWorkCodeMovement("11"));
            // MobileIOsOffline is offline and PortalManual is manual; DesktopAutomatic counts as
            // mobile while Device does not.
            Assert.True(SharedUtils.IsOfflineMovement(MovementSource.MobileIOsOffline));
            Assert.False(SharedUtils.IsOfflineMovement(MovementSource.Desktop));
            Assert.True(SharedUtils.IsManualMovement(MovementSource.PortalManual));
            Assert.False(SharedUtils.IsManualMovement(MovementSource.Portal));
            Assert.True(SharedUtils.IsMobileMovement(MovementSource.DesktopAutomatic));
            Assert.False(SharedUtils.IsMobileMovement(MovementSource.Device));
        }

        [Fact]
        public void CorrectMovementDateDropsSecondsOnRequest()
        {
            var movement = new MovementDto { Date = new DateTime(2024, 5, 6, 7, 8, 9) };

            // Seconds are dropped only when the flag is true, and a null movement gives
            // default(DateTime).
            Assert.Equal(movement.Date, SharedUtils.GetCorrectMovementDate(false, movement));
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 0), SharedUtils.GetCorrectMovementDate(true, movement));
            Assert.Equal(default, SharedUtils.GetCorrectMovementDate(true, null));
        }

        [Fact]
        public void SystemFaultsIncludeHoursBalanceOnlyOnRequest()
        {
            Assert.True(SharedUtils.IsSystemFault(AppIdentifiers.idReasonsFault));
            Assert.True(SharedUtils.IsSystemFault(AppIdentifiers.idReasonsLate.ToString()));
            Assert.False(SharedUtils.IsSystemFault(AppIdentifiers.idReasonsHoursBalance));
            Assert.True(SharedUtils.IsSystemFault(AppIdentifiers.idReasonsHoursBalance, true));
            Assert.False(SharedUtils.IsSystemFault("fault", true));
            Assert.True(SharedUtils.IsTypeExtraHoursToIgnoreApproved(AppIdentifiers.idTypeExtraHoursNocturnal));
            Assert.True(SharedUtils.IsTypeExtraHoursToIgnoreApproved(AppIdentifiers.idTypeExtraHoursWorkOnSundays.ToString()));
            Assert.False(SharedUtils.IsTypeExtraHoursToIgnoreApproved(AppIdentifiers.idReasonsFault));
            Assert.False(SharedUtils.IsTypeExtraHoursToIgnoreApproved("nocturnal"));
        }

        [Fact]
        public void SystemFaultQueryListsTheSixQuotedIds()
        {
            var query = SharedUtils.GetQuerySystemFault();

            Assert.Equal(AppConstants.GetQuerySystemFault(), query);
            // Splitting on comma-space yields six distinct entries, so ids are quoted, joined by
            // ", " and not repeated.
            Assert.Equal(6, query.Split(", ").Distinct().Count());
            Assert.Contains($"'{AppIdentifiers.idReasonsEarlyExit}'", query);
            Assert.Contains($"'{AppIdentifiers.idReasonsFaultFixedSchedule}'", query);
            Assert.Contains($"'{AppIdentifiers.idReasonsHoursBalance}'", query);
            Assert.Contains($"'{AppIdentifiers.idReasonsMonthAbsence}'", query);
        }

        [Fact]
        public void YearsToDateCountOnlyReachedBirthdays()
        {
            var today = DateTime.Now.Date;

            // A birthday reached exactly today counts as 30 years, while one day later gives 29.
            Assert.Equal(30, SharedUtils.CalculateYearsToDate(today.AddYears(-30), today));
            Assert.Equal(29, SharedUtils.CalculateYearsToDate(today.AddYears(-30).AddDays(1), today));
            // An end date five years ahead still gives 30, so birthdays after today are not
            // counted.
            Assert.Equal(30, SharedUtils.CalculateYearsToDate(today.AddYears(-30), today.AddYears(5)));
        }

        [Fact]
        public void CorrectDateMovesIntoTheDayWindow()
        {
            var start = new DateTime(2024, 5, 6, 6, 0, 0);
            var end = new DateTime(2024, 5, 7, 5, 59, 59);

            // In the window from 06:00 on 6 May to 05:59:59 on 7 May, 08:00 lands on 6 May and
            // 03:00, being before 06:00, lands on 7 May.
            Assert.Equal(new DateTime(2024, 5, 6, 8, 0, 0), SharedUtils.CorrectDate(new DateTime(2020, 1, 1, 8, 0, 0), start, end));
            Assert.Equal(new DateTime(2024, 5, 7, 3, 0, 0), SharedUtils.CorrectDate(new DateTime(2020, 1, 1, 3, 0, 0), start, end));
            // With the window 06:00–18:00 on 6 May, 20:00 falls past the end and lands on the
            // previous day, 5 May.
            Assert.Equal(new DateTime(2024, 5, 5, 20, 0, 0), SharedUtils.CorrectDate(new DateTime(2020, 1, 1, 20, 0, 0), start, start.AddHours(12)));
        }

        [Fact]
        public void DayOfWeekAndDayLimits()
        {
            // Sunday 5 May 2024 gives "1" and Saturday 11 May gives "7"; with the flag true, that
            // Saturday gives "8".
            Assert.Equal("1", SharedUtils.GetDayOhWeek(false, new DateTime(2024, 5, 5)));
            Assert.Equal("7", SharedUtils.GetDayOhWeek(false, new DateTime(2024, 5, 11)));
            Assert.Equal("8", SharedUtils.GetDayOhWeek(true, new DateTime(2024, 5, 11)));
            // The minimum date is 2000-01-01, and the end-of-day helpers set 23:59:59 on the given
            // day.
            Assert.Equal(new DateTime(2000, 1, 1), SharedUtils.GetMinimunDate());
            Assert.Equal(new DateTime(2000, 1, 1, 23, 59, 59), SharedUtils.GetMinimunDateEndDay());
            Assert.Equal(new DateTime(2024, 5, 6, 23, 59, 59), SharedUtils.GetEndDay(new DateTime(2024, 5, 6, 10, 0, 0)));
        }

        [Fact]
        public void OnlyInbioAndC3DevicesAreInbio()
        {
            // Only the ZKInbio and ZKC3 device-type ids count as InBio.
            Assert.True(SharedUtils.IsInbio(AppIdentifiers.idDevicesTypeZKInbio));
            Assert.True(SharedUtils.IsInbio(AppIdentifiers.idDevicesTypeZKC3));
            Assert.False(SharedUtils.IsInbio(AppIdentifiers.idDevicesType));
        }
    }
}
