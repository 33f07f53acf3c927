/*
 * Maps one stored record, described as data on prescribed drugs (oncology), onto an
 * AKUZDataObject. String constants name its stored fields: the a prefix marks plain value fields
 * and the p prefix marks links to other entities, and matching StepString statics wrap the same
 * names. Typed properties read everything through the inherited Fields collection. Value fields
 * hand back the field object itself, while links return the cast Value and have a setter.
 * Instances come from the static GetInstance overloads, either globally or through a given
 * Apartment, and the KernelGetObject overrides let the base class build objects of this exact
 * type.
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
	/// The class declares no instance fields, so every value it exposes lives in the inherited
	/// Fields collection. The protected SerializationInfo constructor below is what lets the
	/// runtime restore a serialized instance.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_DRUG : AKUZDataObject
	{
		
		#region Имена полей в БД
		/// <summary>
		/// Keys into Fields; each string must match the stored field name exactly, since every
		/// getter indexes Fields by it and a renamed constant silently points a property at another
		/// field.
		/// </summary>
		public const string aCdaOnkoDrugID = "CdaOnkoDrugID";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aDosage = "Dosage";
		public const string aQuantityDosageForm = "QuantityDosageForm";
		public const string aDosageAmount = "DosageAmount";
		public const string aFrequencyAdmission = "FrequencyAdmission";
		public const string aStopDrugsDateTime = "StopDrugsDateTime";
		/// <summary>
		/// Reference fields; their properties cast Fields[name].Value to the entity class of the
		/// same spelling, so the name and the type change together.
		/// </summary>
		public const string pEhrRusDvl105 = "EhrRusDvl105";
		public const string pEhrRus2m69i03gtd = "EhrRus2m69i03gtd";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string pEhrRus4qq6mu8ano = "EhrRus4qq6mu8ano";
		public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
		public const string pEhrRusA4HN5A96VT = "EhrRusA4HN5A96VT";
		public const string pCdaOnkoSectionDrug = "CdaOnkoSectionDrug";
		#endregion
		
		/// <summary>
		/// Human-readable description kept as a constant; nothing in this class reads it.
		/// </summary>
		public const string ObjectDescription = "Данные о назначенных препаратах (онко)";
		/// <summary>
		/// Entity name passed to the public constructor and to every GetInstance lookup; changing
		/// it changes which object description both creation and loading use.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_DRUG";
        #region Constructors
		
		public CDA_ONKO_DRUG() : base(_Entity) { }
		/// <summary>
		/// Protected so that KernelGetObject() and derived classes can create an instance under a
		/// data name other than _Entity.
		/// </summary>
		protected CDA_ONKO_DRUG(string DataName) : base(DataName) { }
		/// <summary>
		/// Used by the three-argument KernelGetObject to build an instance bound to an apartment
		/// and a primary key value.
		/// </summary>
		protected CDA_ONKO_DRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		            /// <summary>
		            /// Deserialization constructor that hands all restoration to the base class;
		            /// without it a [Serializable] type whose base restores from SerializationInfo
		            /// cannot be rebuilt.
		            /// </summary>
		            protected CDA_ONKO_DRUG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion
		/// <summary>
		/// Created once per type from the constants above; the sia and sip prefixes follow the a
		/// and p split of the names they wrap.
		/// </summary>
		public static readonly StepString siaCdaOnkoDrugID = new StepString(aCdaOnkoDrugID);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);
		public static readonly StepString siaDosage = new StepString(aDosage);
		public static readonly StepString siaQuantityDosageForm = new StepString(aQuantityDosageForm);
		public static readonly StepString siaDosageAmount = new StepString(aDosageAmount);
		public static readonly StepString siaFrequencyAdmission = new StepString(aFrequencyAdmission);
		public static readonly StepString siaStopDrugsDateTime = new StepString(aStopDrugsDateTime);
		public static readonly StepString sipEhrRusDvl105 = new StepString(pEhrRusDvl105);
		public static readonly StepString sipEhrRus2m69i03gtd = new StepString(pEhrRus2m69i03gtd);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
		public static readonly StepString sipEhrRus4qq6mu8ano = new StepString(pEhrRus4qq6mu8ano);
		public static readonly StepString sipEhrRusD4U765T5TH = new StepString(pEhrRusD4U765T5TH);
		public static readonly StepString sipEhrRusA4HN5A96VT = new StepString(pEhrRusA4HN5A96VT);
		public static readonly StepString sipCdaOnkoSectionDrug = new StepString(pCdaOnkoSectionDrug);

		#region override KernelGetObject
		/// <summary>
		/// Both overrides return this concrete type rather than a base object, so the downcasts in
		/// GetInstance can succeed on objects the base class builds.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_DRUG(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName rather than _Entity, so an instance created under another data
			// name yields a new object with that same name.
			return new CDA_ONKO_DRUG(this.DataName);
		}
		#endregion
		#region Get Properties
		/// <summary>
		/// Read-only: callers get the field object and work through its own members; the explicit
		/// cast throws InvalidCastException if the stored field is of a different field type.
		/// </summary>
		public GuidField CdaOnkoDrugID
		{
			get { return  (GuidField)Fields[aCdaOnkoDrugID]; }
		}
		public DateTimeField DateBegin
		{
			get { return  (DateTimeField)Fields[aDateBegin]; }
		}
		public DateTimeField DateEnd
		{
			get { return  (DateTimeField)Fields[aDateEnd]; }
		}
		public IntField Dosage
		{
			get { return  (IntField)Fields[aDosage]; }
		}
		public StringField QuantityDosageForm
		{
			get { return  (StringField)Fields[aQuantityDosageForm]; }
		}
		public StringField DosageAmount
		{
			get { return  (StringField)Fields[aDosageAmount]; }
		}
		public StringField FrequencyAdmission
		{
			get { return  (StringField)Fields[aFrequencyAdmission]; }
		}
		public DateTimeField StopDrugsDateTime
		{
			get { return  (DateTimeField)Fields[aStopDrugsDateTime]; }
		}
		/// <summary>
		/// Unwraps Value: a null Value yields null, a Value of another type throws
		/// InvalidCastException, and the setter stores the entity object straight into the field.
		/// </summary>
		public EHR_RUS_DVL105 EhrRusDvl105
        {
			get { return  (EHR_RUS_DVL105)Fields[pEhrRusDvl105].Value; }
			set { Fields[pEhrRusDvl105].Value = value; }
		}
		public EHR_RUS_2M69I03GTD EhrRus2m69i03gtd
        {
			get { return  (EHR_RUS_2M69I03GTD)Fields[pEhrRus2m69i03gtd].Value; }
			set { Fields[pEhrRus2m69i03gtd].Value = value; }
		}
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
			get { return  (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}
		public EHR_RUS_4QQ6MU8ANO EhrRus4qq6mu8ano
        {
			get { return  (EHR_RUS_4QQ6MU8ANO)Fields[pEhrRus4qq6mu8ano].Value; }
			set { Fields[pEhrRus4qq6mu8ano].Value = value; }
		}
		public EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
        {
			get { return  (EHR_RUS_D4U765T5TH)Fields[pEhrRusD4U765T5TH].Value; }
			set { Fields[pEhrRusD4U765T5TH].Value = value; }
		}
		public EHR_RUS_A4HN5A96VT EhrRusA4HN5A96VT
        {
			get { return  (EHR_RUS_A4HN5A96VT)Fields[pEhrRusA4HN5A96VT].Value; }
			set { Fields[pEhrRusA4HN5A96VT].Value = value; }
		}
		public CDA_ONKO_SECTION_DRUG CdaOnkoSectionDrug
        {
			get { return  (CDA_ONKO_SECTION_DRUG)Fields[pCdaOnkoSectionDrug].Value; }
			set { Fields[pCdaOnkoSectionDrug].Value = value; }
		}
		
		#endregion
		#region Статические методы

		/// <summary>
		/// With no apartment the inherited static lookup is used, otherwise the apartment creates
		/// or fetches the object. GetInstance() with no arguments binds here and, since isNew
		/// defaults to true, asks for a new record. A bool literal picks this overload, while a
		/// bool boxed as object would go to the primary-key one.
		/// </summary>
		public static CDA_ONKO_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_DRUG)GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_DRUG)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key; the cast keeps a null result as null but throws if the lookup
		/// yields an object of another type.
		/// </summary>
		public static CDA_ONKO_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_DRUG)GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_DRUG)apartment.GetInstance(_Entity, primaryKey);
		}




		#endregion

		
	}
}
