/*
 * A brand row that stores a name and an image index. It also carries image bytes and an image URL
 * in memory only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("DevicesTypeBrand")]
    public class DeviceTypeBrandDto
    {
        [Key]
        public Guid IdDevicesTypeBrand { get; set; } = Guid.NewGuid();

        public string Name { get; set; } = string.Empty;

        public int ImageIndex { get; set; }

        /// <summary>
        /// ImageBytes and ImageUrl are NotMapped and have no initialiser. On a loaded row they are
        /// null until code fills them from ImageIndex or elsewhere.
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
