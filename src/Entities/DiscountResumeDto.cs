/*
 * Ties a discount to a visitor, a visitor movement, an access schedule, a card number and a card
 * requisition. All the links start as Guid.Empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DiscountsResume")]
    public class DiscountResumeDto
    {
        [Key]
        public Guid IdDiscountsResume { get; set; } = Guid.NewGuid();

        public Guid IdVisitors { get; set; } = Guid.Empty;

        public Guid IdMovimentsVisitos { get; set; } = Guid.Empty;

        public Guid IdAccessSchedules { get; set; } = Guid.Empty;

        /// <summary>
        /// Kept as a string, so any arithmetic on the discount needs the caller to parse it first.
        /// </summary>
        public string Discount { get; set; } = string.Empty;

        public string CardNumber { get; set; } = string.Empty;

        public Guid IdVisitorCardRequisition { get; set; } = Guid.Empty;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
