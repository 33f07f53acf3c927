/*
 * Holds one patient row as settable properties. Names and identifiers are strings, birthdate and
 * create_ts are DateTime values, and the entity name, Avro schema and object info come from one
 * static entry shared by every instance. The key is built from id.
 */
using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "patient": пациент. Its columns are its properties, named as the datamart names them.
    /// </summary>
    public class DM_Patient : BaseDatamartObject
    {
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.Patient;

        public DM_Patient()
        {
        }

        public string id { get; set; }

        public string rmis_id { get; set; }

        public string lastname { get; set; }

        public string firstname { get; set; }

        public string middlename { get; set; }

        public string norm_lastname { get; set; }

        public string norm_firstname { get; set; }

        public string norm_middlename { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a row whose birthdate was never set carries
        /// DateTime.MinValue instead of an empty value.
        /// </summary>
        public DateTime birthdate { get; set; }

        public string gender { get; set; }

        public string snils { get; set; }

        public string oms_number { get; set; }

        public string oms_region { get; set; }

        public DateTime create_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        /// <summary>
        /// Throws NullReferenceException with the message "id" when id is null, so id must be
        /// assigned before the key is built.
        /// </summary>
        protected override IDatamartObjectId CreateObjectId() => new BaseDatamartObjectId(DATAMART_OBJECT_INFO, id ?? throw new NullReferenceException(nameof(id)));
    }

}
