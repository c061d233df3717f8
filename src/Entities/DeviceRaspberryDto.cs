/*
 * Describes a reader attached to a device (IdDevices), identified by a path and a serial number.
 * It also points to a second device through IdDevicesToOpen and a relay number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesRaspberry")]
    public class DeviceRaspberryDto
    {
        [Key]
        public Guid IdDevicesRaspberry { get; set; } = Guid.NewGuid();

        public Guid IdDevices { get; set; } = Guid.Empty;

        public string Name { get; set; } = string.Empty;

        public string DevicePath { get; set; } = string.Empty;

        public string DeviceSerialNumber { get; set; } = string.Empty;

        public Guid IdDevicesToOpen { get; set; } = Guid.Empty;

        /// <summary>
        /// Defaults to relay 1, the same default used in DeviceOpenTimeZoneDto.
        /// </summary>
        public int RelayToOpen { get; set; } = 1;

        /// <summary>
        /// Defaults to 0, whereas the door configuration's EntryOrExit defaults to -1.
        /// </summary>
        public int EntryOrExit { get; set; }

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
