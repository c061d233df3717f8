/*
 * Lookup row pairing an integer Code with a Description. Unlike most entities here, the code is
 * numeric.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("TypeHoursPackageReal")]
public class TypeHourPackageRealDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdTypeHourPackageReal { get; set; } = Guid.NewGuid();
    public int Code { get; set; }
    public string Description { get; set; } = "";
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
