/*
 * Link row for the SchedulesDepartments table that joins one schedule to one department, with
 * audit timestamps.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("SchedulesDepartments")]
    public class ScheduleDepartmentDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSchedulesDepartments { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Both references default to Guid.Empty, while the key gets a new random Guid on
        /// construction.
        /// </summary>
        public Guid IdSchedules { get; set; } = Guid.Empty;
        public Guid IdDepartment { get; set; } = Guid.Empty;
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
    }
}
