namespace track.domain.Enums;

/// <summary>Modo de publicação do HTML: só cabeçalho/rodapé em caixas fixas, ou documento único na página inteira.</summary>
public enum PerformanceSurveyHtmlRole
{
    /// <summary>
    /// Zero is the default, so an unset role reads as Header.
    /// </summary>
    Header = 0,
    Footer = 1,
    /// <summary>Um único documento HTML cobre todo o separador; o editor embebido ignora o layout repartido.</summary>
    Standalone = 2
}
