/*
 * Stores one start and stop pair for a device. Both values are full DateTime values, not
 * time-of-day spans.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesSchedules")]
    public class DeviceScheduleDto
    {
        [Key]
        public Guid IdDevicesSchedules { get; set; } = Guid.NewGuid();

        public Guid IdDevices { get; set; } = Guid.Empty;

        /// <summary>
        /// StartHour and StopHour both start from AppConstants.GetMinimunDate(), so a new schedule
        /// begins and ends at the same instant until it is set.
        /// </summary>
        public DateTime StartHour { get; set; } = track.domain.Constants.AppConstants.GetMinimunDate();

        public DateTime StopHour { get; set; } = track.domain.Constants.AppConstants.GetMinimunDate();

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
