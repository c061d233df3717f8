/*
 * Join row linking a user to a device through IdUsers and IdDevices. Both default to Guid.Empty
 * until assigned, and the row carries creation, update and deletion timestamps.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("UsersDevices")]
public class UserDeviceDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdUsersDevices { get; set; } = Guid.NewGuid();
    public Guid IdUsers { get; set; } = Guid.Empty;
    public Guid IdDevices { get; set; } = Guid.Empty;
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
