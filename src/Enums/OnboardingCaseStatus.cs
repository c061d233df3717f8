/*
 * Byte-backed case states; a default zero value reads as Draft.
 */
namespace track.domain.Enums;

public enum OnboardingCaseStatus : byte
{
    Draft = 0,
    InProgress = 1,
    Completed = 2,
    Cancelled = 3
}
