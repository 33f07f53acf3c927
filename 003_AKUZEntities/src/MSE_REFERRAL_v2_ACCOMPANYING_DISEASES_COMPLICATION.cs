/*
 * Exposes a record holding a complication of accompanying diseases (a text field plus a separate
 * code string) as typed field accessors over the inherited Fields collection, with a
 * back-reference to its MSE_REFERRAL_v2 parent. The constants at the top are the keys that the
 * getters index Fields with. The static GetInstance overloads resolve the _Entity name through an
 * Apartment when one is given, and through BaseObject otherwise. The KernelGetObject overrides let
 * the framework create this concrete type. The StepString fields carry the same keys into
 * expressions.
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
	public class MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION : AKUZDataObject
	{
		public const string aMseReferralV2AccompanyingDiseasesComplicationID = @"MseReferralV2AccompanyingDiseasesComplicationID";
		public const string aDiagnosisAccompanyingDiseasesComplication = @"DiagnosisAccompanyingDiseasesComplication";
		/// <summary>
		/// The code and the text of the complication are separate StringFields, so neither getter
		/// fills in or checks the other.
		/// </summary>
		public const string aDiagnosisAccompanyingDiseasesComplicationMkbCode = @"DiagnosisAccompanyingDiseasesComplicationMkbCode";
		
		public const string pMseReferralV2 = @"MseReferralV2";
		
		public const string ObjectDescription = @"Направление на МСЭ (версия 2). Осложнение сопутствующих заболеваний (Устаревшая сущность)";
		/// <summary>
		/// Also passed verbatim as a literal in the public constructor, so a change here must be
		/// mirrored there or GetInstance and direct construction will disagree on the entity name.
		/// </summary>
		public const string _Entity = @"AKUZ.MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION";
		
		
		#region Constructors/destructor
		
		public MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION() : 
				base(@"AKUZ.MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION")
		{
		}
		
		protected MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION(string DataName) : 
				base(DataName)
		{
		}
		
        protected MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION(IObjectDescription od, Apartment apartment, Object pkValue) 
                : base(od, apartment, pkValue) 
        {
        }
		
		#region Serialization
		
        /// <summary>
        /// Конструктор для создания объекта из потока для сериализации
        /// </summary>
        protected MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION(SerializationInfo info, StreamingContext context) : 
                base(info, context)
		{
		}
		
		#endregion
		#endregion
		#region CLASSES INITIALIZER
		
		
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			// Forwards its arguments unchanged to the protected three-argument constructor, so any
			// key handling is left to the base class.
			return new MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName rather than _Entity, preserving a name supplied through
			// the protected string constructor.
			return new MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION(DataName);
		}
		#endregion // CLASSES INITIALIZER
		
		#region PROPERTIES
		
		
		public PriteTra.Common.Fields.GuidField MseReferralV2AccompanyingDiseasesComplicationID
		{
			get
			{
				return ((PriteTra.Common.Fields.GuidField)(this.Fields[aMseReferralV2AccompanyingDiseasesComplicationID]));
			}
		}
		
		
		public PriteTra.Common.Fields.StringField DiagnosisAccompanyingDiseasesComplication
		{
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aDiagnosisAccompanyingDiseasesComplication]));
			}
		}
		
		
		public PriteTra.Common.Fields.StringField DiagnosisAccompanyingDiseasesComplicationMkbCode
		{
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aDiagnosisAccompanyingDiseasesComplicationMkbCode]));
			}
		}
		
		
		public MSE_REFERRAL_v2 MseReferralV2
		{
			get
			{
				// The getter casts Value, so an unset link returns null and a wrongly typed value
				// throws InvalidCastException. The setter stores whatever it receives without
				// checking its type.
				return ((MSE_REFERRAL_v2)(this.Fields[pMseReferralV2].Value));
			}
			set
			{
				this.Fields[pMseReferralV2].Value = value;
			}
		}
		
		// Получение экземпляра объекта

		public static MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// A null apartment sends creation to the static BaseObject factory; any other
			// apartment handles creation itself.
			if (apartment == null) {
				return (MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION)PriteTra.Common.BaseObject.GetInstance(MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION._Entity, isNew);
			} else {
				return (MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION)apartment.GetInstance(MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION._Entity, isNew);
			}
		}
		
		// Грузим объект по PK

		public static MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// Resolution by primary key. A key whose static type is bool would bind to the isNew
			// overload instead, so such a key must be passed as object to reach this one.
			if (apartment == null) {
				return (MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION)PriteTra.Common.BaseObject.GetInstance(MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION._Entity, primaryKey);
			} else {
				return (MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION)apartment.GetInstance(MSE_REFERRAL_v2_ACCOMPANYING_DISEASES_COMPLICATION._Entity, primaryKey);
			}
		}
		#endregion
		#region STEP EXPRESSION
		
		public static readonly StepString siaMseReferralV2AccompanyingDiseasesComplicationID = new StepString(aMseReferralV2AccompanyingDiseasesComplicationID);
		public static readonly StepString siaDiagnosisAccompanyingDiseasesComplication = new StepString(aDiagnosisAccompanyingDiseasesComplication);
		public static readonly StepString siaDiagnosisAccompanyingDiseasesComplicationMkbCode = new StepString(aDiagnosisAccompanyingDiseasesComplicationMkbCode);
		
		/// <summary>
		/// This wraps the relation key rather than a scalar field, mirroring the sia fields above.
		/// </summary>
		public static readonly StepString sipMseReferralV2 = new StepString(pMseReferralV2);
		#endregion // STEP EXPRESSION
	}	
}
