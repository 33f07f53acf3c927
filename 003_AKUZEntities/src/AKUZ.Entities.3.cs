using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;


namespace AKUZ.Entities
{
	/// <summary>
	/// Журнал выдачи документов
	/// </summary>
	[Serializable]
	public class EXAMINATION_JOURNAL : AKUZDataObject
	{
		/// <summary>
		/// The StepString is built from a const declared on the next line. Consts are fixed at
		/// compile time, so this order is valid for every pair in these classes.
		/// </summary>
		public static readonly StepString siaExaminationJournalID = new StepString(aExaminationJournalID);
		/// <summary>
		/// This string is the attribute key used by Fields[...]. Renaming it without renaming the
		/// attribute breaks every property that reads it.
		/// </summary>
		public const string aExaminationJournalID = "ExaminationJournalID";

		public static readonly StepString siaSeria = new StepString(aSeria);
		public const string aSeria = "Seria";

		public static readonly StepString siaNumber = new StepString(aNumber);
		public const string aNumber = "Number";

		public static readonly StepString siaFIO = new StepString(aFIO);
		public const string aFIO = "FIO";

		public static readonly StepString siaBirthDate = new StepString(aBirthDate);
		public const string aBirthDate = "BirthDate";

		public static readonly StepString siaWebServiceName = new StepString(aWebServiceName);
		public const string aWebServiceName = "WebServiceName";

		public static readonly StepString siaPublicationDateTime = new StepString(aPublicationDateTime);
		public const string aPublicationDateTime = "PublicationDateTime";

		public static readonly StepString siaExcludeDocument = new StepString(aExcludeDocument);
		public const string aExcludeDocument = "ExcludeDocument";

		public static readonly StepString sipBranch = new StepString(pBranch);
		public const string pBranch = "Branch";

		public static readonly StepString sipPublicator = new StepString(pPublicator);
		public const string pPublicator = "Publicator";

		public static readonly StepString sipExcluder = new StepString(pExcluder);
		public const string pExcluder = "Excluder";

		/// <summary>
		/// An l-prefixed key, unlike the p-prefixed ones. It is still read through Value, the same
		/// way as the references.
		/// </summary>
		public static readonly StepString silExaminationJournalFile = new StepString(lExaminationJournalFile);
		public const string lExaminationJournalFile = "ExaminationJournalFile";

		public const string ObjectDescription = "Журнал выдачи документов";
		/// <summary>
		/// The entity name passed to the base constructor and to every GetInstance call. It must
		/// match the registered entity, or the casts in GetInstance fail.
		/// </summary>
		public const string _Entity = "AKUZ.EXAMINATION_JOURNAL";

		#region Constructors

		/// <summary>
		/// The public constructor always binds this instance to _Entity. Subclasses pass their own
		/// name through the protected constructor.
		/// </summary>
		public EXAMINATION_JOURNAL () : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор наследников объекта
		/// </summary>
		protected EXAMINATION_JOURNAL( string DataName) : base( DataName)
		{
		}

		/// <summary>
		/// Этот конструктор должен быть определен в каждом из наследников объекта как protected.
		/// В нем доолжно быть определение того объекта, который будет создаваться при спуске мастер-таблицы
		/// </summary>
		protected EXAMINATION_JOURNAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		protected EXAMINATION_JOURNAL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Factory methods

		/// <summary>
		/// Создание экземпляра объекта, соответствующего описанию при клонировании
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete type so objects the base class creates for this description
			// are EXAMINATION_JOURNAL, not the base type.
			return new EXAMINATION_JOURNAL(od, apartment, pkValue);
		}

