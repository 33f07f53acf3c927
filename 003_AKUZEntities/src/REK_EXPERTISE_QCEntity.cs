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
	/// Объект "Экспертиза контроля качества МПД"
	/// </summary>
	[Serializable]
	public partial class REK_EXPERTISE_QC: REK_EXPERTISE
	{
		/// <summary>
		/// Here ExpertiseResult is a string field, while REK_EXPERTISE_MSE declares a choice field
		/// of the same name. Code shared by both must not read it as an int.
		/// </summary>
		public const string aStandartDeviationDescr = "StandartDeviationDescr";
		public const string aExpertiseResult = "ExpertiseResult";

		/// <summary>
		/// Choice values are the ints in _ExpertiseType (1 to 14) and _StandartDeviation (0 to 2).
		/// </summary>
		public const string chExpertiseType = "ExpertiseType";
		public const string chStandartDeviation = "StandartDeviation";

		/// <summary>
		/// Hides the base constants. Reading REK_EXPERTISE._Entity still gives the base entity
		/// name.
		/// </summary>
		public new const string ObjectDescription = "Экспертиза контроля качества МПД";
		public new const string _Entity = "AKUZ.REK_EXPERTISE_QC";
	
		/// <summary>
		/// Конструктор для десериализации объекта
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// </summary>
		protected REK_EXPERTISE_QC(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}


		/// <summary>
		/// Конструктор для создания объекта.
		/// </summary>
		public REK_EXPERTISE_QC() : base(_Entity)
		{
		}

		/// <summary>
		/// Кастомный конструктор для создания объекта по имени сущности.
		/// <param name="DataName">имя сущности в системе объектов</param>
		/// </summary>
		protected REK_EXPERTISE_QC(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор экземпляра объекта "Экспертиза контроля качества МПД".
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Ссылка на коллекцию объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// </summary>
		protected REK_EXPERTISE_QC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Overridden so instances built from a description and key come back as REK_EXPERTISE_QC.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REK_EXPERTISE_QC(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses DataName, keeping the entity name the instance was created under.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REK_EXPERTISE_QC(DataName);
		}



		/// <summary>
		/// Описание разногласий, если "Несоотвествие стандартам"
		/// </summary>
		public StringField StandartDeviationDescr
		{
			// Per its summary, this applies when StandartDeviation is 2 (_StandartDeviation._2).
			get { return (StringField)this.Fields[aStandartDeviationDescr]; }
		}
		/// <summary>
		/// Результат экспертизы
		/// </summary>
		public StringField ExpertiseResult
		{
			// Free text. Casting this field to ChoiceField throws InvalidCastException.
			get { return (StringField)this.Fields[aExpertiseResult]; }
		}
		/// <summary>
		/// Вид экспертизы МСЭ
		/// 1. Первичная
		/// 2. Повторная
		/// 3. Экспертиза качества
		/// 4. Контроль качества экспертной работы 
		/// 5. По жалобе (обследования)
		/// 6. Очередного освидетельствования
		/// 7. Внеочередного освидетельствования
		/// 8. Очередного переосвидетельствования
		/// 9. Внеочередного переосвидетельствования 
		/// 10. АМСЭ (по жалобе)
		/// 11. Предварительное рассмотрение 
		/// 12. АМСЭ (по НПА)
		/// 13. АКВЭК 
		/// 14. Колизионная 
		/// </summary>
		public ChoiceField ExpertiseType
		{
			// Values start at 1. _ExpertiseType defines no 0.
			get { return (ChoiceField)this.Fields[chExpertiseType]; }
		}
		/// <summary>
		/// Результат оценки корректности экспертной работы
		/// 0. Соответствует стандартам
		/// 1. Неполное соответствие стандартам
		/// 2. Несоответствие стандартам  
		/// </summary>
		public ChoiceField StandartDeviation
		{
			// 0 means the work meets the standards, so zero is a real result rather than "not
			// assessed".
			get { return (ChoiceField)this.Fields[chStandartDeviation]; }
		}

		/// <summary>
		/// Метод получения нового или существующего объекта класса REK_EXPERTISE_QC
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта (true) или открытия на редактирование существующего (false)</param>
		/// <param name="apartment">Коллекция объектов</param>
		/// <returns>Возвращает созданный или существующий объект</returns>	
		public static REK_EXPERTISE_QC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to BaseObject's store. Otherwise the apartment creates or
			// opens the object.
			if (apartment == null)
				return (REK_EXPERTISE_QC)BaseObject.GetInstance(_Entity, isNew);
			else
				return (REK_EXPERTISE_QC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Метод получения существующего объекта класса REK_EXPERTISE_QC
		/// </summary>
		/// <param name="primaryKey">Первичный ключ получаемого объекта</param>
		/// <param name="apartment">Коллекция объектов</param>
		/// <returns>Возвращает существующий объект</returns>	
		public static REK_EXPERTISE_QC GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (REK_EXPERTISE_QC)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REK_EXPERTISE_QC)apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Each step string must equal its field-key constant above.
		/// </summary>
		public static readonly StepString siaStandartDeviationDescr = new StepString("StandartDeviationDescr");
		public static readonly StepString siaExpertiseResult = new StepString("ExpertiseResult");
		public static readonly StepString sichExpertiseType = new StepString("ExpertiseType");
		public static readonly StepString sichStandartDeviation = new StepString("StandartDeviation");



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
			/// По жалобе (обследования)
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
			/// Внеочередного переосвидетельствовани
			/// </summary>
			public const int _9 = 9;

			/// <summary>
			/// АМСЭ (по жалобе)
			/// </summary>
			public const int _10 = 10;

			/// <summary>
			/// Предварительное рассмотрение 
			/// </summary>
			public const int _11 = 11;

			/// <summary>
			/// АМСЭ (по НПА)
			/// </summary>
			public const int _12 = 12;

			/// <summary>
			/// АКВЭК 
			/// </summary>
			public const int _13 = 13;

			/// <summary>
			/// Колизионная 
			/// </summary>
			public const int _14 = 14;

		}

		/// <summary>
		/// Набор допустимых значений для перечисления "Результат оценки корректности экспертной работы"
		/// </summary>
		public static class _StandartDeviation
		{
			/// <summary>
			/// Соответствует стандартам
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Неполное соответствие стандартам
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Несоответствие стандартам 
			/// </summary>
			public const int _2 = 2;

		}

	}

}
