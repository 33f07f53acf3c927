using System;
using System.Xml.Serialization;
using System.Resources;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс представляет собой сущность "CDA_VIMIS_PRESCRIBED_DRUG"
	/// </summary>
	[Serializable]
	public class CDA_VIMIS_PRESCRIBED_DRUG : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Имя атрибута сущности "CDA_VIMIS_PRESCRIBED_DRUG"
		/// </summary>
		public const string aCdaVimisPrescribedDrugID = "CdaVimisPrescribedDrugID";
		/// <summary>
		/// Имя атрибута сущности "CDA_VIMIS_PRESCRIBED_DRUG"
		/// </summary>
		public const string aDateStartDrug = "DateStartDrug";
		/// <summary>
		/// Имя атрибута сущности "CDA_VIMIS_PRESCRIBED_DRUG"
		/// </summary>
		public const string aDateEndDrug = "DateEndDrug";
		/// <summary>
		/// Имя ссылки на сущность "VIMIS_CONSULTATION_PROTOCOL_CUSTOM" Однопротокольный прием
		/// </summary>
		public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
		/// <summary>
		/// Имя ссылки на сущность "EHR_RUS_9A9G09E8KL" Медикамент (применение)
		/// </summary>
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
		/// <summary>
		/// Имя подчиненной коллекции "CDA_VIMIS_INSTRUCTIONS_USE_DRUGS" Назначенные инструкции по применению препарата
		/// </summary>
		public const string cCdaVimisInstructionsUseDrugs = "CdaVimisInstructionsUseDrugs";

		/// <summary>
		/// Литерал для поисковой библиотеки - имени сущности "CDA_VIMIS_PRESCRIBED_DRUG"
		/// </summary>
		public const string ObjectDescription = "Назначенный препарат";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VIMIS_PRESCRIBED_DRUG";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		public CDA_VIMIS_PRESCRIBED_DRUG() : base("AKUZ.CDA_VIMIS_PRESCRIBED_DRUG") {}

		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_PRESCRIBED_DRUG(string DataName) : base(DataName) {}

		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_PRESCRIBED_DRUG(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue) {}
		
		
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_PRESCRIBED_DRUG(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#endregion

		#region Перегрузка методов BaseObject
		/// <summary>
		/// Возвращает класс
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
			Apartment apartment, object pkValue)
		{
			// Builds a fresh object of this exact class from the description, apartment and key
			// passed in, so the typed accessors below work on what comes back.
			return new CDA_VIMIS_PRESCRIBED_DRUG(od, apartment, pkValue);
		}

		/// <summary>
		/// Возвращает класс
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Creates an object of this class under the current DataName, so a subclass built with
			// its own data name keeps that name in the copies it makes.
			return new CDA_VIMIS_PRESCRIBED_DRUG(DataName);			
		}
		#endregion

		#region Поля доступа
		/// <summary>
		/// Идентификатор назначенного препарата
		/// </summary>
		public GuidField CdaVimisPrescribedDrugID
		{
			// Fields is looked up by the attribute-name constant, so the key text must match it
			// exactly. The cast throws InvalidCastException if the stored field is not a
			// GuidField.
			get { return (GuidField)Fields[aCdaVimisPrescribedDrugID]; }
		}
		/// <summary>
		/// Дата начала действия назначения
		/// </summary>
		public DateTimeField DateStartDrug
		{
			get { return (DateTimeField)Fields[aDateStartDrug]; }
		}
		/// <summary>
		/// Дата окончания действия назначения
		/// </summary>
		public DateTimeField DateEndDrug
		{
			get { return (DateTimeField)Fields[aDateEndDrug]; }
		}

		/// <summary>
		/// Однопротокольный прием
		/// </summary>
        public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
		{
            // A link with no value comes back as null. A value of any other type makes the cast
            // throw InvalidCastException.
            get { return ((VIMIS_CONSULTATION_PROTOCOL_CUSTOM)(Fields[pVimisConsultationProtocolCustom].Value)); }
            set { Fields[pVimisConsultationProtocolCustom].Value = value; }
		}
		/// <summary>
		/// Медикамент (применение)
		/// </summary>
        public EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
            get { return ((EHR.Entities.EHR_RUS_9A9G09E8KL)(Fields[pEhrRus9a9g09e8kl].Value)); }
            set { Fields[pEhrRus9a9g09e8kl].Value = value; }
		}
		/// <summary>
		/// Назначенные инструкции по применению препарата
		/// </summary>
		public ChildList CdaVimisInstructionsUseDrugs
		{
			// Unlike the link properties, this casts the field object itself to ChildList, not its
			// Value.
			get { return ((ChildList) (Fields[cCdaVimisInstructionsUseDrugs])); }    
		}
		#endregion

		#region Методы

		/// <summary>
		/// Возвращает ссылку на экземпляр сущности
		/// </summary>
		/// <param name="isNew">true - экземпляр сущности добавляется в коллекцию буфера, нельзя добавлять в коллекцию, если этот экземпляр уже существует, и у него уже есть первичный ключ</param>
		public static CDA_VIMIS_PRESCRIBED_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static base lookup is used; otherwise the given apartment is
			// asked. Either way an object of another type stored under _Entity makes the cast
			// throw.
			if (apartment == null)
			    return ((CDA_VIMIS_PRESCRIBED_DRUG)(GetInstance(_Entity, isNew)));
			return ((CDA_VIMIS_PRESCRIBED_DRUG)(apartment.GetInstance(_Entity, isNew)));
		}
        
		/// <summary>
		/// Возвращает ссылку на экземпляр сущности CDA_VIMIS_PRESCRIBED_DRUG. Если экземпляра с таким первичным ключом в коллекции нет, то создает новый экземпляр с этим значением первичного ключа
		/// </summary>
		public static CDA_VIMIS_PRESCRIBED_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			// An argument whose static type is bool binds to the isNew overload instead, so a
			// boolean key never reaches this method.
			if (apartment == null)
				return ((CDA_VIMIS_PRESCRIBED_DRUG)(GetInstance(_Entity, primaryKey)));
			return ((CDA_VIMIS_PRESCRIBED_DRUG)(apartment.GetInstance(_Entity, primaryKey)));
		}
		#endregion

        #region Validation

        /// <summary>
        /// Each step string repeats the text of its attribute, link or collection constant, so
        /// rename both together.
        /// </summary>
        public static readonly StepString siaCdaVimisPrescribedDrugID = new StepString("CdaVimisPrescribedDrugID");
        public static readonly StepString siaDateStartDrug = new StepString("DateStartDrug");
        public static readonly StepString siaDateEndDrug = new StepString("DateEndDrug");
        public static readonly StepString sipVimisConsultationProtocolCustom = new StepString("VimisConsultationProtocolCustom");
        public static readonly StepString sipEhrRus9a9g09e8kl = new StepString("EhrRus9a9g09e8kl");
        public static readonly StepString sicCdaVimisInstructionsUseDrugs = new StepString("CdaVimisInstructionsUseDrugs");

        /// <summary>
        /// The base checks run first, and the instruction-list rule adds its errors to the same
        /// collection that is returned.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection errColl = base.InternalValidate(context);
            // At least one instruction item is required. An empty list records a single
            // "Обязательное поле" error against this object and step. Only a non-empty list is
            // passed on to Validate.
            if (CdaVimisInstructionsUseDrugs.Count > 0) 
                Validate(context, sicCdaVimisInstructionsUseDrugs, errColl);
            else 
                errColl[this, sicCdaVimisInstructionsUseDrugs] = "Обязательное поле";
            return errColl;
        }
        #endregion Validation
	}
}
