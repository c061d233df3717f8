/*
 * Row shape for the Documents table: one stored document tied to an employee and a document type,
 * carrying its raw bytes, a path, a non-nullable expiration date and created, updated and deleted
 * timestamps.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities;

[TableName("Documents")]
public class DocumentDto
{
    /// <summary>
    /// The key is generated at construction, so a new instance has an id before it is ever stored.
    /// </summary>
    [Key]
    public Guid IdDocuments { get; set; } = Guid.NewGuid();
    public string Name { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public string Path { get; set; } = string.Empty;
    public Guid IdEmployee { get; set; } = Guid.Empty;
    public byte[] DocumentBytes { get; set; } = [];
    public DateTime? UpdatedAt { get; set; }
    public DateTime ExpirationDate { get; set; } = AppConstants.GetMinimunDate();
    public Guid IdDocumentsType { get; set; } = Guid.Empty;
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
