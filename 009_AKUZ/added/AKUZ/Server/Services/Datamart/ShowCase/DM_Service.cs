using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "service": услуга ресурса. Its columns are its properties, named as the datamart names them.
    /// </summary>
    public class DM_Service : BaseDatamartObject
    {
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.Service;

        public DM_Service()
        {
        }

        /// <summary>
        /// A record with the given key.
        /// </summary>
        public DM_Service(DmServiceObjectId objectId) : base(objectId)
        {
        }

        public string id { get; set; }

        public string rmis_id { get; set; }

        public string resource_id { get; set; }

        public string code { get; set; }

        public string name { get; set; }

        public string dictionary_nsi_oid { get; set; }

        public string dictionary_nsi_code { get; set; }

        public decimal price { get; set; }

        public DateTime date_beg { get; set; }

        public DateTime? date_end { get; set; }

        public DateTime create_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        protected override IDatamartObjectId CreateObjectId() => new DmServiceObjectId(id ?? throw new NullReferenceException(nameof(id)));
    }

    /// <summary>
    /// The key of a DM_Service record (its id).
    /// </summary>
    public class DmServiceObjectId : BaseDatamartObjectId
    {
        public DmServiceObjectId(string id) : base(DM_Service.DATAMART_OBJECT_INFO, id)
        {
        }
    }
}
