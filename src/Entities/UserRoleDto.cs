/*
 * Join row linking a user to a role. IdUsers and IdRoles default to new random Guids rather than
 * Guid.Empty, so both need explicit assignment.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("UsersRoles")]
public class UserRoleDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdUsersRoles { get; set; } = Guid.NewGuid();
    public Guid IdUsers { get; set; } = Guid.NewGuid();
    public Guid IdRoles { get; set; } = Guid.NewGuid();
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
