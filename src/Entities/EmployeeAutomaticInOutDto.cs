/*
 * Holds one per-employee rule in the EmployeesAutomaticInsOuts table. It has a movement type, a
 * time string, a begin and end date range and repeat settings. It also carries flags for schedule
 * use and movement kinds, and LastRun and RandomTime stamps.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities;

[TableName("EmployeesAutomaticInsOuts")]
public class EmployeeAutomaticInOutDto
{
    [Key]
    public Guid IdEmployeesAutomaticInsOuts { get; set; } = Guid.NewGuid();

    public Guid IdEmployee { get; set; } = Guid.Empty;

    public Guid MovimentType { get; set; } = Guid.Empty;

    public string Time { get; set; } = string.Empty;

    public DateTime BeginDate { get; set; } = AppConstants.GetMinimunDate();

    public DateTime EndDate { get; set; } = AppConstants.GetMinimunDate();
    /// <summary>
    /// Active and Repeat are ints, not bools, and both default to 1.
    /// </summary>
    public int Active { get; set; } = 1;
    public int Repeat { get; set; } = 1;
    public int AccordingToSchedule { get; set; }
    public bool OnlyAddIfHaveMovements { get; set; }
    public bool AddEntryExitMovements { get; set; }
    public bool AddBreakMovements { get; set; }
    public string DaysToRepeat { get; set; } = string.Empty;
    /// <summary>
    /// Display text built from DaysToRepeat by replacing each digit 1 to 7 with a Portuguese
    /// weekday name, so "1,7" becomes "Domingo,Sábado". Separators and the digits 0, 8 and 9 pass
    /// through unchanged. NotMapped keeps this getter-only property out of the table mapping.
    /// </summary>
    [NotMapped]

    public string DaysToRepeatString { get => DaysToRepeat.Replace("1", "Domingo")
                .Replace("2", "Seguda-feira")
                .Replace("3", "Terça-feira")
                .Replace("4", "Quarta-feira")
                .Replace("5", "Quinta-feira")
                .Replace("6", "Sexta-feira")
                .Replace("7", "Sábado")
        ; }

    public DateTime LastRun { get; set; } = AppConstants.GetMinimunDate();
    public DateTime RandomTime { get; set; } = AppConstants.GetMinimunDate();
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
}
