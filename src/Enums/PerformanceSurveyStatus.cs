namespace track.domain.Enums;

/// <summary>Estado do inquérito no título (espelha <c>PS.PerformanceSurveys.Status</c>).</summary>
public enum PerformanceSurveyStatus
{
    /// <summary>
    /// Keep the numbers identical to the Status column. Draft is the default.
    /// </summary>
    Draft = 0,
    Published = 1,
    Finished = 2
}
