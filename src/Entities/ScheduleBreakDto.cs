/*
 * Link row for the SchedulesBreaks table that pairs one schedule id with one break id, plus audit
 * timestamps.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("SchedulesBreaks")]
    public class ScheduleBreakDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSchedulesBreaks { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Both reference ids start as fresh random Guids rather than Guid.Empty, so they must be
        /// assigned before the link points at real rows.
        /// </summary>
        public Guid IdSchedules { get; set; } = Guid.NewGuid();
        public Guid IdBreaks { get; set; } = Guid.NewGuid();
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
    }
}
