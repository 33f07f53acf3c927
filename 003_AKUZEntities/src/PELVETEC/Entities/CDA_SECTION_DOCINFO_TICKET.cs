using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
#region Usings
using FIAS.Entities;
using STOR.Entities;
using VMP.Entities;
using EHR.Entities;
#endregion

namespace AKUZ.Entities
{
	#region Class CDA_SECTION_DOCINFO_TICKET
	/// <summary>
	/// Сведения о документе
	/// </summary>
	[System.Serializable]
	public class CDA_SECTION_DOCINFO_TICKET : AKUZDataObject
	{
	#region Constants
		/// <summary>
		/// Атрибут "CdaSectionDocinfoTicketID"
		/// </summary>
		public const string aCdaSectionDocinfoTicketID = "CdaSectionDocinfoTicketID";
		/// <summary>
		/// Атрибут "Дата вызова СМП"
		/// </summary>
		public const string aDataVizovSkorojMedicPomosch = "DataVizovSkorojMedicPomosch";
		/// <summary>
		/// Атрибут "Время вызова СМП"
		/// </summary>
		public const string aVremyaVizovSkorojMedicPomosch = "VremyaVizovSkorojMedicPomosch";
		/// <summary>
		/// Атрибут "Дата несчастного случая"
		/// </summary>
		public const string aDataNeschastnSlucha = "DataNeschastnSlucha";
		/// <summary>
		/// Атрибут "Время несчастного случая"
		/// </summary>
		public const string aVremyaNeschastnSlucha = "VremyaNeschastnSlucha";
		/// <summary>
		/// Атрибут "Оказанная медицинская помощь"
		/// </summary>
		public const string aOkazMedicPomoschj = "OkazMedicPomoschj";
		/// <summary>
		/// Атрибут "Диагноз"
		/// </summary>
		public const string aDiagnoz = "Diagnoz";
		/// <summary>
		/// Атрибут "Продолжительность госпитализации"
		/// </summary>
		public const string aProdolzhGospit = "ProdolzhGospit";
		/// <summary>
		/// Атрибут "признак окии скорой медицинской помощи (амбулаторно)"
		/// </summary>
		public const string aOkazPomoschjAmbul = "OkazPomoschjAmbul";
		/// <summary>
		/// Атрибут "Дата выписки из стационара"
		/// </summary>
		public const string aDataVipiskIzStaci = "DataVipiskIzStaci";
		/// <summary>
		/// Атрибут "Замечания медицинских органов работа бригады скорой"
		/// </summary>
		public const string aZamechMedicOrganRabotBrigadSko = "ZamechMedicOrganRabotBrigadSko";
		/// <summary>
		/// Атрибут "Место оказания скорой медицинской помощи"
		/// </summary>
		public const string aPlaceEmergencyCare = "PlaceEmergencyCare";
		/// <summary>
		/// Атрибут "Обстоятельства несчастного случая"
		/// </summary>
		public const string aCircumstancesAccident = "CircumstancesAccident";
		/// <summary>
		/// Ссылка "Место оказания скорой медицинской помощи"
		/// </summary>
		public const string pMestoOkazSkorojMedicPomosch = "MestoOkazSkorojMedicPomosch";
		/// <summary>
		/// Ссылка "Обстоятельства несчастного случая"
		/// </summary>
		public const string pObstoNeschastnSlucha = "ObstoNeschastnSlucha";
		/// <summary>
		/// Ссылка "Способ транспортировки"
		/// </summary>
		public const string pSposobTransport = "SposobTransport";
		/// <summary>
		/// Ссылка "Подразделение"
		/// </summary>
		public const string pDivision = "Division";
		/// <summary>
		/// Ссылка "Роль мед.работн. учвержденная диагноза"
		/// </summary>
		public const string pRoljMedicRabotnUstanDiagn = "RoljMedicRabotnUstanDiagn";
		/// <summary>
		/// Ссылка "Повторная поликл./неотл.помощь скорой мед.п."
		/// </summary>
		public const string pPoliklNeotlPomoschSkorojMedicP = "PoliklNeotlPomoschSkorojMedicP";
		/// <summary>
		/// Ссылка "Направлен по профилю врач (вызов адекватен м.показаниям?)"
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		/// <summary>
		/// Ссылка "Результат обращения по СМП"
		/// </summary>
		public const string pRezuljtObrasch = "RezuljtObrasch";
		/// <summary>
		/// Папочная ссылка на объект "Талон"
		/// </summary>
		public const string pCdaTicket = "CdaTicket";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Объект
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_TICKET";
	#endregion

