/*
 * Maps one stored record, tied to an MSE_REFERRAL_v2 through the MseReferralV2 relation, onto
 * typed accessors over the base class's Fields collection, each accessor keyed by one of the
 * string constants declared at the top. Callers obtain objects through the static GetInstance
 * overloads, which pass the _Entity name either to a supplied Apartment or to the static
 * BaseObject factory. The KernelGetObject overrides build the concrete class. The StepString
 * fields wrap the same key strings for use in expressions, so a key constant, its property and its
 * StepString must all refer to the same field name.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
	
	[Serializable]
	public class MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE : AKUZDataObject
	{
		/// <summary>
		/// These strings are the lookup keys into Fields. Renaming one here without also renaming
		/// the stored field makes the matching getter look up a different key.
		/// </summary>
		public const string aMseReferralV2AccompannyingDiseaseCodeID = @"MseReferralV2AccompannyingDiseaseCodeID";
		public const string aDiagnosisAccompanyingDiseaseCode = @"DiagnosisAccompanyingDiseaseCode";
		public const string aDiagnosisAccompanyingDisease = @"DiagnosisAccompanyingDisease";
		
		public const string pMseReferralV2 = @"MseReferralV2";
		
		public const string ObjectDescription = @"Направление на МСЭ (версия 2). Сопутствующее заболевание (Устаревшая сущность)";
		/// <summary>
		/// This matches the literal passed by the public constructor, and both GetInstance
		/// overloads pass it, so the two strings must stay identical.
		/// </summary>
		public const string _Entity = @"AKUZ.MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE";
		
		
		#region Constructors/destructor
		
		public MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE() : 
				base(@"AKUZ.MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE")
		{
		}
		
		protected MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE(string DataName) : 
				base(DataName)
		{
		}
		
        protected MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE(IObjectDescription od, Apartment apartment, Object pkValue) 
                : base(od, apartment, pkValue) 
        {
        }
		
		#region Serialization
		
        /// <summary>
        /// Конструктор для создания объекта из потока для сериализации
        /// </summary>
        protected MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE(SerializationInfo info, StreamingContext context) : 
                base(info, context)
		{
		}
		
		#endregion
		#endregion
		#region CLASSES INITIALIZER
		
		
		/// <summary>
		/// Builds this concrete class from a description, an apartment and a key value, handing all
		/// three unchanged to the protected constructor.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName, so the new object keeps any name given through the
			// protected string constructor rather than falling back to _Entity.
			return new MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE(DataName);
		}
		#endregion // CLASSES INITIALIZER
		
		#region PROPERTIES
		
		
		public PriteTra.Common.Fields.GuidField MseReferralV2AccompannyingDiseaseCodeID
		{
			get
			{
				return ((PriteTra.Common.Fields.GuidField)(this.Fields[aMseReferralV2AccompannyingDiseaseCodeID]));
			}
		}
		
		
		public PriteTra.Common.Fields.StringField DiagnosisAccompanyingDiseaseCode
		{
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aDiagnosisAccompanyingDiseaseCode]));
			}
		}
		
		
		public PriteTra.Common.Fields.StringField DiagnosisAccompanyingDisease
		{
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aDiagnosisAccompanyingDisease]));
			}
		}
		
		
		public MSE_REFERRAL_v2 MseReferralV2
		{
			get
			{
				// The relation value is cast, so a null Value yields null, and a value of any
				// other type throws InvalidCastException.
				return ((MSE_REFERRAL_v2)(this.Fields[pMseReferralV2].Value));
			}
			set
			{
				this.Fields[pMseReferralV2].Value = value;
			}
		}
		
		// Получение экземпляра объекта

		public static MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// With no apartment, creation goes through the static BaseObject factory; otherwise
			// the given apartment creates the object. Because isNew defaults to true, a call to
			// GetInstance() with no arguments binds to this overload.
			if (apartment == null) {
				return (MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE)PriteTra.Common.BaseObject.GetInstance(MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE._Entity, isNew);
			} else {
				return (MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE)apartment.GetInstance(MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE._Entity, isNew);
			}
		}
		
		// Грузим объект по PK

		public static MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// A primary key whose static type at the call site is bool binds to the isNew overload
			// instead, because an exact bool match beats object. Such a key must be typed as
			// object to reach this overload.
			if (apartment == null) {
				return (MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE)PriteTra.Common.BaseObject.GetInstance(MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE._Entity, primaryKey);
			} else {
				return (MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE)apartment.GetInstance(MSE_REFERRAL_v2_ACCOMPANNYING_DISEASE_CODE._Entity, primaryKey);
			}
		}
		#endregion
		#region STEP EXPRESSION
		
		public static readonly StepString siaMseReferralV2AccompannyingDiseaseCodeID = new StepString(aMseReferralV2AccompannyingDiseaseCodeID);
		public static readonly StepString siaDiagnosisAccompanyingDiseaseCode = new StepString(aDiagnosisAccompanyingDiseaseCode);
		public static readonly StepString siaDiagnosisAccompanyingDisease = new StepString(aDiagnosisAccompanyingDisease);
		
		public static readonly StepString sipMseReferralV2 = new StepString(pMseReferralV2);
		#endregion // STEP EXPRESSION
	}	
}
