/*
 * Two data source modes numbered 1 and 2, so a default zero matches neither.
 */
namespace track.domain.Enums;

public enum AdvancedReportDataSourceMode
{
    ObjectDataSource = 1,
    SqlDataSource = 2
}
