/*
 * Lookup row for vacation types holding only a key and a description, with no timestamp fields.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("VacationsType")]
public class VacationTypeDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdVacationsType { get; set; } = Guid.NewGuid();
    public string VacationsDescription { get; set; } = string.Empty;
}
