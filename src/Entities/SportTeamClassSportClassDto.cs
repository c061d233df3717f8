/*
 * Data row for the SportTeamClassesSportClasses table that pairs one IdSportTeamClasses value with
 * a Guid for each weekday from Sun to Sat. It also carries creation, update and deletion
 * timestamps, and CreatedAt takes the local clock when the object is constructed.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("SportTeamClassesSportClasses")]
    public class SportTeamClassSportClassDto
    {
        [Key]
        public Guid IdSportTeamClassesSportClasses { get; set; } = Guid.NewGuid();
        public Guid IdSportTeamClasses { get; set; } = Guid.Empty;
        /// <summary>
        /// The weekday Guids are non-nullable, so an unassigned day reads as Guid.Empty, never
        /// null.
        /// </summary>
        public Guid Sun { get; set; } = Guid.Empty;
        public Guid Mon { get; set; } = Guid.Empty;
        public Guid Tue { get; set; } = Guid.Empty;
        public Guid Wed { get; set; } = Guid.Empty;
        public Guid Thu { get; set; } = Guid.Empty;
        public Guid Fri { get; set; } = Guid.Empty;
        public Guid Sat { get; set; } = Guid.Empty;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
