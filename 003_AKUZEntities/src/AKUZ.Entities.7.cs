using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using AKUZ;

namespace AKUZ.Entities
{
    /// <summary>
    /// Архив госпитализаций
    /// </summary>
    [Serializable()]
    public class MEDICALCARD_ARCHIVE : AKUZDataObject
    {

        #region Constants

        /// <summary>
        /// Статическое имя аттрибута MedicalcardArchiveID
        /// </summary>
        public const string aMedicalcardArchiveID = "MedicalcardArchiveID";

        /// <summary>
        /// Each attribute has a const string for the Fields indexer and a StepString built from
        /// that constant for paths. The string must match the attribute name in the entity
        /// description, because the properties below look fields up by it.
        /// </summary>
        public static readonly StepString siaMedicalcardArchiveID = new StepString(aMedicalcardArchiveID);

        /// <summary>
        /// Статическое имя аттрибута MedCardNumber
        /// </summary>
        public const string aMedCardNumber = "MedCardNumber";

        public static readonly StepString siaMedCardNumber = new StepString(aMedCardNumber);

        /// <summary>
        /// Статическое имя аттрибута DateBegin
        /// </summary>
        public const string aDateBegin = "DateBegin";

        public static readonly StepString siaDateBegin = new StepString(aDateBegin);

        /// <summary>
        /// Статическое имя аттрибута DateEnd
        /// </summary>
        public const string aDateEnd = "DateEnd";

        public static readonly StepString siaDateEnd = new StepString(aDateEnd);

        /// <summary>
        /// Статическое имя аттрибута PatientAddress
        /// </summary>
        public const string aPatientAddress = "PatientAddress";

        public static readonly StepString siaPatientAddress = new StepString(aPatientAddress);

        /// <summary>
        /// Статическое имя аттрибута AddDateTime
        /// </summary>
        public const string aAddDateTime = "AddDateTime";

        public static readonly StepString siaAddDateTime = new StepString(aAddDateTime);

        /// <summary>
        /// Статическое имя аттрибута LastName
        /// </summary>
        public const string aLastName = "LastName";

        public static readonly StepString siaLastName = new StepString(aLastName);

        /// <summary>
        /// Статическое имя аттрибута FirstName
        /// </summary>
        public const string aFirstName = "FirstName";

        public static readonly StepString siaFirstName = new StepString(aFirstName);

        /// <summary>
        /// Статическое имя аттрибута FatherName
        /// </summary>
        public const string aFatherName = "FatherName";

        public static readonly StepString siaFatherName = new StepString(aFatherName);

        /// <summary>
        /// Статическое имя аттрибута Birthday
        /// </summary>
        public const string aBirthday = "Birthday";

        public static readonly StepString siaBirthday = new StepString(aBirthday);

        /// <summary>
        /// Статическое имя аттрибута ShelfIndex
        /// </summary>
        public const string aShelfIndex = "ShelfIndex";

        public static readonly StepString siaShelfIndex = new StepString(aShelfIndex);
        /// <summary>
        /// Статическое имя аттрибута ChildNumber
        /// </summary>
        public const string aChildNumber = "ChildNumber";

        public static readonly StepString siaChildNumber = new StepString(aChildNumber);

        /// <summary>
        /// Статическое имя ссылки Division
        /// </summary>
        public const string pDivision = "Division";

        /// <summary>
        /// Names prefixed with p are references, read and written through Fields[...].Value. Names
        /// prefixed with c are child lists, where the field object itself is the list.
        /// </summary>
        public static readonly StepString sipDivision = new StepString(pDivision);

        /// <summary>
        /// Статическое имя ссылки Users
        /// </summary>
        public const string pUsers = "Users";

        public static readonly StepString sipUsers = new StepString(pUsers);

        /// <summary>
        /// Статическое имя ссылки MedicalcardArchiveMovementLink
        /// </summary>
        public const string pMedicalcardArchiveMovementLink = "MedicalcardArchiveMovementLink";

        public static readonly StepString sipMedicalcardArchiveMovementLink = new StepString(pMedicalcardArchiveMovementLink);

        /// <summary>
        /// Статическое имя коллекции MedicalcardArchiveLocations
        /// </summary>
        public const string cMedicalcardArchiveLocations = "MedicalcardArchiveLocations";

        public static readonly StepString sicMedicalcardArchiveLocations = new StepString(cMedicalcardArchiveLocations);

        /// <summary>
        /// Статическое имя коллекции MedicalcardArchiveMovements
        /// </summary>
        public const string cMedicalcardArchiveMovements = "MedicalcardArchiveMovements";

        public static readonly StepString sicMedicalcardArchiveMovements = new StepString(cMedicalcardArchiveMovements);

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Архив госпитализаций";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.MEDICALCARD_ARCHIVE";

        #endregion

