/*
 * Byte-backed case kind; the default zero value means Onboarding, one Offboarding.
 */
namespace track.domain.Enums;

public enum OnboardingCaseType : byte
{
    Onboarding = 0,
    Offboarding = 1
}
