/*
 * Row model for the SportClassesEntries table that records one visitor id entered in one sport
 * class id on a given class date.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("SportClassesEntries")]
    public class SportClassEntryDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSportClassesEntries { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Both references start as Guid.Empty, and DateClass starts at
        /// AppConstants.GetMinimunDate(), until assigned.
        /// </summary>
        public Guid IdSportClasses { get; set; } = Guid.Empty;
        public DateTime DateClass { get; set; } = Constants.AppConstants.GetMinimunDate();
        public Guid IdVisitors { get; set; } = Guid.Empty;
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
    }
}
