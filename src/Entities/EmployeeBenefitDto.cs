/*
 * Link row for the EmployeeBenefit table that ties an employee to a benefit.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("EmployeeBenefit")]
public class EmployeeBenefitDto
{
    [Key]
    public Guid IdEmployeeBenefit { get; set; } = Guid.NewGuid();

    /// <summary>
    /// Both references default to a new random Guid on each instance, not Guid.Empty.
    /// </summary>
    public Guid IdEmployee { get; set; } = Guid.NewGuid();

    public Guid IdBenefit { get; set; } = Guid.NewGuid();
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
