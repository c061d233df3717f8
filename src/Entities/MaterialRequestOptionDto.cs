/*
 * Maps one row of MaterialRequestOptions, a named option with an Enable flag. Its key is named
 * just Id, and MaterialRequestDto carries a nullable IdMaterialRequestOptions whose name matches
 * this table.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("MaterialRequestOptions")]
    public class MaterialRequestOptionDto
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = "";
        public bool Enable { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
