/*
 * Holds one medcase row as settable properties. A single static info entry, shared by every
 * instance, supplies the entity name, Avro schema and object info. The row's key is built from id.
 */
using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "medcase": случай обслуживания. Its columns are its properties, named as the datamart names them.
    /// </summary>
    public class DM_MedCase : BaseDatamartObject
    {
        /// <summary>
        /// Resolved once, when the type is first used, and read by all three overrides below, so
        /// they always agree.
        /// </summary>
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.MedCase;

        public DM_MedCase()
        {
        }

        public string id { get; set; }

        public string rmis_id { get; set; }

        public string patient_id { get; set; }

        public DateTime open_date { get; set; }

        public bool is_active { get; set; }

        public DateTime create_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        /// <summary>
        /// Only a null id is rejected, with a NullReferenceException whose message is "id", so id
        /// must be set before a key is built.
        /// </summary>
        protected override IDatamartObjectId CreateObjectId() => new BaseDatamartObjectId(DATAMART_OBJECT_INFO, id ?? throw new NullReferenceException(nameof(id)));
    }

}
