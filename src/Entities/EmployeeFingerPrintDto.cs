/*
 * Link row joining an employee to a fingerprint record; unlike the face link rows, both foreign
 * ids start as new random Guids rather than Guid.Empty.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace track.domain.Entities
{
    [TableName("EmployeesFingerPrint")]
    public class EmployeeFingerPrintDto
    {
        [Key]
        public Guid IdEmployeesFingerPrint { get; set; } = Guid.NewGuid();
        public Guid IdEmployees { get; set; } = Guid.NewGuid();
        public Guid IdFingerPrint { get; set; } = Guid.NewGuid();
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
