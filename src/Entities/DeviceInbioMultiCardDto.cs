/*
 * Groups up to five group ids under a name. Each row is tied both to a device and to one door
 * configuration row through IdDevicesInbioConfigurations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesInbioMultiCard")]
    public class DeviceInbioMultiCardDto
    {
        [Key]
        public Guid IdDevicesInbioMultiCard { get; set; } = Guid.NewGuid();

        public Guid IdDevices { get; set; } = Guid.Empty;

        public Guid IdDevicesInbioConfigurations { get; set; } = Guid.Empty;

        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// The five slots are separate fixed columns. Unused slots stay Guid.Empty, and a sixth
        /// group would need another property.
        /// </summary>
        public Guid IdGroups1 { get; set; } = Guid.Empty;

        public Guid IdGroups2 { get; set; } = Guid.Empty;

        public Guid IdGroups3 { get; set; } = Guid.Empty;

        public Guid IdGroups4 { get; set; } = Guid.Empty;

        public Guid IdGroups5 { get; set; } = Guid.Empty;

        /// <summary>
        /// Database-generated identity, so it stays 0 on a new instance until the row is saved and
        /// read back.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IndexNumber { get; set; }

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
