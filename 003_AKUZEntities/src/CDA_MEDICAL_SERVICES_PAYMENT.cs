/*
 * Models a medical-services payment certificate as a CDA_DOCUMENT with a card-note pointer and a
 * single section link, the document-info section. Properties read and write the inherited Fields
 * collection by key. Instances come from GetInstance, either globally or from a given Apartment,
 * and the KernelGetObject overrides keep factory-built objects at this type. That one section is
 * mandatory: GetRequiredAttributes lists it during validation and InternalValidate records an
 * error when it is null. The file has no DefineCommands override of its own.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Description;
using PriteTra.Processes;
using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_MEDICAL_SERVICES_PAYMENT : CDA_DOCUMENT
	{
		#region Ссылки констант
		/// <summary>
		/// Fields keys; each must equal the attribute name in the entity description and the text
		/// of its StepString below.
		/// </summary>
		public const string aCdaMedicalServicesPaymentID = "CdaMedicalServicesPaymentID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionPaymentDocinfo = "CdaSectionPaymentDocinfo";
		 #endregion

		#region Имя таблицы, описание и тип объекта
		public const string ObjectDescription = "Справка об оплате медицинских услуг для предоставления в налоговые органы (Редакция 1)";
		public const string _Entity = "AKUZ.CDA_MEDICAL_SERVICES_PAYMENT";
		#endregion

		#region Конструкторы
		/// <summary>
		/// The public constructor uses _Entity; the protected ones serve the factory hooks and
		/// deserialization.
		/// </summary>
		public CDA_MEDICAL_SERVICES_PAYMENT() 
			: base(_Entity)
		{
		}


		protected CDA_MEDICAL_SERVICES_PAYMENT(string DataName)
			: base(DataName)
		{
		}


		protected CDA_MEDICAL_SERVICES_PAYMENT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		protected CDA_MEDICAL_SERVICES_PAYMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region KernelGetObject
		/// <summary>
		/// Returns this concrete type so the typed properties stay available on objects built from
		/// a description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDICAL_SERVICES_PAYMENT(od, apartment, pkValue);
		}


		/// <summary>
		/// Keeps this.DataName in the empty copy instead of falling back to _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_MEDICAL_SERVICES_PAYMENT(this.DataName);
		}
		#endregion

		#region Атрибуты
		public GuidField CdaMedicalServicesPaymentID { get { return (GuidField)Fields[aCdaMedicalServicesPaymentID]; } }
		#endregion

		#region Указатели
		/// <summary>
		/// The cast lets null through but throws InvalidCastException on a value of another type.
		/// </summary>
		public CN_CDA_MEDICAL_SERVICES_PAYMENT CardNote
		{
			get { return (CN_CDA_MEDICAL_SERVICES_PAYMENT)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		#endregion

		#region Связи
		/// <summary>
		/// The setter stores any value without checks; a missing section is caught only by
		/// InternalValidate.
		/// </summary>
		public CDA_SECTION_PAYMENT_DOCINFO CdaSectionPaymentDocinfo
		{
			get { return (CDA_SECTION_PAYMENT_DOCINFO)Fields[lCdaSectionPaymentDocinfo].Value; }
			set { Fields[lCdaSectionPaymentDocinfo].Value = value; }
		}
		#endregion
		#region Статические методы доступа
		/// <summary>
		/// A null apartment goes to BaseObject.GetInstance, otherwise to the apartment's
		/// GetInstance; GetInstance() with no arguments lands here because primaryKey has no
		/// default.
		/// </summary>
		public static CDA_MEDICAL_SERVICES_PAYMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_MEDICAL_SERVICES_PAYMENT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_MEDICAL_SERVICES_PAYMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing, but loads an existing object by primary key.
		/// </summary>
		public static CDA_MEDICAL_SERVICES_PAYMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_MEDICAL_SERVICES_PAYMENT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_MEDICAL_SERVICES_PAYMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Доп методы
		/// <summary>
		/// The document-info path is added only for a ValidationContext, matching the null check
		/// below; other contexts get the base set unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				pc.Add(silCdaSectionPaymentDocinfo);
			}
			return pc;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errs = base.InternalValidate(context);
			// Only a null link triggers the message; any linked section object passes.
			if (GetAttribute(silCdaSectionPaymentDocinfo) == null)
				errs[this, silCdaSectionPaymentDocinfo] = "Для формирования документа необходимо заполнить секцию \"Сведения о документе.\"";
			return errs;
		}

		/// <summary>
		/// A one-element list, built on the first read while the inherited cdaSectionsPaths field
		/// is null and then reused; the trailing comma in the initializer is legal C#.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionPaymentDocinfo,
					};
				}
				return cdaSectionsPaths;
			}
		}
		#endregion

		#region Пути вследствии короткой записи
		/// <summary>
		/// Path objects that mirror the constants and are used by validation and CdaSectionsPaths.
		/// </summary>
		public static readonly StepString siaCdaMedicalServicesPaymentID = new StepString("CdaMedicalServicesPaymentID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaSectionPaymentDocinfo = new StepString("CdaSectionPaymentDocinfo");
		#endregion
	}
}
