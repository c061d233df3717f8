/*
 * Row model for the SchedulesChanges table. It records, for one employee and one date, a move from
 * one schedule id to another, with an integer status and comments.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("SchedulesChanges")]
    public class ScheduleChangeDto
    {
        #region Campos da Tabela
        /// <summary>
        /// Day, Month and Year are stored apart from Date below, and nothing in this class keeps
        /// them in step, so callers must set both.
        /// </summary>
        public int Day { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public int Status { get; set; }
        public string Comments { get; set; } = string.Empty;
        #endregion
        #region Propriedades Equals e GetHashCode
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSchedulesChange { get; set; } = Guid.NewGuid();
        public DateTime Date { get; set; } = Constants.AppConstants.GetMinimunDate();
        public Guid IdEmployee { get; set; } = Guid.NewGuid();
        public Guid IdScheduleAfter { get; set; } = Guid.NewGuid();
        public Guid IdScheduleBefore { get; set; } = Guid.NewGuid();
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
        #region Propriedades Not Mapped
        /// <summary>
        /// Excluded from database mapping by NotMapped, so it lives only on the in-memory object
        /// and starts as false.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public bool IsNew { get; set; }

        #endregion

    }
}
