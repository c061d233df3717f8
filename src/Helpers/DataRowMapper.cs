/*
 * Builds DTOs from ADO.NET rows by reflection. MapDataTableToList hands each row to
 * MapDataRowToObject, which matches public settable properties to columns by name and converts
 * each cell through a per-type converter table. An optional decryption step runs on string cells
 * before conversion, so encrypted columns can still feed typed properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace track.domain.Helpers
{
    /// <summary>
    /// Preenche os DTOs com as linhas devolvidas pelas queries: cada coluna vai para a propriedade com o mesmo nome.
    /// </summary>
    public static class DataRowMapper
    {
        /// <summary>
        /// Keyed by the non-nullable property type. A property whose type is neither listed here
        /// nor an enum is set only if the cell already has a compatible runtime type; otherwise it
        /// keeps its default.
        /// </summary>
        private static readonly Dictionary<Type, Func<object, object>> Converters = new()
        {
            { typeof(Guid), cell => Conversions.GetGuid(cell) },
            { typeof(int), cell => Conversions.GetInt(cell) },
            { typeof(bool), cell => Conversions.GetBool(cell) },
            { typeof(DateTime), cell => Conversions.GetDateTime(cell) },
            { typeof(double), cell => Conversions.GetDouble(cell) },
            { typeof(decimal), cell => Conversions.GetDecimal(cell) },
            { typeof(float), cell => Conversions.GetFloat(cell) },
            { typeof(TimeSpan), cell => Conversions.GetTimeSpan(cell) },
            { typeof(string), cell => Convert.ToString(cell) }
        };

        public static T MapDataRowToObject<T>(DataRow row, bool decrypt = false) where T : new()
        {
            T item = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                if (property.GetSetMethod() == null || !row.Table.Columns.Contains(property.Name))
                    continue;

                object cell = row[property.Name];
                Type nullableType = Nullable.GetUnderlyingType(property.PropertyType);
                // DBNull leaves non-nullable properties at their initializer value, for example
                // BreakDto.IdBreaks keeps its new Guid, while nullable properties are set to null.
                if (cell == DBNull.Value)
                {
                    if (nullableType != null)
                        property.SetValue(item, null);
                    continue;
                }

                // Decryption precedes the type switch, so an encrypted number is decrypted and
                // then parsed; plain cells pass through because Decrypt returns undecodable text
                // unchanged.
                if (decrypt && cell is string text)
                    cell = CryptorEngine.Decrypt(text);

                Type type = nullableType ?? property.PropertyType;
                if (type.IsEnum)
                    property.SetValue(item, Enum.ToObject(type, Conversions.GetInt(cell)));
                else if (Converters.TryGetValue(type, out Func<object, object> convert))
                    property.SetValue(item, convert(cell));
                else if (type.IsInstanceOfType(cell))
                    property.SetValue(item, cell);
            }
            return item;
        }

        public static List<T> MapDataTableToList<T>(DataTable table, bool decrypt = false) where T : new()
        {
            // A null table yields an empty list rather than throwing.
            if (table == null)
                return new List<T>();
            return table.Rows.Cast<DataRow>().Select(row => MapDataRowToObject<T>(row, decrypt)).ToList();
        }
    }
}
