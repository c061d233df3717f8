/*
 * Row model for the SpacesPlaces table: a named place belonging to one space, with audit
 * timestamps.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("SpacesPlaces")]
    public class SpacePlaceDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSpacesPlaces { get; set; } = Guid.NewGuid();
        /// <summary>
        /// The owning space id is Guid.Empty until a caller assigns it.
        /// </summary>
        public Guid IdSpaces { get; set; } = Guid.Empty;
        public string Name { get; set; } = string.Empty;
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
    }
}
