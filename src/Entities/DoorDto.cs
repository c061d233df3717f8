/*
 * Describes a door in the Doors table, linked by Guid to a door type, reader, relay, device,
 * movement type and IdRelayDeny. It also carries a release time, an active flag and audit
 * timestamps.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities;

[TableName("Doors")]
public class DoorDto
{
    [Key]
    public Guid IdDoor { get; set; } = Guid.NewGuid();

    public Guid IdDoorType { get; set; } = Guid.Empty;
    public Guid IdReader { get; set; } = Guid.Empty;

    public Guid IdRelay { get; set; } = Guid.Empty;

    public Guid IdDevices { get; set; } = Guid.Empty;

    /// <summary>
    /// Defaults to a single space rather than an empty string.
    /// </summary>
    public string DoorName { get; set; } = " ";
    public int ReleaseTime { get; set; }
    public bool Active { get; set; }
    public Guid IdDoorMovimentType { get; set; } = Guid.Empty;
    public Guid IdRelayDeny { get; set; } = Guid.Empty;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
