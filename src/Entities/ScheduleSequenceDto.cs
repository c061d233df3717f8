/*
 * Row model for the ScheduleSequence table with a code, a name, a day count and an enable flag
 * that starts false. It also provides a display label built from the code and name.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("ScheduleSequence")]
    public class ScheduleSequenceDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdScheduleSequence { get; set; } = Guid.NewGuid();
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public int NumberDays { get; set; } = 0;
        public bool Enable { get; set; } = false;
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
        #region Propriedades Not Mapped
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public string DisplayName { get { return $"{Code} - {Name}"; } }

        #endregion

    }
}
