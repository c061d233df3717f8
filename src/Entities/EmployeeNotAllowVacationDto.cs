/*
 * Period during which an employee may not take vacation; StartDate and EndDate both default to
 * AppConstants.GetMinimunDate(), so an unset range is a single minimum date.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("EmployeesNotAllowVacations")]
    public class EmployeeNotAllowVacationDto
    {
        [Key]
        public Guid IdEmployeesNotAllowVacations { get; set; } = Guid.NewGuid();
        public Guid IdEmployees { get; set; } = Guid.Empty;
        public DateTime StartDate { get; set; } = AppConstants.GetMinimunDate();
        public DateTime EndDate { get; set; } = AppConstants.GetMinimunDate();
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
