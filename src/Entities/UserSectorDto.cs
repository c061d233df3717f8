/*
 * Join row linking a user to a sector through IdUsers and IdSectors. Both default to Guid.Empty,
 * and the row carries creation, update and deletion timestamps.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("UsersSectors")]
public class UserSectorDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdUsersSectors { get; set; } = Guid.NewGuid();
    public Guid IdUsers { get; set; } = Guid.Empty;
    public Guid IdSectors { get; set; } = Guid.Empty;
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
