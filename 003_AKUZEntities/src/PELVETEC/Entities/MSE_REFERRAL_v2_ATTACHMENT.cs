using System;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{

	/// <summary>
	/// Направление на МСЭ (версия 2). Приложенный к форме файл (Устаревшая сущность)
	/// </summary>
	[Serializable()]
	public class MSE_REFERRAL_v2_ATTACHMENT: VCLib.Entities.FILE
	{


		/// <summary>
		/// Поле Идентификатор. Primary Key
		/// </summary>
		public const string aMseReferralV2AttachmentID = "MseReferralV2AttachmentID";
				
		/// <summary>
		/// Поле МИМЕтип
		/// </summary>
		public const string aType = "Type";
				
		/// <summary>
		/// Поле Размер файла в КВ
		/// </summary>
		public const string aSize = "Size";
				
		/// <summary>
		/// Переход к direct связанной сущности - Направление на МСЭ (версия 2). .
		/// </summary>
		public const string pMseReferralV2 = "MseReferralV2";

		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (версия 2). Приложенный к форме файл (Устаревшая сущность)";

     	/// <summary>
		/// Внутреннее имя класса
		/// </summary>
		public const string _Entity = "AKUZ.MSE_REFERRAL_v2_ATTACHMENT";

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public MSE_REFERRAL_v2_ATTACHMENT(): base(_Entity) {}

		/// <summary>
		/// Lets derived entities pass their own data name instead of _Entity.
		/// </summary>
		protected MSE_REFERRAL_v2_ATTACHMENT(string DataName): base(DataName) { }

		protected MSE_REFERRAL_v2_ATTACHMENT(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

		/// <summary>
		/// Needed for binary deserialization of a class marked Serializable.
		/// </summary>
		protected MSE_REFERRAL_v2_ATTACHMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) { }
   
		/// <summary>
		/// Factory hook used by the base class to build a typed instance for a loaded record;
		/// returning the base type here would break the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MSE_REFERRAL_v2_ATTACHMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the data name of the current object, so a copy made through this hook maps to the
		/// same entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MSE_REFERRAL_v2_ATTACHMENT(base.DataName);
		}
		
		/// <summary>
		/// Поле Идентификатор. Primary Key
		/// </summary>
		public GuidField MseReferralV2AttachmentID
		{
		   get { return ((GuidField) this.Fields[aMseReferralV2AttachmentID]); }
		}
		
		/// <summary>
		/// Поле МИМЕтип
		/// </summary>
		public StringField Type
		{
		   get { return ((StringField) this.Fields[aType]); }
		}
		
		/// <summary>
		/// Поле Размер файла в КВ
		/// </summary>
		public DecimalField Size
		{
		   // The cast fails at runtime if the field registered under aSize is not a DecimalField;
		   // the same holds for the other typed field getters.
		   get { return ((DecimalField) this.Fields[aSize]); }
		}
				


		/// <summary>
		/// Связанный объект к объекту - Направление на МСЭ (версия 2). 
		/// </summary>
		public MSE_REFERRAL_v2 MseReferralV2
		{
		   // Returns null when no referral is linked, and the cast throws if the field holds an
		   // object of another type.
		   get { return ((MSE_REFERRAL_v2) this.Fields[pMseReferralV2].Value); }
		   set { this.Fields[pMseReferralV2].Value = value; }
		}
		
		/// <summary>
		/// Получение экземпляра класса сущности
		/// </summary>
		/// <param name="isNew">Создать новый объект или проинициализировать существующий</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Объект сущности</returns>
		public static MSE_REFERRAL_v2_ATTACHMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the record is obtained through the inherited static lookup by
			// entity name; with one, the apartment supplies it, so objects are bound to that
			// apartment.
			if (apartment == null)
				return (MSE_REFERRAL_v2_ATTACHMENT)GetInstance(_Entity, isNew);
			else
				return (MSE_REFERRAL_v2_ATTACHMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра класса сущности
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Объект сущности</returns>
		public static MSE_REFERRAL_v2_ATTACHMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same branching as the overload above, but loads an existing record by primary key
			// instead of creating one.
			if (apartment == null)
				return (MSE_REFERRAL_v2_ATTACHMENT)GetInstance(_Entity, primaryKey);
			else
				return (MSE_REFERRAL_v2_ATTACHMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		
			
		/// <summary>
		/// Шаг выражения для доступа к полю Идентификатор. Primary Key
		/// </summary>
		public static readonly StepString siaMseReferralV2AttachmentID = new StepString(aMseReferralV2AttachmentID); 	
			
		/// <summary>
		/// Шаг выражения для доступа к полю МИМЕтип
		/// </summary>
		public static readonly StepString siaType = new StepString(aType); 	
			
		/// <summary>
		/// Шаг выражения для доступа к полю Размер файла в КВ
		/// </summary>
		public static readonly StepString siaSize = new StepString(aSize); 	
		
		
			
		/// <summary>
		/// Шаг выражения для перехода к direct связанной сущности - Направление на МСЭ (версия 2). .
		/// </summary>
		public static readonly StepString sipMseReferralV2 = new StepString(pMseReferralV2);
	}
}
