/*
 * Catalogue row for a salary type, holding only a Guid key, a name and timestamps.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using FastDeepCloner;
using System.Xml.Serialization;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("SalaryType")]
    public class SalaryTypeDto
	{
        [Key]
        public Guid IdSalaryType { get; set; } = Guid.NewGuid();
		public string Name { get; set; } = "";
		public DateTime? CreatedAt { get; set; } = DateTime.Now;
		public DateTime? UpdatedAt { get; set; }
		public DateTime? DeletedAt { get; set; }
	}
}
