using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Предназначение шаблона для профиля койки
	///</summary>
	[Serializable]
    public class HOSPITAL_STANDART_LINK_BED : AKUZDataObject
	{
    #region FieldsName
		
		/// <summary>
		/// Name of the primary key field. HospitalStandartLinkBedID reads it as a GuidField.
		/// </summary>
		public const string aHospitalStandartLinkBedID = "HospitalStandartLinkBedID";
		
		/// <summary>
		/// Профиль койки в стационаре
		///</summary>
		public const string pStructureBed = "StructureBed";
		
		/// <summary>
		/// Стандарты разделов связан с - шаблоны для профилей стационара
		///</summary>
		public const string pHospitalStandart = "HospitalStandart";

	#endregion
	
	#region Description
	
		/// <summary>
		/// Описание сущности
		///</summary>
		public const string ObjectDescription = @"Предназначение шаблона для профиля койки";
		
		/// <summary>
		/// Имя сущности
		///</summary>
		public new const string _Entity = "AKUZ.HOSPITAL_STANDART_LINK_BED";
	
	#endregion
	
	#region Constructors
	
		/// <summary>
		/// Создать новый объект
		///</summary>
		public HOSPITAL_STANDART_LINK_BED()
			: base(@"AKUZ.HOSPITAL_STANDART_LINK_BED")
		{
		}
		
		/// <summary>
		/// Создать объект с заданным именем сущности
		///</summary>
		protected HOSPITAL_STANDART_LINK_BED(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Создать объект из провайдера данных
		///</summary>
		protected HOSPITAL_STANDART_LINK_BED(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Создать объект из удаленного объекта
		///</summary>
		protected HOSPITAL_STANDART_LINK_BED(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// HOSPITAL_STANDART_LINK_BED.
			return new HOSPITAL_STANDART_LINK_BED(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить чистое ядро объекта
		///</summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on unchanged, so a derived entity name is kept.
			return new HOSPITAL_STANDART_LINK_BED(DataName);
		}
		
	#endregion

	#region Methods
	
		public GuidField HospitalStandartLinkBedID
		{
			get {
				// The cast throws InvalidCastException if the field under this name is not a
				// GuidField.
				return (GuidField)Fields[aHospitalStandartLinkBedID];
			}
		}
		
		/// <summary>
		/// Профиль койки в стационаре
		///</summary>
		public STRUCTURE_BED StructureBed
		{
			get {
				// Each link record joins one bed profile to one standard. An unset profile reads
				// as null.
				return ((STRUCTURE_BED)(Fields[pStructureBed].Value));
			}
			set {
				Fields[pStructureBed].Value = value;
			}
		}
		
		/// <summary>
		/// Стандарты разделов связан с - шаблоны для профилей стационара
		///</summary>
		public HOSPITAL_STANDART HospitalStandart
		{
			get {
				// This reference and HOSPITAL_STANDART.HospitalStandartLinkBeds carry the same
				// description; they are the two ends of one link. An unset standard reads as null.
				return ((HOSPITAL_STANDART)(Fields[pHospitalStandart].Value));
			}
			set {
				Fields[pHospitalStandart].Value = value;
			}
		}
	
	#endregion

	#region StaticMethods
	
		/// <summary>
		/// Получить экземпляр профиля
		///</summary>
		public static HOSPITAL_STANDART_LINK_BED GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static base lookup is used. A bool argument, or none, binds to
			// this overload, not to the primary-key one.
			if (apartment == null)
				return (HOSPITAL_STANDART_LINK_BED)GetInstance(_Entity, isNew);
			else
				return (HOSPITAL_STANDART_LINK_BED)apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить объект по первичному ключу
		///</summary>
		public static HOSPITAL_STANDART_LINK_BED GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (HOSPITAL_STANDART_LINK_BED)GetInstance(_Entity, primaryKey);
			else
				return (HOSPITAL_STANDART_LINK_BED)apartment.GetInstance(_Entity, primaryKey);
		}
		
	#endregion	

	#region StepAccessors
		#region FieldsStepAccessors
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartLinkBedID
		///</summary>
		public static readonly StepString siaHospitalStandartLinkBedID = new StepString(aHospitalStandartLinkBedID);
		
		/// <summary>
		/// Шаг доступа к полю StructureBed
		///</summary>
		public static readonly StepString sipStructureBed = new StepString(pStructureBed);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandart
		///</summary>
		public static readonly StepString sipHospitalStandart = new StepString(pHospitalStandart);
		#endregion
	#endregion
	}
}
