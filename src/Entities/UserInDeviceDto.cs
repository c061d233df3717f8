/*
 * Per-device state of one employee, keyed by Id_UsersInDevice and linked through Id_Device and
 * Id_Employees. The Has* fields, Privilege, Enable and Number are ints rather than bools, so
 * values other than 0 and 1 can be stored. DoorsInBio and FloorsInEc16 are ints as well.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("UsersInDevice")]
public class UserInDeviceDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid Id_UsersInDevice { get; set; } = Guid.NewGuid();
    public Guid Id_Device { get; set; } = Guid.Empty;
    public Guid Id_Employees { get; set; } = Guid.Empty;
    public int DoorsInBio { get; set; }
    public int FloorsInEc16 { get; set; }
    public int Privilege { get; set; }
    public int HasPassword { get; set; }
    public int HasCard { get; set; }
    public int HasFingerPrint { get; set; }
    public int HasFace { get; set; }
    public int HasPalm { get; set; }
    public int HasFaceVisibleLight { get; set; }
    public int HasBiophoto { get; set; }
    public int Enable { get; set; }
    public int Number { get; set; }
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
