using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("VisitorsSport")]
    public class VisitorSportDto
    {
        /// <summary>
        /// Each new instance generates its own key, while IdVisitors stays Guid.Empty until a
        /// caller assigns it.
        /// </summary>
        [Key]
        public Guid IdVisitorsSport { get; set; } = Guid.NewGuid();
        public Guid IdVisitors { get; set; } = Guid.Empty;
        public DateTime StartDate { get; set; } = AppConstants.GetMinimunDate(); //Data de entrada
        public DateTime EndDate { get; set; } = AppConstants.GetMinimunDate(); //Data de saída
        public int DaillyEntries { get; set; } //Entradas diárias (quantas vezes pode entrar por dia)
        public int WeekEntries { get; set; } //Entradas semanais (quantas vezes pode entrar por semana)
        /// <summary>
        /// Stamped with the local clock when the object is built, not when the row is written.
        /// </summary>
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
