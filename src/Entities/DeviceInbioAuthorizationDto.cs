/*
 * Stores one opaque string payload, StrData, per row for a device. Because the key is its own
 * Guid, nothing here stops one device from having many such rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesInbioAuthorizations")]
    public class DeviceInbioAuthorizationDto
    {
        [Key]
        public Guid IdDevicesInbioAuthorizations { get; set; } = Guid.NewGuid();

        public Guid IdDevices { get; set; } = Guid.Empty;

        public string StrData { get; set; } = string.Empty;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
