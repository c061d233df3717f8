/*
 * Holds one email template in the EmailTemplates table: a name, a free-text type, a subject, a Bcc
 * field and an HTML body, plus audit timestamps.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("EmailTemplates")]
public class EmailTemplateDto
{
    [Key]
    public Guid IdEmailTemplate { get; set; } = Guid.NewGuid();

    public string Name { get; set; } = string.Empty;
    public string TemplateType { get; set; } = string.Empty;
    public string Subject { get; set; } = string.Empty;
    public string Bcc { get; set; } = string.Empty;
    public string BodyHtml { get; set; } = string.Empty;
    /// <summary>
    /// New templates start active, so IsActive must be cleared explicitly to switch one off.
    /// </summary>
    public bool IsActive { get; set; } = true;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
