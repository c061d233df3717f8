using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VehicleService.
    /// </summary>
    [TableName("VehicleService")]
    public class VehicleServiceDto
    {
        /// <summary>
        /// Gets or sets the vehicle service.
        /// </summary>
        /// <value>The vehicle service.</value>
        [Key]
        public Guid IdVehicleService { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; } = string.Empty;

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
