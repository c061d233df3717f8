/*
 * Maps one row of MaterialRequest: an employee's request with a description, and with size and
 * quantity kept as text. It also carries an integer status and a nullable options link. File and
 * message rows point back to it through their own IdMaterialRequest fields.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("MaterialRequest")]
    public class MaterialRequestDto
    {
        [Key]
        public Guid IdMaterialRequest { get; set; } = Guid.NewGuid();
        public Guid IdEmployees { get; set; } = Guid.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }

        //Descrição
        public string Description { set; get; } = "";
        //Tamanho
        public string Size { set; get; } = "";
        //Quantidade
        public string Quantity { set; get; } = "";
        //Estado
        public int Status { set; get; }
        //Opções
        public Guid? IdMaterialRequestOptions { set; get; }

        /// <summary>
        /// Excluded from column mapping; false by default and set only by callers.
        /// </summary>
        [NotMapped]
        public bool IsNew { get; set; }
    }
}
