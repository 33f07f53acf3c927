using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// Справочник задач по реабилитации
	/// </summary>
	[Serializable()]
	public class REHABILITATION_TASK_DICTIONARY : AKUZDataObject
	{
		#region "class definition"

		/// <summary>
		/// Имя поля для атрибута RehabilitationTaskDictionaryID
		/// </summary>
		public const string aRehabilitationTaskDictionaryID = "RehabilitationTaskDictionaryID";
		/// <summary>
		/// Имя поля для атрибута TaskName
		/// </summary>
		public const string aTaskName = "TaskName";
		/// <summary>
		/// Имя поля для атрибута TaskDescription
		/// </summary>
		public const string aTaskDescription = "TaskDescription";
		/// <summary>
		/// Имя поля для связи с сущностью DIVISION"
		/// </summary>
		public const string pDivision = "Division";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Справочник задач по реабилитации";

		/// <summary>
		/// Сущность объекта
		/// </summary>
		public new const string _Entity = "AKUZ.REHABILITATION_TASK_DICTIONARY";

		/// <summary>
		/// Конструктор класса "REHABILITATION_TASK_DICTIONARY"
		/// </summary>
		public REHABILITATION_TASK_DICTIONARY() : base(_Entity) { }
		/// <summary>
		/// Конструктор класса "REHABILITATION_TASK_DICTIONARY"
		/// </summary>
		protected REHABILITATION_TASK_DICTIONARY(string DataName) : base(DataName) { }
		/// <summary>
		/// Конструктор класса "REHABILITATION_TASK_DICTIONARY"
		/// </summary>
		protected REHABILITATION_TASK_DICTIONARY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected REHABILITATION_TASK_DICTIONARY(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returns this concrete type, so objects the framework creates for this entity are
			// REHABILITATION_TASK_DICTIONARY.
			return new REHABILITATION_TASK_DICTIONARY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this instance's DataName, so an instance built under another entity name
			// produces copies under that same name.
			return new REHABILITATION_TASK_DICTIONARY(DataName);
		}
		#endregion
		#region "Entity Attributes"
		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField RehabilitationTaskDictionaryID
		{
			// Returns the field object rather than its value; read and write the identifier
			// through the field. The cast throws if the field is registered with another type.
			get{return (GuidField)Fields[aRehabilitationTaskDictionaryID];}
		}
		/// <summary>
		/// Наименование задачи
		/// </summary>
		public StringField TaskName
		{
			// The name is held in a StringField; callers go through the field to read or set the
			// text.
			get{return (StringField)Fields[aTaskName];}
		}
		/// <summary>
		/// Описание задачи
		/// </summary>
		public StringField TaskDescription
		{
			get{return (StringField)Fields[aTaskDescription];}
		}
		#endregion
		#region "Entity Properties"
		/// <summary>
		/// Связь DIVISION->REHABILITATION_TASK_DICTIONARY
		/// </summary>
		public DIVISION Division	
		{
			// Link to the division that owns this entry; an empty link reads as null.
			get{return (DIVISION)Fields[pDivision].Value;}
			set{Fields[pDivision].Value = value;}
		}
		#endregion
		#region "GetInstance"
		/// <summary>
		/// Возвращает "пустой" объект
		/// </summary>
		public static REHABILITATION_TASK_DICTIONARY GetInstance(bool isNew = true,  PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the object comes from the shared BaseObject factory; otherwise it
			// is created in the given apartment.
			if (apartment == null)
				return (REHABILITATION_TASK_DICTIONARY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (REHABILITATION_TASK_DICTIONARY)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает объект с определенным уник кодом
		/// </summary>
		public static REHABILITATION_TASK_DICTIONARY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Lookup by primary key follows the same apartment rule as the method above.
			if (apartment == null)
				return (REHABILITATION_TASK_DICTIONARY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (REHABILITATION_TASK_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region "Custom code"
		
		/// <summary>
		/// Инициализация объекта
		/// </summary>
		protected override void Initialize()
		{
			// Only forwards to the base; unlike REHABILITATION_TASK, nothing is stamped on a
			// dictionary entry.
			base.Initialize();
		}
		
		#endregion

		#region "Имена атрибутов и связей"

		/// <summary>
		/// Имя атрибута RehabilitationTaskDictionaryID
		/// </summary>
		public static readonly StepString siaRehabilitationTaskDictionaryID = new StepString("RehabilitationTaskDictionaryID");
		/// <summary>
		/// Имя атрибута TaskName
		/// </summary>
		public static readonly StepString siaTaskName = new StepString("TaskName");
		/// <summary>
		/// Имя атрибута TaskDescription
		/// </summary>
		public static readonly StepString siaTaskDescription = new StepString("TaskDescription");
		/// <summary>
		/// Имя связи Division
		/// </summary>
		public static readonly StepString sipDivision = new StepString("Division");
		#endregion
	}
}
