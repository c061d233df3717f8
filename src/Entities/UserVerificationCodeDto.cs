/*
 * Stores a code string for a user, defaulting to empty. CreatedAt, taken from local DateTime.Now
 * at construction, is the only timestamp set automatically.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("UsersVerificationCode")]
public class UserVerificationCodeDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdUsersVerificationCode { get; set; } = Guid.NewGuid();
    public Guid IdUsers { get; set; } = Guid.Empty;
    public string Code { get; set; } = "";
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
