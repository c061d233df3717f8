/*
 * Holds one triggered event for a device: when it happened, on which door, and with what event
 * type, direction state and verify mode.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesInbioTriggerEvents")]
    public class DeviceInbioTriggerEventDto
    {
        [Key]
        public Guid IdDevicesInbioTriggerEvents { get; set; } = Guid.NewGuid();

        public Guid IdDevices { get; set; } = Guid.Empty;

        /// <summary>
        /// Non-nullable and initialised from AppConstants.GetMinimunDate(), so an event never
        /// carries a null date.
        /// </summary>
        public DateTime Date { get; set; } = track.domain.Constants.AppConstants.GetMinimunDate();

        /// <summary>
        /// DoorId, EventType, InOutState and VerifyMode are plain ints starting at 0, so 0 also
        /// serves as the unset value.
        /// </summary>
        public int DoorId { get; set; }

        public int EventType { get; set; }

        public int InOutState { get; set; }

        public int VerifyMode { get; set; }

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
