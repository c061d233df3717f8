/*
 * Per-employee, per-year row for the TrainingAnnexCWorkerCompensation table holding a count of
 * CompensationMinutes.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("TrainingAnnexCWorkerCompensation")]
    public class TrainingAnnexCWorkerCompensationDto
    {
        [Key]
        public Guid IdTrainingAnnexCWorkerCompensation { get; set; } = Guid.NewGuid();
        /// <summary>
        /// These have no initialisers, so IdEmployee starts as Guid.Empty, and Year and
        /// CompensationMinutes start at 0.
        /// </summary>
        public Guid IdEmployee { get; set; }
        public int Year { get; set; }
        public int CompensationMinutes { get; set; }

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
