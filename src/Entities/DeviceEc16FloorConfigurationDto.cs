/*
 * Stores one floor's settings for a device, linked to its owner through IdDevices. The links
 * IdDevices and IdTimeZones start as Guid.Empty, so a new row is unlinked until both are set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesEc16FloorConfigurations")]
    public class DeviceEc16FloorConfigurationDto
    {
        [Key]
        public Guid IdDevicesEc16FloorConfigurations { get; set; } = Guid.NewGuid();

        public Guid IdDevices { get; set; } = Guid.Empty;

        public int FloorNumber { get; set; }

        public string FloorName { get; set; } = string.Empty;

        /// <summary>
        /// Starts at 5, while DoorKeepOpenTimeZone and FloorNumber start at 0.
        /// </summary>
        public int DoorDriverTime { get; set; } = 5;

        public int DoorKeepOpenTimeZone { get; set; }

        public Guid IdTimeZones { get; set; } = Guid.Empty;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
