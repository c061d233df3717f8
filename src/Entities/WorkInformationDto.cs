/*
 * Holds a named, described work information entry keyed by IdWorkInformation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("WorkInformation")]
    public class WorkInformationDto
    {
        /// <summary>
        /// WorkResumeDto points here through its own IdWorkInformation, whose default comes from
        /// AppIdentifiers.idWorkInformationDefault rather than Guid.Empty.
        /// </summary>
        [Key]
        public Guid IdWorkInformation { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
