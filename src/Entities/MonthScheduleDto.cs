/*
 * Maps one row of MonthSchedules: a month with 31 Guid slots, Day1 to Day31, plus Year and Month.
 * It also has optional entry and exit dates and optional links to an employee, a user, a month
 * data type and a scale status. The slots are separate columns rather than a collection, so code
 * that needs day n must select the property by its name. Nothing here ties the slots to the real
 * length of Year/Month, so a February row still carries Day29 to Day31.
 */
using FastDeepCloner;
using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("MonthSchedules")]
    public class MonthScheduleDto
    {
        public MonthScheduleDto()
        {

        }

        [Key]
        public Guid IdMonthSchedules { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Every slot starts at the same AppIdentifiers.idSchedules value rather than Guid.Empty. A
        /// new row therefore has all 31 days set to that one identifier, and days a caller never
        /// fills keep it.
        /// </summary>
        public Guid Day1 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day2 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day3 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day4 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day5 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day6 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day7 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day8 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day9 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day10 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day11 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day12 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day13 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day14 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day15 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day16 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day17 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day18 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day19 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day20 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day21 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day22 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day23 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day24 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day25 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day26 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day27 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day28 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day29 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day30 { get; set; } = AppIdentifiers.idSchedules;
        public Guid Day31 { get; set; } = AppIdentifiers.idSchedules;
        /// <summary>
        /// Year and Month start at 1, not 0, so a fresh instance describes month 1 of year 1 until
        /// set; neither is range-checked here.
        /// </summary>
        public int Year { get; set; } = 1;
        public int Month { get; set; } = 1;
        /// <summary>
        /// This link and the nullable fields after it start null, unlike the day slots, which
        /// always hold a Guid.
        /// </summary>
        public Guid? IdMonthDataType { get; set; }
        public Guid? IdEmployees { get; set; }
        public DateTime? EntryDate { get; set; }
        public DateTime? ExitDate { get; set; }
        public Guid? IdUsers { get; set; }
        public Guid? IdScalesStatus { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
