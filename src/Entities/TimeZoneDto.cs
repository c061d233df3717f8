/*
 * Named time zone row for the TimeZones table with an Active flag that starts true.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace track.domain.Entities
{
    [TableName("TimeZones")]
    public class TimeZoneDto
    {
        [Key]
        public Guid IdTimeZones { get; set; } = Guid.NewGuid();

        /*
        Active = 0, inactivo
        Active = 1, ativo
        */
        public bool Active { get; set; } = true;

        public string Name { get; set; } = string.Empty;
        /// <summary>
        /// Number is NotMapped, so it is kept only in memory and starts at 0.
        /// </summary>
        [NotMapped]
        public int Number { get; set; } = 0;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
