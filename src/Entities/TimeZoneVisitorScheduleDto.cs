/*
 * Assignment row for the TimeZonesVisitorsSchedules table linking a time zone, a visitor and a
 * device over a StartDate to EndDate range. Two integer on/off flags cover door and floor
 * handling.
 */
using System;
using track.domain.Attributes;
using track.domain.Constants;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("TimeZonesVisitorsSchedules")]
    public class TimeZoneVisitorScheduleDto
    {
        [Key]
        public Guid IdTimeZonesVisitorsSchedules { get; set; } = Guid.NewGuid();
        public Guid IdTimeZones { get; set; } = Guid.Empty;
        public Guid IdVisitors { get; set; } = Guid.Empty;
        public Guid IdDevices { get; set; } = Guid.Empty;

        /*
        DoorsInBio = 0, nao esta ativo
        DoorsInBio = 1, esta ativo
        */
        public int DoorsInBio { get; set; } = 0;

        /*
        FloorsInEc16 = 0, nao esta ativo
        FloorsInEc16 = 1, esta ativo
        */
        public int FloorsInEc16 { get; set; } = 0;
        /// <summary>
        /// Both ends default to the same AppConstants minimum date, so a new assignment covers a
        /// zero-length range until real dates are set.
        /// </summary>
        public DateTime StartDate { get; set; } = AppConstants.GetMinimunDate();
        public DateTime EndDate { get; set; } = AppConstants.GetMinimunDate();

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
