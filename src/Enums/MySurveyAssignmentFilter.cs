/*
 * Survey assignment filters where zero, the default value, selects All.
 */
namespace track.domain.Enums;

public enum MySurveyAssignmentFilter
{
    All = 0,
    PendingOnly = 1,
    CompletedOnly = 2,
    NotAnsweredOnly = 3,
    InProgressOnly = 4
}
