/*
 * Row model for the SportClasses table. It describes a class with a code, name, description, start
 * and stop times, a days-of-week string, a user limit, an enable flag, and optional links to an
 * access zone and an employee.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("SportClasses")]
    public class SportClassDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSportClasses { get; set; } = Guid.NewGuid();
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        /// <summary>
        /// This is nullable and null by default, as is IdEmployees, unlike the Guid.Empty defaults
        /// used elsewhere, so a check for a missing link must test for null.
        /// </summary>
        public Guid? IdAccessZones { get; set; }
        public DateTime Start { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime Stop { get; set; } = Constants.AppConstants.GetMinimunDate();
        public string DaysWeek { get; set; } = string.Empty;
        public int MaxUsers { get; set; } = 1;
        public Guid? IdEmployees { get; set; }
        public bool Enable { get; set; } = false;
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion

    }
}
