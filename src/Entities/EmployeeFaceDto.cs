/*
 * Link row joining an employee to a face record by Guid, with its own fresh key, both foreign ids
 * starting as Guid.Empty, and a CreatedAt stamped at construction.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace track.domain.Entities
{
    [TableName("EmployeesFace")]
    public class EmployeeFaceDto
    {
        [Key]
        public Guid IdEmployeesFace { get; set; } = Guid.NewGuid();
        public Guid IdEmployees { get; set; } = Guid.Empty;
        public Guid IdFace { get; set; } = Guid.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
