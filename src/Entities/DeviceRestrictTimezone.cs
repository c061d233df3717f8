/*
 * Links a device to a time zone, with two unstored display names. The link columns are spelled
 * IdDevice and IdTimezone, unlike the IdDevices and IdTimeZones used in the other DTOs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DeviceRestrictTimeZone")]
    public class DeviceRestrictTimeZoneDto
    {
        [Key]
        public Guid IdDeviceRestrictTimezone { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Singular IdDevice, not IdDevices, so queries written for the sibling tables will not
        /// match this column name.
        /// </summary>
        public Guid IdDevice { get; set; } = Guid.Empty;
        public Guid IdTimezone { get; set; } = Guid.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        /// <summary>
        /// NotMapped display names that come back empty from storage and must be filled in by the
        /// caller.
        /// </summary>
        [NotMapped]
        public string DeviceName { get; set; } = string.Empty;
        [NotMapped]
        public string ScheduleName { get; set; } = string.Empty;
    }
}
