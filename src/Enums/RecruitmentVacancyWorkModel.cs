/*
 * Byte-backed work model where zero, the default, means Unspecified, unlike EmployeeWorkMode.
 */
namespace track.domain.Enums;

public enum RecruitmentVacancyWorkModel : byte
{
    Unspecified = 0,
    Onsite = 1,
    Hybrid = 2,
    Remote = 3
}
