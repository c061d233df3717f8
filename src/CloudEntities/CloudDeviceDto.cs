/*
 * Device record mapped to the "Devices" table, keyed by Device_id, holding a string Account_id;
 * both default empty.
 */
namespace track.domain.CloudEntities
{
    using track.domain.Attributes;
    using System.ComponentModel.DataAnnotations;

    [TableName("Devices")]
    public class CloudDeviceDto
    {
        [Key]
        public string Device_id { get; set; } = string.Empty;
        public string Account_id { get; set; } = string.Empty;
    }
}
