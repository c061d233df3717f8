/*
 * Parent-child link between two employee ids for the EmployeesDependencies table, with an
 * IndexNumber that nothing here interprets, plus audit timestamps.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("EmployeesDependencies")]
public class EmployeeDependencyDto
{
    [Key]
    public Guid IdEmployeesDependencies { get; set; } = Guid.NewGuid();

    public Guid IdEmployeesChild { get; set; } = Guid.Empty;

    public Guid IdEmployeesParent { get; set; } = Guid.Empty;
    public int IndexNumber { get; set; }
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
