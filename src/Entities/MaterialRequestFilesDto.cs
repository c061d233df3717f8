/*
 * Maps one row of MaterialRequestFiles: one file, stored as a name plus bytes, that points to a
 * MaterialRequest row through IdMaterialRequest.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("MaterialRequestFiles")]
    public class MaterialRequestFileDto
    {
        [Key]
        public Guid IdMaterialRequestFiles { get; set; } = Guid.NewGuid();
        public Guid IdMaterialRequest { get; set; } = Guid.Empty;
        public string FileName { get; set; } = "";
        /// <summary>
        /// Defaults to an empty array, not null.
        /// </summary>
        public byte[] FileBytes { get; set; } = new byte[0];
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }

        /// <summary>
        /// Excluded from column mapping; starts false.
        /// </summary>
        [NotMapped]
        public bool IsNew { get; set; }
    }
}
