/*
 * Production figures for a task, unit and employee over a start and end time, with an optional
 * Parent. The figures are quantity, average, minutes, production index, package hours and waste.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    /// <summary>
    /// Unlike the other rows, this class has no TableName or Key attribute and no defaults. The id
    /// starts as Guid.Empty, CreatedAt and Observations start as null, and every nullable figure is
    /// null until set.
    /// </summary>
    public class TaskManagementProductionDto
    {
        public Guid IdTaskManagementProduction { get; set; }

        public Guid? IdTaskManagement { get; set; }
        public Guid? IdTaskManagementUnits { get; set; }
        public Guid? IdEmployees { get; set; }
        public Guid? Parent { get; set; }  


        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        public double? Quantity { get; set; }
        public double? Average { get; set; }
        public double? NumberMinutes { get; set; }
        public double? IndexProduction { get; set; }
        public double? PackageHours { get; set; }
        public double? Waste { get; set; }
        public int? CountToPackageHours { get; set; }
        public string Observations { get; set; }

        public DateTime? CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
