namespace AKUZ.Entities
{
	using System;
	using VCLib.Entities;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;

	/// <summary>
	/// Протокол консилиума врачей (ВИМИС) (Объект данных).
	/// </summary>
	[Serializable]
	public class VIMIS_CDA_CONSULTATION_PROTOCOL : CDA_DOCUMENT
	{

		/// <summary>
		/// Имя поля VimisCdaConsultationProtocolID
		/// </summary>
		public const string aVimisCdaConsultationProtocolID = "VimisCdaConsultationProtocolID";

		/// <summary>
		/// Имя поля CardNote
		/// </summary>
		public const string pCardNote = "CardNote";

		/// <summary>
		/// Имя подчиненной связи CdaSectionComplnts
		/// </summary>
		public const string lCdaSectionComplnts = "CdaSectionComplnts";

		/// <summary>
		/// Имя подчиненной связи CdaSectionAnamConsultation
		/// </summary>
		public const string lCdaSectionAnamConsultation = "CdaSectionAnamConsultation";

		/// <summary>
		/// Имя подчиненной связи CdaSectionLanamConsultation
		/// </summary>
		public const string lCdaSectionLanamConsultation = "CdaSectionLanamConsultation";

		/// <summary>
		/// Имя подчиненной связи CdaSectionPatobjConsultation
		/// </summary>
		public const string lCdaSectionPatobjConsultation = "CdaSectionPatobjConsultation";

		/// <summary>
		/// Имя подчиненной связи CdaSectionSignstudConsultation
		/// </summary>
		public const string lCdaSectionSignstudConsultation = "CdaSectionSignstudConsultation";

		/// <summary>
		/// Имя подчиненной связи CdaSectionConsilium
		/// </summary>
		public const string lCdaSectionConsilium = "CdaSectionConsilium";

		/// <summary>
		/// Имя подчиненной связи CdaSectionScoporg
		/// </summary>
		public const string lCdaSectionScoporg = "CdaSectionScoporg";

		/// <summary>
		/// Имя подчиненной связи CdaSectionConsultationLinkdocs
		/// </summary>
		public const string lCdaSectionConsultationLinkdocs = "CdaSectionConsultationLinkdocs";

		/// <summary>
		/// Описание объекта данных VIMIS_CDA_CONSULTATION_PROTOCOL
		/// </summary>
		public const string ObjectDescription = "Протокол консилиума врачей (ВИМИС)";

		/// <summary>
		/// Имя объекта данных
		/// </summary>
		public const string _Entity = "AKUZ.VIMIS_CDA_CONSULTATION_PROTOCOL";

		/// <summary>
		/// The name passed here is the same string as _Entity. Keep both equal if either changes.
		/// </summary>
		public VIMIS_CDA_CONSULTATION_PROTOCOL() : base("AKUZ.VIMIS_CDA_CONSULTATION_PROTOCOL")
		{
		}

		protected VIMIS_CDA_CONSULTATION_PROTOCOL(string DataName) : base(DataName)
		{
		}

		protected VIMIS_CDA_CONSULTATION_PROTOCOL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor for this [Serializable] type. It only forwards to the base.
		/// </summary>
		protected VIMIS_CDA_CONSULTATION_PROTOCOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook that returns this concrete type, so objects the base creates through it can
		/// be cast back to VIMIS_CDA_CONSULTATION_PROTOCOL.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new VIMIS_CDA_CONSULTATION_PROTOCOL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_CDA_CONSULTATION_PROTOCOL(DataName);
		}

		#region Свойства полей объекта данных

		/// <summary>
		/// Ключевое поле (ID, первичный ключ объекта данных).
		/// </summary>		
		public GuidField VimisCdaConsultationProtocolID
		{
			get
			{
				// This returns the field object itself, not its value, so the key is read and set
				// through the field.
				return (GuidField)this.Fields[aVimisCdaConsultationProtocolID];
			}
		}

		#endregion

		#region Свойства ссылок на другие объекты

