/*
 * Holds one unaccessible-period row for a resource as settable properties. The entity name, Avro
 * schema and object info come from one static entry shared by every instance. Unlike the other
 * records, the key is the long period_id rather than a string id. _Reason names the string values
 * for reason.
 */
using System;
using Avro.AvroObjectServices.Schemas.Abstract;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The datamart (EPGU) record "unaccessible_period": период недоступности ресурса. Its columns are its properties, named as the datamart names them.
    /// </summary>
    public class DM_Unaccessable_period : BaseDatamartObject
    {
        public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.EPGU.ObjectInfoes.UnaccessablePeriod;

        public DM_Unaccessable_period()
        {
        }

        /// <summary>
        /// The key column, a long. Because it can never be null, the key is built with no null
        /// check.
        /// </summary>
        public long period_id { get; set; }

        public string rmis_id { get; set; }

        public string resource_id { get; set; }

        public DateTime beg_date { get; set; }

        /// <summary>
        /// Nullable, unlike beg_date, so a period may have no end.
        /// </summary>
        public DateTime? end_date { get; set; }

        public string reason { get; set; }

        public DateTime create_ts { get; set; }

        public override int sys_op { get; set; }

        public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

        public override TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

        public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

        /// <summary>
        /// Passes period_id straight through; there is no guard because a long cannot be null.
        /// </summary>
        protected override IDatamartObjectId CreateObjectId() => new BaseDatamartObjectId(DATAMART_OBJECT_INFO, period_id);

        /// <summary>
        /// Three named values for the plain string reason; the class does not enforce them.
        /// </summary>
        public static class _Reason
        {
            public const string VACATION = "VACATION";
            public const string SICK_LEAVE = "SICK_LEAVE";
            public const string OTHER = "OTHER";
        }
    }

}
