/*
 * Attribute that tags a class with a table name string; a null name is stored as empty.
 */
using System;

namespace track.domain.Attributes
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class TableNameAttribute : Attribute
    {
        public string Name { get; }

        public TableNameAttribute(string name)
        {
            Name = name ?? string.Empty;
        }
    }
}
