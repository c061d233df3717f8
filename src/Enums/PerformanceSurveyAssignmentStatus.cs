namespace track.domain.Enums;

/// <summary>Estado de atribuição (alinhado à coluna <c>Status</c> em SQL).</summary>
public enum PerformanceSurveyAssignmentStatus
{
    /// <summary>
    /// Zero is the default, so an unset status reads as Pending. Keep the stored numbers matching
    /// the SQL column.
    /// </summary>
    Pending = 0,
    InProgress = 1,
    Completed = 2,
    Cancelled = 3,
    /// <summary>Computado na API: inscrição ainda não elegível para preenchimento (depende de <see cref="PerformanceSurveyEvaluationCycleType"/> e admissão).</summary>
    NotYetOpen = 4,
    /// <summary>Computado na API quando o utilizador entrou antes de <c>SurveyHtml.AssignmentDeadline</c> (válido só com Published) mas não enviou a avaliação.</summary>
    NotAnswered = 5
}
