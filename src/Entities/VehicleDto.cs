using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VehicleDto.
    /// </summary>
    [TableName("Vehicle")]
    public class VehicleDto
    {
        /// <summary>
        /// Gets or sets the vehicle. Id id do cadastro de veículo 
        /// </summary>
        /// <value>The vehicle.</value>
        [Key]
        public Guid IdVehicle { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the brand.
        /// </summary>
        /// <value>The brand.</value>
        public string Brand { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>The model.</value>
        public string Model { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        /// <value>The color.</value>
        public string Color { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the plate.
        /// </summary>
        /// <value>The plate.</value>
        public string Plate { get; set; } = string.Empty;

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
