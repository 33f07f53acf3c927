/*
 * Holds the disability part of a referral to a treatment place: a set date, a text value, a Guid
 * identifier and references to four EHR entities and to the parent CDA_ROUTE_TO_TREATMENT_PLACE.
 * The properties read and write these values through the inherited Fields store. During validation
 * the required-attribute list always names the four EHR references and both plain values, with
 * IdEHR required on the EhrRusAlghe42g4b reference. InternalValidate reports missing values only
 * when that reference is set and its IdEHR equals 1. The GetInstance overloads create or load
 * instances through an Apartment or the base static lookup.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Transactions;
using EHR.Entities;





namespace AKUZ.Entities
{
	/// <summary>
	/// Инвалидность
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DISABILITY_ROUTE : AKUZDataObject
	{

//begin UserStatements

//end UserStatements

		public const string aDisabilitySetDate = @"DisabilitySetDate";
		/// <summary>
		/// Key of the text field that InternalValidate checks with IsEmpty.
		/// </summary>
		public const string aChildDisability = @"ChildDisability";
		public const string aCdaSectionDisabilityRouteID = @"CdaSectionDisabilityRouteID";

		/// <summary>
		/// Key of the reference whose IdEHR value decides whether the other fields are checked.
		/// </summary>
		public const string pEhrRusAlghe42g4b = @"EhrRusAlghe42g4b";
		public const string pEhrRusP360COA3OB = @"EhrRusP360COA3OB";
		public const string pEhrRusU1FH80PJ5V = @"EhrRusU1FH80PJ5V";
		public const string pEhrRusSvs747 = @"EhrRusSvs747";
		/// <summary>
		/// Key of the reference to the parent route record.
		/// </summary>
		public const string pCdaRouteToTreatmentPlace = @"CdaRouteToTreatmentPlace";

	  	public const string ObjectDescription = @"Инвалидность";

		/// <summary>
		/// Entity key for GetInstance; it must match the name passed to the base in the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DISABILITY_ROUTE";
		public CDA_SECTION_DISABILITY_ROUTE():
			base("AKUZ.CDA_SECTION_DISABILITY_ROUTE")
		{
		}

		protected CDA_SECTION_DISABILITY_ROUTE(string DataName):
			base(DataName)
		{
		}

		protected CDA_SECTION_DISABILITY_ROUTE(IObjectDescription od, Apartment apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DISABILITY_ROUTE(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DISABILITY_ROUTE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DISABILITY_ROUTE(DataName);
		}

//#region Accessor

		public  DateTimeField  DisabilitySetDate
		{
			get
			{
				// Returns the field object, so absence is tested through its IsNull rather than by
				// comparing the returned object to null.
				return (DateTimeField)Fields[aDisabilitySetDate];
			}
		}

		public  StringField  ChildDisability
		{
			get
			{
				return (StringField)Fields[aChildDisability];
			}
		}

		public  GuidField  CdaSectionDisabilityRouteID
		{
			get
			{
				return (GuidField)Fields[aCdaSectionDisabilityRouteID];
			}
		}

		public EHR_RUS_ALGHE42G4B EhrRusAlghe42g4b
		{
			get
			{
				// A stored value of another BaseObject type throws InvalidCastException; a null
				// value casts to null, which InternalValidate tests for.
				return (EHR_RUS_ALGHE42G4B)Fields[pEhrRusAlghe42g4b].Value;
			}

			set
			{
				Fields[pEhrRusAlghe42g4b].Value = (BaseObject)value;
			}
		}
		public EHR_RUS_P360COA3OB EhrRusP360COA3OB
		{
			get
			{
				return (EHR_RUS_P360COA3OB)Fields[pEhrRusP360COA3OB].Value;
			}

			set
			{
				Fields[pEhrRusP360COA3OB].Value = (BaseObject)value;
			}
		}
		public EHR_RUS_U1FH80PJ5V EhrRusU1FH80PJ5V
		{
			get
			{
				return (EHR_RUS_U1FH80PJ5V)Fields[pEhrRusU1FH80PJ5V].Value;
			}

			set
			{
				Fields[pEhrRusU1FH80PJ5V].Value = (BaseObject)value;
			}
		}
		public EHR_RUS_SVS747 EhrRusSvs747
		{
			get
			{
				return (EHR_RUS_SVS747)Fields[pEhrRusSvs747].Value;
			}

			set
			{
				Fields[pEhrRusSvs747].Value = (BaseObject)value;
			}
		}
		public CDA_ROUTE_TO_TREATMENT_PLACE CdaRouteToTreatmentPlace
		{
			get
			{
				// Unwraps the parent route reference stored in the Fields store.
				return (CDA_ROUTE_TO_TREATMENT_PLACE)Fields[pCdaRouteToTreatmentPlace].Value;
			}

			set
			{
				Fields[pCdaRouteToTreatmentPlace].Value = (BaseObject)value;
			}
		}
		/// <summary>
		/// Path steps mirroring the keys above; sia steps name plain attributes and sip steps name
		/// references.
		/// </summary>
		public static readonly StepString siaDisabilitySetDate = new StepString("DisabilitySetDate");
		public static readonly StepString siaChildDisability = new StepString("ChildDisability");
		public static readonly StepString siaCdaSectionDisabilityRouteID = new StepString("CdaSectionDisabilityRouteID");
		public static readonly StepString sipEhrRusAlghe42g4b = new StepString("EhrRusAlghe42g4b");
		public static readonly StepString sipEhrRusP360COA3OB = new StepString("EhrRusP360COA3OB");
		public static readonly StepString sipEhrRusU1FH80PJ5V = new StepString("EhrRusU1FH80PJ5V");
		public static readonly StepString sipEhrRusSvs747 = new StepString("EhrRusSvs747");
		public static readonly StepString sipCdaRouteToTreatmentPlace = new StepString("CdaRouteToTreatmentPlace");
//#endregion Accessor

		public static CDA_SECTION_DISABILITY_ROUTE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the base static lookup; otherwise the apartment creates
			// the instance.
			if (apartment == null)
				return (CDA_SECTION_DISABILITY_ROUTE) GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DISABILITY_ROUTE) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A new object; with needBindToSerializedData it is made in the apartment given (bound to its data and sent with
		/// it), otherwise outside any apartment.
		/// </summary>
		public static CDA_SECTION_DISABILITY_ROUTE GetInstance(Apartment Apartment, bool needBindToSerializedData)
		{
			// Always creates a new object; when needBindToSerializedData is false, the given
			// apartment is ignored even if it is not null.
			return GetInstance(true, needBindToSerializedData ? Apartment : null);
		}

		public static CDA_SECTION_DISABILITY_ROUTE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key load with the same apartment routing as the creation overload.
			if (apartment == null)
				return (CDA_SECTION_DISABILITY_ROUTE) GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DISABILITY_ROUTE) apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection patchs = base.GetRequiredAttributes(context);

//begin user code GetRequiredAttributes
			if (context is ValidationContext) {
				// The two-step Path requires the IdEHR attribute of the referenced object, not
				// merely the presence of the reference.
				patchs.Add(new Path(sipEhrRusAlghe42g4b,EHR_RUS_ALGHE42G4B.siaIdEHR));
				// Unlike InternalValidate, these paths are listed as required regardless of the
				// IdEHR value.
				patchs.Add(sipEhrRusP360COA3OB);
				patchs.Add(sipEhrRusSvs747);
				patchs.Add(sipEhrRusU1FH80PJ5V);
				patchs.Add(siaChildDisability);
				patchs.Add(siaDisabilitySetDate);
			}
//end user code GetRequiredAttributes
			return patchs;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);

//begin user code InternalValidate
			if (EhrRusAlghe42g4b != null && EhrRusAlghe42g4b.IdEHR.Value == 1) {
				// Each missing reference is recorded under its own sip path with the message
				// "Обязательное поле" (required field).
				if (EhrRusP360COA3OB == null) {
					validateErrors[this,sipEhrRusP360COA3OB] = "Обязательное поле";
				}
				if (EhrRusSvs747 == null) {
					validateErrors[this,sipEhrRusSvs747] = "Обязательное поле";
				}
				if (EhrRusU1FH80PJ5V == null) {
					validateErrors[this,sipEhrRusU1FH80PJ5V] = "Обязательное поле";
				}
				// The date counts as missing only when its field IsNull.
				if (DisabilitySetDate.IsNull) {
					validateErrors[this,siaDisabilitySetDate] = "Обязательное поле";
				}
				// The text value is tested with IsEmpty rather than IsNull.
				if (ChildDisability.IsEmpty) {
					validateErrors[this,siaChildDisability] = "Обязательное поле";
				}
			}
//end user code InternalValidate
			return validateErrors;
		}
//#region Utils

//#endregion Utils

	}
}
