/*
 * Pins down how the shared conversion helpers read stored values and fall back on bad input. It
 * also covers how they format times and dates, round spans, build quoted SQL id lists, clone and
 * compare objects, set properties by name, hash, clean text for JSON and map colours on DTOs. Each
 * test builds its own inputs inline. Where ids come from Guid.NewGuid, only round-trips are
 * asserted, never literal ids.
 */
using System.Collections;
using System.Data;
using System.Drawing;
using track.domain.Constants;
using track.domain.Entities;
using track.domain.Helpers;
using Xunit;

namespace track.domain.Tests
{
    public class ConversionsTests
    {
        [Fact]
        public void StoredValuesAreRead()
        {
            var id = Guid.NewGuid();
            // A clock string in hh:mm:ss form becomes a TimeSpan; GetGuid takes the Guid's string
            // form.
            Assert.Equal(new TimeSpan(8, 30, 15), SharedUtils.GetTimeSpan("08:30:15"));
            Assert.Equal(id, SharedUtils.GetGuid(id.ToString()));
            // GetInt accepts a boxed long, not only an int.
            Assert.Equal(42, SharedUtils.GetInt(42L));
            Assert.False(SharedUtils.GetBool(false));
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), SharedUtils.GetDateTime("2024-05-06 07:08:09"));
            // GetDouble accepts a comma as the decimal separator while GetDecimalFromString takes
            // a point, so a change to either parser shows here.
            Assert.Equal(2.25, SharedUtils.GetDouble("2,25"));
            Assert.Equal(2.25m, SharedUtils.GetDecimalFromString("2.25"));
            Assert.Equal(2.25f, SharedUtils.GetFloat(2.25f));
        }

        [Fact]
        public void MissingOrBadValuesGiveTheDefault()
        {
            var fallback = Guid.NewGuid();
            // Missing values give type defaults: TimeSpan.Zero, Guid.Empty, the minimum date for
            // DateTime, 0 for numbers, or the supplied fallback when one is passed.
            Assert.Equal(TimeSpan.Zero, SharedUtils.GetTimeSpan(DBNull.Value));
            Assert.Equal(Guid.Empty, SharedUtils.GetGuid(null));
            Assert.Equal(fallback, SharedUtils.GetGuidFromString("not-a-guid", fallback));
            Assert.Equal(-1, SharedUtils.GetInt(DBNull.Value, -1));
            Assert.Equal(5, SharedUtils.GetIntFromString("5x", 5));
            // A null bool reads as true, the opposite of the false default for other types.
            Assert.True(SharedUtils.GetBool(null));
            Assert.Equal(AppConstants.GetMinimunDate(), SharedUtils.GetDateTime(DBNull.Value));
            Assert.Equal(AppConstants.GetMinimunDate(), SharedUtils.GetDateTimeFromString("tomorrow"));
            Assert.Equal(1.5, SharedUtils.GetDouble(null, 1.5));
            Assert.Equal(0m, SharedUtils.GetDecimalFromString("abc"));
            Assert.Equal(0f, SharedUtils.GetFloatFromString(string.Empty));
        }

        [Fact]
        public void GetBoolFromStringReadsNumbersAndWords()
        {
            // "1", "sim" and "yes" are true, ignoring case and surrounding spaces, and "0", "não"
            // and "no" are false.
            Assert.True(SharedUtils.GetBoolFromString("1", false));
            Assert.False(SharedUtils.GetBoolFromString("0"));
            Assert.True(SharedUtils.GetBoolFromString(" Sim ", false));
            Assert.False(SharedUtils.GetBoolFromString("não"));
            Assert.True(SharedUtils.GetBoolFromString("yes", false));
            Assert.False(SharedUtils.GetBoolFromString("NO"));
            // An unknown value such as "2" gives the supplied default, here false.
            Assert.False(SharedUtils.GetBoolFromString("2", false));
        }

        [Fact]
        public void GetDateTimeFromStringReadsASpanOntoTheMinimumDay()
        {
            // The day part of "1.02:03:04" is not added: only 02:03:04 lands on the minimum day,
            // 2000-01-01.
            Assert.Equal(new DateTime(2000, 1, 1, 2, 3, 4), SharedUtils.GetDateTimeFromString("1.02:03:04"));
            // A true second argument also drops the seconds, giving 02:03:00.
            Assert.Equal(new DateTime(2000, 1, 1, 2, 3, 0), SharedUtils.GetDateTimeFromString("1.02:03:04", true));
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 0), SharedUtils.GetDateTime("2024-05-06 07:08:09", true));
        }

        [Fact]
        public void HoursAreFormattedBeyondADayAndWithSign()
        {
            // Hours are not wrapped at 24: 1 day 2 h 30 min gives 24 + 2 = 26, so "26:30".
            Assert.Equal("26:30", SharedUtils.TimeSpanToHourFormat(new TimeSpan(1, 2, 30, 0)));
            // A negative span keeps its sign in front: -90 minutes gives "-01:30".
            Assert.Equal("-01:30", SharedUtils.TimeSpanToHourFormat(TimeSpan.FromMinutes(-90)));
            Assert.Equal("07:05", SharedUtils.HoursMinutesToHourFormat(7, 5));
            // 125 minutes is 2 h 5 min, and 1.5 hours is 1 h 30 min, each padded to two digits.
            Assert.Equal("02:05", SharedUtils.MinutesToHourFormat(125));
            Assert.Equal("01:30", SharedUtils.HoursToHourFormat(1.5));
        }

        [Fact]
        public void DatesAreFormattedAndTrimmed()
        {
            var date = new DateTime(2024, 5, 6, 7, 8, 9, 500);
            Assert.Equal("2024-05-06 07:08:09", SharedUtils.DateTimeToString(date));
            Assert.Equal("07:08:09", SharedUtils.DateTimeToStringOnlyHour(date));
            Assert.Equal("07:08", SharedUtils.DateTimeToStringOnlyHourAbbreviated(date));
            Assert.Equal("2024-05-06", SharedUtils.DateTimeToStringOnlyDate(date));
            // A year-1 date prints with year 2000, keeping its month, day and time.
            Assert.Equal("2000-03-04 05:06:07", SharedUtils.DateTimeToString(new DateTime(1, 3, 4, 5, 6, 7)));
            // IgnoreSeconds drops both seconds and milliseconds, while IgnoreMilliseconds drops
            // only the 500 ms.
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 0), SharedUtils.IgnoreSeconds(date));
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), Conversions.IgnoreMilliseconds(date));
        }

        [Fact]
        public void RoundingFollowsItsRules()
        {
            // With the flag true, rounding is to the nearest 15-minute step: 7 min is below the
            // 7.5 midpoint so it gives 0, and 8 min gives 15.
            Assert.Equal(TimeSpan.Zero, SharedUtils.RoundTimeSpan(TimeSpan.FromMinutes(7), 15, true));
            Assert.Equal(TimeSpan.FromMinutes(15), SharedUtils.RoundTimeSpan(TimeSpan.FromMinutes(8), 15, true));
            // With the flag false, rounding is always down, so 14 min gives 0.
            Assert.Equal(TimeSpan.Zero, SharedUtils.RoundTimeSpan(TimeSpan.FromMinutes(14), 15, false));
            // An interval of 0 returns the input unchanged; RoundDownToNearest likewise gives 17
            // for step 0 and 15 for step 5.
            Assert.Equal(TimeSpan.FromMinutes(14), SharedUtils.RoundTimeSpan(TimeSpan.FromMinutes(14), 0, true));
            Assert.Equal(15, SharedUtils.RoundDownToNearest(17, 5));
            Assert.Equal(17, SharedUtils.RoundDownToNearest(17, 0));
        }

        [Fact]
        public void IdListsAreQuotedForSql()
        {
            var a = Guid.NewGuid();
            var b = Guid.NewGuid();
            var table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Rows.Add("1");
            table.Rows.Add("O'Brien");

            // Each Guid is wrapped in single quotes and joined by a bare comma; a null list gives
            // an empty string.
            Assert.Equal($"'{a}','{b}'", SharedUtils.ListGuidToStringSql(new List<Guid> { a, b }));
            Assert.Equal(string.Empty, SharedUtils.ListGuidToStringSql(null));
            // The missing outer quotes are added around an id list that has only inner separators.
            Assert.Equal($"'{a}','{b}'", SharedUtils.CheckGuidStartAndEndChars($"{a}','{b}"));
            Assert.Equal(string.Empty, SharedUtils.CheckGuidStartAndEndChars(string.Empty));
            // Table values are joined by comma-space and inner single quotes are doubled; an
            // absent column or a null table gives an empty string.
            Assert.Equal("'1', 'O''Brien'", SharedUtils.ConvertDataTableToListString(table, "Name"));
            Assert.Equal(string.Empty, SharedUtils.ConvertDataTableToListString(table, "Other"));
            Assert.Equal(string.Empty, SharedUtils.ConvertDataTableToListString(null, "Name"));
            // Non-string items such as ints are quoted too, and an empty list gives an empty
            // string.
            Assert.Equal("'1', 'a''b'", SharedUtils.ConvertArrayListToString(new ArrayList { 1, "a'b" }));
            Assert.Equal(string.Empty, SharedUtils.ConvertArrayListToString(new ArrayList()));
        }

        [Fact]
        public void CountGuidsInStringCountsOnlyValidIds()
        {
            // Items are split on ';', and blank, whitespace or non-Guid items are skipped, so two
            // ids count as 2.
            Assert.Equal(2, SharedUtils.CountGuidsInString($"{Guid.NewGuid()}; x ;{Guid.NewGuid()};;"));
            Assert.Equal(0, SharedUtils.CountGuidsInString(" "));
        }

        [Fact]
        public void DeepCloneCopiesNestedObjects()
        {
            var idBreak = Guid.NewGuid();
            var schedule = new ScheduleDto { Name = "Geral", BreaksList = new List<BreakDto> { new BreakDto { IdBreaks = idBreak } } };

            // Changing an item in the clone's list and adding to that list leave the original
            // untouched, which proves the list and its items were copied.
            var clone = SharedUtils.DeepClone(schedule);
            clone.BreaksList[0].IdBreaks = Guid.NewGuid();
            clone.BreaksList.Add(new BreakDto());

            Assert.Equal("Geral", clone.Name);
            Assert.Single(schedule.BreaksList);
            Assert.Equal(idBreak, schedule.BreaksList[0].IdBreaks);
            // Cloning null gives null.
            Assert.Null(SharedUtils.DeepClone<ScheduleDto>(null));
        }

        [Fact]
        public void CopiesAreComparedPropertyByProperty()
        {
            var original = new MovementDto { DoorID = 2 };
            // DeepCopy returns a distinct instance that AreObjectsEqual treats as equal property
            // by property.
            var copy = SharedUtils.DeepCopy(original);

            Assert.NotSame(original, copy);
            Assert.True(SharedUtils.AreObjectsEqual(original, copy));
            Assert.Empty(SharedUtils.GetModifiedProperties(original, copy));

            copy.DoorID = 5;
            copy.WorkCode = "12";

            // Names of the changed properties come back in no guaranteed order, so the test sorts
            // them before comparing.
            Assert.Equal(new[] { "DoorID", "WorkCode" }, SharedUtils.GetModifiedProperties(original, copy).OrderBy(x => x));
            Assert.False(SharedUtils.AreObjectsEqual(original, copy));
            // Two nulls compare equal, and a null against an object compares unequal.
            Assert.True(SharedUtils.AreObjectsEqual<MovementDto>(null, null));
            Assert.False(SharedUtils.AreObjectsEqual(original, null));

            var schedule = new ScheduleDto { BreaksList = new List<BreakDto> { new BreakDto() } };
            // DeepCopy also copies nested lists: adding to the copy's BreaksList leaves the
            // original with one item.
            var scheduleCopy = SharedUtils.DeepCopy(schedule);
            scheduleCopy.BreaksList.Add(new BreakDto());
            Assert.Single(schedule.BreaksList);
        }

        [Fact]
        public void SetPropertyValueIgnoreCaseConvertsOrIgnores()
        {
            var movement = new MovementDto();

            // The property name matches ignoring case, and the string value is converted to the
            // property's type.
            SharedUtils.SetPropertyValueIgnoreCase(movement, "doorid", "7");
            // A value that cannot be converted is ignored, so DoorID keeps the 7 set just before.
            SharedUtils.SetPropertyValueIgnoreCase(movement, "DOORID", "not a number");
            SharedUtils.SetPropertyValueIgnoreCase(movement, "latitude", "1.5");

            Assert.Equal(7, movement.DoorID);
            Assert.Equal(1.5, movement.Latitude);
        }

        [Fact]
        public void Md5HashIsHexAndVerifiedIgnoringCase()
        {
            // The hash is the MD5 digest in lowercase hex; verification ignores the case of the
            // expected hash.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", SharedUtils.GetMd5Hash("abc"));
            Assert.True(SharedUtils.VerifyMd5Hash("abc", "900150983CD24FB0D6963F7D28E17F72"));
            Assert.False(SharedUtils.VerifyMd5Hash("abd", "900150983cd24fb0d6963f7d28e17f72"));
        }

        [Fact]
        public void CleanStringForJsonKeepsLettersAndBasicPunctuation()
        {
            // Quotes, backslash, CR, LF, tab, € and ! are removed, while accented letters, comma,
            // period, underscore, hyphen and spaces stay; this includes the trailing space left
            // where € and ! were.
            Assert.Equal("Olá João, Lda. ç_1-2 ", SharedUtils.CleanStringForJson("Olá \"João\",\r\n\t Lda.\\ ç_1-2 €!"));
            // Input made only of whitespace becomes empty.
            Assert.Equal(string.Empty, SharedUtils.CleanStringForJson(" "));
        }

        [Fact]
        public void ColoursConvertBetweenTextAndColor()
        {
            // ScheduleDto reads a named colour from Color, and writing an RGB colour stores it as
            // uppercase hex, so 255,128,0 gives "#FF8000".
            var schedule = new ScheduleDto { Color = "Red" };
            Assert.Equal(Color.Red.ToArgb(), schedule.BackColorAsColor.ToArgb());
            schedule.BackColorAsColor = Color.FromArgb(255, 128, 0);
            Assert.Equal("#FF8000", schedule.Color);

            // Hex colours are parsed, and an invalid one such as "#GG0000" gives Color.Empty
            // instead of throwing.
            var rule = new ScaleServiceRuleDto { BackColor = "#0A0B0C", TextColor = "#GG0000" };
            Assert.Equal(Color.FromArgb(10, 11, 12).ToArgb(), rule.BackColorAsColor.ToArgb());
            Assert.True(rule.TextColorAsColor.IsEmpty);
            // Setting a known colour stores its name, "Blue", rather than hex; an empty string
            // reads back as Color.Empty.
            rule.TextColorAsColor = Color.Blue;
            Assert.Equal("Blue", rule.TextColor);
            rule.BackColor = string.Empty;
            Assert.True(rule.BackColorAsColor.IsEmpty);
        }
    }
}
