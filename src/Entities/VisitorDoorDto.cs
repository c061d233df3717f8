using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VisitorDoor.
    /// </summary>
    [TableName("VisitorsDoors")]
    public class VisitorDoorDto
    {
        /// <summary>
        /// Gets or sets the id visitors doors.
        /// </summary>
        /// <value>The id visitors doors.</value>
        [Key]
        public Guid IdVisitorsDoors { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the visitors.
        /// </summary>
        /// <value>The visitors.</value>
        public Guid IdVisitors { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the id door.
        /// </summary>
        /// <value>The id door.</value>
        public Guid IdDoor { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the criado em.
        /// </summary>
        /// <value>The criado em.</value>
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
