/*
 * Read-only metadata for one datamart entity: its name, Avro schema, CLR and collection types,
 * schema type, columns, primary key fields and SQL insert and delete strings.
 */
using Avro.AvroObjectServices.Schemas.Abstract;
using System.Collections.Generic;

namespace AKUZ.Server.Services.Datamart
{
    public partial class DatamartObjectInfo
    {
        public readonly string EntityName;

        public readonly TypeSchema AvroSchema;
        public readonly System.Type Type;
        public readonly System.Type CollectionType;
        public readonly DatamartSchemaType DatamartSchemaType;

        public readonly IReadOnlyCollection<DatamartObjectColumnName> Columns;
        public readonly IReadOnlyCollection<DatamartObjectColumnName> PrimaryKeyFieldNames;
        public readonly bool PrimaryKeyIsComposite;

        public readonly string SqlInsertString;
        public readonly string SqlDeleteString;

        /// <summary>
        /// Hash code kept in a readonly field, so it cannot change after construction.
        /// </summary>
        private readonly int _hashCode;
    }
}
