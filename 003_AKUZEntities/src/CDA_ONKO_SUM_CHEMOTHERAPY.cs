/*
 * Defines a record keyed by a Guid that references one EHR.Entities.EHR_RUS_C43013 object and one
 * CDA_ONKO_SECTION_SUM, and owns a child list of CDA_ONKO_CHEMOTHERAPY_CYCLE objects. Its
 * validation reaches into the children. GetRequiredAttributes registers the cycle type's required
 * attributes under the cycles step during validation, and InternalValidate validates each cycle
 * and joins its errors into this record's result.
 */
namespace AKUZ.Entities {
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;

	[Serializable]
	public class CDA_ONKO_SUM_CHEMOTHERAPY : AKUZDataObject {
		#region Constants
		public new const string ObjectDescription = "Метод лечения Химиотерапия";
		public new const string _Entity = "AKUZ.CDA_ONKO_SUM_CHEMOTHERAPY";
		public const string aCdaOnkoSumChemotherapyID = "CdaOnkoSumChemotherapyID";
		public const string pEhrRusC43013 = "EhrRusC43013";
		public const string pCdaOnkoSectionSum = "CdaOnkoSectionSum";
		public const string cCdaOnkoChemotherapyCycles = "CdaOnkoChemotherapyCycles";
		#endregion

		#region Constructors
		public CDA_ONKO_SUM_CHEMOTHERAPY() : base("AKUZ.CDA_ONKO_SUM_CHEMOTHERAPY") {}
		protected CDA_ONKO_SUM_CHEMOTHERAPY(string DataName) : base(DataName) {}
		protected CDA_ONKO_SUM_CHEMOTHERAPY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_ONKO_SUM_CHEMOTHERAPY(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region BaseObject implementation
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_ONKO_SUM_CHEMOTHERAPY(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new CDA_ONKO_SUM_CHEMOTHERAPY(DataName);
		}
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection apoResult = base.GetRequiredAttributes(context);
			// Any context that is not a ValidationContext gets only the base paths, without the
			// cycle requirements.
			if(context is ValidationContext) {
				apoResult.GetCollection(sicCdaOnkoChemotherapyCycles).Add(GetRequiredAttributes(CDA_ONKO_CHEMOTHERAPY_CYCLE._Entity, context));
			}
			return apoResult;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			// Base errors are collected first, and cycle errors are joined onto that same
			// collection afterwards.
			ValidateErrorsCollection apoResult = base.InternalValidate(context);
			// Unlike CDA_ONKO_SUM, this has no Count check, so an empty list runs the loop zero
			// times and returns the base result unchanged. The foreach casts each element to
			// CDA_ONKO_CHEMOTHERAPY_CYCLE, so an item of any other type in the list throws
			// InvalidCastException.
			foreach(CDA_ONKO_CHEMOTHERAPY_CYCLE Current in CdaOnkoChemotherapyCycles)
				apoResult.Join(Current.Validate(context));
			return apoResult;
		}
		#endregion

		#region Members
		public GuidField CdaOnkoSumChemotherapyID 	{ get { return (GuidField)Fields[aCdaOnkoSumChemotherapyID]; } }
		public EHR.Entities.EHR_RUS_C43013 EhrRusC43013 	{ get { return (EHR.Entities.EHR_RUS_C43013)(Fields[pEhrRusC43013].Value); } set { Fields[pEhrRusC43013].Value = value; } }
		public CDA_ONKO_SECTION_SUM CdaOnkoSectionSum 	{ get { return (CDA_ONKO_SECTION_SUM)(Fields[pCdaOnkoSectionSum].Value); } set { Fields[pCdaOnkoSectionSum].Value = value; } }
		/// <summary>
		/// The list is exposed without a setter because Fields owns it, and this is the collection
		/// that InternalValidate walks.
		/// </summary>
		public ChildList CdaOnkoChemotherapyCycles 	{ get { return (ChildList)Fields[cCdaOnkoChemotherapyCycles]; } }
		#endregion

		#region GetInstance
		/// <summary>
		/// isNew defaults to true, so both GetInstance() and GetInstance(apartment: a) pass true to
		/// the underlying lookup.
		/// </summary>
		public static CDA_ONKO_SUM_CHEMOTHERAPY GetInstance(bool isNew = true, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SUM_CHEMOTHERAPY)BaseObject.GetInstance(_Entity, isNew);
			return  (CDA_ONKO_SUM_CHEMOTHERAPY)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_ONKO_SUM_CHEMOTHERAPY GetInstance(object primaryKey, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SUM_CHEMOTHERAPY)BaseObject.GetInstance(_Entity, primaryKey);
			return  (CDA_ONKO_SUM_CHEMOTHERAPY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps
		public static readonly StepString siaCdaOnkoSumChemotherapyID = new StepString(aCdaOnkoSumChemotherapyID);
		public static readonly StepString sipEhrRusC43013 = new StepString(pEhrRusC43013);
		public static readonly StepString sipCdaOnkoSectionSum = new StepString(pCdaOnkoSectionSum);
		/// <summary>
		/// GetRequiredAttributes uses this step for the cycles list to pick the collection that
		/// receives the cycle requirements.
		/// </summary>
		public static readonly StepString sicCdaOnkoChemotherapyCycles = new StepString(cCdaOnkoChemotherapyCycles);
		#endregion

	} // end of CDA_ONKO_SUM_CHEMOTHERAPY
} // end of AKUZ.Entities
