/*
 * Stores a medical history text section that can be linked to either of two protocol types: the
 * dispensary consultation protocol or the version-4 consultation protocol. Properties read and
 * write entries of the inherited Fields collection by name constants. GetRequiredAttributes and
 * InternalValidate act as a pair: under a ValidationContext the first lists both parent references
 * as required paths, and the second reports an error when neither parent is set. Instances of
 * CDA_SECTION_ANAM_CONSULTATION skip that parent check.
 */
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	[System.Serializable]
	public class CDA_SECTION_ANAM : AKUZDataObject
	{

		#region Constants

		#region Atribites Constants

		/// <summary>
		/// Key of the free-text history field read by the Anamnez property.
		/// </summary>
		public const string aAnamnez = "Anamnez";

		public const string aCdaSectionAnamID = "CdaSectionAnamID";

		#endregion


		#region Parents Constants

		/// <summary>
		/// Key of the first possible parent reference. At least one of the two parent keys must be
		/// set to pass validation.
		/// </summary>
		public const string pCdaConsultationInDispensaryProtocol = "CdaConsultationInDispensaryProtocol";

		/// <summary>
		/// Key of the second possible parent reference, and also the key under which the
		/// missing-parent error is reported.
		/// </summary>
		public const string pCdaConsultationProtocolV4 = "CdaConsultationProtocolV4";

		#endregion


		#region Childs Constants


		#endregion


		/// <summary>
		/// Описание 
		/// </summary>
		public const string ObjectDescription = "Анамнез заболевания";
		/// <summary>
		/// Сущность 
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_ANAM";


		#endregion

		/// <summary>
		/// Конструктор объекта CDA_SECTION_ANAM
		/// </summary>
		public CDA_SECTION_ANAM()
			: base(_Entity)
		{
		}


		/// <summary>
		/// Конструктор объекта CDA_SECTION_ANAM
		/// </summary>
		/// <param name="DataName">Имя набора объектов</param>
		protected CDA_SECTION_ANAM(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта CDA_SECTION_ANAM
		/// </summary>
		protected CDA_SECTION_ANAM(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor. It forwards everything to the base because the class keeps no
		/// fields of its own.
		/// </summary>
		protected CDA_SECTION_ANAM(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory override that returns this concrete type for a given description, apartment
			// and key.
			return new CDA_SECTION_ANAM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_ANAM(DataName);
		}


		#region Атрибуты класса






		/// <summary>
		/// Анамнез
		/// </summary>
		public StringField Anamnez
		{
			get
			{
				// The cast throws InvalidCastException if the field under this key is not a
				// StringField.
				return (StringField)this.Fields[aAnamnez];
			}
		}



		/// <summary>
		/// Ссылка(Идентификатор) для элемента АНАМНЕЗ ЗАБОЛЕВАНИЯ
		/// </summary>
		public GuidField CdaSectionAnamID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionAnamID];
			}
		}

		#endregion

		#region Родительские свойства

		/// <summary>
		/// Родительский объект ПРОТОКОЛ ОПРОСА (АНАМНЕЗА)
		/// </summary>
		public CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL CdaConsultationInDispensaryProtocol
		{
			get
			{
				// Returns null when this parent is not set, which InternalValidate relies on to
				// detect a missing link.
				return (CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL)this.Fields[pCdaConsultationInDispensaryProtocol].Value;
			}
			set
			{
				this.Fields[pCdaConsultationInDispensaryProtocol].Value = value;
			}
		}


		/// <summary>
		/// Родительский объект ПРОТОКОЛ ОСМОТРА И КОНСУЛЬТАЦИИ (ВЕРСИЯ 4)
		/// </summary>
		public CDA_CONSULTATION_PROTOCOL_V4 CdaConsultationProtocolV4
		{
			get
			{
				return (CDA_CONSULTATION_PROTOCOL_V4)this.Fields[pCdaConsultationProtocolV4].Value;
			}
			set
			{
				this.Fields[pCdaConsultationProtocolV4].Value = value;
			}
		}

		#endregion



		#region Дочерние коллекции



		#endregion


		#region Методы объекта






		
		#endregion


		public static CDA_SECTION_ANAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the inherited static lookup by _Entity is used; otherwise the
			// apartment creates or returns the instance.
			if (apartment == null)
				return (CDA_SECTION_ANAM)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_ANAM)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_ANAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_ANAM)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_ANAM)apartment.GetInstance(_Entity, primaryKey);
		}


		/// <summary>
		/// Получение контеста
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base list, so inherited required paths are kept and only extended.
			PathsCollection required = base.GetRequiredAttributes(context);

			// Other kinds of RequiredAttributeContext get the base list unchanged.
			if (context is ValidationContext)
			{
				// Both parent paths are listed because InternalValidate reads both parent
				// properties.
				required.Add(sipCdaConsultationInDispensaryProtocol);
				required.Add(sipCdaConsultationProtocolV4);
			}
			return required;
		}

		/// <summary>
		/// Проверка для контеста
		/// </summary>
		/// <param name="context"></param>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// The check is on the runtime type, so an object that is a
			// CDA_SECTION_ANAM_CONSULTATION skips the parent check even though this method runs
			// for it.
			if (!(this is CDA_SECTION_ANAM_CONSULTATION))
			{
				// Either parent is enough: with only the dispensary protocol set, or only the
				// version-4 protocol, no error is added. Only when both are null is one error
				// recorded.
				if (CdaConsultationInDispensaryProtocol == null && CdaConsultationProtocolV4 == null)
				{
					// The error is tied to the version-4 parent step even when both links are
					// absent.
					errors[this, sipCdaConsultationProtocolV4] = "Отсутствует привязка к документу";
				}
			}

			// Returns the base errors plus at most the single missing-link error added above.
			return errors;
		}


		#region Step Constants

		/// <summary>
		/// Path step for the history text field, built from the same constant as the property key.
		/// </summary>
		public static readonly StepString siaAnamnez = new StepString(aAnamnez);

		public static readonly StepString siaCdaSectionAnamID = new StepString(aCdaSectionAnamID);

		public static readonly StepString sipCdaConsultationInDispensaryProtocol = new StepString(pCdaConsultationInDispensaryProtocol);

		public static readonly StepString sipCdaConsultationProtocolV4 = new StepString(pCdaConsultationProtocolV4);

		#endregion
	}
}
