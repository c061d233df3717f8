using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Constants;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VisitorCardChargeMoviment.
    /// </summary>
    [TableName("VisitorsCardChargeMoviments")]
    public class VisitorCardChargeMovimentDto
    {
        /// <summary>
        /// Gets or sets the id visitors card charge moviments.
        /// </summary>
        /// <value>The id visitors card charge moviments.</value>
        [Key]
        public Guid IdVisitorsCardChargeMoviments { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the visitors.
        /// </summary>
        /// <value>The visitors.</value>
        public Guid IdVisitors { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();

        /// <summary>
        /// Gets or sets the card number.
        /// </summary>
        /// <value>The card number.</value>
        public string CardNumber { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; } = string.Empty;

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
