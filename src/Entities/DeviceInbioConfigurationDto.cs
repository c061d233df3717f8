/*
 * Holds per-door settings for one device. Most settings are kept as strings, so turning them into
 * numbers or modes is left to the code that reads them. The integer fields and the linked-device
 * Guids use fixed non-zero defaults instead of 0 or Guid.Empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesInbioConfigurations")]
    public class DeviceInbioConfigurationDto
    {
        [Key]
        public Guid IdDevicesInbioConfigurations { get; set; } = Guid.NewGuid();

        public Guid IdDevices { get; set; } = Guid.Empty;

        public string DoorNumber { get; set; } = string.Empty;

        public string DoorName { get; set; } = string.Empty;

        public string LockOpenDuration { get; set; } = string.Empty;

        public string PunchInterval { get; set; } = string.Empty;

        public string SensorType { get; set; } = string.Empty;

        public string StatusDelay { get; set; } = string.Empty;

        public string CloseReverseLock { get; set; } = string.Empty;

        public string VerifyMode { get; set; } = string.Empty;

        public string DuressPassword { get; set; } = string.Empty;

        public string EmergencyPassword { get; set; } = string.Empty;

        /// <summary>
        /// EntryOrExit, IsTimeDoor, IsAccessDoor and both relay numbers are ints defaulting to -1
        /// rather than bools. A reader cannot treat 0 as "not set".
        /// </summary>
        public int EntryOrExit { get; set; } = -1;

        /// <summary>
        /// IntegrationDevice, IdDevicesEntry and IdDevicesExit all default to the same Guid
        /// literal, written out separately in each initialiser. Changing it means changing all
        /// three.
        /// </summary>
        public Guid IntegrationDevice { get; set; } = new ("1b427d1e-48e0-43b4-b960-30020af78eaa");

        public int IsTimeDoor { get; set; } = -1;

        public int IsAccessDoor { get; set; } = -1;

        public Guid IdTimeZones { get; set; } = Guid.Empty;

        public Guid IdDevicesEntry { get; set; } = new("1b427d1e-48e0-43b4-b960-30020af78eaa");

        /// <summary>
        /// RelayDevicesEntry pairs with IdDevicesEntry, and RelayDevicesExit with IdDevicesExit.
        /// Each relay number belongs to the device Guid declared just before it.
        /// </summary>
        public int RelayDevicesEntry { get; set; } = -1;

        public Guid IdDevicesExit { get; set; } = new("1b427d1e-48e0-43b4-b960-30020af78eaa");

        public int RelayDevicesExit { get; set; } = -1;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
