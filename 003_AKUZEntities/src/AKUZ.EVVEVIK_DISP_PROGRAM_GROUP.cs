namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using VCLib.Entities;
	using System.Runtime.Serialization;

	/// <summary>
	/// Группа программы проф.мероприятий
	/// <img src="/chm/AKUZ.EVVEVIK_DISP_PROGRAM_GROUP.png" alt="Интерфейсы объекта AKUZ.EVVEVIK_DISP_PROGRAM_GROUP">
	/// </summary>
	[Serializable()]
	public class EVVEVIK_DISP_PROGRAM_GROUP : AKUZDataObject
	{

		#region Поля

	
		/// <summary>
		/// 
		/// Системное имя поля "EvvevikDispProgramGroupID" (EvvevikDispProgramGroupID)
		/// </summary>
		public const string aEvvevikDispProgramGroupID  = "EvvevikDispProgramGroupID";

		/// <summary>	Объект-представление для поля EvvevikDispProgramGroupID </summary>	
		public GuidField EvvevikDispProgramGroupID => (GuidField) Fields[aEvvevikDispProgramGroupID];

		/// <summary>
		/// 
		/// Системное имя поля "Name" (Name)
		/// </summary>
		public const string aName  = "Name";

		/// <summary>	Объект-представление для поля Name </summary>	
		public StringField Name => (StringField) Fields[aName];

		/// <summary>
		/// 
		/// Системное имя поля "CriteriaNew" (CriteriaNew)
		/// </summary>
		public const string aCriteriaNew  = "CriteriaNew";

		/// <summary>	Объект-представление для поля CriteriaNew </summary>	
		public StringField CriteriaNew => (StringField) Fields[aCriteriaNew];

		/// <summary>
		/// 
		/// Системное имя поля "CriteriaUpdate" (CriteriaUpdate)
		/// </summary>
		public const string aCriteriaUpdate  = "CriteriaUpdate";

		/// <summary>	Объект-представление для поля CriteriaUpdate </summary>	
		public StringField CriteriaUpdate => (StringField) Fields[aCriteriaUpdate];

		/// <summary>
		/// 
		/// Системное имя поля "CriteriaDel" (CriteriaDel)
		/// </summary>
		public const string aCriteriaDel  = "CriteriaDel";

		/// <summary>	Объект-представление для поля CriteriaDel </summary>	
		public StringField CriteriaDel => (StringField) Fields[aCriteriaDel];

		#endregion

		#region Сопоставления

		
		/// <summary>
		/// 
		/// Системное имя параметра связи "V016DispType" (V016DispType)
		/// </summary>
		public const string pV016DispType  = "V016DispType";

		/// <summary>	Объект связи V016DispType </summary>
		public V016_DISP_TYPE V016DispType
		{
			// The stored value is cast straight to V016_DISP_TYPE. A value of any other type in
			// this field throws InvalidCastException, and a null value passes through the cast as
			// null.
			get => (V016_DISP_TYPE) Fields[pV016DispType].Value;
			// The value goes to the field as given. This property adds no null or type check of
			// its own.
			set => Fields[pV016DispType].Value = value;
		}
		/// <summary>
		/// 
		/// Системное имя параметра связи "Entities" (Entities)
		/// </summary>
		public const string pEntities  = "Entities";

		/// <summary>	Объект связи Entities </summary>
		public VCLib.Entities.ENTITIES Entities
		{
			// The type is written with its full namespace. Inside this class, a bare
			// Entities.ENTITIES would bind to this property rather than to the namespace.
			get => (VCLib.Entities.ENTITIES) Fields[pEntities].Value;
			// The setter accepts any ENTITIES instance, including null, and leaves all checking to
			// the field.
			set => Fields[pEntities].Value = value;
		}
		/// <summary>
		/// 
		/// Системное имя ролевой связи "EvvevikDispProgram" (EvvevikDispProgram)
		/// </summary>
		public const string lEvvevikDispProgram  = "EvvevikDispProgram";

		/// <summary>	Объект ролевой связи EvvevikDispProgram </summary>
		public EVVEVIK_DISP_PROGRAM EvvevikDispProgram
		{
			// EvvevikDispProgram is a role link, but it is read and written through Fields like the
			// parameter links above, under the lEvvevikDispProgram name.
			get => (EVVEVIK_DISP_PROGRAM) Fields[lEvvevikDispProgram].Value;
			set => Fields[lEvvevikDispProgram].Value = value;
		}

		#endregion

		#region Технические поля

		/// <summary>
		/// Описание сущности "Группа программы проф.мероприятий"
		/// </summary>
		public const string ObjectDescription = "Группа программы проф.мероприятий";
		/// <summary>
		/// Имя сущности "AKUZ.EVVEVIK_DISP_PROGRAM_GROUP" для конструктора
		/// </summary>
		public const string _Entity = "AKUZ.EVVEVIK_DISP_PROGRAM_GROUP";

		#endregion
	
		
		#region Конструкторы

		/// <summary>
		/// Создание временного объекта
		/// </summary>
		public EVVEVIK_DISP_PROGRAM_GROUP() : base("AKUZ.EVVEVIK_DISP_PROGRAM_GROUP") {}
		
		/// <summary>
		/// Создание клона объекта
		/// </summary>
		protected EVVEVIK_DISP_PROGRAM_GROUP(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Конструктор для загрузки объекта из базы данных
		/// </summary>
		protected EVVEVIK_DISP_PROGRAM_GROUP(IObjectDescription od, Apartment apartment, object pkValue) 
			: base (od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected EVVEVIK_DISP_PROGRAM_GROUP(SerializationInfo info, StreamingContext context) : base(info, context) {}
      
		/// <summary>
		/// Метод для создания объектов типа EVVEVIK_DISP_PROGRAM_GROUP
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The kernel calls this to load a stored record. It must return this concrete type, or
			// the casts in GetInstance fail.
			return new EVVEVIK_DISP_PROGRAM_GROUP(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод для создания нового временного объекта типа EVVEVIK_DISP_PROGRAM_GROUP
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on instead of calling the public constructor, so the copy keeps
			// the entity name of the object it is made from.
			return new EVVEVIK_DISP_PROGRAM_GROUP(this.DataName);
		}
      
		#endregion
	
		#region Статические методы

		/// <summary>
		/// Получить экземпляр объекта EVVEVIK_DISP_PROGRAM_GROUP
		/// </summary>
		/// <param name="isNew">Создать новый или вернуть первый</param>
		/// <param name="apartment">Специфичный контекст объекта, если указывается - кеширования нет.</param>
		/// <returns>Экземпляр объекта</returns>
		public static EVVEVIK_DISP_PROGRAM_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the shared BaseObject path is used; with one, the doc comment
			// above says nothing is cached. A call with no arguments resolves here and creates a
			// new object, because the key overload requires its first argument.
			if (apartment == null)
				return (EVVEVIK_DISP_PROGRAM_GROUP) BaseObject.GetInstance(_Entity, isNew);
			else
				return (EVVEVIK_DISP_PROGRAM_GROUP) apartment.GetInstance(_Entity, isNew);
		}
	
		/// <summary>
		/// Получить экземпляр объекта EVVEVIK_DISP_PROGRAM_GROUP
		/// </summary>
		/// <param name="primaryKey">Первичный ключ сущности.</param>
		/// <param name="apartment">Специфичный контекст объекта, если указывается - кеширования нет.</param>
		/// <returns>Экземпляр объекта</returns>
		public static EVVEVIK_DISP_PROGRAM_GROUP GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key typed as object picks this overload. A bool-typed argument picks the isNew
			// overload instead, so a boolean key has to be cast to object first.
			if (apartment == null)
				return (EVVEVIK_DISP_PROGRAM_GROUP) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (EVVEVIK_DISP_PROGRAM_GROUP) apartment.GetInstance(_Entity, primaryKey);
		}
    
		#endregion
	
		#region Шаги

		/// <summary>
		/// Шаг к полю EvvevikDispProgramGroupID
		/// </summary>	
		public static readonly StepString siaEvvevikDispProgramGroupID = new StepString("EvvevikDispProgramGroupID");
		/// <summary>
		/// Шаг к полю Name
		/// </summary>	
		public static readonly StepString siaName = new StepString("Name");
		/// <summary>
		/// Шаг к полю CriteriaNew
		/// </summary>	
		public static readonly StepString siaCriteriaNew = new StepString("CriteriaNew");
		/// <summary>
		/// Шаг к полю CriteriaUpdate
		/// </summary>	
		public static readonly StepString siaCriteriaUpdate = new StepString("CriteriaUpdate");
		/// <summary>
		/// Шаг к полю CriteriaDel
		/// </summary>	
		public static readonly StepString siaCriteriaDel = new StepString("CriteriaDel");
		/// <summary>
		/// Связь к параметру V016DispType
		/// </summary>	
		public static readonly StepString sipV016DispType = new StepString("V016DispType");
		/// <summary>
		/// Связь к параметру Entities
		/// </summary>	
		public static readonly StepString sipEntities = new StepString("Entities");
		/// <summary>
		/// Шаг к ролевой связи EvvevikDispProgram
		/// </summary>
		public static readonly StepString silEvvevikDispProgram = new StepString("EvvevikDispProgram");

		#endregion
	}
}
