using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Constants;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VisitorQrCode.
    /// </summary>
    [TableName("VisitorsQrCode")]
    public class VisitorQrCodeDto
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the QR code.
        /// </summary>
        /// <value>The QR code.</value>
        public string QrCode { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the visitors.
        /// </summary>
        /// <value>The visitors.</value>
        public Guid IdVisitors { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the generation date.
        /// </summary>
        /// <value>The generation date.</value>
        public DateTime GenerationDate { get; set; } = AppConstants.GetMinimunDate();

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="VisitorQrCodeDto"/> is used.
        /// </summary>
        /// <value><c>true</c> if used; otherwise, <c>false</c>.</value>
        public bool Used { get; set; }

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
