/*
 * Links a device to a time zone for one relay. It also carries two display-only names that are
 * never stored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesOpenTimeZones")]
    public class DeviceOpenTimeZoneDto
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();

        public Guid IdDevices { get; set; } = Guid.Empty;

        public Guid IdTimeZones { get; set; } = Guid.Empty;

        /// <summary>
        /// Relay numbering starts at 1 by default, not 0.
        /// </summary>
        public int Relay { get; set; } = 1;

        /// <summary>
        /// DeviceName and ScheduleName are NotMapped. They come back empty from storage and must be
        /// filled in by whoever builds a list for display.
        /// </summary>
        [NotMapped]
        public string DeviceName { get; set; } = string.Empty;

        [NotMapped]
        public string ScheduleName { get; set; } = string.Empty;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
