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
	/// Связка справочника реабилитационных технологий и задачи
	/// </summary>
	[Serializable()]
	public class REHABILITATION_TECHNOLOGY_DICTIONARY_LINK : AKUZDataObject
	{
		#region "class definition"

		/// <summary>
		/// Имя поля для атрибута RehabilitationTechnologyDictionaryLinkID
		/// </summary>
		public const string aRehabilitationTechnologyDictionaryLinkID = "RehabilitationTechnologyDictionaryLinkID";
		/// <summary>
		/// Имя поля для связи с сущностью REHABILITATION_TECHNOLOGY_DICTIONARY"
		/// </summary>
		public const string pRehabilitationTechnologyDictionary = "RehabilitationTechnologyDictionary";
		/// <summary>
		/// Имя поля для связи с сущностью REHABILITATION_TASK"
		/// </summary>
		public const string pRehabilitationTask = "RehabilitationTask";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Связка справочника реабилитационных технологий и задачи";

		/// <summary>
		/// Сущность объекта
		/// </summary>
		public new const string _Entity = "AKUZ.REHABILITATION_TECHNOLOGY_DICTIONARY_LINK";

		/// <summary>
		/// Конструктор класса "REHABILITATION_TECHNOLOGY_DICTIONARY_LINK"
		/// </summary>
		public REHABILITATION_TECHNOLOGY_DICTIONARY_LINK() : base(_Entity) { }
		/// <summary>
		/// Конструктор класса "REHABILITATION_TECHNOLOGY_DICTIONARY_LINK"
		/// </summary>
		protected REHABILITATION_TECHNOLOGY_DICTIONARY_LINK(string DataName) : base(DataName) { }
		/// <summary>
		/// Конструктор класса "REHABILITATION_TECHNOLOGY_DICTIONARY_LINK"
		/// </summary>
		protected REHABILITATION_TECHNOLOGY_DICTIONARY_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected REHABILITATION_TECHNOLOGY_DICTIONARY_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returns this concrete type, so objects the framework creates for this entity are
			// REHABILITATION_TECHNOLOGY_DICTIONARY_LINK.
			return new REHABILITATION_TECHNOLOGY_DICTIONARY_LINK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this instance's DataName, so an instance built under another entity name
			// produces copies under that same name.
			return new REHABILITATION_TECHNOLOGY_DICTIONARY_LINK(DataName);
		}
		#endregion
		#region "Entity Attributes"
		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField RehabilitationTechnologyDictionaryLinkID
		{
			// Each link row has its own identifier, separate from the task and technology it
			// joins.
			get{return (GuidField)Fields[aRehabilitationTechnologyDictionaryLinkID];}
		}
		#endregion
		#region "Entity Properties"
		/// <summary>
		/// Связь REHABILITATION_TECHNOLOGY_DICTIONARY->REHABILITATION_TECHNOLOGY_DICTIONARY_LINK
		/// </summary>
		public REHABILITATION_TECHNOLOGY_DICTIONARY RehabilitationTechnologyDictionary	
		{
			// The technology side of the pair; REHABILITATION_TASK lists these rows in its
			// RehabilitationTechnologyDictionaryLinks child list.
			get{return (REHABILITATION_TECHNOLOGY_DICTIONARY)Fields[pRehabilitationTechnologyDictionary].Value;}
			set{Fields[pRehabilitationTechnologyDictionary].Value = value;}
		}
		
		/// <summary>
		/// Связь REHABILITATION_TASK->REHABILITATION_TECHNOLOGY_DICTIONARY_LINK
		/// </summary>
		public REHABILITATION_TASK RehabilitationTask	
		{
			// The task side of the pair; the cast throws if the field holds an object of another
			// type, and an empty link reads as null.
			get{return (REHABILITATION_TASK)Fields[pRehabilitationTask].Value;}
			set{Fields[pRehabilitationTask].Value = value;}
		}
		#endregion
		#region "GetInstance"
		/// <summary>
		/// Возвращает "пустой" объект
		/// </summary>
		public static REHABILITATION_TECHNOLOGY_DICTIONARY_LINK GetInstance(bool isNew = true,  PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the object comes from the shared BaseObject factory; otherwise it
			// is created in the given apartment.
			if (apartment == null)
				return (REHABILITATION_TECHNOLOGY_DICTIONARY_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (REHABILITATION_TECHNOLOGY_DICTIONARY_LINK)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает объект с определенным уник кодом
		/// </summary>
		public static REHABILITATION_TECHNOLOGY_DICTIONARY_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Lookup by primary key follows the same apartment rule as the method above.
			if (apartment == null)
				return (REHABILITATION_TECHNOLOGY_DICTIONARY_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (REHABILITATION_TECHNOLOGY_DICTIONARY_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region "Имена атрибутов и связей"

		/// <summary>
		/// Имя атрибута RehabilitationTechnologyDictionaryLinkID
		/// </summary>
		public static readonly StepString siaRehabilitationTechnologyDictionaryLinkID = new StepString("RehabilitationTechnologyDictionaryLinkID");
		/// <summary>
		/// Имя связи RehabilitationTechnologyDictionary
		/// </summary>
		public static readonly StepString sipRehabilitationTechnologyDictionary = new StepString("RehabilitationTechnologyDictionary");
		/// <summary>
		/// Имя связи RehabilitationTask
		/// </summary>
		public static readonly StepString sipRehabilitationTask = new StepString("RehabilitationTask");
		#endregion
	}
}