        #region Constructors

        /// <summary>
        /// Инициализация без параметров
        /// </summary>
        public MEDICALCARD_ARCHIVE() : base(_Entity) { }

        /// <summary>
        /// Инициализация не базового класса
        /// </summary>
        /// <param name="DataName">Имя таблицы базы данных</param>
        protected MEDICALCARD_ARCHIVE(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Инициализация базового класса
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст объекта</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected MEDICALCARD_ARCHIVE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Базовый конструктор для сериализации
        /// </summary>
        /// <param name="info">Информация для сериализации/десериализации объекта</param>
        /// <param name="context">Контекст процесса сериализации/десериализации</param>
        protected MEDICALCARD_ARCHIVE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion

        #region Overrides

        /// <summary>
        /// This must construct this class, so objects made through this path carry the typed
        /// properties and the validation below. A subclass that does not override it gets
        /// MEDICALCARD_ARCHIVE objects from it.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MEDICALCARD_ARCHIVE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // This passes the current DataName rather than _Entity, so an object made from an
            // instance that was created with another data name keeps that name.
            return new MEDICALCARD_ARCHIVE(DataName);
        }
        #endregion

        #region

        /// <summary>
        /// Первичный ключ
        /// </summary>

        public GuidField MedicalcardArchiveID
        {
            // The field is cast to GuidField, so the described type for this name must be
            // GuidField, or every read throws InvalidCastException.
            get { return (GuidField)Fields[aMedicalcardArchiveID]; }
        }

        public IntField MedCardNumber
        {
            // InternalValidate rejects 0 in this field.
            get { return (IntField)Fields[aMedCardNumber]; }
        }/// <summary>
        /// Дата/время начала регистрации
        /// </summary>

        public DateTimeField DateBegin
        {
            get { return (DateTimeField)Fields[aDateBegin]; }
        }/// <summary>
        /// Дата/время окончания регистрации
        /// </summary>

        public DateTimeField DateEnd
        {
            get { return (DateTimeField)Fields[aDateEnd]; }
        }/// <summary>
        /// Фактическое место жительства/регистрации пациента в отношении к данному стационару (описание).
        /// Это (можно) ссылка на адрес ADDRESS
        /// </summary>

        public StringField PatientAddress
        {
            get { return (StringField)Fields[aPatientAddress]; }
        }/// <summary>
        /// Время добавления в базу данных
        /// </summary>

        public DateTimeField AddDateTime
        {
            get { return (DateTimeField)Fields[aAddDateTime]; }
        }/// <summary>
        /// Фамилия пациента
        /// </summary>

        public StringField LastName
        {
            get { return (StringField)Fields[aLastName]; }
        }/// <summary>
        /// Имя пациента
        /// </summary>

        public StringField FirstName
        {
            get { return (StringField)Fields[aFirstName]; }
        }/// <summary>
        /// Отчество пациента
        /// </summary>

        public StringField FatherName
        {
            get { return (StringField)Fields[aFatherName]; }
        }/// <summary>
        /// День рождения
        /// </summary>

        public DateTimeField Birthday
        {
            get { return (DateTimeField)Fields[aBirthday]; }
        }/// <summary>
        /// Местонахождения в архиве (полка)
        /// </summary>

        public StringField ShelfIndex
        {
            get { return (StringField)Fields[aShelfIndex]; }
        }

        public IntField ChildNumber
        {
            get { return (IntField)Fields[aChildNumber]; }
        }

        /// <summary>
        /// Подразделение, в котором лежит в данный момент карта (фактическое местонахождение в стационаре)
        /// </summary>

        public DIVISION Division
        {
            // This reads the referenced object from the field's Value. A value of another type
            // makes the cast throw InvalidCastException.
            get { return (DIVISION)Fields[pDivision].Value; }
            // The setter writes straight into the field, with no check at this level.
            set { Fields[pDivision].Value = value; }
        }/// <summary>
        /// Пользователь архива, работающий с картами
        /// </summary>

        public USERS Users
        {
            get { return (USERS)Fields[pUsers].Value; }
            set { Fields[pUsers].Value = value; }
        }

        /// <summary>
        /// The card side of the link to MEDICALCARD_ARCHIVE_MOVEMENT_LINK. The link class has its
        /// own reference back to the card under lMedicalcardArchive.
        /// </summary>
        public MEDICALCARD_ARCHIVE_MOVEMENT_LINK MedicalcardArchiveMovementLink
        {
            get { return (MEDICALCARD_ARCHIVE_MOVEMENT_LINK)Fields[pMedicalcardArchiveMovementLink].Value; }
            set { Fields[pMedicalcardArchiveMovementLink].Value = value; }
        }/// <summary>
        /// История выдачи карты
        /// </summary>

