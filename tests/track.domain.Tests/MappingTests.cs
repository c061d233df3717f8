/*
 * Checks how SharedUtils turns DataTable rows into DTOs. Columns are matched to properties by
 * name, database nulls become nulls or are skipped, and a flag decrypts stored values during
 * mapping. MovementsTable supplies a fixture whose column casing differs from the property names
 * and that includes a column with no matching property.
 */
using System.Data;
using track.domain.Entities;
using track.domain.Enums;
using track.domain.Helpers;
using Xunit;

namespace track.domain.Tests
{
    public class MappingTests
    {
        private static DataTable MovementsTable()
        {
            var table = new DataTable();
            // The lowercase name still fills IdMoviments, so name matching ignores case.
            table.Columns.Add("idmoviments", typeof(Guid));
            table.Columns.Add("DoorID", typeof(int));
            table.Columns.Add("Approved", typeof(bool));
            table.Columns.Add("Date", typeof(DateTime));
            table.Columns.Add("Latitude", typeof(double));
            table.Columns.Add("IdZones", typeof(Guid));
            table.Columns.Add("MovementSource", typeof(int));
            table.Columns.Add("Justification", typeof(string));
            // No property has this name, so mapping must pass over it without error.
            table.Columns.Add("NotAProperty", typeof(string));
            return table;
        }

        [Fact]
        public void MapDataTableToListFillsEachRowInOrderAndDecrypts()
        {
            var table = MovementsTable();
            var first = Guid.NewGuid();
            var zone = Guid.NewGuid();
            var date = new DateTime(2024, 5, 6, 7, 8, 9);
            // The first row carries ciphertext in Justification and values in every nullable
            // column; the second row has plain text and database nulls.
            table.Rows.Add(first, 3, false, date, 38.7, zone, (int)MovementSource.MobileIOsManual, CryptorEngine.Encrypt("Consulta médica"), "x");
            table.Rows.Add(Guid.NewGuid(), 4, true, date, DBNull.Value, DBNull.Value, DBNull.Value, "Sem motivo", "y");

            // Passing true decrypts during mapping, and the plain Justification in the second row
            // comes through unchanged.
            var list = SharedUtils.MapDataTableToList<MovementDto>(table, true);

            Assert.Equal(2, list.Count);
            Assert.Equal(first, list[0].IdMoviments);
            Assert.Equal(3, list[0].DoorID);
            Assert.False(list[0].Approved);
            Assert.Equal(date, list[0].Date);
            Assert.Equal(38.7, list[0].Latitude);
            Assert.Equal(zone, list[0].IdZones);
            Assert.Equal(MovementSource.MobileIOsManual, list[0].MovementSource);
            Assert.Equal("Consulta médica", list[0].Justification);
            Assert.Equal(4, list[1].DoorID);
            Assert.Null(list[1].Latitude);
            Assert.Null(list[1].IdZones);
            // A null MovementSource cell yields Device.
            Assert.Equal(MovementSource.Device, list[1].MovementSource);
            Assert.Equal("Sem motivo", list[1].Justification);
        }

        [Fact]
        public void MapDataRowToObjectPassesOverMissingColumnsAndKeepsDefaults()
        {
            var table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("FiscalNumber", typeof(string));
            table.Columns.Add("WorkType", typeof(string));
            table.Columns.Add("Unknown", typeof(int));
            var encrypted = CryptorEngine.Encrypt("123456789");
            table.Rows.Add("Ana", encrypted, DBNull.Value, 7);

            // Without the decrypt flag the stored ciphertext is kept as it is, and
            // FiscalNumberDecrypt still reads it as plain text.
            var employee = SharedUtils.MapDataRowToObject<EmployeeDto>(table.Rows[0]);

            Assert.Equal("Ana", employee.Name);
            Assert.Equal(encrypted, employee.FiscalNumber);
            Assert.Equal("123456789", employee.FiscalNumberDecrypt);
            // A null WorkType cell is skipped, leaving the DTO value of Full-Time, and the Unknown
            // column is ignored.
            Assert.Equal("Full-Time", employee.WorkType);
            // A null table gives an empty list rather than an exception.
            Assert.Empty(SharedUtils.MapDataTableToList<EmployeeDto>(null));
        }
    }
}
