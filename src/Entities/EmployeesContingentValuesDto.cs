/*
 * Holds balance and used amounts, each in days and in hours, for an employee's contingent over a
 * date range, as a row of the EmployeesContingentValues table.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities;

[TableName("EmployeesContingentValues")]
public class EmployeeContingentValueDto
{
    [Key]
    public Guid IdEmployeesContingentValues { get; set; } = Guid.NewGuid();

    /// <summary>
    /// Besides this reference to the contingent assignment, the row also stores the employee and
    /// contingent ids directly.
    /// </summary>
    public Guid IdEmployeesContingent { get; set; } = Guid.Empty;

    public Guid IdEmployees { get; set; } = Guid.Empty;

    public Guid IdContingent { get; set; } = Guid.Empty;

    public DateTime StartDate { get; set; } = AppConstants.GetMinimunDate();

    public DateTime EndDate { get; set; } = AppConstants.GetMinimunDate();

    /// <summary>
    /// All four amounts are single-precision floats that default to 0.
    /// </summary>
    public float BalanceDays { get; set; }

    public float BalanceHours { get; set; }

    public float UsedDays { get; set; }

    public float UsedHours { get; set; }

    /// <summary>
    /// An int, not a bool.
    /// </summary>
    public int Manual { get; set; }
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
