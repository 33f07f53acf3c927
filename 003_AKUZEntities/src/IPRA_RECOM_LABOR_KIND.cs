/*
 * Defines an AKUZ data object that holds a string identifier and four BoolField flags in the
 * inherited Fields collection. Its Initialize override sets all four flags to false after the base
 * initialization, so each flag has a known value once initialization ends. Creation and lookup
 * follow the shared pattern of _Entity plus an optional Apartment.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Common.Fields;
	using System.Runtime.Serialization;

    [Serializable]
	public class IPRA_RECOM_LABOR_KIND : AKUZDataObject
	{
		protected IPRA_RECOM_LABOR_KIND(string DataName) : base(DataName) {}

		/// <summary>
		/// Unlike the identifiers of most neighbouring entities, this one is a StringField rather
		/// than a GuidField.
		/// </summary>
		public const string aIpraRecomLaborKindID = "IpraRecomLaborKindID";
		public static readonly PriteTra.Expression.StepString siaIpraRecomLaborKindID = new PriteTra.Expression.StepString("IpraRecomLaborKindID");
		public PriteTra.Common.Fields.StringField IpraRecomLaborKindID { get { return (PriteTra.Common.Fields.StringField)Fields[aIpraRecomLaborKindID]; } }

		public const string aNeedsExtraBreaks = "NeedsExtraBreaks";
		public static readonly PriteTra.Expression.StepString siaNeedsExtraBreaks = new PriteTra.Expression.StepString("NeedsExtraBreaks");
		/// <summary>
		/// The flags are returned as BoolField objects, so they are read and set through .Value, as
		/// Initialize does.
		/// </summary>
		public PriteTra.Common.Fields.BoolField NeedsExtraBreaks { get { return (PriteTra.Common.Fields.BoolField)Fields[aNeedsExtraBreaks]; } }

		public const string aOptimalWorkingConditions = "OptimalWorkingConditions";
		public static readonly PriteTra.Expression.StepString siaOptimalWorkingConditions = new PriteTra.Expression.StepString("OptimalWorkingConditions");
		public PriteTra.Common.Fields.BoolField OptimalWorkingConditions { get { return (PriteTra.Common.Fields.BoolField)Fields[aOptimalWorkingConditions]; } }

		public const string aAnyEnvirButWithDifficulties = "AnyEnvirButWithDifficulties";
		public static readonly PriteTra.Expression.StepString siaAnyEnvirButWithDifficulties = new PriteTra.Expression.StepString("AnyEnvirButWithDifficulties");
		public PriteTra.Common.Fields.BoolField AnyEnvirButWithDifficulties { get { return (PriteTra.Common.Fields.BoolField)Fields[aAnyEnvirButWithDifficulties]; } }

		public const string aWithAssistanceFromOthers = "WithAssistanceFromOthers";
		public static readonly PriteTra.Expression.StepString siaWithAssistanceFromOthers = new PriteTra.Expression.StepString("WithAssistanceFromOthers");
		public PriteTra.Common.Fields.BoolField WithAssistanceFromOthers { get { return (PriteTra.Common.Fields.BoolField)Fields[aWithAssistanceFromOthers]; } }


		public const string ObjectDescription = "Рекомендуемые условия труда";

        public const string _Entity = "AKUZ.IPRA_RECOM_LABOR_KIND";

		/// <summary>
		/// The base step runs first and the flag defaults are written after it. The four values
		/// below are therefore what the object holds when this method returns, whatever the base
		/// step assigned.
		/// </summary>
		protected override void Initialize()
        {
            base.Initialize();
            
            // Only the four flags get a default here; the identifier is not set in this method.
            NeedsExtraBreaks.Value = false;
            OptimalWorkingConditions.Value = false;
            AnyEnvirButWithDifficulties.Value = false;
            WithAssistanceFromOthers.Value = false;
            
        }


        /// <summary>
        /// Конструктор.
        /// </summary>
        public IPRA_RECOM_LABOR_KIND() : base(_Entity) { }


        /// <summary>
        /// Создает и возвращает экземпляр объекта.
        /// </summary>
		protected override BaseObject KernelGetObject()
		{
            // Creates the new object with this object's DataName; the result is an
            // IPRA_RECOM_LABOR_KIND.
            return new IPRA_RECOM_LABOR_KIND(this.DataName);
		}


		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IPRA_RECOM_LABOR_KIND(od, apartment, pkValue);
        }


		protected IPRA_RECOM_LABOR_KIND(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }


        protected IPRA_RECOM_LABOR_KIND(SerializationInfo info, StreamingContext context) : base(info, context) { }


        public static IPRA_RECOM_LABOR_KIND GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the inherited static lookup is used; otherwise the
            // apartment's lookup is used. A bool argument always lands here, and any other key
            // type goes to the overload below.
            return apartment == null ? (IPRA_RECOM_LABOR_KIND)GetInstance(_Entity, isNew) : (IPRA_RECOM_LABOR_KIND)apartment.GetInstance(_Entity, isNew);
        }


        public static IPRA_RECOM_LABOR_KIND GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (IPRA_RECOM_LABOR_KIND)GetInstance(_Entity, primaryKey) : (IPRA_RECOM_LABOR_KIND)apartment.GetInstance(_Entity, primaryKey);
        }


    } // class IPRA_RECOM_LABOR_KIND

} // namespace AKUZ.Entities
