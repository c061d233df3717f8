/*
 * Assigns an integer Percentage of an employee to a cost center for a date range, as a row of the
 * EmployeesCostCenterAllocation table. It carries flags for manual change and approval.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities;

[TableName("EmployeesCostCenterAllocation")]
public class EmployeeCostCenterAllocationDto
{
    [Key]
    public Guid Id { get; set; } = Guid.NewGuid();

    public Guid IdCostCenter { get; set; } = Guid.Empty;

    public Guid IdEmployees { get; set; } = Guid.Empty;

    public DateTime StartDate { get; set; } = AppConstants.GetMinimunDate();

    public DateTime EndDate { get; set; } = AppConstants.GetMinimunDate();
    /// <summary>
    /// A whole number. Nothing here limits its range or checks the sum across one employee's rows.
    /// </summary>
    public int Percentage { get; set; }
    public bool ManualChange { get; set; }
    public bool Approved { get; set; }
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
