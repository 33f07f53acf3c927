/*
 * Holds one slot row as settable properties, with the same columns and named values as
 * DM_Slot_hidden. Unlike most records, it builds its own info entry from the entity name, this
 * type and its key property. The overrides return that entry's name, schema and info, and the key
 * is built from id. Nested classes list the string values for status, tag_age and tag_type.
 */
using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "slot": a slot (ticket) of a schedule as the portal shows it. No file shows its columns;
    /// they are those of the same slot's hidden record (DM_Slot_hidden).
    /// </summary>
    public class DM_Slot : BaseDatamartObject
    {
        /// <summary>
        /// Built here rather than taken from ObjectInfoes. It passes the Slot entity name, this
        /// type and the string "id" (via nameof), so renaming id renames the key name too.
        /// </summary>
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = new DatamartObjectInfo(DatamartTools.EPGU.EntityNames.Slot, typeof(DM_Slot), nameof(id));

        public DM_Slot()
        {
        }

        public string id { get; set; }

        public string rmis_id { get; set; }

        public string resource_id { get; set; }

        /// <summary>
        /// Nullable, so a slot can exist without a visit time; duration next to it is a
        /// non-nullable int.
        /// </summary>
        public DateTime? visittime { get; set; }

        public int duration { get; set; }

        /// <summary>
        /// A plain string; _Status below names only AVAILABLE and RECORDED.
        /// </summary>
        public string status { get; set; }

        public string tag_age { get; set; }

        public string tag_type { get; set; }

        public DateTime create_ts { get; set; }

        public DateTime update_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        /// <summary>
        /// A null id throws NullReferenceException with the message "id".
        /// </summary>
        protected override IDatamartObjectId CreateObjectId() => new BaseDatamartObjectId(DATAMART_OBJECT_INFO, id ?? throw new NullReferenceException(nameof(id)));

        public static class _Status
        {
            public const string AVAILABLE = "AVAILABLE";
            public const string RECORDED = "RECORDED";
        }

        /// <summary>
        /// Five values for tag_age, two more than DM_Mo's _TagAge (YOUNG and BABY).
        /// </summary>
        public static class _TagAge
        {
            public const string ADULT = "ADULT";
            public const string YOUNG = "YOUNG";
            public const string CHILD = "CHILD";
            public const string BABY = "BABY";
            public const string ALL = "ALL";
        }

        /// <summary>
        /// Twelve values for tag_type. This is a separate copy of DM_Slot_hidden's list, so a
        /// change to one list does not reach the other.
        /// </summary>
        public static class _TagType
        {
            public const string EPGU = "EPGU";
            public const string ORDINARY = "ORDINARY";
            public const string RESERVE = "RESERVE";
            public const string PAID = "PAID";
            public const string CENTER = "CENTER";
            public const string REFERRAL = "REFERRAL";
            public const string D_OBSERVATION = "D_OBSERVATION";
            public const string INFOMAT = "INFOMAT";
            public const string REGISTRY = "REGISTRY";
            public const string EQUEUE = "EQUEUE";
            public const string ONLINE = "ONLINE";
            public const string DOCTOR = "DOCTOR";
        }
    }

}
