/*
 * Vacation accrual settings for a FirstYear to LastYear range, with NumberDaysToAdd and two flags
 * for one or two days per month of work. The flags are independent bools, so nothing here stops
 * both from being true.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("VacationsConfiguration")]
public class VacationConfigurationDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdVacationsConfiguration { get; set; } = Guid.NewGuid();
    public int FirstYear { get; set; }
    public int LastYear { get; set; }
    public int NumberDaysToAdd { get; set; }
    public bool TwoDayForEachMonthOfWork { get; set; }
    public bool OneDayForEachMonthOfWork { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
