/*
 * Holds one booking record for the EPGU datamart, backed by the shared Book description that
 * supplies its entity name, Avro schema and SQL text. The nested classes give the values its type,
 * tag_source and status_code columns take; text values are quoted in SQL and status_code is
 * written as a plain number.
 */
using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "book": запись на прием. Its columns are its properties, named as the datamart names them.
    /// </summary>
    public class DM_Book : BaseDatamartObject
    {
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.Book;

        public DM_Book()
        {
        }

        public string id { get; set; }

        public string rmis_id { get; set; }

        public string type { get; set; }

        public string slot_id { get; set; }

        public string patient_id { get; set; }

        public string referral_id { get; set; }

        public string service_id { get; set; }

        public string service_code { get; set; }

        /// <summary>
        /// A long, matching the long underlying type of _Status.code, so a cast between the two
        /// keeps the value.
        /// </summary>
        public long status_code { get; set; }

        public string tag_source { get; set; }

        public DateTime create_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        /// <summary>
        /// A null id throws when the key is first asked for; otherwise the key value is the id
        /// string unchanged.
        /// </summary>
        protected override IDatamartObjectId CreateObjectId() => new BaseDatamartObjectId(DATAMART_OBJECT_INFO, id ?? throw new NullReferenceException(nameof(id)));

        public static class _Type
        {
            public const string APPOINTMENT = "APPOINTMENT";
        }

        /// <summary>
        /// The sources a booking can carry in tag_source, stored as the quoted text of the
        /// constant.
        /// </summary>
        public static class _Tag_source
        {
            public const string REG = "REG";
            public const string EPGU = "EPGU";
            public const string DOCTOR = "DOCTOR";
            public const string INFOMAT = "INFOMAT";
            public const string OTHER_WEB = "OTHER_WEB";
        }

        /// <summary>
        /// The booking status: its codes (status_code).
        /// </summary>
        public static class _Status
        {
            public enum code : long
            {
                Item5000 = 5000,
                Item5010 = 5010,
                Item5020 = 5020
            }
        }
    }

}
