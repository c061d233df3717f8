/*
 * Holds one extra-hours period of a work resume, with its start, end, amount, approval state and
 * export texts, linked through IdWorkResume.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("WorkResumeExtraHours")]
    public class WorkResumeExtraHourDto
    {
        [Key]
        public Guid IdWorkResumeExtraHours { get; set; } = Guid.NewGuid();
        public Guid IdWorkResume { get; set; } = Guid.Empty;
        /// <summary>
        /// Start, end and amount begin at AppConstants' minimum date until they are set.
        /// </summary>
        public DateTime ExtraStart { get; set; } = AppConstants.GetMinimunDate();
        public DateTime ExtraEnd { get; set; } = AppConstants.GetMinimunDate();
        public DateTime ExtraHours { get; set; } = AppConstants.GetMinimunDate();
        public string ValidationObs { get; set; } = "";
        /// <summary>
        /// Defaults to unapproved, whereas WorkResumeDto.ExtraHoursAproved defaults to true.
        /// </summary>
        public bool ExtraHoursApproved { get; set; } = false;
        public string Compensation { get; set; } = "";
        public string Fundament { get; set; } = "";
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
