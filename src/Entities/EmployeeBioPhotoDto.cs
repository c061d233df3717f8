/*
 * Link row for the EmployeesBioPhoto table that pairs an employee (IdEmployees) with a bio photo
 * record (IdBioPhoto). It is keyed by a Guid generated at construction and carries audit
 * timestamps.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("EmployeesBioPhoto")]
public class EmployeeBioPhotoDto
{
    [Key]
    public Guid IdEmployeesBioPhoto { get; set; } = Guid.NewGuid();

    public Guid IdEmployees { get; set; } = Guid.Empty;

    public Guid IdBioPhoto { get; set; } = Guid.Empty;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
