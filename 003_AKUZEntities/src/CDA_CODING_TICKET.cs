using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	///  Кодирование документа [Талон на оказание высокотехнологичной медицинской помощи]
	/// </summary>
	[Serializable]
	public class CDA_CODING_TICKET : AKUZDataObject
	{
		/// <summary>
		/// Own attribute names used as keys into Fields. Each must match the attribute name in the
		/// entity description.
		/// </summary>
		public const String aCdaCodingTicketID = "CdaCodingTicketID";
		public const String aDateDoc = "DateDoc";
		public const String aNumberDoc = "NumberDoc";

		/// <summary>
		/// The attribute name differs from the parent type, CDA_SECTION_LINKDOCS_COUNCIL. The
		/// property casts the stored value to that type.
		/// </summary>
		public const String pCdaSectionLinkdocs = "CdaSectionLinkdocs";
		public const String pEhrRusSlm365 = "EhrRusSlm365";
		
        public static readonly StepString siaCdaCodingTicketID = new StepString(aCdaCodingTicketID);
        public static readonly StepString siaDateDoc = new StepString(aDateDoc);
        public static readonly StepString siaNumberDoc = new StepString(aNumberDoc);
        
        public static readonly StepString sipCdaSectionLinkdocs = new StepString(pCdaSectionLinkdocs);
        public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);

		public const String ObjectDescription = "Кодирование документа [Талон на оказание высокотехнологичной медицинской помощи]";
		/// <summary>
		/// Must stay equal to the literal in the public constructor, because GetInstance looks the
		/// entity up by this value.
		/// </summary>
		public const String _Entity = "AKUZ.CDA_CODING_TICKET";

		
		/// <summary>
		///  Конструктор объекта по имени
		/// </summary>
		public CDA_CODING_TICKET() : base("AKUZ.CDA_CODING_TICKET")
		{
		}

		
		/// <summary>
		///  Конструктор объекта по имени
		/// </summary>
		protected CDA_CODING_TICKET(String DataName) : base(DataName)
		{
		}

		
		/// <summary>
		///  Конструктор объекта из необходимых параметров
		/// </summary>
		protected CDA_CODING_TICKET(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}

		
		/// <summary>
		/// Конструктор объекта для сериализации
		/// </summary>
		protected CDA_CODING_TICKET(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
			
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_CODING_TICKET(od, apartment, pkValue);
		}

		
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passing DataName keeps the current entity name on the new instance.
			return new CDA_CODING_TICKET(DataName);
		}

        
		#region Полы класса

		/// <summary>
		///  Кодирование документа "Талон пациента к ВРТ (Ф.025/у-14)"
		/// </summary>
		public GuidField CdaCodingTicketID
		{
			get { return ((GuidField)(Fields[aCdaCodingTicketID])); }
		}


		/// <summary>
		///  Дата документа
		/// </summary>
		public DateTimeField DateDoc
		{
			get { return ((DateTimeField)(Fields[aDateDoc])); }
		}


		/// <summary>
		///  Номер документа
		/// </summary>
		public StringField NumberDoc
		{
			get { return ((StringField)(Fields[aNumberDoc])); }
		}
		

		#endregion
		#region Полы родительских связей
		/// <summary>
		///  Кодирование документа [Заключение о необходимости предоставления пациенту медицинской помощи с использованием ВРТ]
		/// </summary>
		public CDA_SECTION_LINKDOCS_COUNCIL CdaSectionLinkdocs
		{
			// An explicit cast: a linked object of another type throws InvalidCastException, and
			// null returns null.
			get { return (CDA_SECTION_LINKDOCS_COUNCIL)(Fields[pCdaSectionLinkdocs].Value); }
			set { Fields[pCdaSectionLinkdocs].Value = value; }
		}
		

		/// <summary>
		/// Пациент включен в список получателей высокотехнологичной медицинской помощи
		/// </summary>
		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
		{
			get { return (EHR.Entities.EHR_RUS_SLM365)(Fields[pEhrRusSlm365].Value); }
			set { Fields[pEhrRusSlm365].Value = value; }
		}
		
		#endregion
		#region Коллекции класса
	
		#endregion
		#region Получение корректного объекта
		
		
		/// <summary>
		///  Получение нового объекта
		/// </summary>
		public static CDA_CODING_TICKET GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A call with no arguments resolves here and creates a new object. A given apartment
			// supplies the instance instead of BaseObject.
			if (apartment == null)
				return ((CDA_CODING_TICKET)BaseObject.GetInstance(_Entity, isNew));
			else
				return ((CDA_CODING_TICKET)apartment.GetInstance(_Entity, isNew));
		}

		
		/// <summary>
		///  Получение объекта по первичному ключу
		/// </summary>
		public static CDA_CODING_TICKET GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return ((CDA_CODING_TICKET)BaseObject.GetInstance(_Entity, primaryKey));
			else
				return ((CDA_CODING_TICKET)apartment.GetInstance(_Entity, primaryKey));
		}
		
		#endregion
		#region Редактирование

		/// <summary>
		///  Заполнение контекста проверки прав, с учетом роли пользователя и используемых объектов (для изменения существующих атрибутов)
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var checkFields = base.GetRequiredAttributes(context);

			// Only the number is added as required, and only in a validation context. The date and
			// the reference link are not checked by this class.
			if (context is ValidationContext)
			{
				// Mirrors the check in InternalValidate. Change both together.
				checkFields.Add(siaNumberDoc);
			}

			return (checkFields);
		}

		/// <summary>
		///  Внутренний метод проверки правильности заполнения полей объекта
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are collected first, and the number check adds to the same collection,
			// keyed by this object and the field path.
			var res = base.InternalValidate(context);
			if (this.NumberDoc == null) res[this, siaNumberDoc] = "Обязательное поле";

			return (res);
		}
		
		#endregion
	}
}
