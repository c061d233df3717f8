/*
 * Time record in the TaskManagementEmployeesOrMachinesMovements table for work on one task by an
 * employee or machine in a sector. It names the employees who started and finished the work and
 * has a nullable start and end. It also carries approval, done and break flags and four hour
 * totals.
 */
using System;
using track.domain.Attributes;
using track.domain.Constants;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("TaskManagementEmployeesOrMachinesMovements")]
    public class TaskManagementEmployeeOrMachineMovementDto
    {
        [Key]
        public Guid IdTaskManagementEmployeesOrMachinesMovements { get; set; } = Guid.NewGuid();
        public Guid IdTaskManagement { get; set; } = Guid.Empty;
        public Guid IdEmployees { get; set; } = Guid.Empty;
        public Guid IdMachines { get; set; } = Guid.Empty;
        public Guid IdSectors { get; set; } = Guid.Empty;
        public Guid IdEmployeesThatStarted { get; set; } = Guid.Empty;
        public Guid IdEmployeesThatFinished { get; set; } = Guid.Empty;

        /// <summary>
        /// There is no initialiser, so both start as null.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        
		/*
		Approved = 0, registo MANUAL está aguardar aprovação
        Approved = 1, registo foi aprovado
		*/
        public bool Approved { get; set; } = true;
        
        /*
        Done = 0, registo ainda está por fechar
        Done = 1, registo foi fechado
        */
        public bool Done { get; set; } = false;

        /// <summary>
        /// NormalHours defaults to the AppConstants minimum date, while the other three default to
        /// a midnight parsed from a literal, so each field's unset value is a different default.
        /// </summary>
        public DateTime NormalHours { get; set; } = AppConstants.GetMinimunDate();
        public DateTime ExtraHours { get; set; } = DateTime.Parse("2000-01-01 00:00:00");
        public DateTime BreakHours { get; set; } = DateTime.Parse("2000-01-01 00:00:00");
        public DateTime DriveHours { get; set; } = DateTime.Parse("2000-01-01 00:00:00");

        /*
		OnBreak = 0, registo nao esta em pausa
        OnBreak = 1, registo esta em pausa
		*/
        public bool OnBreak { get; set; } = false;
        public string Observations { get; set; } = "";

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
