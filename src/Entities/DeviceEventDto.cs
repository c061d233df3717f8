/*
 * Records one event reported by a device, keeping almost every field as a string, so the caller
 * has to parse any numeric code. Unlike the other rows in this folder, its timestamps have no
 * defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DeviceEvents")]
    public class DeviceEventDto
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Has no initialiser, so an unset value is default(Guid), which is the same all-zero value
        /// the sibling classes assign explicitly.
        /// </summary>
        public Guid IdDevices { get; set; }

        public string Pin { get; set; } = string.Empty;

        public string CardNo { get; set; } = string.Empty;

        public string EventAddr { get; set; } = string.Empty;

        public string DoorId { get; set; } = string.Empty;

        public string EventCode { get; set; } = string.Empty;

        public string InOutStatus { get; set; } = string.Empty;

        public string VerifyType { get; set; } = string.Empty;

        public string DeviceRecordIndex { get; set; } = string.Empty;

        public string WorkCode { get; set; } = string.Empty;

        public string MaskFlag { get; set; } = string.Empty;

        public string Temperature { get; set; } = string.Empty;

        public string Source { get; set; } = string.Empty;

        /// <summary>
        /// Nullable with no default, so an event stored without a reported time keeps null here.
        /// </summary>
        public DateTime? EventTime { get; set; }

        /// <summary>
        /// Unlike the sibling DTOs, CreatedAt is not stamped with DateTime.Now on construction and
        /// stays null unless assigned.
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
