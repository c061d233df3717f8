/*
 * Holds a device's ticket printing setup: one printer name for each of four buttons, plus a
 * template location and a driver name. A display-only device name is also carried but never
 * stored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesTickets")]
    public class DeviceTicketDto
    {
        [Key]
        public Guid IdDevicesTickets { get; set; } = Guid.NewGuid();

        public Guid IdDevices { get; set; } = Guid.Empty;

        /// <summary>
        /// The four printer names are separate fixed columns, one per button. A button with no
        /// printer keeps an empty string.
        /// </summary>
        public string PrinterNameButton1 { get; set; } = string.Empty;

        public string PrinterNameButton2 { get; set; } = string.Empty;

        public string PrinterNameButton3 { get; set; } = string.Empty;

        public string PrinterNameButton4 { get; set; } = string.Empty;

        public string TemplateLocation { get; set; } = string.Empty;

        public string PrinterDriver { get; set; } = string.Empty;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }

        /// <summary>
        /// NotMapped, so it comes back empty from storage and must be filled in by the caller.
        /// </summary>
        [NotMapped]
        public string DeviceName { get; set; } = string.Empty;
    }
}
