/*
 * Link row for the EmployeesDocumentsType table that pairs an employee with a document type. It is
 * keyed by a Guid generated at construction and carries audit timestamps.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("EmployeesDocumentsType")]
public class EmployeeDocumentTypeDto
{
    [Key]
    public Guid Id { get; set; } = Guid.NewGuid();

    public Guid IdDocumentsType { get; set; } = Guid.Empty;

    public Guid IdEmployees { get; set; } = Guid.Empty;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
