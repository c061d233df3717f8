/*
 * Link row for the SpacesDevices table that joins one space id to one device id, with audit
 * timestamps.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("SpacesDevices")]
    public class SpaceDeviceDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSpacesDevices { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Both references start as Guid.Empty; only the key is generated on construction.
        /// </summary>
        public Guid IdSpaces { get; set; } = Guid.Empty;
        public Guid IdDevices { get; set; } = Guid.Empty;
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
    }
}
