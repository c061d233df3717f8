/*
 * Row model for the Skill table: a Guid key set to a new random value on construction, a name that
 * defaults to empty, and the three audit timestamps.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("Skill")]
    public class SkillDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSkill { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = string.Empty;
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
    }
}
