/*
 * Maps one row of the LeaveType table: a leave type with a name and a category string, a fresh
 * Guid key per instance, and CreatedAt set to local time at construction.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("LeaveType")]
    public class LeaveTypeDto
    {
        [Key]
        public Guid IdLeaveType { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = string.Empty;

        public string Category { get; set; } = string.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
