using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Constants;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VisitorCurrentAccount.
    /// </summary>
    [TableName("VisitorCurrentAcount")]
    public class VisitorCurrentAccountDto
    {
        /// <summary>
        /// Gets or sets the id visitor current acount.
        /// </summary>
        /// <value>The id visitor current acount.</value>
        [Key]
        public Guid IdVisitorCurrentAcount { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the visitors.
        /// </summary>
        /// <value>The visitors.</value>
        public Guid IdVisitors { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the credit.
        /// </summary>
        /// <value>The credit.</value>
        public string Credit { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the debit.
        /// </summary>
        /// <value>The debit.</value>
        public string Debit { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>The comments.</value>
        public string Comments { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the register date.
        /// </summary>
        /// <value>The register date.</value>
        public DateTime RegisterDate { get; set; } = AppConstants.GetMinimunDate();

        /// <summary>
        /// Gets or sets the out date.
        /// </summary>
        /// <value>The out date.</value>
        public DateTime OutDate { get; set; } = AppConstants.GetMinimunDate();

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
