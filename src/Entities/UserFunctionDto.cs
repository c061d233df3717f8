/*
 * Join row linking a user to a function. IdUsers and IdFunctions default to fresh random Guids
 * rather than Guid.Empty, so both must be set explicitly.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("UsersFunctions")]
public class UserFunctionDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdUsersFunctions { get; set; } = Guid.NewGuid();
    public Guid IdUsers { get; set; } = Guid.NewGuid();
    public Guid IdFunctions { get; set; } = Guid.NewGuid();
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