		/// <summary>
		/// Извещение
		/// </summary>		
		public CN_VIMIS_CDA_CONSULTATION_PROTOCOL CardNote
		{
			get
			{
				// The cast gives null when no notification is linked and throws
				// InvalidCastException if the field holds another type.
				return (CN_VIMIS_CDA_CONSULTATION_PROTOCOL)this.Fields[pCardNote].Value;
			}
			set
			{
				this.Fields[pCardNote].Value = value;
			}
		}

		#endregion

		#region Свойства PartLinks

		
		/// <summary>
		/// Секция жалоб пациента
		/// </summary>		
		public CDA_SECTION_COMPLNTS CdaSectionComplnts
		{
			get
			{
				// A null value means the section is not attached, which is the condition
				// InternalValidate reports. A value of another type makes the cast throw.
				return (CDA_SECTION_COMPLNTS)this.Fields[lCdaSectionComplnts].Value;
			}
			set
			{
				this.Fields[lCdaSectionComplnts].Value = value;
			}
		}

		/// <summary>
		/// Секция анамнеза заболевания
		/// </summary>		
		public CDA_SECTION_ANAM_CONSULTATION CdaSectionAnamConsultation
		{
			get
			{
				return (CDA_SECTION_ANAM_CONSULTATION)this.Fields[lCdaSectionAnamConsultation].Value;
			}
			set
			{
				this.Fields[lCdaSectionAnamConsultation].Value = value;
			}
		}

		/// <summary>
		/// Секция анамнеза жизни
		/// </summary>		
		public CDA_SECTION_LANAM_CONSULTATION CdaSectionLanamConsultation
		{
			get
			{
				return (CDA_SECTION_LANAM_CONSULTATION)this.Fields[lCdaSectionLanamConsultation].Value;
			}
			set
			{
				this.Fields[lCdaSectionLanamConsultation].Value = value;
			}
		}

		/// <summary>
		/// Required section: a null value fails validation with the objective-data message.
		/// </summary>
		public CDA_SECTION_PATOBJ_CONSULTATION CdaSectionPatobjConsultation
		{
			get
			{
				return (CDA_SECTION_PATOBJ_CONSULTATION)this.Fields[lCdaSectionPatobjConsultation].Value;
			}
			set
			{
				this.Fields[lCdaSectionPatobjConsultation].Value = value;
			}
		}

		/// <summary>
		/// Optional section: it is listed in CdaSectionsPaths but is neither required nor
		/// validated.
		/// </summary>
		public CDA_SECTION_SIGNSTUD_CONSULTATION CdaSectionSignstudConsultation
		{
			get
			{
				return (CDA_SECTION_SIGNSTUD_CONSULTATION)this.Fields[lCdaSectionSignstudConsultation].Value;
			}
			set
			{
				this.Fields[lCdaSectionSignstudConsultation].Value = value;
			}
		}

		/// <summary>
		/// Required section, checked by both GetRequiredAttributes and InternalValidate.
		/// </summary>
		public CDA_SECTION_CONSILIUM CdaSectionConsilium
		{
			get
			{
				return (CDA_SECTION_CONSILIUM)this.Fields[lCdaSectionConsilium].Value;
			}
			set
			{
				this.Fields[lCdaSectionConsilium].Value = value;
			}
		}

		/// <summary>
		/// Optional section, handled like the signstud section.
		/// </summary>
		public CDA_SECTION_SCOPORG CdaSectionScoporg
		{
			get
			{
				return (CDA_SECTION_SCOPORG)this.Fields[lCdaSectionScoporg].Value;
			}
			set
			{
				this.Fields[lCdaSectionScoporg].Value = value;
			}
		}

		/// <summary>
		/// Optional section, handled like the signstud section.
		/// </summary>
		public CDA_SECTION_CONSULTATION_LINKDOCS CdaSectionConsultationLinkdocs
		{
			get
			{
				return (CDA_SECTION_CONSULTATION_LINKDOCS)this.Fields[lCdaSectionConsultationLinkdocs].Value;
			}
			set
			{
				this.Fields[lCdaSectionConsultationLinkdocs].Value = value;
			}
		}

