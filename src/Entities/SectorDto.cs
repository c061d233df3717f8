/*
 * Row model for the Sectors table holding a sector's name, number, two flags and an external code
 * string, plus audit timestamps.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("Sectors")]
    public class SectorDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSectors { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = "";
        public int Number { get; set; } = 0;
        /// <summary>
        /// Active and LastSector have no initializer, so a new sector starts with both false.
        /// </summary>
        public bool Active { get; set; }
        public bool LastSector { get; set; }
        public string CodeEticadata { get; set; } = "";
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
    }
}
