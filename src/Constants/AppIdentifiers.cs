/*
 * Supplies fixed Guid keys that the helpers compare against to recognise particular base records,
 * instead of looking those records up by name. The tests show the pattern: SharedUtils classifies
 * movement types, absence reasons, extra-hour types and device types by equality with these
 * values, and builds the system-fault SQL list from the reason ids. The fields are static
 * readonly, so each literal is parsed once, when the class is first touched. A malformed literal
 * would surface at that moment as a TypeInitializationException, not at the line that uses it.
 */
using System;

namespace track.domain.Constants
{
    /// <summary>
    /// Identificadores fixos dos registos base do sistema
    /// </summary>
    public static class AppIdentifiers
    {
        /// <summary>
        /// These are readonly fields, not const, so they cannot be switch case labels or attribute
        /// arguments and must be compared with equality; changing a value changes which records
        /// every comparison recognises.
        /// </summary>
        public static readonly Guid idAcademicDegree = new("4f82d11a-c149-49ef-a7d3-f299f6fdf498");
        public static readonly Guid idCardTypeEight = new("a4dd2fb4-52f3-4c87-82ec-a391106e7404");
        public static readonly Guid idCity = new("ba3d7cbd-0716-4e92-932b-4c9ef1b51a1c");
        public static readonly Guid idCostCenter = new("623e6c22-5f51-469d-851e-818b95d5bf32");
        public static readonly Guid idCountry = new("dd80a55c-3998-47ed-a451-575e6ddc4659");
        public static readonly Guid idDepartment = new("1bf157dd-8e68-414e-bdc9-fc9c14c7914f");
        public static readonly Guid idDevices = new("1b427d1e-48e0-43b4-b960-30020af78eaa");
        public static readonly Guid idDevicesType = new("cdb12c0b-29e0-4c15-b855-b4a07eea08bb");
        /// <summary>
        /// IsInbio returns true for this id and for idDevicesTypeZKInbio, and false for the plain
        /// idDevicesType.
        /// </summary>
        public static readonly Guid idDevicesTypeZKC3 = new("bd83302f-8432-4ac4-9732-403a45d3ce22");
        public static readonly Guid idDevicesTypeZKInbio = new("d98a3a5f-4d9d-40df-93e9-f5a591300033");
        public static readonly Guid idDoors = new("5191d8d8-9441-451d-b9e8-8a9256cf93a8");
        public static readonly Guid idEmployee = new("29e9e972-6a2b-4d3a-804a-372cd67d1d86");
        public static readonly Guid idEmployeePreferences = new("67472a5a-1cc9-4691-8180-e7d1270d7d76");
        public static readonly Guid idMovimentsDirectionEntryExit = new("82aee4f1-8470-4f14-b918-77ae3b2f338b");
        /// <summary>
        /// IsEntryMovement accepts EntryWork, EntryAfterBreak and EntryExtraHours, while
        /// IsExitMovement accepts the matching ExitWork, ExitForBreak and ExitExtraHours ids.
        /// </summary>
        public static readonly Guid idMovimentsTypeEntryAfterBreak = new("66c99993-54cd-48ba-9105-10becc768224");
        /// <summary>
        /// With includeTasks set, IsExitMovement also accepts this id and IsEntryMovement accepts
        /// idMovimentsTypeExitToExteriorWork; IsTaskMovement recognises this id without any flag.
        /// </summary>
        public static readonly Guid idMovimentsTypeEntryAfterExteriorWork = new("717e2a41-33a4-4265-9112-b9f3cb953bed");
        public static readonly Guid idMovimentsTypeEntryExtraHours = new("c71d9b9d-0a95-4507-8472-0ee95ad55099");
        public static readonly Guid idMovimentsTypeEntryWork = new("f604dd61-1365-480c-a73d-391bbe21dd43");
        public static readonly Guid idMovimentsTypeExitExtraHours = new("0c0d60c7-7673-4dee-9b05-41c920ff4391");
        public static readonly Guid idMovimentsTypeExitForBreak = new("e70cc296-a6b3-4b73-96b9-0b11f65b47c0");
        public static readonly Guid idMovimentsTypeExitToExteriorWork = new("73643048-6ee7-4399-a502-b1243b677e12");
        public static readonly Guid idMovimentsTypeExitWork = new("363265a2-7c60-494e-9d99-991e47c0a916");
        /// <summary>
        /// TaskStart and TaskStop count as entry and exit only when IsEntryMovement or
        /// IsExitMovement is called with includeTasks true; without it both return false.
        /// </summary>
        public static readonly Guid idMovimentsTypeTaskStart = new("13b49e2e-5a1c-4323-b75f-9ff5f5894b1b");
        public static readonly Guid idMovimentsTypeTaskStop = new("8deacbaf-ffc1-4595-a78d-e008ded88f79");
        public static readonly Guid idNationality = new("fba1eae6-adfe-4cd8-8243-45eaec6d8ad0");
        public static readonly Guid idProfile = new("ae5be25c-054f-4ca9-879b-a1e940c04ad7");
        /// <summary>
        /// GetQuerySystemFault lists six distinct quoted reason ids, among them EarlyExit,
        /// FaultFixedSchedule, HoursBalance and MonthAbsence; IsSystemFault accepts idReasonsFault
        /// and idReasonsLate, but HoursBalance only when its second argument is true.
        /// </summary>
        public static readonly Guid idReasonsEarlyExit = new("a21efe67-e7f1-4602-82a2-a34658fa7f8e");
        public static readonly Guid idReasonsFault = new("38e4d570-4b8e-420d-b693-4445dfb9af42");
        public static readonly Guid idReasonsFaultFixedSchedule = new("c74f4d23-8b0b-4bd4-af60-91411948dbc9");
        public static readonly Guid idReasonsHoursBalance = new("690e653c-ac35-4e86-a987-968e543d00f3");
        public static readonly Guid idReasonsLate = new("507f4e6d-4c68-4b92-b0a2-921bdb6079e5");
        public static readonly Guid idReasonsMonthAbsence = new("8ec6f3ff-18a0-4391-9253-c63bc958bba7");
        public static readonly Guid idRolesAdmin = new("41581591-4b01-468b-b92c-b28f8ef2683c");
        public static readonly Guid idRolesEmployee = new("1dc5f099-d019-42fd-8463-b2082b8f6265");
        public static readonly Guid idRolesEmployeeMarketing = new("817edde5-71db-4bb0-9841-d50f894258f9");
        public static readonly Guid idScalesRulesEmployeeBirthday = new("0eeec3be-a138-407a-9655-4c7740739f33");
        public static readonly Guid idScalesRulesNumberMonthHours = new("64ea074c-1b38-4b6e-af68-057ff52bfc28");
        public static readonly Guid idScalesRulesNumberOfDaysBetweenDifferentShifts = new("3973d201-22a6-4c68-b8aa-b99a5953a61c");
        public static readonly Guid idScalesRulesNumberOfDaysOfMandatoryRestAfterXWorkingDays = new("2ab8a4b6-e80d-4fe3-a16d-48e4d561aa09");
        public static readonly Guid idScalesRulesNumberOfHoursOfRestBetweenShifts = new("cae31c5c-f023-4773-ba14-144ac1ca8135");
        public static readonly Guid idScalesRulesNumberWeekHours = new("57539928-dbf5-4cf8-b7de-d3db7f6170eb");
        public static readonly Guid idScalesServices = new("c1f311a8-f5e5-4e2e-9abb-fde35b73f343");
        public static readonly Guid idSchedules = new("6ff45067-1faa-4a31-94bf-09556bae586f");
        /// <summary>
        /// IsTypeExtraHoursToIgnoreApproved returns true for the Nocturnal and WorkOnSundays ids,
        /// in Guid or string form.
        /// </summary>
        public static readonly Guid idTypeExtraHoursNocturnal = new("82a7e863-9d92-400d-a1be-73a0df617488");
        public static readonly Guid idTypeExtraHoursWorkOnHolidays = new("d20632e0-4bc6-44de-8802-82c8945412dd");
        public static readonly Guid idTypeExtraHoursWorkOnSaturdays = new("ffdbf3ed-830b-4657-830a-6e6abe8514e5");
        public static readonly Guid idTypeExtraHoursWorkOnSundays = new("f2f38d6c-89a9-4996-b9af-54957e1de91f");
        public static readonly Guid idUsers = new("4a4ba34f-3395-4544-843c-db227dd9c1fb");
        public static readonly Guid idVacationsDay = new("b89c362e-7973-4e3f-9c85-9e453c36036a");
        public static readonly Guid idWorkInformationDefault = new("77eecbe0-901d-4cc7-b7cf-57ebece15165");
    }
}
