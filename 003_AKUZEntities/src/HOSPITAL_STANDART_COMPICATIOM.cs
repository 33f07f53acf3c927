using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Осложнение применимое для шаблона
	///</summary>
	[Serializable]
    public class HOSPITAL_STANDART_COMPICATIOM : AKUZDataObject
	{
    #region FieldsName
		
		/// <summary>
		/// Name of the primary key field. HospitalStandartCompicatiomID reads it as a GuidField.
		/// </summary>
		public const string aHospitalStandartCompicatiomID = "HospitalStandartCompicatiomID";
		
		/// <summary>
		/// Наименование
		///</summary>
		public const string aName = "Name";

	#endregion
	
	#region Description
	
		/// <summary>
		/// Описание сущности
		///</summary>
		public const string ObjectDescription = @"Осложнение применимое для шаблона";
		
		/// <summary>
		/// Имя сущности
		///</summary>
		public new const string _Entity = "AKUZ.HOSPITAL_STANDART_COMPICATIOM";
	
	#endregion
	
	#region Constructors
	
		/// <summary>
		/// Создать новый объект
		///</summary>
		public HOSPITAL_STANDART_COMPICATIOM()
			: base(@"AKUZ.HOSPITAL_STANDART_COMPICATIOM")
		{
		}
		
		/// <summary>
		/// Создать объект с заданным именем сущности
		///</summary>
		protected HOSPITAL_STANDART_COMPICATIOM(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Создать объект из провайдера данных
		///</summary>
		protected HOSPITAL_STANDART_COMPICATIOM(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Создать объект из удаленного объекта
		///</summary>
		protected HOSPITAL_STANDART_COMPICATIOM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			:
			base(info, context)
		{
		}

		/// <summary>
		/// Получить ядро объекта требуемого типа
		///</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this subclass lets the base hand back loaded records typed as
			// HOSPITAL_STANDART_COMPICATIOM.
			return new HOSPITAL_STANDART_COMPICATIOM(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить чистое ядро объекта
		///</summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on unchanged, so a derived entity name is kept.
			return new HOSPITAL_STANDART_COMPICATIOM(DataName);
		}
		
	#endregion

	#region Methods
	
		/// <summary>
		/// The cast throws InvalidCastException if the field under this name is not a GuidField.
		/// </summary>
		public GuidField HospitalStandartCompicatiomID
		{
			get {
				return (GuidField)Fields[aHospitalStandartCompicatiomID];
			}
		}
		
		/// <summary>
		/// Наименование
		///</summary>
		public StringField Name
		{
			get {
				// The only data field besides the key. There is no Initialize override, so a new
				// record starts with whatever the base gives it.
				return (StringField)Fields[aName];
			}
		}
	
	#endregion

	#region StaticMethods
	
		/// <summary>
		/// Получить экземпляр профиля
		///</summary>
		public static HOSPITAL_STANDART_COMPICATIOM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static base lookup is used. A bool argument, or none, binds to
			// this overload, not to the primary-key one.
			if (apartment == null)
				return (HOSPITAL_STANDART_COMPICATIOM)GetInstance(_Entity, isNew);
			else
				return (HOSPITAL_STANDART_COMPICATIOM)apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить объект по первичному ключу
		///</summary>
		public static HOSPITAL_STANDART_COMPICATIOM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (HOSPITAL_STANDART_COMPICATIOM)GetInstance(_Entity, primaryKey);
			else
				return (HOSPITAL_STANDART_COMPICATIOM)apartment.GetInstance(_Entity, primaryKey);
		}
		
	#endregion	

	#region StepAccessors
		#region FieldsStepAccessors
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartCompicatiomID
		///</summary>
		public static readonly StepString siaHospitalStandartCompicatiomID = new StepString(aHospitalStandartCompicatiomID);
		
		/// <summary>
		/// Шаг доступа к полю Name
		///</summary>
		public static readonly StepString siaName = new StepString(aName);
		#endregion
	#endregion
	}
}
