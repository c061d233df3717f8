/*
 * Maps one row of MaterialRequestMessages: a text message written by an employee on a material
 * request. It is linked through IdMaterialRequest and IdEmployees, both Guid.Empty until set.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("MaterialRequestMessages")]
    public class MaterialRequestMessageDto
    {
        [Key]
        public Guid IdMaterialRequestMessages { get; set; } = Guid.NewGuid();
        public Guid IdMaterialRequest { get; set; } = Guid.Empty;
        public Guid IdEmployees { get; set; } = Guid.Empty;
        public string Message { get; set; } = "";
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }

        /// <summary>
        /// Not stored; false unless the caller sets it.
        /// </summary>
        [NotMapped]
        public bool IsNew { get; set; }
    }
}
