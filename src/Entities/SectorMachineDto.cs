/*
 * Link row for the SectorsMachines table that joins one sector id to one machine id, with audit
 * timestamps.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("SectorsMachines")]
    public class SectorMachineDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSectorsMachines { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Both references stay Guid.Empty until assigned; the key is a new random Guid.
        /// </summary>
        public Guid IdSectors { get; set; } = Guid.Empty;
        public Guid IdMachines { get; set; } = Guid.Empty;
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
    }
}
