/*
 * Byte-backed work modes numbered from 1, so a default zero matches no member.
 */
namespace track.domain.Enums;

public enum EmployeeWorkMode : byte
{
    OnSite = 1,
    Hybrid = 2,
    Remote = 3
}
