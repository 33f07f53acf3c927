// Stand-in for the Avro library's Avro.AvroObjectServices.Schemas.RecordSchema: the schema of a record type.
using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace Avro.AvroObjectServices.Schemas
{
    public class RecordSchema : TypeSchema
    {
        public RecordSchema(Type runtimeType) : base(runtimeType)
        {
            Name = runtimeType.Name;
        }

        public string Name { get; }
    }
}
