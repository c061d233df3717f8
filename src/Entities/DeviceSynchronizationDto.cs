/*
 * Pairs a device (IdDevices) with another device (IdDevicesToSync). Both ids start as Guid.Empty,
 * so a new row links nothing until both are set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesSynchronization")]
    public class DeviceSynchronizationDto
    {
        [Key]
        public Guid IdDevicesSynchronization { get; set; } = Guid.NewGuid();

        public Guid IdDevices { get; set; } = Guid.Empty;

        public Guid IdDevicesToSync { get; set; } = Guid.Empty;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
