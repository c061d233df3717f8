/*
 * Holds one row of the DocumentsType table: a named document type keyed by a Guid generated at
 * construction, plus audit timestamps.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("DocumentsType")]
public class DocumentTypeDto
{
    [Key]
    public Guid Id { get; set; } = Guid.NewGuid();

    public string Name { get; set; } = string.Empty;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
