/*
 * Link row for the DoorSounds table that pairs a door (IdDoor) with a sound (IdSounds). Both
 * references start as Guid.Empty until they are assigned.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("DoorSounds")]
public class DoorSoundDto
{
    [Key]
    public Guid IdDoorSounds { get; set; } = Guid.NewGuid();

    public Guid IdDoor { get; set; } = Guid.Empty;
    public Guid IdSounds { get; set; } = Guid.Empty;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
