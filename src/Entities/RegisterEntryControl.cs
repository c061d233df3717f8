/*
 * Row shape for an entry and exit control record. It references a vehicle, a trailer and a vehicle
 * service, holds the users who recorded entry and exit with their dates, and carries descriptive
 * text, document and weighbridge counts, and text fields including a status.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("RegisterEntryControl")]
    public class RegisterEntryControlDto
    {
        [Key]
        public Guid IdRegisterEntryControl { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Reference ids default to Guid.Empty rather than null, so an unset reference is found by
        /// comparing with Guid.Empty.
        /// </summary>
        public Guid IdVehicle { get; set; } = Guid.Empty;
        public Guid IdTrailer { get; set; } = Guid.Empty;
        public Guid IdVehicleService { get; set; } = Guid.Empty;
        public Guid IdUsersEntry { get; set; } = Guid.Empty;
        /// <summary>
        /// EntryDate and ExitDate are non-nullable and start at AppConstants.GetMinimunDate(). A
        /// record with no exit yet therefore holds that value in ExitDate instead of null.
        /// </summary>
        public DateTime EntryDate { get; set; } = global::track.domain.Constants.AppConstants.GetMinimunDate();
        public Guid IdUsersExit { get; set; } = Guid.Empty;
        public DateTime ExitDate { get; set; } = global::track.domain.Constants.AppConstants.GetMinimunDate();
        public string Description { get; set; } = string.Empty;
        public string Notes { get; set; } = string.Empty;
        public string Destination { get; set; } = string.Empty;
        public int QtdDoc { get; set; } = 0;
        public int QtdWeighbridge { get; set; } = 0;
        public int DocType { get; set; } = 0;
        public string Reason { get; set; } = string.Empty;
        public string Kg { get; set; } = string.Empty;
        /// <summary>
        /// This and the property above are strings, so any numeric use needs parsing by the caller.
        /// </summary>
        public string Percentage { get; set; } = string.Empty;
        public string Status { get; set; } = string.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
