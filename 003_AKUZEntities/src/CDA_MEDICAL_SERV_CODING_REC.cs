/*
 * Presents the entity named by _Entity through typed properties over the inherited field
 * collection. These cover a Guid key, a single DateTimeService field, an EHR_RUS_5P7QT9V2NB
 * reference and a CDA_SECTION_DOCUMENT_DETAILS reference. The static GetInstance overloads create
 * or fetch instances, through an Apartment when one is given. The KernelGetObject overrides give
 * the base a way to build more objects of this class.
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
	public class CDA_MEDICAL_SERV_CODING_REC: AKUZDataObject
	{
		#region Имена атрибутов
		public const string aCdaMedicalServCodingRecID = "CdaMedicalServCodingRecID";
		public const string aDateTimeService = "DateTimeService";
		#endregion
		
		#region Имена полей объекта
		/// <summary>
		/// The reference property below uses this name, EhrRus5p7qt9v2nbs, for both reading and
		/// writing Fields.
		/// </summary>
		public const string pEhrRus5p7qt9v2nbs = "EhrRus5p7qt9v2nbs";
		public const string pCdaSectionDocumentDetails = "CdaSectionDocumentDetails";
		#endregion
		
		#region Поля, константы
		public const string ObjectDescription = "Кодирование медицинской услуги";	
		public const string _Entity = "AKUZ.CDA_MEDICAL_SERV_CODING_REC";
		#endregion

		#region Конструкторы
		/// <summary>
		/// This is the only public constructor; the protected ones serve the factory hooks and
		/// deserialization.
		/// </summary>
		public CDA_MEDICAL_SERV_CODING_REC(): base("AKUZ.CDA_MEDICAL_SERV_CODING_REC")
		{
		}
		
		
		protected CDA_MEDICAL_SERV_CODING_REC(string DataName) : base(DataName)
		{
		}


		protected CDA_MEDICAL_SERV_CODING_REC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}


		protected CDA_MEDICAL_SERV_CODING_REC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Реализация базовых методов
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDICAL_SERV_CODING_REC(od, apartment, pkValue);
		}


		/// <summary>
		/// Creates a fresh instance with the current DataName, keeping this object's data name
		/// rather than _Entity.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_MEDICAL_SERV_CODING_REC(this.DataName);
		}
		#endregion

		#region Строковые представления имен атрибутов
		public static readonly StepString siaCdaMedicalServCodingRecID = new StepString(aCdaMedicalServCodingRecID);
		public static readonly StepString siaDateTimeService = new StepString(aDateTimeService);
		#endregion
		
		#region Строковые представления имен полей
		public static readonly StepString sipEhrRus5p7qt9v2nbs = new StepString(pEhrRus5p7qt9v2nbs);
		public static readonly StepString sipCdaSectionDocumentDetails = new StepString(pCdaSectionDocumentDetails);
		#endregion
		
		#region Свойства атрибутов и ссылок на объекты
		public GuidField CdaMedicalServCodingRecID
		{
			get{ return (GuidField)Fields[aCdaMedicalServCodingRecID];}
		}
		public DateTimeField DateTimeService
		{
			// Returns the field object, through which the value is read or set; the cast throws
			// InvalidCastException if the entry is not a DateTimeField.
			get{ return (DateTimeField)Fields[aDateTimeService];}
		}
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nbs
		{
				get{ return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nbs].Value; }
				set{ Fields[pEhrRus5p7qt9v2nbs].Value = value; }
		}
		public CDA_SECTION_DOCUMENT_DETAILS CdaSectionDocumentDetails
		{
				// The getter's cast fails with InvalidCastException when Value holds another type;
				// the setter assigns Value.
				get{ return (CDA_SECTION_DOCUMENT_DETAILS)Fields[pCdaSectionDocumentDetails].Value; }
				set{ Fields[pCdaSectionDocumentDetails].Value = value; }
		}
		#endregion

		#region Методы
		public static CDA_MEDICAL_SERV_CODING_REC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static BaseObject factory is used; with one, that
			// apartment's factory is used.
			if (apartment == null)
			{
				return (CDA_MEDICAL_SERV_CODING_REC)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_MEDICAL_SERV_CODING_REC)apartment.GetInstance(_Entity, isNew);
			}
		}


		public static CDA_MEDICAL_SERV_CODING_REC GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				// A null result from the lookup passes through the cast, while an object of
				// another type makes it throw.
				return (CDA_MEDICAL_SERV_CODING_REC)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_MEDICAL_SERV_CODING_REC)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	}
}
