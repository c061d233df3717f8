/*
 * Assigns a career function to an employee over a start and end date range, as a row of the
 * EmployeeCareerFunction table.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities;

[TableName("EmployeeCareerFunction")]
public class EmployeeCareerFunctionDto
{
    [Key]
    public Guid IdEmployeeCareerFunction { get; set; } = Guid.NewGuid();

    public Guid IdEmployee { get; set; } = Guid.Empty;

    public Guid IdCareerFunction { get; set; } = Guid.Empty;

    public DateTime StartDate { get; set; } = AppConstants.GetMinimunDate();

    /// <summary>
    /// EndDate is non-nullable, so an assignment with no end cannot be stored as null. Both dates
    /// default to AppConstants.GetMinimunDate().
    /// </summary>
    public DateTime EndDate { get; set; } = AppConstants.GetMinimunDate();
    /// <summary>
    /// Nullable, so it has three states: true, false or not recorded.
    /// </summary>
    public bool? IsPromotion { get; set; }
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