		/// <summary>
		/// Static paths for the attribute constants above. Each string must equal its attribute
		/// name exactly, because required-attribute lists and validation errors are keyed by these
		/// paths.
		/// </summary>
		public static readonly StepString siaCdaSectionDocinfoTicketID = new StepString("CdaSectionDocinfoTicketID");
		public static readonly StepString siaDataVizovSkorojMedicPomosch = new StepString("DataVizovSkorojMedicPomosch");
		public static readonly StepString siaVremyaVizovSkorojMedicPomosch = new StepString("VremyaVizovSkorojMedicPomosch");
		public static readonly StepString siaDataNeschastnSlucha = new StepString("DataNeschastnSlucha");
		public static readonly StepString siaVremyaNeschastnSlucha = new StepString("VremyaNeschastnSlucha");
		public static readonly StepString siaOkazMedicPomoschj = new StepString("OkazMedicPomoschj");
		public static readonly StepString siaDiagnoz = new StepString("Diagnoz");
		public static readonly StepString siaProdolzhGospit = new StepString("ProdolzhGospit");
		public static readonly StepString siaOkazPomoschjAmbul = new StepString("OkazPomoschjAmbul");
		public static readonly StepString siaDataVipiskIzStaci = new StepString("DataVipiskIzStaci");
		public static readonly StepString siaZamechMedicOrganRabotBrigadSko = new StepString("ZamechMedicOrganRabotBrigadSko");
		public static readonly StepString siaPlaceEmergencyCare = new StepString("PlaceEmergencyCare");
		public static readonly StepString siaCircumstancesAccident = new StepString("CircumstancesAccident");

		/// <summary>
		/// Paths for the reference constants. GetRequiredAttributes and InternalValidate register
		/// them, so renaming a reference means changing both the constant and this path.
		/// </summary>
		public static readonly StepString sipMestoOkazSkorojMedicPomosch = new StepString("MestoOkazSkorojMedicPomosch");
		public static readonly StepString sipObstoNeschastnSlucha = new StepString("ObstoNeschastnSlucha");
		public static readonly StepString sipSposobTransport = new StepString("SposobTransport");
		public static readonly StepString sipDivision = new StepString("Division");
		public static readonly StepString sipRoljMedicRabotnUstanDiagn = new StepString("RoljMedicRabotnUstanDiagn");
		public static readonly StepString sipPoliklNeotlPomoschSkorojMedicP = new StepString("PoliklNeotlPomoschSkorojMedicP");
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
		public static readonly StepString sipRezuljtObrasch = new StepString("RezuljtObrasch");
		public static readonly StepString sipCdaTicket = new StepString("CdaTicket");

		#region Константные части конструкторов
		/// <summary>
		/// Создание объекта с именем описания данных
		/// </summary>
		public CDA_SECTION_DOCINFO_TICKET() : base("AKUZ.CDA_SECTION_DOCINFO_TICKET"){}

		/// <summary>
		/// Создает пустой экземпляр объекта. Используется в KernelGetObject.
		/// </summary>
		/// <param name="DataName">Имя описания данных</param>
		protected CDA_SECTION_DOCINFO_TICKET(string DataName) : base(DataName){}

		/// <summary>
		/// Создает экземпляр объекта с полями, сформированными по атрибутам и связям описания данных
		/// </summary>
		/// <param name="od">Описание данных</param>
		/// <param name="apartment">Временное хранилище</param>
		/// <param name="pkValue">Значение ключа</param>
		protected CDA_SECTION_DOCINFO_TICKET(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}

		/// <summary>
		/// Десериализация
		/// </summary>
		/// <param name="info">Сериализуемые данные</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_SECTION_DOCINFO_TICKET(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// Создание типизированного объекта
		/// </summary>
		/// <param name="od">Описание данных</param>
		/// <param name="apartment">Временное хранилище</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_DOCINFO_TICKET(od, apartment, pkValue); }

		/// <summary>
		/// Создание экземпляра объекта
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		protected override BaseObject KernelGetObject() { return new CDA_SECTION_DOCINFO_TICKET(this.DataName); }
		#endregion

