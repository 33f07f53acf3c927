/*
 * Binds the entity named by _Entity to the inherited field collection with only a Guid key
 * attribute and one reference to a CDA_INFORMATION_MATERIALS object. Callers obtain instances
 * through the two static GetInstance overloads, and the base builds further ones through the
 * KernelGetObject overrides.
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
	public class CDA_MEDICAL_SERVICE_CODING_ONKO: AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		/// The key property and its StepString both look the entry up under this text,
		/// CdaMedicalServiceCodinID.
		/// </summary>
		public const string aCdaMedicalServiceCodinID = "CdaMedicalServiceCodinID";
		#endregion
		
		#region Имена полей объекта
		public const string pCdaInformationMaterials = "CdaInformationMaterials";
		#endregion
		
		#region Поля, константы
		public const string ObjectDescription = "Кодирование медицинской услуги";	
		public const string _Entity = "AKUZ.CDA_MEDICAL_SERVICE_CODING_ONKO";
		#endregion

		#region Конструкторы
		public CDA_MEDICAL_SERVICE_CODING_ONKO(): base("AKUZ.CDA_MEDICAL_SERVICE_CODING_ONKO")
		{
		}
		
		
		protected CDA_MEDICAL_SERVICE_CODING_ONKO(string DataName) : base(DataName)
		{
		}


		protected CDA_MEDICAL_SERVICE_CODING_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// The runtime serializer calls this when the [Serializable] object is read back; the class
		/// restores nothing itself and leaves that to the base.
		/// </summary>
		protected CDA_MEDICAL_SERVICE_CODING_ONKO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Реализация базовых методов
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDICAL_SERVICE_CODING_ONKO(od, apartment, pkValue);
		}


		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_MEDICAL_SERVICE_CODING_ONKO(this.DataName);
		}
		#endregion

		#region Строковые представления имен атрибутов
		/// <summary>
		/// Created once when the type is initialized, each wrapping the name constant above with
		/// the same text.
		/// </summary>
		public static readonly StepString siaCdaMedicalServiceCodinID = new StepString(aCdaMedicalServiceCodinID);
		#endregion
		
		#region Строковые представления имен полей
		public static readonly StepString sipCdaInformationMaterials = new StepString(pCdaInformationMaterials);
		#endregion
		
		#region Свойства атрибутов и ссылок на объекты
		public GuidField CdaMedicalServiceCodinID
		{
			get{ return (GuidField)Fields[aCdaMedicalServiceCodinID];}
		}
		public CDA_INFORMATION_MATERIALS CdaInformationMaterials
		{
				// Value must hold a CDA_INFORMATION_MATERIALS or the cast throws
				// InvalidCastException; the setter assigns the field's Value.
				get{ return (CDA_INFORMATION_MATERIALS)Fields[pCdaInformationMaterials].Value; }
				set{ Fields[pCdaInformationMaterials].Value = value; }
		}
		#endregion

		#region Методы
		public static CDA_MEDICAL_SERVICE_CODING_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_MEDICAL_SERVICE_CODING_ONKO)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_MEDICAL_SERVICE_CODING_ONKO)apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// If the lookup returns null, the cast passes it through; an object of another class makes
		/// the cast throw InvalidCastException.
		/// </summary>
		public static CDA_MEDICAL_SERVICE_CODING_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_MEDICAL_SERVICE_CODING_ONKO)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_MEDICAL_SERVICE_CODING_ONKO)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	}
}
