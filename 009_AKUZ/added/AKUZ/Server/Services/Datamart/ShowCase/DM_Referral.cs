/*
 * Holds one referral row as settable properties: source and target ids, names and codes, plus a
 * validity period. One static entry, shared by every instance, supplies the entity name, Avro
 * schema and object info, and the key comes from id. Two nested classes hold the string values
 * named for type and status.
 */
using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "referral": направление. Its columns are its properties, named as the datamart names them.
    /// </summary>
    public class DM_Referral : BaseDatamartObject
    {
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.Referral;

        public DM_Referral()
        {
        }

        public string id { get; set; }

        public string rmis_id { get; set; }

        public string number { get; set; }

        /// <summary>
        /// A plain string; _Type below names RESEARCH and CONSULTATION for it.
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// A plain string with five named values in _Status below. Nothing in the class limits it
        /// to those values.
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// An int code kept beside the string referral_type_name; the two are set independently.
        /// </summary>
        public int referral_type_code { get; set; }

        public string referral_type_name { get; set; }

        public string patient_id { get; set; }

        public string from_resource_id { get; set; }

        public string from_mo_id { get; set; }

        public string from_mo_oid { get; set; }

        public string to_mo_id { get; set; }

        public string to_profile_code { get; set; }

        public string to_profile_name { get; set; }

        public string to_service_id { get; set; }

        public string to_service_name { get; set; }

        public string to_post_name { get; set; }

        public string speciality_id { get; set; }

        /// <summary>
        /// Both start_date and end_date are non-nullable, so an unset value is DateTime.MinValue
        /// rather than absent.
        /// </summary>
        public DateTime start_date { get; set; }

        public DateTime end_date { get; set; }

        public DateTime create_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        /// <summary>
        /// A null id throws NullReferenceException with the message "id"; otherwise id is the key.
        /// </summary>
        protected override IDatamartObjectId CreateObjectId() => new BaseDatamartObjectId(DATAMART_OBJECT_INFO, id ?? throw new NullReferenceException(nameof(id)));

        public static class _Type
        {
            public const string RESEARCH = "RESEARCH";
            public const string CONSULTATION = "CONSULTATION";
        }

        public static class _Status
        {
            public const string AVAILABLE = "AVAILABLE";
            public const string RECORDED = "RECORDED";
            public const string RESERVE = "RESERVE";
            public const string BLOCKED = "BLOCKED";
            public const string CANCELED = "CANCELED";
        }
    }

}
