/*
 * Maps one row of LprInfoReceived: a plate string and an image received from a device at a date,
 * with links to an employee, a visitor and a movement that stay Guid.Empty until assigned.
 */
using FastDeepCloner;
using track.domain.Attributes;
using track.domain.Constants;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("LprInfoReceived")]
    public class LprInfoReceivedDto
    {
        public LprInfoReceivedDto()
        {

        }

        [Key]
        public Guid IdLprInfoReceived { get; set; } = Guid.NewGuid();
        public Guid IdDevices { get; set; } = Guid.Empty;
        public Guid IdEmployees { get; set; } = Guid.Empty;
        public Guid IdVisitors { get; set; } = Guid.Empty;
        public Guid IdMoviments { get; set; } = Guid.Empty;
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();
        public string Plate { get; set; } = string.Empty;
        /// <summary>
        /// Starts true, so a new record counts as processed unless the caller sets it to false.
        /// </summary>
        public bool PlateProcessed { get; set; } = true;
        public string ImageName { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to an empty array rather than null.
        /// </summary>
        public byte[] ImageBytes { get; set; } = new byte[0];
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
