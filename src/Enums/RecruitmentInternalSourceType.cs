/*
 * Four internal source kinds numbered 0 to 3; a default zero is City.
 */
namespace track.domain.Enums;

public enum RecruitmentInternalSourceType
{
    City = 0,
    CareerFunction = 1,
    Contract = 2,
    WorkModel = 3
}
