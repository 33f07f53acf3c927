using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Применимая фаза заболевания для шаблона
	///</summary>
	[Serializable]
    public class HOSPITAL_STANDART_FAZA : AKUZDataObject
	{
    #region FieldsName
		
		/// <summary>
		/// Name of the primary key field. HospitalStandartFazaID reads it as a GuidField.
		/// </summary>
		public const string aHospitalStandartFazaID = "HospitalStandartFazaID";
		
		/// <summary>
		/// Наименование
		///</summary>
		public const string aName = "Name";

	#endregion
	
	#region Description
	
		/// <summary>
		/// Описание сущности
		///</summary>
		public const string ObjectDescription = @"Применимая фаза заболевания для шаблона";
		
		/// <summary>
		/// Имя сущности
		///</summary>
		public new const string _Entity = "AKUZ.HOSPITAL_STANDART_FAZA";
	
	#endregion
	
	#region Constructors
	
		/// <summary>
		/// Создать новый объект
		///</summary>
		public HOSPITAL_STANDART_FAZA()
			: base(@"AKUZ.HOSPITAL_STANDART_FAZA")
		{
		}
		
		/// <summary>
		/// Создать объект с заданным именем сущности
		///</summary>
		protected HOSPITAL_STANDART_FAZA(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Создать объект из провайдера данных
		///</summary>
		protected HOSPITAL_STANDART_FAZA(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Создать объект из удаленного объекта
		///</summary>
		protected HOSPITAL_STANDART_FAZA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// HOSPITAL_STANDART_FAZA.
			return new HOSPITAL_STANDART_FAZA(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить чистое ядро объекта
		///</summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on unchanged, so a derived entity name is kept.
			return new HOSPITAL_STANDART_FAZA(DataName);
		}
		
	#endregion

	#region Methods
	
		/// <summary>
		/// The cast throws InvalidCastException if the field under this name is not a GuidField.
		/// </summary>
		public GuidField HospitalStandartFazaID
		{
			get {
				return (GuidField)Fields[aHospitalStandartFazaID];
			}
		}
		
		/// <summary>
		/// Наименование
		///</summary>
		public StringField Name
		{
			get {
				// The only data field besides the key. No default is set here, since the class has
				// no Initialize override.
				return (StringField)Fields[aName];
			}
		}
	
	#endregion

	#region StaticMethods
	
		/// <summary>
		/// Получить экземпляр профиля
		///</summary>
		public static HOSPITAL_STANDART_FAZA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static base lookup is used. A bool argument, or none, binds to
			// this overload, not to the primary-key one.
			if (apartment == null)
				return (HOSPITAL_STANDART_FAZA)GetInstance(_Entity, isNew);
			else
				return (HOSPITAL_STANDART_FAZA)apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить объект по первичному ключу
		///</summary>
		public static HOSPITAL_STANDART_FAZA GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (HOSPITAL_STANDART_FAZA)GetInstance(_Entity, primaryKey);
			else
				return (HOSPITAL_STANDART_FAZA)apartment.GetInstance(_Entity, primaryKey);
		}
		
	#endregion	

	#region StepAccessors
		#region FieldsStepAccessors
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartFazaID
		///</summary>
		public static readonly StepString siaHospitalStandartFazaID = new StepString(aHospitalStandartFazaID);
		
		/// <summary>
		/// Шаг доступа к полю Name
		///</summary>
		public static readonly StepString siaName = new StepString(aName);
		#endregion
	#endregion
	}
}
