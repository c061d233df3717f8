/*
 * Ties an employee to a contract from StartDate onward, as a row of the EmployeeContract table.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities;

[TableName("EmployeeContract")]
public class EmployeeContractDto
{
    [Key]
    public Guid IdEmployeeContract { get; set; } = Guid.NewGuid();

    public Guid IdContract { get; set; } = Guid.Empty;

    public Guid IdEmployee { get; set; } = Guid.Empty;

    public DateTime StartDate { get; set; } = AppConstants.GetMinimunDate();
    /// <summary>
    /// Unlike StartDate, EndDate is nullable, so a contract with no end date is stored as null.
    /// </summary>
    public DateTime? EndDate { get; set; }
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
