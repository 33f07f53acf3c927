// Stand-in for the Avro library's Avro.AvroObjectServices.Schemas.Abstract.TypeSchema: the Avro schema of a .NET type.
using System;

namespace Avro.AvroObjectServices.Schemas.Abstract
{
    public abstract class TypeSchema
    {
        protected TypeSchema(Type runtimeType)
        {
            RuntimeType = runtimeType;
        }

        public Type RuntimeType { get; }
    }
}
