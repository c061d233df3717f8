/*
 * Link record mapped to "ZonesTaskManagement" pairing a zone id with a task-management id. Each
 * new instance gets a fresh random key and a local CreatedAt, while both link ids start as
 * Guid.Empty and must be set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("ZonesTaskManagement")]
    public class ZoneTaskManagementDto
    {

        [Key]
        public Guid IdZonesTaskManagement { get; set; } = Guid.NewGuid();
        public Guid IdZones { get; set; } = Guid.Empty;
        public Guid IdTaskManagement { get; set; } = Guid.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
