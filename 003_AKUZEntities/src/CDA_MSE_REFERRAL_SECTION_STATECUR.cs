/*
 * Defines the state-at-referral section of the referral as a framework data object. String
 * constants name its fields, typed properties fetch those fields from the base Fields collection
 * by the same names, and static StepString values wrap the names again for building paths.
 * Instances come from the static GetInstance overloads, which go through the given apartment or,
 * when none is passed, through the base static GetInstance. The protected constructors and
 * KernelGetObject overrides let the framework construct this subclass itself.
 */
using System;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common;
using EHR.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    /// <summary>
    /// Тип: Обычный объект
    /// Назначения: Секция - Состояние при направлении направления на МСЭ 
    /// </summary>
	public class CDA_MSE_REFERRAL_SECTION_STATECUR : AKUZDataObject
	{
		#region Поля

		/// <summary>
		/// These strings are the keys for Fields, and the properties and StepString values below
		/// reuse them, so a renamed constant changes every lookup at once.
		/// </summary>
		public const string aState = "State"; //Состояние при направлении
		public const string aComplaintsHealth = "ComplaintsHealth"; //Жалобы, состояние здоровья
		public const string aCdaMseReferralSectionStatecurID = "CdaMseReferralSectionStatecurID";
		
		#endregion

		#region Ссылки

		public const string pCdaMseReferral = "CdaMseReferral"; //Направление на МСЭ (CDA)

		#endregion

		#region Списочные поля
		#endregion

		#region Сборы
		#endregion
		
		#region Коллекции
		
		#endregion

		#region Расчеты
		
		#endregion
		
		#region Поисковые 

		#endregion
		
		#region Другое
		public const string ObjectDescription = "Направление на МСЭ (CDA). Секция - Состояние при направлении";
		/// <summary>
		/// Passed to the public constructor and to both GetInstance overloads, so this entity name
		/// is what binds those calls to this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SECTION_STATECUR";

		#endregion

		#region Apartment

		public CDA_MSE_REFERRAL_SECTION_STATECUR() : base(_Entity) { }
		protected CDA_MSE_REFERRAL_SECTION_STATECUR(string DataName) : base(DataName) { }
		protected CDA_MSE_REFERRAL_SECTION_STATECUR(PriteTra.Description.IObjectDescription od, 
									   PriteTra.Common.Apartment apartment,
									   object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_MSE_REFERRAL_SECTION_STATECUR(System.Runtime.Serialization.SerializationInfo info, 
									  System.Runtime.Serialization.StreamingContext context) 
									  : base(info, context) { } 

		/// <summary>
		/// Returns this subclass rather than the base type, so objects the framework builds for
		/// this entity can be cast to it, as GetInstance does.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, 
														PriteTra.Common.Apartment apartment,
														object pkValue)	
		{ return new CDA_MSE_REFERRAL_SECTION_STATECUR(od, apartment, pkValue); }
        protected override PriteTra.Common.BaseObject KernelGetObject() { return new CDA_MSE_REFERRAL_SECTION_STATECUR(base.DataName); }

		#endregion

        #region Создание полей

		/// <summary>
		/// Each getter casts the looked-up field to the type named here, so it only works if that
		/// field really has this type.
		/// </summary>
		public StringField State { get { return (StringField)Fields[aState]; } } //Состояние при направлении
		public StringField ComplaintsHealth { get { return (StringField)Fields[aComplaintsHealth]; } } //Жалобы, состояние здоровья
		public GuidField CdaMseReferralSectionStatecurID { get { return (GuidField)Fields[aCdaMseReferralSectionStatecurID]; } }
		
        #endregion

		#region Создание ссылок
		
		/// <summary>
		/// Unlike the field properties, the reference exposes the referenced object through Value,
		/// and its setter writes straight into that field.
		/// </summary>
		public CDA_MSE_REFERRAL CdaMseReferral { get { return (CDA_MSE_REFERRAL)Fields[pCdaMseReferral].Value; } set { Fields[pCdaMseReferral].Value = value; } } //Направление на МСЭ (CDA)
		
		#endregion

		#region Создание спискок
		#endregion

		#region Создание сборов
		#endregion
        
        
        #region Создание коллекций
        #endregion

        #region Создание расчетов
        #endregion
        
        #region Создание поисковых метод
        #endregion

        #region Другое
        #endregion

		
		/// <summary>
		/// Создает объект.
		/// </summary>
		/// <param name="isNew">Если true, выполняется создание нового объекта, а не его получение из базы данных по умолчанию.</param>
		/// <param name="apartment">Аппартамент, для которого создается объект.</param>
		public static CDA_MSE_REFERRAL_SECTION_STATECUR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the base static GetInstance is used with the entity name;
			// otherwise the apartment builds the object.
			if (apartment == null)
				return (CDA_MSE_REFERRAL_SECTION_STATECUR)GetInstance(_Entity, isNew);
			else
				return (CDA_MSE_REFERRAL_SECTION_STATECUR)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает объект по его ключу.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта, который надо создать.</param>
		/// <param name="apartment">Аппартамент, для которого создается объект.</param>
		public static CDA_MSE_REFERRAL_SECTION_STATECUR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same routing as the overload above, but the object is looked up by primary key
			// instead of being created or loaded by default.
			if (apartment == null)
				return (CDA_MSE_REFERRAL_SECTION_STATECUR)GetInstance(_Entity, primaryKey);
			else
				return (CDA_MSE_REFERRAL_SECTION_STATECUR)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Static path steps built from the same name constants, for expressions that address these
		/// fields.
		/// </summary>
		public static readonly StepString siaState = new StepString(aState);
		public static readonly StepString siaComplaintsHealth = new StepString(aComplaintsHealth);
		public static readonly StepString siaCdaMseReferralSectionStatecurID = new StepString(aCdaMseReferralSectionStatecurID);
		
		public static readonly StepString sipCdaMseReferral = new StepString(pCdaMseReferral);
		
    }
}
