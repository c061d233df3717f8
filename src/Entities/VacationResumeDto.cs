/*
 * Per-employee, per-year vacation balance holding Total, Used and Older days as floats. Flags
 * record whether Older was fixed, approved or classified by hand.
 */
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("VacationsResume")]
public class VacationResumeDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdVacationsResume { get; set; } = Guid.NewGuid();
    public Guid IdEmployee { get; set; } = Guid.NewGuid();
    public int Year { get; set; }
    public string Code { get; set; } = string.Empty;
    public float Total { get; set; }
    public float Used { get; set; }
    public float Older { get; set; }
    public string Notes { get; set; } = string.Empty;
    public bool OlderFixed { get; set; }
    public bool OlderApproved { get; set; } = true;
    public bool ManualyClassified { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }

    [NotMapped]
    public float Available => Total + Older - Used;

    [NotMapped]
    public bool IsNew { get; set; }
}
