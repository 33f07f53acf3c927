using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Avro.AvroObjectServices.Schemas;

namespace AKUZ.Server.Services.Datamart
{
    public partial class DatamartObjectInfo
    {
        /// <summary>
        /// The description of a record type: its columns are the properties it marks DatamartColumn (in their order),
        /// else its public settable properties (sys_op, the operation, is no column); its key the named columns, else
        /// the columns it marks as key.
        /// </summary>
        public DatamartObjectInfo(string entityName, Type type, params string[] primaryKeyFieldNames)
        {
            EntityName = entityName;
            Type = type;
            CollectionType = typeof(List<>).MakeGenericType(type);
            AvroSchema = new RecordSchema(type);
            DatamartSchemaType = DatamartSchemaType.Default;
            var columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select(p => new { Property = p, Column = p.GetCustomAttribute<DatamartColumnAttribute>() })
                .Where(p => p.Column != null).OrderBy(p => p.Column.Order).ToList();
            if (columns.Count > 0)
            {
                // A type that marks its columns (DatamartColumn) gives their names and its key.
                Columns = columns.Select(p => new DatamartObjectColumnName(p.Column.Name)).ToList();
                if (primaryKeyFieldNames.Length == 0)
                    primaryKeyFieldNames = columns.Where(p => p.Column.PrimaryKey).Select(p => p.Column.Name).ToArray();
            }
            else
            {
                Columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanWrite && p.Name != nameof(BaseDatamartObject.sys_op))
                    .Select(p => new DatamartObjectColumnName(p.Name)).ToList();
            }
            PrimaryKeyFieldNames = primaryKeyFieldNames.Select(n => new DatamartObjectColumnName(n)).ToList();
            PrimaryKeyIsComposite = primaryKeyFieldNames.Length > 1;
            SqlInsertString = "INSERT INTO " + entityName + " (" + string.Join(", ", Columns) + ") VALUES ";
            SqlDeleteString = "DELETE FROM " + entityName + " WHERE (" + string.Join(", ", PrimaryKeyFieldNames) + ") IN ";
            _hashCode = entityName.GetHashCode();
        }

        /// <summary>
        /// The property of the record type that holds a column.
        /// </summary>
        internal PropertyInfo GetColumnProperty(string columnName)
        {
            return Type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => p.GetCustomAttribute<DatamartColumnAttribute>()?.Name == columnName)
                ?? Type.GetProperty(columnName);
        }

        public override bool Equals(object obj) => obj is DatamartObjectInfo other && other.EntityName == EntityName;

        public override int GetHashCode() => _hashCode;
    }
}
