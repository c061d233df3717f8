/*
 * Maps one row of ManualSMS: a message sent from one employee to another at a phone number, with
 * send and confirmation times that stay null until set.
 */
using FastDeepCloner;
using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("ManualSMS")]
    public class ManualSmsDto
    {
        public ManualSmsDto()
        {

        }

        [Key]
        public Guid IdManualSMS { get; set; } = Guid.NewGuid();
        public Guid IdEmployeesWhoSent { get; set; } = Guid.Empty;
        public Guid IdEmployeesWhoReceived { get; set; } = Guid.Empty;
        public string Number { get; set; } = string.Empty;
        public DateTime? DateSend { get; set; }
        public DateTime? DateConfirmation { get; set; }
        public string Message { get; set; } = string.Empty;
        /// <summary>
        /// A nullable int separate from the Guid primary key IdManualSMS; it starts null.
        /// </summary>
        public int? Id { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
