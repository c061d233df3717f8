/*
 * Maps one row of LedPanelMessages: text to show for a device, linked by Guid to a device and to a
 * LedPanelMessagesType row, plus two integer settings, Window and Type, that this class does not
 * interpret. Both links start as Guid.Empty.
 */
using FastDeepCloner;
using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("LedPanelMessages")]
    public class LedPanelMessageDto
    {
        public LedPanelMessageDto()
        {
        }

        [Key]
        public Guid IdLedPanelMessages { get; set; } = Guid.NewGuid();
        public Guid IdDevices { get; set; } = Guid.Empty;
        public Guid IdLedPanelMessagesType { get; set; } = Guid.Empty;
        public string Message { get; set; } = string.Empty;
        public int Window { get; set; }
        public int Type { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
