/*
 * Row shape for a user role, with computed flags derived from its key and its OnlyIsData field.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("Roles")]
    public class RoleDto
    {
        [Key]
        public Guid IdRoles { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public int TimeRole { get; set; } = 1;
        public int OnlyIsData { get; set; } = 1;
        public int AccessRole { get; set; } = 0;
        public bool System { get; set; } = false;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }

        [NotMapped]
        public bool IsAdmin
        {
            get
            {
                // True only when this role's key equals AppIdentifiers.idRolesAdmin; no other
                // field is consulted.
                return IdRoles == AppIdentifiers.idRolesAdmin;
            }
        }

        [NotMapped]
        public bool OnlyIsDataBool
        {
            get
            {
                // Any value other than -1 goes through GetBool. Only -1 falls back to the role
                // key, which gives true just for the two employee roles. With the default of 1,
                // the fallback is never reached.
                if (OnlyIsData != -1)
                    return OnlyIsData.GetBool();

                return (IdRoles == AppIdentifiers.idRolesEmployee || IdRoles == AppIdentifiers.idRolesEmployeeMarketing);
            }
        }

        [NotMapped]
        public bool IsNew { get; set; } = false;
    }
}
