/*
 * Maps one row of the Moviments table: one time or access event for an employee at a date. It
 * carries type, device, door, direction, user, justification, approval flags, location, free-text
 * descriptions and export markers. Most Guid links default to fixed AppIdentifiers values rather
 * than Guid.Empty, so a new instance already points at those identifiers. Day, Month and Year are
 * plain columns next to Date and are not filled from it here.
 */
using FastDeepCloner;
using track.domain.Attributes;
using track.domain.Constants;
using track.domain.Enums;
using track.domain.Helpers;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("Moviments")]
    public class MovementDto
    {
        public MovementDto()
        {

        }

        [Key]
        public Guid IdMoviments { get; set; } = Guid.NewGuid();
        public Guid IdEmployee { get; set; } = AppIdentifiers.idEmployee;
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();
        public Guid MovimentType { get; set; } = AppIdentifiers.idMovimentsTypeEntryWork;
        public Guid Device { get; set; } = AppIdentifiers.idDevices;
        public string Photo { get; set; } = string.Empty;
        public string Justification { get; set; } = string.Empty;
        public Guid IdUser { get; set; } = AppIdentifiers.idUsers;
        public string WorkCode { get; set; } = "0";
        /// <summary>
        /// Defaults to 1, not 0.
        /// </summary>
        public int AprovmentLevel { get; set; } = 1;
        public string JustificationObs { get; set; } = string.Empty;
        public DateTime DateAdd { get; set; } = DateTime.Now;
        /// <summary>
        /// Nullable, but both coordinates start at 0.0 rather than null, so a new instance reads as
        /// latitude 0, longitude 0 until assigned.
        /// </summary>
        public double? Latitude { get; set; } = 0.0;
        public double? Longitude { get; set; } = 0.0;
        /// <summary>
        /// Approved, ApprovedBySuperior and IsTimeMoviment all start true, so a new movement counts
        /// as approved time data unless the caller clears them.
        /// </summary>
        public bool Approved { get; set; } = true;
        public string InfoString { get; set; } = string.Empty;
        public Guid IdDoor { get; set; } = AppIdentifiers.idDoors;
        public Guid IdMovimentsDirection { get; set; } = AppIdentifiers.idMovimentsDirectionEntryExit;
        /// <summary>
        /// DoorID and EventType start at -1, unlike the other int columns, which start at 0.
        /// </summary>
        public int DoorID { get; set; } = -1;
        public int Day { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public bool IsTimeMoviment { get; set; } = true;
        public bool Ignored { get; set; }
        public bool ManualyClassified { get; set; }
        public Guid? IdUserJust { get; set; }
        public bool ApprovedBySuperior { get; set; } = true;
        public int InsertType { get; set; }
        public int EventType { get; set; } = -1;
        public string DescriptionA { get; set; } = string.Empty;
        public string DescriptionB { get; set; } = string.Empty;
        public string DescriptionC { get; set; } = string.Empty;
        public string DescriptionD { get; set; } = string.Empty;
        public string DescriptionE { get; set; } = string.Empty;
        public int AutomaticInOut { get; set; }
        public bool IsAccessMoviment { get; set; }
        public bool IgnoreToBreakTime { get; set; }
        public bool SentToEticadata { get; set; }
        public string StreetName { get; set; } = string.Empty;
        public Guid? IdZones { get; set; }
        public bool DriveMovement { get; set; }
        /// <summary>
        /// Nullable, yet initialised to Guid.Empty, so on a new instance no task reads as
        /// Guid.Empty, not null.
        /// </summary>
        public Guid? IdTaskManagement { get; set; } = Guid.Empty;
        public bool Exported { get; set; }
        public bool IsTelework { get; set; }
        /// <summary>
        /// Has no initializer, so it takes the enum's zero value.
        /// </summary>
        public MovementSource MovementSource { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }

        [NotMapped]
        public bool IgnoreMove { get; set; }

        [NotMapped]
        /// <summary>
        /// Application layer uses Counter Exceptions Calc, and in this way
        /// We have to remove 'seconds' from Date, to get exactly a equal move
        /// to trigger a update move. 
        /// </summary>
        public DateTime DateWithoutSeconds
        {
            // Computed from Date through Conversions.IgnoreSeconds on every read, with no setter,
            // so it follows Date and is never stored.
            get
            {
                return Conversions.IgnoreSeconds(Date);
            }
        }
    }
}
