/*
 * Describes a door type in the DoorType table: a name, a description and an integer Number, keyed
 * by a Guid generated at construction, plus audit timestamps.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("DoorType")]
public class DoorTypeDto
{
    [Key]
    public Guid IdDoorType { get; set; } = Guid.NewGuid();

    public string TypeName { get; set; } = string.Empty;

    public string TypeDescription { get; set; } = string.Empty;

    public int Number { get; set; }
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
