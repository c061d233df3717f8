/*
 * Employee record whose sensitive fields are stored as strings produced by the Encrypt extension,
 * each paired with a NotMapped companion property that reads through Decrypt and writes through
 * Encrypt. Only the stored string is the persisted value, so callers work in plain values on the
 * companion and the column always holds the Encrypt output. Date and integer companions add a
 * conversion step: DateTimeToString or ToString before Encrypt on write, and GetDateTime or GetInt
 * after Decrypt on read. The birth date is the one companion that caches its decrypted value and
 * also derives the Auxiliar month-day string. The many Guid foreign keys start from shared
 * AppIdentifiers defaults rather than Guid.Empty.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Constants;
using track.domain.Helpers;

namespace track.domain.Entities
{
    /// <summary>
    /// The TableName attribute carries the name "Employees" for this entity.
    /// </summary>
    [TableName("Employees")]
    public class EmployeeDto
    {
        /// <summary>
        /// Each new instance gets a fresh Guid, so a record loaded from storage must have this
        /// value overwritten by the stored key.
        /// </summary>
        [Key]
        public Guid IdEmployees { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = string.Empty;
        public int Number { get; set; } 
        public int Gender { get; set; }
        /// <summary>
        /// Any direct assignment to the stored string, including one made while loading, clears the
        /// cached DateTime so the next read of DateBirthDecrypt decrypts the new value instead of
        /// returning a stale one.
        /// </summary>
        public string DateBirth { get => field; set { field = value; _cachedDateBirthDecrypt = null; } } = string.Empty;
        /// <summary>
        /// Null means "not yet decrypted"; it holds the last decrypted or assigned birth date so
        /// repeated reads skip Decrypt and GetDateTime.
        /// </summary>
        private DateTime? _cachedDateBirthDecrypt;
        [NotMapped]
        public DateTime DateBirthDecrypt
        {
            get
            {
                // On first read, or after DateBirth was reassigned, the stored string is decrypted
                // and converted once and then kept.
                if (!_cachedDateBirthDecrypt.HasValue)
                {
                    _cachedDateBirthDecrypt = DateBirth.Decrypt().GetDateTime();
                }
                return _cachedDateBirthDecrypt.Value;
            }
            set
            {
                // The order matters: assigning DateBirth clears the cache through its setter, so
                // the cache must be set after it, or the next read would decrypt again.
                DateBirth = value.DateTimeToString().Encrypt();
                _cachedDateBirthDecrypt = value;            
                // Auxiliar becomes the month and day with two digits each, e.g. a birth date of 7
                // March gives "0307"; a value in year 1, such as DateTime.MinValue, gives "-1"
                // instead.
                Auxiliar = value.Year > 1 ? value.ToString("MMdd") : "-1";
            }
        } 

        /// <summary>
        /// Default foreign keys come from AppIdentifiers, so a new employee points at those shared
        /// records until a caller assigns real ones.
        /// </summary>
        public Guid IdDepartment { get; set; } = AppIdentifiers.idDepartment;
        public Guid? IdProfile { get; set; } = AppIdentifiers.idProfile;
        public string FiscalNumber { get; set; } = string.Empty;
        /// <summary>
        /// NotMapped keeps this companion out of the mapped columns; its getter decrypts
        /// FiscalNumber on every read with no caching, and its setter replaces FiscalNumber with
        /// the Encrypt output of the plain value.
        /// </summary>
        [NotMapped]
        public string FiscalNumberDecrypt {
            get
            {
                return FiscalNumber.Decrypt();
            }
            set
            {
                FiscalNumber = value.Encrypt();
            }
        }
        public string IdentityTicket { get; set; } = string.Empty;
        [NotMapped]
        public string IdentityTicketDecrypt
        {
            get
            {
                return IdentityTicket.Decrypt();
            }
            set
            {
                IdentityTicket = value.Encrypt();
            }
        }
        public string IdentityTicketDate { get; set; } = string.Empty;
        /// <summary>
        /// Unlike DateBirthDecrypt this date is not cached: each read runs Decrypt and GetDateTime
        /// again, and each write formats the date with DateTimeToString before Encrypt.
        /// </summary>
        [NotMapped]
        public DateTime IdentityTicketDateDecrypt
        {
            get
            {
                return IdentityTicketDate.Decrypt().GetDateTime();
            }
            set
            {
                IdentityTicketDate = value.DateTimeToString().Encrypt();
            }
        }

        public Guid IdentityTicketCity { get; set; } = AppIdentifiers.idCity;
        public string PassportNumber { get; set; } = string.Empty;
        [NotMapped]
        public string PassportNumberDecrypt
        {
            get
            {
                return PassportNumber.Decrypt();
            }
            set
            {
                PassportNumber = value.Encrypt();
            }
        }

        public Guid PassportCountry { get; set; } = AppIdentifiers.idCountry;
        public string JoinDate { get; set; } = string.Empty;
        [NotMapped]
        public DateTime JoinDateDecrypt
        {
            get
            {
                return JoinDate.Decrypt().GetDateTime();
            }
            set
            {
                JoinDate = value.DateTimeToString().Encrypt();
            }
        }

        public Guid Nationality { get; set; } = AppIdentifiers.idNationality;
        public string Address { get; set; } = string.Empty;
        [NotMapped]
        public string AddressDecrypt
        {
            get
            {
                return Address.Decrypt();
            }
            set
            {
                Address = value.Encrypt();
            }
        }
        public string PostalCode { get; set; } = string.Empty;
        [NotMapped]
        public string PostalCodeDecrypt
        {
            get
            {
                return PostalCode.Decrypt();
            }
            set
            {
                PostalCode = value.Encrypt();
            }
        }

        public string CompanyMobilePhone { get; set; } = string.Empty;
        [NotMapped]
        public string CompanyMobilePhoneDecrypt
        {
            get
            {
                return CompanyMobilePhone.Decrypt();
            }
            set
            {
                CompanyMobilePhone = value.Encrypt();
            }
        }
        public Guid City { get; set; } = AppIdentifiers.idCity;
        public Guid Country { get; set; } = AppIdentifiers.idCountry;
        public string PersonalHousePhone { get; set; } = string.Empty;
        [NotMapped]
        public string PersonalHousePhoneDecrypt
        {
            get
            {
                return PersonalHousePhone.Decrypt();
            }
            set
            {
                PersonalHousePhone = value.Encrypt();
            }
        }

        public string PersonalMobilePhone { get; set; } = string.Empty;
        [NotMapped]
        public string PersonalMobilePhoneDecrypt
        {
            get
            {
                return PersonalMobilePhone.Decrypt();
            }
            set
            {
                PersonalMobilePhone = value.Encrypt();
            }
        }
        public string PersonalEmail { get; set; } = string.Empty;
        [NotMapped]
        public string PersonalEmailDecrypt
        {
            get
            {
                return PersonalEmail.Decrypt();
            }
            set
            {
                PersonalEmail = value.Encrypt();
            }
        }
        public string CompanyPhone { get; set; } = string.Empty;
        [NotMapped]
        public string CompanyPhoneDecrypt
        {
            get
            {
                return CompanyPhone.Decrypt();
            }
            set
            {
                CompanyPhone = value.Encrypt();
            }
        }
        public string CompanyEmail { get; set; } = string.Empty;
        [NotMapped]
        public string CompanyEmailDecrypt
        {
            get
            {
                return CompanyEmail.Decrypt();
            }
            set
            {
                CompanyEmail = value.Encrypt();
            }
        }

        /// <summary>
        /// Password has no Decrypt companion here; whatever string is assigned is stored as is.
        /// </summary>
        public string Password { get; set; } = string.Empty;
        /// <summary>
        /// Base64
        /// </summary>
        public string Photo { get; set; } = string.Empty;
        /// <summary>
        /// Emergency case contact 1 name
        /// </summary>
        public string EmergencyName1 { get; set; } = string.Empty;
        [NotMapped]
        public string EmergencyName1Decrypt
        {
            get
            {
                return EmergencyName1.Decrypt();
            }
            set
            {
                EmergencyName1 = value.Encrypt();
            }
        }
        /// <summary>
        /// Emergency case contact 1 phone
        /// </summary>
        public string EmergencyPhone1 { get; set; } = string.Empty;
        [NotMapped]
        public string EmergencyPhone1Decrypt
        {
            get
            {
                return EmergencyPhone1.Decrypt();
            }
            set
            {
                EmergencyPhone1 = value.Encrypt();
            }
        }
        /// <summary>
        /// Emergency case contact 2 name
        /// </summary>
        public string EmergencyName2 { get; set; } = string.Empty;
        [NotMapped]
        public string EmergencyName2Decrypt
        {
            get
            {
                return EmergencyName2.Decrypt();
            }
            set
            {
                EmergencyName2 = value.Encrypt();
            }
        }
        /// <summary>
        /// Emergency case contact 2 phone
        /// </summary>
        public string EmergencyPhone2 { get; set; } = string.Empty;
        [NotMapped]
        public string EmergencyPhone2Decrypt
        {
            get
            {
                return EmergencyPhone2.Decrypt();
            }
            set
            {
                EmergencyPhone2 = value.Encrypt();
            }
        }

        public string BloodType { get; set; } = string.Empty;
        [NotMapped]
        public string BloodTypeDecrypt
        {
            get
            {
                return BloodType.Decrypt();
            }
            set
            {
                BloodType = value.Encrypt();
            }
        }
        /// <summary>
        /// New employees start enabled and not marked as former employees.
        /// </summary>
        public bool Enable { get; set; } = true;
        /// <summary>
        /// Is OldEmployee
        /// </summary>
        public bool? OldEmployee { get; set; } = false;
        public string Notes { get; set; } = string.Empty;
        [NotMapped]
        public string NotesDecrypt
        {
            get
            {
                return Notes.Decrypt();
            }
            set
            {
                Notes = value.Encrypt();                
            }
        }
        public string SocialSecurity { get; set; } = string.Empty;
        [NotMapped]
        public string SocialSecurityDecrypt
        {
            get
            {
                return SocialSecurity.Decrypt();
            }
            set
            {
                SocialSecurity = value.Encrypt();
            }
        }
        public int DevicePrivilege { get; set; }
        public int MaritalStatus { get; set; }
        public int VigilantNumber { get; set; }
        /// <summary>
        /// Account Number
        /// </summary>
        public string Nib { get; set; } = "0000 0000 0000 0000 0000 0";
        [NotMapped]
        public string NibDecrypt
        {
            get
            {
                return Nib.Decrypt();
            }
            set
            {
                Nib = value.Encrypt();
            }
        }

        public Guid IdAcademicDegree { get; set; } = AppIdentifiers.idAcademicDegree;
        public int TypeID1 { get; set; }
        public int TypeID2 { get; set; }
        /// <summary>
        /// Unlike the other stored strings this one has no initializer, so it is null on a new
        /// instance until it is set.
        /// </summary>
        public string DependenceNumber { get; set; }
        [NotMapped]
        public int DependenceNumberDecrypt
        {
            get
            {
                return DependenceNumber.Decrypt().GetInt();
            }
            set
            {
                DependenceNumber = value.ToString().Encrypt();
            }
        }
        public int YearVacationDays { get; set; }
        public Guid? Id_Grupo_Profissional { get; set; }
        /// <summary>
        /// WorkType is free text whose default is "Full-Time"; nothing in this class restricts it
        /// to a set of values.
        /// </summary>
        public string WorkType { get; set; } = "Full-Time";
        public string DeviceName { get; set; } = string.Empty;
        /// <summary>
        /// MinWeekHours is held as a string, starting at "0", so callers must parse it to do
        /// arithmetic.
        /// </summary>
        public string MinWeekHours { get; set; } = "0";

        /// <summary>
        /// SIREP trabalhador Subscribed
        /// </summary>
        public string RhEmployeeNumber { get; set; } = string.Empty;
        /// <summary>
        /// Initials defaults to a single space rather than an empty string.
        /// </summary>
        public string Initials { get; set; } = " ";
        public Guid? Id_ScalesServices { get; set; } = AppIdentifiers.idScalesServices;
        public Guid? IdEmployeePreferences { get; set; } = AppIdentifiers.idEmployeePreferences;
        /// <summary>
        /// The default superior is the shared AppIdentifiers employee id, not null, even though the
        /// property is nullable.
        /// </summary>
        public Guid? IdSuperior { get; set; } = AppIdentifiers.idEmployee;
        public int? Imported { get; set; } = 0;
        public int? Showdata { get; set; } = 0;
        public string ActiveDirName { get; set; } = string.Empty;
        /// <summary>
        /// RecicleDate starts at AppConstants.GetMinimunDate() instead of null.
        /// </summary>
        public DateTime? RecicleDate { get; set; } = AppConstants.GetMinimunDate();
        public bool? Quadro { get; set; } = true;
        public Guid? WorkCity { get; set; } = AppIdentifiers.idCity;
        /// <summary>
        /// HoursPackage starts at 1, while the other numeric flags in this group start at 0.
        /// </summary>
        public int HoursPackage { get; set; } = 1;
        public int? RemoveLunchHour { get; set; } = 0;
        public string Desc_Grupo_Profissional { get; set; } = string.Empty;
        public bool? Deleted { get; set; } = false;
        public bool? HasAccess { get; set; } = true;
        /// <summary>
        /// PhotoUrl is NotMapped, so it is not part of the stored record; only Photo holds image
        /// data.
        /// </summary>
        [NotMapped]
        public string PhotoUrl { get; set; } = string.Empty;
        /// <summary>
        /// Price is kept as a string, starting at "1".
        /// </summary>
        public string Price { get; set; } = "1";
        
        //YT-613 campo para registar deficiencia
        public int? Deficiency { get; set; } = 0;
        
        public int? RemoveLunchHourWithoutMoviments { get; set; } = 0;
        /// <summary>
        /// The extra account numbers Nib2 to Nib4 follow the same encrypted pair pattern but
        /// default to empty strings, not the zero placeholder Nib uses.
        /// </summary>
        public string Nib2 { get; set; } = string.Empty;
        [NotMapped]
        public string Nib2Decrypt
        {
            get
            {
                return Nib2.Decrypt();
            }
            set
            {
                Nib2 = value.Encrypt();
            }
        }

        public string Nib3 { get; set; } = string.Empty;
        [NotMapped]
        public string Nib3Decrypt
        {
            get
            {
                return Nib3.Decrypt();
            }
            set
            {
                Nib3 = value.Encrypt();
            }
        }

        public string Nib4 { get; set; } = string.Empty;
        [NotMapped]
        public string Nib4Decrypt
        {
            get
            {
                return Nib4.Decrypt();
            }
            set
            {
                Nib4 = value.Encrypt();
            }
        }
        public bool? IgnoreHolidays { get; set; } = false;
        public string PublicFunctionJoinDate { get; set; } = string.Empty;
        /// <summary>
        /// Same uncached date pattern: the public-function join date is stored encrypted and
        /// rebuilt with GetDateTime on every read.
        /// </summary>
        [NotMapped]
        public DateTime PublicFunctionJoinDateDecrypt
        {
            get
            {
                return PublicFunctionJoinDate.Decrypt().GetDateTime();
            }
            set
            {
                PublicFunctionJoinDate = value.DateTimeToString().Encrypt();
            }
        }

        public string ProfessionalSituation { get; set; } = string.Empty;
        [NotMapped]
        public string ProfessionalSituationDecrypt
        {
            get
            {
                return ProfessionalSituation.Decrypt();
            }
            set
            {
                ProfessionalSituation = value.Encrypt();
            }
        }
        public string NumberProfessionalSituation { get; set; } = string.Empty;
        [NotMapped]
        public string NumberProfessionalSituationDecrypt
        {
            get
            {
                return NumberProfessionalSituation.Decrypt();
            }
            set
            {
                NumberProfessionalSituation = value.Encrypt();
            }
        }
        public bool? IgnoreExtraHours { get; set; } = false;
        public bool DifferentTypeExtraHours { get; set; }
        public int? TaskManagementDifferentValue { get; set; } = 0;
        public int? TaskManagementIndexType { get; set; } = 0;
        /// <summary>
        /// TaskManagementIndexValue is a nullable float that starts at 0.
        /// </summary>
        public float? TaskManagementIndexValue { get; set; } = 0;
        public bool Dislocated { get; set; }
        public bool IsPensioner { get; set; }
        public bool IsTrainingWorkerStudent { get; set; }
        public bool IsDeceased { get; set; }

        /// <summary>
        /// PaymentDate is a plain string with no encrypted companion, unlike the other date fields.
        /// </summary>
        public string PaymentDate { get; set; } = string.Empty;

        /// <summary>
        /// Auxiliar is written in this class only by the DateBirthDecrypt setter; loading or
        /// assigning DateBirth directly leaves it unchanged.
        /// </summary>
        public string Auxiliar { get; set; } = "-1";
        public string DeviceNumber { get; set; } = string.Empty;
        /// <summary>
        /// AllowAllZones and AllowAllTasks are ints that start at 1.
        /// </summary>
        public int AllowAllZones { get; set; } = 1;
        public int AllowAllTasks { get; set; } = 1;
        public string CompanyNumber { get; set; } = string.Empty;
        /// <summary>
        /// The cost center defaults to the shared AppIdentifiers id, and FixedCostCenter below
        /// starts true.
        /// </summary>
        public Guid? IdCostCenter { get; set; } = AppIdentifiers.idCostCenter;
        public int TypeOfApproval { get; set; }
        public int LunchAllowed { get; set; }
        public int LunchEntryAllowed { get; set; }
        public int DifferentPackageHoursConfigurations { get; set; }
        public int DifferentParameters { get; set; }
        public string PharmaceuticalAssociationRegistrationNumber { get; set; } = string.Empty;
        [NotMapped]
        public string PharmaceuticalAssociationRegistrationNumberDecrypt
        {
            get
            {
                return PharmaceuticalAssociationRegistrationNumber.Decrypt();
            }
            set
            {
                PharmaceuticalAssociationRegistrationNumber = value.Encrypt();
            }
        }
        public string PharmaceuticalAssociationProfessionalCard { get; set; } = string.Empty;
        [NotMapped]
        public string PharmaceuticalAssociationProfessionalCardDecrypt
        {
            get
            {
                return PharmaceuticalAssociationProfessionalCard.Decrypt();
            }
            set
            {
                PharmaceuticalAssociationProfessionalCard = value.Encrypt();
            }
        }
        public string InsuranceType { get; set; } = string.Empty;
        [NotMapped]
        public string InsuranceTypeDecrypt
        {
            get
            {
                return InsuranceType.Decrypt();
            }
            set
            {
                InsuranceType = value.Encrypt();
            }
        }
        public string InsuranceCompany { get; set; } = string.Empty;
        [NotMapped]
        public string InsuranceCompanyDecrypt
        {
            get
            {
                return InsuranceCompany.Decrypt();
            }
            set
            {
                InsuranceCompany = value.Encrypt();
            }
        }
        public string InsurancePolicy { get; set; } = string.Empty;
        [NotMapped]
        public string InsurancePolicyDecrypt
        {
            get
            {
                return InsurancePolicy.Decrypt();
            }
            set
            {
                InsurancePolicy = value.Encrypt();
            }
        }
        public string InsuranceStartDate { get; set; } = string.Empty;
        /// <summary>
        /// Insurance dates share the uncached pattern, so a start and end date read together cost
        /// two Decrypt calls each time.
        /// </summary>
        [NotMapped]
        public DateTime InsuranceStartDateDecrypt
        {
            get
            {
                return InsuranceStartDate.Decrypt().GetDateTime();
            }
            set
            {
                InsuranceStartDate = value.DateTimeToString().Encrypt();
            }
        }
        public string InsuranceEndDate { get; set; } = string.Empty;
        [NotMapped]
        public DateTime InsuranceEndDateDecrypt
        {
            get
            {
                return InsuranceEndDate.Decrypt().GetDateTime();
            }
            set
            {
                InsuranceEndDate = value.DateTimeToString().Encrypt();
            }
        }
        public string CompanyName { get; set; } = string.Empty;
        [NotMapped]
        public string CompanyNameDecrypt
        {
            get
            {
                return CompanyName.Decrypt();
            }
            set
            {
                CompanyName = value.Encrypt();
            }
        }
        /// <summary>
        /// ExitDate is stored encrypted like the other dates.
        /// </summary>
        public string ExitDate { get; set; } = string.Empty;
        [NotMapped]
        public DateTime ExitDateDecrypt
        {
            get
            {
                return ExitDate.Decrypt().GetDateTime();
            }
            set
            {
                ExitDate = value.DateTimeToString().Encrypt();
            }
        }

        /// <summary>
        /// A1 is parsed from a fixed ISO-format literal each time an instance is built.
        /// </summary>
        public DateTime? A1 { get; set; } = DateTime.Parse("2100-01-01");
        public string Measure { get; set; } = string.Empty;
        public string MeasureDescription { get; set; } = string.Empty;
        public string HumanResourcesArea { get; set; } = string.Empty;
        public string HumanResourcesAreaDescription { get; set; } = string.Empty;
        public string HumanResourcesSubarea { get; set; } = string.Empty;
        public string HumanResourcesSubareaDescription { get; set; } = string.Empty;
        public string EmployeeGroup { get; set; } = string.Empty;
        public string EmployeeGroupDescription { get; set; } = string.Empty;
        public string EmployeeSubgroup { get; set; } = string.Empty;
        public string EmployeeSubgroupDescription { get; set; } = string.Empty;
        public string ProcessingArea { get; set; } = string.Empty;
        public string ProcessingAreaDescription { get; set; } = string.Empty;
        public string Position { get; set; } = string.Empty;
        public string PositionDescription { get; set; } = string.Empty;
        public string Profession { get; set; } = string.Empty;
        public string ProfessionDescription { get; set; } = string.Empty;
        public string PensionRegimeCode { get; set; } = string.Empty;
        public bool AllowAllDocumentsType { get; set; } = true;
        /// <summary>
        /// Variando ou Fixo
        /// </summary>
        public bool FixedCostCenter { get; set; } = true;
        /// <summary>
        /// CreatedAt is stamped with local time when the object is constructed, not when it is
        /// saved; UpdatedAt and DeletedAt stay null until set.
        /// </summary>
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }

        /// <summary>
        /// YT-531 - Registo do Teletrabalho associado ao Colaborador
        /// 1 - Teletrabalho Total
        /// 2 - Teletrabalho Misto
        /// 3 - Teletrabalho Nulo
        /// null - Sem definição
        /// </summary>
        public byte? WorkMode { get; set; } = null;
        /// <summary>
        /// YT-980
        /// Se TRUE - gerar qrcode aleatorio, se FALSE - qrcode fixo
        /// </summary>
        public bool GenerateRandomQrcode { get; set; } = false;
        /// <summary>
        /// IdLeaveType has no default and starts null.
        /// </summary>
        public Guid? IdLeaveType { get; set; }
        /// <summary>
        /// YT-526 - Indica se o colaborador está ligado ou não, independentemente do application ter sempre activo
        /// </summary>
        [NotMapped]
        public bool IsConnected { get; set; } = false;
    }
}
