/*
 * Records one change to a named employee field in the EmployeesDataChanged table, with its old and
 * new values, an approval flag and a user id.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("EmployeesDataChanged")]
public class EmployeeDataChangedDto
{
    [Key]
    public Guid IdEmployeesDataChanged { get; set; } = Guid.NewGuid();

    public Guid IdEmployees { get; set; } = Guid.Empty;
    public string Name { get; set; } = "";
    public string OldValue { get; set; } = "";
    public string Value { get; set; } = "";
    /// <summary>
    /// Rows count as approved unless this is set to false.
    /// </summary>
    public bool Approved { get; set; } = true;

    /// <summary>
    /// Defaults to one fixed GUID parsed on every construction, so rows saved without setting it
    /// all share that id.
    /// </summary>
    public Guid IdUsers { get; set; } = Guid.Parse("4a4ba34f-3395-4544-843c-db227dd9c1fb");

    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
