/*
 * Holds one medvisit row as settable properties, with tmk_available as a bool flag. The entity
 * name, Avro schema and object info all come from one static entry shared by every instance. The
 * key is built from id.
 */
using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "medvisit": обращение (посещение врача). Its columns are its properties, named as the datamart names them.
    /// </summary>
    public class DM_MedVisit : BaseDatamartObject
    {
        /// <summary>
        /// Resolved once, when the type is first used, so every instance reports the same name,
        /// schema and info.
        /// </summary>
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.MedVisit;

        public DM_MedVisit()
        {
        }

        public string id { get; set; }

        public string rmis_id { get; set; }

        public string resource_id { get; set; }

        public string med_case_id { get; set; }

        public bool tmk_available { get; set; }

        public DateTime create_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        /// <summary>
        /// A null id throws NullReferenceException with the message "id"; any other value becomes
        /// the key.
        /// </summary>
        protected override IDatamartObjectId CreateObjectId() => new BaseDatamartObjectId(DATAMART_OBJECT_INFO, id ?? throw new NullReferenceException(nameof(id)));
    }

}
