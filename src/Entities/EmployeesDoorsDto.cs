/*
 * Link row for the EmployeesDoors table that pairs an employee with a door. Both references start
 * as Guid.Empty, and the row carries audit timestamps.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("EmployeesDoors")]
public class EmployeeDoorDto
{
    [Key]
    public Guid IdEmployeesDoors { get; set; } = Guid.NewGuid();

    public Guid IdDoor { get; set; } = Guid.Empty;

    public Guid IdEmployees { get; set; } = Guid.Empty;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
