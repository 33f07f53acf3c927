/*
 * Defines an AKUZ data object that combines a Guid identifier, a Need flag, a PeriodFrom and
 * PeriodTo date pair, an Executor string, and references to an IPRA_DIC_REHAB_EVENT_TYPE entry and
 * an IPRA_TSR_ITEMS object. Scalars are exposed as the field objects from the inherited Fields
 * collection, and the two references as typed wrappers over the field's Value. This class
 * overrides no Initialize, so it assigns no defaults. Creation and lookup use _Entity and an
 * optional Apartment.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Common.Fields;
	using System.Runtime.Serialization;

    [Serializable]
	public class IPRA_REHAB_EVENTS_TYPE : AKUZDataObject
	{
		protected IPRA_REHAB_EVENTS_TYPE(string DataName) : base(DataName) {}

		public const string aIpraRehabEventsTypeID = "IpraRehabEventsTypeID";
		public static readonly PriteTra.Expression.StepString siaIpraRehabEventsTypeID = new PriteTra.Expression.StepString("IpraRehabEventsTypeID");
		public PriteTra.Common.Fields.GuidField IpraRehabEventsTypeID { get { return (PriteTra.Common.Fields.GuidField)Fields[aIpraRehabEventsTypeID]; } }

		public const string aNeed = "Need";
		public static readonly PriteTra.Expression.StepString siaNeed = new PriteTra.Expression.StepString("Need");
		/// <summary>
		/// Need gets no default in this class, unlike the flags of IPRA_RECOM_LABOR_KIND.
		/// </summary>
		public PriteTra.Common.Fields.BoolField Need { get { return (PriteTra.Common.Fields.BoolField)Fields[aNeed]; } }

		/// <summary>
		/// PeriodFrom and PeriodTo are independent DateTimeFields, and this class does not check
		/// that PeriodFrom comes before PeriodTo.
		/// </summary>
		public const string aPeriodFrom = "PeriodFrom";
		public static readonly PriteTra.Expression.StepString siaPeriodFrom = new PriteTra.Expression.StepString("PeriodFrom");
		public PriteTra.Common.Fields.DateTimeField PeriodFrom { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aPeriodFrom]; } }

		public const string aPeriodTo = "PeriodTo";
		public static readonly PriteTra.Expression.StepString siaPeriodTo = new PriteTra.Expression.StepString("PeriodTo");
		public PriteTra.Common.Fields.DateTimeField PeriodTo { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aPeriodTo]; } }

		public const string aExecutor = "Executor";
		public static readonly PriteTra.Expression.StepString siaExecutor = new PriteTra.Expression.StepString("Executor");
		public PriteTra.Common.Fields.StringField Executor { get { return (PriteTra.Common.Fields.StringField)Fields[aExecutor]; } }

		public const string pGroupType = "GroupType";
		public static readonly PriteTra.Expression.StepString sipGroupType = new PriteTra.Expression.StepString("GroupType");

        /// <summary>
        /// GroupType holds an IPRA_DIC_REHAB_EVENT_TYPE, the same type that IPRA_REQUIRED_HELP uses
        /// for HelpItem. The getter casts, so null stays null and another type throws
        /// InvalidCastException.
        /// </summary>
        public IPRA_DIC_REHAB_EVENT_TYPE GroupType
        {
            get { return (IPRA_DIC_REHAB_EVENT_TYPE)Fields[pGroupType].Value; }
            set { Fields[pGroupType].Value = value; }
        }

		public const string pTSRItems = "TSRItems";
		public static readonly PriteTra.Expression.StepString sipTSRItems = new PriteTra.Expression.StepString("TSRItems");

        /// <summary>
        /// Uses the same cast-on-read, store-as-given pattern for the IPRA_TSR_ITEMS reference.
        /// </summary>
        public IPRA_TSR_ITEMS TSRItems
        {
            get { return (IPRA_TSR_ITEMS)Fields[pTSRItems].Value; }
            set { Fields[pTSRItems].Value = value; }
        }

        public const string ObjectDescription = "ИПРА. Услуги по реабилитации";

        public const string _Entity = "AKUZ.IPRA_REHAB_EVENTS_TYPE";

        /// <summary>
        /// Конструктор.
        /// </summary>
        public IPRA_REHAB_EVENTS_TYPE() : base(_Entity) { }


        /// <summary>
        /// Создает и возвращает экземпляр объекта.
        /// </summary>
		protected override BaseObject KernelGetObject()
		{
            // The new object keeps this object's DataName and its concrete type.
            return new IPRA_REHAB_EVENTS_TYPE(this.DataName);
		}


		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IPRA_REHAB_EVENTS_TYPE(od, apartment, pkValue);
        }


		protected IPRA_REHAB_EVENTS_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }


        protected IPRA_REHAB_EVENTS_TYPE(SerializationInfo info, StreamingContext context) : base(info, context) { }


        public static IPRA_REHAB_EVENTS_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // If an apartment is given, its own lookup is used; otherwise the inherited static one
            // is used. A result of another type throws InvalidCastException at the cast.
            return apartment == null ? (IPRA_REHAB_EVENTS_TYPE)GetInstance(_Entity, isNew) : (IPRA_REHAB_EVENTS_TYPE)apartment.GetInstance(_Entity, isNew);
        }


        public static IPRA_REHAB_EVENTS_TYPE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key; GetInstance called with a Guid selects this overload.
            return apartment == null ? (IPRA_REHAB_EVENTS_TYPE)GetInstance(_Entity, primaryKey) : (IPRA_REHAB_EVENTS_TYPE)apartment.GetInstance(_Entity, primaryKey);
        }
    }

}
