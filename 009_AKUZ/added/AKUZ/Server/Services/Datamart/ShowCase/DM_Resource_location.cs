/*
 * Holds one resource_location row linking resource_id to location_id over a period, as settable
 * properties. The entity name, Avro schema and object info come from one static entry shared by
 * every instance. The key is built from id.
 */
using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "resource_location": ресурс на участке. Its columns are its properties, named as the datamart names them.
    /// </summary>
    public class DM_Resource_location : BaseDatamartObject
    {
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.ResourceLocation;

        public DM_Resource_location()
        {
        }

        public string id { get; set; }

        public string resource_id { get; set; }

        public string location_id { get; set; }

        /// <summary>
        /// Both beg_date and end_date are non-nullable, so an open period cannot be stored as null
        /// here.
        /// </summary>
        public DateTime beg_date { get; set; }

        public DateTime end_date { get; set; }

        public DateTime create_ts { get; set; }

        /// <summary>
        /// Kept alongside create_ts; the MedCase, Patient and Referral rows have only create_ts.
        /// </summary>
        public DateTime update_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        /// <summary>
        /// Throws NullReferenceException with the message "id" when id is null.
        /// </summary>
        protected override IDatamartObjectId CreateObjectId() => new BaseDatamartObjectId(DATAMART_OBJECT_INFO, id ?? throw new NullReferenceException(nameof(id)));
    }

}
