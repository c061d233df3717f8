/*
 * Row for the TaskManagementSectors table placing one sector within a task, with an integer
 * OrderSectors and two flags, one for completion and one for availability.
 */
using System;
using track.domain.Attributes;
using track.domain.Constants;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("TaskManagementSectors")]
    public class TaskManagementSectorDto
    {
        [Key]
        public Guid IdTaskManagementSectors { get; set; } = Guid.NewGuid();
        public Guid IdTaskManagement { get; set; } = Guid.Empty;
        public Guid IdSectors { get; set; } = Guid.Empty;

        /// <summary>
        /// Defaults to 0, so several new rows for the same task share position 0 until they are
        /// numbered.
        /// </summary>
        public int OrderSectors { get; set; } = 0;

        /*
        Done = 0, ainda não esta concluido
        Done = 1, esta concluido
        */
        public bool Done { get; set; } = false;
        
        /*
        IsAvailable = 0, nao esta disponivel
        IsAvailable = 1, esta disponivel
        */
        public bool IsAvailable { get; set; } = false;


        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
