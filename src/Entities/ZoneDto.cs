/*
 * Describes an employee's zone: its name, daily hour window, radius and coordinates as text, and
 * an Active switch.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("Zones")]
    public class ZoneDto
    {
        [Key]
        public Guid IdZones { get; set; } = Guid.NewGuid();
        public Guid IdEmployees { get; set; }
        public string Name { get; set; } = "";
        /// <summary>
        /// Parsing a time-only string fills in today's date, so a new zone spans today from
        /// 00:00:00 to 23:59:59.
        /// </summary>
        public DateTime StartHour { get; set; } = DateTime.Parse("00:00:00");
        public DateTime EndHour { get; set; } = DateTime.Parse("23:59:59");
        public string Radius { get; set; } = "";
        public string Coordinates { get; set; } = "";
        public bool Active { get; set; } = true;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
