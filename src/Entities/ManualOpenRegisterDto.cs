/*
 * Maps one row of ManualOpensRegister, which records that a user opened a relay on a device at a
 * given date. The device and user links start as Guid.Empty.
 */
using FastDeepCloner;
using track.domain.Attributes;
using track.domain.Constants;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("ManualOpensRegister")]
    public class ManualOpenRegisterDto
    {
        public ManualOpenRegisterDto()
        {

        }

        [Key]
        public Guid IdManualOpensRegister { get; set; } = Guid.NewGuid();
        public Guid IdDevices { get; set; } = Guid.Empty;
        public Guid IdUsers { get; set; } = Guid.Empty;
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();
        /// <summary>
        /// A plain int, 0 by default, with no range check here.
        /// </summary>
        public int RelayNumber { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
