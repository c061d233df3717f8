using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Constants;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VisitorAlert.
    /// </summary>
    [TableName("VisitorsAlerts")]
    public class VisitorAlertDto
    {
        /// <summary>
        /// Gets or sets the id visitors alerts.
        /// </summary>
        /// <value>The id visitors alerts.</value>
        [Key]
        public Guid IdVisitorsAlerts { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the visitors.
        /// </summary>
        /// <value>The visitors.</value>
        public Guid IdVisitors { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the alerts.
        /// </summary>
        /// <value>The alerts.</value>
        public Guid IdAlerts { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the last process.
        /// </summary>
        /// <value>The last process.</value>
        public DateTime LastProcess { get; set; } = AppConstants.GetMinimunDate();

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
