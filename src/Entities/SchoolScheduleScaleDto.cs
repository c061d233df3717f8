using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    /// <summary>
    /// An employee's school timetable for the span from StartDate to EndDate, with one text field
    /// per weekday.
    /// </summary>
    [TableName("SchoolSchedulesScales")]
    public class SchoolScheduleScaleDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSchoolSchedulesScales { get; set; } = Guid.NewGuid(); // Chave primária
        /// <summary>
        /// Starts as Guid.Empty and must be set before saving.
        /// </summary>
        public Guid IdEmployees { get; set; } = Guid.Empty; // Chave estrangeira
        /// <summary>
        /// Both dates default to the same minimum date, so a new record covers a single day.
        /// </summary>
        public DateTime StartDate { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime EndDate { get; set; } = Constants.AppConstants.GetMinimunDate();
        /// <summary>
        /// Each weekday is free text and starts empty when that day has no classes.
        /// </summary>
        public string MondaySchoolSchedules { get; set; } = ""; // Horários da grade da segunda
        public string TuesdaySchoolSchedules { get; set; } = ""; // Horários da grade da terça
        public string WednesdaySchoolSchedules { get; set; } = ""; // Horários da grade da quarta
        public string ThursdaySchoolSchedules { get; set; } = ""; // Horários da grade da quinta
        public string FridaySchoolSchedules { get; set; } = ""; // Horários da grade da sexta
        public string SaturdaySchoolSchedules { get; set; } = ""; // Horários da grade do sábado
        public string SundaySchoolSchedules { get; set; } = ""; // Horários da grade do domingo
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion

    }
}
