/*
 * Rule pairing a decimal MaxAbsences limit with a NumberDaysToAdd value, active by default.
 * Because MaxAbsences is a decimal, fractional absence totals compare exactly.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("VacationsEnhancementRule")]
public class VacationEnhancementRuleDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid Id { get; set; } = Guid.NewGuid();
    public bool IsActive { get; set; } = true;
    public decimal MaxAbsences { get; set; }
    public int NumberDaysToAdd { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
