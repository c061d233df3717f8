using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Constants;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VisitorsNotification.
    /// </summary>
    [TableName("VisitorsNotification")]
    public class VisitorNotificationDto
    {
        /// <summary>
        /// Gets or sets the id visitors notification.
        /// </summary>
        /// <value>The id visitors notification.</value>
        [Key]
        public Guid IdVisitorsNotification { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the notify.
        /// </summary>
        /// <value>The notify.</value>
        public int Notify { get; set; }

        /// <summary>
        /// Gets or sets the id employee.
        /// </summary>
        /// <value>The id employee.</value>
        public Guid IdEmployees { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the id visitor.
        /// </summary>
        /// <value>The id visitor.</value>
        public Guid IdVisitors { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the date notify.
        /// </summary>
        /// <value>The date notify.</value>
        public DateTime DateNotify { get; set; } = AppConstants.GetMinimunDate();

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

        /// <summary>
        /// Gets or sets the name of the visitor.
        /// </summary>
        /// <value>The name of the visitor.</value>
        [NotMapped]
        public string VisitorName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the name of the employee.
        /// </summary>
        /// <value>The name of the employee.</value>
        [NotMapped]
        public string EmployeeName { get; set; } = string.Empty;
    }
}
