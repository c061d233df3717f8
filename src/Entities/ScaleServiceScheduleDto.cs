/*
 * Row model for the ScalesServicesSchedules table that links one scale-service record to one
 * schedule. It also holds a set of per-day flags, an employee count and a compensation hour count.
 * It carries no logic of its own; callers read and set its properties.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("ScalesServicesSchedules")]
    public class ScaleServiceScheduleDto
    {
        #region Campos da Tabela
        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }
        public bool Sab { get; set; }
        public bool Dom { get; set; }
        public bool Fer { get; set; }
        public bool VFer { get; set; }
        public bool AFer { get; set; }
        #endregion
        #region Propriedades Equals e GetHashCode
        /// <summary>
        /// Primary key. Like both reference ids below it, it gets a fresh random Guid on
        /// construction, so an unassigned reference never equals Guid.Empty.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdScalesServicesSchedules { get; set; } = Guid.NewGuid();
        public Guid Id_ScalesServices { get; set; } = Guid.NewGuid();
        public Guid IdSchedules { get; set; } = Guid.NewGuid();
        public int NumberOfEmpl { get; set; } = 1;
        public int NumberOfHoursCompensation { get; set; }
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion

    }
}
