/*
 * Account type record mapped to the "AccountType" table, keyed by a string id; both strings
 * default empty.
 */
namespace track.domain.CloudEntities
{
    using track.domain.Attributes;
    using System.ComponentModel.DataAnnotations;

    [TableName("AccountType")]
    public class AccountTypeDto
    {
        [Key]
        public string AccountType_id { get; set; } = string.Empty;
        public string Design { get; set; } = string.Empty;

    }
}