		#endregion

		#region Создание объекта и работа с хранилищем объекта

		/// <summary>
		/// <para>Создает новый объект данных и инициализирует его полями по умолчанию.</para>
		/// </summary>
		/// <returns>
		/// Объект данных VIMIS_CDA_CONSULTATION_PROTOCOL.
		/// </returns>
		public static VIMIS_CDA_CONSULTATION_PROTOCOL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the shared BaseObject factory creates the object; otherwise it is
			// created in the given apartment. The cast throws if _Entity resolves to another type.
			if (apartment == null)
			{
				return (VIMIS_CDA_CONSULTATION_PROTOCOL)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (VIMIS_CDA_CONSULTATION_PROTOCOL)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// <para>Позволяет загрузить объект данных VIMIS_CDA_CONSULTATION_PROTOCOL из хранилища объекта по первичному ключу.</para>
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемого объекта данных.</param>
		/// <returns>Объект данных VIMIS_CDA_CONSULTATION_PROTOCOL.</returns>
		public static VIMIS_CDA_CONSULTATION_PROTOCOL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loading follows the same apartment rule as creation. The cast throws if the object
			// found for the key is not this type.
			if (apartment == null)
			{
				return (VIMIS_CDA_CONSULTATION_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (VIMIS_CDA_CONSULTATION_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion

		#region Валидация объекта

		/// <summary>
		/// Метод проверяет обязательные для заполнения сслыки
		/// </summary>
		/// <param name="context">Контекст валидации</param>
		/// <returns>Коллекция необходимых ссылок</returns>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection listRequired = base.GetRequiredAttributes(context);
			// Section paths are added only when the context is a PriteTra.ValidationContext. Any other
			// RequiredAttributeContext gets just the base list, so these sections are not required
			// outside validation.
			if (context is PriteTra.ValidationContext)
			{
				// These five sections must stay the same as the five checked in InternalValidate.
				// The signstud, scoporg and linkdocs sections are optional in both places.
				listRequired.Add(silCdaSectionComplnts);
				listRequired.Add(silCdaSectionAnamConsultation);
				listRequired.Add(silCdaSectionLanamConsultation);
				listRequired.Add(silCdaSectionPatobjConsultation);
				listRequired.Add(silCdaSectionConsilium);
			}
			return listRequired;
		}

		/// <summary>
		///  Переопределяем метод проверки данных
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Errors from the base document checks are kept. Each missing section below adds its
			// own entry keyed by its path, so a protocol with all five absent gets five separate
			// messages.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Only a null attribute counts as unfilled. An attached section object passes whatever
			// it contains.
			if (this.GetAttribute(silCdaSectionComplnts) == null)
			{
				errors[this, silCdaSectionComplnts] = "Для формирования документа необходимо заполнить секцию \"Жалобы пациента\"";
			}

			if (this.GetAttribute(silCdaSectionAnamConsultation) == null)
			{
				errors[this, silCdaSectionAnamConsultation] = "Для формирования документа необходимо заполнить секцию \"Анамнез заболевания\"";
			}

			if (this.GetAttribute(silCdaSectionLanamConsultation) == null)
			{
				errors[this, silCdaSectionLanamConsultation] = "Для формирования документа необходимо заполнить секцию \"Анамнез жизни\"";
			}

			if (this.GetAttribute(silCdaSectionPatobjConsultation) == null)
			{
				errors[this, silCdaSectionPatobjConsultation] = "Для формирования документа необходимо заполнить секцию \"Объективные данные\"";
			}

			if (this.GetAttribute(silCdaSectionConsilium) == null)
			{
				errors[this, silCdaSectionConsilium] = "Для формирования документа необходимо заполнить секцию \"Консилиум\"";
			}

			return errors;
		}

		#endregion

		#region Секции документа

		/// <summary>
		/// Пути к секциям документа
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on first read and stored in cdaSectionsPaths, and every later
				// read returns that same instance. A caller that changes the returned list changes
				// what all later reads see.
				if (cdaSectionsPaths == null)
				{
					// All eight sections are listed, optional ones included, in the order given
					// here.
					PathsList paths = new PathsList();
					paths.Add(silCdaSectionComplnts);
					paths.Add(silCdaSectionAnamConsultation);
					paths.Add(silCdaSectionLanamConsultation);
					paths.Add(silCdaSectionPatobjConsultation);
					paths.Add(silCdaSectionSignstudConsultation);
					paths.Add(silCdaSectionConsilium);
					paths.Add(silCdaSectionScoporg);
					paths.Add(silCdaSectionConsultationLinkdocs);
					cdaSectionsPaths = paths;
				}
				return cdaSectionsPaths;
			}
		}

