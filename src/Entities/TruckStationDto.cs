/*
 * Per-employee monthly record keyed by the int fields Year and Month, which have no range checks
 * here. It holds a Quantity that defaults to 1, the minutes consumed split between weekdays and
 * Saturdays, and the employee who created it.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("TruckStation")]
public class TruckStationDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdTruckStation { get; set; } = Guid.NewGuid();
    public Guid IdEmployee { get; set; } = Guid.Empty; 
    public int Year { get; set; }
    public int Quantity { get; set; } = 1;
    public int Month { get; set; }
    public int WeekdayMinutesConsumed { get; set; }
    public int SaturdayMinutesConsumed { get; set; }
    public Guid IdCreatedByEmployee { get; set; } = Guid.Empty;
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
