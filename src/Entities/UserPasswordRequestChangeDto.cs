using track.domain.Attributes;

namespace track.domain.Entities;

/// <summary>
/// Tracks a password-change request for a user with a PasswordChanged flag. Unlike every other
/// entity here, CreatedAt defaults to DateTime.UtcNow, so its timestamps are UTC rather than local
/// time.
/// </summary>
[TableName("UsersPasswordRequestChange")]
public class UserPasswordRequestChangeDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdUsersPasswordRequestChange { get; set; } = Guid.NewGuid();
    public Guid IdUsers { get; set; } = Guid.Empty;
    public bool PasswordChanged { get; set; } = false;
    public DateTime? CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