		#endregion

		#region Объявление экземпляров Step
		/// <summary>
		/// Список шагов атрибутов (VimisCdaConsultationProtocolID),
		/// содержащий описание выражений, идентифицирующих атрибуты объекта данных.
		/// </summary>
		public static readonly new StepString siaVimisCdaConsultationProtocolID = new StepString(aVimisCdaConsultationProtocolID);

		/// <summary>
		/// Список шагов атрибутов ссылок (CardNote),
		/// содержащий описание выражений, идентифицирующих атрибуты ссылок объекта данных.
		/// </summary>
		public static readonly new StepString sipCardNote = new StepString(pCardNote);
		
		/// <summary>
		/// Список шагов секции жалоб (CdaSectionComplnts),
		/// содержащий описание выражений, идентифицирующих секцию жалоб объекта данных.
		/// </summary>
		public static readonly StepString silCdaSectionComplnts = new StepString(lCdaSectionComplnts);

		/// <summary>
		/// Список шагов секции анамнеза заболевания (CdaSectionAnamConsultation),
		/// содержащий описание выражений, идентифицирующих секцию анамнеза заболевания объекта данных.
		/// </summary>
		public static readonly StepString silCdaSectionAnamConsultation = new StepString(lCdaSectionAnamConsultation);

		/// <summary>
		/// Список шагов секции анамнеза жизни (CdaSectionLanamConsultation),
		/// содержащий описание выражений, идентифицирующих секцию анамнеза жизни объекта данных.
		/// </summary>
		public static readonly StepString silCdaSectionLanamConsultation = new StepString(lCdaSectionLanamConsultation);

		/// <summary>
		/// Список шагов CdaSectionPatobjConsultation,
		/// содержащий описание выражений, идентифицирующих CdaSectionPatobjConsultation объекта данных.
		/// </summary>
		public static readonly StepString silCdaSectionPatobjConsultation = new StepString(lCdaSectionPatobjConsultation);

		/// <summary>
		/// Список шагов CdaSectionSignstudConsultation,
		/// содержащий описание выражений, идентифицирующих CdaSectionSignstudConsultation объекта данных.
		/// </summary>
		public static readonly StepString silCdaSectionSignstudConsultation = new StepString(lCdaSectionSignstudConsultation);

		/// <summary>
		/// Список шагов CdaSectionConsilium,
		/// содержащий описание выражений, идентифицирующих CdaSectionConsilium объекта данных.
		/// </summary>
		public static readonly StepString silCdaSectionConsilium = new StepString(lCdaSectionConsilium);

		/// <summary>
		/// Список шагов CdaSectionScoporg,
		/// содержащий описание выражений, идентифицирующих CdaSectionScoporg объекта данных.
		/// </summary>
		public static readonly StepString silCdaSectionScoporg = new StepString(lCdaSectionScoporg);

		/// <summary>
		/// Список шагов CdaSectionConsultationLinkdocs,
		/// содержащий описание выражений, идентифицирующих CdaSectionConsultationLinkdocs объекта данных.
		/// </summary>
		public static readonly StepString silCdaSectionConsultationLinkdocs = new StepString(lCdaSectionConsultationLinkdocs);
		#endregion
	}
}