	#region Поля
		/// <summary>
		/// Атрибут "CdaSectionDocinfoTicketID"
		/// </summary>
		public GuidField CdaSectionDocinfoTicketID
		{
			// Every field is looked up in Fields by its attribute name and cast to a concrete
			// field type. A mismatch between this cast and the data description fails at the cast.
			get { return (GuidField)Fields[CDA_SECTION_DOCINFO_TICKET.aCdaSectionDocinfoTicketID]; }		
		}

		/// <summary>
		/// Атрибут "Дата вызова СМП"
		/// </summary>
		public DateTimeField DataVizovSkorojMedicPomosch
		{
			get { return (DateTimeField)Fields[CDA_SECTION_DOCINFO_TICKET.aDataVizovSkorojMedicPomosch]; }		
		}

		/// <summary>
		/// Атрибут "Время вызова СМП"
		/// </summary>
		public DateTimeField VremyaVizovSkorojMedicPomosch
		{
			get { return (DateTimeField)Fields[CDA_SECTION_DOCINFO_TICKET.aVremyaVizovSkorojMedicPomosch]; }		
		}

		/// <summary>
		/// Атрибут "Дата несчастного случая"
		/// </summary>
		public DateTimeField DataNeschastnSlucha
		{
			get { return (DateTimeField)Fields[CDA_SECTION_DOCINFO_TICKET.aDataNeschastnSlucha]; }		
		}

		/// <summary>
		/// Атрибут "Время несчастного случая"
		/// </summary>
		public DateTimeField VremyaNeschastnSlucha
		{
			get { return (DateTimeField)Fields[CDA_SECTION_DOCINFO_TICKET.aVremyaNeschastnSlucha]; }		
		}

		/// <summary>
		/// Атрибут "Оказанная медицинская помощь"
		/// </summary>
		public StringField OkazMedicPomoschj
		{
			get { return (StringField)Fields[CDA_SECTION_DOCINFO_TICKET.aOkazMedicPomoschj]; }		
		}

		/// <summary>
		/// Атрибут "Диагноз"
		/// </summary>
		public StringField Diagnoz
		{
			get { return (StringField)Fields[CDA_SECTION_DOCINFO_TICKET.aDiagnoz]; }		
		}

		/// <summary>
		/// Атрибут "Продолжительность госпитализации"
		/// </summary>
		public DecimalField ProdolzhGospit
		{
			get { return (DecimalField)Fields[CDA_SECTION_DOCINFO_TICKET.aProdolzhGospit]; }		
		}

		/// <summary>
		/// Атрибут "признак окии скорой медицинской помощи (амбулаторно)"
		/// </summary>
		public BoolField OkazPomoschjAmbul
		{
			get { return (BoolField)Fields[CDA_SECTION_DOCINFO_TICKET.aOkazPomoschjAmbul]; }		
		}

		/// <summary>
		/// Атрибут "Дата выписки из стационара"
		/// </summary>
		public DateTimeField DataVipiskIzStaci
		{
			get { return (DateTimeField)Fields[CDA_SECTION_DOCINFO_TICKET.aDataVipiskIzStaci]; }		
		}

		/// <summary>
		/// Атрибут "Замечания медицинских органов работа бригады скорой"
		/// </summary>
		public StringField ZamechMedicOrganRabotBrigadSko
		{
			get { return (StringField)Fields[CDA_SECTION_DOCINFO_TICKET.aZamechMedicOrganRabotBrigadSko]; }		
		}

		/// <summary>
		/// Атрибут "Место оказания скорой медицинской помощи"
		/// </summary>
		public StringField PlaceEmergencyCare
		{
			get { return (StringField)Fields[CDA_SECTION_DOCINFO_TICKET.aPlaceEmergencyCare]; }		
		}

		/// <summary>
		/// Атрибут "Обстоятельства несчастного случая"
		/// </summary>
		public StringField CircumstancesAccident
		{
			get { return (StringField)Fields[CDA_SECTION_DOCINFO_TICKET.aCircumstancesAccident]; }		
		}

		/// <summary>
		/// Ссылка "Место оказания скорой медицинской помощи"
		/// </summary>
		public EHR_RUS_6SNJAKF644 MestoOkazSkorojMedicPomosch
		{
			// Reference properties read and write Value on the field. An unset reference reads as
			// null, and InternalValidate relies on that null check.
			get { return (EHR_RUS_6SNJAKF644)Fields[CDA_SECTION_DOCINFO_TICKET.pMestoOkazSkorojMedicPomosch].Value; }
			set { Fields[CDA_SECTION_DOCINFO_TICKET.pMestoOkazSkorojMedicPomosch].Value = value; }			
		}

