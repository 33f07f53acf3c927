using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

using PriteTra.Expression;

using EHR.Entities;
using System.Runtime.Serialization;



namespace AKUZ.Entities
{
	/// <summary>
	/// Объект "Экспертиза необходимости прохождения реабилитации"
	/// </summary>
	[Serializable]
	public partial class REK_EXPERTISE_REHAB: REK_EXPERTISE
	{
		/// <summary>
		/// RehabRoutingScale holds the scale result as an int. ScaleCheckedItems holds the marked
		/// items as a serialized object in a GZip string field.
		/// </summary>
		public const string aRehabRoutingScale = "RehabRoutingScale";
		public const string aScaleCheckedItems = "ScaleCheckedItems";

		/// <summary>
		/// Both choice fields start at 0, and 0 is a real decision in each, not an empty value.
		/// </summary>
		public const string chMCResult = "MCResult";
		public const string chCurationLevel = "CurationLevel";

		/// <summary>
		/// ExpertiseType here is a reference to an EHR_RUS_CHR367 object, not an int choice as in
		/// the sibling expertise classes. The key string is the same, so check the class before
		/// reading it.
		/// </summary>
		public const string pExpertiseType = "ExpertiseType";

		public new const string ObjectDescription = "Экспертиза необходимости прохождения реабилитации";
		/// <summary>
		/// Hides the base constant. Reading REK_EXPERTISE._Entity gives the base entity name.
		/// </summary>
		public new const string _Entity = "AKUZ.REK_EXPERTISE_REHAB";
	
		/// <summary>
		/// Конструктор для десериализации объекта
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// </summary>
		protected REK_EXPERTISE_REHAB(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}


		/// <summary>
		/// Конструктор для создания объекта.
		/// </summary>
		public REK_EXPERTISE_REHAB() : base(_Entity)
		{
		}

		/// <summary>
		/// Кастомный конструктор для создания объекта по имени сущности.
		/// <param name="DataName">имя сущности в системе объектов</param>
		/// </summary>
		protected REK_EXPERTISE_REHAB(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор экземпляра объекта "Экспертиза необходимости прохождения реабилитации".
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Ссылка на коллекцию объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// </summary>
		protected REK_EXPERTISE_REHAB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Overridden so instances built from a description and key come back as
		/// REK_EXPERTISE_REHAB.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REK_EXPERTISE_REHAB(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses DataName, keeping the entity name the instance was created under.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REK_EXPERTISE_REHAB(DataName);
		}



		/// <summary>
		/// Результат оценки по шкале
		/// </summary>
		public IntField RehabRoutingScale
		{
			get { return (IntField)this.Fields[aRehabRoutingScale]; }
		}
		/// <summary>
		/// Отмеченные на шкале данные (сериализованный объект)
		/// </summary>
		public GZipStringField ScaleCheckedItems
		{
			// Holds a serialized object. Whatever reads it must use the same format as the code
			// that wrote it.
			get { return (GZipStringField)this.Fields[aScaleCheckedItems]; }
		}
		/// <summary>
		/// Решение врачебной комиссии
		/// 0. Полная реабилитация не требуется
		/// 1. Требуется полная реабилитация
		/// 2. Реабилитация невозможна  
		/// </summary>
		public ChoiceField MCResult
		{
			// 0 means full rehabilitation is not required and 2 means rehabilitation is
			// impossible.
			get { return (ChoiceField)this.Fields[chMCResult]; }
		}
		/// <summary>
		/// Необходимое дополнительное сопровождение
		/// 0. Сопровождение не требуется
		/// 1. Сопровождение нефролога
		/// 2. Сопровождение онколога
		/// 3. Дополнительные клинические обследования
		/// 4. Дополнительные клинические обследования и консультация профильного специалиста
		/// </summary>
		public ChoiceField CurationLevel
		{
			// 0 means no extra support. Values 3 and 4 differ only by the added specialist
			// consultation.
			get { return (ChoiceField)this.Fields[chCurationLevel]; }
		}
		/// <summary>
		/// Вид медицинской экспертизы
		/// </summary>
		public EHR_RUS_CHR367 ExpertiseType
		{
			// The cast throws if the field holds an object of another type.
			get { return (EHR_RUS_CHR367)this.Fields[pExpertiseType].Value; }
			set { this.Fields[pExpertiseType].Value = value; }
		}

		/// <summary>
		/// Метод получения нового или существующего объекта класса REK_EXPERTISE_REHAB
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта (true) или открытия на редактирование существующего (false)</param>
		/// <param name="apartment">Коллекция объектов</param>
		/// <returns>Возвращает созданный или существующий объект</returns>	
		public static REK_EXPERTISE_REHAB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to BaseObject's store. Otherwise the apartment creates or
			// opens the object.
			if (apartment == null)
				return (REK_EXPERTISE_REHAB)BaseObject.GetInstance(_Entity, isNew);
			else
				return (REK_EXPERTISE_REHAB)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Метод получения существующего объекта класса REK_EXPERTISE_REHAB
		/// </summary>
		/// <param name="primaryKey">Первичный ключ получаемого объекта</param>
		/// <param name="apartment">Коллекция объектов</param>
		/// <returns>Возвращает существующий объект</returns>	
		public static REK_EXPERTISE_REHAB GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (REK_EXPERTISE_REHAB)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REK_EXPERTISE_REHAB)apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Each step string must equal its field-key constant above, including ExpertiseType, which
		/// is a reference here.
		/// </summary>
		public static readonly StepString siaRehabRoutingScale = new StepString("RehabRoutingScale");
		public static readonly StepString siaScaleCheckedItems = new StepString("ScaleCheckedItems");
		public static readonly StepString sichMCResult = new StepString("MCResult");
		public static readonly StepString sichCurationLevel = new StepString("CurationLevel");
		public static readonly StepString sipExpertiseType = new StepString("ExpertiseType");



		/// <summary>
		/// Набор допустимых значений для перечисления "Необходимое дополнительное сопровождение"
		/// </summary>
		public static class _CurationLevel
		{
			/// <summary>
			/// Сопровождение не требуется
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Сопровождение нефролога
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Сопровождение онколога
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Дополнительные клинические обследования
			/// </summary>
			public const int _3 = 3;

			/// <summary>
			/// Дополнительные клинические обследования и консультация профильного специалиста
			/// </summary>
			public const int _4 = 4;

		}

		/// <summary>
		/// Набор допустимых значений для перечисления "Решение врачебной комиссии"
		/// </summary>
		public static class _MCResult
		{
			/// <summary>
			/// Полная реабилитация не требуется
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Требуется полная реабилитация
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Реабилитация невозможна 
			/// </summary>
			public const int _2 = 2;

		}

	}

}
