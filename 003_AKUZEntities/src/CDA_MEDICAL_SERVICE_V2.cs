/*
 * Wraps the entity named by _Entity in typed accessors over the inherited field collection. These
 * cover a Guid key, separate DateService and TimeService fields, and references to a
 * CDA_SECTION_SERVICES_PROVIDED section and an EHR_RUS_5P7QT9V2NB object. Attribute properties
 * hand back the field objects, while reference properties unwrap and assign Fields[name].Value.
 * Callers get instances from the static GetInstance overloads, and the base calls the
 * KernelGetObject overrides to produce objects of this class.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace  AKUZ.Entities
{
[Serializable]
	public class CDA_MEDICAL_SERVICE_V2: AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		/// These attribute names serve as indexer keys into Fields for the properties below and are
		/// wrapped again as StepString statics.
		/// </summary>
		public const string aCdaMedicalServiceV2ID = "CdaMedicalServiceV2ID";
		public const string aDateService = "DateService";
		public const string aTimeService = "TimeService";
		#endregion
		
		#region Имена полей объекта
		/// <summary>
		/// Names of the reference entries, which are read and written through their Value rather
		/// than returned as field objects.
		/// </summary>
		public const string pCdaSectionServicesProvided = "CdaSectionServicesProvided";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		#endregion
		
		#region Поля, константы
		public const string ObjectDescription = "Медицинская услуга";	
		public const string _Entity = "AKUZ.CDA_MEDICAL_SERVICE_V2";
		#endregion

		#region Конструкторы
		public CDA_MEDICAL_SERVICE_V2(): base("AKUZ.CDA_MEDICAL_SERVICE_V2")
		{
		}
		
		
		protected CDA_MEDICAL_SERVICE_V2(string DataName) : base(DataName)
		{
		}


		protected CDA_MEDICAL_SERVICE_V2(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Serialization constructor called by the runtime when deserializing; this class restores
		/// nothing itself and leaves that to the base.
		/// </summary>
		protected CDA_MEDICAL_SERVICE_V2(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Реализация базовых методов
		/// <summary>
		/// Forwards the description, apartment and key to the protected constructor, so the base's
		/// keyed creation hook returns a CDA_MEDICAL_SERVICE_V2.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDICAL_SERVICE_V2(od, apartment, pkValue);
		}


		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_MEDICAL_SERVICE_V2(this.DataName);
		}
		#endregion

		#region Строковые представления имен атрибутов
		public static readonly StepString siaCdaMedicalServiceV2ID = new StepString(aCdaMedicalServiceV2ID);
		public static readonly StepString siaDateService = new StepString(aDateService);
		public static readonly StepString siaTimeService = new StepString(aTimeService);
		#endregion
		
		#region Строковые представления имен полей
		public static readonly StepString sipCdaSectionServicesProvided = new StepString(pCdaSectionServicesProvided);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		#endregion
		
		#region Свойства атрибутов и ссылок на объекты
		public GuidField CdaMedicalServiceV2ID
		{
			// The property has only a getter, so any change to the key is made on the returned
			// GuidField; a field of another type under this name makes the cast throw.
			get{ return (GuidField)Fields[aCdaMedicalServiceV2ID];}
		}
		public DateTimeField DateService
		{
			get{ return (DateTimeField)Fields[aDateService];}
		}
		public DateTimeField TimeService
		{
			get{ return (DateTimeField)Fields[aTimeService];}
		}
		public CDA_SECTION_SERVICES_PROVIDED CdaSectionServicesProvided
		{
				get{ return (CDA_SECTION_SERVICES_PROVIDED)Fields[pCdaSectionServicesProvided].Value; }
				set{ Fields[pCdaSectionServicesProvided].Value = value; }
		}
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
				get{ return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
				set{ Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		#endregion

		#region Методы
		public static CDA_MEDICAL_SERVICE_V2 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_MEDICAL_SERVICE_V2)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_MEDICAL_SERVICE_V2)apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// Boxing sends a Guid key here, while GetInstance(true) or GetInstance() binds to the
		/// isNew overload instead.
		/// </summary>
		public static CDA_MEDICAL_SERVICE_V2 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_MEDICAL_SERVICE_V2)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_MEDICAL_SERVICE_V2)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	}
}