		/// <summary>
		/// Создание экземпляра объекта без дополнительных параметров
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed through rather than _Entity, so a copy of a subclass instance
			// keeps the subclass entity name.
			return new EXAMINATION_JOURNAL(DataName);
		}
		#endregion

		#region Probably, generated properties. Maybe your changes will be overwritten. Please, check.

		/// <summary>
		/// Первичный ключ объекта
		/// </summary>
		public GuidField ExaminationJournalID {
			get {
				// Scalar properties return the field object itself, not its value. Read and write
				// through the field, and test emptiness with IsNull. A field of another type makes
				// the cast throw InvalidCastException.
				return (GuidField)Fields[aExaminationJournalID];
			}
		}

		/// <summary>
		/// Серия
		/// </summary>
		public StringField Seria {
			get {
				return (StringField)Fields[aSeria];
			}
		}

		/// <summary>
		/// Номер
		/// </summary>
		public IntField Number {
			get {
				return (IntField)Fields[aNumber];
			}
		}

		/// <summary>
		/// ФИО
		/// </summary>
		public StringField FIO {
			get {
				return (StringField)Fields[aFIO];
			}
		}

		/// <summary>
		/// Дата рождения
		/// </summary>
		public DateTimeField BirthDate {
			get {
				return (DateTimeField)Fields[aBirthDate];
			}
		}

		/// <summary>
		/// Наименование минздрава, в котором опубликовалась карта ДВН
		/// </summary>
		public StringField WebServiceName {
			get {
				return (StringField)Fields[aWebServiceName];
			}
		}

		/// <summary>
		/// Дата и Время документа в УКМ
		/// </summary>
		public DateTimeField PublicationDateTime {
			get {
				return (DateTimeField)Fields[aPublicationDateTime];
			}
		}

		/// <summary>
		/// Дата и время исключения карты ДВН в УКМ
		/// </summary>
		public DateTimeField ExcludeDocument {
			get {
				return (DateTimeField)Fields[aExcludeDocument];
			}
		}

		/// <summary>
		/// Филиал, в котором опубликовалась карта ДВН
		/// </summary>
		public BRANCH Branch {
			get {
				// Reference properties unwrap Value. An unset reference gives a null Value, and
				// casting null yields null, which is what the Excluder == null checks rely on.
				return (BRANCH)Fields[pBranch].Value;
			}
			set {
				// Writing goes through the field's Value, so the base object sees the change the
				// same way as any other field edit.
				Fields[pBranch].Value = value;
			}
		}

		/// <summary>
		/// Медицинский работник, который опубликовал запись ДВН
		/// </summary>
		public POST Publicator {
			get {
				return (POST)Fields[pPublicator].Value;
			}
			set {
				Fields[pPublicator].Value = value;
			}
		}

		/// <summary>
		/// Медицинский работник, который исключил запись ДВН
		/// </summary>
		public POST Excluder {
			get {
				return (POST)Fields[pExcluder].Value;
			}
			set {
				Fields[pExcluder].Value = value;
			}
		}

		/// <summary>
		/// Файл выгрузки журнала
		/// </summary>
		public EXAMINATION_JOURNAL_FILE ExaminationJournalFile {
			get {
				return (EXAMINATION_JOURNAL_FILE)Fields[lExaminationJournalFile].Value;
			}
			set {
				Fields[lExaminationJournalFile].Value = value;
			}
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Инстанцировать объект используя конструктор по умолчанию и поместить созданный объект в квартиру
		/// В случае отсутствия ссылки на квартиру создание объекта происходит с использованием квартиры по умолчанию
		/// </summary>
		/// <param name="isNew">Создать новый объект (true) не ожидая поступления данных или существующий (false)</param>
		/// <param name="apartment">Указатель на квартиру или null, если использовать значение квартиры по умолчанию</param>
		public static new EXAMINATION_JOURNAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes creation through BaseObject.GetInstance and the default
			// apartment. Otherwise the object is placed in the given apartment.
			if(apartment == null)
			{
				// The cast throws InvalidCastException if the entity name resolves to an object of
				// another type.
				return (EXAMINATION_JOURNAL)BaseObject.GetInstance(_Entity, isNew);
			}
			return (EXAMINATION_JOURNAL)apartment.GetInstance(_Entity , isNew);
		}

		/// <summary>
		/// Инстанцировать объект используя конструктор по умолчанию и значение первичного ключа, поместив созданный объект в квартиру
		/// В случае отсутствия начения первичного ключа будет создан объект с уникальным первичным ключом
		/// В случае отсутствия ссылки на квартиру создание объекта происходит с использованием квартиры по умолчанию
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Указатель на квартиру или null, если использовать значение квартиры по умолчанию</param>
		public static new EXAMINATION_JOURNAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				// A null primaryKey is passed through as is. The summary above describes the
				// result as a new object with a unique key.
				return (EXAMINATION_JOURNAL)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (EXAMINATION_JOURNAL)apartment.GetInstance(_Entity , primaryKey);
		}
		#endregion
		#region RequiredAttribute validation context required attributes

		/// <summary>
		/// Withdrawal fields join the required set only when the context is a ValidationContext;
		/// every other context gets only the base set unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base set is extended, not replaced, so requirements declared higher up the
			// hierarchy still apply.
			PathsCollection attrs = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				// Excluder and ExcludeDocument are added as one PathsCollection, not as two
				// separate entries, because the pair is only meaningful together.
				attrs.Add(new PathsCollection { sipExcluder, siaExcludeDocument });
			}
			return attrs;
		}
		#endregion
		#region Validate
		/// <summary>
		/// Enforces the both-or-neither rule for withdrawal. No withdrawal data at all passes, and
		/// so do both fields filled. Only a half-filled pair is an error.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors found by the base class are kept and this method adds to them, so one call
			// reports every failure.
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);
			// Если указана дата исключения документа, то должен быть указан врач, исключивший документ.

			if(!ExcludeDocument.IsNull && Excluder == null)
			{
				// The error goes on the field that is missing. With a date but no doctor, the
				// message appears on Excluder, not on the date.
				validateErrors[this, sipExcluder] = "Обязательное поле";
			}

			// Если указан врач, исключивший документ, то должна быть указана дата исключения документа.
			if(Excluder != null && ExcludeDocument.IsNull)
			{
				// This mirrors the check above. With a doctor but no date, the message appears on
				// ExcludeDocument.
				validateErrors[this, siaExcludeDocument] = "Обязательное поле";
			}

			// The collection is returned even when empty. Callers decide validity from its
			// contents.
			return validateErrors;
		}
		#endregion
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Организация, сотрудники которой проходят медосмотр
	/// </summary>
	[Serializable]
	public class EXAMINATION_ORG : AKUZDataObject
	{
		public static readonly StepString siaExaminationOrgID = new StepString(aExaminationOrgID);
		public const string aExaminationOrgID = "ExaminationOrgID";

		public static readonly StepString sipOrgContract = new StepString(pOrgContract);
		public const string pOrgContract = "OrgContract";

		public static readonly StepString sipExaminationType = new StepString(pExaminationType);
		public const string pExaminationType = "ExaminationType";

		/// <summary>
		/// A c-prefixed key marks a child collection. Its property returns the field cast to
		/// ChildList, not a Value.
		/// </summary>
		public static readonly StepString sicExaminationPatients = new StepString(cExaminationPatients);
		public const string cExaminationPatients = "ExaminationPatients";

		public const string ObjectDescription = "Организация, сотрудники которой проходят медосмотр";
		public const string _Entity = "AKUZ.EXAMINATION_ORG";

		#region Constructors

		public EXAMINATION_ORG () : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор наследников объекта
		/// </summary>
		protected EXAMINATION_ORG( string DataName) : base( DataName)
		{
		}

		/// <summary>
		/// Этот конструктор должен быть определен в каждом из наследников объекта как protected.
		/// В нем доолжно быть определение того объекта, который будет создаваться при спуске мастер-таблицы
		/// </summary>
		protected EXAMINATION_ORG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		protected EXAMINATION_ORG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Factory methods

		/// <summary>
		/// Создание экземпляра объекта, соответствующего описанию при клонировании
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EXAMINATION_ORG(od, apartment, pkValue);
		}

		/// <summary>
		/// Создание экземпляра объекта без дополнительных параметров
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EXAMINATION_ORG(DataName);
		}
		#endregion

		#region Probably, generated properties. Maybe your changes will be overwritten. Please, check.

		/// <summary>
		/// Первичный ключ объекта
		/// </summary>
		public GuidField ExaminationOrgID {
			get {
				return (GuidField)Fields[aExaminationOrgID];
			}
		}

		/// <summary>
		/// Контракт организации на проведение медосмотра
		/// </summary>
		public ORG_CONTRACT OrgContract {
			get {
				return (ORG_CONTRACT)Fields[pOrgContract].Value;
			}
			set {
				Fields[pOrgContract].Value = value;
			}
		}

		/// <summary>
		/// Вид медосмотра
		/// </summary>
		public EXAMINATION_TYPE ExaminationType {
			get {
				return (EXAMINATION_TYPE)Fields[pExaminationType].Value;
			}
			set {
				Fields[pExaminationType].Value = value;
			}
		}

		/// <summary>
		/// Список сотрудников, проходящих осмотр
		/// </summary>
		public ChildList ExaminationPatients {
			get {
				// The list belongs to this organization object. It is reached through the field
				// and never through a separate lookup.
				return (ChildList)Fields[cExaminationPatients];
			}
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Инстанцировать объект используя конструктор по умолчанию и поместить созданный объект в квартиру
		/// В случае отсутствия ссылки на квартиру создание объекта происходит с использованием квартиры по умолчанию
		/// </summary>
		/// <param name="isNew">Создать новый объект (true) не ожидая поступления данных или существующий (false)</param>
		/// <param name="apartment">Указатель на квартиру или null, если использовать значение квартиры по умолчанию</param>
		public static new EXAMINATION_ORG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (EXAMINATION_ORG)BaseObject.GetInstance(_Entity, isNew);
			}
			return (EXAMINATION_ORG)apartment.GetInstance(_Entity , isNew);
		}

		/// <summary>
		/// Инстанцировать объект используя конструктор по умолчанию и значение первичного ключа, поместив созданный объект в квартиру
		/// В случае отсутствия начения первичного ключа будет создан объект с уникальным первичным ключом
		/// В случае отсутствия ссылки на квартиру создание объекта происходит с использованием квартиры по умолчанию
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Указатель на квартиру или null, если использовать значение квартиры по умолчанию</param>
		public static new EXAMINATION_ORG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (EXAMINATION_ORG)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (EXAMINATION_ORG)apartment.GetInstance(_Entity , primaryKey);
		}
		#endregion
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Прочий медицинский осмотр
	/// </summary>
	[Serializable]
	public class EXAMINATION_OTHER : EXAMINATION_BASE
	{
		/// <summary>
		/// This type adds no attributes or validation of its own. All of its data comes from
		/// EXAMINATION_BASE, and only _Entity distinguishes it.
		/// </summary>
		public const string ObjectDescription = "Прочий медицинский осмотр";
		/// <summary>
		/// GetInstance in this class creates objects by this name, so it must stay distinct from
		/// the other checkup entity names.
		/// </summary>
		public const string _Entity = "AKUZ.EXAMINATION_OTHER";

		#region Constructors

		public EXAMINATION_OTHER () : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор наследников объекта
		/// </summary>
		protected EXAMINATION_OTHER( string DataName) : base( DataName)
		{
		}

		/// <summary>
		/// Этот конструктор должен быть определен в каждом из наследников объекта как protected.
		/// В нем доолжно быть определение того объекта, который будет создаваться при спуске мастер-таблицы
		/// </summary>
		protected EXAMINATION_OTHER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		protected EXAMINATION_OTHER(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Factory methods

		/// <summary>
		/// Создание экземпляра объекта, соответствующего описанию при клонировании
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EXAMINATION_OTHER(od, apartment, pkValue);
		}

		/// <summary>
		/// Создание экземпляра объекта без дополнительных параметров
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EXAMINATION_OTHER(DataName);
		}
		#endregion

		#region Static Methods

		/// <summary>
		/// Инстанцировать объект используя конструктор по умолчанию и поместить созданный объект в квартиру
		/// В случае отсутствия ссылки на квартиру создание объекта происходит с использованием квартиры по умолчанию
		/// </summary>
		/// <param name="isNew">Создать новый объект (true) не ожидая поступления данных или существующий (false)</param>
		/// <param name="apartment">Указатель на квартиру или null, если использовать значение квартиры по умолчанию</param>
		public static new EXAMINATION_OTHER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (EXAMINATION_OTHER)BaseObject.GetInstance(_Entity, isNew);
			}
			return (EXAMINATION_OTHER)apartment.GetInstance(_Entity , isNew);
		}

		/// <summary>
		/// Инстанцировать объект используя конструктор по умолчанию и значение первичного ключа, поместив созданный объект в квартиру
		/// В случае отсутствия начения первичного ключа будет создан объект с уникальным первичным ключом
		/// В случае отсутствия ссылки на квартиру создание объекта происходит с использованием квартиры по умолчанию
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Указатель на квартиру или null, если использовать значение квартиры по умолчанию</param>
		public static new EXAMINATION_OTHER GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (EXAMINATION_OTHER)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (EXAMINATION_OTHER)apartment.GetInstance(_Entity , primaryKey);
		}
		#endregion
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Документы, которые принёс пациент
	/// </summary>
	[Serializable]
	public class EXAMINATION_OWNED_DOCS : AKUZDataObject
	{

		#region Owned static enum
		/// <summary>
		/// The only values defined here for the Owned choice field. Compare Owned against these
		/// constants instead of integer literals.
		/// </summary>
		public static class _Owned			{
			public const int _1 = 1;
			public const int _0 = 0;
		}
		#endregion

		public static readonly StepString siaExaminationOwnedDocsID = new StepString(aExaminationOwnedDocsID);
		public const string aExaminationOwnedDocsID = "ExaminationOwnedDocsID";

		public static readonly StepString siaDate = new StepString(aDate);
		public const string aDate = "Date";

		public static readonly StepString siaComment = new StepString(aComment);
		public const string aComment = "Comment";

		/// <summary>
		/// A ch-prefixed key marks a choice field. Its allowed values are the ones in _Owned.
		/// </summary>
		public static readonly StepString sichOwned = new StepString(chOwned);
		public const string chOwned = "Owned";

		public static readonly StepString sipExaminationBase = new StepString(pExaminationBase);
		public const string pExaminationBase = "ExaminationBase";

		public static readonly StepString sipExaminationDocs = new StepString(pExaminationDocs);
		public const string pExaminationDocs = "ExaminationDocs";

		public const string ObjectDescription = "Документы, которые принёс пациент";
		public const string _Entity = "AKUZ.EXAMINATION_OWNED_DOCS";

		#region Constructors

		public EXAMINATION_OWNED_DOCS () : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор наследников объекта
		/// </summary>
		protected EXAMINATION_OWNED_DOCS( string DataName) : base( DataName)
		{
		}

		/// <summary>
		/// Этот конструктор должен быть определен в каждом из наследников объекта как protected.
		/// В нем доолжно быть определение того объекта, который будет создаваться при спуске мастер-таблицы
		/// </summary>
		protected EXAMINATION_OWNED_DOCS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		protected EXAMINATION_OWNED_DOCS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Factory methods

		/// <summary>
		/// Создание экземпляра объекта, соответствующего описанию при клонировании
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EXAMINATION_OWNED_DOCS(od, apartment, pkValue);
		}

		/// <summary>
		/// Создание экземпляра объекта без дополнительных параметров
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EXAMINATION_OWNED_DOCS(DataName);
		}
		#endregion

		#region Probably, generated properties. Maybe your changes will be overwritten. Please, check.

		/// <summary>
		/// Первичный ключ объекта
		/// </summary>
		public GuidField ExaminationOwnedDocsID {
			get {
				return (GuidField)Fields[aExaminationOwnedDocsID];
			}
		}

		/// <summary>
		/// Дата принесения справки пациентом
		/// </summary>
		public DateTimeField Date {
			get {
				return (DateTimeField)Fields[aDate];
			}
		}

		/// <summary>
		/// Комментарий к принной справке
		/// </summary>
		public StringField Comment {
			get {
				return (StringField)Fields[aComment];
			}
		}

		/// <summary>
		/// Есть ли все справки
		/// </summary>
		public ChoiceField Owned {
			get {
				// Holds one of the _Owned values, or nothing when unset. Check IsNull before
				// reading it.
				return (ChoiceField)Fields[chOwned];
			}
		}

		/// <summary>
		/// Запись о прохождении медосмотра
		/// </summary>
		public EXAMINATION_BASE ExaminationBase {
			// Typed as EXAMINATION_BASE, so any checkup record derived from it can be linked,
			// EXAMINATION_OTHER included.
			get {
				return (EXAMINATION_BASE)Fields[pExaminationBase].Value;
			}
			set {
				Fields[pExaminationBase].Value = value;
			}
		}

		/// <summary>
		/// Справка о прохождении медосмотра
		/// </summary>
		public EXAMINATION_DOCS ExaminationDocs {
			get {
				return (EXAMINATION_DOCS)Fields[pExaminationDocs].Value;
			}
			set {
				Fields[pExaminationDocs].Value = value;
			}
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Инстанцировать объект используя конструктор по умолчанию и поместить созданный объект в квартиру
		/// В случае отсутствия ссылки на квартиру создание объекта происходит с использованием квартиры по умолчанию
		/// </summary>
		/// <param name="isNew">Создать новый объект (true) не ожидая поступления данных или существующий (false)</param>
		/// <param name="apartment">Указатель на квартиру или null, если использовать значение квартиры по умолчанию</param>
		public static new EXAMINATION_OWNED_DOCS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (EXAMINATION_OWNED_DOCS)BaseObject.GetInstance(_Entity, isNew);
			}
			return (EXAMINATION_OWNED_DOCS)apartment.GetInstance(_Entity , isNew);
		}

		/// <summary>
		/// Инстанцировать объект используя конструктор по умолчанию и значение первичного ключа, поместив созданный объект в квартиру
		/// В случае отсутствия начения первичного ключа будет создан объект с уникальным первичным ключом
		/// В случае отсутствия ссылки на квартиру создание объекта происходит с использованием квартиры по умолчанию
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Указатель на квартиру или null, если использовать значение квартиры по умолчанию</param>
		public static new EXAMINATION_OWNED_DOCS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (EXAMINATION_OWNED_DOCS)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (EXAMINATION_OWNED_DOCS)apartment.GetInstance(_Entity , primaryKey);
		}
		#endregion
	}
}
