/*
 * Byte-backed vacancy states; an unset value defaults to Draft, which is zero.
 */
namespace track.domain.Enums;

public enum RecruitmentVacancyStatus : byte
{
    Draft = 0,
    Open = 1,
    Closed = 2
}
