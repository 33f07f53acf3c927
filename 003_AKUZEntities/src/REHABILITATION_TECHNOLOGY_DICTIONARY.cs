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
	/// Справочник реабилитационных технологий
	/// </summary>
	[Serializable()]
	public class REHABILITATION_TECHNOLOGY_DICTIONARY : AKUZDataObject
	{
		#region "class definition"

		/// <summary>
		/// Имя поля для атрибута RehabilitationTechnologyDictionaryID
		/// </summary>
		public const string aRehabilitationTechnologyDictionaryID = "RehabilitationTechnologyDictionaryID";
		/// <summary>
		/// Имя поля для атрибута TechnologyName
		/// </summary>
		public const string aTechnologyName = "TechnologyName";
		/// <summary>
		/// Имя поля для атрибута TechnologyDescription
		/// </summary>
		public const string aTechnologyDescription = "TechnologyDescription";
		/// <summary>
		/// Имя поля для связи с сущностью DIVISION"
		/// </summary>
		public const string pDivision = "Division";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Справочник реабилитационных технологий";

		/// <summary>
		/// Сущность объекта
		/// </summary>
		public new const string _Entity = "AKUZ.REHABILITATION_TECHNOLOGY_DICTIONARY";

		/// <summary>
		/// Конструктор класса "REHABILITATION_TECHNOLOGY_DICTIONARY"
		/// </summary>
		public REHABILITATION_TECHNOLOGY_DICTIONARY() : base(_Entity) { }
		/// <summary>
		/// Конструктор класса "REHABILITATION_TECHNOLOGY_DICTIONARY"
		/// </summary>
		protected REHABILITATION_TECHNOLOGY_DICTIONARY(string DataName) : base(DataName) { }
		/// <summary>
		/// Конструктор класса "REHABILITATION_TECHNOLOGY_DICTIONARY"
		/// </summary>
		protected REHABILITATION_TECHNOLOGY_DICTIONARY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected REHABILITATION_TECHNOLOGY_DICTIONARY(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returns this concrete type, so objects the framework creates for this entity are
			// REHABILITATION_TECHNOLOGY_DICTIONARY.
			return new REHABILITATION_TECHNOLOGY_DICTIONARY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this instance's DataName, so an instance built under another entity name
			// produces copies under that same name.
			return new REHABILITATION_TECHNOLOGY_DICTIONARY(DataName);
		}
		#endregion
		#region "Entity Attributes"
		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField RehabilitationTechnologyDictionaryID
		{
			// Returns the field object rather than its value; the cast throws if the field is
			// registered with another type.
			get{return (GuidField)Fields[aRehabilitationTechnologyDictionaryID];}
		}
		/// <summary>
		/// Наименоание мероприятия
		/// </summary>
		public StringField TechnologyName
		{
			// Name of the technology, held in a StringField and read or set through the field.
			get{return (StringField)Fields[aTechnologyName];}
		}
		/// <summary>
		/// Описание мероприятия
		/// </summary>
		public StringField TechnologyDescription
		{
			// Description text, read or set through the field like the name.
			get{return (StringField)Fields[aTechnologyDescription];}
		}
		#endregion
		#region "Entity Properties"
		/// <summary>
		/// Связь DIVISION->REHABILITATION_TECHNOLOGY_DICTIONARY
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
		public static REHABILITATION_TECHNOLOGY_DICTIONARY GetInstance(bool isNew = true,  PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the object comes from the shared BaseObject factory; otherwise it
			// is created in the given apartment. This class has no Initialize override, so no
			// fields are stamped on creation.
			if (apartment == null)
				return (REHABILITATION_TECHNOLOGY_DICTIONARY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (REHABILITATION_TECHNOLOGY_DICTIONARY)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает объект с определенным уник кодом
		/// </summary>
		public static REHABILITATION_TECHNOLOGY_DICTIONARY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Lookup by primary key follows the same apartment rule as the method above.
			if (apartment == null)
				return (REHABILITATION_TECHNOLOGY_DICTIONARY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (REHABILITATION_TECHNOLOGY_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region "Имена атрибутов и связей"

		/// <summary>
		/// Имя атрибута RehabilitationTechnologyDictionaryID
		/// </summary>
		public static readonly StepString siaRehabilitationTechnologyDictionaryID = new StepString("RehabilitationTechnologyDictionaryID");
		/// <summary>
		/// Имя атрибута TechnologyName
		/// </summary>
		public static readonly StepString siaTechnologyName = new StepString("TechnologyName");
		/// <summary>
		/// Имя атрибута TechnologyDescription
		/// </summary>
		public static readonly StepString siaTechnologyDescription = new StepString("TechnologyDescription");
		/// <summary>
		/// Имя связи Division
		/// </summary>
		public static readonly StepString sipDivision = new StepString("Division");
		#endregion
	}
}
