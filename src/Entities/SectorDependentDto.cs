/*
 * Link row for the SectorsDependent table that pairs a main sector id with a secondary sector id,
 * with audit timestamps.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("SectorsDependent")]
    public class SectorDependentDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSectorsDependent { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Both sector references start as Guid.Empty; only the key receives a new random Guid.
        /// </summary>
        public Guid IdSectorsMain { get; set; } = Guid.Empty;
        public Guid IdSectorsSecondary { get; set; } = Guid.Empty;
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
    }
}
