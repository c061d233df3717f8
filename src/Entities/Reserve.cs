/*
 * Row shape for a reservation that links a visitor to a space, a room and a place within each. Its
 * period is held in four separate DateTime properties.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("Reserves")]
    public class ReserveDto
    {
        [Key]
        public Guid IdReserves { get; set; } = Guid.NewGuid();
        /// <summary>
        /// All references default to Guid.Empty rather than null, so an unused reference reads as
        /// Guid.Empty.
        /// </summary>
        public Guid IdSpaces { get; set; } = Guid.Empty;
        public Guid IdSpacesPlaces { get; set; } = Guid.Empty;
        public Guid IdRooms { get; set; } = Guid.Empty;
        public Guid IdRoomsPlaces { get; set; } = Guid.Empty;
        public Guid IdVisitors { get; set; } = Guid.Empty;
        /// <summary>
        /// Date and time are split across StartDate, EndDate, StartTime and EndTime. All four start
        /// at AppConstants.GetMinimunDate() until set.
        /// </summary>
        public DateTime StartDate { get; set; } = global::track.domain.Constants.AppConstants.GetMinimunDate();
        public DateTime EndDate { get; set; } = global::track.domain.Constants.AppConstants.GetMinimunDate();
        public DateTime StartTime { get; set; } = global::track.domain.Constants.AppConstants.GetMinimunDate();
        public DateTime EndTime { get; set; } = global::track.domain.Constants.AppConstants.GetMinimunDate();
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
