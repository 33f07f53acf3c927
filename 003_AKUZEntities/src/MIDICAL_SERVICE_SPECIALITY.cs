/*
 * Defines a serializable entity object that pairs a medical service with a doctor speciality. Each
 * field name is a string constant, also wrapped as a StepString for expressions, and each property
 * reads its field from the inherited Fields collection by that name. Instances are created or
 * loaded only through the static GetInstance overloads and the KernelGetObject factory overrides.
 */
using System;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;
using VCLib.Common;
using STOR.Entities;
using FIAS.Entities;
using AKUZ.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using OBSC.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class MIDICAL_SERVICE_SPECIALITY: AKUZDataObject
	{

    #region Информация о бизнес объекте
		/// <summary>
		/// Keys into Fields; the misspelt Midical in this name and in the entity name must be kept
		/// as written, because the properties and factory look fields and entities up by this exact
		/// text.
		/// </summary>
		public const string aMidicalServiceSpecialityID = "MidicalServiceSpecialityID"; 
		public const string pMedicalService = "MedicalService"; 
		public const string pSpeciality = "Speciality"; 
		public const string ObjectDescription = "Врачебная специальность услуги"; 
		/// <summary>
		/// Entity name passed by both GetInstance overloads; it must equal the literal in the
		/// public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.MIDICAL_SERVICE_SPECIALITY"; 

    #endregion

		#region Вспомогательные параметры

		/// <summary>
		/// StepString forms of the field names for building query conditions and return attribute
		/// lists.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaMidicalServiceSpecialityID = new PriteTra.Expression.StepString(aMidicalServiceSpecialityID); 
		public static readonly PriteTra.Expression.StepString sipMedicalService = new PriteTra.Expression.StepString(pMedicalService); 
		public static readonly PriteTra.Expression.StepString sipSpeciality = new PriteTra.Expression.StepString(pSpeciality); 

		#endregion

    #region Конструкторы

    public MIDICAL_SERVICE_SPECIALITY()
      : base("AKUZ.MIDICAL_SERVICE_SPECIALITY"){}

    protected MIDICAL_SERVICE_SPECIALITY(string DataName)
      : base(DataName){}

    protected MIDICAL_SERVICE_SPECIALITY(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue){}

    protected MIDICAL_SERVICE_SPECIALITY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context){}

		/// <summary>
		/// Factory hook override returning this class bound to the given description, apartment and
		/// key, so base code gets a MIDICAL_SERVICE_SPECIALITY.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MIDICAL_SERVICE_SPECIALITY(od, apartment, pkValue);
		}

		/// <summary>
		/// Keyless variant that reuses this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MIDICAL_SERVICE_SPECIALITY(base.DataName);
		}

		#endregion

    #region Объявление полей

		#region Свойства класса MIDICAL_SERVICE_SPECIALITY

		/// <summary>
		/// Получить идентификатор записи
		/// </summary>
		public GuidField MidicalServiceSpecialityID
		{
			get
			{
				// Returns the Guid field object, not its value; the cast throws if the named field
				// has another type.
				return (GuidField)this.Fields[MIDICAL_SERVICE_SPECIALITY.aMidicalServiceSpecialityID];
			}
		}

		#endregion
		#region Свойства класса MEDICAL_SERVICE

		/// <summary>
		/// Получить или задать Услуга
		/// </summary>
		public MEDICAL_SERVICE MedicalService
		{
			get
			{
				// The linked service is read through the field's Value; a null Value comes back as
				// null.
				return (MEDICAL_SERVICE)this.Fields[MIDICAL_SERVICE_SPECIALITY.pMedicalService].Value;
			}
			set
			{
				// Assignment writes the reference into the entity's field.
				this.Fields[MIDICAL_SERVICE_SPECIALITY.pMedicalService].Value = value;
			}
		}

		#endregion
		#region Свойства класса SPECIALITY

		/// <summary>
		/// Получить или задать Врачебная специальность
		/// </summary>
		public SPECIALITY Speciality
		{
			get
			{
				// Same Value-based access for the linked speciality.
				return (SPECIALITY)this.Fields[MIDICAL_SERVICE_SPECIALITY.pSpeciality].Value;
			}
			set
			{
				this.Fields[MIDICAL_SERVICE_SPECIALITY.pSpeciality].Value = value;
			}
		}

		#endregion

		#endregion

		#region Статические методы

		public static new MIDICAL_SERVICE_SPECIALITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Creates or fetches through BaseObject when no apartment is given, otherwise through
			// the apartment, passing isNew unchanged.
			if (apartment == null)
				return (MIDICAL_SERVICE_SPECIALITY) BaseObject.GetInstance(_Entity, isNew);

			return (MIDICAL_SERVICE_SPECIALITY) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр MIDICAL_SERVICE_SPECIALITY
		/// </summary>
		public static new MIDICAL_SERVICE_SPECIALITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key, choosing BaseObject or the apartment the same way.
			if (apartment == null)
				return (MIDICAL_SERVICE_SPECIALITY)BaseObject.GetInstance(_Entity, primaryKey);

			return (MIDICAL_SERVICE_SPECIALITY)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

  }

}
