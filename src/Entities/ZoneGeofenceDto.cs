/*
 * Holds one geofence shape of a zone, with its type, radius and coordinates as text, linked
 * through IdZones.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("ZonesGeofences")]
    public class ZoneGeofenceDto
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();
        /// <summary>
        /// IdPolygons starts as a fresh random Guid while IdZones starts empty.
        /// </summary>
        public Guid IdPolygons { get; set; } = Guid.NewGuid();
        public Guid IdZones { get; set; } = Guid.Empty;
        public string Type { get; set; } = "";
        public string Radius { get; set; } = "";
        public string Coordinates { get; set; } = "";
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
