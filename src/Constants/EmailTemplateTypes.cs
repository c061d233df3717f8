using System;

namespace track.domain.Constants;

/// <summary>Tipos de template de e-mail (WorkTimeControl.EmailTemplates.TemplateType).</summary>
public static class EmailTemplateTypes
{
    public const string NewUser = "NewUser";

    /// <summary>Template genérico «Overwritable»: vários templates ativos em simultâneo.</summary>
    public const string Other = "Other";

    /// <summary>
    /// The match is case-insensitive, so "other" also allows several active templates. Null never
    /// equals Other and therefore counts as exclusive.
    /// </summary>
    public static bool AllowsMultipleActive(string templateType) =>
        string.Equals(templateType, Other, StringComparison.OrdinalIgnoreCase);

    /// <summary>Tipos monossemânticos (ex.: NewUser): no máximo um template ativo por tipo.</summary>
    public static bool IsExclusiveActiveType(string templateType) =>
        !AllowsMultipleActive(templateType);
}
