/*
 * Builds an in-memory employee table whose fiscal numbers are stored encrypted, maps its rows to
 * EmployeeDto objects and prints each name with FiscalNumberDecrypt. It then prints the entry and
 * exit checks for three movement-type ids, a formatted duration and the next run date of a sample
 * service.
 */
using System.Data;
using track.domain.Constants;
using track.domain.Entities;
using track.domain.Helpers;

// The rows a query of employees returns: the fiscal number is stored encrypted.
var employees = new DataTable();
employees.Columns.Add("IdEmployees", typeof(Guid));
employees.Columns.Add("Name", typeof(string));
employees.Columns.Add("FiscalNumber", typeof(string));
// Rows.Add fills cells by position, so values must follow the Columns.Add order: id, name,
// encrypted fiscal number.
employees.Rows.Add(Guid.NewGuid(), "Ana Sousa", CryptorEngine.Encrypt("123456789"));
employees.Rows.Add(Guid.NewGuid(), "João Pires", CryptorEngine.Encrypt("987654321"));

foreach (EmployeeDto employee in SharedUtils.MapDataTableToList<EmployeeDto>(employees))
    Console.WriteLine($"{employee.Name}: fiscal number {employee.FiscalNumberDecrypt}");

var movementTypes = new Dictionary<string, Guid>
{
    ["Entry work"] = AppIdentifiers.idMovimentsTypeEntryWork,
    ["Exit for break"] = AppIdentifiers.idMovimentsTypeExitForBreak,
    ["Task start"] = AppIdentifiers.idMovimentsTypeTaskStart
};
foreach (var (name, id) in movementTypes)
    Console.WriteLine($"{name}: entry {SharedUtils.IsEntryMovement(id)}, exit {SharedUtils.IsExitMovement(id)}");

// The arguments are days, hours, minutes and seconds, so this span is 1 day 2 hours 45 minutes, 26
// hours 45 minutes in all.
Console.WriteLine($"Worked time: {SharedUtils.TimeSpanToHourFormat(new TimeSpan(1, 2, 45, 0))}");

var service = new CloudServiceDto { Repeat = 1, DaysToRepeat = "23456", Time = "08:00" };
Console.WriteLine($"Next run of a weekday service at 08:00: {SharedUtils.DateTimeToString(SharedUtils.GetNextRunDate(service))}");
