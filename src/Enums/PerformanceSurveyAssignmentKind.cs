namespace track.domain.Enums;

/// <summary>Modo de avaliação na atribuição (auto vs gestão).</summary>
public enum PerformanceSurveyAssignmentKind
{
    /// <summary>
    /// Zero is the default, so an unset kind reads as Self.
    /// </summary>
    Self = 0,
    Manager = 1
}
