using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VehicleTrailer.
    /// </summary>
    [TableName("VehicleTrailer")]
    public class VehicleTrailerDto
    {
        /// <summary>
        /// Gets or sets the id vehicle trailer.
        /// </summary>
        /// <value>The id vehicle trailer.</value>
        [Key]
        public Guid IdVehicleTrailer { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the vehicle.
        /// </summary>
        /// <value>The vehicle.</value>
        public Guid IdVehicle { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the id trailer.
        /// </summary>
        /// <value>The id trailer.</value>
        public Guid IdTrailer { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the criado em.
        /// </summary>
        /// <value>The criado em.</value>
        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        /// <summary>
        /// Gets or sets the atualizado em.
        /// </summary>
        /// <value>The atualizado em.</value>
        public DateTime? UpdatedAt { get; set; }

        /// <summary>
        /// Gets or sets the deletado em.
        /// </summary>
        /// <value>The deletado em.</value>
        public DateTime? DeletedAt { get; set; }
    }
}
