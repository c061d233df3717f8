/*
 * Raw capture row for the TaskManagementMoviments table: a card number and task number as text,
 * the Date, and an Ip string.
 */
using System;
using track.domain.Attributes;
using track.domain.Constants;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("TaskManagementMoviments")]
    public class TaskManagementMovimentDto
    {
        [Key]
        public Guid IdTaskManagementMoviments { get; set; } = Guid.NewGuid();
        public string CardNumber { get; set; } = "";
        public string TaskNumber { get; set; } = "";
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();
        public string Ip { get; set; } = "";

        /// <summary>
        /// An integer that starts at 0 on every new row; nothing here limits it to 0 or 1.
        /// </summary>
        public int Imported { get; set; } = 0;


        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
