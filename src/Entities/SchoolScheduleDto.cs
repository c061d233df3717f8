using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    /// <summary>
    /// One class slot of a school timetable, tied to a cost center.
    /// </summary>
    [TableName("SchoolSchedules")]
    public class SchoolScheduleDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSchoolSchedules { get; set; } = Guid.NewGuid(); // Chave primária
        /// <summary>
        /// Starts as Guid.Empty and must be set before saving.
        /// </summary>
        public Guid IdCostCenter { get; set; } = Guid.Empty; // Chave estrangeira
        public string Number { get; set; } = ""; // Número da grade
        public string Name { get; set; } = ""; // Nome da grade
        public string CourseNumber { get; set; } = ""; // Número do curso
        public string Course { get; set; } = ""; // Curso
        public string AcademicGroup { get; set; } = ""; // Grupo de alunos
        public string Matter { get; set; } = ""; // Matéria
        /// <summary>
        /// Only the time of day is meaningful. Both times default to the same minimum date, so a
        /// new slot has zero length.
        /// </summary>
        public DateTime StartTime { get; set; } = Constants.AppConstants.GetMinimunDate(); // Hora de início da aula
        public DateTime EndTime { get; set; } = Constants.AppConstants.GetMinimunDate(); // Hora de término da aula
        public string ClassSection { get; set; } = ""; // Seção da turma
        public string Model { get; set; } = ""; // Modelo da grade
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion

    }
}
