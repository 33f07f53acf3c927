using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

using PriteTra.Expression;

using System.Runtime.Serialization;



namespace AKUZ.Entities
{
	/// <summary>
	/// Объект "Направление на МСЭ"
	/// </summary>
	[Serializable]
	public partial class REK_EXPERTISE_MSE: REK_EXPERTISE
	{
		/// <summary>
		/// Keys for the Fields indexer. Each string must equal the attribute name in the entity
		/// description.
		/// </summary>
		public const string aResultDescription = "ResultDescription";

		public const string chExpertiseType = "ExpertiseType";
		public const string chExpertiseResult = "ExpertiseResult";

		public const string pMseReferralV2 = "MseReferralV2";
		public const string pCdaMseReferral = "CdaMseReferral";

		/// <summary>
		/// These are declared with new, so they hide the base constants. Code that reads
		/// REK_EXPERTISE._Entity still gets the base entity name.
		/// </summary>
		public new const string ObjectDescription = "Направление на МСЭ";
		/// <summary>
		/// The public constructor and both GetInstance methods pass this name on. It selects the
		/// description this object is built from.
		/// </summary>
		public new const string _Entity = "AKUZ.REK_EXPERTISE_MSE";
	
		/// <summary>
		/// Конструктор для десериализации объекта
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// </summary>
		protected REK_EXPERTISE_MSE(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}


		/// <summary>
		/// Конструктор для создания объекта.
		/// </summary>
		public REK_EXPERTISE_MSE() : base(_Entity)
		{
		}

		/// <summary>
		/// Кастомный конструктор для создания объекта по имени сущности.
		/// <param name="DataName">имя сущности в системе объектов</param>
		/// </summary>
		protected REK_EXPERTISE_MSE(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор экземпляра объекта "Направление на МСЭ".
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Ссылка на коллекцию объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// </summary>
		protected REK_EXPERTISE_MSE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The framework calls this factory for an instance with a known description, apartment and
		/// key. The override makes such instances come back as REK_EXPERTISE_MSE rather than the
		/// base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REK_EXPERTISE_MSE(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses the current DataName, not _Entity. An instance created under another entity name
		/// keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REK_EXPERTISE_MSE(DataName);
		}



		/// <summary>
		/// Описание результата экспертизы в случае смены типа результата. Обязательно для всех видов экспертиз
		/// </summary>
		public StringField ResultDescription
		{
			// The cast assumes the description declares this attribute as a string field. Any
			// other field type throws InvalidCastException here.
			get { return (StringField)this.Fields[aResultDescription]; }
		}
		/// <summary>
		/// Вид экспертизы МСЭ
		/// 1. Первичная
		/// 2. Повторная
		/// 3. Экспертиза качества
		/// 4. Контроль качества экспертной работы  
		/// </summary>
		public ChoiceField ExpertiseType
		{
			get { return (ChoiceField)this.Fields[chExpertiseType]; }
		}
		/// <summary>
		/// Результат экспертизы
		/// </summary>
		public ChoiceField ExpertiseResult
		{
			// Stored as an int choice. 0 means positive, so zero is a real result and cannot stand
			// for "not set".
			get { return (ChoiceField)this.Fields[chExpertiseResult]; }
		}
		/// <summary>
		/// Поле ссылки на объект направления на МСЭ
		/// </summary>
		public MSE_REFERRAL_v2 MseReferralV2
		{
			// The cast throws if the field holds an object of another type.
			get { return (MSE_REFERRAL_v2)this.Fields[pMseReferralV2].Value; }
			set { this.Fields[pMseReferralV2].Value = value; }
		}

		/// <summary>
		/// Поле ссылки на объект CDA сообщения "Направление на МСЭ"
		/// </summary>
		public CDA_MSE_REFERRAL CdaMseReferral
		{
			get { return (CDA_MSE_REFERRAL)this.Fields[pCdaMseReferral].Value; }
			set { this.Fields[pCdaMseReferral].Value = value; }
		}

		/// <summary>
		/// Метод получения нового или существующего объекта класса REK_EXPERTISE_MSE
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта (true) или открытия на редактирование существующего (false)</param>
		/// <param name="apartment">Коллекция объектов</param>
		/// <returns>Возвращает созданный или существующий объект</returns>	
		public static REK_EXPERTISE_MSE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the object comes from BaseObject's own store. Otherwise the
			// apartment creates or opens it.
			if (apartment == null)
				return (REK_EXPERTISE_MSE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (REK_EXPERTISE_MSE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Метод получения существующего объекта класса REK_EXPERTISE_MSE
		/// </summary>
		/// <param name="primaryKey">Первичный ключ получаемого объекта</param>
		/// <param name="apartment">Коллекция объектов</param>
		/// <returns>Возвращает существующий объект</returns>	
		public static REK_EXPERTISE_MSE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split as above, but the object is found by primary key.
			if (apartment == null)
				return (REK_EXPERTISE_MSE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REK_EXPERTISE_MSE)apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Path steps for expressions. Each string must stay equal to its field-key constant above.
		/// </summary>
		public static readonly StepString siaResultDescription = new StepString("ResultDescription");
		public static readonly StepString sichExpertiseType = new StepString("ExpertiseType");
		public static readonly StepString sichExpertiseResult = new StepString("ExpertiseResult");
		public static readonly StepString sipMseReferralV2 = new StepString("MseReferralV2");
		public static readonly StepString sipCdaMseReferral = new StepString("CdaMseReferral");



		/// <summary>
		/// Набор допустимых значений для перечисления "Результат экспертизы"
		/// </summary>
		public static class _ExpertiseResult
		{
			/// <summary>
			/// Положительное
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Отрицательное
			/// </summary>
			public const int _1 = 1;

		}

		/// <summary>
		/// Набор допустимых значений для перечисления "Вид экспертизы МСЭ"
		/// </summary>
		public static class _ExpertiseType
		{
			/// <summary>
			/// Первичная
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Повторная
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Экспертиза качества
			/// </summary>
			public const int _3 = 3;

			/// <summary>
			/// Контроль качества экспертной работы 
			/// </summary>
			public const int _4 = 4;

			/// <summary>
			/// По итогам АМСЭ
			/// </summary>
			public const int _5 = 5;

			/// <summary>
			/// Очередного освидетельствования
			/// </summary>
			public const int _6 = 6;

			/// <summary>
			/// Внеочередного освидетельствования
			/// </summary>
			public const int _7 = 7;

			/// <summary>
			/// Очередного переосвидетельствования
			/// </summary>
			public const int _8 = 8;

			/// <summary>
			/// Внеочередного переосвидетельствованипя
			/// </summary>
			public const int _9 = 9;

			/// <summary>
			/// АМСЭ (по жалобе)
			/// </summary>
			public const int _10 = 10;

		}

	}

}
