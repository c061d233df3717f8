/*
 * Lookup row for the SystemAuditType table describing one audit category by Token, Description and
 * Resources, with an integer DisplayOrder.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("SystemAuditType")]
    public class SystemAuditTypeDto
    {
        [Key]
        public Guid IdSystemAuditType { get; set; } = Guid.NewGuid();
        public string Token { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string Resources { get; set; } = string.Empty;
        /// <summary>
        /// Every new instance starts at 0, so rows that are never given an order tie with each
        /// other.
        /// </summary>
        public int DisplayOrder { get; set; } = 0;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public Guid CreatedBy { get; set; } = Guid.Empty;
        public Guid UpdatedBy { get; set; } = Guid.Empty;
        public DateTime? UpdatedAt { get; set; } = null;
        public Guid DeletedBy { get; set; } = Guid.Empty;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
