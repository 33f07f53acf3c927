namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Fields;

	// Этот файл генерируется. Изменения будут потеряны при следующей генерации.

	/// <summary>
	/// Описывает класс дочернего
	/// объекта "Лист исполненных (выполненных) лекарственных
	/// назначений"
	/// </summary>
	[Serializable]
	public class CDA_COMPLETED_PRESCRIPTIONS : CDA_DOCUMENT
	{
		/// <summary>
		/// Each constant is the key under which a field is stored in Fields. Its text must equal
		/// the matching StepString below, or property lookups and validation paths will point at
		/// different fields.
		/// </summary>
		public const string aCdaCompletedPrescriptionsID = "CdaCompletedPrescriptionsID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionDgnMedicinalPrescriptions = "CdaSectionDgnMedicinalPrescriptions";
		public const string lCdaSectionAllMedicinalPrescriptions = "CdaSectionAllMedicinalPrescriptions";
		public const string lCdaSectionPrescribeMedprescriptions = "CdaSectionPrescribeMedprescriptions";
		public const string lCdaSectionServicesMedprescriptions = "CdaSectionServicesMedprescriptions";
		public const string lCdaSectionLinkdocsMedprescriptions = "CdaSectionLinkdocsMedprescriptions";

		public const string ObjectDescription = "Лист исполненных (выполненных) лекарственных назначений";
		public const string _Entity = "AKUZ.CDA_COMPLETED_PRESCRIPTIONS";

		/// <summary>
		/// Конструктор
		/// "Лист исполненных (выполненных) лекарственных назначений"
		/// </summary>
		public CDA_COMPLETED_PRESCRIPTIONS() : base("AKUZ.CDA_COMPLETED_PRESCRIPTIONS")
		{
		}

		/// <summary>
		/// Конструктор наследника для дизайнера объектов
		/// </summary>
		/// <param name="DataName">Имя данных</param>
		protected CDA_COMPLETED_PRESCRIPTIONS(string DataName)	 : base(DataName)
		{
		}

		/// <summary>
		/// Служебный конструктор для кодогенерации
		/// </summary>
		protected CDA_COMPLETED_PRESCRIPTIONS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Параметры сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_COMPLETED_PRESCRIPTIONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Создания экземпляра объекта
		/// наследника с указанием дескриптора и квартиры.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_COMPLETED_PRESCRIPTIONS(od, apartment, pkValue);
		}

		/// <summary>
		/// Создания экземпляра объекта
		/// , используя новый дескриптор.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_COMPLETED_PRESCRIPTIONS(this.DataName);
		}

		/// <summary>
		/// Возвращает атрибут "Cda
		/// completed prescriptions ID"
		/// </summary>
		public GuidField CdaCompletedPrescriptionsID
		{
			// The getter returns the field object itself, not its value, so there is no setter.
			// The Guid is read and written through the returned GuidField.
			get { return (GuidField) Fields[aCdaCompletedPrescriptionsID]; }
		}

		/// <summary>
		/// Возвращает или задает атрибут "Card
		/// note"
		/// </summary>
		public CN_CDA_COMPLETED_PRESCRIPTIONS CardNote
		{
			// The stored value is cast on read, so an empty field gives null and a value of
			// another type throws InvalidCastException.
			get { return (CN_CDA_COMPLETED_PRESCRIPTIONS) Fields[pCardNote].Value; }
			set{ Fields[pCardNote].Value = value; }
		}

		/// <summary>
		/// Возвращает или задает атрибут "Cda
		/// section dgn medicinal prescriptions"
		/// </summary>
		public CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS CdaSectionDgnMedicinalPrescriptions
		{
			get { return (CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS) Fields[lCdaSectionDgnMedicinalPrescriptions].Value; }
			set{ Fields[lCdaSectionDgnMedicinalPrescriptions].Value = value; }
		}

		/// <summary>
		/// Возвращает или задает атрибут "Cda
		/// section all medicinal prescriptions"
		/// </summary>
		public CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS CdaSectionAllMedicinalPrescriptions
		{
			get { return (CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS) Fields[lCdaSectionAllMedicinalPrescriptions].Value; }
			set{ Fields[lCdaSectionAllMedicinalPrescriptions].Value = value; }
		}

		/// <summary>
		/// Возвращает или задает атрибут "Cda
		/// section prescribe medprescriptions"
		/// </summary>
		public CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS CdaSectionPrescribeMedprescriptions
		{
			get { return (CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS) Fields[lCdaSectionPrescribeMedprescriptions].Value; }
			set{ Fields[lCdaSectionPrescribeMedprescriptions].Value = value; }
		}

		/// <summary>
		/// Возвращает или задает атрибут "Cda
		/// section services medprescriptions"
		/// </summary>
		public CDA_SECTION_SERVICES_MEDPRESCRIPTIONS CdaSectionServicesMedprescriptions
		{
			get { return (CDA_SECTION_SERVICES_MEDPRESCRIPTIONS) Fields[lCdaSectionServicesMedprescriptions].Value; }
			set{ Fields[lCdaSectionServicesMedprescriptions].Value = value; }
		}

		/// <summary>
		/// Возвращает или задает атрибут "Cda
		/// section linkdocs medprescriptions"
		/// </summary>
		public CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS CdaSectionLinkdocsMedprescriptions
		{
			get { return (CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS) Fields[lCdaSectionLinkdocsMedprescriptions].Value; }
			set{ Fields[lCdaSectionLinkdocsMedprescriptions].Value = value; }
		}

		/// <summary>
		/// Создает экземпляр объекта
		/// с указанными параметрами.
		/// </summary>
		/// <param name="isNew">Новый объект или нет</param>
		/// <param name="apartment">Квартира</param>
		public static CDA_COMPLETED_PRESCRIPTIONS GetInstance(bool isNew = true, Apartment  apartment = null)
		{
			// With no apartment the object comes from the static lookup, and otherwise the
			// apartment creates it. The cast throws if _Entity yields a type other than this
			// class.
			if( apartment == null )
				return (CDA_COMPLETED_PRESCRIPTIONS) GetInstance(_Entity, isNew );
			else
				return (CDA_COMPLETED_PRESCRIPTIONS) apartment.GetInstance(_Entity, isNew );
		}

		/// <summary>
		/// Создает экземпляр объекта
		/// по указанному первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		public static CDA_COMPLETED_PRESCRIPTIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A call with a single bool argument binds to the overload above, not this one,
			// because an identity conversion beats boxing to object. Keys of other types come
			// here.
			if( apartment == null )
				return (CDA_COMPLETED_PRESCRIPTIONS) GetInstance(_Entity, primaryKey );
			else
				return (CDA_COMPLETED_PRESCRIPTIONS) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// These paths repeat the field keys above. GetRequiredAttributes, InternalValidate and
		/// CdaSectionsPaths reach fields only through them.
		/// </summary>
		public static readonly StepString siaCdaCompletedPrescriptionsID = new StepString("CdaCompletedPrescriptionsID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaSectionDgnMedicinalPrescriptions = new StepString("CdaSectionDgnMedicinalPrescriptions");
		public static readonly StepString silCdaSectionAllMedicinalPrescriptions = new StepString("CdaSectionAllMedicinalPrescriptions");
		public static readonly StepString silCdaSectionPrescribeMedprescriptions = new StepString("CdaSectionPrescribeMedprescriptions");
		public static readonly StepString silCdaSectionServicesMedprescriptions = new StepString("CdaSectionServicesMedprescriptions");
		public static readonly StepString silCdaSectionLinkdocsMedprescriptions = new StepString("CdaSectionLinkdocsMedprescriptions");

		/// <summary>
		/// Возвращает требуемые атрибуты для обращения к объекту
		/// в режиме, указанном в параметре.
		/// </summary>
		/// <param name="context">Контекст, в котором получается список требуемых атрибутов.</param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base list comes first so inherited requirements are kept, and this class only
			// appends to it.
			PathsCollection retVal = base.GetRequiredAttributes(context);

			// The two sections that InternalValidate checks for null are made required only during
			// validation, so they are loaded before it reads them.
			if( context is ValidationContext )
			{

				retVal.Add(silCdaSectionDgnMedicinalPrescriptions);
				retVal.Add(silCdaSectionAllMedicinalPrescriptions);
			}

			return retVal;
		}

		/// <summary>
		/// Реализует внутреннюю проверку.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection retVal = base.InternalValidate(context);

			// Only these two of the five sections are mandatory, and the other three may stay
			// empty. Each error is keyed by its section path, so a missing section gives exactly
			// one message under its own path.
			if (this.GetAttribute(silCdaSectionDgnMedicinalPrescriptions) == null)
				retVal[this, silCdaSectionDgnMedicinalPrescriptions] = "Для формирования документа необходимо заполнить секцию \"Диагнозы\"";
			if (this.GetAttribute(silCdaSectionAllMedicinalPrescriptions) == null)
				retVal[this, silCdaSectionAllMedicinalPrescriptions] = "Для формирования документа необходимо заполнить секцию \"Аллергии и непереносимость\"";

			return retVal;
		}


		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built once per instance and cached in cdaSectionsPaths. Later calls
				// return that same list in the order added here, and it includes the optional
				// sections.
				if (cdaSectionsPaths == null)
				{
					CDA_COMPLETED_PRESCRIPTIONS obj = this;
					PathsList retVal = new PathsList();

					retVal.Add(silCdaSectionDgnMedicinalPrescriptions);
					retVal.Add(silCdaSectionAllMedicinalPrescriptions);
					retVal.Add(silCdaSectionPrescribeMedprescriptions);
					retVal.Add(silCdaSectionServicesMedprescriptions);
					retVal.Add(silCdaSectionLinkdocsMedprescriptions);

					obj.cdaSectionsPaths = retVal;
				}

				return cdaSectionsPaths;
			}
		}

	}
}
