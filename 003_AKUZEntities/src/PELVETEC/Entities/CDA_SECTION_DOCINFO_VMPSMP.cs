using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
#region Usings
using EHR.Entities;
using VMP.Entities;
using STOR.Entities;
#endregion

namespace AKUZ.Entities
{
	#region Class CDA_SECTION_DOCINFO_VMPSMP
	/// <summary>
	/// Сведения о документе
	/// </summary>
	[System.Serializable]
	public class CDA_SECTION_DOCINFO_VMPSMP : AKUZDataObject
	{
	#region Constants
		/// <summary>
		/// Атрибут "DocNumber"
		/// </summary>
		public const string aDocNumber = "DocNumber";
		/// <summary>
		/// Атрибут "CdaSectionDocinfoVmpsmpID"
		/// </summary>
		public const string aCdaSectionDocinfoVmpsmpID = "CdaSectionDocinfoVmpsmpID";
		/// <summary>
		/// Ссылка "Тип выдачи направления (карт-ле)"
		/// </summary>
		public const string pEhrRusOo4khhdi90 = "EhrRusOo4khhdi90";
		/// <summary>
		/// Ссылка "Вид ВМП/СМП"
		/// </summary>
		public const string pEhrRusC42001 = "EhrRusC42001";
		/// <summary>
		/// Ссылка "Пациент"
		/// </summary>
		public const string pEhrRus72GTHNQHI6 = "EhrRus72GTHNQHI6";
		/// <summary>
		/// Ссылка "Организация, выдавшая документ"
		/// </summary>
		public const string pEhrRusSi8o8itegc = "EhrRusSi8o8itegc";
		/// <summary>
		/// Папочная ссылка на объект "Заметка в карточке"
		/// </summary>
		public const string pCdaDocumentVmpsmpDirection = "CdaDocumentVmpsmpDirection";
		/// <summary>
		/// Дочернее связной имя связи "Документы пациента о вмп(ссылка)"
		/// </summary>
		public const string cCdaDocinfoVmpsmpH6K2RK7817Links = "CdaDocinfoVmpsmpH6K2RK7817Links";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Объект
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_VMPSMP";
	#endregion

		/// <summary>
		/// Static paths matching the attribute constants. The strings must equal the attribute
		/// names exactly.
		/// </summary>
		public static readonly StepString siaDocNumber = new StepString("DocNumber");
		public static readonly StepString siaCdaSectionDocinfoVmpsmpID = new StepString("CdaSectionDocinfoVmpsmpID");

		/// <summary>
		/// Paths for the references and the child link list. GetRequiredAttributes and
		/// InternalValidate use them as keys.
		/// </summary>
		public static readonly StepString sipEhrRusOo4khhdi90 = new StepString("EhrRusOo4khhdi90");
		public static readonly StepString sipEhrRusC42001 = new StepString("EhrRusC42001");
		public static readonly StepString sipEhrRus72GTHNQHI6 = new StepString("EhrRus72GTHNQHI6");
		public static readonly StepString sipEhrRusSi8o8itegc = new StepString("EhrRusSi8o8itegc");
		public static readonly StepString sipCdaDocumentVmpsmpDirection = new StepString("CdaDocumentVmpsmpDirection");
		public static readonly StepString sicCdaDocinfoVmpsmpH6K2RK7817Links = new StepString("CdaDocinfoVmpsmpH6K2RK7817Links");

		#region Константные части конструкторов
		/// <summary>
		/// Создание объекта с именем описания данных
		/// </summary>
		public CDA_SECTION_DOCINFO_VMPSMP() : base("AKUZ.CDA_SECTION_DOCINFO_VMPSMP"){}

		/// <summary>
		/// Создает пустой экземпляр объекта. Используется в KernelGetObject.
		/// </summary>
		/// <param name="DataName">Имя описания данных</param>
		protected CDA_SECTION_DOCINFO_VMPSMP(string DataName) : base(DataName){}

		/// <summary>
		/// Создает экземпляр объекта с полями, сформированными по атрибутам и связям описания данных
		/// </summary>
		/// <param name="od">Описание данных</param>
		/// <param name="apartment">Временное хранилище</param>
		/// <param name="pkValue">Значение ключа</param>
		protected CDA_SECTION_DOCINFO_VMPSMP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}

