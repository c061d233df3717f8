/*
 * Join row linking a user to a scale service. The key is named Id and the link is named
 * Id_ScalesServices, unlike the Id-prefixed pattern of the sibling join rows.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("UsersScales")]
public class UserScaleDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid IdUsers { get; set; } = Guid.Empty;
    public Guid Id_ScalesServices { get; set; } = Guid.Empty;
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
