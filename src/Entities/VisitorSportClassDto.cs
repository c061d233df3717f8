using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Constants;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VisitorSportClass.
    /// </summary>
    [TableName("VisitorsSportClasses")]
    public class VisitorSportClassDto
    {
        /// <summary>
        /// Gets or sets the id visitors sport classes.
        /// </summary>
        /// <value>The id visitors sport classes.</value>
        [Key]
        public Guid IdVisitorsSportClasses { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the visitors.
        /// </summary>
        /// <value>The visitors.</value>
        public Guid IdVisitors { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the id sport classes.
        /// </summary>
        /// <value>The id sport classes.</value>
        public Guid IdSportClasses { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the start.
        /// </summary>
        /// <value>The start.</value>
        public DateTime Start { get; set; } = AppConstants.GetMinimunDate();

        /// <summary>
        /// Gets or sets the stop.
        /// </summary>
        /// <value>The stop.</value>
        public DateTime Stop { get; set; } = AppConstants.GetMinimunDate();

        /// <summary>
        /// Defaults to 0. Start and Stop both default to AppConstants.GetMinimunDate(), so a new
        /// instance has equal start and stop until both are assigned. VisitorSportAccessZoneDto has
        /// a ClassesLimit of the same name and type, set separately.
        /// </summary>
        public int ClassesLimit { get; set; }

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
