using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Элемент счет-реестра Ульяновска
	/// </summary>
	[Serializable]
	
	public class RENLELIX_REESTR_ITEM: AKUZDataObject
	{
		/// <summary>
		/// Each a-constant is the key used both by the Fields indexer in the typed properties and
		/// by the matching sia step below. Renaming one changes the storage key, not just the C#
		/// name. Each property casts its field to a fixed field class, so a mismatch between the
		/// declared field kind and that cast shows up as an InvalidCastException on first access,
		/// not at load.
		/// </summary>
		public const string aRenlelixReestrItemID = "RenlelixReestrItemID";
		public const string aMON = "MON";
		public const string aYEA = "YEA";
		public const string aTYPER = "TYPER";
		public const string aNPOS = "NPOS";
		public const string aFIO = "FIO";
		public const string aBIRTHDATA = "BIRTHDATA";
		public const string aSEX = "SEX";
		public const string aTYPEDOC = "TYPEDOC";
		public const string aSER = "SER";
		public const string aNUM = "NUM";
		public const string aKODSTR = "KODSTR";
		public const string aKODLPU = "KODLPU";
		public const string aADR = "ADR";
		public const string aWORKPLACE = "WORKPLACE";
		public const string aTR = "TR";
		public const string aNAIMSTR = "NAIMSTR";
		public const string aCODVR = "CODVR";
		public const string aCUREBEG = "CUREBEG";
		public const string aCUREEND = "CUREEND";
		public const string aMKB = "MKB";
		public const string aMKBDOP = "MKBDOP";
		public const string aKSG = "KSG";
		public const string aED1 = "ED1";
		public const string aSUM = "SUM";
		public const string aRAION = "RAION";
		public const string aKODPRICH = "KODPRICH";
		public const string aCOD_OTD = "COD_OTD";
		public const string aNUMREE = "NUMREE";
		public const string aDAT1 = "DAT1";
		public const string aDAT2 = "DAT2";
		public const string aKATEG = "KATEG";
		public const string aSCHET = "SCHET";
		public const string aDATSCHET = "DATSCHET";
		public const string aTYPEREE = "TYPEREE";
		public const string aUET = "UET";
		public const string aSS = "SS";
		public const string aPS_INN = "PS_INN";
		public const string aPS_KPP = "PS_KPP";
		public const string aN_D = "N_D";
		public const string aDATE_D = "DATE_D";
		public const string aPRVD = "PRVD";
		public const string aSSD = "SSD";
		public const string aQ_Z = "Q_Z";
		public const string aV_MU = "V_MU";
		public const string aDATE_P = "DATE_P";
		public const string aC_MU = "C_MU";
		public const string aK_MU = "K_MU";
		public const string aRES_G = "RES_G";
		public const string aD_LISTIN = "D_LISTIN";
		public const string aD_LISTOUT = "D_LISTOUT";
		public const string aPENSION = "PENSION";
		public const string aN_MK = "N_MK";
		public const string aISH_KOD = "ISH_KOD";
		public const string aKodPgg = "KodPgg";
		public const string aError = "Error";
		public const string aOPER1 = "OPER1";
		public const string aOPER2 = "OPER2";
		public const string aOPER3 = "OPER3";
		public const string aOPER4 = "OPER4";
		public const string aOPER5 = "OPER5";
		public const string aOPER6 = "OPER6";
		/// <summary>
		/// The p-constants name reference attributes. Their properties read and write
		/// Fields[...].Value and cast it to the linked entity class. If the stored value comes back
		/// as null, the cast yields null rather than throwing.
		/// </summary>
		public const string pRenlelixReestrMain = "RenlelixReestrMain";
		public const string pVisit = "Visit";
		public const string pWarrantyProgramItem = "WarrantyProgramItem";
		public const string pMovementResult = "MovementResult";
		/// <summary>
		/// This is the display text for the entity and repeats the class summary. It is not used as
		/// a lookup key in this class.
		/// </summary>
		public const string ObjectDescription = "Элемент счет-реестра Ульяновска";
		/// <summary>
		/// This must equal the literal passed to the base in the public constructor. That literal
		/// is written out separately, so renaming the entity means changing both places. Both
		/// static GetInstance overloads also resolve by this name.
		/// </summary>
		public const string _Entity = "AKUZ.RENLELIX_REESTR_ITEM";

        /// <summary>
        /// Конструктор для создания нового объекта в базе.
        /// </summary>
        public RENLELIX_REESTR_ITEM() : base("AKUZ.RENLELIX_REESTR_ITEM")
        {
        }

        /// <summary>
        /// Конструктор для создания производных объектов
        /// </summary>
        protected RENLELIX_REESTR_ITEM(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для централизованной выборки из БД.        
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected RENLELIX_REESTR_ITEM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для десериализации.
        /// </summary>
        protected RENLELIX_REESTR_ITEM(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		/// <summary>
		/// Реализация абстрактного метода для централизованной выборки из БД.
		/// </summary>		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This always builds this exact class, whatever the runtime type of the caller. A
			// derived entity must override it, or fetches by key come back as the base type.
			return new RENLELIX_REESTR_ITEM(od, apartment, pkValue);
		}

		/// <summary>
		/// Реализация абстрактного метода для создания нового объекта в БД.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The new object keeps this instance's DataName, but its CLR type is always
			// RENLELIX_REESTR_ITEM. A derived class has to override this to get instances of its
			// own type.
			return new RENLELIX_REESTR_ITEM(DataName);
		}

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField RenlelixReestrItemID { get { return (GuidField)Fields[aRenlelixReestrItemID]; } }
		
		/// <summary>
		/// Месяц
		/// </summary>
		public StringField MON { get { return (StringField)Fields[aMON]; } }
		
		/// <summary>
		/// Год
		/// </summary>
		public StringField YEA { get { return (StringField)Fields[aYEA]; } }
		
		/// <summary>
		/// Вид реестра
		/// </summary>
		public IntField TYPER { get { return (IntField)Fields[aTYPER]; } }
		
		/// <summary>
		/// Номер последней операции с пациентом
		/// </summary>
		public IntField NPOS { get { return (IntField)Fields[aNPOS]; } }
		
		/// <summary>
		/// ФИО
		/// </summary>
		public StringField FIO { get { return (StringField)Fields[aFIO]; } }
		
		/// <summary>
		/// Дата рождения ГГГГММДД
		/// </summary>
		public DateTimeField BIRTHDATA { get { return (DateTimeField)Fields[aBIRTHDATA]; } }
		
		/// <summary>
		/// Код пола: МУЖ, ЖЕН
		/// </summary>
		public IntField SEX { get { return (IntField)Fields[aSEX]; } }
		
		/// <summary>
		/// Вид документа
		/// 1 – Паспорт РФ
		/// 2 – Иностранный паспорт
		/// 3 – Военный билет
		/// 4 – Вид на жительство
		/// 5 – Лицензия на оказание мед.помощи
		/// 6 – Удостоверение беженца налоговая декларация
		/// 7 – Удостоверение о рождении (до 14 лет)
		/// 8 – Для СШ реквизиты доверенности
		/// </summary>
		public IntField TYPEDOC { get { return (IntField)Fields[aTYPEDOC]; } }
		
		/// <summary>
		/// Серия полиса (паспорта, свидетельства)
		/// </summary>
		public StringField SER { get { return (StringField)Fields[aSER]; } }
		
		/// <summary>
		/// Номер полиса (паспорта, свидетельства)
		/// </summary>
		public StringField NUM { get { return (StringField)Fields[aNUM]; } }
		
		/// <summary>
		/// Код типа занятости
		/// 1 – Работающий
		/// 2 – Неработающий
		/// 3 – Работающий пенсионер
		/// 4 – Военнослужащий
		/// 5 – Обучающийся студент
		/// 6 – Временно прибывший
		/// 7 – Работники СМИ
		/// 8 – Обучающийся школьник
		/// 9 - Не определен
		/// </summary>
		public StringField KODSTR { get { return (StringField)Fields[aKODSTR]; } }
		
		/// <summary>
		/// Код МО, в котором проходило лечение
		/// </summary>
		public StringField KODLPU { get { return (StringField)Fields[aKODLPU]; } }
		
		/// <summary>
		/// Адрес регистрации в том числе и комнаты общежития.
		/// </summary>
		public StringField ADR { get { return (StringField)Fields[aADR]; } }
		
		/// <summary>
		/// Место работы – организация и должность
		/// </summary>
		public StringField WORKPLACE { get { return (StringField)Fields[aWORKPLACE]; } }
		
		/// <summary>
		/// Категория возраста взрослый / ребенок
		/// </summary>
		public IntField TR { get { return (IntField)Fields[aTR]; } }
		
		/// <summary>
		/// Наименование страховой компании
		/// </summary>
		public StringField NAIMSTR { get { return (StringField)Fields[aNAIMSTR]; } }
		
		/// <summary>
		/// Код врача
		/// </summary>
		public StringField CODVR { get { return (StringField)Fields[aCODVR]; } }
		
		/// <summary>
		/// Начало лечения
		/// </summary>
		public DateTimeField CUREBEG { get { return (DateTimeField)Fields[aCUREBEG]; } }
		
		/// <summary>
		/// Окончание лечения
		/// </summary>
		public DateTimeField CUREEND { get { return (DateTimeField)Fields[aCUREEND]; } }
		
		/// <summary>
		/// Код по МКБ(основной)
		/// </summary>
		public StringField MKB { get { return (StringField)Fields[aMKB]; } }
		
		/// <summary>
		/// Код МКБ(дополнительный)
		/// </summary>
		public StringField MKBDOP { get { return (StringField)Fields[aMKBDOP]; } }
		
		/// <summary>
		/// Код классификатора
		/// (если его нет, то «00»)
		/// </summary>
		public IntField KSG { get { return (IntField)Fields[aKSG]; } }
		
		/// <summary>
		/// Уд.вес тарифа
		/// их 2: для основного заболевания и для сопутствующего
		/// «0.00» если нет
		/// </summary>
		public DecimalField ED1 { get { return (DecimalField)Fields[aED1]; } }
		
		/// <summary>
		/// стоимость в тарифе и в данном случае лечения в МКБ
		/// </summary>
		public DecimalField SUM { get { return (DecimalField)Fields[aSUM]; } }
		
		/// <summary>
		/// TER территориальный код тарифного округа.
		/// </summary>
		public StringField RAION { get { return (StringField)Fields[aRAION]; } }
		
		/// <summary>
		/// Условия оказания мед.помощи
		/// 2 – Стационар
		/// </summary>
		public IntField KODPRICH { get { return (IntField)Fields[aKODPRICH]; } }
		
		/// <summary>
		/// Код отделения
		/// </summary>
		public StringField COD_OTD { get { return (StringField)Fields[aCOD_OTD]; } }
		
		/// <summary>
		/// Номер счета
		/// </summary>
		public IntField NUMREE { get { return (IntField)Fields[aNUMREE]; } }
		
		/// <summary>
		/// Дата выписки
		/// </summary>
		public DateTimeField DAT1 { get { return (DateTimeField)Fields[aDAT1]; } }
		
		/// <summary>
		/// Дата поступления (для КСЛП C ЗАПОЛНЕНИЕМ)
		/// </summary>
		public DateTimeField DAT2 { get { return (DateTimeField)Fields[aDAT2]; } }
		
		/// <summary>
		/// Вид оказания мед помощи - тип КСЛП
		/// </summary>
		public IntField KATEG { get { return (IntField)Fields[aKATEG]; } }
		
		/// <summary>
		/// Номер счета для учета в реестре.
		/// </summary>
		public StringField SCHET { get { return (StringField)Fields[aSCHET]; } }
		
		/// <summary>
		/// Дата счета для учета в реестре
		/// </summary>
		public DateTimeField DATSCHET { get { return (DateTimeField)Fields[aDATSCHET]; } }
		
		/// <summary>
		/// 1 – первичный
		/// 2 – корректировка в сторону увеличения
		/// 3 – корректировка в сторону уменьшения
		/// 4 – корректировка с нулевым результатом
		/// 5 – отмена (нулевой файл)
		/// </summary>
		public IntField TYPEREE { get { return (IntField)Fields[aTYPEREE]; } }
		
		/// <summary>
		/// Количество УЕТ
		/// </summary>
		public DecimalField UET { get { return (DecimalField)Fields[aUET]; } }
		
		/// <summary>
		/// СНИЛС страхователя
		/// </summary>
		public StringField SS { get { return (StringField)Fields[aSS]; } }
		
		/// <summary>
		/// ИНН страхователя
		/// </summary>
		public StringField PS_INN { get { return (StringField)Fields[aPS_INN]; } }
		
		/// <summary>
		/// КПП страхователя
		/// </summary>
		public StringField PS_KPP { get { return (StringField)Fields[aPS_KPP]; } }
		
		/// <summary>
		/// Номер документа, определяющего право предоставления льгот;
		/// </summary>
		public StringField N_D { get { return (StringField)Fields[aN_D]; } }
		
		/// <summary>
		/// Дата выдачи документа, определяющего право предоставления льгот ;
		/// </summary>
		public DateTimeField DATE_D { get { return (DateTimeField)Fields[aDATE_D]; } }
		
		/// <summary>
		/// Код страны проживания или рождения;
		/// </summary>
		public StringField PRVD { get { return (StringField)Fields[aPRVD]; } }
		
		/// <summary>
		/// Код ОКАТО территории страхования пациента;
		/// </summary>
		public StringField SSD { get { return (StringField)Fields[aSSD]; } }
		
		/// <summary>
		/// Код ОКАТО территории выставления счета
		/// </summary>
		public StringField Q_Z { get { return (StringField)Fields[aQ_Z]; } }
		
		/// <summary>
		/// Федеральныц классификатор
		/// </summary>
		public StringField V_MU { get { return (StringField)Fields[aV_MU]; } }
		
		/// <summary>
		/// Дата последней диспансеризации в тек. 12м. месяце;
		/// 9999-99-99, если первичная диспансеризация
		/// </summary>
		public DateTimeField DATE_P { get { return (DateTimeField)Fields[aDATE_P]; } }
		
		/// <summary>
		/// Количество единиц объема МЭД. назначения ;
		/// </summary>
		public IntField C_MU { get { return (IntField)Fields[aC_MU]; } }
		
		/// <summary>
		/// Коэффициент тяжести случая;
		/// </summary>
		public DecimalField K_MU { get { return (DecimalField)Fields[aK_MU]; } }
		
		/// <summary>
		/// Результат обращения
		/// </summary>
		public StringField RES_G { get { return (StringField)Fields[aRES_G]; } }
		
		/// <summary>
		/// Дата госпитализации
		/// </summary>
		public DateTimeField D_LISTIN { get { return (DateTimeField)Fields[aD_LISTIN]; } }
		
		/// <summary>
		/// Дата выбытия
		/// </summary>
		public DateTimeField D_LISTOUT { get { return (DateTimeField)Fields[aD_LISTOUT]; } }
		
		/// <summary>
		/// Вид ОМС пенсионера
		/// </summary>
		public IntField PENSION { get { return (IntField)Fields[aPENSION]; } }
		
		/// <summary>
		/// Номер карты
		/// </summary>
		public StringField N_MK { get { return (StringField)Fields[aN_MK]; } }
		
		/// <summary>
		/// Исходы лечения;
		/// </summary>
		public StringField ISH_KOD { get { return (StringField)Fields[aISH_KOD]; } }
		
		/// <summary>
		/// Код программы всех видов
		/// </summary>
		public StringField KodPgg { get { return (StringField)Fields[aKodPgg]; } }
		
		/// <summary>
		/// Текст ошибки
		/// </summary>
		public StringField Error { get { return (StringField)Fields[aError]; } }
		
		/// <summary>
		/// Шифр операции из справочника медицинских услуг 1
		/// </summary>
		public StringField OPER1 { get { return (StringField)Fields[aOPER1]; } }
		
		/// <summary>
		/// Шифр операции из справочника медицинских услуг 2
		/// </summary>
		public StringField OPER2 { get { return (StringField)Fields[aOPER2]; } }
		
		/// <summary>
		/// Шифр операции из справочника медицинских услуг 3
		/// </summary>
		public StringField OPER3 { get { return (StringField)Fields[aOPER3]; } }
		
		/// <summary>
		/// Шифр операции из справочника медицинских услуг 4
		/// </summary>
		public StringField OPER4 { get { return (StringField)Fields[aOPER4]; } }
		
		/// <summary>
		/// Шифр операции из справочника медицинских услуг 5
		/// </summary>
		public StringField OPER5 { get { return (StringField)Fields[aOPER5]; } }
		
		/// <summary>
		/// Шифр операции из справочника медицинских услуг 6
		/// </summary>
		public StringField OPER6 { get { return (StringField)Fields[aOPER6]; } }
		
		/// <summary>
		/// Главный объект
		/// </summary>
		public RENLELIX_REESTR_MAIN RenlelixReestrMain{ get { return (RENLELIX_REESTR_MAIN)Fields[pRenlelixReestrMain].Value; } set { Fields[pRenlelixReestrMain].Value = value; } }
		
		/// <summary>
		/// Посещение
		/// </summary>
		public VISIT Visit{ get { return (VISIT)Fields[pVisit].Value; } set { Fields[pVisit].Value = value; } }
		
		/// <summary>
		/// Позиция в программе
		/// </summary>
		public WARRANTY_PROGRAM_ITEM WarrantyProgramItem{ get { return (WARRANTY_PROGRAM_ITEM)Fields[pWarrantyProgramItem].Value; } set { Fields[pWarrantyProgramItem].Value = value; } }
		
		/// <summary>
		/// Результат госпитализации
		/// </summary>
		public MOVEMENT_RESULT MovementResult{ get { return (MOVEMENT_RESULT)Fields[pMovementResult].Value; } set { Fields[pMovementResult].Value = value; } }
		
		/// <summary>
		/// Получить экземпляр для текущего окружения (новая либо уже существующая запись). 
		/// </summary>
		/// <param name = "isNew">создать новый или подгрузить существующий</param>
		/// <param name = "apartment">окружение, в котором будет производиться работа с объектом</param>
		/// <returns>Экземпляр класса</returns>
		public static RENLELIX_REESTR_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static base lookup is used; otherwise the given apartment
			// creates or loads the object. isNew defaults to true, so GetInstance() with no
			// arguments asks for a new record rather than an existing one. A call with a single
			// bool argument binds to this overload, not to the primary-key one, because bool is an
			// exact match while object needs boxing.
			return apartment == null ? (RENLELIX_REESTR_ITEM)GetInstance(_Entity, isNew) : (RENLELIX_REESTR_ITEM)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получить экземпляр по заданному первичному ключу. 		
		/// </summary>
		/// <param name = "primaryKey">Первичный ключ</param>        
		/// <param name = "apartment">окружение, в котором будет производиться работа с объектом</param>
		/// <returns>Экземпляр класса</returns>
		public static RENLELIX_REESTR_ITEM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is passed through untyped. Its type has to suit the entity's identifier
			// field, RenlelixReestrItemID, which is a GuidField. The cast to this class assumes
			// the name in _Entity resolves to this type.
			return apartment == null ? (RENLELIX_REESTR_ITEM)GetInstance(_Entity, primaryKey) : (RENLELIX_REESTR_ITEM)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Получить коллекцию необходимых атрибутов при переходе из контекста context
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base collection is extended in place and returned, so base requirements are
			// always kept.
			var ret = base.GetRequiredAttributes(context);
			// Only style contexts get the extra attribute. Every other context gets exactly the
			// base collection.
			if (context is StyleContext)
			{
				// GetStyle reads Error for every row it colours, so Error is requested whenever a
				// style context asks for attributes. If the colouring rule starts reading another
				// field, add that field's step here as well, or the two fall out of step.
				ret.Add(siaError);
			}

			// The collection is returned even when nothing was added, so callers never receive
			// null from this override.
			return ret;
		}

		/// <summary>
		/// Получить стиль для указанного контекста и стиля
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			// Rows that carry any error text are painted red. This applies only to the
			// "COLOR_TYPE" style type, so other style types and rows whose Error is null fall
			// through to the base style. The context argument is not consulted here.
			if (styleType == "COLOR_TYPE" && !Error.IsNull)
			{
				// The colour is returned as a plain name string, and callers compare it as text.
				return "RED";
			}

			// Every case not handled above is delegated, so base styling rules still apply to rows
			// without an error.
			return base.GetStyle(styleType, context);
		}
		
		/// <summary>
		/// These static path steps mirror the a-constants one for one and are built once per type.
		/// siaError is the one consumed inside this class, by GetRequiredAttributes. Adding an
		/// attribute means adding its constant, its property and its step together.
		/// </summary>
		public static readonly StepString siaRenlelixReestrItemID = new StepString(aRenlelixReestrItemID);
		public static readonly StepString siaMON = new StepString(aMON);
		public static readonly StepString siaYEA = new StepString(aYEA);
		public static readonly StepString siaTYPER = new StepString(aTYPER);
		public static readonly StepString siaNPOS = new StepString(aNPOS);
		public static readonly StepString siaFIO = new StepString(aFIO);
		public static readonly StepString siaBIRTHDATA = new StepString(aBIRTHDATA);
		public static readonly StepString siaSEX = new StepString(aSEX);
		public static readonly StepString siaTYPEDOC = new StepString(aTYPEDOC);
		public static readonly StepString siaSER = new StepString(aSER);
		public static readonly StepString siaNUM = new StepString(aNUM);
		public static readonly StepString siaKODSTR = new StepString(aKODSTR);
		public static readonly StepString siaKODLPU = new StepString(aKODLPU);
		public static readonly StepString siaADR = new StepString(aADR);
		public static readonly StepString siaWORKPLACE = new StepString(aWORKPLACE);
		public static readonly StepString siaTR = new StepString(aTR);
		public static readonly StepString siaNAIMSTR = new StepString(aNAIMSTR);
		public static readonly StepString siaCODVR = new StepString(aCODVR);
		public static readonly StepString siaCUREBEG = new StepString(aCUREBEG);
		public static readonly StepString siaCUREEND = new StepString(aCUREEND);
		public static readonly StepString siaMKB = new StepString(aMKB);
		public static readonly StepString siaMKBDOP = new StepString(aMKBDOP);
		public static readonly StepString siaKSG = new StepString(aKSG);
		public static readonly StepString siaED1 = new StepString(aED1);
		public static readonly StepString siaSUM = new StepString(aSUM);
		public static readonly StepString siaRAION = new StepString(aRAION);
		public static readonly StepString siaKODPRICH = new StepString(aKODPRICH);
		public static readonly StepString siaCOD_OTD = new StepString(aCOD_OTD);
		public static readonly StepString siaNUMREE = new StepString(aNUMREE);
		public static readonly StepString siaDAT1 = new StepString(aDAT1);
		public static readonly StepString siaDAT2 = new StepString(aDAT2);
		public static readonly StepString siaKATEG = new StepString(aKATEG);
		public static readonly StepString siaSCHET = new StepString(aSCHET);
		public static readonly StepString siaDATSCHET = new StepString(aDATSCHET);
		public static readonly StepString siaTYPEREE = new StepString(aTYPEREE);
		public static readonly StepString siaUET = new StepString(aUET);
		public static readonly StepString siaSS = new StepString(aSS);
		public static readonly StepString siaPS_INN = new StepString(aPS_INN);
		public static readonly StepString siaPS_KPP = new StepString(aPS_KPP);
		public static readonly StepString siaN_D = new StepString(aN_D);
		public static readonly StepString siaDATE_D = new StepString(aDATE_D);
		public static readonly StepString siaPRVD = new StepString(aPRVD);
		public static readonly StepString siaSSD = new StepString(aSSD);
		public static readonly StepString siaQ_Z = new StepString(aQ_Z);
		public static readonly StepString siaV_MU = new StepString(aV_MU);
		public static readonly StepString siaDATE_P = new StepString(aDATE_P);
		public static readonly StepString siaC_MU = new StepString(aC_MU);
		public static readonly StepString siaK_MU = new StepString(aK_MU);
		public static readonly StepString siaRES_G = new StepString(aRES_G);
		public static readonly StepString siaD_LISTIN = new StepString(aD_LISTIN);
		public static readonly StepString siaD_LISTOUT = new StepString(aD_LISTOUT);
		public static readonly StepString siaPENSION = new StepString(aPENSION);
		public static readonly StepString siaN_MK = new StepString(aN_MK);
		public static readonly StepString siaISH_KOD = new StepString(aISH_KOD);
		public static readonly StepString siaKodPgg = new StepString(aKodPgg);
		/// <summary>
		/// This is the step requested for style contexts. Removing or renaming it breaks
		/// GetRequiredAttributes at compile time, which keeps the pairing with GetStyle visible.
		/// </summary>
		public static readonly StepString siaError = new StepString(aError);
		public static readonly StepString siaOPER1 = new StepString(aOPER1);
		public static readonly StepString siaOPER2 = new StepString(aOPER2);
		public static readonly StepString siaOPER3 = new StepString(aOPER3);
		public static readonly StepString siaOPER4 = new StepString(aOPER4);
		public static readonly StepString siaOPER5 = new StepString(aOPER5);
		public static readonly StepString siaOPER6 = new StepString(aOPER6);
		
		/// <summary>
		/// These are steps for the four reference attributes: the register header, the visit, the
		/// programme item and the hospital stay outcome. They are kept apart from the plain
		/// attribute steps above and follow the same one-step-per-constant rule.
		/// </summary>
		public static readonly StepString sipRenlelixReestrMain = new StepString(pRenlelixReestrMain);
		public static readonly StepString sipVisit = new StepString(pVisit);
		public static readonly StepString sipWarrantyProgramItem = new StepString(pWarrantyProgramItem);
		public static readonly StepString sipMovementResult = new StepString(pMovementResult);
	}
}