        public ChildList MedicalcardArchiveLocations
        {
            // Unlike the references above, the field itself is cast to ChildList, so the
            // collection comes from Fields and not from Value.
            get { return (ChildList)Fields[cMedicalcardArchiveLocations]; }
        }/// <summary>
        /// Передвижение по отделениям в стационаре (куда и когда положили/выписали)
        /// </summary>
        public ChildList MedicalcardArchiveMovements
        {
            // This is read the same way as MedicalcardArchiveLocations, and the same cast rule
            // applies.
            get { return (ChildList)Fields[cMedicalcardArchiveMovements]; }
        }



        /// <summary>
        /// Получение экземпляра объекта, если объект не определен
        /// в текущий иерархии (Apartment), то будет найден ближайший.
        /// Экземпляр объекта будет подготовлен к сохранению (Необходимо обязательно заполнить все обязательные  аттрибуты)
        /// </summary>
        /// <param name="isNew">Новый объект, для дальнейшего сохранения (ready to save).</param>
        /// <param name="apartment">Контекст объекта, если не задан будет перебор по жизниным циклам с начала в конец по вызову</param>
        public static MEDICALCARD_ARCHIVE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the lookup goes through BaseObject by entity name; with one, it
            // goes through that apartment. The result is cast to this class, so _Entity must
            // resolve to MEDICALCARD_ARCHIVE or a subclass, or an InvalidCastException is thrown.
            if (apartment == null)
                return (MEDICALCARD_ARCHIVE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (MEDICALCARD_ARCHIVE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение экземпляра объекта, если объект не определен
        /// в текущий иерархии (Apartment), то будет найден ближайший.
        /// Экземпляр объекта не будет готов к сохранению и гарантированно не будет перезаписано(dirty), но возможно будет содержать ошибочные данные.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контекст объекта, если не задан будет перебор по жизниным циклам с начала в конец по вызову</param>
        public static MEDICALCARD_ARCHIVE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload instead of this one, and so does a call
            // with no arguments. Such calls produce a new object rather than a lookup by key. Any
            // other key value, such as a Guid, is boxed and comes here.
            if (apartment == null)
                return (MEDICALCARD_ARCHIVE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MEDICALCARD_ARCHIVE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Получение объекта PathsCollection, содержащего пути определенных аттрибутов для отображения с ошибкой.
        /// </summary>
        /// <param name="context">Контекст запроса обязательных аттрибутов</param>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // The base result is always fetched and returned, so required attributes declared by
            // the base class stay in force in every context.
            var baseResult = base.GetRequiredAttributes(context);
            // The card number is added as required only when the request comes from a
            // ValidationContext. In every other context the result is the base result unchanged.
            if (context is ValidationContext)
            {
                var required = new PathsCollection();
                // This uses the same path as the error set in InternalValidate, so the field
                // marked as required and the field that carries the message are the same one.
                required.Add(siaMedCardNumber);
                // The card number is added to the base result as a nested collection and does not
                // replace what the base returned.
                baseResult.Add(required);
            }
            return baseResult;
        }

        /// <summary>
        /// Кастомная проверка объекта.
        /// </summary>
        /// <param name="context">Выполняемый контекст проверки объекта</param>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The base errors are collected first and this rule only adds to the same collection.
            // Errors found by the base class are kept, and the card-number message sits beside
            // them under the card-number path.
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // A card number of 0 counts as not entered, so a card whose number is 0 always gets
            // this error. Any other value passes this check, negative numbers included.
            if (MedCardNumber.Value == 0)
                errors[this, siaMedCardNumber] = "Укажите номер медицинской карты";

            // Nothing is thrown here. A missing card number is reported only as an entry in the
            // returned collection.
            return errors;
        }
        #endregion

    }/// История выдачи карты

    /// <summary>
    /// The card's issue record. This class overrides no validation, so only the base rules apply
    /// when it is checked.
    /// </summary>
    [Serializable()]
    public class MEDICALCARD_ARCHIVE_LOCATION : AKUZDataObject
    {

        #region Constants

        /// <summary>
        /// Статическое имя аттрибута MedicalcardArchiveLocationID
        /// </summary>
        public const string aMedicalcardArchiveLocationID = "MedicalcardArchiveLocationID";

        /// <summary>
        /// The string must match the attribute name in the entity description, because
        /// MedicalcardArchiveLocationID looks its field up by it.
        /// </summary>
        public static readonly StepString siaMedicalcardArchiveLocationID = new StepString(aMedicalcardArchiveLocationID);

        /// <summary>
        /// Статическое имя аттрибута DateBegin
        /// </summary>
        public const string aDateBegin = "DateBegin";

        public static readonly StepString siaDateBegin = new StepString(aDateBegin);

        /// <summary>
        /// Статическое имя аттрибута DateEnd
        /// </summary>
        public const string aDateEnd = "DateEnd";

