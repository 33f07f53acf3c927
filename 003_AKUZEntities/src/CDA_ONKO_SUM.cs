/*
 * Defines a record keyed by a Guid that references one CDA_ONKO_PROC and owns two child lists of
 * CDA_DRUG_ONKO and CDA_NONGRUG_ONKO objects. Unlike the plain entities, it extends validation.
 * GetRequiredAttributes adds each child type's required attributes under the matching collection
 * step. InternalValidate then runs collection validation for whichever lists are non-empty, and
 * the sic steps tie the child lists to both overrides.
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
	public class CDA_ONKO_SUM : AKUZDataObject {
		#region Constants
		public new const string ObjectDescription = "Информация о лечении";
		public new const string _Entity = "AKUZ.CDA_ONKO_SUM";
		public const string aCdaOnkoSumID = "CdaOnkoSumID";
		public const string pCdaOnkoProc = "CdaOnkoProc";
		public const string cCdaDrugOnkos = "CdaDrugOnkos";
		public const string cCdaNongrugOnkos = "CdaNongrugOnkos";
		#endregion

		#region Constructors
		public CDA_ONKO_SUM() : base("AKUZ.CDA_ONKO_SUM") {}
		protected CDA_ONKO_SUM(string DataName) : base(DataName) {}
		protected CDA_ONKO_SUM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_ONKO_SUM(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region BaseObject implementation
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_ONKO_SUM(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new CDA_ONKO_SUM(DataName);
		}
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			// The method starts from the base result so that the record's own required attributes
			// are kept, and the child additions only extend it.
			PathsCollection apoResult = base.GetRequiredAttributes(context);
			// Child requirements are added only for a ValidationContext, so any other
			// RequiredAttributeContext gets the base paths alone.
			if(context is ValidationContext) {
				apoResult.GetCollection(sicCdaDrugOnkos).Add(GetRequiredAttributes(CDA_DRUG_ONKO._Entity, context));
				apoResult.GetCollection(sicCdaNongrugOnkos).Add(GetRequiredAttributes(CDA_NONGRUG_ONKO._Entity, context));
			}
			return apoResult;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection apoResult = base.InternalValidate(context);
			// The Count checks skip empty lists, so when there are no drug entries the first
			// Validate call never runs. Both calls receive the same apoResult, and that collection
			// is what gets returned.
			if(CdaDrugOnkos.Count > 0) Validate(context, sicCdaDrugOnkos, apoResult);
			if(CdaNongrugOnkos.Count > 0) Validate(context, sicCdaNongrugOnkos, apoResult);
			return apoResult;
		}
		#endregion

		#region Members
		public GuidField CdaOnkoSumID 	{ get { return (GuidField)Fields[aCdaOnkoSumID]; } }
		public CDA_ONKO_PROC CdaOnkoProc 	{ get { return (CDA_ONKO_PROC)(Fields[pCdaOnkoProc].Value); } set { Fields[pCdaOnkoProc].Value = value; } }
		/// <summary>
		/// The list has no setter because it lives in Fields, so callers work on the returned list.
		/// </summary>
		public ChildList CdaDrugOnkos 	{ get { return (ChildList)Fields[cCdaDrugOnkos]; } }
		public ChildList CdaNongrugOnkos 	{ get { return (ChildList)Fields[cCdaNongrugOnkos]; } }
		#endregion

		#region GetInstance
		public static CDA_ONKO_SUM GetInstance(bool isNew = true, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SUM)BaseObject.GetInstance(_Entity, isNew);
			return  (CDA_ONKO_SUM)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_ONKO_SUM GetInstance(object primaryKey, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SUM)BaseObject.GetInstance(_Entity, primaryKey);
			return  (CDA_ONKO_SUM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps
		public static readonly StepString siaCdaOnkoSumID = new StepString(aCdaOnkoSumID);
		public static readonly StepString sipCdaOnkoProc = new StepString(pCdaOnkoProc);
		/// <summary>
		/// Both validation overrides above use this step as the path to the drug child list, so
		/// renaming cCdaDrugOnkos affects both of them.
		/// </summary>
		public static readonly StepString sicCdaDrugOnkos = new StepString(cCdaDrugOnkos);
		public static readonly StepString sicCdaNongrugOnkos = new StepString(cCdaNongrugOnkos);
		#endregion

	} // end of CDA_ONKO_SUM
} // end of AKUZ.Entities
