/*
 * Per-employee balance for a month and year, held as plain ints with no range check; the row key
 * is a fresh Guid and the employee id starts empty.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace track.domain.Entities
{
    [TableName("EmployeesMonthBalance")]
    public class EmployeeMonthBalanceDto
    {
        [Key]
        public Guid IdEmployeesMonthBalance { get; set; } = Guid.NewGuid();
        public Guid IdEmployees { get; set; } = Guid.Empty;
        public int Balance { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
