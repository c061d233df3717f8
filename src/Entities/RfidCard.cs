/*
 * Row shape for an RFID card. It holds its number in several forms, a facility code, an optional
 * card profile, a device type, and several text and integer settings.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("RfidCards")]
    public class RfidCardDto
    {
        [Key]
        public Guid IdRfidCards { get; set; } = Guid.NewGuid();
        public string Number { get; set; } = string.Empty;
        /// <summary>
        /// Cards start inactive until Active is set.
        /// </summary>
        public bool Active { get; set; } = false;
        /// <summary>
        /// Defaults to the shared AppIdentifiers.idDevicesType value rather than Guid.Empty.
        /// </summary>
        public Guid IdDevicesType { get; set; } = AppIdentifiers.idDevicesType;
        public string OriginalNumber { get; set; } = string.Empty;
        public string FacilityCode { get; set; } = string.Empty;
        public int CustomID { get; set; } = 0;
        /// <summary>
        /// The only nullable reference in this class, so a card may have no profile.
        /// </summary>
        public Guid? IdCardProfile { get; set; }
        public string DesfireInput { get; set; } = string.Empty;
        public string Balance { get; set; } = string.Empty;
        public int ConversionMode { get; set; } = 0;
        public string NumberIntegration { get; set; } = string.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
