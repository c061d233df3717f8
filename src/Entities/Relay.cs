/*
 * Row shape for a relay, identified by a Guid key and also carrying an integer RelayNumber, a name
 * and a description.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("Relay")]
    public class RelayDto
    {
        [Key]
        public Guid IdRelay { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Defaults to 0, and this class does not enforce uniqueness.
        /// </summary>
        public int RelayNumber { get; set; } = 0;
        public string RelayName { get; set; } = string.Empty;
        public string RelayDescription { get; set; } = string.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
