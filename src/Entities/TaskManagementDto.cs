/*
 * Main task record for the TaskManagement table. It holds codes, names and staffing limits, and
 * links to a profile, cost center, employee, machine, unit and optional parent. It also carries
 * external document references, an icon and status flags. Two NotMapped properties are computed
 * and never stored: ActiveBool presents the integer Active column as a bool, and CodeAndName
 * builds a display label.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace track.domain.Entities
{
    [TableName("TaskManagement")]
    public class TaskManagementDto
    {
        [Key]
        public Guid IdTaskManagement { get; set; } = Guid.NewGuid();
        public Guid IdTaskManagementProfile { get; set; } = Guid.Empty;
        /// <summary>
        /// Defaults to a fixed, non-empty Guid rather than Guid.Empty, so a new task already points
        /// at that cost center unless the caller replaces it.
        /// </summary>
        public Guid IdCostCenter { get; set; } = Guid.Parse("623e6c22-5f51-469d-851e-818b95d5bf32");
        public Guid IdEmployees { get; set; } = Guid.Empty;

        public int Active { get; set; } = 0;
        public string Code { get; set; } = "";
        public string CodeAuxiliar { get; set; } = "";
        public string Name { get; set; } = "";
        public int MinNumberEmployees { get; set; } = 0;
        public int MaxNumberEmployees { get; set; } = 0;
        public string BarcodeNumber { get; set; }  = "";
        /// <summary>
        /// Nullable yet initialised to Guid.Empty, so a caller testing for "no parent" can meet
        /// both null and Guid.Empty.
        /// </summary>
        public Guid? IdParent { get; set; }  = Guid.Empty;
        public Guid IdMachine { get; set; } = Guid.Empty;
        public Guid IdTaskManagementUnits { get; set; } = Guid.Empty;
        
        public string NameDevice { get; set; } = "";
        public string Observations { get; set; } = "";
        /// <summary>
        /// The default is a fixed midnight parsed from a literal, not the AppConstants minimum date
        /// that other rows use.
        /// </summary>
        public DateTime ExpectedHours { get; set; } = DateTime.Parse("2000-01-01 00:00:00");
        public int TaskManagementIndexType { get; set; } = 0;
        public float TaskManagementIndexValue { get; set; } = 0;
        public string Card { get; set; } = "";
        public string CodSeccao { get; set; } = "";
        public string CodExercicio { get; set; } = "";
        public string NumDoc { get; set; } = "";
        public string TipoDoc { get; set; } = "";
        public string CodSeccaoEncomenda { get; set; } = "";
        public string CodExercicioEncomenda { get; set; } = "";
        public string NumDocEncomenda { get; set; } = "";
        public string TipoDocEncomenda { get; set; } = "";
        public string IconName { get; set; } = "";
        /// <summary>
        /// Starts as a zero-length array, not null, so length checks work on a fresh object.
        /// </summary>
        public byte[] IconBytes { get; set; } = new byte[0];


        /*
        SendedEticadata = 0, não foi enviado para a eticadata
        SendedEticadata = 1, foi enviado para a eticadata
        */
        public bool SendedEticadata { get; set; } = false;

        /*
        OnPause = 0, ficheiro nao esta em pausa
        OnPause = 1, ficheiro esta em pausa
        */
        public bool OnPause { get; set; } = false;

        /*
        ClosedOnSgm = 0, ficheiro nao esta fechado no sgm
        ClosedOnSgm = 1, ficheiro esta fechado no sgm
        */
        public bool ClosedOnSgm{ get; set; } = false;

        /*
        IgnoreToSgm = 0, ficheiro nao esta ignorado no sgm
        IgnoreToSgm = 1, ficheiro esta ignorado no sgm
        */
        public bool IgnoreToSgm{ get; set; } = false;

        
        [NotMapped]
        public bool ActiveBool {
            get {
                return Active == 1;
            }
            set {
                if (value == true)
                    Active = 1;
                else
                    Active = 0;
            }
        }
        [NotMapped]
        public string CodeAndName {
            get {
                // String concatenation treats a null part as empty text, so Code "A1" with Name
                // "Cut" gives "A1 - Cut", and a null Code gives " - Cut".
                return Code + " - " + Name;
            }
        }

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