		/// <summary>
		/// Ссылка "Обстоятельства несчастного случая"
		/// </summary>
		public EHR_RUS_48UV93VDJ8 ObstoNeschastnSlucha
		{
			get { return (EHR_RUS_48UV93VDJ8)Fields[CDA_SECTION_DOCINFO_TICKET.pObstoNeschastnSlucha].Value; }
			set { Fields[CDA_SECTION_DOCINFO_TICKET.pObstoNeschastnSlucha].Value = value; }			
		}

		/// <summary>
		/// Ссылка "Способ транспортировки"
		/// </summary>
		public EHR_RUS_BDVR724SDH SposobTransport
		{
			get { return (EHR_RUS_BDVR724SDH)Fields[CDA_SECTION_DOCINFO_TICKET.pSposobTransport].Value; }
			set { Fields[CDA_SECTION_DOCINFO_TICKET.pSposobTransport].Value = value; }			
		}

		/// <summary>
		/// Ссылка "Подразделение"
		/// </summary>
		public DIVISION Division
		{
			get { return (DIVISION)Fields[CDA_SECTION_DOCINFO_TICKET.pDivision].Value; }
			set { Fields[CDA_SECTION_DOCINFO_TICKET.pDivision].Value = value; }			
		}

		/// <summary>
		/// Ссылка "Роль мед.работн. учвержденная диагноза"
		/// </summary>
		public EHR_RUS_RL682 RoljMedicRabotnUstanDiagn
		{
			get { return (EHR_RUS_RL682)Fields[CDA_SECTION_DOCINFO_TICKET.pRoljMedicRabotnUstanDiagn].Value; }
			set { Fields[CDA_SECTION_DOCINFO_TICKET.pRoljMedicRabotnUstanDiagn].Value = value; }			
		}

		/// <summary>
		/// Ссылка "Повторная поликл./неотл.помощь скорой мед.п."
		/// </summary>
		public EHR_RUS_OOVP672A8N PoliklNeotlPomoschSkorojMedicP
		{
			get { return (EHR_RUS_OOVP672A8N)Fields[CDA_SECTION_DOCINFO_TICKET.pPoliklNeotlPomoschSkorojMedicP].Value; }
			set { Fields[CDA_SECTION_DOCINFO_TICKET.pPoliklNeotlPomoschSkorojMedicP].Value = value; }			
		}

		/// <summary>
		/// Ссылка "Направлен по профилю врач (вызов адекватен м.показаниям?)"
		/// </summary>
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[CDA_SECTION_DOCINFO_TICKET.pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[CDA_SECTION_DOCINFO_TICKET.pEhrRusS0JLHGTLBJ].Value = value; }			
		}

		/// <summary>
		/// Ссылка "Результат обращения по СМП"
		/// </summary>
		public EHR_RUS_VRS365 RezuljtObrasch
		{
			get { return (EHR_RUS_VRS365)Fields[CDA_SECTION_DOCINFO_TICKET.pRezuljtObrasch].Value; }
			set { Fields[CDA_SECTION_DOCINFO_TICKET.pRezuljtObrasch].Value = value; }			
		}

		/// <summary>
		/// Папочная ссылка на объект "Талон"
		/// </summary>
		public CDA_TICKET CdaTicket
		{
			// Parent reference to the owning ticket. This section is stored under that CDA_TICKET.
			get { return (CDA_TICKET)Fields[CDA_SECTION_DOCINFO_TICKET.pCdaTicket].Value; }
			set { Fields[CDA_SECTION_DOCINFO_TICKET.pCdaTicket].Value = value; }			
		}
	#endregion

