using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
	{
	/// <summary>
	/// Класс ADD_CLARIFY_QUESTIONS определяет структуру данных и бизнес-логику для объекта "Уточняющие вопросы к направлению" (ADD_CLARIFY_QUESTIONS)
	/// <div lang="ru">Класс ADD_CLARIFY_QUESTIONS определяет структуру данных и бизнес-логику для объекта "Уточняющие вопросы к направлению" (ADD_CLARIFY_QUESTIONS)</div><div lang="en">The ADD_CLARIFY_QUESTIONS metadata class defines data structure and business logics for object of type "Уточняющие вопросы к направлению" (ADD_CLARIFY_QUESTIONS) </div>
	/// </summary>
	[Serializable]
	public class ADD_CLARIFY_QUESTIONS : ROUTE_TO_DIAGNOSTICS_ADD_INFO
		{
		///<summary>
		/// "Название обратной связи" - "AddClarifyQuestions" объекта ADD_CLARIFY_QUESTIONS
		///<div lang="en">"Code of the attribute" - "AddClarifyQuestions" attribut of object ADD_CLARIFY_QUESTIONS</div>
		///</summary>
		public const string cAddClarifyQuestions = "AddClarifyQuestions";
		///<summary>
		///Псевдоним объекта "Уточняющие вопросы к направлению" (англ: "Уточняющие вопросы к направлению") класса ADD_CLARIFY_QUESTIONS по умолчанию
		///<div lang="en">Alias "ADD_CLARIFY_QUESTIONS" for object "Уточняющие вопросы к направлению" (eng: "Уточняющие вопросы к направлению") as default </div>
		///</summary>
		public const string ObjectDescription = "Уточняющие вопросы к направлению";

		///<summary>
		///Псевдоним сущности "AKUZ.ADD_CLARIFY_QUESTIONS" класса ADD_CLARIFY_QUESTIONS по умолчанию
		///<div lang="en">Alias "AKUZ.ADD_CLARIFY_QUESTIONS" for entity as default </div>
		///</summary>
		public const string _Entity = "AKUZ.ADD_CLARIFY_QUESTIONS";

		/// <summary>
		/// Конструктор. Создает экземпляр класса ADD_CLARIFY_QUESTIONS на основе мета-класса AKUZ.ADD_CLARIFY_QUESTIONS
		/// <div lang="ru">Создает экземпляр класса ADD_CLARIFY_QUESTIONS на основе имени сущности</div><div lang="en">Create ADD_CLARIFY_QUESTIONS class instance for specified entity name</div>
		/// </summary>
		public ADD_CLARIFY_QUESTIONS() : base ("AKUZ.ADD_CLARIFY_QUESTIONS")
		{
		}


		/// <summary>
		/// Конструктор. Создает экземпляр класса ADD_CLARIFY_QUESTIONS с именем DataName и описанием объекта на основе имени сущности
		/// <div lang="ru">Создает экземпляр класса ADD_CLARIFY_QUESTIONS на основе имени сущности</div><div lang="en">Create ADD_CLARIFY_QUESTIONS class instance for specified entity name</div>
		/// </summary>
		protected ADD_CLARIFY_QUESTIONS(string DataName) : base (DataName) 
		{
		}


		/// <summary>
		/// Конструктор класса ADD_CLARIFY_QUESTIONS. 
		/// </summary>
		protected ADD_CLARIFY_QUESTIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
			{
			}


		/// <summary>
		/// Deserialization entry point. It forwards to ROUTE_TO_DIAGNOSTICS_ADD_INFO and adds no
		/// serialized state here.
		/// </summary>
		protected ADD_CLARIFY_QUESTIONS(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}


		/// <summary>
		/// Overrides the parent's factory so objects built from a description, apartment and key
		/// are ADD_CLARIFY_QUESTIONS. Without it, the inherited version decides the type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ADD_CLARIFY_QUESTIONS(od, apartment, pkValue);
		}


		/// <summary>
		/// Passes the current DataName on, so the new instance keeps this instance's entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ADD_CLARIFY_QUESTIONS(DataName);
		}



		/// <summary>
		/// Код, англ. "AddClarifyQuestions" свойства ADD_CLARIFY_QUESTIONS
		/// <div lang="en">Code "AddClarifyQuestions" for property ADD_CLARIFY_QUESTIONS</div>
		/// </summary>
		public ChildList AddClarifyQuestions => (ChildList)Fields[cAddClarifyQuestions];

		/// <summary>
		/// ADD_CLARIFY_QUESTIONSAccessor - позволяет получить статический доступ к объекту "Уточняющие вопросы к направлению" (англ. "ADD_CLARIFY_QUESTIONS") напрямую, не создавая экземпляр класса ADD_CLARIFY_QUESTIONS
		/// <div lang="en"> ADD_CLARIFY_QUESTIONSAccessor - allow to access to object "Уточняющие вопросы к направлению" (англ. "ADD_CLARIFY_QUESTIONS") statically, whithout unhesitatingly ADD_CLARIFY_QUESTIONSclass instance creation</div>
		/// </summary>
		public static ADD_CLARIFY_QUESTIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Same rules as the other entities: a null apartment uses the global lookup, isNew
			// defaults to true, and an object of another type throws on the cast.
			if(apartment == null)
				{
				return (ADD_CLARIFY_QUESTIONS)BaseObject.GetInstance(_Entity, isNew);
				}
			else
				{
				return (ADD_CLARIFY_QUESTIONS)apartment.GetInstance(_Entity, isNew);
				}
		}

		/// <summary>
		/// Key lookup. A bool key must be passed typed as object, or the overload above is chosen.
		/// </summary>
		public static ADD_CLARIFY_QUESTIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				{
				return (ADD_CLARIFY_QUESTIONS)BaseObject.GetInstance(_Entity, primaryKey);
				}
			else
				{
				return (ADD_CLARIFY_QUESTIONS)apartment.GetInstance(_Entity, primaryKey);
				}
		}

		///<summary>
		/// Псевдоним свойства ADD_CLARIFY_QUESTIONS
		///<div lang="en">Alias for property ADD_CLARIFY_QUESTIONS</div>
		///</summary>
		public static readonly StepString sicAddClarifyQuestions = new StepString(cAddClarifyQuestions);

		}

	}