		/// <summary>
		/// Десериализация
		/// </summary>
		/// <param name="info">Сериализуемые данные</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_SECTION_DOCINFO_VMPSMP(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// Создание типизированного объекта
		/// </summary>
		/// <param name="od">Описание данных</param>
		/// <param name="apartment">Временное хранилище</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_DOCINFO_VMPSMP(od, apartment, pkValue); }

		/// <summary>
		/// Создание экземпляра объекта
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		protected override BaseObject KernelGetObject() { return new CDA_SECTION_DOCINFO_VMPSMP(this.DataName); }
		#endregion

	#region Поля
		/// <summary>
		/// Атрибут "DocNumber"
		/// </summary>
		public StringField DocNumber
		{
			get { return (StringField)Fields[CDA_SECTION_DOCINFO_VMPSMP.aDocNumber]; }		
		}

		/// <summary>
		/// Атрибут "CdaSectionDocinfoVmpsmpID"
		/// </summary>
		public GuidField CdaSectionDocinfoVmpsmpID
		{
			get { return (GuidField)Fields[CDA_SECTION_DOCINFO_VMPSMP.aCdaSectionDocinfoVmpsmpID]; }		
		}

		/// <summary>
		/// Ссылка "Тип выдачи направления (карт-ле)"
		/// </summary>
		public EHR_RUS_OO4KHHDI90 EhrRusOo4khhdi90
		{
			get { return (EHR_RUS_OO4KHHDI90)Fields[CDA_SECTION_DOCINFO_VMPSMP.pEhrRusOo4khhdi90].Value; }
			set { Fields[CDA_SECTION_DOCINFO_VMPSMP.pEhrRusOo4khhdi90].Value = value; }			
		}

		/// <summary>
		/// Ссылка "Вид ВМП/СМП"
		/// </summary>
		public EHR_RUS_C42001 EhrRusC42001
		{
			get { return (EHR_RUS_C42001)Fields[CDA_SECTION_DOCINFO_VMPSMP.pEhrRusC42001].Value; }
			set { Fields[CDA_SECTION_DOCINFO_VMPSMP.pEhrRusC42001].Value = value; }			
		}

		/// <summary>
		/// Ссылка "Пациент"
		/// </summary>
		public EHR_RUS_72GTHNQHI6 EhrRus72GTHNQHI6
		{
			get { return (EHR_RUS_72GTHNQHI6)Fields[CDA_SECTION_DOCINFO_VMPSMP.pEhrRus72GTHNQHI6].Value; }
			set { Fields[CDA_SECTION_DOCINFO_VMPSMP.pEhrRus72GTHNQHI6].Value = value; }			
		}

		/// <summary>
		/// Ссылка "Организация, выдавшая документ"
		/// </summary>
		public EHR_RUS_SI8O8ITEGC EhrRusSi8o8itegc
		{
			get { return (EHR_RUS_SI8O8ITEGC)Fields[CDA_SECTION_DOCINFO_VMPSMP.pEhrRusSi8o8itegc].Value; }
			set { Fields[CDA_SECTION_DOCINFO_VMPSMP.pEhrRusSi8o8itegc].Value = value; }			
		}

		/// <summary>
		/// Папочная ссылка на объект "Заметка в карточке"
		/// </summary>
		public CDA_DOCUMENT_VMPSMP_DIRECTION CdaDocumentVmpsmpDirection
		{
			get { return (CDA_DOCUMENT_VMPSMP_DIRECTION)Fields[CDA_SECTION_DOCINFO_VMPSMP.pCdaDocumentVmpsmpDirection].Value; }
			set { Fields[CDA_SECTION_DOCINFO_VMPSMP.pCdaDocumentVmpsmpDirection].Value = value; }			
		}

		/// <summary>
		/// Дочернее связной имя связи "Документы пациента о вмп(ссылка)"
		/// </summary>
		public ChildList CdaDocinfoVmpsmpH6K2RK7817Links
		{
			// Child collection of link records. InternalValidate checks its entries only when it
			// is not empty.
			get { return (ChildList)Fields[CDA_SECTION_DOCINFO_VMPSMP.cCdaDocinfoVmpsmpH6K2RK7817Links]; }
		} 
	#endregion