        public static readonly StepString siaDateEnd = new StepString(aDateEnd);

        /// <summary>
        /// Статическое имя аттрибута Note
        /// </summary>
        public const string aNote = "Note";

        public static readonly StepString siaNote = new StepString(aNote);

        /// <summary>
        /// Статическое имя ссылки Post
        /// </summary>
        public const string pPost = "Post";

        public static readonly StepString sipPost = new StepString(pPost);

        /// <summary>
        /// Статическое имя ссылки MedicalcardArchive
        /// </summary>
        public const string pMedicalcardArchive = "MedicalcardArchive";

        public static readonly StepString sipMedicalcardArchive = new StepString(pMedicalcardArchive);

        /// <summary>
        /// Статическое имя ссылки Users
        /// </summary>
        public const string pUsers = "Users";

        public static readonly StepString sipUsers = new StepString(pUsers);

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "История выдачи карты";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.MEDICALCARD_ARCHIVE_LOCATION";

        #endregion

        #region Constructors

        /// <summary>
        /// Инициализация без параметров
        /// </summary>
        public MEDICALCARD_ARCHIVE_LOCATION() : base(_Entity) { }

        /// <summary>
        /// Инициализация не базового класса
        /// </summary>
        /// <param name="DataName">Имя таблицы базы данных</param>
        protected MEDICALCARD_ARCHIVE_LOCATION(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Инициализация базового класса
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст объекта</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected MEDICALCARD_ARCHIVE_LOCATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Базовый конструктор для сериализации
        /// </summary>
        /// <param name="info">Информация для сериализации/десериализации объекта</param>
        /// <param name="context">Контекст процесса сериализации/десериализации</param>
        protected MEDICALCARD_ARCHIVE_LOCATION(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion

        #region Overrides

        /// <summary>
        /// This must construct this class, so objects made through this path are
        /// MEDICALCARD_ARCHIVE_LOCATION. A subclass that does not override it gets this class from
        /// it.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MEDICALCARD_ARCHIVE_LOCATION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The current DataName is passed on, so a copy keeps the data name of the instance it
            // came from.
            return new MEDICALCARD_ARCHIVE_LOCATION(DataName);
        }
        #endregion

        #region

        public GuidField MedicalcardArchiveLocationID
        {
            // A described field of another type under this name makes the cast throw
            // InvalidCastException.
            get { return (GuidField)Fields[aMedicalcardArchiveLocationID]; }
        }

        public DateTimeField DateBegin
        {
            get { return (DateTimeField)Fields[aDateBegin]; }
        }

        public DateTimeField DateEnd
        {
            get { return (DateTimeField)Fields[aDateEnd]; }
        }

        public StringField Note
        {
            get { return (StringField)Fields[aNote]; }
        }/// <summary>
        /// Должность лица, выдавшего карту
        /// </summary>

        public POST Post
        {
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }

        public MEDICALCARD_ARCHIVE MedicalcardArchive
        {
            // This points back to the card the record belongs to, using the same reference name as
            // in MEDICALCARD_ARCHIVE_MOVEMENT.
            get { return (MEDICALCARD_ARCHIVE)Fields[pMedicalcardArchive].Value; }
            set { Fields[pMedicalcardArchive].Value = value; }
        }/// <summary>
        /// Лицо, выдавшее карту
        /// </summary>

        public USERS Users
        {
            get { return (USERS)Fields[pUsers].Value; }
            set { Fields[pUsers].Value = value; }
        }

        /// <summary>
        /// Получение экземпляра объекта, если объект не определен
        /// в текущий иерархии (Apartment), то будет найден ближайший.
        /// Экземпляр объекта будет подготовлен к сохранению (Необходимо обязательно заполнить все обязательные  аттрибуты)
        /// </summary>
        /// <param name="isNew">Новый объект, для дальнейшего сохранения (ready to save).</param>
        /// <param name="apartment">Контекст объекта, если не задан будет перебор по жизниным циклам с начала в конец по вызову</param>
        public static MEDICALCARD_ARCHIVE_LOCATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // The result is cast to this class, so _Entity must resolve to
            // MEDICALCARD_ARCHIVE_LOCATION or a subclass. With no apartment, the lookup goes
            // through BaseObject.
            if (apartment == null)
                return (MEDICALCARD_ARCHIVE_LOCATION)BaseObject.GetInstance(_Entity, isNew);
            else
                return (MEDICALCARD_ARCHIVE_LOCATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение экземпляра объекта, если объект не определен
        /// в текущий иерархии (Apartment), то будет найден ближайший.
        /// Экземпляр объекта не будет готов к сохранению и гарантированно не будет перезаписано(dirty), но возможно будет содержать ошибочные данные.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контекст объекта, если не задан будет перебор по жизниным циклам с начала в конец по вызову</param>
        public static MEDICALCARD_ARCHIVE_LOCATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload, and a call with no arguments does too.
            // Only non-bool keys reach this lookup.
            if (apartment == null)
                return (MEDICALCARD_ARCHIVE_LOCATION)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MEDICALCARD_ARCHIVE_LOCATION)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Methods
        #endregion

    }/// Перемещение по отделениям
    // атрибут: MedicalcardArchiveMovementsID - Первичный ключ

