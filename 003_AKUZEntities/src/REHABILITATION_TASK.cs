using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using OBSC.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Задача реабилитации
	/// </summary>
	[Serializable()]
	public class REHABILITATION_TASK : MKF_DIAGNOSIS_RECORD
	{
		#region "class definition"

		/// <summary>
		/// Имя поля для связи с сущностью REHABILITATION_TARGET"
		/// </summary>
		public const string pRehabilitationTarget = "RehabilitationTarget";
		/// <summary>
		/// Имя поля для связи с сущностью MKF_DIAGNOSIS_ELEMENT"
		/// </summary>
		public const string pMkfDiagnosisElement = "MkfDiagnosisElement";
		/// <summary>
		/// Имя поля для связи с сущностью REHABILITATION_TASK_DICTIONARY"
		/// </summary>
		public const string pRehabilitationTaskDictionary = "RehabilitationTaskDictionary";
		/// <summary>
		/// Имя поля для связи с сущностью MDK_POST"
		/// </summary>
		public const string pMdkPost = "MdkPost";
		/// <summary>
		/// Имя поля для дочернего списка RehabilitationTechnologyDictionaryLinks
		/// </summary>
		public const string cRehabilitationTechnologyDictionaryLinks = "RehabilitationTechnologyDictionaryLinks";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Задача реабилитации";

		/// <summary>
		/// Сущность объекта
		/// </summary>
		public new const string _Entity = "AKUZ.REHABILITATION_TASK";

		/// <summary>
		/// Конструктор класса "REHABILITATION_TASK"
		/// </summary>
		public REHABILITATION_TASK() : base(_Entity) { }
		/// <summary>
		/// Конструктор класса "REHABILITATION_TASK"
		/// </summary>
		protected REHABILITATION_TASK(string DataName) : base(DataName) { }
		/// <summary>
		/// Конструктор класса "REHABILITATION_TASK"
		/// </summary>
		protected REHABILITATION_TASK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected REHABILITATION_TASK(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returns this concrete type, so an object the framework creates from a description,
			// apartment and key is a REHABILITATION_TASK and not the base MKF_DIAGNOSIS_RECORD.
			return new REHABILITATION_TASK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on DataName rather than _Entity, so the copy keeps whatever entity name this
			// instance was built with, including one given through the protected DataName
			// constructor.
			return new REHABILITATION_TASK(DataName);
		}
		#endregion
		#region "Entity Properties"
		/// <summary>
		/// Связь REHABILITATION_TARGET->REHABILITATION_TASK
		/// </summary>
		public REHABILITATION_TARGET RehabilitationTarget	
		{
			// The cast throws InvalidCastException if the field holds an object of another type;
			// an empty link comes back as null.
			get{return (REHABILITATION_TARGET)Fields[pRehabilitationTarget].Value;}
			set{Fields[pRehabilitationTarget].Value = value;}
		}
		
		/// <summary>
		/// Связь MKF_DIAGNOSIS_ELEMENT->REHABILITATION_TASK
		/// </summary>
		public MKF_DIAGNOSIS_ELEMENT MkfDiagnosisElement	
		{
			get{return (MKF_DIAGNOSIS_ELEMENT)Fields[pMkfDiagnosisElement].Value;}
			set{Fields[pMkfDiagnosisElement].Value = value;}
		}
		
		/// <summary>
		/// Связь REHABILITATION_TASK_DICTIONARY->REHABILITATION_TASK
		/// </summary>
		public REHABILITATION_TASK_DICTIONARY RehabilitationTaskDictionary	
		{
			get{return (REHABILITATION_TASK_DICTIONARY)Fields[pRehabilitationTaskDictionary].Value;}
			set{Fields[pRehabilitationTaskDictionary].Value = value;}
		}
		
		/// <summary>
		/// Связь MDK_POST->REHABILITATION_TASK
		/// </summary>
		public MDK_POST MdkPost	
		{
			get{return (MDK_POST)Fields[pMdkPost].Value;}
			set{Fields[pMdkPost].Value = value;}
		}
		
		/// <summary>
		/// Дочерняя связь REHABILITATION_TECHNOLOGY_DICTIONARY_LINK->REHABILITATION_TASK
		/// </summary>
		public ChildList RehabilitationTechnologyDictionaryLinks	
		{
			// Returns the field object itself cast to ChildList, not its Value; there is no
			// setter, so the list cannot be replaced through this property.
			get{return (ChildList)Fields[cRehabilitationTechnologyDictionaryLinks];}
		}
		#endregion
		#region "GetInstance"
		/// <summary>
		/// Возвращает "пустой" объект
		/// </summary>
		public static REHABILITATION_TASK GetInstance(bool isNew = true,  PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the object comes from the shared BaseObject factory; pass an
			// apartment to create it inside that apartment instead.
			if (apartment == null)
				return (REHABILITATION_TASK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (REHABILITATION_TASK)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает объект с определенным уник кодом
		/// </summary>
		public static REHABILITATION_TASK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same split as above for lookup by primary key; the key is passed on as given.
			if (apartment == null)
				return (REHABILITATION_TASK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (REHABILITATION_TASK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region "Custom code"
		
		/// <summary>
		/// Инициализация объекта
		/// </summary>
		protected override void Initialize()
		{
			// Base initialization runs first, so the record date and user set below override
			// anything the base assigns to them.
			base.Initialize();
			
			// The record is stamped with the time from LocalConfiguration and the current user
			// when the object is initialized.
			RecordDate.Value = LocalConfiguration.GetDateTime();
			RecordUser = LocalConfiguration.CurrentUser;
		}
		
		#endregion

		#region "Имена атрибутов и связей"

		/// <summary>
		/// Имя связи RehabilitationTarget
		/// </summary>
		public static readonly StepString sipRehabilitationTarget = new StepString("RehabilitationTarget");
		/// <summary>
		/// Имя связи MkfDiagnosisElement
		/// </summary>
		public static readonly StepString sipMkfDiagnosisElement = new StepString("MkfDiagnosisElement");
		/// <summary>
		/// Имя связи RehabilitationTaskDictionary
		/// </summary>
		public static readonly StepString sipRehabilitationTaskDictionary = new StepString("RehabilitationTaskDictionary");
		/// <summary>
		/// Имя связи MdkPost
		/// </summary>
		public static readonly StepString sipMdkPost = new StepString("MdkPost");
		/// <summary>
		/// Имя дочерней связи RehabilitationTechnologyDictionaryLinks
		/// </summary>
		public static readonly StepString sicRehabilitationTechnologyDictionaryLinks = new StepString("RehabilitationTechnologyDictionaryLinks");
		#endregion
	}
}
