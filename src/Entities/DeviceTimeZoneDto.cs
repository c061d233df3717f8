/*
 * Links a device to a time zone, one row per pair. Both ids start as Guid.Empty, so a row is
 * unlinked until both are assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesTimeZones")]
    public class DeviceTimeZoneDto
    {
        [Key]
        public Guid IdDevicesTimeZones { get; set; } = Guid.NewGuid();

        public Guid IdDevices { get; set; } = Guid.Empty;

        public Guid IdTimeZones { get; set; } = Guid.Empty;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
