/*
 * Assigns a contingent to an employee over a date range, as a row of the EmployeesContingent
 * table. It has the integer settings CalcValues, Period and DaysOrHours and a float FixedValue.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities;

[TableName("EmployeesContingent")]
public class EmployeeContingentDto
{
    [Key]
    public Guid IdEmployeesContingent { get; set; } = Guid.NewGuid();

    public Guid IdEmployees { get; set; } = Guid.Empty;

    public Guid IdContingent { get; set; } = Guid.Empty;

    public DateTime StartDate { get; set; } = AppConstants.GetMinimunDate();

    public DateTime EndDate { get; set; } = AppConstants.GetMinimunDate();
    public int CalcValues { get; set; }
    /// <summary>
    /// A single-precision float, so fractional amounts keep only about seven significant digits.
    /// </summary>
    public float FixedValue { get; set; }
    public int Period { get; set; }
    public int DaysOrHours { get; set; }
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
