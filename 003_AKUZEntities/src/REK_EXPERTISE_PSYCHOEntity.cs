using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

using PriteTra.Expression;

using VCLib.Entities;
using System.Runtime.Serialization;



namespace AKUZ.Entities
{
	/// <summary>
	/// Объект "Экспертиза обоснованности наблюдения психиатрического профиля"
	/// </summary>
	[Serializable]
	public partial class REK_EXPERTISE_PSYCHO: REK_EXPERTISE_MENTAL
	{
		/// <summary>
		/// Three choice fields added on top of those inherited from REK_EXPERTISE_MENTAL. Their int
		/// values are in the nested classes below.
		/// </summary>
		public const string chPsychoDispanserisationType = "PsychoDispanserisationType";
		public const string chSurveillanceType = "SurveillanceType";
		public const string chDnGroup = "DnGroup";

		/// <summary>
		/// Hides the base constants. Access through the base type gives the base entity name.
		/// </summary>
		public new const string ObjectDescription = "Экспертиза обоснованности наблюдения психиатрического профиля";
		public new const string _Entity = "AKUZ.REK_EXPERTISE_PSYCHO";
	
		/// <summary>
		/// Конструктор для десериализации объекта
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// </summary>
		protected REK_EXPERTISE_PSYCHO(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}


		/// <summary>
		/// Конструктор для создания объекта.
		/// </summary>
		public REK_EXPERTISE_PSYCHO() : base(_Entity)
		{
		}

		/// <summary>
		/// Кастомный конструктор для создания объекта по имени сущности.
		/// <param name="DataName">имя сущности в системе объектов</param>
		/// </summary>
		protected REK_EXPERTISE_PSYCHO(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор экземпляра объекта "Экспертиза обоснованности наблюдения психиатрического профиля".
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Ссылка на коллекцию объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// </summary>
		protected REK_EXPERTISE_PSYCHO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Overridden so instances built from a description and key come back as
		/// REK_EXPERTISE_PSYCHO.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REK_EXPERTISE_PSYCHO(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses DataName, keeping the entity name the instance was created under.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REK_EXPERTISE_PSYCHO(DataName);
		}



		/// <summary>
		/// Способ диспансерезации
		/// 0. Амбулаторная/по месту жительства
		/// 1. Клиническая
		/// </summary>
		public ChoiceField PsychoDispanserisationType
		{
			// 0 is outpatient or by place of residence, 1 is clinical. Zero is a real choice.
			get { return (ChoiceField)this.Fields[chPsychoDispanserisationType]; }
		}
		/// <summary>
		/// Тип наблюдения
		/// 0. Диспансерное
		/// 1. Кратковременное
		/// 2. Декретное
		/// </summary>
		public ChoiceField SurveillanceType
		{
			// 0 is dispensary observation, a real choice rather than an empty value.
			get { return (ChoiceField)this.Fields[chSurveillanceType]; }
		}
		/// <summary>
		/// Группа учета
		/// 0. Д0
		/// 1. Д2
		/// 2. Д3
		/// 3. Д4
		/// 4. Д5
		/// </summary>
		public ChoiceField DnGroup
		{
			// The stored int is not the group number. For example, Д0 is 0, Д2 is 1, Д3 is 2 and
			// Д5 is 4. There is no value for Д1.
			get { return (ChoiceField)this.Fields[chDnGroup]; }
		}

		/// <summary>
		/// Метод получения нового или существующего объекта класса REK_EXPERTISE_PSYCHO
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта (true) или открытия на редактирование существующего (false)</param>
		/// <param name="apartment">Коллекция объектов</param>
		/// <returns>Возвращает созданный или существующий объект</returns>	
		public static REK_EXPERTISE_PSYCHO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to BaseObject's store. Otherwise the apartment creates or
			// opens the object.
			if (apartment == null)
				return (REK_EXPERTISE_PSYCHO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (REK_EXPERTISE_PSYCHO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Метод получения существующего объекта класса REK_EXPERTISE_PSYCHO
		/// </summary>
		/// <param name="primaryKey">Первичный ключ получаемого объекта</param>
		/// <param name="apartment">Коллекция объектов</param>
		/// <returns>Возвращает существующий объект</returns>	
		public static REK_EXPERTISE_PSYCHO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (REK_EXPERTISE_PSYCHO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REK_EXPERTISE_PSYCHO)apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Each step string must equal its field-key constant at the top of the class.
		/// </summary>
		public static readonly StepString sichPsychoDispanserisationType = new StepString("PsychoDispanserisationType");
		public static readonly StepString sichSurveillanceType = new StepString("SurveillanceType");
		public static readonly StepString sichDnGroup = new StepString("DnGroup");



		/// <summary>
		/// Набор допустимых значений для перечисления "Группа учета"
		/// </summary>
		public static class _DnGroup
		{
			/// <summary>
			/// Д0
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Д2
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Д3
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Д4
			/// </summary>
			public const int _3 = 3;

			/// <summary>
			/// Д5
			/// </summary>
			public const int _4 = 4;

		}

		/// <summary>
		/// Набор допустимых значений для перечисления "Способ диспансерезации"
		/// </summary>
		public static class _PsychoDispanserisationType
		{
			/// <summary>
			/// Амбулаторная/по месту жительства
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Клиническа
			/// </summary>
			public const int _1 = 1;

		}

		/// <summary>
		/// Набор допустимых значений для перечисления "Тип наблюдения"
		/// </summary>
		public static class _SurveillanceType
		{
			/// <summary>
			/// Диспансерное
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Кратковременное
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Декретное
			/// </summary>
			public const int _2 = 2;

		}

	}

}
