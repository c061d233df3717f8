/*
 * One vacation entry for an employee between StartDate and EndDate. NumberDays is a float, so it
 * can hold fractional days such as 0.5. Defaults come from AppIdentifiers and AppConstants, and
 * all three approval flags start true, so a new entry starts out approved unless they are cleared.
 */
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities;

[TableName("Vacations")]
public class VacationDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdVacations { get; set; } = Guid.NewGuid();
    public Guid IdEmployees { get; set; } = AppIdentifiers.idEmployee;
    public DateTime DateOfProccess { get; set; } = AppConstants.GetMinimunDate();
    public DateTime StartDate { get; set; } = AppConstants.GetMinimunDate();
    public DateTime EndDate { get; set; } = AppConstants.GetMinimunDate();
    public float NumberDays { get; set; }
    public string Observations { get; set; } = string.Empty;
    public bool Approved { get; set; } = true;
    public bool Old { get; set; }
    /// <summary>
    /// TypeVacation and IdVacationsType default to the same identifier, but nothing here keeps them
    /// equal once either one changes.
    /// </summary>
    public Guid TypeVacation { get; set; } = AppIdentifiers.idVacationsDay;
    /// <summary>
    /// Nullable, yet it defaults to Guid.Empty rather than null, so a new entry holds Guid.Empty
    /// while a loaded row may hold null.
    /// </summary>
    public Guid? IdVacationsImport { get; set; } = Guid.Empty;
    public Guid? IdVacationsType { get; set; } = AppIdentifiers.idVacationsDay;
    public bool ApprovedByAdmin { get; set; } = true;
    public bool ApprovedBySuperior { get; set; } = true;
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }

    [NotMapped]
    public bool IsNew { get; set; }
}
