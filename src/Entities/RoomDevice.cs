/*
 * Link row assigning a device to a room. Both references stay Guid.Empty until set, and each
 * pairing gets its own Guid key.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("RoomsDevices")]
    public class RoomDeviceDto
    {
        [Key]
        public Guid IdRoomsDevices { get; set; } = Guid.NewGuid();
        public Guid IdRooms { get; set; } = Guid.Empty;
        public Guid IdDevices { get; set; } = Guid.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
