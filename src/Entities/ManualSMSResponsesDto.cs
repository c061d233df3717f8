/*
 * Maps one row of ManualSMSResponses: an incoming message from a number, tied to a ManualSMS row
 * through IdManualSMS, which starts as Guid.Empty. DateReceived stays null until set.
 */
using FastDeepCloner;
using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("ManualSMSResponses")]
    public class ManualSmsResponseDto
    {
        public ManualSmsResponseDto()
        {

        }

        [Key]
        public Guid IdManualSMSResponses { get; set; } = Guid.NewGuid();
        public Guid IdManualSMS { get; set; } = Guid.Empty;
        public string Number { get; set; } = string.Empty;
        public DateTime? DateReceived { get; set; }
        public string Message { get; set; } = string.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
