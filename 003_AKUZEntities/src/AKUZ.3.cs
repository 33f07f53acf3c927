#pragma warning disable 1591
using System;
using PriteTra.Common.Fields;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_SECTION_DOCINFO : AKUZDataObject
    {
		#region константы
		/// <summary>
		/// >Серия документа
		/// >Серия документа
		/// </summary>
		public const string aDocSeria = "DocSeria";
		/// <summary>
		/// >Номер документа
		/// >Номер документа
		/// </summary>
		public const string aNumberDocument = "NumberDocument";
		/// <summary>
		/// >Дата составления документа (выдачи)
		/// >Дата составления
		/// </summary>
		public const string aExecuteDate = "ExecuteDate";
		/// <summary>
		/// >Дата передачи
		/// >Дата передачи
		/// </summary>
		public const string aTransferDate = "TransferDate";
		/// <summary>
		/// >Ид
		/// >Ид
		/// </summary>
		public const string aCdaSectionDocinfoID = "CdaSectionDocinfoID";
		/// <summary>
		/// >Привязка к документу
		/// >
		/// </summary>
		public const string pCdaAdmissionToDriving = "CdaAdmissionToDriving";
		
		/// <summary>
		/// All five classes carry this same text, so it cannot tell them apart; use _Entity for
		/// that.
		/// </summary>
		public const string ObjectDescription = @"Сведения о документе";
        /// <summary>
        /// The parameterless constructor and both GetInstance overloads use this name, so it must
        /// match the repository description of this entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO";
		#endregion
		#region конструкторы
        /// <summary>
        /// The public constructor always binds to _Entity. Subclasses pass their own name through
        /// the protected DataName constructor.
        /// </summary>
        public CDA_SECTION_DOCINFO() : base(_Entity){}
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя описания объекта в репозитарии</param>
		protected CDA_SECTION_DOCINFO(String DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Псевдо-таблица</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected CDA_SECTION_DOCINFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue){}
		/// <summary>
		/// Used when the object is deserialised. It has no body, so everything is restored by the
		/// base; any state this class kept outside the base would not come back.
		/// </summary>
		protected CDA_SECTION_DOCINFO(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Переопределение фабрики
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Псевдо-таблица</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Subclasses that do not override this get a CDA_SECTION_DOCINFO back, not their own
			// type, so each subtype needs its own override.
			return new CDA_SECTION_DOCINFO(od, apartment, pkValue);
		}
		/// <summary>
		/// Переопределение фабрики
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// This uses the current DataName, not _Entity. An object built through the protected
			// DataName constructor therefore yields new objects with that same description name.
			return new CDA_SECTION_DOCINFO(this.DataName);
		}
 		#endregion
 		#region Поля и связанные объекты
		/// <summary>
		/// >Серия документа
		/// >Серия документа
		/// </summary>
        public PriteTra.Common.Fields.StringField DocSeria
        {
            // The property has no setter and returns the field object itself. The cast throws
            // InvalidCastException if the description defines this field with another field type.
            get { return (PriteTra.Common.Fields.StringField)(this.Fields[CDA_SECTION_DOCINFO.aDocSeria]); }
        }

		/// <summary>
		/// >Номер документа
		/// >Номер документа
		/// </summary>
        public PriteTra.Common.Fields.StringField NumberDocument
        {
            get { return (PriteTra.Common.Fields.StringField)(this.Fields[CDA_SECTION_DOCINFO.aNumberDocument]); }
        }

		/// <summary>
		/// >Дата составления документа (выдачи)
		/// >Дата составления
		/// </summary>
        public PriteTra.Common.Fields.DateTimeField ExecuteDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[CDA_SECTION_DOCINFO.aExecuteDate]); }
        }

		/// <summary>
		/// >Дата передачи
		/// >Дата передачи
		/// </summary>
        public PriteTra.Common.Fields.DateTimeField TransferDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[CDA_SECTION_DOCINFO.aTransferDate]); }
        }

		/// <summary>
		/// >Ид
		/// >Ид
		/// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoID
        {
            // The identifier is exposed read-only through its field; the same cast rule applies.
            get { return (PriteTra.Common.Fields.GuidField)(this.Fields[CDA_SECTION_DOCINFO.aCdaSectionDocinfoID]); }
        }

		/// <summary>
		/// >Привязка к документу
		/// >
		/// </summary>
        public CDA_ADMISSION_TO_DRIVING CdaAdmissionToDriving
        {
            // Returns null when no document is linked, and InternalValidate tests exactly that.
            // The cast throws InvalidCastException if the stored value is of another type.
            get { return (CDA_ADMISSION_TO_DRIVING)this.Fields[pCdaAdmissionToDriving].Value; }
            // Assigning null removes the link. For types other than the two death types, that
            // makes the next validation report the missing link.
            set { this.Fields[pCdaAdmissionToDriving].Value = value; }
        }
		#endregion
		#region Collections
		#endregion
        #region Статические методы
        /// <summary>
        /// Получить экземпляр объекта
        /// </summary>
        /// <param name="isNew">Автоматически создавать новый</param>
		/// <param name="apartment">Псевдо-таблица (null - псевдо-таблица по умолчанию)</param>
        /// <returns>Экземпляр объекта CDA_SECTION_DOCINFO</returns>
		public static CDA_SECTION_DOCINFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
			// A call with no arguments binds to this overload with isNew = true. A bool meant as a
			// primary key has to be passed typed as object to reach the other overload.
			if (apartment == null)
			{
				// Without an apartment the request goes to the static BaseObject.GetInstance. The
				// cast passes null through and throws InvalidCastException if the returned object
				// is not a CDA_SECTION_DOCINFO.
				return (CDA_SECTION_DOCINFO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);	
			}
			// With an apartment the instance comes from that pseudo-table instead of the default
			// one.
			return (CDA_SECTION_DOCINFO)apartment.GetInstance(_Entity, isNew);
        }
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Псевдо-таблица (null - псевдо-таблица по умолчанию)</param>
		/// <returns>Экземпляр объекта CDA_SECTION_DOCINFO</returns>
		public static CDA_SECTION_DOCINFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
			// A null apartment selects the default pseudo-table, as in the isNew overload.
			if (apartment == null)
			{
				// The key is passed as given. The cast passes null through and throws if the
				// stored entity is of another type.
				return (CDA_SECTION_DOCINFO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			// The same key looked up through a different apartment goes to that pseudo-table
			// instead of the default one.
			return (CDA_SECTION_DOCINFO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
		/// <summary>
		/// Возвращает список обязательных атрибутов для данного объекта
		/// </summary>
		/// <param name="context">Контект проверки на обязательность атрибутов</param>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// The base list is extended, not replaced, so inherited required paths stay in force.
			PathsCollection pc = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
                // The link is listed as required only when the context is a ValidationContext. For
                // any other RequiredAttributeContext the list is exactly what the base returns.
                pc.Add(sipCdaAdmissionToDriving);
			}
			return pc;
		}
		/// <summary>
		/// These paths repeat the literal names instead of using the aX and pX constants. Renaming
		/// a constant therefore needs the matching path changed too. Validation error keys and
		/// required lists are built from these paths.
		/// </summary>
		public static readonly StepString siaDocSeria = new StepString("DocSeria");
		public static readonly StepString siaNumberDocument = new StepString("NumberDocument");
		public static readonly StepString siaExecuteDate = new StepString("ExecuteDate");
		public static readonly StepString siaTransferDate = new StepString("TransferDate");
		public static readonly StepString siaCdaSectionDocinfoID = new StepString("CdaSectionDocinfoID");
		/// <summary>
		/// sipCdaAdmissionToDriving is the key used both in the required list and in the
		/// missing-link error, so it must stay equal to pCdaAdmissionToDriving.
		/// </summary>
		public static readonly StepString sipCdaAdmissionToDriving = new StepString("CdaAdmissionToDriving");
		/// <summary>
		/// Внутренние методы проверки объекта
		/// </summary>
		/// <param name="context">Значения проверочного контекста</param>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors are collected first, and this method adds to the same collection.
			// Dropping the base call would lose every inherited check.
			PriteTra.Common.ValidateErrorsCollection validate = base.InternalValidate(context);
			
			// The check uses the runtime type. Objects of CDA_SECTION_DEATH_DOCINFO or
			// CDA_SECTION_DEATH_DOCINFO_V5, or of any type derived from either, are not asked for
			// CdaAdmissionToDriving here. Every other instance, this class included, gets an error
			// when the link is null. Any new subtype that must also skip the check has to be added
			// to this condition.
			if (!(this is CDA_SECTION_DEATH_DOCINFO) && !(this is CDA_SECTION_DEATH_DOCINFO_V5) && this.CdaAdmissionToDriving == null)
			{
				validate[this, sipCdaAdmissionToDriving] = "Отсутствует привязка к документу";
			}
			return validate;
		}

    }
    /// <summary>
    /// Сведения о документе об отсутствии контактов с инфекционными заболеваниями
    /// Данные о документе. Используется для хранения данных об обследованном человеке, об экспертном заключении в целом
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS : AKUZDataObject
    {
		#region константы
		/// <summary>
		/// >Оценка состояния пациента (примечания) - 4.2.6
		/// >Оценка состояния пациента (примечания) - 4.2.6
		/// </summary>
		public const string aDoctorComment = "DoctorComment";
		/// <summary>
		/// >Наименование организации или Ф.И.О.
		/// >Наименование организации или Ф.И.О.
		/// </summary>
		public const string aOrgName = "OrgName";
		/// <summary>
		/// >ПГРН юридического лица, ОГРН ИП
		/// >ПГРН юридического лица, ОГРН ИП
		/// </summary>
		public const string aOrgPgoneNumber = "OrgPgoneNumber";
		/// <summary>
		/// >Адрес
		/// >Адрес
		/// </summary>
		public const string aAddress = "Address";
		/// <summary>
		/// >Ид
		/// >Ид
		/// </summary>
		public const string aCdaSectionDocinfoAbsenceContactsInfectiousID = "CdaSectionDocinfoAbsenceContactsInfectiousID";
		/// <summary>
		/// >Ссылка на состояние (Служебное для дополнения раздела "Объективные данные" 4.1 (код статуса и текст))
		/// >Состояние
		/// </summary>
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		/// <summary>
		/// >Ссылка на степень доверия (код и текст)
		/// >степени доверия
		/// </summary>
		public const string pEhrRusJ5PHS5F9RA = "EhrRusJ5PHS5F9RA";
		/// <summary>
		/// >Ссылка объект Адрес юр. лица (структурированный)
		/// >Адрес в структурированном виде
		/// </summary>
		public const string pOrgAddress = "OrgAddress";
		/// <summary>
		/// >Привязка к документу
		/// >
		/// </summary>
		public const string pCdaAbsenceContactsInfectious = "CdaAbsenceContactsInfectious";
		
		/// <summary>
		/// Unlike CDA_SECTION_DOCINFO, this class requires its document link
		/// CdaAbsenceContactsInfectious in neither GetRequiredAttributes nor InternalValidate. Its
		/// own rules cover only the organisation fields and the address.
		/// </summary>
		public const string ObjectDescription = @"Сведения о документе";
        /// <summary>
        /// The parameterless constructor and both GetInstance overloads use this name, so it must
        /// match the repository description of this entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS";
		#endregion
		#region конструкторы
        public CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS() : base(_Entity){}
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя описания объекта в репозитарии</param>
		protected CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS(String DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Псевдо-таблица</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue){}
		/// <summary>
		/// Deserialisation constructor; all state is restored by the base.
		/// </summary>
		protected CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Переопределение фабрики
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Псевдо-таблица</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Subclasses that do not override this get this class back, not their own type.
			return new CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS(od, apartment, pkValue);
		}
		/// <summary>
		/// Переопределение фабрики
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// This keeps the current DataName, so objects built with a custom name produce objects
			// with that name.
			return new CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS(this.DataName);
		}
 		#endregion
 		#region Поля и связанные объекты
		/// <summary>
		/// >Оценка состояния пациента (примечания) - 4.2.6
		/// >Оценка состояния пациента (примечания) - 4.2.6
		/// </summary>
        public PriteTra.Common.Fields.StringField DoctorComment
        {
            get { return (PriteTra.Common.Fields.StringField)(this.Fields[CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS.aDoctorComment]); }
        }

		/// <summary>
		/// >Наименование организации или Ф.И.О.
		/// >Наименование организации или Ф.И.О.
		/// </summary>
        public PriteTra.Common.Fields.StringField OrgName
        {
            // OrgName is the field that InternalValidate flags when an organisation number is
            // present without a name.
            get { return (PriteTra.Common.Fields.StringField)(this.Fields[CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS.aOrgName]); }
        }

		/// <summary>
		/// >ПГРН юридического лица, ОГРН ИП
		/// >ПГРН юридического лица, ОГРН ИП
		/// </summary>
        public PriteTra.Common.Fields.StringField OrgPgoneNumber
        {
            // Listed as required in a ValidationContext, but InternalValidate only uses it to
            // decide whether OrgName must be filled.
            get { return (PriteTra.Common.Fields.StringField)(this.Fields[CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS.aOrgPgoneNumber]); }
        }

		/// <summary>
		/// >Адрес
		/// >Адрес
		/// </summary>
        public PriteTra.Common.Fields.StringField Address
        {
            get { return (PriteTra.Common.Fields.StringField)(this.Fields[CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS.aAddress]); }
        }

		/// <summary>
		/// >Ид
		/// >Ид
		/// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoAbsenceContactsInfectiousID
        {
            get { return (PriteTra.Common.Fields.GuidField)(this.Fields[CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS.aCdaSectionDocinfoAbsenceContactsInfectiousID]); }
        }

		/// <summary>
		/// >Ссылка на состояние (Служебное для дополнения раздела "Объективные данные" 4.1 (код статуса и текст))
		/// >Состояние
		/// </summary>
        public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
        {
            // Returns null when nothing is linked. The cast throws if the stored value is of
            // another type.
            get { return (EHR.Entities.EHR_RUS_876TV2P893)this.Fields[pEhrRus876TV2P893].Value; }
            set { this.Fields[pEhrRus876TV2P893].Value = value; }
        }

		/// <summary>
		/// >Ссылка на степень доверия (код и текст)
		/// >степени доверия
		/// </summary>
        public EHR.Entities.EHR_RUS_J5PHS5F9RA EhrRusJ5PHS5F9RA
        {
            get { return (EHR.Entities.EHR_RUS_J5PHS5F9RA)this.Fields[pEhrRusJ5PHS5F9RA].Value; }
            set { this.Fields[pEhrRusJ5PHS5F9RA].Value = value; }
        }

		/// <summary>
		/// >Ссылка объект Адрес юр. лица (структурированный)
		/// >Адрес в структурированном виде
		/// </summary>
        public ORG_ADDRESS OrgAddress
        {
            // Null means no structured address. In that case neither the nested required paths nor
            // OrgAddress.Validate are applied in InternalValidate.
            get { return (ORG_ADDRESS)this.Fields[pOrgAddress].Value; }
            set { this.Fields[pOrgAddress].Value = value; }
        }

		/// <summary>
		/// >Привязка к документу
		/// >
		/// </summary>
        public CDA_ABSENCE_CONTACTS_INFECTIOUS CdaAbsenceContactsInfectious
        {
            // Null is not reported by this class's own validation.
            get { return (CDA_ABSENCE_CONTACTS_INFECTIOUS)this.Fields[pCdaAbsenceContactsInfectious].Value; }
            set { this.Fields[pCdaAbsenceContactsInfectious].Value = value; }
        }
		#endregion
		#region Collections
		#endregion
        #region Статические методы
        /// <summary>
        /// Получить экземпляр объекта
        /// </summary>
        /// <param name="isNew">Автоматически создавать новый</param>
		/// <param name="apartment">Псевдо-таблица (null - псевдо-таблица по умолчанию)</param>
        /// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS</returns>
		public static CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
			// A call with no arguments binds here with isNew = true. A null apartment selects the
			// default pseudo-table.
			if (apartment == null)
			{
				// The cast passes null through and throws InvalidCastException if the returned
				// object is another type.
				return (CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);	
			}
			return (CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS)apartment.GetInstance(_Entity, isNew);
        }
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Псевдо-таблица (null - псевдо-таблица по умолчанию)</param>
		/// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS</returns>
		public static CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
			// A bool key has to be typed as object to reach this overload rather than the isNew
			// one.
			if (apartment == null)
			{
				return (CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
		/// <summary>
		/// Возвращает список обязательных атрибутов для данного объекта
		/// </summary>
		/// <param name="context">Контект проверки на обязательность атрибутов</param>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// The base list is extended, not replaced; the entries below are added to the
			// inherited ones.
			PathsCollection pc = base.GetRequiredAttributes(context);
			// Only a ValidationContext adds OrgName, OrgPgoneNumber and the nested address
			// requirements. Other contexts get the base list unchanged.
			if (context is PriteTra.ValidationContext)
			{
                pc.Add(siaOrgName);
				pc.Add(siaOrgPgoneNumber);
				// The required attributes of the entity named "AKUZ.ORG_ADDRESS" are nested under
				// the OrgAddress path, so they apply to the linked address object and not to this
				// one. The string must stay equal to that entity's registered name.
				pc.GetCollection(sipOrgAddress).Add(BaseObject.GetRequiredAttributes("AKUZ.ORG_ADDRESS", context));
			}
			return pc;
		}
		public static readonly StepString siaDoctorComment = new StepString("DoctorComment");
		/// <summary>
		/// The required list and the OrgName error both use this path, so it must stay equal to
		/// aOrgName.
		/// </summary>
		public static readonly StepString siaOrgName = new StepString("OrgName");
		public static readonly StepString siaOrgPgoneNumber = new StepString("OrgPgoneNumber");
		public static readonly StepString siaAddress = new StepString("Address");
		public static readonly StepString siaCdaSectionDocinfoAbsenceContactsInfectiousID = new StepString("CdaSectionDocinfoAbsenceContactsInfectiousID");
		public static readonly StepString sipEhrRus876TV2P893 = new StepString("EhrRus876TV2P893");
		public static readonly StepString sipEhrRusJ5PHS5F9RA = new StepString("EhrRusJ5PHS5F9RA");
		/// <summary>
		/// Required attributes of the address entity are nested under this path, so it must stay
		/// equal to pOrgAddress.
		/// </summary>
		public static readonly StepString sipOrgAddress = new StepString("OrgAddress");
		public static readonly StepString sipCdaAbsenceContactsInfectious = new StepString("CdaAbsenceContactsInfectious");
		/// <summary>
		/// Внутренние методы проверки объекта
		/// </summary>
		/// <param name="context">Значения проверочного контекста</param>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// The base checks run first; the organisation and address rules below add to their
			// result.
			PriteTra.Common.ValidateErrorsCollection validate = base.InternalValidate(context);
			
			// OrgName is required only once either organisation field is filled. With both empty
			// there is no error. With OrgPgoneNumber filled and OrgName empty, OrgName gets the
			// error. With OrgName filled and OrgPgoneNumber empty there is no error. This method
			// never reports OrgPgoneNumber itself.
			if (!(OrgName.IsEmpty && OrgPgoneNumber.IsEmpty))
			{
				if (OrgName.IsEmpty) validate[this, siaOrgName] = "Обязательное поле";
			}
			// The address is validated only when one is linked, so a missing OrgAddress produces
			// no error here. Its errors are joined into this collection, so the caller gets both
			// objects' errors in one result.
			if(this.OrgAddress != null)
			    validate.Join(OrgAddress.Validate(context));
			return validate;
		}

    }
    /// <summary>
    /// Данные о документе о проведении дополнительного обследования. Используется для хранения данных об обследованном человеке, о предпринятых действиях и прогнозах исход
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_DOCINFO_ADDITIONALEXAM : AKUZDataObject
    {
		#region константы
		/// <summary>
		/// >Номер ПО 
		/// >Номер ПО
		/// </summary>
		public const string aNumberPDO = "NumberPDO";
		/// <summary>
		/// >Дата подписания решения ВК
		/// >Дата протокола
		/// </summary>
		public const string aDateProtocol = "DateProtocol";
		/// <summary>
		/// >Номер протокола ВК
		/// >Номер протоколаа
		/// </summary>
		public const string aNumberProtocol = "NumberProtocol";
		/// <summary>
		/// >Необходимость в оказании паллиативной медицинской помощи
		/// >Необходимость в оказании паллиативной медицинской помощи
		/// </summary>
		public const string aIsNeedPalliativeCare = "IsNeedPalliativeCare";
		/// <summary>
		/// >Необходимость в первичном* протезировании
		/// >Необходимость в первичном* протезировании
		/// </summary>
		public const string aIsNeedPrimaryProsthetics = "IsNeedPrimaryProsthetics";
		/// <summary>
		/// >Гражданин без определенного места жительства и регистрации
		/// >Гражданин без определенного места жительства и регистрации
		/// </summary>
		public const string aIsWithoutFixedPlaceOfResidence = "IsWithoutFixedPlaceOfResidence";
		/// <summary>
		/// >Поле "Дата обследования", содержание и формат поля указаны на стр. 1 раздела, представлять согласно описанию из структур протоколов н
		///     10. Специалисты признали, что представленных данных достаточно для принятия решения медицинской комисси
		///     (структура: 3.2 - это дата (формат дата и время), символы времени вписываются для полноты протокола, ф
		///     произвольное время оказания медицинских услуг)
		/// >Поле "Дата обследования", содержание и формат поля указаны на стр. 1 раздела, представлять согласно опи
		///     10. Специалисты признали, что представленных данных достаточно для принятия решения медицинской комисси
		///     (структура: 3.2 - это дата (формат дата и время), символы времени вписываются для полноты протокола, ф
		///     произвольное время оказания медицинских услуг)
		/// </summary>
		public const string aDateExamination = "DateExamination";
		/// <summary>
		/// >Цель дополнительного обследования
		/// >Цель дополнительного обследования
		/// </summary>
		public const string aPurposeExam = "PurposeExam";
		/// <summary>
		/// >Дата принятия решения о направлении на дополнительное обследование
		/// </summary>
		public const string aDateDecisionOnAddExam = "DateDecisionOnAddExam";
		/// <summary>
		/// >Дата направления программы дополнительного обследования гражданину
		/// </summary>
		public const string aDateProgramSentToCitizen = "DateProgramSentToCitizen";
		/// <summary>
		/// >Дата направления программы дополнительного обследования исполнителю работ (услуг) по дополнительному обследованию (подрядчику)
		/// </summary>
		public const string aDateProgramSentToContractor = "DateProgramSentToContractor";
		/// <summary>
		/// >Ид
		/// </summary>
		public const string aCdaSectionDocinfoAdditionalexamID = "CdaSectionDocinfoAdditionalexamID";
		/// <summary>
		/// >Ссылка на раздел Клиническое решение (Служебное для отображения адресатов решения-списком)
		/// >
		/// </summary>
		public const string pEhrRusCtz557 = "EhrRusCtz557";
		/// <summary>
		/// >Ссылка на раздел Анамнез (Служебное для предварительной заготовки данных в разделе «Клиническое решение» 2.3 Типовое решение по представленным сведениям, для отображения адресатов решения)
		/// >
		/// </summary>
		public const string pEhrRusQj17vd3gum = "EhrRusQj17vd3gum";
		/// <summary>
		/// >Ссылка на раздел Полученные результаты обследований и лечения (Служебное для вывода в протоколе ВК: Полученные результаты обследования и лечения, в соответствии с программой, указанной в п. 7 настоящего протокола)
		/// >
		/// </summary>
		public const string pEhrRusMkt43hv5k8 = "EhrRusMkt43hv5k8";
		/// <summary>
		/// >Привязка к документу
		/// </summary>
		public const string pCdaAdditionalexam = "CdaAdditionalexam";
		
		/// <summary>
		/// This class overrides neither GetRequiredAttributes nor InternalValidate, so required
		/// fields and checks come only from the base. Its own addition is the false defaults set in
		/// Initialize.
		/// </summary>
		public const string ObjectDescription = @"Сведения о документе";
        /// <summary>
        /// The parameterless constructor and both GetInstance overloads use this name, so it must
        /// match the repository description of this entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_ADDITIONALEXAM";
		#endregion
		#region конструкторы
        public CDA_SECTION_DOCINFO_ADDITIONALEXAM() : base(_Entity){}
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя описания объекта в репозитарии</param>
		protected CDA_SECTION_DOCINFO_ADDITIONALEXAM(String DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Псевдо-таблица</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected CDA_SECTION_DOCINFO_ADDITIONALEXAM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue){}
		/// <summary>
		/// Deserialisation constructor; all state is restored by the base.
		/// </summary>
		protected CDA_SECTION_DOCINFO_ADDITIONALEXAM(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Переопределение фабрики
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Псевдо-таблица</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Subclasses that do not override this get this class back, not their own type.
			return new CDA_SECTION_DOCINFO_ADDITIONALEXAM(od, apartment, pkValue);
		}
		/// <summary>
		/// Переопределение фабрики
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// This keeps the current DataName rather than falling back to _Entity.
			return new CDA_SECTION_DOCINFO_ADDITIONALEXAM(this.DataName);
		}
 		#endregion
 		#region Поля и связанные объекты
		/// <summary>
		/// >Номер ПО 
		/// >Номер ПО
		/// </summary>
        public PriteTra.Common.Fields.StringField NumberPDO
        {
            get { return (PriteTra.Common.Fields.StringField)(this.Fields[CDA_SECTION_DOCINFO_ADDITIONALEXAM.aNumberPDO]); }
        }

		/// <summary>
		/// >Дата подписания решения ВК
		/// >Дата протокола
		/// </summary>
        public PriteTra.Common.Fields.DateTimeField DateProtocol
        {
            get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[CDA_SECTION_DOCINFO_ADDITIONALEXAM.aDateProtocol]); }
        }

		/// <summary>
		/// >Номер протокола ВК
		/// >Номер протоколаа
		/// </summary>
        public PriteTra.Common.Fields.StringField NumberProtocol
        {
            get { return (PriteTra.Common.Fields.StringField)(this.Fields[CDA_SECTION_DOCINFO_ADDITIONALEXAM.aNumberProtocol]); }
        }

		/// <summary>
		/// >Необходимость в оказании паллиативной медицинской помощи
		/// >Необходимость в оказании паллиативной медицинской помощи
		/// </summary>
        public PriteTra.Common.Fields.BoolField IsNeedPalliativeCare
        {
            // This flag is set to false in Initialize, as are the two flags that follow.
            get { return (PriteTra.Common.Fields.BoolField)(this.Fields[CDA_SECTION_DOCINFO_ADDITIONALEXAM.aIsNeedPalliativeCare]); }
        }

		/// <summary>
		/// >Необходимость в первичном* протезировании
		/// >Необходимость в первичном* протезировании
		/// </summary>
        public PriteTra.Common.Fields.BoolField IsNeedPrimaryProsthetics
        {
            get { return (PriteTra.Common.Fields.BoolField)(this.Fields[CDA_SECTION_DOCINFO_ADDITIONALEXAM.aIsNeedPrimaryProsthetics]); }
        }

		/// <summary>
		/// >Гражданин без определенного места жительства и регистрации
		/// >Гражданин без определенного места жительства и регистрации
		/// </summary>
        public PriteTra.Common.Fields.BoolField IsWithoutFixedPlaceOfResidence
        {
            get { return (PriteTra.Common.Fields.BoolField)(this.Fields[CDA_SECTION_DOCINFO_ADDITIONALEXAM.aIsWithoutFixedPlaceOfResidence]); }
        }

		/// <summary>
		/// >Поле "Дата обследования", содержание и формат поля указаны на стр. 1 раздела, представлять согласно описанию из структур протоколов н
		///     10. Специалисты признали, что представленных данных достаточно для принятия решения медицинской комисси
		///     (структура: 3.2 - это дата (формат дата и время), символы времени вписываются для полноты протокола, ф
		///     произвольное время оказания медицинских услуг)
		/// >Поле "Дата обследования", содержание и формат поля указаны на стр. 1 раздела, представлять согласно опи
		///     10. Специалисты признали, что представленных данных достаточно для принятия решения медицинской комисси
		///     (структура: 3.2 - это дата (формат дата и время), символы времени вписываются для полноты протокола, ф
		///     произвольное время оказания медицинских услуг)
		/// </summary>
        public PriteTra.Common.Fields.DateTimeField DateExamination
        {
            // This is a date-time field. Per the field description, the time part only completes
            // the protocol format.
            get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[CDA_SECTION_DOCINFO_ADDITIONALEXAM.aDateExamination]); }
        }

		/// <summary>
		/// >Цель дополнительного обследования
		/// >Цель дополнительного обследования
		/// </summary>
        public PriteTra.Common.Fields.StringField PurposeExam
        {
            get { return (PriteTra.Common.Fields.StringField)(this.Fields[CDA_SECTION_DOCINFO_ADDITIONALEXAM.aPurposeExam]); }
        }

		/// <summary>
		/// >Дата принятия решения о направлении на дополнительное обследование
		/// </summary>
        public PriteTra.Common.Fields.DateTimeField DateDecisionOnAddExam
        {
            get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[CDA_SECTION_DOCINFO_ADDITIONALEXAM.aDateDecisionOnAddExam]); }
        }

		/// <summary>
		/// >Дата направления программы дополнительного обследования гражданину
		/// </summary>
        public PriteTra.Common.Fields.DateTimeField DateProgramSentToCitizen
        {
            get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[CDA_SECTION_DOCINFO_ADDITIONALEXAM.aDateProgramSentToCitizen]); }
        }

		/// <summary>
		/// >Дата направления программы дополнительного обследования исполнителю работ (услуг) по дополнительному обследованию (подрядчику)
		/// </summary>
        public PriteTra.Common.Fields.DateTimeField DateProgramSentToContractor
        {
            get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[CDA_SECTION_DOCINFO_ADDITIONALEXAM.aDateProgramSentToContractor]); }
        }

		/// <summary>
		/// >Ид
		/// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoAdditionalexamID
        {
            get { return (PriteTra.Common.Fields.GuidField)(this.Fields[CDA_SECTION_DOCINFO_ADDITIONALEXAM.aCdaSectionDocinfoAdditionalexamID]); }
        }

		/// <summary>
		/// >Ссылка на раздел Клиническое решение (Служебное для отображения адресатов решения-списком)
		/// >
		/// </summary>
        public EHR.Entities.EHR_RUS_CTZ557 EhrRusCtz557
        {
            get { return (EHR.Entities.EHR_RUS_CTZ557)this.Fields[pEhrRusCtz557].Value; }
            set { this.Fields[pEhrRusCtz557].Value = value; }
        }

		/// <summary>
		/// >Ссылка на раздел Анамнез (Служебное для предварительной заготовки данных в разделе «Клиническое решение» 2.3 Типовое решение по представленным сведениям, для отображения адресатов решения)
		/// >
		/// </summary>
        public EHR.Entities.EHR_RUS_QJ17VD3GUM EhrRusQj17vd3gum
        {
            get { return (EHR.Entities.EHR_RUS_QJ17VD3GUM)this.Fields[pEhrRusQj17vd3gum].Value; }
            set { this.Fields[pEhrRusQj17vd3gum].Value = value; }
        }

		/// <summary>
		/// >Ссылка на раздел Полученные результаты обследований и лечения (Служебное для вывода в протоколе ВК: Полученные результаты обследования и лечения, в соответствии с программой, указанной в п. 7 настоящего протокола)
		/// >
		/// </summary>
        public EHR.Entities.EHR_RUS_MKT43HV5K8 EhrRusMkt43hv5k8
        {
            get { return (EHR.Entities.EHR_RUS_MKT43HV5K8)this.Fields[pEhrRusMkt43hv5k8].Value; }
            set { this.Fields[pEhrRusMkt43hv5k8].Value = value; }
        }

		/// <summary>
		/// >Привязка к документу
		/// </summary>
        public CDA_ADDITIONALEXAM CdaAdditionalexam
        {
            // Returns null when no document is linked. This class adds no check for that case.
            get { return (CDA_ADDITIONALEXAM)this.Fields[pCdaAdditionalexam].Value; }
            set { this.Fields[pCdaAdditionalexam].Value = value; }
        }
		#endregion
		#region Collections
		#endregion
        #region Статические методы
        /// <summary>
        /// Получить экземпляр объекта
        /// </summary>
        /// <param name="isNew">Автоматически создавать новый</param>
		/// <param name="apartment">Псевдо-таблица (null - псевдо-таблица по умолчанию)</param>
        /// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_ADDITIONALEXAM</returns>
		public static CDA_SECTION_DOCINFO_ADDITIONALEXAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
			// A call with no arguments binds here with isNew = true. A null apartment selects the
			// default pseudo-table.
			if (apartment == null)
			{
				// The cast passes null through and throws InvalidCastException if the returned
				// object is another type.
				return (CDA_SECTION_DOCINFO_ADDITIONALEXAM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);	
			}
			return (CDA_SECTION_DOCINFO_ADDITIONALEXAM)apartment.GetInstance(_Entity, isNew);
        }
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Псевдо-таблица (null - псевдо-таблица по умолчанию)</param>
		/// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_ADDITIONALEXAM</returns>
		public static CDA_SECTION_DOCINFO_ADDITIONALEXAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
			// A bool key has to be typed as object to reach this overload.
			if (apartment == null)
			{
				return (CDA_SECTION_DOCINFO_ADDITIONALEXAM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_SECTION_DOCINFO_ADDITIONALEXAM)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
		/// <summary>
		/// The paths repeat the literal field names. Renaming a constant needs the matching path
		/// changed as well.
		/// </summary>
		public static readonly StepString siaNumberPDO = new StepString("NumberPDO");
		public static readonly StepString siaDateProtocol = new StepString("DateProtocol");
		public static readonly StepString siaNumberProtocol = new StepString("NumberProtocol");
		public static readonly StepString siaIsNeedPalliativeCare = new StepString("IsNeedPalliativeCare");
		public static readonly StepString siaIsNeedPrimaryProsthetics = new StepString("IsNeedPrimaryProsthetics");
		public static readonly StepString siaIsWithoutFixedPlaceOfResidence = new StepString("IsWithoutFixedPlaceOfResidence");
		public static readonly StepString siaDateExamination = new StepString("DateExamination");
		public static readonly StepString siaPurposeExam = new StepString("PurposeExam");
		public static readonly StepString siaDateDecisionOnAddExam = new StepString("DateDecisionOnAddExam");
		public static readonly StepString siaDateProgramSentToCitizen = new StepString("DateProgramSentToCitizen");
		public static readonly StepString siaDateProgramSentToContractor = new StepString("DateProgramSentToContractor");
		public static readonly StepString siaCdaSectionDocinfoAdditionalexamID = new StepString("CdaSectionDocinfoAdditionalexamID");
		public static readonly StepString sipEhrRusCtz557 = new StepString("EhrRusCtz557");
		public static readonly StepString sipEhrRusQj17vd3gum = new StepString("EhrRusQj17vd3gum");
		public static readonly StepString sipEhrRusMkt43hv5k8 = new StepString("EhrRusMkt43hv5k8");
		public static readonly StepString sipCdaAdditionalexam = new StepString("CdaAdditionalexam");
		/// <summary>
		/// Инициализация значений «по умолчанию»
		/// </summary>
		protected override void Initialize()
		{
			// The three flags start as false rather than without a value. They are assigned before
			// base.Initialize() runs, so the base initialisation already sees them set.
			this.IsNeedPalliativeCare.Value = false;
			this.IsNeedPrimaryProsthetics.Value = false;
			this.IsWithoutFixedPlaceOfResidence.Value = false;
			// This runs after the defaults, so anything the base assigns to the same fields
			// overrides the false values above.
			base.Initialize();
		}

    }
    /// <summary>
    /// Сведения о документе о принятии медицинского освидетельствования врачебной комиссией (принятии медицинского заключения), для формирования документа
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_DOCINFO_ADOPT_MED_EXAM : AKUZDataObject
    {
		#region константы
		/// <summary>
		/// >Организация, получившая медицинское освидетельствование
		/// >Организация, получившая медицинское освидетельствование
		/// </summary>
		public const string aReceivedOrganization = "ReceivedOrganization";
		/// <summary>
		/// >Ид
		/// </summary>
		public const string aCdaSectionDocinfoAdoptMedExamID = "CdaSectionDocinfoAdoptMedExamID";
		/// <summary>
		/// >Ссылка на раздел Медицинское освидетельсвование - Заключения подкомиссий (Служебный для предварительной заготовки данных в разделе «Заключения медицинского освидетельствования» 4.3 Код и текст утвержденного медицинского заключения)
		/// >
		/// </summary>
		public const string pMedExamConclusion = "MedExamConclusion";
		/// <summary>
		/// >Привязка к документу
		/// </summary>
		public const string pCdaDocAdoptMedExamination = "CdaDocAdoptMedExamination";
		
		/// <summary>
		/// This class adds no required attributes, no validation and no defaults; it only exposes
		/// fields and links.
		/// </summary>
		public const string ObjectDescription = @"Сведения о документе";
        /// <summary>
        /// The parameterless constructor and both GetInstance overloads use this name, so it must
        /// match the repository description of this entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_ADOPT_MED_EXAM";
		#endregion
		#region конструкторы
        public CDA_SECTION_DOCINFO_ADOPT_MED_EXAM() : base(_Entity){}
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя описания объекта в репозитарии</param>
		protected CDA_SECTION_DOCINFO_ADOPT_MED_EXAM(String DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Псевдо-таблица</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected CDA_SECTION_DOCINFO_ADOPT_MED_EXAM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue){}
		/// <summary>
		/// Deserialisation constructor; all state is restored by the base.
		/// </summary>
		protected CDA_SECTION_DOCINFO_ADOPT_MED_EXAM(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Переопределение фабрики
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Псевдо-таблица</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Subclasses that do not override this get this class back, not their own type.
			return new CDA_SECTION_DOCINFO_ADOPT_MED_EXAM(od, apartment, pkValue);
		}
		/// <summary>
		/// Переопределение фабрики
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// This keeps the current DataName rather than falling back to _Entity.
			return new CDA_SECTION_DOCINFO_ADOPT_MED_EXAM(this.DataName);
		}
 		#endregion
 		#region Поля и связанные объекты
		/// <summary>
		/// >Организация, получившая медицинское освидетельствование
		/// >Организация, получившая медицинское освидетельствование
		/// </summary>
        public PriteTra.Common.Fields.StringField ReceivedOrganization
        {
            get { return (PriteTra.Common.Fields.StringField)(this.Fields[CDA_SECTION_DOCINFO_ADOPT_MED_EXAM.aReceivedOrganization]); }
        }

		/// <summary>
		/// >Ид
		/// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoAdoptMedExamID
        {
            get { return (PriteTra.Common.Fields.GuidField)(this.Fields[CDA_SECTION_DOCINFO_ADOPT_MED_EXAM.aCdaSectionDocinfoAdoptMedExamID]); }
        }

		/// <summary>
		/// >Ссылка на раздел Медицинское освидетельсвование - Заключения подкомиссий (Служебный для предварительной заготовки данных в разделе «Заключения медицинского освидетельствования» 4.3 Код и текст утвержденного медицинского заключения)
		/// >
		/// </summary>
        public EHR.Entities.EHR_RUS_876TV2P893 MedExamConclusion
        {
            // This uses the same EHR type as EhrRus876TV2P893 in
            // CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS. A stored value of any other type
            // makes this cast throw, and an unset link returns null.
            get { return (EHR.Entities.EHR_RUS_876TV2P893)this.Fields[pMedExamConclusion].Value; }
            set { this.Fields[pMedExamConclusion].Value = value; }
        }

		/// <summary>
		/// >Привязка к документу
		/// </summary>
        public CDA_DOC_ADOPT_MED_EXAMINATION CdaDocAdoptMedExamination
        {
            // Returns null when no document is linked. This class adds no check for that case.
            get { return (CDA_DOC_ADOPT_MED_EXAMINATION)this.Fields[pCdaDocAdoptMedExamination].Value; }
            set { this.Fields[pCdaDocAdoptMedExamination].Value = value; }
        }
		#endregion
		#region Collections
		#endregion
        #region Статические методы
        /// <summary>
        /// Получить экземпляр объекта
        /// </summary>
        /// <param name="isNew">Автоматически создавать новый</param>
		/// <param name="apartment">Псевдо-таблица (null - псевдо-таблица по умолчанию)</param>
        /// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_ADOPT_MED_EXAM</returns>
		public static CDA_SECTION_DOCINFO_ADOPT_MED_EXAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
			// A call with no arguments binds here with isNew = true. A null apartment selects the
			// default pseudo-table.
			if (apartment == null)
			{
				return (CDA_SECTION_DOCINFO_ADOPT_MED_EXAM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);	
			}
			return (CDA_SECTION_DOCINFO_ADOPT_MED_EXAM)apartment.GetInstance(_Entity, isNew);
        }
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Псевдо-таблица (null - псевдо-таблица по умолчанию)</param>
		/// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_ADOPT_MED_EXAM</returns>
		public static CDA_SECTION_DOCINFO_ADOPT_MED_EXAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
			// A bool key has to be typed as object to reach this overload.
			if (apartment == null)
			{
				return (CDA_SECTION_DOCINFO_ADOPT_MED_EXAM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_SECTION_DOCINFO_ADOPT_MED_EXAM)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
		/// <summary>
		/// The paths repeat the literal field names and must be kept equal to the constants when
		/// renaming.
		/// </summary>
		public static readonly StepString siaReceivedOrganization = new StepString("ReceivedOrganization");
		public static readonly StepString siaCdaSectionDocinfoAdoptMedExamID = new StepString("CdaSectionDocinfoAdoptMedExamID");
		public static readonly StepString sipMedExamConclusion = new StepString("MedExamConclusion");
		public static readonly StepString sipCdaDocAdoptMedExamination = new StepString("CdaDocAdoptMedExamination");
    }

    /// <summary>
    /// Данные секции информация о протоколе в документе Протокол судебно-медицинского исследования трупа
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_DOCINFO_AUTOPSY : AKUZDataObject
    {
        #region константы

        /// <summary>
        /// >Ид
        /// >Ид
        /// </summary>
        public const string aCdaSectionDocinfoAutopsyID = "CdaSectionDocinfoAutopsyID";
        /// <summary>
        /// >Номер протокола
        /// >Номер протокола
        /// </summary>
        public const string aNomerProtok = "NomerProtok";
        /// <summary>
        /// >Привязка к документу
        /// >Привязка к документу
        /// </summary>
        public const string pCdaAutopsy = "CdaAutopsy";

        /// <summary>
        /// Like CDA_SECTION_DOCINFO_ADOPT_MED_EXAM, this class adds no required attributes, no
        /// validation and no defaults. The protocol number and the link are not enforced here.
        /// </summary>
        public const string ObjectDescription = @"Сведения о документе";
        /// <summary>
        /// The parameterless constructor and both GetInstance overloads use this name, so it must
        /// match the repository description of this entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_AUTOPSY";
        #endregion
        #region конструкторы
        public CDA_SECTION_DOCINFO_AUTOPSY()
            : base(_Entity) { }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя описания объекта в репозитарии</param>
        protected CDA_SECTION_DOCINFO_AUTOPSY(String DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Псевдо-таблица</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_SECTION_DOCINFO_AUTOPSY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialisation constructor; all state is restored by the base.
        /// </summary>
        protected CDA_SECTION_DOCINFO_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Переопределение фабрики
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Псевдо-таблица</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Subclasses that do not override this get this class back, not their own type.
            return new CDA_SECTION_DOCINFO_AUTOPSY(od, apartment, pkValue);
        }
        /// <summary>
        /// Переопределение фабрики
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // This keeps the current DataName rather than falling back to _Entity.
            return new CDA_SECTION_DOCINFO_AUTOPSY(this.DataName);
        }
        #endregion
        #region Поля и связанные объекты
        /// <summary>
        /// >Ид
        /// >Ид
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoAutopsyID
        {
            get { return (PriteTra.Common.Fields.GuidField)(this.Fields[CDA_SECTION_DOCINFO_AUTOPSY.aCdaSectionDocinfoAutopsyID]); }
        }

        /// <summary>
        /// >Номер протокола
        /// >Номер протокола
        /// </summary>
        public PriteTra.Common.Fields.StringField NomerProtok
        {
            // The protocol number is a string field, so leading zeros or letters are kept as
            // entered.
            get { return (PriteTra.Common.Fields.StringField)(this.Fields[CDA_SECTION_DOCINFO_AUTOPSY.aNomerProtok]); }
        }

        /// <summary>
        /// >Привязка к документу
        /// >Привязка к документу
        /// </summary>
        public CDA_AUTOPSY CdaAutopsy
        {
            // Returns null when no protocol document is linked. The cast throws if the stored
            // value is another type.
            get { return (CDA_AUTOPSY)this.Fields[pCdaAutopsy].Value; }
            set { this.Fields[pCdaAutopsy].Value = value; }
        }
        #endregion
        #region Collections
        #endregion
        #region Статические методы
        /// <summary>
        /// Получить экземпляр объекта
        /// </summary>
        /// <param name="isNew">Автоматически создавать новый</param>
        /// <param name="apartment">Псевдо-таблица (null - псевдо-таблица по умолчанию)</param>
        /// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_AUTOPSY</returns>
        public static CDA_SECTION_DOCINFO_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A call with no arguments binds here with isNew = true. A null apartment selects the
            // default pseudo-table.
            if (apartment == null)
            {
                return (CDA_SECTION_DOCINFO_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (CDA_SECTION_DOCINFO_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получить экземпляр объекта
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Псевдо-таблица (null - псевдо-таблица по умолчанию)</param>
        /// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_AUTOPSY</returns>
        public static CDA_SECTION_DOCINFO_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool key has to be typed as object to reach this overload.
            if (apartment == null)
            {
                return (CDA_SECTION_DOCINFO_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (CDA_SECTION_DOCINFO_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        /// <summary>
        /// The paths repeat the literal field names and must be kept equal to the constants when
        /// renaming.
        /// </summary>
        public static readonly StepString siaCdaSectionDocinfoAutopsyID = new StepString("CdaSectionDocinfoAutopsyID");
        public static readonly StepString siaNomerProtok = new StepString("NomerProtok");
        public static readonly StepString sipCdaAutopsy = new StepString("CdaAutopsy");
    }
}
#pragma warning restore 1591
