/*
 * Holds one resource row as settable properties. It carries staff-position fields (post,
 * speciality, snils, names) as well as room fields. The entity name, Avro schema and object info
 * come from one static entry shared by every instance, and the key is built from id.
 */
using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "resource": ресурс (должность врача или кабинет). Its columns are its properties, named as the datamart names them.
    /// </summary>
    public class DM_Resource : BaseDatamartObject
    {
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.Resource;

        public DM_Resource()
        {
        }

        public string id { get; set; }

        public string rmis_id { get; set; }

        public string mo_id { get; set; }

        /// <summary>
        /// A plain string whose named values, SPECIALIST and ROOM, sit in _Type below.
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// A plain string; unlike DM_Mo, this record declares no constants for enabled.
        /// </summary>
        public string enabled { get; set; }

        public string post_id { get; set; }

        public string post_name { get; set; }

        public string speciality_id { get; set; }

        public string snils { get; set; }

        public string lastname { get; set; }

        public string firstname { get; set; }

        public string middlename { get; set; }

        public string room_name { get; set; }

        public string room_number { get; set; }

        public DateTime create_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        /// <summary>
        /// Only a null id is rejected, with a NullReferenceException whose message is "id".
        /// </summary>
        protected override IDatamartObjectId CreateObjectId() => new BaseDatamartObjectId(DATAMART_OBJECT_INFO, id ?? throw new NullReferenceException(nameof(id)));

        /// <summary>
        /// Values named for the type property; nothing in the class checks that type holds one of
        /// them.
        /// </summary>
        public static class _Type
        {
            public const string SPECIALIST = "SPECIALIST";
            public const string ROOM = "ROOM";
        }
    }

}
