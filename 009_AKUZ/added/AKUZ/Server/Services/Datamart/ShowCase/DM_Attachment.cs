/*
 * Holds one attachment record for the EPGU datamart and ties it to the shared Attachment
 * description, which supplies its entity name, Avro schema and SQL text. Its id becomes the
 * record's key, and the nested constant classes give the string values its type, type_age and
 * status columns take.
 */
using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "attachment": прикрепление пациента. Its columns are its properties, named as the datamart names them.
    /// </summary>
    public class DM_Attachment : BaseDatamartObject
    {
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.Attachment;

        public DM_Attachment()
        {
        }

        public string id { get; set; }

        public string rmis_id { get; set; }

        public string patient_id { get; set; }

        public string mo_id { get; set; }

        public string location_id { get; set; }

        public string resource_id { get; set; }

        public string cards_id { get; set; }

        public string type { get; set; }

        public string type_age { get; set; }

        public string status { get; set; }

        public string d_observation_reason { get; set; }

        /// <summary>
        /// Not nullable: an unset value is written as the minimum date rather than NULL, and the
        /// SQL literal keeps whole seconds only.
        /// </summary>
        public DateTime create_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        /// <summary>
        /// The key is id alone, so an id of A'1 is deleted as 'A''1'; a null id throws on the first
        /// GetObjectId, such as when the record is added to a collection.
        /// </summary>
        protected override IDatamartObjectId CreateObjectId() => new BaseDatamartObjectId(DATAMART_OBJECT_INFO, id ?? throw new NullReferenceException(nameof(id)));

        public static class _Type
        {
            public const string GENERAL = "GENERAL";
            public const string DENTIST = "DENTIST";
            public const string GYNECOLOG = "GYNECOLOG";
        }

        public static class _Type_age
        {
            public const string ADULT = "ADULT";
            public const string CHILD = "CHILD";
        }

        public static class _Status
        {
            public const string DONE = "DONE";
            public const string NONE = "NONE";
        }
    }

}
