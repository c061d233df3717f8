/*
 * Country record mapped to the "Countries" table, keyed by an int Id; Name defaults empty.
 */
namespace track.domain.CloudEntities
{
    using track.domain.Attributes;
    using System.ComponentModel.DataAnnotations;

    [TableName("Countries")]
    public class CloudCountryDto
    {
        [Key]
        public  int Id { get; set; }
        public string Name { get; set; }  = string.Empty;
    }
}
