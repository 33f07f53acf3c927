using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "home_visit": a call of a doctor to the home. No file shows its columns; they are the
    /// fields the portal's booking service takes for such a call (BookingAdapter.createHomeVisit), under its names.
    /// </summary>
    public class DM_HomeVisit : BaseDatamartObject
    {
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.HomeVisit;

        public string id { get; set; }

        public string rmis_id { get; set; }

        public string patientId { get; set; }

        public string fiasHouse { get; set; }

        public string fiasStreet { get; set; }

        public string fiasFullAddress { get; set; }

        public string address { get; set; }

        public string house { get; set; }

        public string flat { get; set; }

        public string phone { get; set; }

        public string whoCall { get; set; }

        public string symptoms { get; set; }

        public string comment { get; set; }

        public DateTime create_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        protected override IDatamartObjectId CreateObjectId() => new BaseDatamartObjectId(DATAMART_OBJECT_INFO, id ?? throw new NullReferenceException(nameof(id)));
    }
}
