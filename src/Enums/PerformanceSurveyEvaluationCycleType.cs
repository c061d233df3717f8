namespace track.domain.Enums;

/// <summary>
/// Tipo de ciclo de avaliação de desempenho (qual grupo de colunas preenche / modo do formulário).
/// Valor no JSON da API para o painel web SvelteKit: <c>EvaluationCycleType</c> em <c>DomainSurveyPerformanceForm</c> e cópia do domain React nos ficheiros <c>*CycleType.js</c>.
/// </summary>
public enum PerformanceSurveyEvaluationCycleType
{
    /// <summary>
    /// These numbers travel in JSON, so keep them identical in the web-panel copies.
    /// </summary>
    Self = 0,
    Ninety = 1,
    OneEighty = 2,
    ThreeSixty = 3,
}
