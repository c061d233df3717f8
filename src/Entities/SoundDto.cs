/*
 * Row model for the Sounds table holding a file name under a randomly generated Guid key.
 * CreatedAt is set to local time at construction, and the other two audit fields start null.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("Sounds")]
    public class SoundDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSounds { get; set; } = Guid.NewGuid();
        public string FileName { get; set; } = string.Empty;
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
    }
}
