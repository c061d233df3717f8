/*
 * Row model for the SchedulesChangesRequests table. It holds a requesting employee, two target
 * employees and two schedule ids on one date, with two separate integer status fields.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("SchedulesChangesRequests")]
    public class ScheduleChangeRequestDto
    {
        #region Campos da Tabela
        public int Status { get; set; }
        public int StatusSuperior { get; set; }
        #endregion
        #region Propriedades Equals e GetHashCode
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid Id { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Unlike ScheduleChangeDto, the reference ids here start as Guid.Empty, so an unassigned
        /// target or schedule can be detected by comparing with Guid.Empty.
        /// </summary>
        public Guid IdEmployeesRequest { get; set; } = Guid.Empty;
        public Guid IdEmployeesTarget1 { get; set; } = Guid.Empty;
        public Guid IdEmployeesTarget2 { get; set; } = Guid.Empty;
        public Guid IdSchedulesEmployee1 { get; set; } = Guid.Empty;
        public Guid IdSchedulesEmployee2 { get; set; } = Guid.Empty;
        public DateTime Date { get; set; } = Constants.AppConstants.GetMinimunDate();
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
        #region Propriedades Not Mapped
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public bool IsNew { get; set; }

        #endregion

    }
}
