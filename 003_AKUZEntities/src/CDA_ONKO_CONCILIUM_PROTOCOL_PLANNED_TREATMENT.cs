/*
 * Defines a persisted entity holding a start date-time, a Guid key, three EHR reference values and
 * a reference to a CDA_ONKO_SECTION_CONSILIUM_PROTOCOL. Every member is a typed view over a
 * name-keyed Fields slot, and each name has a StepString twin for path-based access. No
 * required-attribute or validation override exists here, so any checks on this entity come only
 * from AKUZDataObject.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT : AKUZDataObject
	{
		// Поля
		public const string aTreatBeginDateTime = "TreatBeginDateTime";
		public const string aCdaOnkoConciliumProtocolPlannedTreatmentID = "CdaOnkoConciliumProtocolPlannedTreatmentID";
		public const string pEhrRusC43013 = "EhrRusC43013";
		public const string pEhrRusC42001 = "EhrRusC42001";
		public const string pEhrRusTrt365 = "EhrRusTrt365";
		public const string pCdaOnkoSectionConsiliumProtocol = "CdaOnkoSectionConsiliumProtocol";

		public const string ObjectDescription = "Данные о планируемом лечении";
		public const string _Entity = "AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT";

        /// <summary>
        /// Path forms of the field names, for code that addresses attributes by StepString rather
        /// than by plain string.
        /// </summary>
        public static readonly StepString siaTreatBeginDateTime = new StepString(aTreatBeginDateTime);
		public static readonly StepString siaCdaOnkoConciliumProtocolPlannedTreatmentID = new StepString(aCdaOnkoConciliumProtocolPlannedTreatmentID);
		public static readonly StepString sipEhrRusC43013 = new StepString(pEhrRusC43013);
		public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
		public static readonly StepString sipEhrRusTrt365 = new StepString(pEhrRusTrt365);
		public static readonly StepString sipCdaOnkoSectionConsiliumProtocol = new StepString(pCdaOnkoSectionConsiliumProtocol);

		public CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT() : base(_Entity) {}
		protected CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT(string DataName) : base(DataName) {}
        protected CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Each factory override returns this exact type through the matching protected
        /// constructor. The parameterless variant reuses the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
			return new CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT(DataName);
        }

		#region Поле TreatBeginDateTime
		/// <summary>
		/// The DateTimeField wrapper is returned, not a DateTime, so reading or setting the date
		/// goes through the field object.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField TreatBeginDateTime { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aTreatBeginDateTime]; } }
		#endregion Поле TreatBeginDateTime

		#region Поле CdaOnkoConciliumProtocolPlannedTreatmentID
		public PriteTra.Common.Fields.GuidField CdaOnkoConciliumProtocolPlannedTreatmentID { get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaOnkoConciliumProtocolPlannedTreatmentID]; } }
		#endregion Поле CdaOnkoConciliumProtocolPlannedTreatmentID

		#region Поле EhrRusC43013
		public EHR.Entities.EHR_RUS_C43013 EhrRusC43013
        {
            get 
            { 
				// This is a cast of the raw slot value: a value of another type throws
				// InvalidCastException, and an empty slot gives null.
				return (EHR.Entities.EHR_RUS_C43013)Fields[pEhrRusC43013].Value;
			}
            set { Fields[pEhrRusC43013].Value = value; }
        }
		#endregion Поле EhrRusC43013

		#region Поле EhrRusC42001
		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
        {
            get 
            { 
				return (EHR.Entities.EHR_RUS_C42001)Fields[pEhrRusC42001].Value;
			}
            set { Fields[pEhrRusC42001].Value = value; }
        }
		#endregion Поле EhrRusC42001

		#region Поле EhrRusTrt365
		public EHR.Entities.EHR_RUS_TRT365 EhrRusTrt365
        {
            get 
            { 
				return (EHR.Entities.EHR_RUS_TRT365)Fields[pEhrRusTrt365].Value;
			}
            set { Fields[pEhrRusTrt365].Value = value; }
        }
		#endregion Поле EhrRusTrt365

		#region Поле CdaOnkoSectionConsiliumProtocol
		public CDA_ONKO_SECTION_CONSILIUM_PROTOCOL CdaOnkoSectionConsiliumProtocol
        {
            get 
            { 
				// Typed as the section class, the same type that CDA_ONKO_CONCILIUM_PROTOCOL
				// exposes as CdaOnkoSectionConsiliumProtocol.
				return (CDA_ONKO_SECTION_CONSILIUM_PROTOCOL)Fields[pCdaOnkoSectionConsiliumProtocol].Value;
			}
            set { Fields[pCdaOnkoSectionConsiliumProtocol].Value = value; }
        }
		#endregion Поле CdaOnkoSectionConsiliumProtocol

		public static new CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The apartment argument picks the source: null uses the static
			// BaseObject.GetInstance, and anything else asks that apartment. isNew is passed
			// through unchanged.
			return apartment == null ? (CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT)apartment.GetInstance(_Entity, isNew);
		}

		public static new CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Fetches by primary key instead of by the isNew flag. The key object is handed over
			// as given, and the result is cast to this class.
			return apartment == null ? (CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
