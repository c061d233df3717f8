/*
 * Row shape for a room inside a space. It has a time zone reference, validity dates, an active
 * flag, a code and several integer booking limits.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("Rooms")]
    public class RoomDto
    {
        [Key]
        public Guid IdRooms { get; set; } = Guid.NewGuid();
        public Guid IdSpaces { get; set; } = Guid.Empty;
        public Guid IdTimeZones { get; set; } = Guid.Empty;
        public string Name { get; set; } = string.Empty;
        public DateTime StartDate { get; set; } = global::track.domain.Constants.AppConstants.GetMinimunDate();
        public DateTime EndDate { get; set; } = global::track.domain.Constants.AppConstants.GetMinimunDate();
        /// <summary>
        /// Has no initializer, so a new room starts inactive.
        /// </summary>
        public bool Active { get; set; }
        public string Code { get; set; } = string.Empty;
        /// <summary>
        /// This property and the three below have no initializer and start at 0. The class does not
        /// check that MinDuration stays at or below MaxDuration.
        /// </summary>
        public int MinDuration { get; set; }
        public int MaxDuration { get; set; }
        public int OnlyAllowReservationWithSpacePlaceReservationTime { get; set; }
        public int NumberTicketsOnHold { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
