/*
 * Defines the vaccination certificate document entity on top of CDA_DOCUMENT. Each property reads
 * or writes its value in the inherited Fields collection by its name constant, and the StepString
 * values at the end repeat those names so they can be used as paths. The "Immunization" section is
 * required in three places that must stay in step: GetRequiredAttributes lists it for validation,
 * InternalValidate reports an error when it is empty, and CdaSectionsPaths names it as the
 * document's only section.
 */
using System;
using PriteTra;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сертификат о профилактических прививках
	/// </summary>
	[Serializable]
	public class CDA_VACCINATIONS_CERTIFICATE : CDA_DOCUMENT
	{
		#region Поля

		/// <summary>
		/// Имя поля CdaVaccinationsCertificateID.
		/// </summary>
		public const string aCdaVaccinationsCertificateID = "CdaVaccinationsCertificateID";
		/// <summary>
		/// Имя поля CardNote.
		/// </summary>
		public const string pCardNote = "CardNote";
		/// <summary>
		/// Имя поля CdaSectionImmVacCert.
		/// </summary>
		public const string lCdaSectionImmVacCert = "CdaSectionImmVacCert";


		#endregion
		#region Описание полей
		#endregion

		#region Описание объекта

		/// <summary>
		/// Описание для объекта Сертификат о профилактических прививках.
		/// </summary>
		public new const string ObjectDescription = "Сертификат о профилактических прививках";

		#endregion

		#region Имя сущности

		/// <summary>
		/// Имя сущности CDA_VACCINATIONS_CERTIFICATE
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_VACCINATIONS_CERTIFICATE";

		#endregion

		#region Конструкторы

		/// <summary>
		/// Конструктор для создания экземпляра объекта, без загрузки.
		/// </summary>
		public CDA_VACCINATIONS_CERTIFICATE() : base("AKUZ.CDA_VACCINATIONS_CERTIFICATE") {}

		/// <summary>
		/// Конструктор для создания экземпляра объекта, без загрузки, задает DataName - имя фактического типа объекта.
		/// </summary>
		/// <param name="DataName">Имя типа объекта.</param>
		protected CDA_VACCINATIONS_CERTIFICATE(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор для загрузки данных из БД.
		/// </summary>
		protected CDA_VACCINATIONS_CERTIFICATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Serialization constructor; all state is restored by the base constructor.
		/// </summary>
		protected CDA_VACCINATIONS_CERTIFICATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		#endregion
		#region Абстрактные методы

		/// <summary>
		/// Factory the base class calls when loading a stored object, so loaded objects are created
		/// as this class and not as CDA_DOCUMENT.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VACCINATIONS_CERTIFICATE(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates an empty instance with the current DataName, so an object made through the
		/// protected string constructor keeps its type name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VACCINATIONS_CERTIFICATE(DataName);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Версия объекта 'CDA_VACCINATIONS_CERTIFICATE'.
		/// </summary>
		public new GuidField CdaVaccinationsCertificateID
{ get { return (GuidField) this.Fields[CDA_VACCINATIONS_CERTIFICATE.aCdaVaccinationsCertificateID]; } }


		/// <summary>
		/// Ссылка на версию объекта этой таблицы 'CN_CDA_VACCINATIONS_CERTIFICATE'.
		/// </summary>
		public CN_CDA_VACCINATIONS_CERTIFICATE CardNote
		{
			// The stored value is cast directly: null comes back as null, and an object of another
			// type throws InvalidCastException.
			get { return (CN_CDA_VACCINATIONS_CERTIFICATE) this.Fields[pCardNote].Value; }
			set { this.Fields[pCardNote].Value = value; }
		}

		/// <summary>
		/// Секция "Иммунизация" сертификата.
		/// </summary>
		public CDA_SECTION_IMM_VAC_CERT CdaSectionImmVacCert
		{
			get { return (CDA_SECTION_IMM_VAC_CERT) this.Fields[lCdaSectionImmVacCert].Value; }
			set { this.Fields[lCdaSectionImmVacCert].Value = value; }
		}


		#endregion

		#region Методы

		#region GetObject

		/// <summary>
		/// With no apartment the static BaseObject factory is used, otherwise the apartment's own;
		/// the cast throws if _Entity resolves to a different class.
		/// </summary>
		public static new CDA_VACCINATIONS_CERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VACCINATIONS_CERTIFICATE) BaseObject.GetInstance(_Entity, isNew) : (CDA_VACCINATIONS_CERTIFICATE) apartment.GetInstance(_Entity, isNew);
		}
		
		public static new CDA_VACCINATIONS_CERTIFICATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VACCINATIONS_CERTIFICATE) BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VACCINATIONS_CERTIFICATE) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region GetRequiredAttributes

		/// <summary>
		/// Starts from the base list; the section path is added only for ValidationContext, so
		/// other contexts get the base attributes alone.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection attributes = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				attributes.Add(silCdaSectionImmVacCert);

			}
			return attributes;
		}
		#endregion
		#region Validate
		/// <summary>
		/// Keeps every error from the base check and adds at most one more.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			
			// Only checks that the section is set; the section's own content is not examined here.
			if(CdaSectionImmVacCert == null)
			{
				// The error is keyed by this object and the section path, the same path listed in
				// GetRequiredAttributes.
				errors[this, silCdaSectionImmVacCert] = "Секция \"Иммунизация\" обязательна к заполнению";

			}

			return errors;
		}
		#endregion
		#region CdaSectionsPaths
		/// <summary>
		/// Пути к секциям относящимся к этому документу
		/// </summary>
		override public PathsList CdaSectionsPaths 
		{ 
			get 
			{ 
	                // Built on the first call and cached in the inherited field; later calls
	                // return the same list instance, so a caller that changes it changes it for
	                // every later caller.
	                if (cdaSectionsPaths == null)
	                {
	                    cdaSectionsPaths = new PathsList();
	                    cdaSectionsPaths.Add(silCdaSectionImmVacCert);
	                }	
	                return cdaSectionsPaths;	
			}
		}
		#endregion
		#endregion
#region ISteps
		/// <summary>
		/// Each value matches its field-name constant above; these are the path steps used for
		/// required attributes and error keys.
		/// </summary>
		public static new readonly StepString siaCdaVaccinationsCertificateID = new StepString("CdaVaccinationsCertificateID");
		public static new readonly StepString sipCardNote = new StepString("CardNote");
		public static new readonly StepString silCdaSectionImmVacCert = new StepString("CdaSectionImmVacCert");
#endregion
	}
}
