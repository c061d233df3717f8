/*
 * Holds one row of the HoursPackageResume table: a total of minutes for one employee, one date and
 * one package type, with approval, lock and manual flags and an optional manual total. Total and
 * TotalManual are stored as float minutes. Two NotMapped string properties turn them into signed
 * "HH:mm" text and parse them back, so each string and its number always describe the same value.
 * Day, Month and Year are kept beside Date and are not derived from it here.
 */
using FastDeepCloner;
using System;
using track.domain.Attributes;
using track.domain.Constants;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("HoursPackageResume")]
    public class HourPackageResumeDto
    {
        [Key]
        public Guid IdHoursPackageResume { get; set; } = Guid.NewGuid();
        public Guid IdEmployee { get; set; } = Guid.Empty;
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();
        public Guid IdTypeHourPackageReal { get; set; } = Guid.Empty;
        /// <summary>
        /// Minutes, not hours; TotalHoursFormat reads and writes this field.
        /// </summary>
        public float Total { get; set; }
        public int Day { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public bool Approved { get; set; }
        public bool Locked { get; set; }
        public bool Manual { get; set; }
        public float TotalManual { get; set; }
        public bool JustificationByEmployee { get; set; } = true;
        public string NotesByEmployee { get; set; } = "";
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }

        [NotMapped]
        public bool IsNew { get; set; }

        [NotMapped]
        public string TotalHoursFormat
        {
            // Rounds to whole minutes first, and Math.Round on the double uses banker's rounding,
            // so 90.5 becomes 90. Example: Total 510 gives 8 h 30 min, "08:30"; -75 gives
            // "-01:15". D2 only sets a minimum width, so 6000 minutes shows as "100:00".
            get
            {
                // O total já está em minutos (float), então basta converter e formatar
                int totalMinutes = (int)Math.Round(Total);
                bool isNegative = totalMinutes < 0;
                // The sign is split off before dividing so that hours and minutes both come out
                // non-negative; with -75 kept as is, / and % would give -1 and -15.
                if (totalMinutes < 0)
                    totalMinutes = -totalMinutes;
                int hours = totalMinutes / 60;
                int minutes = totalMinutes % 60;
                var result = string.Format("{0:D2}:{1:D2}", hours, minutes);
                return isNegative ? "-" + result : result;
            }

            // Null, empty or blank text sets Total to 0. Text that is not two integers joined by
            // one colon leaves Total unchanged. "-08:30" becomes -510. Minutes are not
            // range-checked, so "01:75" yields 135.
            set
            {
                // Espera formato "HH:mm", ex: "08:30"
                if (string.IsNullOrWhiteSpace(value))
                {
                    Total = 0;
                    return;
                }

                bool isNegative = value.StartsWith("-");
                var cleanValue = isNegative ? value.Substring(1) : value;
                var parts = cleanValue.Split(':');
                if (parts.Length == 2 &&
                    int.TryParse(parts[0], out int h) &&
                    int.TryParse(parts[1], out int m))
                {
                    Total = (h * 60) + m;
                    if (isNegative)
                        Total = -Total;
                }
            }
        }

        [NotMapped]
        public string TotalManualHoursFormat
        {
            // Same conversion as TotalHoursFormat, applied to TotalManual; for example 45.6 rounds
            // to 46 and shows as "00:46".
            get
            {
                // O total manual já está em minutos (float), então basta converter e formatar
                int totalMinutes = (int)Math.Round(TotalManual);
                bool isNegative = totalMinutes < 0;
                if (totalMinutes < 0)
                    totalMinutes = -totalMinutes;
                int hours = totalMinutes / 60;
                int minutes = totalMinutes % 60;
                var result = string.Format("{0:D2}:{1:D2}", hours, minutes);
                return isNegative ? "-" + result : result;
            }
            // Mirrors the TotalHoursFormat setter for TotalManual: blank text gives 0, unparsable
            // text keeps the current value, and "-1:05" gives -65.
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    TotalManual = 0;
                    return;
                }
                bool isNegative = value.StartsWith("-");
                var cleanValue = isNegative ? value.Substring(1) : value;
                var parts = cleanValue.Split(':');
                if (parts.Length == 2 &&
                    int.TryParse(parts[0], out int h) &&
                    int.TryParse(parts[1], out int m))
                {
                    TotalManual = (h * 60) + m;
                    if (isNegative)
                        TotalManual = -TotalManual;
                }
            }
        }
    }
}
