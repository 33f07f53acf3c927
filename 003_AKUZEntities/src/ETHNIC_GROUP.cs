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
	/// Класс, представляющий сущность "Этническая группа" (ETHNIC_GROUP)
	/// </summary>
	[Serializable()]
	public class ETHNIC_GROUP : AKUZDataObject
	{
		//Атрибуты объекта
		public const String aEthnicGroupID = "EthnicGroupID"; 			
		public const String aCode = "Code"; 			
		public const String aName = "Name"; 
		
		//Свойства объекта
		public GuidField EthnicGroupID 
		{ 
			get
			{
				return (GuidField)Fields[aEthnicGroupID]; 
			}
		}		
		public IntField Code 
		{ 
			get
			{
				return (IntField)Fields[aCode]; 
			}
		}		
		public StringField Name 
		{ 
			get
			{
				return (StringField)Fields[aName]; 
			}
		}
		
		/// <summary>
		/// Path steps built from the attribute names, used in queries and required-attribute lists.
		/// </summary>
		public static readonly StepString siaEthnicGroupID = new StepString(aEthnicGroupID);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		public const String ObjectDescription = "Этническая группа";
		public const String _Entity = "AKUZ.ETHNIC_GROUP";
		
		#region Конструкторы

		/// <summary>
		/// The public constructor binds the object to the AKUZ.ETHNIC_GROUP description. The
		/// protected constructors are for the framework, including the signature used to rebuild
		/// the object during .NET deserialization.
		/// </summary>
		public ETHNIC_GROUP() : base(_Entity) {}
		protected ETHNIC_GROUP(String DataName) : base(DataName) { }
		protected ETHNIC_GROUP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }		
		protected ETHNIC_GROUP(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion

		#region Методы BaseObject

		//Дополнительный код, который будет использоваться при инициировании объекта
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class creates instances through these overrides, so objects it produces
			// come back as ETHNIC_GROUP rather than the base type.
			return new ETHNIC_GROUP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ETHNIC_GROUP(DataName);
		}		

		#endregion

		#region Сущность ETHNIC_GROUP


		#region Методы для работы с объектом ETHNIC_GROUP

		/// <summary>
		/// Получить экземпляр объекта ETHNIC_GROUP
		/// </summary>
		/// <param name="isNew">Требуется ли создание нового объекта или проинициировать старый</param>
		/// <param name="apartment">Область, в которой будет происходить инициализация объекта</param>
		public static ETHNIC_GROUP GetInstance(Boolean isNew = true, Apartment apartment = null) 
		{
			// Casts the framework result to ETHNIC_GROUP. Without an apartment the static
			// GetInstance is used, otherwise the apartment's.
			return (ETHNIC_GROUP)(apartment == null? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Получить экземпляр объекта ETHNIC_GROUP
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Область, в которой будет происходить инициализация объекта</param>
		public static ETHNIC_GROUP GetInstance(object primaryKey, Apartment apartment = null) 
		{
			return (ETHNIC_GROUP)(apartment == null? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion // Методы для работы с объектом ETHNIC_GROUP

		#endregion // Сущность ETHNIC_GROUP
	}
}
