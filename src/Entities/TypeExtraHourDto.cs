/*
 * Defines extra-hour types. TypeExtraHourDto is the base type with a decimal Factor, an hour count
 * and a time window, and TypeExtraHourByCountryDto repeats those fields for one country, linked
 * back through IdTypeExtraHours. TypeExtraHourDto also carries two NotMapped properties, a country
 * row id and an IsNew flag, which exist only in memory and are not stored.
 */
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities;

[TableName("TypeExtraHoursByCountry")]
public class TypeExtraHourByCountryDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdTypeExtraHoursByCountry { get; set; } = Guid.NewGuid();
    public Guid IdTypeExtraHours { get; set; } = Guid.Empty;
    public Guid IdCountry { get; set; } = Guid.Empty;
    public string Code { get; set; } = "";
    public string Description { get; set; } = "";
    public decimal Factor { get; set; } = 0.0m;
    public int NumberHours { get; set; } = 0;
    /// <summary>
    /// Both times default to AppConstants.GetMinimunDate() rather than default(DateTime), so an
    /// unset window compares equal to that constant.
    /// </summary>
    public DateTime StartTime { get; set; } = AppConstants.GetMinimunDate();
    public DateTime EndTime { get; set; } = AppConstants.GetMinimunDate();
    public bool IsByPeriod { get; set; } = true;
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}

[TableName("TypeExtraHours")]
public class TypeExtraHourDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdTypeExtraHours { get; set; } = Guid.NewGuid();
    public string Code { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    /// <summary>
    /// Factor is a decimal, which keeps exact base-10 digits, and defaults to zero.
    /// </summary>
    public decimal Factor { get; set; } = 0.00000m;
    public int NumberHours { get; set; }
    public DateTime StartTime { get; set; } = AppConstants.GetMinimunDate();
    public DateTime EndTime { get; set; } = AppConstants.GetMinimunDate();
    public bool IsByPeriod { get; set; } = true;
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }

    /// <summary>
    /// NotMapped, so this only carries the id of the matching country-specific row in memory; it is
    /// nullable, so the absence of a country row can be expressed.
    /// </summary>
    [NotMapped]
    public Guid? IdTypeExtraHoursByCountry { get; set; }

    [NotMapped]
    public bool IsNew { get; set; }
}
