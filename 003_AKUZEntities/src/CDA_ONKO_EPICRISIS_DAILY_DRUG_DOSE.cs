/*
 * Binds a stored record, described as drug prescription information, to an AKUZDataObject. It
 * holds a decimal dose quantity plus links to a CDA_ONKO_SECTION_EPICRISIS_DAILY record and to two
 * EHR_RUS entities that CDA_ONKO_DRUG also links to. Field-name constants key the inherited Fields
 * collection, StepString statics wrap the same names, and typed properties cast what they find
 * there. Static GetInstance overloads create or load instances globally or through an Apartment,
 * and the KernelGetObject overrides build this concrete type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

using EHR.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// All state lives in the inherited Fields; the SerializationInfo constructor lets the runtime
	/// restore serialized instances.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE : AKUZDataObject
	{
		
		#region Имена полей в БД
		/// <summary>
		/// Each constant must equal the stored field key, because the properties index Fields by
		/// these exact strings.
		/// </summary>
		public const string aCdaOnkoEpicrisisDailyDrugDoseID = "CdaOnkoEpicrisisDailyDrugDoseID";
		public const string aDoseQuantity = "DoseQuantity";
		public const string pCdaOnkoSectionEpicrisisDaily = "CdaOnkoSectionEpicrisisDaily";
		public const string pEhrRusDvl105 = "EhrRusDvl105";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		#endregion
		
		public const string ObjectDescription = "Информация о назначении лекарственных препаратов";
		/// <summary>
		/// Used by the public constructor and by both GetInstance overloads as the entity name to
		/// create or look up.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE";
        #region Constructors
		
		public CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE() : base(_Entity) { }
		protected CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE(string DataName) : base(DataName) { }
		protected CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		            /// <summary>
		            /// Deserialization constructor; restoration is left entirely to the base class.
		            /// </summary>
		            protected CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion
		/// <summary>
		/// Static wrappers built once from the name constants, keeping the sia/sip prefix split of
		/// the a/p names.
		/// </summary>
		public static readonly StepString siaCdaOnkoEpicrisisDailyDrugDoseID = new StepString(aCdaOnkoEpicrisisDailyDrugDoseID);
		public static readonly StepString siaDoseQuantity = new StepString(aDoseQuantity);
		public static readonly StepString sipCdaOnkoSectionEpicrisisDaily = new StepString(pCdaOnkoSectionEpicrisisDaily);
		public static readonly StepString sipEhrRusDvl105 = new StepString(pEhrRusDvl105);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);

		#region override KernelGetObject
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName so a derived or renamed instance reproduces itself under
			// the same name.
			return new CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE(this.DataName);
		}
		#endregion
		#region Get Properties
		public GuidField CdaOnkoEpicrisisDailyDrugDoseID
		{
			get { return  (GuidField)Fields[aCdaOnkoEpicrisisDailyDrugDoseID]; }
		}
		/// <summary>
		/// Decimal field, unlike the integer Dosage field of CDA_ONKO_DRUG, so a dose such as 0.5
		/// is held exactly instead of being truncated.
		/// </summary>
		public DecimalField DoseQuantity
		{
			get { return  (DecimalField)Fields[aDoseQuantity]; }
		}
		/// <summary>
		/// Returns the linked record by casting Value; null passes through as null, a wrong type
		/// throws InvalidCastException.
		/// </summary>
		public CDA_ONKO_SECTION_EPICRISIS_DAILY CdaOnkoSectionEpicrisisDaily
        {
			get { return  (CDA_ONKO_SECTION_EPICRISIS_DAILY)Fields[pCdaOnkoSectionEpicrisisDaily].Value; }
			set { Fields[pCdaOnkoSectionEpicrisisDaily].Value = value; }
		}
		public EHR_RUS_DVL105 EhrRusDvl105
        {
			get { return  (EHR_RUS_DVL105)Fields[pEhrRusDvl105].Value; }
			set { Fields[pEhrRusDvl105].Value = value; }
		}
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
			get { return  (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}
		
		#endregion
		#region Статические методы

		/// <summary>
		/// GetInstance() binds here with isNew true; a non-null apartment takes over creation from
		/// the inherited static lookup.
		/// </summary>
		public static CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE)GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing record by key; the result is downcast, so a lookup of another type
		/// throws.
		/// </summary>
		public static CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE)GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE)apartment.GetInstance(_Entity, primaryKey);
		}




		#endregion

		
	}
}
