/*
 * Named profile row for the TaskManagementProfile table, whose key shares its name with
 * TaskManagementDto.IdTaskManagementProfile. A new instance gets a fresh key and an empty Name.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("TaskManagementProfile")]
    public class TaskManagementProfileDto
    {
        [Key]
        public Guid IdTaskManagementProfile { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = string.Empty;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
