/*
 * Holds one mo row: mostly string columns, plus create_ts and sys_op. One shared static entry
 * supplies the entity name, Avro schema and object info, and the key comes from id. Two nested
 * classes hold the string values named for tag_age and enabled.
 */
using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "mo": медицинская организация (подразделение). Its columns are its properties, named as the datamart names them.
    /// </summary>
    public class DM_Mo : BaseDatamartObject
    {
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.Mo;

        public DM_Mo()
        {
        }

        public string id { get; set; }

        public string rmis_id { get; set; }

        public string name { get; set; }

        public string parent_id { get; set; }

        public string parent_name { get; set; }

        public string branch_id { get; set; }

        public string branch_name { get; set; }

        public string address { get; set; }

        public string region_okato { get; set; }

        public string address_fias_guid { get; set; }

        public string phone { get; set; }

        /// <summary>
        /// A plain string rather than an enum. The constants in _Enabled below are the values named
        /// for it, and nothing in this class limits it to them.
        /// </summary>
        public string enabled { get; set; }

        /// <summary>
        /// A plain string whose named values sit in _TagAge below. That list has three entries,
        /// while the slot records' _TagAge lists also have YOUNG and BABY.
        /// </summary>
        public string tag_age { get; set; }

        public DateTime create_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        /// <summary>
        /// Throws NullReferenceException with the message "id" when id is null, so set id before a
        /// key is needed.
        /// </summary>
        protected override IDatamartObjectId CreateObjectId() => new BaseDatamartObjectId(DATAMART_OBJECT_INFO, id ?? throw new NullReferenceException(nameof(id)));

        public static class _TagAge
        {
            public const string ADULT = "ADULT";
            public const string CHILD = "CHILD";
            public const string ALL = "ALL";
        }

        public static class _Enabled
        {
            public const string ALL = "ALL";
            public const string ATTACHED_REG = "ATTACHED_REG";
            public const string ATTACHED_MO = "ATTACHED_MO";
            public const string NONE = "NONE";
        }
    }

}
