using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VisitorCardRequisition.
    /// </summary>
    [TableName("VisitorCardRequisition")]
    public class VisitorCardRequisitionDto
    {
        /// <summary>
        /// Gets or sets the id visitor card requisition.
        /// </summary>
        /// <value>The id visitor card requisition.</value>
        [Key]
        public Guid IdVisitorCardRequisition { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the number of the card.
        /// </summary>
        /// <value>The number of the card.</value>
        public string CardNumber { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the id visitor.
        /// </summary>
        /// <value>The id visitor.</value>
        public Guid IdVisitor { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the id devices type.
        /// </summary>
        /// <value>The id devices type.</value>
        public Guid IdDevicesType { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the requisition date.
        /// </summary>
        /// <value>The requisition date.</value>
        public DateTime? RequisitionDate { get; set; }

        /// <summary>
        /// Gets or sets the original number.
        /// </summary>
        /// <value>The original number.</value>
        public string OriginalNumber { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the balance.
        /// </summary>
        /// <value>The balance.</value>
        public string Balance { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the id card profile.
        /// </summary>
        /// <value>The id card profile.</value>
        public Guid IdCardProfile { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the return date.
        /// </summary>
        /// <value>The return date.</value>
        public DateTime? ReturnDate { get; set; }

        /// <summary>
        /// Gets or sets the expiring date.
        /// </summary>
        /// <value>The expiring date.</value>
        public DateTime ExpiringDate { get; set; }

        /// <summary>
        /// Gets or sets the card numbers in hexa.
        /// </summary>
        /// <value>The card numbers in hexa.</value>
        public string CardsInHexa { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the created at.
        /// </summary>
        /// <value>The created at.</value>
        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        /// <summary>
        /// Gets or sets the updated at.
        /// </summary>
        /// <value>The updated at.</value>
        public DateTime? UpdatedAt { get; set; }

        /// <summary>
        /// Gets or sets the deleted at.
        /// </summary>
        /// <value>The deleted at.</value>
        public DateTime? DeletedAt { get; set; }
    }
}
