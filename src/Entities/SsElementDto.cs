/*
 * Data row for the SSElement table that gives an element a Number within a schedule sequence and a
 * schedule.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace track.domain.Entities
{
    [TableName("SSElement")]
    public class SsElementDto
    {
        [Key]
        public Guid IdSsElement { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Both ids default to a new random Guid, not Guid.Empty, so an unset reference cannot be
        /// detected by comparing it with Guid.Empty.
        /// </summary>
        public Guid IdScheduleSequence { get; set; } = Guid.NewGuid();
        public Guid IdSchedule { get; set; } = Guid.NewGuid();
        public int Number { get; set; } = 0;
        /// <summary>
        /// Held only in memory; NotMapped keeps it out of the stored columns.
        /// </summary>
        [NotMapped]
        public bool IsNew { get; set; } = false;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
