namespace track.domain.Enums
{
    /// <summary>
    /// Explicit values 0–10 identify each tree. Keep the existing numbers and give any new tree the
    /// next free one.
    /// </summary>
    public enum TreeType
    {
        Departments = 0, // Departments
        DepartmentsEmployees = 1, // Employees of Departments
        CostCenters = 2, // Cost Centers
        CostCentersTasks = 3, // Cost Centers Tasks
        WarningsEmployees = 4, // Employees of Departments
        SectorsMovements = 5, // Sectors with movements
        CanteenPlatesType = 6, // Tipo de Prato de Cantina
        CanteenPlates = 7, // Pratos de Cantina
        SectorsAddMovements = 8, // Sectores com ou Sem movimentos
        DepartmentsEmployeesAll = 9, // Employees of Departments without dependencies checks
        DepartmentsEmployeesOfTheDepartment = 10, // Employees of the department, including Subdepartments if no child, return None
    }
}
