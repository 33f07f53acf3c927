/*
 * Describes one entry of a citizenship-category lookup: a GUID key, an integer Code, a Name
 * string, and a link to an EHR.Entities.EHR_RUS_CTZ557 object. The getters fetch these from the
 * inherited Fields collection by the constant keys and cast them to their field types. GetInstance
 * creates or loads entries by the _Entity name, going through an Apartment when one is supplied.
 * The StepString fields expose the same keys to expressions.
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
	public class MSE_REFERRAL_v2_CITIZENSHIP_DICT : AKUZDataObject
	{
		public const string aMseReferralV2CitizenshipDictID = @"MseReferralV2CitizenshipDictID";
		public const string aCode = @"Code";
		public const string aName = @"Name";
		
		/// <summary>
		/// The linked type is declared in the EHR.Entities namespace, so this relation crosses into
		/// that entity set; the getter below casts to that type.
		/// </summary>
		public const string pEhrRusCtz557 = @"EhrRusCtz557";
		
		public const string ObjectDescription = @"Направление на МСЭ (Версия 2). Справочник категорий гражданства (Устаревшая сущность)";
		public const string _Entity = @"AKUZ.MSE_REFERRAL_v2_CITIZENSHIP_DICT";
		
		
		#region Constructors/destructor
		
		public MSE_REFERRAL_v2_CITIZENSHIP_DICT() : 
				base(@"AKUZ.MSE_REFERRAL_v2_CITIZENSHIP_DICT")
		{
		}
		
		protected MSE_REFERRAL_v2_CITIZENSHIP_DICT(string DataName) : 
				base(DataName)
		{
		}
		
        protected MSE_REFERRAL_v2_CITIZENSHIP_DICT(IObjectDescription od, Apartment apartment, Object pkValue) 
                : base(od, apartment, pkValue) 
        {
        }
		
		#region Serialization
		
        /// <summary>
        /// Конструктор для создания объекта из потока для сериализации
        /// </summary>
        protected MSE_REFERRAL_v2_CITIZENSHIP_DICT(SerializationInfo info, StreamingContext context) : 
                base(info, context)
		{
		}
		
		#endregion
		#endregion
		#region CLASSES INITIALIZER
		
		
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new MSE_REFERRAL_v2_CITIZENSHIP_DICT(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new MSE_REFERRAL_v2_CITIZENSHIP_DICT(DataName);
		}
		#endregion // CLASSES INITIALIZER
		
		#region PROPERTIES
		
		
		public PriteTra.Common.Fields.GuidField MseReferralV2CitizenshipDictID
		{
			get
			{
				return ((PriteTra.Common.Fields.GuidField)(this.Fields[aMseReferralV2CitizenshipDictID]));
			}
		}
		
		
		public PriteTra.Common.Fields.IntField Code
		{
			get
			{
				// Code is an IntField, so it holds whole numbers only; a text code cannot be
				// stored here.
				return ((PriteTra.Common.Fields.IntField)(this.Fields[aCode]));
			}
		}
		
		
		public PriteTra.Common.Fields.StringField Name
		{
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aName]));
			}
		}
		
		
		public EHR.Entities.EHR_RUS_CTZ557 EhrRusCtz557
		{
			get
			{
				// A null link casts to null. A value of another type throws InvalidCastException
				// when read, even though the setter accepted it without checking.
				return ((EHR.Entities.EHR_RUS_CTZ557)(this.Fields[pEhrRusCtz557].Value));
			}
			set
			{
				this.Fields[pEhrRusCtz557].Value = value;
			}
		}
		
		// Получение экземпляра объекта

		public static MSE_REFERRAL_v2_CITIZENSHIP_DICT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// Passing no apartment uses the static BaseObject factory; otherwise the supplied
			// apartment creates the object. With no arguments at all this overload is chosen and
			// isNew is true.
			if (apartment == null) {
				return (MSE_REFERRAL_v2_CITIZENSHIP_DICT)PriteTra.Common.BaseObject.GetInstance(MSE_REFERRAL_v2_CITIZENSHIP_DICT._Entity, isNew);
			} else {
				return (MSE_REFERRAL_v2_CITIZENSHIP_DICT)apartment.GetInstance(MSE_REFERRAL_v2_CITIZENSHIP_DICT._Entity, isNew);
			}
		}
		
		// Грузим объект по PK

		public static MSE_REFERRAL_v2_CITIZENSHIP_DICT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// Loads by key. A key typed as bool at the call site binds to the isNew overload above
			// instead.
			if (apartment == null) {
				return (MSE_REFERRAL_v2_CITIZENSHIP_DICT)PriteTra.Common.BaseObject.GetInstance(MSE_REFERRAL_v2_CITIZENSHIP_DICT._Entity, primaryKey);
			} else {
				return (MSE_REFERRAL_v2_CITIZENSHIP_DICT)apartment.GetInstance(MSE_REFERRAL_v2_CITIZENSHIP_DICT._Entity, primaryKey);
			}
		}
		#endregion
		#region STEP EXPRESSION
		
		public static readonly StepString siaMseReferralV2CitizenshipDictID = new StepString(aMseReferralV2CitizenshipDictID);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		
		/// <summary>
		/// This wraps the link key, so expressions can step from an entry to its EHR_RUS_CTZ557
		/// object.
		/// </summary>
		public static readonly StepString sipEhrRusCtz557 = new StepString(pEhrRusCtz557);
		#endregion // STEP EXPRESSION
	}	
}
