/*
 * Describes one configured event rule for a device, with its input and output addresses, output
 * timing and type, and action. All of these are kept as strings. Rows are keyed by a Guid and also
 * carry a database-generated sequence number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesInbioEvents")]
    public class DeviceInbioEventDto
    {
        [Key]
        public Guid IdDevicesInbioEvents { get; set; } = Guid.NewGuid();

        public Guid IdDevices { get; set; } = Guid.Empty;

        public string Name { get; set; } = string.Empty;

        public string EventType { get; set; } = string.Empty;

        public string InAddr { get; set; } = string.Empty;

        public string OutAddr { get; set; } = string.Empty;

        public string OutTime { get; set; } = string.Empty;

        public string OutType { get; set; } = string.Empty;

        public string Action { get; set; } = string.Empty;

        /// <summary>
        /// Marked as a database-generated identity, so on a new unsaved instance it holds 0. The
        /// real value exists only after the row is stored and read back.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IndexNumber { get; set; }

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
