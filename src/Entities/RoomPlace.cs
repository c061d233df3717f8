/*
 * Row shape for a named place within a room, linked through IdRooms, which stays Guid.Empty until
 * assigned.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("RoomsPlaces")]
    public class RoomPlaceDto
    {
        [Key]
        public Guid IdRoomsPlaces { get; set; } = Guid.NewGuid();
        public Guid IdRooms { get; set; } = Guid.Empty;
        public string Name { get; set; } = string.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