    [Serializable()]
    public class MEDICALCARD_ARCHIVE_MOVEMENT : AKUZDataObject
    {

        #region Constants

        /// <summary>
        /// Статическое имя аттрибута MedicalcardArchiveMovementsID
        /// </summary>
        public const string aMedicalcardArchiveMovementsID = "MedicalcardArchiveMovementsID";

        /// <summary>
        /// The key is spelled MovementsID, with a plural Movements, and must match the attribute
        /// name in the entity description exactly.
        /// </summary>
        public static readonly StepString siaMedicalcardArchiveMovementsID = new StepString(aMedicalcardArchiveMovementsID);

        /// <summary>
        /// Статическое имя аттрибута DateBegin
        /// </summary>
        public const string aDateBegin = "DateBegin";

        public static readonly StepString siaDateBegin = new StepString(aDateBegin);

        /// <summary>
        /// Статическое имя аттрибута DateEnd
        /// </summary>
        public const string aDateEnd = "DateEnd";

        public static readonly StepString siaDateEnd = new StepString(aDateEnd);

        /// <summary>
        /// Статическое имя ссылки Division
        /// </summary>
        public const string pDivision = "Division";

        public static readonly StepString sipDivision = new StepString(pDivision);

        /// <summary>
        /// Статическое имя ссылки MedicalcardArchive
        /// </summary>
        public const string pMedicalcardArchive = "MedicalcardArchive";

        public static readonly StepString sipMedicalcardArchive = new StepString(pMedicalcardArchive);

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Перемещение по отделениям";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.MEDICALCARD_ARCHIVE_MOVEMENT";

        #endregion

        #region Constructors

        /// <summary>
        /// Инициализация без параметров
        /// </summary>
        public MEDICALCARD_ARCHIVE_MOVEMENT() : base(_Entity) { }

        /// <summary>
        /// Инициализация не базового класса
        /// </summary>
        /// <param name="DataName">Имя таблицы базы данных</param>
        protected MEDICALCARD_ARCHIVE_MOVEMENT(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Инициализация базового класса
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст объекта</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected MEDICALCARD_ARCHIVE_MOVEMENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Базовый конструктор для сериализации
        /// </summary>
        /// <param name="info">Информация для сериализации/десериализации объекта</param>
        /// <param name="context">Контекст процесса сериализации/десериализации</param>
        protected MEDICALCARD_ARCHIVE_MOVEMENT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion

        #region Overrides

        /// <summary>
        /// This must construct this class, so objects made through this path are
        /// MEDICALCARD_ARCHIVE_MOVEMENT. A subclass that does not override it gets this class from
        /// it.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MEDICALCARD_ARCHIVE_MOVEMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The current DataName is passed on, so a copy keeps the data name of the instance it
            // came from.
            return new MEDICALCARD_ARCHIVE_MOVEMENT(DataName);
        }
        #endregion

        #region

        /// <summary>
        /// Первичный ключ
        /// </summary>

        public GuidField MedicalcardArchiveMovementsID
        {
            // This property keeps the plural spelling of its constant. A described field of
            // another type under this name makes the cast throw.
            get { return (GuidField)Fields[aMedicalcardArchiveMovementsID]; }
        }/// <summary>
        /// Дата/время начала регистрации движения
        /// </summary>

        public DateTimeField DateBegin
        {
            get { return (DateTimeField)Fields[aDateBegin]; }
        }

        public DateTimeField DateEnd
        {
            get { return (DateTimeField)Fields[aDateEnd]; }
        }

        public DIVISION Division
        {
            // This is the ward the move refers to, read from the field's Value. A value of another
            // type makes the cast throw InvalidCastException.
            get { return (DIVISION)Fields[pDivision].Value; }
            set { Fields[pDivision].Value = value; }
        }

        public MEDICALCARD_ARCHIVE MedicalcardArchive
        {
            // This points back to the moved card, and the card lists such rows in
            // MedicalcardArchiveMovements.
            get { return (MEDICALCARD_ARCHIVE)Fields[pMedicalcardArchive].Value; }
            set { Fields[pMedicalcardArchive].Value = value; }
        }

