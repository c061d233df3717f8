/*
 * Row model for the Schedules table describing one work schedule: times of day, entry and exit
 * windows, fixed slots, staffing limits, colours, and weekly or monthly minimum hours. Several
 * durations are stored as DateTime values, and the not-mapped members convert the weekly and
 * monthly minimums to minutes, hours or a TimeSpan. The two colour strings are exposed as
 * System.Drawing.Color through the Conversions helper. The remaining not-mapped members are
 * working values that callers fill in and that are never mapped to columns.
 */
using System;
using System.Collections.Generic;
using track.domain.Attributes;
using track.domain.Constants;
using track.domain.Helpers;

namespace track.domain.Entities
{
    [TableName("Schedules")]
    public class ScheduleDto
    {
        #region Campos da Tabela
        public string Name { get; set; } = string.Empty;
        public bool Isento { get; set; } = false;
        public bool ScaleSchedule { get; set; } = false;
        public bool IgnoreBreakHours { get; set; } = false;
        /// <summary>
        /// Each hour field holds a time of day or a duration inside a DateTime and starts at
        /// AppConstants.GetMinimunDate(), so an unset hour equals that value.
        /// </summary>
        public DateTime MinWorkHours { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime EntryHour { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime ExitHour { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime StartEntryHour { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime StopEntryHour { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime StartExitHour { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime StopExitHour { get; set; } = Constants.AppConstants.GetMinimunDate();
        /// <summary>
        /// Colour names are stored as strings; BackColorAsColor and TextColorAsColor below read and
        /// write these same properties.
        /// </summary>
        public string Color { get; set; } = "White";
        public int MinEmpQuant { get; set; } = 1;
        public int MaxEmpQuant { get; set; } = 1;
        public bool WeekSchedule { get; set; } = false;
        public string Abbreviation { get; set; } = string.Empty;
        public string TextColor { get; set; } = "Black";
        /// <summary>
        /// A duration encoded as a DateTime: the day of month minus one counts whole days and the
        /// time of day adds the rest, which lets totals of 24 hours or more be stored.
        /// </summary>
        public DateTime MinWeekWorkHours { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime HourToChangeDay { get; set; } = Constants.AppConstants.GetMinimunDate();
        public string Code { get; set; } = string.Empty;
        public int ScheduleOrder { get; set; } = 0;
        public bool StartPreviousDay { get; set; } = false;
        public DateTime IsentoBreakTime { get; set; } = Constants.AppConstants.GetMinimunDate();
        public bool Fixed1 { get; set; } = false;
        public DateTime FixedStart1 { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime FixedStop1 { get; set; } = Constants.AppConstants.GetMinimunDate();
        public bool Fixed2 { get; set; } = false;
        public DateTime FixedStart2 { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime FixedStop2 { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime NotDiscountBreakIfWorkLessThan { get; set; } = Constants.AppConstants.GetMinimunDate();
        public bool AvailableToAllDepartments { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public DateTime ToleranceWeekIsento { get; set; } = Constants.AppConstants.GetMinimunDate();
        public bool WeeklyComplementaryBreak { get; set; } = false;
        public bool WeeklyRequiredBreak { get; set; } = false;
        public DateTime MinMonthWorkHours { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime ToleranceMonthIsento { get; set; } = Constants.AppConstants.GetMinimunDate();
        public bool MonthIsento { get; set; } = false;
        public bool CountAsNightHours { get; set; } = false;
        #endregion
        #region Propriedades Equals e GetHashCode
        /// <summary>
        /// Primary key, given a new random Guid on construction.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSchedules { get; set; } = Guid.NewGuid();
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
        #region Propriedades Not Mapped
        /// <summary>
        /// Working values excluded from mapping. StartOfDay and EndOfDay come from the two
        /// AppConstants helpers, while the fields ending in Date below hold default(DateTime) until
        /// a caller sets them.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime StartOfDay { get; set; } = Constants.AppConstants.GetMinimunDate();
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime EndOfDay { get; set; } = Constants.AppConstants.GetMinimunDateEndDay();
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime EntryHourDate { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime ExitHourDate { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime StartEntryHourDate { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime StopEntryHourDate { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime StartExitHourDate { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime StopExitHourDate { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime FixedStart1Date { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime FixedStop1Date { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime FixedStart2Date { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime FixedStop2Date { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public TimeSpan TsExpectedWorkHours { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public TimeSpan TsIsentoBreakTime { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public double MinutesMinWeekWorkHours
        {
            get
            {
                // Converts the encoded duration to minutes, counting days from the 1st of the
                // month. For example, Day 2 at 16:30 gives (2 - 1) * 1440 + 990 = 2430 minutes,
                // and any seconds remain as a fraction of a minute.
                return (((MinWeekWorkHours.Day - 1) * 24 * 60) + (MinWeekWorkHours.TimeOfDay.TotalMinutes));
            }
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public double MinutesMinMonthWorkHours
        {
            get
            {
                // Same rule applied to MinMonthWorkHours: Day 8 at 12:00 gives 7 * 1440 + 720 =
                // 10800 minutes.
                return (((MinMonthWorkHours.Day - 1) * 24 * 60) + (MinMonthWorkHours.TimeOfDay.TotalMinutes));
            }
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public double HoursMinWeekWorkHours
        {
            get
            {
                // Hour form of the same rule: Day 2 at 16:30 gives 24 + 16.5 = 40.5 hours.
                return (((MinWeekWorkHours.Day - 1) * 24) + (MinWeekWorkHours.TimeOfDay.TotalHours));
            }
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public double HoursMinMonthWorkHours
        {
            get
            {
                // Monthly counterpart: Day 8 at 12:00 gives 7 * 24 + 12 = 180 hours.
                return (((MinMonthWorkHours.Day - 1) * 24) + (MinMonthWorkHours.TimeOfDay.TotalHours));
            }
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public int NotDiscountBreakIfWorkLessThanMinutes { get; set; } = 0;
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public List<BreakDto> BreaksList { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public Guid IdEmployees { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public DateTime Date { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public bool IsEmpty { get; set; } = false;
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public bool EmployeeHasSchedule { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public bool ChangedSchedule { get; set; } = false;

        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public bool SchoolSchedule { get; set; } = false;

        /// <summary>
        /// Each read parses Color and each write replaces Color with the converted string. The
        /// colour therefore lives only in the string property, and no Color value is cached.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public System.Drawing.Color BackColorAsColor { get { return track.domain.Helpers.Conversions.ConvertToColor(Color); } set { Color = track.domain.Helpers.Conversions.ConvertToString(value); } }

        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public System.Drawing.Color TextColorAsColor { get { return track.domain.Helpers.Conversions.ConvertToColor(TextColor); } set { TextColor = track.domain.Helpers.Conversions.ConvertToString(value); } }

        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public TimeSpan MinWeekWorkHoursTimeSpan
        {
            get
            {
                // Unlike MinutesMinWeekWorkHours, this casts the time-of-day minutes to int, so
                // seconds are dropped: Day 2 at 16:30:45 gives 2430 minutes.
                return TimeSpan.FromMinutes((MinWeekWorkHours.Day - 1) * 24 * 60 + (int)MinWeekWorkHours.TimeOfDay.TotalMinutes);
            }
            set
            {
                // Splits the duration into whole days and leftover minutes, truncating fractions
                // of a minute. For 40 h 30 min, that is 2430 minutes, 2430 / 60 / 24 = 1 day and
                // 2430 % 1440 = 990 minutes.
                int totalMinutes = (int)value.TotalMinutes;
                int totalDays = totalMinutes / 60 / 24;
                int remainingMinutes = totalMinutes % 1440;

                // The getter counts days from the 1st of the month. The value reads back unchanged
                // only if GetMinimunDate() returns the 1st at midnight and the day count stays
                // inside that month.
                DateTime fullDate = AppConstants.GetMinimunDate();
                fullDate = fullDate.AddDays(totalDays);
                fullDate = fullDate.AddMinutes(remainingMinutes);

                MinWeekWorkHours = fullDate;
            }
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public TimeSpan MinMonthWorkHoursTimeSpan
        {
            get
            {
                return TimeSpan.FromMinutes((MinMonthWorkHours.Day - 1) * 24 * 60 + (int)MinMonthWorkHours.TimeOfDay.TotalMinutes);
            }
            set
            {
                // Same split as the weekly setter: 180 hours is 10800 minutes, giving 7 days and
                // 720 minutes.
                int totalMinutes = (int)value.TotalMinutes;
                int totalDays = totalMinutes / 60 / 24;
                int remainingMinutes = totalMinutes % 1440;

                DateTime fullDate = AppConstants.GetMinimunDate();
                fullDate = fullDate.AddDays(totalDays);
                fullDate = fullDate.AddMinutes(remainingMinutes);

                MinMonthWorkHours = fullDate;
            }
        }
        #endregion

    }
}
