/*
 * Join row assigning a user to a cost center by IdUsers and IdCostCenter. Both default to
 * Guid.Empty, so an unassigned link shows up when compared with Guid.Empty.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("UsersCostCenter")]
public class UserCostCenterDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdUsersCostCenter { get; set; } = Guid.NewGuid();
    public Guid IdUsers { get; set; } = Guid.Empty;
    public Guid IdCostCenter { get; set; } = Guid.Empty;
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