        /// <summary>
        /// Получение экземпляра объекта, если объект не определен
        /// в текущий иерархии (Apartment), то будет найден ближайший.
        /// Экземпляр объекта будет подготовлен к сохранению (Необходимо обязательно заполнить все обязательные  аттрибуты)
        /// </summary>
        /// <param name="isNew">Новый объект, для дальнейшего сохранения (ready to save).</param>
        /// <param name="apartment">Контекст объекта, если не задан будет перебор по жизниным циклам с начала в конец по вызову</param>
        public static MEDICALCARD_ARCHIVE_MOVEMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // The result is cast to this class, so _Entity must resolve to
            // MEDICALCARD_ARCHIVE_MOVEMENT or a subclass.
            if (apartment == null)
                return (MEDICALCARD_ARCHIVE_MOVEMENT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (MEDICALCARD_ARCHIVE_MOVEMENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение экземпляра объекта, если объект не определен
        /// в текущий иерархии (Apartment), то будет найден ближайший.
        /// Экземпляр объекта не будет готов к сохранению и гарантированно не будет перезаписано(dirty), но возможно будет содержать ошибочные данные.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контекст объекта, если не задан будет перебор по жизниным циклам с начала в конец по вызову</param>
        public static MEDICALCARD_ARCHIVE_MOVEMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload, and a call with no arguments does too.
            // Only non-bool keys reach this lookup.
            if (apartment == null)
                return (MEDICALCARD_ARCHIVE_MOVEMENT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MEDICALCARD_ARCHIVE_MOVEMENT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Methods
        #endregion

    }/// Связь между архивом и стационаром
    // атрибут: MedicalcardArchiveMovementLinkID - Первичный ключ

    [Serializable()]
    public class MEDICALCARD_ARCHIVE_MOVEMENT_LINK : AKUZDataObject
    {

        #region Constants

        /// <summary>
        /// Статическое имя аттрибута MedicalcardArchiveMovementLinkID
        /// </summary>
        public const string aMedicalcardArchiveMovementLinkID = "MedicalcardArchiveMovementLinkID";

        public static readonly StepString siaMedicalcardArchiveMovementLinkID = new StepString(aMedicalcardArchiveMovementLinkID);

        /// <summary>
        /// Статическое имя ссылки MedicalcardArchivePrepare
        /// </summary>
        public const string pMedicalcardArchivePrepare = "MedicalcardArchivePrepare";

        public static readonly StepString sipMedicalcardArchivePrepare = new StepString(pMedicalcardArchivePrepare);

        /// <summary>
        /// Статическое имя ссылки Movement
        /// </summary>
        public const string pMovement = "Movement";

        public static readonly StepString sipMovement = new StepString(pMovement);

        /// <summary>
        /// Статическое имя ссылки MedicalcardArchive
        /// </summary>
        public const string lMedicalcardArchive = "MedicalcardArchive";

        /// <summary>
        /// This reference constant carries the l prefix instead of p, yet it is read and written
        /// through Value like the other references. The string must match the reference name in the
        /// entity description.
        /// </summary>
        public static readonly StepString silMedicalcardArchive = new StepString(lMedicalcardArchive);

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Связь между архивом и стационаром";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.MEDICALCARD_ARCHIVE_MOVEMENT_LINK";

        #endregion

        #region Constructors

        /// <summary>
        /// Инициализация без параметров
        /// </summary>
        public MEDICALCARD_ARCHIVE_MOVEMENT_LINK() : base(_Entity) { }

        /// <summary>
        /// Инициализация не базового класса
        /// </summary>
        /// <param name="DataName">Имя таблицы базы данных</param>
        protected MEDICALCARD_ARCHIVE_MOVEMENT_LINK(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Инициализация базового класса
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст объекта</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected MEDICALCARD_ARCHIVE_MOVEMENT_LINK(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Базовый конструктор для сериализации
        /// </summary>
        /// <param name="info">Информация для сериализации/десериализации объекта</param>
        /// <param name="context">Контекст процесса сериализации/десериализации</param>
        protected MEDICALCARD_ARCHIVE_MOVEMENT_LINK(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion

        #region Overrides

        /// <summary>
        /// This must construct this class, so objects made through this path are
        /// MEDICALCARD_ARCHIVE_MOVEMENT_LINK. A subclass that does not override it gets this class
        /// from it.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MEDICALCARD_ARCHIVE_MOVEMENT_LINK(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The current DataName is passed on, so a copy keeps the data name of the instance it
            // came from.
            return new MEDICALCARD_ARCHIVE_MOVEMENT_LINK(DataName);
        }
        #endregion

        #region

        public GuidField MedicalcardArchiveMovementLinkID
        {
            get { return (GuidField)Fields[aMedicalcardArchiveMovementLinkID]; }
        }

        public MEDICALCARD_ARCHIVE_PREPARE MedicalcardArchivePrepare
        {
            // The request this link belongs to. The request lists its links in
            // MedicalcardArchiveMovementLinks.
            get { return (MEDICALCARD_ARCHIVE_PREPARE)Fields[pMedicalcardArchivePrepare].Value; }
            set { Fields[pMedicalcardArchivePrepare].Value = value; }
        }

        public MOVEMENT Movement
        {
            // A value of another type in this field makes the cast to MOVEMENT throw
            // InvalidCastException.
            get { return (MOVEMENT)Fields[pMovement].Value; }
            set { Fields[pMovement].Value = value; }
        }

        public MEDICALCARD_ARCHIVE MedicalcardArchive
        {
            // This is read through lMedicalcardArchive, and it is the link's side of
            // MEDICALCARD_ARCHIVE.MedicalcardArchiveMovementLink.
            get { return (MEDICALCARD_ARCHIVE)Fields[lMedicalcardArchive].Value; }
            set { Fields[lMedicalcardArchive].Value = value; }
        }

        /// <summary>
        /// Получение экземпляра объекта, если объект не определен
        /// в текущий иерархии (Apartment), то будет найден ближайший.
        /// Экземпляр объекта будет подготовлен к сохранению (Необходимо обязательно заполнить все обязательные  аттрибуты)
        /// </summary>
        /// <param name="isNew">Новый объект, для дальнейшего сохранения (ready to save).</param>
        /// <param name="apartment">Контекст объекта, если не задан будет перебор по жизниным циклам с начала в конец по вызову</param>
        public static MEDICALCARD_ARCHIVE_MOVEMENT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // The result is cast to this class, so _Entity must resolve to
            // MEDICALCARD_ARCHIVE_MOVEMENT_LINK or a subclass.
            if (apartment == null)
                return (MEDICALCARD_ARCHIVE_MOVEMENT_LINK)BaseObject.GetInstance(_Entity, isNew);
            else
                return (MEDICALCARD_ARCHIVE_MOVEMENT_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение экземпляра объекта, если объект не определен
        /// в текущий иерархии (Apartment), то будет найден ближайший.
        /// Экземпляр объекта не будет готов к сохранению и гарантированно не будет перезаписано(dirty), но возможно будет содержать ошибочные данные.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контекст объекта, если не задан будет перебор по жизниным циклам с начала в конец по вызову</param>
        public static MEDICALCARD_ARCHIVE_MOVEMENT_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload, and a call with no arguments does too.
            // Only non-bool keys reach this lookup.
            if (apartment == null)
                return (MEDICALCARD_ARCHIVE_MOVEMENT_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MEDICALCARD_ARCHIVE_MOVEMENT_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Methods
        #endregion

    }/// Подготовка к отправке в архив
    // атрибут: MedicalcardArchivePrepareID - Первичный ключ

    [Serializable()]
    public class MEDICALCARD_ARCHIVE_PREPARE : AKUZDataObject
    {

        #region Constants

        /// <summary>
        /// Статическое имя аттрибута MedicalcardArchivePrepareID
        /// </summary>
        public const string aMedicalcardArchivePrepareID = "MedicalcardArchivePrepareID";

        public static readonly StepString siaMedicalcardArchivePrepareID = new StepString(aMedicalcardArchivePrepareID);

        /// <summary>
        /// Статическое имя аттрибута CreationDateTime
        /// </summary>
        public const string aCreationDateTime = "CreationDateTime";

        public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);

        /// <summary>
        /// Статическое имя аттрибута AcceptionDateTime
        /// </summary>
        public const string aAcceptionDateTime = "AcceptionDateTime";

        public static readonly StepString siaAcceptionDateTime = new StepString(aAcceptionDateTime);

        /// <summary>
        /// Статическое имя ссылки Post
        /// </summary>
        public const string pPost = "Post";

        public static readonly StepString sipPost = new StepString(pPost);

        /// <summary>
        /// Статическое имя ссылки Division
        /// </summary>
        public const string pDivision = "Division";

        public static readonly StepString sipDivision = new StepString(pDivision);

        /// <summary>
        /// Статическое имя ссылки CreatedByUser
        /// </summary>
        public const string pCreatedByUser = "CreatedByUser";

        public static readonly StepString sipCreatedByUser = new StepString(pCreatedByUser);

        /// <summary>
        /// Статическое имя ссылки AcceptedByUser
        /// </summary>
        public const string pAcceptedByUser = "AcceptedByUser";

        public static readonly StepString sipAcceptedByUser = new StepString(pAcceptedByUser);

        /// <summary>
        /// Статическое имя коллекции MedicalcardArchiveMovementLinks
        /// </summary>
        public const string cMedicalcardArchiveMovementLinks = "MedicalcardArchiveMovementLinks";

        public static readonly StepString sicMedicalcardArchiveMovementLinks = new StepString(cMedicalcardArchiveMovementLinks);

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Подготовка к отправке в архив";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.MEDICALCARD_ARCHIVE_PREPARE";

        #endregion

        #region Constructors

        /// <summary>
        /// Инициализация без параметров
        /// </summary>
        public MEDICALCARD_ARCHIVE_PREPARE() : base(_Entity) { }

        /// <summary>
        /// Инициализация не базового класса
        /// </summary>
        /// <param name="DataName">Имя таблицы базы данных</param>
        protected MEDICALCARD_ARCHIVE_PREPARE(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Инициализация базового класса
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст объекта</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected MEDICALCARD_ARCHIVE_PREPARE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Базовый конструктор для сериализации
        /// </summary>
        /// <param name="info">Информация для сериализации/десериализации объекта</param>
        /// <param name="context">Контекст процесса сериализации/десериализации</param>
        protected MEDICALCARD_ARCHIVE_PREPARE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion

        #region Overrides

        /// <summary>
        /// This must construct this class, so objects made through this path are
        /// MEDICALCARD_ARCHIVE_PREPARE. A subclass that does not override it gets this class from
        /// it.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MEDICALCARD_ARCHIVE_PREPARE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The current DataName is passed on, so a copy keeps the data name of the instance it
            // came from.
            return new MEDICALCARD_ARCHIVE_PREPARE(DataName);
        }
        #endregion

        #region

        public GuidField MedicalcardArchivePrepareID
        {
            // A described field of another type under this name makes the cast throw
            // InvalidCastException.
            get { return (GuidField)Fields[aMedicalcardArchivePrepareID]; }
        }

        public DateTimeField CreationDateTime
        {
            get { return (DateTimeField)Fields[aCreationDateTime]; }
        }

        public DateTimeField AcceptionDateTime
        {
            get { return (DateTimeField)Fields[aAcceptionDateTime]; }
        }/// <summary>
        /// Должность лица, делающего запрос на архивирование карты
        /// </summary>

        public POST Post
        {
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }/// <summary>
        /// Подразделение, делающее запрос на архивирование карт. Например, Приемное.
        /// </summary>

        public DIVISION Division
        {
            get { return (DIVISION)Fields[pDivision].Value; }
            set { Fields[pDivision].Value = value; }
        }/// <summary>
        /// Пользователь, делающий запрос на архивирование карты
        /// </summary>

        public USERS CreatedByUser
        {
            // This reference and AcceptedByUser are both typed USERS and stored under separate
            // names, so the creator and the accepting archive user are kept apart.
            get { return (USERS)Fields[pCreatedByUser].Value; }
            set { Fields[pCreatedByUser].Value = value; }
        }/// <summary>
        /// Лицо в архиве, подтвердившее запрос
        /// </summary>
        public USERS AcceptedByUser
        {
            get { return (USERS)Fields[pAcceptedByUser].Value; }
            set { Fields[pAcceptedByUser].Value = value; }
        }/// <summary>
        /// История перемещения карты: первый элемент - отделение отправитель, последний элемент - архивариус получатель
        /// </summary>

        public ChildList MedicalcardArchiveMovementLinks
        {
            // The field itself is the collection. Code that takes the sending ward from the first
            // item and the receiving archivist from the last depends on this order.
            get { return (ChildList)Fields[cMedicalcardArchiveMovementLinks]; }
        }

        /// <summary>
        /// Получение экземпляра объекта, если объект не определен
        /// в текущий иерархии (Apartment), то будет найден ближайший.
        /// Экземпляр объекта будет подготовлен к сохранению (Необходимо обязательно заполнить все обязательные  аттрибуты)
        /// </summary>
        /// <param name="isNew">Новый объект, для дальнейшего сохранения (ready to save).</param>
        /// <param name="apartment">Контекст объекта, если не задан будет перебор по жизниным циклам с начала в конец по вызову</param>
        public static MEDICALCARD_ARCHIVE_PREPARE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // The result is cast to this class, so _Entity must resolve to
            // MEDICALCARD_ARCHIVE_PREPARE or a subclass. With no apartment, the lookup goes
            // through BaseObject.
            if (apartment == null)
                return (MEDICALCARD_ARCHIVE_PREPARE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (MEDICALCARD_ARCHIVE_PREPARE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение экземпляра объекта, если объект не определен
        /// в текущий иерархии (Apartment), то будет найден ближайший.
        /// Экземпляр объекта не будет готов к сохранению и гарантированно не будет перезаписано(dirty), но возможно будет содержать ошибочные данные.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контекст объекта, если не задан будет перебор по жизниным циклам с начала в конец по вызову</param>
        public static MEDICALCARD_ARCHIVE_PREPARE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload, and a call with no arguments does too.
            // Only non-bool keys reach this lookup.
            if (apartment == null)
                return (MEDICALCARD_ARCHIVE_PREPARE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MEDICALCARD_ARCHIVE_PREPARE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Methods
        #endregion

    }
}
