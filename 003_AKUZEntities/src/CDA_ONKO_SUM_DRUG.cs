/*
 * Defines a record with a Guid key, begin and end DateTimeFields, a Signature StringField, and
 * references to one EHR.Entities.EHR_RUS_DVL105 object and one CDA_ONKO_SECTION_SUM. It adds no
 * validation of its own, so any checks come from inherited code. Field access, instance lookup and
 * StepString paths follow the same name-constant pattern: each property indexes Fields by its
 * constant, and each step wraps that constant.
 */
namespace AKUZ.Entities {
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;

	[Serializable]
	public class CDA_ONKO_SUM_DRUG : AKUZDataObject {
		#region Constants
		public new const string ObjectDescription = "Медикаментозное лечение";
		public new const string _Entity = "AKUZ.CDA_ONKO_SUM_DRUG";
		public const string aCdaOnkoSumDrugID = "CdaOnkoSumDrugID";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		/// <summary>
		/// Signature is a plain StringField, and this class neither formats nor checks its content.
		/// </summary>
		public const string aSignature = "Signature";
		public const string pEhrRusDvl105 = "EhrRusDvl105";
		public const string pCdaOnkoSectionSum = "CdaOnkoSectionSum";
		#endregion

		#region Constructors
		public CDA_ONKO_SUM_DRUG() : base("AKUZ.CDA_ONKO_SUM_DRUG") {}
		protected CDA_ONKO_SUM_DRUG(string DataName) : base(DataName) {}
		protected CDA_ONKO_SUM_DRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_ONKO_SUM_DRUG(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region BaseObject implementation
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_ONKO_SUM_DRUG(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new CDA_ONKO_SUM_DRUG(DataName);
		}
		#endregion

		#region Members
		public GuidField CdaOnkoSumDrugID 	{ get { return (GuidField)Fields[aCdaOnkoSumDrugID]; } }
		public DateTimeField DateBegin 	{ get { return (DateTimeField)Fields[aDateBegin]; } }
		public DateTimeField DateEnd 	{ get { return (DateTimeField)Fields[aDateEnd]; } }
		/// <summary>
		/// Like the DateTimeField accessors above, this returns the field object itself rather than
		/// its value, so callers read and assign through that object.
		/// </summary>
		public StringField Signature 	{ get { return (StringField)Fields[aSignature]; } }
		public EHR.Entities.EHR_RUS_DVL105 EhrRusDvl105 	{ get { return (EHR.Entities.EHR_RUS_DVL105)(Fields[pEhrRusDvl105].Value); } set { Fields[pEhrRusDvl105].Value = value; } }
		/// <summary>
		/// This returns null while no section is set, because casting a null Value to a class type
		/// yields null.
		/// </summary>
		public CDA_ONKO_SECTION_SUM CdaOnkoSectionSum 	{ get { return (CDA_ONKO_SECTION_SUM)(Fields[pCdaOnkoSectionSum].Value); } set { Fields[pCdaOnkoSectionSum].Value = value; } }
		#endregion

		#region GetInstance
		public static CDA_ONKO_SUM_DRUG GetInstance(bool isNew = true, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SUM_DRUG)BaseObject.GetInstance(_Entity, isNew);
			return  (CDA_ONKO_SUM_DRUG)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// A non-null apartment takes precedence, and only when it is null does the lookup fall
		/// back to the static BaseObject.GetInstance.
		/// </summary>
		public static CDA_ONKO_SUM_DRUG GetInstance(object primaryKey, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SUM_DRUG)BaseObject.GetInstance(_Entity, primaryKey);
			return  (CDA_ONKO_SUM_DRUG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps
		/// <summary>
		/// These step values are built once when the type is initialized, as static readonly
		/// fields, and are shared by all instances.
		/// </summary>
		public static readonly StepString siaCdaOnkoSumDrugID = new StepString(aCdaOnkoSumDrugID);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);
		public static readonly StepString siaSignature = new StepString(aSignature);
		public static readonly StepString sipEhrRusDvl105 = new StepString(pEhrRusDvl105);
		public static readonly StepString sipCdaOnkoSectionSum = new StepString(pCdaOnkoSectionSum);
		#endregion

	} // end of CDA_ONKO_SUM_DRUG
} // end of AKUZ.Entities
