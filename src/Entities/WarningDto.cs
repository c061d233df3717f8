/*
 * Holds a warning's title, description, publish and entry dates, and an employee id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("Warnings")]
    public class WarningDto
    {
        [Key]
        public Guid IdWarnings { get; set; } = Guid.NewGuid();
        /// <summary>
        /// The default reads AppIdentifiers.idEmployee each time an instance is built, so it takes
        /// whatever value that field holds at that moment.
        /// </summary>
        public Guid IdEmployees { get; set; } = AppIdentifiers.idEmployee;
        public string Title { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public DateTime PublishDate { get; set; } = AppConstants.GetMinimunDate();
        public DateTime EntryDate { get; set; } = AppConstants.GetMinimunDate();
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
