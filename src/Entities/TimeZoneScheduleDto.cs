/*
 * Weekly pattern for the TimeZonesSchedules table: one nullable Guid per weekday plus Hol, all for
 * a single time zone.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("TimeZonesSchedules")]
    public class TimeZoneScheduleDto
    {
        [Key]
        public Guid IdTimeZonesSchedules { get; set; } = Guid.NewGuid();
        public Guid IdTimeZones { get; set; } = Guid.Empty;
        /// <summary>
        /// Null marks a day with nothing assigned, unlike SportTeamClassSportClassDto, whose
        /// weekday Guids use Guid.Empty for that case.
        /// </summary>
        public Guid? Sun { get; set; } = null;
        public Guid? Mon { get; set; } = null;
        public Guid? Tue { get; set; } = null;
        public Guid? Wed { get; set; } = null;
        public Guid? Thu { get; set; } = null;
        public Guid? Fri { get; set; } = null;
        public Guid? Sat { get; set; } = null;
        public Guid? Hol { get; set; } = null;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
