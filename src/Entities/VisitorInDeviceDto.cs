using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VisitorInDevice.
    /// </summary>
    [TableName("VisitorsInDevice")]
    public class VisitorInDeviceDto
    {
        /// <summary>
        /// Gets or sets the id visitors in device.
        /// </summary>
        /// <value>The id visitors in device.</value>
        [Key]
        public Guid IdVisitorsInDevice { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the id visitors.
        /// </summary>
        /// <value>The id visitors.</value>
        public Guid IdVisitors { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the id devices.
        /// </summary>
        /// <value>The id devices.</value>
        public Guid IdDevices { get; set; } = Guid.Empty;

        /// <summary>
        /// Doors
        /// </summary>
        public int DoorsInBio { get; set; }

        /// <summary>
        /// Gets or sets the floors.
        /// </summary>
        /// <value>The floors.</value>
        public int FloorsInEc16 { get; set; }

        /// <summary>
        /// Gets or sets the privilege.
        /// </summary>
        /// <value>The privilege.</value>
        public int Privilege { get; set; }

        /// <summary>
        /// Gets or sets the has password.
        /// </summary>
        /// <value>The has password.</value>
        public int HasPassword { get; set; }

        /// <summary>
        /// Gets or sets the has card.
        /// </summary>
        /// <value>The has card.</value>
        public int HasCard { get; set; }

        /// <summary>
        /// Gets or sets the had fingerprint.
        /// </summary>
        /// <value>The had fingerprint.</value>
        public int HasFingerPrint { get; set; }

        /// <summary>
        /// Gets or sets the has face.
        /// </summary>
        /// <value>The has face.</value>
        public int HasFace { get; set; }

        /// <summary>
        /// Gets or sets the has palm.
        /// </summary>
        /// <value>The has palm.</value>
        public int HasPalm { get; set; }

        /// <summary>
        /// Gets or sets the enabled.
        /// </summary>
        /// <value>The enabled.</value>
        public int Enable { get; set; }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>The number.</value>
        public int Number { get; set; }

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
