namespace track.domain.Enums;

/// <summary>Rascunho ou entrega final da avaliação (espelha <c>PS.Submissions.Status</c>).</summary>
public enum PerformanceSurveySubmissionStatus
{
    /// <summary>
    /// Draft is 0, so an unset submission reads as a draft.
    /// </summary>
    Draft = 0,
    Submitted = 1
}
