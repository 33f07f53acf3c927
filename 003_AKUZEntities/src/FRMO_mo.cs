/*
 * Defines an organisation entity as a typed view over the field dictionary held by the
 * AKUZDataObject base: each attribute-name constant is the key a matching property uses on
 * base.Fields, either returning the field object itself (string, date, number, flag, choice or
 * child list) or casting the field's Value to a referenced entity and writing it back on set.
 * Static StepString copies of the same names build attribute paths and error keys. GetInstance
 * creates or loads instances through an Apartment or BaseObject, and Initialize seeds defaults.
 * GetRequiredAttributes lists the paths validation needs, and InternalValidate enforces rules,
 * several depending on orgType.IdEHR being 1 or 2.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сущность, описывающая данные об организации
	/// </summary>
	/// <remarks>
	///  Документация по структуре <see cref="FRMO_mo"/>
	/// </remarks>
	[Serializable]
	public class FRMO_mo: AKUZDataObject
	{
    	/// <summary>
    	/// ОИД организации
    	/// </summary>
    	public const string aoid = "oid";

    	/// <summary>
    	/// Полное наименование
    	/// </summary>
    	public const string anameFull = "nameFull";

    	/// <summary>
    	/// Сокращенное наименование
    	/// </summary>
    	public const string anameShort = "nameShort";

    	/// <summary>
    	/// ИНН
    	/// </summary>
    	public const string ainn = "inn";

    	/// <summary>
    	/// КПП
    	/// </summary>
    	public const string akpp = "kpp";

    	/// <summary>
    	/// ОГРН
    	/// </summary>
    	public const string aogrn = "ogrn";

    	/// <summary>
    	/// Идентификатор связанной МО
    	/// </summary>
    	public const string aparentId = "parentId";

    	/// <summary>
    	/// Учредитель
    	/// </summary>
    	public const string afounder = "founder";

    	/// <summary>
    	/// Дата удаления
    	/// </summary>
    	public const string adeleteDate = "deleteDate";

    	/// <summary>
    	/// Старый ОИД организации
    	/// </summary>
    	public const string aoldOid = "oldOid";

    	/// <summary>
    	/// Дата создания
    	/// </summary>
    	public const string acreateDate = "createDate";

    	/// <summary>
    	/// Дата последнего изменения
    	/// </summary>
    	public const string amodifyDate = "modifyDate";

    	/// <summary>
    	/// Площадь прилегающей территории
    	/// </summary>
    	public const string aparkingArea = "parkingArea";

    	/// <summary>
    	/// ОГРН дата
    	/// </summary>
    	public const string aogrnDate = "ogrnDate";

    	/// <summary>
    	/// Серия
    	/// </summary>
    	public const string acertSeries = "certSeries";

    	/// <summary>
    	/// Номер
    	/// </summary>
    	public const string acertNumber = "certNumber";

    	/// <summary>
    	/// Дата
    	/// </summary>
    	public const string acertDate = "certDate";

    	/// <summary>
    	/// Наименование органа, регистрирующего создание юридического лица
    	/// </summary>
    	public const string aregOrgName = "regOrgName";

    	/// <summary>
    	/// Дата государственной регистрации
    	/// </summary>
    	public const string aregDate = "regDate";

    	/// <summary>
    	/// Регистрирующая организация
    	/// </summary>
    	public const string aregOrg = "regOrg";

    	/// <summary>
    	/// Организационно-правовая форма
    	/// </summary>
    	public const string alawFormNameFull = "lawFormNameFull";

    	/// <summary>
    	/// Электронная почта
    	/// </summary>
    	public const string aemail = "email";

    	/// <summary>
    	/// Web-сайт
    	/// </summary>
    	public const string asite = "site";

    	/// <summary>
    	/// Количество прикрепленных лиц
    	/// </summary>
    	public const string aattachedPeople = "attachedPeople";

    	/// <summary>
    	/// Признак наличия ведения медицинской документации в электронном виде
    	/// </summary>
    	public const string amedicalInformationSystem = "medicalInformationSystem";

    	/// <summary>
    	/// Принадлежность к структуре ОКС
    	/// </summary>
    	public const string aroutingOKS = "routingOKS";

    	/// <summary>
    	/// Номер узла учреждения в структуре ОКС
    	/// </summary>
    	public const string aroutingNumber = "routingNumber";

    	/// <summary>
    	/// Первичная сосудистая помощь
    	/// </summary>
    	public const string aprimaryVascular = "primaryVascular";

    	/// <summary>
    	/// Радиус обслуживания первичной сосудистой помощи
    	/// </summary>
    	public const string amaxServiceDistance = "maxServiceDistance";

    	/// <summary>
    	/// Статус
    	/// </summary>
    	public const string chObjectStatus = "ObjectStatus";

    	/// <summary>
    	/// На уровне МО, в рамках ТП ТТ и ТП ТМЗ обязательно заполнять следующие поля:
    	/// — ФРМО - Учреждение,
    	/// — ФРМО - Юридическое лицо
    	/// На уровне подразделений МО, в рамках ТП ТТ, заполняется только ФРМО - Подразделение
    	/// </summary>
    	public const string porgType = "orgType";

    	/// <summary>
    	/// Вид подразделения
    	/// </summary>
    	public const string pmoDeptId = "moDeptId";

    	/// <summary>
    	/// Причина прекращения существования организации
    	/// </summary>
    	public const string pdeleteReason = "deleteReason";

    	/// <summary>
    	/// Головная организация
    	/// </summary>
    	public const string pLpuMain = "LpuMain";

    	/// <summary>
    	/// Регион МО
    	/// </summary>
    	public const string pregionId = "regionId";

    	/// <summary>
    	/// ОКОПФ
    	/// </summary>
    	public const string pokopfId = "okopfId";

    	/// <summary>
    	/// Medical_Organization_Types
    	/// </summary>
    	public const string pmoAgencyKindId = "moAgencyKindId";

    	/// <summary>
    	/// Medical_Organization_Types
    	/// </summary>
    	public const string pmoAgencyProfileId = "moAgencyProfileId";

    	/// <summary>
    	/// Обслуживаемые территории
    	/// </summary>
    	public const string pmoTerritoryId = "moTerritoryId";

    	/// <summary>
    	/// Классификация МО
    	/// </summary>
    	public const string pmoLevelId = "moLevelId";

    	/// <summary>
    	/// EO_organizationType
    	/// </summary>
    	public const string peoOrganizationType = "eoOrganizationType";

    	/// <summary>
    	/// АдресМО
    	/// </summary>
    	public const string lFrmoAddress = "FrmoAddress";

    	/// <summary>
    	/// АдресФилиалаОрганизации
    	/// </summary>
    	public const string lFrmoMoAddress = "FrmoMoAddress";

    	/// <summary>
    	/// АдресРегОрганизации
    	/// </summary>
    	public const string lFrmoRegOrgAddress = "FrmoRegOrgAddress";

    	/// <summary>
    	/// ПризнакиОО
    	/// </summary>
    	public const string cmarks = "marks";

    	/// <summary>
    	/// СтруктураОрганизации
    	/// </summary>
    	public const string cFrmoStructures = "FrmoStructures";

    	/// <summary>
    	/// Земля
    	/// </summary>
    	public const string cFrmoLandss = "FrmoLandss";

    	/// <summary>
    	/// Key of the child list read by FrmoMedicalAidForms; the property looks the list up in
    	/// base.Fields by this exact text, so renaming the string without the matching attribute
    	/// breaks the lookup.
    	/// </summary>
    	public const string cFrmoMedicalAidForms = "FrmoMedicalAidForms";

    	/// <summary>
    	/// УсловияОказанияМедПомощи
    	/// </summary>
    	public const string cFrmoMedicalAidConditionss = "FrmoMedicalAidConditionss";

    	/// <summary>
    	/// СубъекДеятельности
    	/// </summary>
    	public const string cFrmoMedicalSubjectIds = "FrmoMedicalSubjectIds";

    	/// <summary>
    	/// Подразделение
    	/// </summary>
    	public const string cFrmoMoDeparts = "FrmoMoDeparts";

    	/// <summary>
    	/// Здания и сооружения МО
    	/// </summary>
    	public const string cFrmoBuildings = "FrmoBuildings";

    	/// <summary>
    	/// ТерриториальноеПодразделение
    	/// </summary>
    	public const string cFrmoTerritorialDeparts = "FrmoTerritorialDeparts";

    	/// <summary>
    	/// Оборудование
    	/// </summary>
    	public const string cFrmoMoEquipments = "FrmoMoEquipments";

    	/// <summary>
    	/// Штат
    	/// </summary>
    	public const string cFrmoMoStaffs = "FrmoMoStaffs";

    	/// <summary>
    	/// Жилой фонд МО
    	/// </summary>
    	public const string cFrmoMoHouseGrounds = "FrmoMoHouseGrounds";

    	/// <summary>
    	/// ЛицензияМО
    	/// </summary>
    	public const string cFrmoLicensess = "FrmoLicensess";

    	/// <summary>
    	/// Key of the child list read by FrmoTelemedicines; neither the required-attribute list nor
    	/// InternalValidate refers to it.
    	/// </summary>
    	public const string cFrmoTelemedicines = "FrmoTelemedicines";

    	/// <summary>
    	/// АвиацияСанитарнаяВоздушныйТранспорт
    	/// </summary>
    	public const string cFrmoAirAmbulances = "FrmoAirAmbulances";

    	/// <summary>
    	/// ПодразделениеМобильное
    	/// </summary>
    	public const string cFrmoMobileDepartss = "FrmoMobileDepartss";

    	/// <summary>
    	/// ТерриториальнаяПрограммаГос
    	/// </summary>
    	public const string cFrmoTpggs = "FrmoTpggs";
    	/// <summary>
    	/// In this class these three keys are used only by their ChildList properties; no required
    	/// path or validation rule below mentions them.
    	/// </summary>
    	public const string cFrmoServicesInfos = "FrmoServicesInfos";
    	public const string cFrmoSitess = "FrmoSitess";
    	public const string cFrmoEoDeparts = "FrmoEoDeparts";

    	/// <summary>
    	/// Имя типа объекта
    	/// </summary>
    	public const string ObjectDescription = "Организация";

    	/// <summary>
    	/// Сущность
    	/// </summary>
    	public const string _Entity = "AKUZ.FRMO_mo";

		/// <summary>
		/// Passes _Entity to the base, so an object built with this constructor is tied to the
		/// "AKUZ.FRMO_mo" description that GetInstance also asks for.
		/// </summary>
		public FRMO_mo(): base(_Entity){}

		/// <summary>
		/// Lets a derived entity pass its own data name while keeping this class's fields and
		/// validation.
		/// </summary>
		protected FRMO_mo(string DataName):base(DataName){}

		/// <summary>
		/// Used by KernelGetObject to build an object for a given description, apartment and
		/// primary key value.
		/// </summary>
		protected FRMO_mo(PriteTra.Description.IObjectDescription od, Apartment apartment,object pkValue):base(od, apartment, pkValue){}

		/// <summary>
		/// Standard serialization constructor; the class is marked Serializable, and restoring
		/// state is left entirely to the base.
		/// </summary>
		protected FRMO_mo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info,context){}

		/// <summary>
		/// Factory override that the base class can call; it returns a new FRMO_mo for the given
		/// description, apartment and key, so the result can be cast to this type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_mo(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless factory that reuses the current DataName, so the new object carries this
		/// object's data name rather than always _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FRMO_mo(DataName);
		}



    		/// <summary>
    		/// Path step holding the oid attribute name; each si-prefixed static repeats its
    		/// attribute name so paths and error keys can be built without an object instance.
    		/// </summary>
    		public static readonly StepString siaoid = new StepString("oid");

    		/// <summary>
    		/// ОИД организации
    		/// </summary>
    	    public StringField oid
            {
				get
				{
					// Returns the field object, not its value: callers read or assign Value on it.
					// An explicit reference cast throws InvalidCastException if the stored field
					// is of another type.
					return (PriteTra.Common.Fields.StringField) base.Fields[aoid];
                }
    		}

    		public static readonly StepString sianameFull = new StepString("nameFull");

    		/// <summary>
    		/// Полное наименование
    		/// </summary>
    	    public StringField nameFull
            {
				get
				{
					// Required by InternalValidate in every case: an empty nameFull always adds an
					// "Обязательное поле" error.
					return (PriteTra.Common.Fields.StringField) base.Fields[anameFull];
                }
    		}

    		public static readonly StepString sianameShort = new StepString("nameShort");

    		/// <summary>
    		/// Сокращенное наименование
    		/// </summary>
    	    public StringField nameShort
            {
				get
				{
					// Also required unconditionally, checked by IsNull like nameFull.
					return (PriteTra.Common.Fields.StringField) base.Fields[anameShort];
                }
    		}

    		public static readonly StepString siainn = new StepString("inn");

    		/// <summary>
    		/// ИНН
    		/// </summary>
    	    public StringField inn
            {
				get
				{
					// Required only when orgType.IdEHR is 1 or 2; other values or a null orgType
					// leave inn optional.
					return (PriteTra.Common.Fields.StringField) base.Fields[ainn];
                }
    		}

    		public static readonly StepString siakpp = new StepString("kpp");

    		/// <summary>
    		/// КПП
    		/// </summary>
    	    public StringField kpp
            {
				get
				{
					// kpp follows the same rule as inn: required for orgType.IdEHR 1 or 2 only.
					return (PriteTra.Common.Fields.StringField) base.Fields[akpp];
                }
    		}

    		public static readonly StepString siaogrn = new StepString("ogrn");

    		/// <summary>
    		/// ОГРН
    		/// </summary>
    	    public StringField ogrn
            {
				get
				{
					// Required for orgType.IdEHR 1 or 2 only when parentId.Value is non-null; a
					// present ogrn together with a set parentId also makes ogrnDate required.
					return (PriteTra.Common.Fields.StringField) base.Fields[aogrn];
                }
    		}

    		public static readonly StepString siaparentId = new StepString("parentId");

    		/// <summary>
    		/// Идентификатор связанной МО
    		/// </summary>
    	    public StringField parentId
            {
				get
				{
					// The emptiness of parentId switches several rules: when empty,
					// FrmoRegOrgAddress and, for orgType.IdEHR 2, regOrgName are required; when
					// set, FrmoAddress is required and FrmoRegOrgAddress is both required and
					// validated.
					return (PriteTra.Common.Fields.StringField) base.Fields[aparentId];
                }
    		}

    		public static readonly StepString siafounder = new StepString("founder");

    		/// <summary>
    		/// Учредитель
    		/// </summary>
    	    public StringField founder
            {
				get
				{
					// Required only when orgType.IdEHR is 2.
					return (PriteTra.Common.Fields.StringField) base.Fields[afounder];
                }
    		}

    		public static readonly StepString siadeleteDate = new StepString("deleteDate");

    		/// <summary>
    		/// Дата удаления
    		/// </summary>
    	    public DateTimeField deleteDate
            {
				get
				{
					// Read-only field accessor; no rule in this class checks or sets deleteDate.
					return (PriteTra.Common.Fields.DateTimeField) base.Fields[adeleteDate];
                }
    		}

    		/// <summary>
    		/// Старый ОИД организации
    		/// </summary>
    		public static readonly StepString siaoldOid = new StepString("oldOid");

    		/// <summary>
    		/// Старый ОИД организации
    		/// </summary>
    	    public StringField oldOid
            {
				get
				{
					// Exposed as a plain string field; not part of the required list or of
					// validation.
					return (PriteTra.Common.Fields.StringField) base.Fields[aoldOid];
                }
    		}

    		/// <summary>
    		/// Дата создания
    		/// </summary>
    		public static readonly StepString siacreateDate = new StepString("createDate");

    		/// <summary>
    		/// Дата создания
    		/// </summary>
    	    public DateTimeField createDate
            {
				get
				{
					// Initialize writes local DateTime.Now here for each newly initialised object;
					// no other code in this class changes it.
					return (PriteTra.Common.Fields.DateTimeField) base.Fields[acreateDate];
                }
    		}

    		/// <summary>
    		/// Дата последнего изменения
    		/// </summary>
    		public static readonly StepString siamodifyDate = new StepString("modifyDate");

    		/// <summary>
    		/// Дата последнего изменения
    		/// </summary>
    	    public DateTimeField modifyDate
            {
				get
				{
					// No code in this class assigns modifyDate.
					return (PriteTra.Common.Fields.DateTimeField) base.Fields[amodifyDate];
                }
    		}

    		/// <summary>
    		/// Площадь прилегающей территории
    		/// </summary>
    		public static readonly StepString siaparkingArea = new StepString("parkingArea");

    		/// <summary>
    		/// Площадь прилегающей территории
    		/// </summary>
    	    public DecimalField parkingArea
            {
				get
				{
					// Decimal field with no range or sign check in this class.
					return (PriteTra.Common.Fields.DecimalField) base.Fields[aparkingArea];
                }
    		}

    		/// <summary>
    		/// ОГРН дата
    		/// </summary>
    		public static readonly StepString siaogrnDate = new StepString("ogrnDate");

    		/// <summary>
    		/// ОГРН дата
    		/// </summary>
    	    public DateTimeField ogrnDate
            {
				get
				{
					// Required unconditionally by InternalValidate, and also flagged again under
					// the same key when parentId and ogrn are both set.
					return (PriteTra.Common.Fields.DateTimeField) base.Fields[aogrnDate];
                }
    		}

    		/// <summary>
    		/// Серия
    		/// </summary>
    		public static readonly StepString siacertSeries = new StepString("certSeries");

    		/// <summary>
    		/// Серия
    		/// </summary>
    	    public StringField certSeries
            {
				get
				{
					// certSeries, certNumber and certDate are checked as a group in
					// InternalValidate: filling any one makes the other two required.
					return (PriteTra.Common.Fields.StringField) base.Fields[acertSeries];
                }
    		}

    		/// <summary>
    		/// Номер
    		/// </summary>
    		public static readonly StepString siacertNumber = new StepString("certNumber");

    		/// <summary>
    		/// Номер
    		/// </summary>
    	    public StringField certNumber
            {
				get
				{
					// Tested with Value != null in the certificate rules, while certDate and
					// certSeries are also tested with IsNull.
					return (PriteTra.Common.Fields.StringField) base.Fields[acertNumber];
                }
    		}

    		/// <summary>
    		/// Дата
    		/// </summary>
    		public static readonly StepString siacertDate = new StepString("certDate");

    		/// <summary>
    		/// Дата
    		/// </summary>
    	    public DateTimeField certDate
            {
				get
				{
					// Required as soon as certNumber or certSeries is filled.
					return (PriteTra.Common.Fields.DateTimeField) base.Fields[acertDate];
                }
    		}

    		/// <summary>
    		/// Наименование органа, регистрирующего создание юридического лица
    		/// </summary>
    		public static readonly StepString siaregOrgName = new StepString("regOrgName");

    		/// <summary>
    		/// Наименование органа, регистрирующего создание юридического лица
    		/// </summary>
    	    public StringField regOrgName
            {
				get
				{
					// Required only for a top-level record, meaning parentId empty, whose
					// orgType.IdEHR is 2.
					return (PriteTra.Common.Fields.StringField) base.Fields[aregOrgName];
                }
    		}

    		/// <summary>
    		/// Дата государственной регистрации
    		/// </summary>
    		public static readonly StepString siaregDate = new StepString("regDate");

    		/// <summary>
    		/// Дата государственной регистрации
    		/// </summary>
    	    public DateTimeField regDate
            {
				get
				{
					// Required unconditionally.
					return (PriteTra.Common.Fields.DateTimeField) base.Fields[aregDate];
                }
    		}

    		/// <summary>
    		/// Регистрирующая организация
    		/// </summary>
    		public static readonly StepString siaregOrg = new StepString("regOrg");

    		/// <summary>
    		/// Регистрирующая организация
    		/// </summary>
    	    public StringField regOrg
            {
				get
				{
					// Plain string field; the required list and validation cover regOrgName and
					// FrmoRegOrgAddress, not this attribute.
					return (PriteTra.Common.Fields.StringField) base.Fields[aregOrg];
                }
    		}

    		/// <summary>
    		/// Организационно-правовая форма
    		/// </summary>
    		public static readonly StepString sialawFormNameFull = new StepString("lawFormNameFull");

    		/// <summary>
    		/// Организационно-правовая форма
    		/// </summary>
    	    public StringField lawFormNameFull
            {
				get
				{
					// Exposed as a string field; not referenced by validation in this class.
					return (PriteTra.Common.Fields.StringField) base.Fields[alawFormNameFull];
                }
    		}

    		/// <summary>
    		/// Электронная почта
    		/// </summary>
    		public static readonly StepString siaemail = new StepString("email");

    		/// <summary>
    		/// Электронная почта
    		/// </summary>
    	    public StringField email
            {
				get
				{
					// Required unconditionally; a non-empty value must also contain a substring
					// matching the pattern checked in InternalValidate.
					return (PriteTra.Common.Fields.StringField) base.Fields[aemail];
                }
    		}

    		/// <summary>
    		/// Web-сайт
    		/// </summary>
    		public static readonly StepString siasite = new StepString("site");

    		/// <summary>
    		/// Web-сайт
    		/// </summary>
    	    public StringField site
            {
				get
				{
					// Not validated in this class.
					return (PriteTra.Common.Fields.StringField) base.Fields[asite];
                }
    		}

    		/// <summary>
    		/// Количество прикрепленных лиц
    		/// </summary>
    		public static readonly StepString siaattachedPeople = new StepString("attachedPeople");

    		/// <summary>
    		/// Количество прикрепленных лиц
    		/// </summary>
    	    public IntField attachedPeople
            {
				get
				{
					// Integer field with no bounds check here, so negative counts are accepted by
					// this class.
					return (PriteTra.Common.Fields.IntField) base.Fields[aattachedPeople];
                }
    		}

    		/// <summary>
    		/// Признак наличия ведения медицинской документации в электронном виде
    		/// </summary>
    		public static readonly StepString siamedicalInformationSystem = new StepString("medicalInformationSystem");

    		/// <summary>
    		/// Признак наличия ведения медицинской документации в электронном виде
    		/// </summary>
    	    public BoolField medicalInformationSystem
            {
				get
				{
					// Initialize stores false, so a new object reads false rather than null until
					// set.
					return (PriteTra.Common.Fields.BoolField) base.Fields[amedicalInformationSystem];
                }
    		}

    		/// <summary>
    		/// Принадлежность к структуре ОКС
    		/// </summary>
    		public static readonly StepString siaroutingOKS = new StepString("routingOKS");

    		/// <summary>
    		/// Принадлежность к структуре ОКС
    		/// </summary>
    	    public StringField routingOKS
            {
				get
				{
					// Compared with an exact, case-sensitive string in InternalValidate; any
					// non-empty value other than that text makes routingNumber required.
					return (PriteTra.Common.Fields.StringField) base.Fields[aroutingOKS];
                }
    		}

    		/// <summary>
    		/// Номер узла учреждения в структуре ОКС
    		/// </summary>
    		public static readonly StepString siaroutingNumber = new StepString("routingNumber");

    		/// <summary>
    		/// Номер узла учреждения в структуре ОКС
    		/// </summary>
    	    public StringField routingNumber
            {
				get
				{
					// Required only when routingOKS is filled and differs from the exclusion text.
					return (PriteTra.Common.Fields.StringField) base.Fields[aroutingNumber];
                }
    		}

    		/// <summary>
    		/// Первичная сосудистая помощь
    		/// </summary>
    		public static readonly StepString siaprimaryVascular = new StepString("primaryVascular");

    		/// <summary>
    		/// Первичная сосудистая помощь
    		/// </summary>
    	    public BoolField primaryVascular
            {
				get
				{
					// Initialize stores false here too.
					return (PriteTra.Common.Fields.BoolField) base.Fields[aprimaryVascular];
                }
    		}

    		/// <summary>
    		/// Радиус обслуживания первичной сосудистой помощи
    		/// </summary>
    		public static readonly StepString siamaxServiceDistance = new StepString("maxServiceDistance");

    		/// <summary>
    		/// Радиус обслуживания первичной сосудистой помощи
    		/// </summary>
    	    public IntField maxServiceDistance
            {
				get
				{
					// Integer field with no range check in this class.
					return (PriteTra.Common.Fields.IntField) base.Fields[amaxServiceDistance];
                }
    		}

    		/// <summary>
    		/// Path step for the status choice field, kept alongside the ch-prefixed key.
    		/// </summary>
    		public static readonly StepString sichObjectStatus = new StepString("ObjectStatus");

    		/// <summary>
    		/// Статус
    		/// </summary>
    	    public ChoiceField ObjectStatus
            {
				get
				{
					// Initialize stores 2 in this choice field, the value of _ObjectStatus._2.
					return (PriteTra.Common.Fields.ChoiceField) base.Fields[chObjectStatus];
                }
    		}

    		/// <summary>
    		/// На уровне МО, в рамках ТП ТТ и ТП ТМЗ обязательно заполнять следующие поля:
		    /// — ФРМО - Учреждение,
    		/// — ФРМО - Юридическое лицо
    		/// На уровне подразделений МО, в рамках ТП ТТ, заполняется только ФРМО - Подразделение
    		/// </summary>
    		public static readonly StepString siporgType = new StepString("orgType");

    		/// <summary>
    		/// Тип организации
    		/// </summary>
    	    public EHR_RUS_2DS619M9MJ orgType
            {
				get
				{
					// Unlike the field accessors above, this reads the field's Value and casts it
					// to the referenced entity, so an unset reference comes back as null; every
					// orgType rule in InternalValidate first checks for null before reading
					// orgType.IdEHR.
					return (EHR.Entities.EHR_RUS_2DS619M9MJ) base.Fields[porgType].Value;
                }
				set
				{
					// Stores the entity object directly as the field's Value; assigning null
					// clears the reference and makes orgType fail validation.
					base.Fields[porgType].Value = value;
                }
    		}

    		/// <summary>
    		/// Вид подразделения
    		/// </summary>
    		public static readonly StepString sipmoDeptId = new StepString("moDeptId");

    		/// <summary>
    		/// Вид подразделения
    		/// </summary>
    	    public EHR_RUS_VDP606 moDeptId
            {
				get
				{
					// Required only when orgType.IdEHR is 1.
					return (EHR.Entities.EHR_RUS_VDP606) base.Fields[pmoDeptId].Value;
                }
				set
				{
					base.Fields[pmoDeptId].Value = value;
                }
    		}

    		/// <summary>
    		/// Причина прекращения существования организации
    		/// </summary>
    		public static readonly StepString sipdeleteReason = new StepString("deleteReason");

    		/// <summary>
    		/// Причина прекращения существования организации
    		/// </summary>
    	    public EHR_RUS_37M9LEHRHK deleteReason
            {
				get
				{
					// Not checked by InternalValidate.
					return (EHR.Entities.EHR_RUS_37M9LEHRHK) base.Fields[pdeleteReason].Value;
                }
				set
				{
					base.Fields[pdeleteReason].Value = value;
                }
    		}

    		/// <summary>
    		/// Головная организация
    		/// </summary>
    		public static readonly StepString sipLpuMain = new StepString("LpuMain");

    		/// <summary>
    		/// Головная организация
    		/// </summary>
    	    public LPU_MAIN LpuMain
            {
				get
				{
					// Typed as LPU_MAIN rather than an EHR entity; this class neither requires nor
					// validates it.
					return (LPU_MAIN) base.Fields[pLpuMain].Value;
                }
				set
				{
					base.Fields[pLpuMain].Value = value;
                }
    		}

    		/// <summary>
    		/// Регион МО
    		/// </summary>
    		public static readonly StepString sipregionId = new StepString("regionId");

    		/// <summary>
    		/// Регион МО
    		/// </summary>
    	    public EHR_RUS_J5PHS5F9RA regionId
            {
				get
				{
					// Required unconditionally: a null regionId always yields an error.
					return (EHR.Entities.EHR_RUS_J5PHS5F9RA) base.Fields[pregionId].Value;
                }
				set
				{
					base.Fields[pregionId].Value = value;
                }
    		}

    		/// <summary>
    		/// ОКОПФ
    		/// </summary>
    		public static readonly StepString sipokopfId = new StepString("okopfId");

    		/// <summary>
    		/// ОКОПФ
    		/// </summary>
    	    public EHR_RUS_KPF365 okopfId
            {
				get
				{
					// Not required or validated in this class.
					return (EHR.Entities.EHR_RUS_KPF365) base.Fields[pokopfId].Value;
                }
				set
				{
					base.Fields[pokopfId].Value = value;
                }
    		}

    		/// <summary>
    		/// Medical_Organization_Types
    		/// </summary>
    		public static readonly StepString sipmoAgencyKindId = new StepString("moAgencyKindId");

    		/// <summary>
    		/// Medical_Organization_Types
    		/// </summary>
    	    public EHR_RUS_C5BDGJ4C53 moAgencyKindId
            {
				get
				{
					// moAgencyKindId and moAgencyProfileId share the same referenced entity type
					// but are separate fields; both are required unconditionally.
					return (EHR.Entities.EHR_RUS_C5BDGJ4C53) base.Fields[pmoAgencyKindId].Value;
                }
				set
				{
					base.Fields[pmoAgencyKindId].Value = value;
                }
    		}

    		/// <summary>
    		/// Medical_Organization_Types
    		/// </summary>
    		public static readonly StepString sipmoAgencyProfileId = new StepString("moAgencyProfileId");

    		/// <summary>
    		/// Medical_Organization_Types
    		/// </summary>
    	    public EHR_RUS_C5BDGJ4C53 moAgencyProfileId
            {
				get
				{
					// Checked independently of moAgencyKindId, so each missing one gets its own
					// error.
					return (EHR.Entities.EHR_RUS_C5BDGJ4C53) base.Fields[pmoAgencyProfileId].Value;
                }
				set
				{
					base.Fields[pmoAgencyProfileId].Value = value;
                }
    		}

    		/// <summary>
    		/// Обслуживаемые территории
    		/// </summary>
    		public static readonly StepString sipmoTerritoryId = new StepString("moTerritoryId");

    		/// <summary>
    		/// Обслуживаемые территории
    		/// </summary>
    	    public EHR_RUS_H9CCA7FSEC moTerritoryId
            {
				get
				{
					// Required only when orgType.IdEHR is 1; for example, orgType 2 with no
					// territory produces no territory error.
					return (EHR.Entities.EHR_RUS_H9CCA7FSEC) base.Fields[pmoTerritoryId].Value;
                }
				set
				{
					base.Fields[pmoTerritoryId].Value = value;
                }
    		}

    		/// <summary>
    		/// Классификация МО
    		/// </summary>
    		public static readonly StepString sipmoLevelId = new StepString("moLevelId");

    		/// <summary>
    		/// Классификация МО
    		/// </summary>
    	    public EHR_RUS_8NKNDEAB6M moLevelId
            {
				get
				{
					// Required unconditionally.
					return (EHR.Entities.EHR_RUS_8NKNDEAB6M) base.Fields[pmoLevelId].Value;
                }
				set
				{
					base.Fields[pmoLevelId].Value = value;
                }
    		}

    		/// <summary>
    		/// EO_organizationType
    		/// </summary>
    		public static readonly StepString sipeoOrganizationType = new StepString("eoOrganizationType");

    		/// <summary>
    		/// EO_organizationType
    		/// </summary>
    	    public EHR_RUS_TL5JIEUH27 eoOrganizationType
            {
				get
				{
					// Not required or validated in this class.
					return (EHR.Entities.EHR_RUS_TL5JIEUH27) base.Fields[peoOrganizationType].Value;
                }
				set
				{
					base.Fields[peoOrganizationType].Value = value;
                }
    		}

    		/// <summary>
    		/// АдресМО
    		/// </summary>
    		public static readonly StepString silFrmoAddress = new StepString("FrmoAddress");

    		/// <summary>
    		/// АдресМО
    		/// </summary>
    	    public FRMO_address FrmoAddress
            {
				get
				{
					// Required when parentId is set; the required-attribute list also includes the
					// path into its GARguid.
					return (FRMO_address) base.Fields[lFrmoAddress].Value;
                }
				set
				{
					base.Fields[lFrmoAddress].Value = value;
                }
    		}

    		/// <summary>
    		/// АдресФилиалаОрганизации
    		/// </summary>
    		public static readonly StepString silFrmoMoAddress = new StepString("FrmoMoAddress");

    		/// <summary>
    		/// АдресФилиалаОрганизации
    		/// </summary>
    	    public FRMO_moAddress FrmoMoAddress
            {
				get
				{
					// Optional: validated only when present, and then through its own Validate.
					return (FRMO_moAddress) base.Fields[lFrmoMoAddress].Value;
                }
				set
				{
					base.Fields[lFrmoMoAddress].Value = value;
                }
    		}

    		/// <summary>
    		/// АдресРегОрганизации
    		/// </summary>
    		public static readonly StepString silFrmoRegOrgAddress = new StepString("FrmoRegOrgAddress");

    		/// <summary>
    		/// АдресРегОрганизации
    		/// </summary>
    	    public FRMO_regOrgAddress FrmoRegOrgAddress
            {
				get
				{
					// InternalValidate flags it when parentId is empty and, separately, when
					// parentId is set, so together a null address is always reported; its own
					// Validate runs only when parentId is set.
					return (FRMO_regOrgAddress) base.Fields[lFrmoRegOrgAddress].Value;
                }
				set
				{
					base.Fields[lFrmoRegOrgAddress].Value = value;
                }
    		}

    		/// <summary>
    		/// ПризнакиОО
    		/// </summary>
    		public static readonly StepString sicmarks = new StepString("marks");

    		/// <summary>
    		/// ПризнакиОО
    		/// </summary>
    	    public ChildList marks
            {
				get
				{
					// Child list returned as a collection object; it is not counted or validated
					// in this class.
					return (PriteTra.Common.Collections.ChildList) base.Fields[cmarks];
                }
    		}

    		/// <summary>
    		/// СтруктураОрганизации
    		/// </summary>
    		public static readonly StepString sicFrmoStructures = new StepString("FrmoStructures");

    		/// <summary>
    		/// СтруктураОрганизации
    		/// </summary>
    	    public ChildList FrmoStructures
            {
				get
				{
					// Each item is validated and its errors merged; foreach casts every item to
					// FRMO_structure, so an item of another type throws InvalidCastException.
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoStructures];
                }
    		}

    		/// <summary>
    		/// Земля
    		/// </summary>
    		public static readonly StepString sicFrmoLandss = new StepString("FrmoLandss");

    		/// <summary>
    		/// Земля
    		/// </summary>
    	    public ChildList FrmoLandss
            {
				get
				{
					// Same pattern as FrmoStructures, with items cast to FRMO_lands.
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoLandss];
                }
    		}

    		public static readonly StepString sicFrmoMedicalAidForms = new StepString("FrmoMedicalAidForms");

    	    /// <summary>
    	    /// Child list with no required-path entry and no validation in this class.
    	    /// </summary>
    	    public ChildList FrmoMedicalAidForms
            {
				get
				{
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoMedicalAidForms];
                }
    		}

    		/// <summary>
    		/// УсловияОказанияМедПомощи
    		/// </summary>
    		public static readonly StepString sicFrmoMedicalAidConditionss = new StepString("FrmoMedicalAidConditionss");

    		/// <summary>
    		/// УсловияОказанияМедПомощи
    		/// </summary>
    	    public ChildList FrmoMedicalAidConditionss
            {
				get
				{
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoMedicalAidConditionss];
                }
    		}

    		/// <summary>
    		/// СубъекДеятельности
    		/// </summary>
    		public static readonly StepString sicFrmoMedicalSubjectIds = new StepString("FrmoMedicalSubjectIds");

    		/// <summary>
    		/// СубъекДеятельности
    		/// </summary>
    	    public ChildList FrmoMedicalSubjectIds
            {
				get
				{
					// Must hold at least one item; only the count is checked, not the items
					// themselves.
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoMedicalSubjectIds];
                }
    		}

    		/// <summary>
    		/// Подразделение
    		/// </summary>
    		public static readonly StepString sicFrmoMoDeparts = new StepString("FrmoMoDeparts");

    		/// <summary>
    		/// Подразделение
    		/// </summary>
    	    public ChildList FrmoMoDeparts
            {
				get
				{
					// Child list exposed for callers; not validated here.
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoMoDeparts];
                }
    		}

    		/// <summary>
    		/// Здания и сооружения МО
    		/// </summary>
    		public static readonly StepString sicFrmoBuildings = new StepString("FrmoBuildings");

    		/// <summary>
    		/// Здания и сооружения МО
    		/// </summary>
    	    public ChildList FrmoBuildings
            {
				get
				{
					// Not validated here; items are reached only through this collection.
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoBuildings];
                }
    		}

    		/// <summary>
    		/// ТерриториальноеПодразделение
    		/// </summary>
    		public static readonly StepString sicFrmoTerritorialDeparts = new StepString("FrmoTerritorialDeparts");

    		/// <summary>
    		/// ТерриториальноеПодразделение
    		/// </summary>
    	    public ChildList FrmoTerritorialDeparts
            {
				get
				{
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoTerritorialDeparts];
                }
    		}

    		/// <summary>
    		/// Оборудование
    		/// </summary>
    		public static readonly StepString sicFrmoMoEquipments = new StepString("FrmoMoEquipments");

    		/// <summary>
    		/// Оборудование
    		/// </summary>
    	    public ChildList FrmoMoEquipments
            {
				get
				{
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoMoEquipments];
                }
    		}

    		/// <summary>
    		/// Штат
    		/// </summary>
    		public static readonly StepString sicFrmoMoStaffs = new StepString("FrmoMoStaffs");

    		/// <summary>
    		/// Штат
    		/// </summary>
    	    public ChildList FrmoMoStaffs
            {
				get
				{
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoMoStaffs];
                }
    		}

    		/// <summary>
    		/// Жилой фонд МО
    		/// </summary>
    		public static readonly StepString sicFrmoMoHouseGrounds = new StepString("FrmoMoHouseGrounds");

    		/// <summary>
    		/// Жилой фонд МО
    		/// </summary>
    	    public ChildList FrmoMoHouseGrounds
            {
				get
				{
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoMoHouseGrounds];
                }
    		}

    		/// <summary>
    		/// ЛицензияМО
    		/// </summary>
    		public static readonly StepString sicFrmoLicensess = new StepString("FrmoLicensess");

    		/// <summary>
    		/// ЛицензияМО
    		/// </summary>
    	    public ChildList FrmoLicensess
            {
				get
				{
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoLicensess];
                }
    		}

    		public static readonly StepString sicFrmoTelemedicines = new StepString("FrmoTelemedicines");

    	    public ChildList FrmoTelemedicines
            {
				get
				{
					// Read-only ChildList accessor; nothing here requires or validates it.
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoTelemedicines];
                }
    		}

    		/// <summary>
    		/// АвиацияСанитарнаяВоздушныйТранспорт
    		/// </summary>
    		public static readonly StepString sicFrmoAirAmbulances = new StepString("FrmoAirAmbulances");

    		/// <summary>
    		/// АвиацияСанитарнаяВоздушныйТранспорт
    		/// </summary>
    	    public ChildList FrmoAirAmbulances
            {
				get
				{
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoAirAmbulances];
                }
    		}

    		/// <summary>
    		/// ПодразделениеМобильное
    		/// </summary>
    		public static readonly StepString sicFrmoMobileDepartss = new StepString("FrmoMobileDepartss");

    		/// <summary>
    		/// ПодразделениеМобильное
    		/// </summary>
    	    public ChildList FrmoMobileDepartss
            {
				get
				{
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoMobileDepartss];
                }
    		}

    		/// <summary>
    		/// ТерриториальнаяПрограммаГос
    		/// </summary>
    		public static readonly StepString sicFrmoTpggs = new StepString("FrmoTpggs");

    		/// <summary>
    		/// ТерриториальнаяПрограммаГос
    		/// </summary>
    	    public ChildList FrmoTpggs
            {
				get
				{
					// Child list exposed for callers; no rule below touches it.
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoTpggs];
                }
    		}

    		public static readonly StepString sicFrmoServicesInfos = new StepString("FrmoServicesInfos");

    	    public ChildList FrmoServicesInfos
            {
				get
				{
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoServicesInfos];
                }
    		}

    		public static readonly StepString sicFrmoSitess = new StepString("FrmoSitess");

    	    public ChildList FrmoSitess
            {
				get
				{
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoSitess];
                }
    		}

    		public static readonly StepString sicFrmoEoDeparts = new StepString("FrmoEoDeparts");

    	    public ChildList FrmoEoDeparts
            {
				get
				{
					// Last of the child lists, returned like the others by casting the stored
					// field to ChildList.
					return (PriteTra.Common.Collections.ChildList) base.Fields[cFrmoEoDeparts];
                }
    		}

		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
			public static FRMO_mo GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				// With no apartment, the static BaseObject.GetInstance resolves the entity by
				// name; otherwise the given apartment does. The result is cast to FRMO_mo, so a
				// name that resolves to another type throws.
				if (apartment == null)
				{
					return (FRMO_mo)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
				}
				else
				{
					return (FRMO_mo)apartment.GetInstance(_Entity, isNew);
				}
			}

		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
			public static FRMO_mo GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				if (apartment == null)
				{
					// A bool argument binds to the isNew overload, so a key must be passed as an
					// object-typed value to reach this one; the key goes unchanged to BaseObject
					// or the apartment.
					return (FRMO_mo)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
				}
				else
				{
					return (FRMO_mo)apartment.GetInstance(_Entity, primaryKey);
				}
			}

		protected override void Initialize()
		{
			// Runs before the assignments below, so these defaults take precedence over anything
			// base initialisation writes to the same fields.
			base.Initialize();
			// 2 is the same value as _ObjectStatus._2.
			ObjectStatus.Value = 2;
			// Uses local time, not UTC.
			createDate.Value = System.DateTime.Now;
			// Both flags start as false instead of null, so they never trip a null check on a new
			// object.
			medicalInformationSystem.Value = false;
			primaryVascular.Value = false;
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
				// Starts from the base list; only a ValidationContext adds the paths below, and
				// any other context gets the base list unchanged.
				PriteTra.Expression.PathsCollection attrs = base.GetRequiredAttributes(context);
				if (context is PriteTra.ValidationContext)
				{
	 attrs.Add(sianameFull);
	 attrs.Add(sianameShort);
	 // Points into orgType's IdEHR, the value the validation rules compare with 1 and 2, rather
	 // than at the reference alone.
	 attrs.Add(new Path(siporgType, EHR.Entities.EHR_RUS_2DS619M9MJ.siaIdEHR));
	 attrs.Add(siaregDate);
	 attrs.Add(silFrmoRegOrgAddress);
	 attrs.Add(sipregionId);
	 attrs.Add(siainn);
	 attrs.Add(siakpp);
	 attrs.Add(siaogrn);
	 attrs.Add(siaogrnDate);
	 attrs.Add(siaparentId);
	 attrs.Add(silFrmoAddress);
	 attrs.Add(siacertSeries);
	 attrs.Add(siacertNumber);
	 attrs.Add(siacertDate);
	 attrs.Add(siaregOrgName);
	 attrs.Add(sipmoDeptId);
	 attrs.Add(sipmoLevelId);
	 attrs.Add(sipmoTerritoryId);
	 attrs.Add(siafounder);
	 // Child-list and reference names are added like plain attributes; the nested requirements for
	 // some of them are attached further down through GetCollection.
	 attrs.Add(sicFrmoMedicalSubjectIds);
	 attrs.Add(sipmoAgencyKindId);
	 attrs.Add(sipmoAgencyProfileId);
	 attrs.Add(siaemail);
	 attrs.Add(siaogrnDate);
	 attrs.Add(siaroutingNumber);
	 attrs.Add(siaroutingOKS);
	 attrs.Add(sicFrmoStructures);
	 attrs.Add(sicFrmoLandss);
	 attrs.Add(silFrmoAddress);
	 // Two-step path from the address reference to its GARguid attribute, built from the address
	 // entity's own static step.
	 attrs.Add(new Path(silFrmoAddress, FRMO_address.siaGARguid));
	 // GetCollection returns the sub-collection under the given step, and the child entity's own
	 // required attributes, looked up by entity name with the same context, are appended there;
	 // those names must match the children's registered entity names.
	 attrs.GetCollection(sicFrmoStructures).Add(BaseObject.GetRequiredAttributes("AKUZ.FRMO_structure", context));
	 attrs.GetCollection(sicFrmoLandss).Add(BaseObject.GetRequiredAttributes("AKUZ.FRMO_lands", context));
	 attrs.GetCollection(silFrmoAddress).Add(BaseObject.GetRequiredAttributes("AKUZ.FRMO_address", context));
	 // FrmoMoAddress is not itself added as a required path above, so only the nested requirements
	 // of its entity are attached, in line with validation that checks that address only when
	 // present.
	 attrs.GetCollection(silFrmoMoAddress).Add(BaseObject.GetRequiredAttributes("AKUZ.FRMO_moAddress", context));
	 attrs.GetCollection(silFrmoRegOrgAddress).Add(BaseObject.GetRequiredAttributes("AKUZ.FRMO_regOrgAddress", context));
				}
				return attrs;
			}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
					// Base errors come first and every rule below adds to the same collection;
					// with a null context only the base errors are returned.
					PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
					if (context != null)
					{
						if(nameFull.IsNull)
						{
							// Errors are keyed by this object and the attribute's path step, with
							// the text "Обязательное поле" for missing values.
							errors[this, sianameFull] = "Обязательное поле";
						}
						if(ogrnDate.IsNull)
						{
							errors[this, siaogrnDate] = "Обязательное поле";
						}
						if(nameShort.IsNull)
						{
							errors[this, sianameShort] = "Обязательное поле";
						}
						// A missing orgType is reported here, and every rule that reads
						// orgType.IdEHR is guarded by orgType != null, so those rules are skipped
						// instead of throwing.
						if(orgType == null)
						{
							errors[this, siporgType] = "Обязательное поле";
						}
						// Example: orgType.IdEHR 1 and moTerritoryId null gives a territory error;
						// IdEHR 2 or any other value gives none.
						if(moTerritoryId == null && orgType != null && orgType.IdEHR.Value == 1)
						{
							errors[this, sipmoTerritoryId] = "Обязательное поле";
						}
						if (orgType != null)
						{
							// IdEHR comes from the referenced entity; values other than 1 and 2
							// leave inn optional.
							if (orgType.IdEHR.Value == 1 || orgType.IdEHR.Value == 2)
							{
								if(inn.IsNull)
								{
									errors[this, siainn] = "Обязательное поле";
								}
							}
						}
						if(regDate.IsNull)
						{
							errors[this, siaregDate] = "Обязательное поле";
						}
						// Only for records without parentId; the matching rule for records with
						// parentId comes near the end.
						if(parentId.IsNull && FrmoRegOrgAddress == null)
						{
							errors[this, silFrmoRegOrgAddress] = "Обязательное поле";
						}
						// Checked for every record regardless of orgType or parentId.
						if(regionId == null)
						{
							errors[this, sipregionId] = "Обязательное поле";
						}
						if (orgType != null)
						{
							// Repeats the same type test as for inn, here for kpp.
							if (orgType.IdEHR.Value == 1 || orgType.IdEHR.Value == 2)
							{
								if(kpp.IsNull)
								{
									errors[this, siakpp] = "Обязательное поле";
								}
							}
						}
						if (orgType != null)
						{
							if (orgType.IdEHR.Value == 1 || orgType.IdEHR.Value == 2)
							{
								// Tests parentId.Value != null, so for orgType 1 or 2 an empty
								// parentId leaves ogrn optional.
								if(parentId.Value != null && ogrn.IsNull)
								{
									errors[this, siaogrn] = "Обязательное поле";
								}
							}
						}
						// Writes to the same key and text as the earlier ogrnDate check, which has
						// already fired whenever ogrnDate is empty.
						if(!parentId.IsNull && !ogrn.IsNull && ogrnDate.IsNull)
						{
							errors[this, siaogrnDate] = "Обязательное поле";
						}
						// A record with parentId set must carry its own address.
						if(!parentId.IsNull && FrmoAddress == null)
						{
							errors[this, silFrmoAddress] = "Обязательное поле";
						}
						// The three certificate checks make each field required when either of the
						// others is filled. Example: only certNumber filled gives errors on
						// certSeries and certDate, but not on certNumber, whose condition depends
						// only on series and date.
						if(certNumber.Value != null || !certDate.IsNull)
						{
							if(certSeries.Value == null)
							{
								errors[this, siacertSeries] = "Обязательное поле";
							}
						}
						// Required date when number or series is present.
						if(certNumber.Value != null || !certSeries.IsNull)
						{
							if(certDate.IsNull)
							{
								errors[this, siacertDate] = "Обязательное поле";
							}
						}
						// Required number when series or date is present; all three empty produce
						// no certificate error.
						if(certSeries.Value != null || !certDate.IsNull)
						{
							if(certNumber.Value == null)
							{
								errors[this, siacertNumber] = "Обязательное поле";
							}
						}
						// Example: parentId empty, regOrgName empty and orgType.IdEHR 2 gives an
						// error; the same record with IdEHR 1 does not.
						if(parentId.IsNull && regOrgName.IsNull && orgType != null && orgType.IdEHR.Value == 2)
						{
							errors[this, siaregOrgName] = "Обязательное поле";
						}
						if (orgType != null)
						{
							if (orgType.IdEHR.Value == 1)
							{
								// Department kind is required for orgType.IdEHR 1 only.
								if(moDeptId == null)
								{
									errors[this, sipmoDeptId] = "Обязательное поле";
								}
							}
						}
						if (orgType != null)
						{
							if (orgType.IdEHR.Value == 2)
							{
								// Founder is required for orgType.IdEHR 2 only.
								if(founder.IsNull)
								{
									errors[this, siafounder] = "Обязательное поле";
								}
							}
						}
						// An empty list fails; one item of any content passes.
						if(FrmoMedicalSubjectIds.Count == 0)
						{
							errors[this, sicFrmoMedicalSubjectIds] = "Обязательное поле";
						}
						// Checked unconditionally, like moAgencyProfileId below.
						if(moAgencyKindId == null)
						{
							errors[this, sipmoAgencyKindId] = "Обязательное поле";
						}
						if(moAgencyProfileId == null)
						{
							errors[this, sipmoAgencyProfileId] = "Обязательное поле";
						}
						// An empty email gets the required-field error; the format check below
						// runs only for a non-empty value, so the two never write the same key in
						// one pass.
						if(email.IsNull)
						{
							errors[this, siaemail] = "Обязательное поле";
						}
						// moLevelId is required for every record.
						if(moLevelId == null)
						{
							errors[this, sipmoLevelId] = "Обязательное поле";
						}
						if(!email.IsNull && !System.Text.RegularExpressions.Regex.IsMatch(email.Value, @"[a-zA-Z0-9._-]+@[a-zA-Z0-9._-]+\.[a-zA-Z0-9_-]+"))
						{
							errors[this, siaemail] = "Количество символов должно быть от 8";
						}
						// Example: routingOKS "да" with routingNumber empty fails; routingOKS
						// exactly "не входит в маршрутизацию" or empty needs no number.
						if(!routingOKS.IsNull && routingOKS.Value != @"не входит в маршрутизацию" && routingNumber.IsNull)
						{
							errors[this, siaroutingNumber] = "Обязательное поле";
						}
						// Each child's Validate runs with the same context and its errors are
						// merged through Join, so child problems surface in this object's result.
						foreach (FRMO_structure item in FrmoStructures)
						{
							errors.Join(item.Validate(context));
						}
						// Land items are validated the same way as structures, with their errors
						// merged into this result.
						foreach (FRMO_lands item in FrmoLandss)
						{
							errors.Join(item.Validate(context));
						}
						// The branch-address object is validated only when present; a null
						// reference is skipped without error.
						if(FrmoMoAddress != null)
						{
							errors.Join(FrmoMoAddress.Validate(context));
						}
						// Together with the earlier parentId-empty rule, a null FrmoRegOrgAddress
						// is reported in both cases.
						if(!parentId.IsNull && FrmoRegOrgAddress == null)
						{
							errors[this, silFrmoRegOrgAddress] = "Обязательное поле";
						}
						// The registration address is validated only for records with parentId
						// set; without parentId only its presence is checked.
						if(!parentId.IsNull && FrmoRegOrgAddress != null)
						{
							errors.Join(FrmoRegOrgAddress.Validate(context));
						}
				}
				// The same collection instance returned by the base, now extended with this
				// entity's errors.
				return errors;
			}

		/// <summary>
		/// Статус
		/// </summary>
		public static class _ObjectStatus
		{
			/// <summary>
			/// Numeric codes of the status choice field; Initialize uses 2, and the order of
			/// declaration does not affect the values.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _3 = 3;
			public const int _5 = 5;
		}
	}

}
