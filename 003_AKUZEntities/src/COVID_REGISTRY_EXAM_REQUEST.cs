/*
 * Defines a request entity derived from COVID_REGISTRY_BASE_REQUEST whose only member of its own
 * is a link to a COVID_REGISTRY_STAGE_EXAM object, stored under the CovidRegistryStageExam field
 * name. Like the sibling request class, it declares no attributes and relies on the base for the
 * rest. GetInstance and the KernelGetObject overrides tie the _Entity name to this concrete type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class COVID_REGISTRY_EXAM_REQUEST : COVID_REGISTRY_BASE_REQUEST
	{
		#region Предопределенные атрибуты объекта
		#endregion Предопределенные атрибуты объекта

		#region Предопределенные связи объекта

		/// <summary>
		/// Field key shared by the link property and sipCovidRegistryStageExam; renaming it means
		/// changing both.
		/// </summary>
		public const string pCovidRegistryStageExam = "CovidRegistryStageExam";

		#endregion Предопределенные связи объекта

		#region Объявление переменных

		public const string ObjectDescription = "Запрос удаления лабораторного исследования в этапе лечения регистровой записи регистра COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_EXAM_REQUEST"; // Сущность бизнес-класса

		#endregion Объявление переменных

		#region Конструкторы объекта

		public COVID_REGISTRY_EXAM_REQUEST() :
			base("AKUZ.COVID_REGISTRY_EXAM_REQUEST") { }

		protected COVID_REGISTRY_EXAM_REQUEST(string DataName) :
			base(DataName) { }

		protected COVID_REGISTRY_EXAM_REQUEST(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor; it forwards info and context unchanged to the base request.
		/// </summary>
		protected COVID_REGISTRY_EXAM_REQUEST(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_EXAM_REQUEST(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a fresh instance under the current DataName rather than the _Entity literal.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_EXAM_REQUEST(this.DataName);
		}

		#endregion Конструкторы объекта

		#region Инициализация полей данных береди дочерних объектов

		#endregion Инициализация полей данных береди дочерних объектов

		#region Объявление атрибутов объекта
		#endregion Объявление атрибутов объекта

		#region Объявление связей

		/// <summary>
		/// Unlike an attribute property, this goes through Value, so callers get the linked object
		/// and not the field wrapper.
		/// </summary>
		public COVID_REGISTRY_STAGE_EXAM CovidRegistryStageExam
		{
			get { return (COVID_REGISTRY_STAGE_EXAM)Fields[pCovidRegistryStageExam].Value; }
			set { Fields[pCovidRegistryStageExam].Value = value; }
		}

		#endregion Объявление связей

		#region Методы объекта

		/// <summary>
		/// Chosen when GetInstance is called with no arguments, in which case isNew is true and the
		/// static factory is used.
		/// </summary>
		public static COVID_REGISTRY_EXAM_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_EXAM_REQUEST)GetInstance(COVID_REGISTRY_EXAM_REQUEST._Entity, isNew);
			else
				return (COVID_REGISTRY_EXAM_REQUEST)apartment.GetInstance(COVID_REGISTRY_EXAM_REQUEST._Entity, isNew);
		}

		/// <summary>
		/// Both branches only cast the result, so a null from either factory comes back as null.
		/// </summary>
		public static COVID_REGISTRY_EXAM_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_EXAM_REQUEST)GetInstance(COVID_REGISTRY_EXAM_REQUEST._Entity, primaryKey);
			else
				return (COVID_REGISTRY_EXAM_REQUEST)apartment.GetInstance(COVID_REGISTRY_EXAM_REQUEST._Entity, primaryKey);
		}

		#endregion Методы объекта

		#region Области расширений
		#endregion Области расширений

		#region Константы для строк выражений атрибутов и связей
		public static readonly StepString sipCovidRegistryStageExam = new StepString("CovidRegistryStageExam");
		#endregion Константы для строк выражений атрибутов и связей
	}
}
