/*
 * A device model row that belongs to a brand through IdDevicesTypeBrand. It stores a reference, an
 * image index, and unstored image data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesTypeModel")]
    public class DeviceTypeModelDto
    {
        [Key]
        public Guid IdDevicesTypeModel { get; set; } = Guid.NewGuid();

        public Guid IdDevicesTypeBrand { get; set; } = Guid.Empty;

        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// A bool despite its name, so it stores only a yes/no flag, not a type id.
        /// </summary>
        public bool DeviceType { get; set; }

        public string Reference { get; set; } = string.Empty;

        public int ImageIndex { get; set; }

        /// <summary>
        /// Like the brand DTO, ImageBytes and ImageUrl are not stored and stay null until filled.
        /// </summary>
        [NotMapped]
        public byte[] ImageBytes { get; set; }

        [NotMapped]
        public string ImageUrl { get; set; }

        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }
    }
}
