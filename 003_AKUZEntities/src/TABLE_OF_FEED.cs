using System;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

using VCLib.Entities;
using EHR.Entities;
using VCLib.SDProcessing;

using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Справочник столов питания
	/// </summary>
	[Serializable]
	public class TABLE_OF_FEED : AKUZDataObject
	{
		// Инициализация полей
		public const string aTableOfFeedID = "TableOfFeedID";
		public const string aName = "Name";
		/// <summary>
		/// Number is a string, not an integer. See the Number property for how that affects
		/// ordering.
		/// </summary>
		public const string aNumber = "Number";
		public const string aStartDate = "StartDate";
		public const string aEndDate = "EndDate";
		public const string aSortOrder = "SortOrder";
		// Иницаилизация ссылочных полей
		public const string pLpuMain = "LpuMain";
		// Описание объекта
		public const string ObjectDescription = "Справочник столов питания";
		// Сущность объекта
		public const string _Entity = "AKUZ.TABLE_OF_FEED";

		/// <summary>
		/// Конструктор экземпляра объекта класса TABLE_OF_FEED с параметрами по умолчанию
		/// </summary>
		public TABLE_OF_FEED() : base(_Entity) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса TABLE_OF_FEED с входным параметром, определяющим сущность объекта
		/// </summary>
		/// <param name="DataName">Сущность объекта</param>
		protected TABLE_OF_FEED(String DataName) : base(DataName) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса TABLE_OF_FEED с входными параметрами, определяющими сущность объекта и его основной ключ, описание 
		/// объекта и подразделение иерархического справочника, в котором он находится
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Подразделение иерархического справочника, в котором объект находится</param>
		/// <param name="pkValue">Значение поля, определяющего первичный ключ объекта</param>
		protected TABLE_OF_FEED(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса TABLE_OF_FEED при его десериализации
		/// </summary>
		protected TABLE_OF_FEED(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Factory overrides returning this class, so objects built for this entity are
		/// TABLE_OF_FEED.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) => new TABLE_OF_FEED(od, apartment, pkValue);
		protected override BaseObject KernelGetObject() => new TABLE_OF_FEED(DataName);

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField TableOfFeedID => (GuidField) Fields[aTableOfFeedID];
		public static readonly StepString siaTableOfFeedID = new StepString("TableOfFeedID");

		/// <summary>
		/// Наименование стола питания
		/// </summary>
		public StringField Name => (StringField) Fields[aName];
		public static readonly StepString siaName = new StepString("Name");

		/// <summary>
		/// № стола питания
		/// </summary>
		public StringField Number => (StringField) Fields[aNumber];
		/// <summary>
		/// Because Number is text, sorting by it is textual: "10" sorts before "2". SortOrder is
		/// the integer field meant for ordering.
		/// </summary>
		public static readonly StepString siaNumber = new StepString("Number");

		/// <summary>
		/// Дата начала действия
		/// </summary>
		public DateTimeField StartDate => (DateTimeField) Fields[aStartDate];
		/// <summary>
		/// StartDate and EndDate are independent fields. Any order between them is left to callers.
		/// </summary>
		public static readonly StepString siaStartDate = new StepString("StartDate");

		/// <summary>
		/// Дата конца действия
		/// </summary>
		public DateTimeField EndDate => (DateTimeField) Fields[aEndDate];
		public static readonly StepString siaEndDate = new StepString("EndDate");

		/// <summary>
		/// Порядок следования
		/// </summary>
		public IntField SortOrder => (IntField) Fields[aSortOrder];
		/// <summary>
		/// No default is set, so a new table has no SortOrder until one is assigned.
		/// </summary>
		public static readonly StepString siaSortOrder = new StepString("SortOrder");

		/// <summary>
		/// Учреждение здравоохранения
		/// </summary>
		public LPU_MAIN LpuMain
		{
			// There is no Initialize override, so unlike SUBMISSION_CONDITION_DESTINATION the
			// institution is not filled from LocalConfiguration. Callers set it.
			get => (LPU_MAIN) Fields[pLpuMain].Value;
			set => Fields[pLpuMain].Value = value;
		}
		public static readonly StepString sipLpuMain = new StepString("LpuMain");

		/// <summary>
		/// Получить экземпляр bizns-объекта
		/// </summary>
		/// <param name="isNew">Модель создания объекта</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static TABLE_OF_FEED GetInstance(bool isNew = true, Apartment apartment = null)
			=> (apartment == null) ? (TABLE_OF_FEED) BaseObject.GetInstance(_Entity, isNew) : (TABLE_OF_FEED) apartment.GetInstance(_Entity, isNew);

		/// <summary>
		/// Получить экземпляр bizns-объекта на основе первичного ключа
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static TABLE_OF_FEED GetInstance(object primaryKey, Apartment apartment = null)
			=> (apartment == null) ? (TABLE_OF_FEED) BaseObject.GetInstance(_Entity, primaryKey) : (TABLE_OF_FEED) apartment.GetInstance(_Entity, primaryKey);
	}
}