	#region Методы
		/// <summary>
		/// Создание нового экземпляра объекта "Сведения о документе"
		/// </summary>
		/// <param name="isNew">True - новый объект, False - считать объект из временного хранилища</param>
		/// <param name="apartment">Временное хранилище</param>
		/// <returns>Новый экземпляр или ранее созданный объект</returns>
		public static CDA_SECTION_DOCINFO_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the shared static factory is used. With one, the instance is
			// created or taken from that apartment, so it belongs to the caller's temporary
			// storage.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_TICKET)GetInstance(CDA_SECTION_DOCINFO_TICKET._Entity, isNew);
			else
				return (CDA_SECTION_DOCINFO_TICKET)apartment.GetInstance(CDA_SECTION_DOCINFO_TICKET._Entity, isNew);
		}

		/// <summary>
		/// Получение объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ искомого объекта</param>
		/// <param name="apartment">Временное хранилище</param>
		/// <returns>Экземпляр, удовлетворяющий первичному ключу или null, если если экземпляр не найден</returns>
		public static CDA_SECTION_DOCINFO_TICKET GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key. It returns null when nothing matches, so callers must check
			// before using the result.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_TICKET)GetInstance(CDA_SECTION_DOCINFO_TICKET._Entity, primaryKey);
			else
				return (CDA_SECTION_DOCINFO_TICKET)apartment.GetInstance(CDA_SECTION_DOCINFO_TICKET._Entity, primaryKey);
		}

		/// <summary>
		/// Инициализация полей по умолчанию
		/// </summary>
		protected override void Initialize()
		{
			// Base initialization runs first so the default set below is not overwritten by
			// anything the base assigns.
			base.Initialize();
			
			// A new ticket starts as not ambulatory. Because of this, InternalValidate demands a
			// hospitalisation duration until the flag is set to true or a duration is entered.
			OkazPomoschjAmbul.Value = false;	
		}

		/// <summary>
		/// Получить коллекцию обязательных атрибутов, обеспечивающих проведение каждого из видов контроля
		/// </summary>
		/// <param name="context">Объект контекста обязательности атрибутов</param>
		/// <returns>Коллекция обязательных атрибутов и обязательных подэкранов для соответствующего контекста</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			// These paths are added only for a ValidationContext. Other contexts get only the base
			// set.
			if (context is ValidationContext)
			{
				// Место оказания скорой медицинской помощи всего або выбор из справочника, либо строка
				result.Add(sipMestoOkazSkorojMedicPomosch);
				// Both the reference and the free-text field are listed as required.
				// InternalValidate, however, accepts either one of them being filled.
				result.Add(siaPlaceEmergencyCare);

				// Обстоятельства несчастного случая всего або выбор из справочника, либо строка
				result.Add(sipObstoNeschastnSlucha);
				// Same either-or pair as the place of care: a directory reference or a free-text
				// description.
				result.Add(siaCircumstancesAccident);

				// Если оказанная медицинская помощь не амбулаторная, указать продолжительность госпитализации
				result.Add(siaOkazPomoschjAmbul);
				// The flag and the duration are listed together. The duration is enforced only
				// while the flag is false.
				result.Add(siaProdolzhGospit);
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
			// Base errors come first, and this type's checks add to the same collection.
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);
			// The error fires only when both alternatives are empty. The same message goes on both
			// paths so that either input can be flagged.
			if (MestoOkazSkorojMedicPomosch == null && PlaceEmergencyCare.IsNull)
			{
				validateErrors[this, sipMestoOkazSkorojMedicPomosch] = "Необходимо внести место оказания скорой медицинской помощи. Выбрать из справочника, либо написать свой вариант";
				validateErrors[this, siaPlaceEmergencyCare] = "Необходимо внести место оказания скорой медицинской помощи. Выбрать из справочника, либо написать свой вариант";
			}
			// Same either-or rule for the accident circumstances: a directory reference or free
			// text satisfies it.
			if (ObstoNeschastnSlucha == null && CircumstancesAccident.IsNull)
			{
				validateErrors[this, sipObstoNeschastnSlucha] = "Необходимо внести обстоятельства несчастного случая. Выбрать из справочника, либо написать свой вариант";
				validateErrors[this, siaCircumstancesAccident] = "Необходимо внести обстоятельства несчастного случая. Выбрать из справочника, либо написать свой вариант";
			}
			

			// Only an empty duration triggers this. Its size is not checked, so any entered value
			// passes, and the check is skipped entirely when the flag is true.
			if (OkazPomoschjAmbul.Value == false && ProdolzhGospit.IsNull)
			{
				validateErrors[this, siaProdolzhGospit] = "Необходимо внести продолжительность госпитализации";
			}

			// The returned collection holds the base errors plus those added above. It is empty
			// when nothing failed.
			return validateErrors;
		}
	#endregion
	}
	#endregion
}
