namespace track.domain.Enums
{
    public enum TreeChildType
    {
        /// <summary>
        /// All is 0, the default child filter.
        /// </summary>
        All = 0, // Todos
        Department = 1, // Departamentos
        Employee = 2, // Trabalhadores
        CostCenter = 3, // CentrosCustos
        Task = 4, // Tarefas
        Sector = 5, // Setores
        CanteenPlateType = 6, // Tipo de Prato de Cantina
        CanteenPlate = 7, // Prato de Cantina
    }
}
