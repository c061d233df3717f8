/*
 * Join row linking a user to a department. Unlike the cost-center link, both foreign keys default
 * to a new random Guid, so an unset value cannot be found by comparing with Guid.Empty.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("UsersDepartment")]
public class UserDepartmentDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdUsersDepartment { get; set; } = Guid.NewGuid();
    public Guid IdUsers { get; set; } = Guid.NewGuid();
    public Guid IdDepartment { get; set; } = Guid.NewGuid();
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
