/*
 * Links a visitor to a sport team class for the span between Start and Stop, with creation, update
 * and deletion timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("VisitorsSportTeamClasses")]
    public class VisitorSportTeamClassDto
    {
        [Key]
        public Guid IdVisitorsSportTeamClasses { get; set; } = Guid.NewGuid();
        public Guid IdVisitors { get; set; } = Guid.Empty;
        public Guid IdSportTeamClasses { get; set; } = Guid.Empty;
        /// <summary>
        /// Start and Stop begin at AppConstants' minimum date until the caller assigns the period.
        /// </summary>
        public DateTime Start { get; set; } = AppConstants.GetMinimunDate();
        public DateTime Stop { get; set; } = AppConstants.GetMinimunDate();
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
