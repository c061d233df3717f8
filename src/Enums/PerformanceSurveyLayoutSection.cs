namespace track.domain.Enums;

/// <summary>Secção do documento HTML publicada no projeto React (cabeçalho / rodapé / corpo reservado às perguntas).</summary>
public enum PerformanceSurveyLayoutSection
{
    /// <summary>
    /// Header is 0, the default for an unset section.
    /// </summary>
    Header = 0,
    Footer = 1,
    PageBody = 2
}
