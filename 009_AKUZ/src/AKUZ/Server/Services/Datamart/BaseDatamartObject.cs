/*
 * Abstract base for datamart entities; each subclass supplies the entity name, Avro schema,
 * metadata and the way its object id is created.
 */
using Avro.AvroObjectServices.Schemas.Abstract;
using System.Runtime.Serialization;

namespace AKUZ.Server.Services.Datamart
{
    public abstract partial class BaseDatamartObject : IDatamartObject
    {
        private IDatamartObjectId _objectId;

        /// <summary>
        /// Marked so data contract serialization skips it.
        /// </summary>
        [IgnoreDataMember]
        public abstract int sys_op { get; set; }

        public abstract string GetEntityName();

        public abstract TypeSchema GetAvroSchema();

        public abstract DatamartObjectInfo GetDatamartObjectInfo();

        protected abstract IDatamartObjectId CreateObjectId();
    }
}
