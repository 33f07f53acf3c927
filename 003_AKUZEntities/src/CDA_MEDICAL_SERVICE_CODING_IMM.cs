/*
 * Maps the entity named by _Entity onto the inherited field collection. It holds a Guid key,
 * separate date and time attributes, and references to an EHR_RUS_5P7QT9V2NB object and a
 * CDA_SECTION_IMMUNIZATION section. The name constants are the lookup keys for Fields, and the
 * static StepString copies hold the same text. Callers obtain instances, either new or by primary
 * key and optionally within a given Apartment, through the static GetInstance overloads.
 * KernelGetObject is the hook through which the base builds more objects of this class.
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
	public class CDA_MEDICAL_SERVICE_CODING_IMM: AKUZDataObject
	{
		#region Имена атрибутов
		public const string aCdaMedicalServiceCodingImmID = "CdaMedicalServiceCodingImmID";
		public const string aDateService = "DateService";
		public const string aTimeService = "TimeService";
		#endregion
		
		#region Имена полей объекта
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pCdaSectionImm = "CdaSectionImm";
		#endregion
		
		#region Поля, константы
		public const string ObjectDescription = "Кодирование медицинской услуги";	
		public const string _Entity = "AKUZ.CDA_MEDICAL_SERVICE_CODING_IMM";
		#endregion

		#region Конструкторы
		public CDA_MEDICAL_SERVICE_CODING_IMM(): base("AKUZ.CDA_MEDICAL_SERVICE_CODING_IMM")
		{
		}
		
		
		/// <summary>
		/// Keeps whatever data name it is given; KernelGetObject() uses this to reproduce the
		/// current instance's name.
		/// </summary>
		protected CDA_MEDICAL_SERVICE_CODING_IMM(string DataName) : base(DataName)
		{
		}


		protected CDA_MEDICAL_SERVICE_CODING_IMM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}


		protected CDA_MEDICAL_SERVICE_CODING_IMM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Реализация базовых методов
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDICAL_SERVICE_CODING_IMM(od, apartment, pkValue);
		}


		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_MEDICAL_SERVICE_CODING_IMM(this.DataName);
		}
		#endregion

		#region Строковые представления имен атрибутов
		public static readonly StepString siaCdaMedicalServiceCodingImmID = new StepString(aCdaMedicalServiceCodingImmID);
		public static readonly StepString siaDateService = new StepString(aDateService);
		public static readonly StepString siaTimeService = new StepString(aTimeService);
		#endregion
		
		#region Строковые представления имен полей
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		public static readonly StepString sipCdaSectionImm = new StepString(pCdaSectionImm);
		#endregion
		
		#region Свойства атрибутов и ссылок на объекты
		public GuidField CdaMedicalServiceCodingImmID
		{
			// Returns the GuidField object itself, not its value, so callers read or assign the
			// key through it; the property has no setter.
			get{ return (GuidField)Fields[aCdaMedicalServiceCodingImmID];}
		}
		public DateTimeField DateService
		{
			get{ return (DateTimeField)Fields[aDateService];}
		}
		/// <summary>
		/// Time is held in its own DateTimeField apart from DateService, and nothing here combines
		/// the two.
		/// </summary>
		public DateTimeField TimeService
		{
			get{ return (DateTimeField)Fields[aTimeService];}
		}
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
				get{ return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
				set{ Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		public CDA_SECTION_IMMUNIZATION CdaSectionImm
		{
				get{ return (CDA_SECTION_IMMUNIZATION)Fields[pCdaSectionImm].Value; }
				set{ Fields[pCdaSectionImm].Value = value; }
		}
		#endregion

		#region Методы
		/// <summary>
		/// Called with no arguments or with a bool, this overload wins overload resolution, and
		/// isNew defaults to true when omitted.
		/// </summary>
		public static CDA_MEDICAL_SERVICE_CODING_IMM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the static BaseObject lookup; a supplied apartment
			// resolves the entity name itself.
			if (apartment == null)
			{
				return (CDA_MEDICAL_SERVICE_CODING_IMM)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_MEDICAL_SERVICE_CODING_IMM)apartment.GetInstance(_Entity, isNew);
			}
		}


		public static CDA_MEDICAL_SERVICE_CODING_IMM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_MEDICAL_SERVICE_CODING_IMM)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_MEDICAL_SERVICE_CODING_IMM)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	}
}