	#region Методы
		/// <summary>
		/// Создание нового экземпляра объекта "Сведения о документе"
		/// </summary>
		/// <param name="isNew">True - новый объект, False - считать объект из временного хранилища</param>
		/// <param name="apartment">Временное хранилище</param>
		/// <returns>Новый экземпляр или ранее созданный объект</returns>
		public static CDA_SECTION_DOCINFO_VMPSMP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static factory is used; otherwise the instance is created
			// in or taken from the given apartment.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_VMPSMP)GetInstance(CDA_SECTION_DOCINFO_VMPSMP._Entity, isNew);
			else
				return (CDA_SECTION_DOCINFO_VMPSMP)apartment.GetInstance(CDA_SECTION_DOCINFO_VMPSMP._Entity, isNew);
		}

		/// <summary>
		/// Получение объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ искомого объекта</param>
		/// <param name="apartment">Временное хранилище</param>
		/// <returns>Экземпляр, удовлетворяющий первичному ключу или null, если если экземпляр не найден</returns>
		public static CDA_SECTION_DOCINFO_VMPSMP GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key. It returns null when nothing matches.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_VMPSMP)GetInstance(CDA_SECTION_DOCINFO_VMPSMP._Entity, primaryKey);
			else
				return (CDA_SECTION_DOCINFO_VMPSMP)apartment.GetInstance(CDA_SECTION_DOCINFO_VMPSMP._Entity, primaryKey);
		}

		/// <summary>
		/// Получить коллекцию обязательных атрибутов, обеспечивающих проведение каждого из видов контроля
		/// </summary>
		/// <param name="context">Объект контекста обязательности атрибутов</param>
		/// <returns>Коллекция обязательных атрибутов и обязательных подэкранов для соответствующего контекста</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// These three references are listed as required, but InternalValidate enforces
				// them only conditionally.
				result.Add(sipEhrRusOo4khhdi90);
				result.Add(sipEhrRusSi8o8itegc);
				result.Add(sipEhrRus72GTHNQHI6);
				// This path reaches through the direction, its card note and the document type
				// down to TYPE. InternalValidate reads that same chain, so it is listed here
				// alongside the other validation paths.
				result.Add(new Path(sipCdaDocumentVmpsmpDirection, CDA_DOCUMENT_VMPSMP_DIRECTION.sipCardNote, CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR_RUS_S2DLJAP3QT.siaTYPE));
				// Requirements for the child links come from the link entity's own rules for the
				// same context and are nested under the child collection path.
				result.GetCollection(sicCdaDocinfoVmpsmpH6K2RK7817Links).Add(GetRequiredAttributes("AKUZ.CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK", context));
			}

			return result;
		}

		/// <summary>
		/// выполнение самопроверки и регистрация полученных ошибок для анализа и вывода сообщений
		/// </summary>
		/// <param name="context">контекст выполнения проверки</param>
		/// <returns>коллекция ошибок</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);

			// Child validation runs only when at least one link exists. An empty list adds no
			// errors.
			if (CdaDocinfoVmpsmpH6K2RK7817Links.Count > 0)
				Validate(context, sicCdaDocinfoVmpsmpH6K2RK7817Links, validateErrors);

			// Either the issuing organisation or the patient is enough. The error is placed on the
			// patient path only.
			if (EhrRusSi8o8itegc == null && EhrRus72GTHNQHI6 == null)
				validateErrors[this, sipEhrRus72GTHNQHI6] = "Обязательное поле";

			// The chain is dereferenced step by step without null checks, so the direction, card
			// note, document type and its reference must all be set before validation. For type
			// 346, the issuing organisation is required.
			if (CdaDocumentVmpsmpDirection.CardNote.EmdrDocType.EhrRusS2DLJAP3QT.TYPE.Value == 346 && EhrRusSi8o8itegc == null)
				validateErrors[this, sipEhrRusSi8o8itegc] = "Обязательное поле";

			// For type 241, the direction issue type is required.
			if (CdaDocumentVmpsmpDirection.CardNote.EmdrDocType.EhrRusS2DLJAP3QT.TYPE.Value == 241  && EhrRusOo4khhdi90 == null)
				validateErrors[this, sipEhrRusOo4khhdi90] = "Обязательное поле";

			// The returned collection contains the base errors, any child errors and the checks
			// above.
			return validateErrors;
		}
	#endregion
	}
	#endregion
}
