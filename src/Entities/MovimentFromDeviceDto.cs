/*
 * Maps one row of MovimentsFromDevice: a raw event as read from a device, with the event time in
 * DwDate. Enrol number, verify mode, in/out mode, work code, door, event fields and description
 * are all kept as strings, and the device link starts as Guid.Empty.
 */
using FastDeepCloner;
using track.domain.Attributes;
using track.domain.Constants;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("MovimentsFromDevice")]
    public class MovimentFromDeviceDto
    {
        public MovimentFromDeviceDto()
        {

        }

        [Key]
        public Guid IdMovimentsFromDevice { get; set; } = Guid.NewGuid();
        public Guid IdDevices { get; set; } = Guid.Empty;
        public string DwEnrollNumber { get; set; } = "";
        public string DwVerifyMode { get; set; } = "";
        public string DwInOUTMode { get; set; } = "";
        public string DwWorkCode { get; set; } = "";
        public DateTime DwDate { get; set; } = AppConstants.GetMinimunDate();
        public string DoorID { get; set; } = "";
        public string TnaEvent { get; set; } = "";
        public string EventType { get; set; } = "";
        public string Description { get; set; } = "";
        /// <summary>
        /// An int starting at 0; this class defines no values for it.
        /// </summary>
        public int Imported { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
