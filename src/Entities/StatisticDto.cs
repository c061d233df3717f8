/*
 * Data row for the Statistics table holding one Date, a set of per-category employee figures and a
 * connected-device figure. Each figure is kept as a string rather than a number.
 */
using System;
using track.domain.Attributes;
using track.domain.Constants;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("Statistics")]
    public class StatisticDto
    {
        [Key]
        public Guid IdStatistics { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Defaults to whatever AppConstants.GetMinimunDate returns, not the current day, so a
        /// fresh instance has no meaningful Date until one is set.
        /// </summary>
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();
        /// <summary>
        /// Every figure column starts as an empty string, so code that parses these as numbers has
        /// to handle empty text.
        /// </summary>
        public string EmployeesIn { get; set; } = string.Empty;
        public string EmployeesLate { get; set; } = string.Empty;
        public string EmployeesLateOut { get; set; } = string.Empty;
        public string EmployeesOnBreak { get; set; } = string.Empty;
        public string EmployeesFault { get; set; } = string.Empty;
        public string EmployeesVacation { get; set; } = string.Empty;
        public string EmployeesAbsences { get; set; } = string.Empty;
        public string EmployeesExtraHours { get; set; } = string.Empty;
        public string ConnectedDevices { get; set; } = string.Empty;
        public string EmployeesOthers { get; set; } = string.Empty;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
