/*
 * Exposes the entity named by _Entity over the inherited field collection with a Guid key, a
 * comment string, a date and a time. Two references link it through Fields[name].Value to a
 * CDA_SECTION_SERVICES_RENDERED section and an EHR_RUS_5P7QT9V2NB object. Instances come from the
 * static GetInstance overloads, optionally scoped to an Apartment. The KernelGetObject overrides
 * let the base make more objects of this class.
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
	public class CDA_MEDICAL_SERVICE_INFO: AKUZDataObject
	{
		#region Имена атрибутов
		public const string aCdaMedicalServiceInfoID = "CdaMedicalServiceInfoID";
		public const string aComment = "Comment";
		public const string aServiceDate = "ServiceDate";
		public const string aServiceTime = "ServiceTime";
		#endregion
		
		#region Имена полей объекта
		public const string pCdaSectionServicesRendered = "CdaSectionServicesRendered";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		#endregion
		
		#region Поля, константы
		public const string ObjectDescription = "Сведения о выполненной медицинской услуге";	
		public const string _Entity = "AKUZ.CDA_MEDICAL_SERVICE_INFO";
		#endregion

		#region Конструкторы
		/// <summary>
		/// The base receives the same literal as _Entity, so objects built here and those fetched
		/// by GetInstance share one entity name.
		/// </summary>
		public CDA_MEDICAL_SERVICE_INFO(): base("AKUZ.CDA_MEDICAL_SERVICE_INFO")
		{
		}
		
		
		protected CDA_MEDICAL_SERVICE_INFO(string DataName) : base(DataName)
		{
		}


		protected CDA_MEDICAL_SERVICE_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}


		protected CDA_MEDICAL_SERVICE_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Реализация базовых методов
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDICAL_SERVICE_INFO(od, apartment, pkValue);
		}


		/// <summary>
		/// Builds a new object of this class carrying the current DataName, so the base's
		/// parameterless hook yields the concrete type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_MEDICAL_SERVICE_INFO(this.DataName);
		}
		#endregion

		#region Строковые представления имен атрибутов
		public static readonly StepString siaCdaMedicalServiceInfoID = new StepString(aCdaMedicalServiceInfoID);
		public static readonly StepString siaComment = new StepString(aComment);
		public static readonly StepString siaServiceDate = new StepString(aServiceDate);
		public static readonly StepString siaServiceTime = new StepString(aServiceTime);
		#endregion
		
		#region Строковые представления имен полей
		public static readonly StepString sipCdaSectionServicesRendered = new StepString(pCdaSectionServicesRendered);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		#endregion
		
		#region Свойства атрибутов и ссылок на объекты
		public GuidField CdaMedicalServiceInfoID
		{
			get{ return (GuidField)Fields[aCdaMedicalServiceInfoID];}
		}
		public StringField Comment
		{
			// Returns the StringField that holds the comment, not the string; reading or changing
			// the text goes through that field object.
			get{ return (StringField)Fields[aComment];}
		}
		public DateTimeField ServiceDate
		{
			// ServiceDate and ServiceTime are separate fields, and this class does not combine
			// them.
			get{ return (DateTimeField)Fields[aServiceDate];}
		}
		public DateTimeField ServiceTime
		{
			get{ return (DateTimeField)Fields[aServiceTime];}
		}
		public CDA_SECTION_SERVICES_RENDERED CdaSectionServicesRendered
		{
				// Casts Fields[name].Value to the section type and throws InvalidCastException on
				// a mismatch; the setter assigns the field's Value.
				get{ return (CDA_SECTION_SERVICES_RENDERED)Fields[pCdaSectionServicesRendered].Value; }
				set{ Fields[pCdaSectionServicesRendered].Value = value; }
		}
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
				get{ return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
				set{ Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		#endregion

		#region Методы
		public static CDA_MEDICAL_SERVICE_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The null test picks the source: static BaseObject.GetInstance when no apartment is
			// passed, and that apartment's own GetInstance otherwise.
			if (apartment == null)
			{
				return (CDA_MEDICAL_SERVICE_INFO)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_MEDICAL_SERVICE_INFO)apartment.GetInstance(_Entity, isNew);
			}
		}


		public static CDA_MEDICAL_SERVICE_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_MEDICAL_SERVICE_INFO)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_MEDICAL_SERVICE_INFO)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	}
}
