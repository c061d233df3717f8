using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VisitorPicture.
    /// </summary>
    [TableName("VisitorsPicture")]
    public class VisitorPictureDto
    {
        /// <summary>
        /// Gets or sets the id visitors pictures.
        /// </summary>
        /// <value>The id visitors pictures.</value>
        [Key]
        public Guid IdVisitorsPictures { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the visitors.
        /// </summary>
        /// <value>The visitors.</value>
        public Guid IdVisitors { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the name of the image.
        /// </summary>
        /// <value>The name of the image.</value>
        public string ImageName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the image bytes.
        /// </summary>
        /// <value>The image bytes.</value>
        public byte[] ImageBytes { get; set; } = new byte[0];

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
