/*
 * Defines a record that ties an attribute path string to a formalized value and its description,
 * scoped by references to a BRANCH and a VCLib ENTITIES entry. Stored values are read from the
 * inherited Fields collection through string-keyed typed properties, and the two references are
 * read and written through the fields' Value. The StepStrings wrap the same keys for building
 * attribute paths. Instances come from the static GetInstance overloads, with the KernelGetObject
 * overrides constructing this concrete type.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using System.Runtime.Serialization;
using System;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	/// <summary>
	/// Класс, представляющий сущность "Формализированные значения аттрибута" (FORMALIZE_ATTRIBUTE_VALUES)
	/// </summary>
	[Serializable()]
	public class FORMALIZE_ATTRIBUTE_VALUES : AKUZDataObject
	{
		//Атрибуты объекта
		public const String aFormalizeAttributeValuesID = "FormalizeAttributeValuesID"; 			
		/// <summary>
		/// AttributePath is kept as plain text, so nothing here checks that it names a real
		/// attribute.
		/// </summary>
		public const String aAttributePath = "AttributePath"; 			
		public const String aFormalizeValue = "FormalizeValue"; 			
		public const String aFormalizeDescription = "FormalizeDescription"; 
		
		//Свойства объекта
		public GuidField FormalizeAttributeValuesID 
		{ 
			get
			{
				return (GuidField)Fields[aFormalizeAttributeValuesID]; 
			}
		}		
		public StringField AttributePath 
		{ 
			get
			{
				return (StringField)Fields[aAttributePath]; 
			}
		}		
		public StringField FormalizeValue 
		{ 
			get
			{
				return (StringField)Fields[aFormalizeValue]; 
			}
		}		
		public StringField FormalizeDescription 
		{ 
			get
			{
				return (StringField)Fields[aFormalizeDescription]; 
			}
		}
		
		/// <summary>
		/// StepString forms of the attribute keys, usable as steps when composing paths to these
		/// fields.
		/// </summary>
		public static readonly StepString siaFormalizeAttributeValuesID = new StepString(aFormalizeAttributeValuesID);
		public static readonly StepString siaAttributePath = new StepString(aAttributePath);
		public static readonly StepString siaFormalizeValue = new StepString(aFormalizeValue);
		public static readonly StepString siaFormalizeDescription = new StepString(aFormalizeDescription);
		//Указатели объекта
		
		public BRANCH Branch
		{
			// Returns the referenced BRANCH, or whatever the field's Value holds cast to it; the
			// setter stores the object in that Value.
			get
			{
				return (BRANCH)Fields[pBranch].Value;
			}
			set
			{
				Fields[pBranch].Value = value;
			}
		}		
		public VCLib.Entities.ENTITIES Entities
		{
			get
			{
				return (VCLib.Entities.ENTITIES)Fields[pEntities].Value;
			}
			set
			{
				Fields[pEntities].Value = value;
			}
		}
		/// <summary>
		/// Pointer keys use the p prefix and back the two reference properties above.
		/// </summary>
		public const String pBranch = "Branch";
		public const String pEntities = "Entities";
		public static readonly StepString sipBranch = new StepString(pBranch);
		public static readonly StepString sipEntities = new StepString(pEntities);
		public const String ObjectDescription = "Формализированные значения аттрибута";
		public const String _Entity = "AKUZ.FORMALIZE_ATTRIBUTE_VALUES";
		
		#region Конструкторы

		/// <summary>
		/// Binds the entity name to _Entity; the protected constructors serve the factory and
		/// deserialization.
		/// </summary>
		public FORMALIZE_ATTRIBUTE_VALUES() : base(_Entity) {}
		protected FORMALIZE_ATTRIBUTE_VALUES(String DataName) : base(DataName) { }
		protected FORMALIZE_ATTRIBUTE_VALUES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }		
		protected FORMALIZE_ATTRIBUTE_VALUES(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion

		#region Методы BaseObject

		//Дополнительный код, который будет использоваться при инициировании объекта
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base class produce this concrete type when loading by description,
			// apartment and primary key.
			return new FORMALIZE_ATTRIBUTE_VALUES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FORMALIZE_ATTRIBUTE_VALUES(DataName);
		}		

		#endregion

		#region Сущность FORMALIZE_ATTRIBUTE_VALUES


		#region Методы для работы с объектом FORMALIZE_ATTRIBUTE_VALUES

		/// <summary>
		/// Получить экземпляр объекта FORMALIZE_ATTRIBUTE_VALUES
		/// </summary>
		/// <param name="isNew">Требуется ли создание нового объекта или проинициировать старый</param>
		/// <param name="apartment">Область, в которой будет происходить инициализация объекта</param>
		public static FORMALIZE_ATTRIBUTE_VALUES GetInstance(Boolean isNew = true, Apartment apartment = null) 
		{
			// Chooses the inherited static factory when no apartment is given, and the apartment's
			// own factory otherwise.
			return (FORMALIZE_ATTRIBUTE_VALUES)(apartment == null? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Получить экземпляр объекта FORMALIZE_ATTRIBUTE_VALUES
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Область, в которой будет происходить инициализация объекта</param>
		public static FORMALIZE_ATTRIBUTE_VALUES GetInstance(object primaryKey, Apartment apartment = null) 
		{
			// Primary-key variant of the same apartment dispatch.
			return (FORMALIZE_ATTRIBUTE_VALUES)(apartment == null? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion // Методы для работы с объектом FORMALIZE_ATTRIBUTE_VALUES

		#endregion // Сущность FORMALIZE_ATTRIBUTE_VALUES
	}
}
