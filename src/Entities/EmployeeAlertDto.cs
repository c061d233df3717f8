/*
 * Link row for the EmployeesAlerts table that ties an employee to an alert.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities;

[TableName("EmployeesAlerts")]
public class EmployeeAlertDto
{
    [Key]
    public Guid IdEmployeesAlerts { get; set; } = Guid.NewGuid();

    public Guid IdEmployees { get; set; } = Guid.Empty;

    public Guid IdAlerts { get; set; } = Guid.Empty;
    /// <summary>
    /// LastProcess is non-nullable, so until the row is first processed it holds the value of
    /// AppConstants.GetMinimunDate() instead of null.
    /// </summary>
    public DateTime LastProcess { get; set; } = AppConstants.GetMinimunDate();
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
