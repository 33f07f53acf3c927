using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "profilecode_resource": профиль медицинской помощи ресурса. Its columns are its properties, named as the datamart names them.
    /// </summary>
    public class DM_Profilecode_resource : BaseDatamartObject
    {
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.ProfilecodeResource;

        public DM_Profilecode_resource()
        {
        }

        /// <summary>
        /// A record with the given key.
        /// </summary>
        public DM_Profilecode_resource(DmProfilecodeResourceObjectId objectId) : base(objectId)
        {
        }

        public string id { get; set; }

        public string rmis_id { get; set; }

        public string resource_id { get; set; }

        public string profile_code { get; set; }

        public string profile_name { get; set; }

        public DateTime create_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        protected override IDatamartObjectId CreateObjectId() => new DmProfilecodeResourceObjectId(id ?? throw new NullReferenceException(nameof(id)));
    }

    /// <summary>
    /// The key of a DM_Profilecode_resource record (its id).
    /// </summary>
    public class DmProfilecodeResourceObjectId : BaseDatamartObjectId
    {
        public DmProfilecodeResourceObjectId(string id) : base(DM_Profilecode_resource.DATAMART_OBJECT_INFO, id)
        {
        }
    }
}
