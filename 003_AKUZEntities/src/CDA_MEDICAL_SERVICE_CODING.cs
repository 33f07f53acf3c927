/*
 * Gives typed access to one persisted entity, registered under the name in _Entity, on top of the
 * field collection inherited from AKUZDataObject. The name constants index Fields. Scalar
 * attributes come back as field objects, while the two references unwrap Fields[name].Value and
 * accept assignment. Callers obtain objects through the static GetInstance pair, which resolves
 * through an Apartment when one is supplied and through BaseObject otherwise. The protected
 * KernelGetObject overrides let the base create further objects of this same class.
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
	public class CDA_MEDICAL_SERVICE_CODING: AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		/// Each attribute property indexes Fields with one of these strings, so changing the text
		/// changes which entry it reads.
		/// </summary>
		public const string aCdaMedicalServiceCodingID = "CdaMedicalServiceCodingID";
		public const string aDateServiceProvisionOnko = "DateServiceProvisionOnko";
		#endregion
		
		#region Имена полей объекта
		public const string pCdaInformationMaterials = "CdaInformationMaterials";
		public const string pEhrRus5p7qt9v2nbOnko = "EhrRus5p7qt9v2nbOnko";
		#endregion
		
		#region Поля, константы
		public const string ObjectDescription = "Кодирование медицинской услуги";	
		/// <summary>
		/// Matches the literal passed by the public constructor, and both GetInstance overloads
		/// resolve objects by this constant.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MEDICAL_SERVICE_CODING";
		#endregion

		#region Конструкторы
		public CDA_MEDICAL_SERVICE_CODING(): base("AKUZ.CDA_MEDICAL_SERVICE_CODING")
		{
		}
		
		
		protected CDA_MEDICAL_SERVICE_CODING(string DataName) : base(DataName)
		{
		}


		protected CDA_MEDICAL_SERVICE_CODING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}


		protected CDA_MEDICAL_SERVICE_CODING(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Реализация базовых методов
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDICAL_SERVICE_CODING(od, apartment, pkValue);
		}


		/// <summary>
		/// Passes this.DataName, not _Entity, so a copy made from an instance created under another
		/// data name keeps that name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_MEDICAL_SERVICE_CODING(this.DataName);
		}
		#endregion

		#region Строковые представления имен атрибутов
		public static readonly StepString siaCdaMedicalServiceCodingID = new StepString(aCdaMedicalServiceCodingID);
		public static readonly StepString siaDateServiceProvisionOnko = new StepString(aDateServiceProvisionOnko);
		#endregion
		
		#region Строковые представления имен полей
		public static readonly StepString sipCdaInformationMaterials = new StepString(pCdaInformationMaterials);
		public static readonly StepString sipEhrRus5p7qt9v2nbOnko = new StepString(pEhrRus5p7qt9v2nbOnko);
		#endregion
		
		#region Свойства атрибутов и ссылок на объекты
		public GuidField CdaMedicalServiceCodingID
		{
			get{ return (GuidField)Fields[aCdaMedicalServiceCodingID];}
		}
		public DateTimeField DateServiceProvisionOnko
		{
			get{ return (DateTimeField)Fields[aDateServiceProvisionOnko];}
		}
		public CDA_INFORMATION_MATERIALS CdaInformationMaterials
		{
				// The getter casts the stored Value and throws InvalidCastException if it holds
				// another type; the setter writes into the field directly.
				get{ return (CDA_INFORMATION_MATERIALS)Fields[pCdaInformationMaterials].Value; }
				set{ Fields[pCdaInformationMaterials].Value = value; }
		}
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nbOnko
		{
				get{ return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nbOnko].Value; }
				set{ Fields[pEhrRus5p7qt9v2nbOnko].Value = value; }
		}
		#endregion

		#region Методы
		public static CDA_MEDICAL_SERVICE_CODING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_MEDICAL_SERVICE_CODING)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_MEDICAL_SERVICE_CODING)apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// A Guid or any other non-bool key is boxed and binds here, while GetInstance(false) binds
		/// to the overload above.
		/// </summary>
		public static CDA_MEDICAL_SERVICE_CODING GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_MEDICAL_SERVICE_CODING)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_MEDICAL_SERVICE_CODING)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	}
}
