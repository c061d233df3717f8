/*
 * Links an employee to an operational requirement with an end date; DateEnd defaults to
 * AppConstants.GetMinimunDate() and both foreign ids start as Guid.Empty.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("EmployeeOperationalSkill")]
    public class EmployeeOperationalSkillDto
    {
        [Key]
        public Guid IdEmployeeOperationalSkill { get; set; } = Guid.NewGuid();
        public Guid IdEmployees { get; set; } = Guid.Empty;
        public Guid IdOperationalRequirements { get; set; } = Guid.Empty;
        public DateTime DateEnd { get; set; } = AppConstants.GetMinimunDate();
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
