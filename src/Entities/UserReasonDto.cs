/*
 * Join row linking a user to a reason through IdUsers and IdReasons. Both are Guid.Empty until
 * set, and the row carries creation, update and deletion timestamps.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("UsersReasons")]
public class UserReasonDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdUsersReasons { get; set; } = Guid.NewGuid();
    public Guid IdUsers { get; set; } = Guid.Empty;
    public Guid IdReasons { get; set; } = Guid.Empty;
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
