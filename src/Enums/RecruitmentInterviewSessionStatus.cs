/*
 * Byte-backed interview session states; a default zero value reads as Scheduled.
 */
namespace track.domain.Enums;

public enum RecruitmentInterviewSessionStatus : byte
{
    Scheduled = 0,
    Completed = 1,
    Cancelled = 2
}
