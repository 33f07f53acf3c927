using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using System.Runtime.CompilerServices;

namespace AKUZ.Entities
{
	/// <summary>
	/// Закрытие листа нетрудоспособности
	/// </summary>
	[Serializable]
	public partial class MEDICAL_CERTIFICATE_CLOSE : MEDICAL_RECORD
	{
		
		/// <summary>
		/// Дата закрытия
		/// </summary>
		public const string aDateClose = "DateClose";
		
		/// <summary>
		/// Дата выхода на работу
		/// </summary>
		public const string aWorkDate = "WorkDate";
		
		/// <summary>
		/// Номер последующего ЛН
		/// </summary>
		public const string aNextMedCertNumber = "NextMedCertNumber";
		
		/// <summary>
		/// Результат ЛН
		/// </summary>
		public const string chMedCertResult = "MedCertResult";
		
		/// <summary>
		/// Закрывающий ЛН
		/// </summary>
		public const string pMedicalCertificate = "MedicalCertificate";
		
		/// <summary>
		/// Последующий ЛН
		/// </summary>
		public const string lNextMedicalCertificate = "NextMedicalCertificate";
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Закрытие листа нетрудоспособности";
		
		/// <summary>
		/// Внутреннее имя объекта
		/// </summary>
		public new const string _Entity = "AKUZ.MEDICAL_CERTIFICATE_CLOSE";
		
		/// <summary>
		/// CloseSignContext
		/// </summary>
		public const string CloseSignContext = "MedcertCloseSignContext";
		
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_CLOSE"/>
		/// </summary>
		public MEDICAL_CERTIFICATE_CLOSE() : 
				base("AKUZ.MEDICAL_CERTIFICATE_CLOSE") {
		}
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_CLOSE"/>
		/// </summary>
		/// <param name="DataName">Внутреннее имя объекта</param>
		protected MEDICAL_CERTIFICATE_CLOSE(string DataName) : base(DataName) {
		}
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_CLOSE"/>
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Апартамент в котором храняться данные объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		protected MEDICAL_CERTIFICATE_CLOSE(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_CLOSE"/>
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected MEDICAL_CERTIFICATE_CLOSE(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}
		
		/// <summary>
		/// Создает реальный экземпляр объекта
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			// The framework creates typed instances through this factory. Returning this class
			// keeps the typed field properties and the validation overrides active for loaded
			// records.
			return new MEDICAL_CERTIFICATE_CLOSE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает реальный экземпляр объекта
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject() {
			// Reuses the current DataName rather than the fixed entity name, so an instance built
			// with a different name keeps it in its copies.
			return new MEDICAL_CERTIFICATE_CLOSE(base.DataName);
		}
		
		/// <summary>
		/// Дата закрытия
		/// </summary>
		public DateTimeField DateClose {
			get {
				// The cast requires the object description to declare this attribute as a date
				// field. Any other field type throws InvalidCastException here.
				return ((DateTimeField)(base.Fields[aDateClose]));
			}
		}
		
		/// <summary>
		/// Дата выхода на работу
		/// </summary>
		public DateTimeField WorkDate {
			get {
				return ((DateTimeField)(base.Fields[aWorkDate]));
			}
		}
		
		/// <summary>
		/// Номер последующего ЛН
		/// </summary>
		public StringField NextMedCertNumber {
			get {
				return ((StringField)(base.Fields[aNextMedCertNumber]));
			}
		}
		
		/// <summary>
		/// Результат ЛН
		/// </summary>
		public ChoiceField MedCertResult {
			get {
				return ((ChoiceField)(base.Fields[chMedCertResult]));
			}
		}
		
		/// <summary>
		/// Закрывающий ЛН
		/// </summary>
		public MEDICAL_CERTIFICATE MedicalCertificate {
			get {
				// Reads the referenced certificate through the field's Value. The cast throws if
				// the field holds an object of another type.
				return ((MEDICAL_CERTIFICATE)(base.Fields[pMedicalCertificate].Value));
			}
			set {
				base.Fields[pMedicalCertificate].Value = value;
			}
		}
		
		/// <summary>
		/// Последующий ЛН
		/// </summary>
		public MEDICAL_CERTIFICATE NextMedicalCertificate {
			get {
				return ((MEDICAL_CERTIFICATE)(base.Fields[lNextMedicalCertificate].Value));
			}
			set {
				base.Fields[lNextMedicalCertificate].Value = value;
			}
		}
		
		/// <summary>
		/// Создает новый или возвращает существующий объект типа <see cref="MEDICAL_CERTIFICATE_CLOSE"/>
		/// </summary>
		/// <param name="isNew">Создать новый или вернуть существующий объект из кеша данных</param>
		/// <param name="apartment">Апартамент для данных объекта; если null - используется ApartmentForAllData</param>
		/// <returns>Экземпляр объекта <see cref="MEDICAL_CERTIFICATE_CLOSE"/></returns>
		public static MEDICAL_CERTIFICATE_CLOSE GetInstance(bool isNew=true, Apartment apartment=null) {
			// With no apartment given, the object comes from the global data store configured on
			// BaseObject. That store must be configured before the first call. The cast throws if
			// the entity name resolves to another type.
			if (apartment == null) {
				return ((MEDICAL_CERTIFICATE_CLOSE)(BaseObject.GetInstance(_Entity, isNew)));
			}
			return ((MEDICAL_CERTIFICATE_CLOSE)(apartment.GetInstance(_Entity, isNew)));
		}
		
		/// <summary>
		/// Получения экземпляра объекта типа <see cref="MEDICAL_CERTIFICATE_CLOSE"/> по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Данные об апартаменте в котором храняться данные объекта</param>
		/// <returns>Данные требуемого объекта</returns>
		/// <remarks>
		/// Объект будет получен в апартаменте который задается первым параметром - apartment. Если 
		/// значение параметра не было определено(null), то объект будет прочитан из апартамента
		/// ApartmentForAllData. Эти данные хранятся в классе <see cref="BaseObject"/>.
		/// Конфигурируется расположение экземпляра апартамента с помощью вызова метода 
		/// <see cref="BaseObject.ConfigureApartmentForAllData(Apartment)"/> 
		/// <example>Пример, инициализации апартамента в котором будет храниться глобальные данные:
		/// <code>
		///     void CreateApartmentForAllData()
		///     {
		///         DMC.MSSQLApartment _SrorageData = new DMC.MSSQLApartment();
		///         _SrorageData.Setting.BaseURI = ConfigurationManager.AppSettings[ "SERVER0" ];
		///         _SrorageData.Setting.Server = ConfigurationManager.AppSettings[ "SERVER" ];
		///         _SrorageData.Setting.Database = ConfigurationManager.AppSettings[ "DB_REG" ];
		///         _SrorageData.Setting.UserID = ConfigurationManager.AppSettings[ "USER_NAME" ];
		///         _SrorageData.Setting.Password = ConfigurationManager.AppSettings[ "USER_PASSW" ];
		/// 
		///         BaseObject.ConfigureApartmentForAllData( _SrorageData );
		/// 
		///         _SrorageData.Open();
		///     }
		/// </code>
		/// </example>
		/// </remarks>
		public static MEDICAL_CERTIFICATE_CLOSE GetInstance(object primaryKey, Apartment apartment=null) {
			// Lookup by primary key follows the same rule: a null apartment means the global store
			// configured on BaseObject.
			if (apartment == null) {
				return ((MEDICAL_CERTIFICATE_CLOSE)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			return ((MEDICAL_CERTIFICATE_CLOSE)(apartment.GetInstance(_Entity, primaryKey)));
		}
		
		/// <summary>
		/// Automatic initialize object
		/// </summary>
		protected override void Initialize() {
			// The base initializer runs first, so the default date set after it takes precedence
			// over any value the base assigns.
			base.Initialize();
			// .Date drops the time of day, so DateClose holds midnight of the current local day.
			// For example, opening the record at 14:35 stores 00:00 of that date. The print log
			// and the fund submission instead keep the full time.
			DateClose.Value = LocalConfiguration.GetDateTime().Date;
		}
		
		/// <summary>
		/// Данные удовлетворяют требованиям данного класса
		/// </summary>
		/// <param name="context">Контекст вызова</param>
		/// <returns>набор атрибутов, удовлетворяющие требованиям данного класса</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			// Starts from the base set so inherited required attributes stay in force. This
			// override only adds to it.
			PathsCollection _retValue = base.GetRequiredAttributes(context);
			if (context is MedicalCertificateSaveContext) {
				// The path goes through MedicalCertificate to its Post. Saving in a
				// MedicalCertificateSaveContext therefore expects the Post of the certificate
				// being closed to be filled, not just this record's own Post.
				_retValue.Add(new Path(sipMedicalCertificate, MEDICAL_RECORD.sipPost));
			}
			// In any ValidationContext, all three fields are listed as required, regardless of the
			// result. Whether each one actually produces an error is decided in InternalValidate
			// from the result code and the context name.
			if (context is ValidationContext) {
				_retValue.Add(new PathsCollection {
						sichMedCertResult,
						siaWorkDate,
						siaNextMedCertNumber
				}
				);
			}
			return _retValue;
		}
		
		/// <summary>
		/// Automatic validation object
		/// </summary>
		/// <param name="context">Validation context</param>
		/// <returns>Validation result</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection _retValue = base.InternalValidate(context);
			// The closing checks apply only when the validation context name equals
			// CloseSignContext. Other validations, such as an ordinary save, skip them and accept
			// an empty result.
			if (context.Context == CloseSignContext) {
				// A missing result is reported on its own. The WorkDate and number checks below
				// need a value to compare, so they are skipped in that case.
				if (MedCertResult.IsNull) {
					_retValue[this, sichMedCertResult] = "Обязательное поле";
				}
				else {
					// Any result other than 31, 35, 36 or 37 requires WorkDate, and this includes
					// 0, 32, 33 and 34. For example, result 32 with no WorkDate gets an error,
					// while result 35 with no WorkDate passes. These are the same four codes for
					// which FillStaticFields clears WorkDate, so the two methods must change
					// together.
					if ((MedCertResult.Value != 31) && (MedCertResult.Value != 35) 
							&& (MedCertResult.Value != 36) && (MedCertResult.Value != 37)) {
						if (WorkDate.IsNull) {
							_retValue[this, siaWorkDate] = "Обязательное поле";
						}
					}
					// Only results 31 and 37 require a follow-up certificate number. Result 37 is
					// in both lists: it needs NextMedCertNumber but not WorkDate. Result 31
					// behaves the same way. IsEmpty is tested here, so a blank string also fails.
					if ((MedCertResult.Value == 31) || (MedCertResult.Value == 37)) {
						if (NextMedCertNumber.IsEmpty) {
							_retValue[this, siaNextMedCertNumber] = "Обязательное поле";
						}
					}
				}
			}
			return _retValue;
		}
		
		/// <summary>
		/// These path objects are the keys used in error collections and required-attribute lists.
		/// Each wraps the matching attribute-name constant, so renaming a constant changes the path
		/// as well.
		/// </summary>
		public static readonly StepString siaDateClose = new StepString(aDateClose);
		
		public static readonly StepString siaWorkDate = new StepString(aWorkDate);
		
		public static readonly StepString siaNextMedCertNumber = new StepString(aNextMedCertNumber);
		
		public static readonly StepString sichMedCertResult = new StepString(chMedCertResult);
		
		public static readonly StepString sipMedicalCertificate = new StepString(pMedicalCertificate);
		
		public static readonly StepString silNextMedicalCertificate = new StepString(lNextMedicalCertificate);
		
		/// <summary>
		/// Derives dependent fields from the ones the user edited. It relies on WasEdited flags, so
		/// it must run before those flags are reset by saving.
		/// </summary>
		public void FillStaticFields() {
			// Post is refilled from the closed certificate only when the Post field was edited and
			// ended up null, so clearing it restores the certificate's value. MedicalCertificate
			// must be set before this runs, because its Post is read directly.
			if (base.Fields[MEDICAL_RECORD.sipPost].WasEdited && Post == null) {
				Post = MedicalCertificate.Post;
			}
			// This runs only when the result was edited in this session and is not null. An
			// unedited or null result leaves WorkDate and NextMedCertNumber exactly as they were
			// loaded.
			if (MedCertResult.WasEdited && !MedCertResult.IsNull) {
				// Clears WorkDate for exactly the four results that InternalValidate exempts from
				// the work-date rule, so no leftover date is stored for them. If a code is added
				// or removed here, update the check in InternalValidate to match.
				if (MedCertResult.Value == 31) {
					WorkDate.IsNull = true;
				}
				else if (MedCertResult.Value == 35) {
					WorkDate.IsNull = true;
				}
				else if (MedCertResult.Value == 36) {
					WorkDate.IsNull = true;
				}
				else if (MedCertResult.Value == 37) {
					WorkDate.IsNull = true;
				}
				// NextMedCertNumber is kept only for results 31 and 37, the two codes for which
				// InternalValidate requires it. Any other result wipes it, so switching from 31 to
				// 32 loses the number that was entered.
				if (MedCertResult.Value != 31 && MedCertResult.Value != 37) {
					NextMedCertNumber.IsNull = true;
				}
			}
			
		}
		
		/// <summary>
		/// Named copies of the result values that the validation and fill logic compare as literal
		/// numbers. Changing a value here does not change those checks.
		/// </summary>
		public static class _MedCertResult {
			public const int _0 = 0;
			public const int _31 = 31;
			public const int _32 = 32;
			public const int _33 = 33;
			public const int _34 = 34;
			public const int _35 = 35;
			public const int _36 = 36;
			public const int _37 = 37;
		}
	}


	/// <summary>
	/// Журнал использованных форм
	/// </summary>
	[Serializable]
	public class MEDICAL_CERTIFICATE_FORMS_CORRUPTION : AKUZDataObject
	{
		
		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aMedicalCertificateFormsCorruptionID = "MedicalCertificateFormsCorruptionID";
		
		/// <summary>
		/// Время печати
		/// </summary>
		public const string aPrintedDateTime = "PrintedDateTime";
		
		/// <summary>
		/// Номер формы
		/// </summary>
		public const string aFormNumber = "FormNumber";
		
		/// <summary>
		/// Серия
		/// </summary>
		public const string aPrintedObject = "PrintedObject";
		
		/// <summary>
		/// Тип бланка
		/// </summary>
		public const string chFormType = "FormType";
		
		/// <summary>
		/// Распечатанный документ
		/// </summary>
		public const string pMedicalCertificate = "MedicalCertificate";
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Журнал использованных форм";
		
		/// <summary>
		/// Внутреннее имя объекта
		/// </summary>
		public new const string _Entity = "AKUZ.MEDICAL_CERTIFICATE_FORMS_CORRUPTION";
		
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_FORMS_CORRUPTION"/>
		/// </summary>
		public MEDICAL_CERTIFICATE_FORMS_CORRUPTION() : 
				base("AKUZ.MEDICAL_CERTIFICATE_FORMS_CORRUPTION") {
		}
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_FORMS_CORRUPTION"/>
		/// </summary>
		/// <param name="DataName">Внутреннее имя объекта</param>
		protected MEDICAL_CERTIFICATE_FORMS_CORRUPTION(string DataName) : 
				base(DataName) {
		}
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_FORMS_CORRUPTION"/>
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Апартамент в котором храняться данные объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		protected MEDICAL_CERTIFICATE_FORMS_CORRUPTION(IObjectDescription od, Apartment apartment, 
				object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_FORMS_CORRUPTION"/>
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected MEDICAL_CERTIFICATE_FORMS_CORRUPTION(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}
		
		/// <summary>
		/// Создает реальный экземпляр объекта
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new MEDICAL_CERTIFICATE_FORMS_CORRUPTION(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает реальный экземпляр объекта
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject() {
			return new MEDICAL_CERTIFICATE_FORMS_CORRUPTION(base.DataName);
		}
		
		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField MedicalCertificateFormsCorruptionID {
			get {
				return ((GuidField)(base.Fields[aMedicalCertificateFormsCorruptionID]));
			}
		}
		
		/// <summary>
		/// Время печати
		/// </summary>
		public DateTimeField PrintedDateTime {
			get {
				return ((DateTimeField)(base.Fields[aPrintedDateTime]));
			}
		}
		
		/// <summary>
		/// Номер формы
		/// </summary>
		public StringField FormNumber {
			get {
				return ((StringField)(base.Fields[aFormNumber]));
			}
		}
		
		/// <summary>
		/// Серия
		/// </summary>
		public StringField PrintedObject {
			get {
				return ((StringField)(base.Fields[aPrintedObject]));
			}
		}
		
		/// <summary>
		/// Тип бланка
		/// </summary>
		public ChoiceField FormType {
			get {
				return ((ChoiceField)(base.Fields[chFormType]));
			}
		}
		
		/// <summary>
		/// Распечатанный документ
		/// </summary>
		public MEDICAL_CERTIFICATE MedicalCertificate {
			get {
				// The referenced certificate is the document the form was printed for. The cast
				// throws if the field holds an object of another type.
				return ((MEDICAL_CERTIFICATE)(base.Fields[pMedicalCertificate].Value));
			}
			set {
				base.Fields[pMedicalCertificate].Value = value;
			}
		}
		
		/// <summary>
		/// Создает новый или возвращает существующий объект типа <see cref="MEDICAL_CERTIFICATE_FORMS_CORRUPTION"/>
		/// </summary>
		/// <param name="isNew">Создать новый или вернуть существующий объект из кеша данных</param>
		/// <param name="apartment">Апартамент для данных объекта; если null - используется ApartmentForAllData</param>
		/// <returns>Экземпляр объекта <see cref="MEDICAL_CERTIFICATE_FORMS_CORRUPTION"/></returns>
		public static MEDICAL_CERTIFICATE_FORMS_CORRUPTION GetInstance(bool isNew=true, Apartment apartment=null) {
			if (apartment == null) {
				return ((MEDICAL_CERTIFICATE_FORMS_CORRUPTION)(BaseObject.GetInstance(_Entity, isNew)));
			}
			return ((MEDICAL_CERTIFICATE_FORMS_CORRUPTION)(apartment.GetInstance(_Entity, isNew)));
		}
		
		/// <summary>
		/// Получения экземпляра объекта типа <see cref="MEDICAL_CERTIFICATE_FORMS_CORRUPTION"/> по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Данные об апартаменте в котором храняться данные объекта</param>
		/// <returns>Данные требуемого объекта</returns>
		/// <remarks>
		/// Объект будет получен в апартаменте который задается первым параметром - apartment. Если 
		/// значение параметра не было определено(null), то объект будет прочитан из апартамента
		/// ApartmentForAllData. Эти данные хранятся в классе <see cref="BaseObject"/>.
		/// Конфигурируется расположение экземпляра апартамента с помощью вызова метода 
		/// <see cref="BaseObject.ConfigureApartmentForAllData(Apartment)"/> 
		/// <example>Пример, инициализации апартамента в котором будет храниться глобальные данные:
		/// <code>
		///     void CreateApartmentForAllData()
		///     {
		///         DMC.MSSQLApartment _SrorageData = new DMC.MSSQLApartment();
		///         _SrorageData.Setting.BaseURI = ConfigurationManager.AppSettings[ "SERVER0" ];
		///         _SrorageData.Setting.Server = ConfigurationManager.AppSettings[ "SERVER" ];
		///         _SrorageData.Setting.Database = ConfigurationManager.AppSettings[ "DB_REG" ];
		///         _SrorageData.Setting.UserID = ConfigurationManager.AppSettings[ "USER_NAME" ];
		///         _SrorageData.Setting.Password = ConfigurationManager.AppSettings[ "USER_PASSW" ];
		/// 
		///         BaseObject.ConfigureApartmentForAllData( _SrorageData );
		/// 
		///         _SrorageData.Open();
		///     }
		/// </code>
		/// </example>
		/// </remarks>
		public static MEDICAL_CERTIFICATE_FORMS_CORRUPTION GetInstance(object primaryKey, Apartment apartment=null) {
			if (apartment == null) {
				return ((MEDICAL_CERTIFICATE_FORMS_CORRUPTION)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			return ((MEDICAL_CERTIFICATE_FORMS_CORRUPTION)(apartment.GetInstance(_Entity, primaryKey)));
		}
		
		/// <summary>
		/// Automatic initialize object
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			// Unlike DateClose, the print time keeps the full time of day taken from the local
			// clock at creation. It is not the time the form is actually printed later.
			PrintedDateTime.Value = LocalConfiguration.GetDateTime();
			// Every new log entry starts with form type 0. Type 1 has to be set explicitly by the
			// caller.
			FormType.Value = 0;
		}
		
		/// <summary>
		/// Данные удовлетворяют требованиям данного класса
		/// </summary>
		/// <param name="context">Контекст вызова</param>
		/// <returns>набор атрибутов, удовлетворяющие требованиям данного класса</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection _retValue = base.GetRequiredAttributes(context);
			// Only FormNumber is declared required for validation. The other fields of the log
			// entry may be left unset.
			if (context is ValidationContext) {
				_retValue.Add(new PathsCollection {
						siaFormNumber
				}
				);
			}
			return _retValue;
		}
		
		/// <summary>
		/// Automatic validation object
		/// </summary>
		/// <param name="context">Validation context</param>
		/// <returns>Validation result</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection _retValue = base.InternalValidate(context);
			// FormNumber is checked in every validation context, not only on signing. Both a null
			// and an empty string are rejected.
			if (FormNumber.IsNull || FormNumber.IsEmpty) {
				_retValue[this, siaFormNumber] = "Обязательное поле";
			}
			return _retValue;
		}
		
		public static readonly StepString siaMedicalCertificateFormsCorruptionID = new StepString(aMedicalCertificateFormsCorruptionID);
		
		public static readonly StepString siaPrintedDateTime = new StepString(aPrintedDateTime);
		
		public static readonly StepString siaFormNumber = new StepString(aFormNumber);
		
		public static readonly StepString siaPrintedObject = new StepString(aPrintedObject);
		
		public static readonly StepString sichFormType = new StepString(chFormType);
		
		public static readonly StepString sipMedicalCertificate = new StepString(pMedicalCertificate);
		
		/// <summary>
		/// These named values match the choice field. Initialize relies on 0 being valid.
		/// </summary>
		public static class _FormType {
			public const int _0 = 0;
			public const int _1 = 1;
		}
	}


	/// <summary>
	/// Данные об отправке ЛН в ФСС
	/// </summary>
	[Serializable]
	public class MEDICAL_CERTIFICATE_FSS_INFO : AKUZDataObject
	{
		
		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aMedicalCertificateFssInfoID = "MedicalCertificateFssInfoID";
		
		/// <summary>
		/// Дата отправки из ЛПУ
		/// </summary>
		public const string aSendDate = "SendDate";
		
		/// <summary>
		/// Ответ ФСС
		/// </summary>
		public const string aFSSAnswer = "FSSAnswer";
		
		/// <summary>
		/// Данные ЛН
		/// </summary>
		public const string aCertificateInfo = "CertificateInfo";
		
		/// <summary>
		/// Дата формирования
		/// </summary>
		public const string aCreateDate = "CreateDate";
		
		/// <summary>
		/// Дата ответа ФСС
		/// </summary>
		public const string aAnswerDate = "AnswerDate";
		
		/// <summary>
		/// Ошибка обработки
		/// </summary>
		public const string aHandlingError = "HandlingError";
		
		/// <summary>
		/// Номер ЛН-предшественника
		/// </summary>
		public const string aOwnerCertificateNumber = "OwnerCertificateNumber";
		
		/// <summary>
		/// Идентификатор ЛН-предшественника
		/// </summary>
		public const string aOwnerCertificateID = "OwnerCertificateID";
		
		/// <summary>
		/// Статус отправки
		/// </summary>
		public const string chSendStatus = "SendStatus";
		
		/// <summary>
		/// Тип запроса
		/// </summary>
		public const string chSendType = "SendType";
		
		/// <summary>
		/// Сделал запись
		/// </summary>
		public const string pUsers = "Users";
		
		/// <summary>
		/// Новый Серия(для печати)
		/// </summary>
		public const string pMedicalCertificateNumber = "MedicalCertificateNumber";
		
		/// <summary>
		/// ЛН
		/// </summary>
		public const string pMedicalCertificate = "MedicalCertificate";
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Данные об отправке ЛН в ФСС";
		
		/// <summary>
		/// Внутреннее имя объекта
		/// </summary>
		public new const string _Entity = "AKUZ.MEDICAL_CERTIFICATE_FSS_INFO";
		
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_FSS_INFO"/>
		/// </summary>
		public MEDICAL_CERTIFICATE_FSS_INFO() : 
				base("AKUZ.MEDICAL_CERTIFICATE_FSS_INFO") {
		}
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_FSS_INFO"/>
		/// </summary>
		/// <param name="DataName">Внутреннее имя объекта</param>
		protected MEDICAL_CERTIFICATE_FSS_INFO(string DataName) : 
				base(DataName) {
		}
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_FSS_INFO"/>
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Апартамент в котором храняться данные объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		protected MEDICAL_CERTIFICATE_FSS_INFO(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_FSS_INFO"/>
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected MEDICAL_CERTIFICATE_FSS_INFO(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}
		
		/// <summary>
		/// Создает реальный экземпляр объекта
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new MEDICAL_CERTIFICATE_FSS_INFO(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает реальный экземпляр объекта
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject() {
			return new MEDICAL_CERTIFICATE_FSS_INFO(base.DataName);
		}
		
		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField MedicalCertificateFssInfoID {
			get {
				return ((GuidField)(base.Fields[aMedicalCertificateFssInfoID]));
			}
		}
		
		/// <summary>
		/// Дата отправки из ЛПУ
		/// </summary>
		public DateTimeField SendDate {
			get {
				return ((DateTimeField)(base.Fields[aSendDate]));
			}
		}
		
		/// <summary>
		/// Ответ ФСС
		/// </summary>
		public StringField FSSAnswer {
			get {
				return ((StringField)(base.Fields[aFSSAnswer]));
			}
		}
		
		/// <summary>
		/// Данные ЛН
		/// </summary>
		public StringField CertificateInfo {
			get {
				return ((StringField)(base.Fields[aCertificateInfo]));
			}
		}
		
		/// <summary>
		/// Дата формирования
		/// </summary>
		public DateTimeField CreateDate {
			get {
				return ((DateTimeField)(base.Fields[aCreateDate]));
			}
		}
		
		/// <summary>
		/// Дата ответа ФСС
		/// </summary>
		public DateTimeField AnswerDate {
			get {
				return ((DateTimeField)(base.Fields[aAnswerDate]));
			}
		}
		
		/// <summary>
		/// Ошибка обработки
		/// </summary>
		public StringField HandlingError {
			get {
				return ((StringField)(base.Fields[aHandlingError]));
			}
		}
		
		/// <summary>
		/// Номер ЛН-предшественника
		/// </summary>
		public StringField OwnerCertificateNumber {
			get {
				return ((StringField)(base.Fields[aOwnerCertificateNumber]));
			}
		}
		
		/// <summary>
		/// Идентификатор ЛН-предшественника
		/// </summary>
		public GuidField OwnerCertificateID {
			get {
				return ((GuidField)(base.Fields[aOwnerCertificateID]));
			}
		}
		
		/// <summary>
		/// Статус отправки
		/// </summary>
		public ChoiceField SendStatus {
			get {
				return ((ChoiceField)(base.Fields[chSendStatus]));
			}
		}
		
		/// <summary>
		/// Тип запроса
		/// </summary>
		public ChoiceField SendType {
			get {
				return ((ChoiceField)(base.Fields[chSendType]));
			}
		}
		
		/// <summary>
		/// Сделал запись
		/// </summary>
		public USERS Users {
			get {
				return ((USERS)(base.Fields[pUsers].Value));
			}
			set {
				base.Fields[pUsers].Value = value;
			}
		}
		
		/// <summary>
		/// Новый Серия(для печати)
		/// </summary>
		public MEDICAL_CERTIFICATE_NUMBER MedicalCertificateNumber {
			get {
				return ((MEDICAL_CERTIFICATE_NUMBER)(base.Fields[pMedicalCertificateNumber].Value));
			}
			set {
				base.Fields[pMedicalCertificateNumber].Value = value;
			}
		}
		
		/// <summary>
		/// ЛН
		/// </summary>
		public MEDICAL_CERTIFICATE MedicalCertificate {
			get {
				return ((MEDICAL_CERTIFICATE)(base.Fields[pMedicalCertificate].Value));
			}
			set {
				base.Fields[pMedicalCertificate].Value = value;
			}
		}
		
		/// <summary>
		/// Создает новый или возвращает существующий объект типа <see cref="MEDICAL_CERTIFICATE_FSS_INFO"/>
		/// </summary>
		/// <param name="isNew">Создать новый или вернуть существующий объект из кеша данных</param>
		/// <param name="apartment">Апартамент для данных объекта; если null - используется ApartmentForAllData</param>
		/// <returns>Экземпляр объекта <see cref="MEDICAL_CERTIFICATE_FSS_INFO"/></returns>
		public static MEDICAL_CERTIFICATE_FSS_INFO GetInstance(bool isNew=true, Apartment apartment=null) {
			if (apartment == null) {
				return ((MEDICAL_CERTIFICATE_FSS_INFO)(BaseObject.GetInstance(_Entity, isNew)));
			}
			return ((MEDICAL_CERTIFICATE_FSS_INFO)(apartment.GetInstance(_Entity, isNew)));
		}
		
		/// <summary>
		/// Получения экземпляра объекта типа <see cref="MEDICAL_CERTIFICATE_FSS_INFO"/> по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Данные об апартаменте в котором храняться данные объекта</param>
		/// <returns>Данные требуемого объекта</returns>
		/// <remarks>
		/// Объект будет получен в апартаменте который задается первым параметром - apartment. Если 
		/// значение параметра не было определено(null), то объект будет прочитан из апартамента
		/// ApartmentForAllData. Эти данные хранятся в классе <see cref="BaseObject"/>.
		/// Конфигурируется расположение экземпляра апартамента с помощью вызова метода 
		/// <see cref="BaseObject.ConfigureApartmentForAllData(Apartment)"/> 
		/// <example>Пример, инициализации апартамента в котором будет храниться глобальные данные:
		/// <code>
		///     void CreateApartmentForAllData()
		///     {
		///         DMC.MSSQLApartment _SrorageData = new DMC.MSSQLApartment();
		///         _SrorageData.Setting.BaseURI = ConfigurationManager.AppSettings[ "SERVER0" ];
		///         _SrorageData.Setting.Server = ConfigurationManager.AppSettings[ "SERVER" ];
		///         _SrorageData.Setting.Database = ConfigurationManager.AppSettings[ "DB_REG" ];
		///         _SrorageData.Setting.UserID = ConfigurationManager.AppSettings[ "USER_NAME" ];
		///         _SrorageData.Setting.Password = ConfigurationManager.AppSettings[ "USER_PASSW" ];
		/// 
		///         BaseObject.ConfigureApartmentForAllData( _SrorageData );
		/// 
		///         _SrorageData.Open();
		///     }
		/// </code>
		/// </example>
		/// </remarks>
		public static MEDICAL_CERTIFICATE_FSS_INFO GetInstance(object primaryKey, Apartment apartment=null) {
			if (apartment == null) {
				return ((MEDICAL_CERTIFICATE_FSS_INFO)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			return ((MEDICAL_CERTIFICATE_FSS_INFO)(apartment.GetInstance(_Entity, primaryKey)));
		}
		
		/// <summary>
		/// Automatic initialize object
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			// A new submission record starts with status 0 and the creation time from the local
			// clock.
			SendStatus.Value = 0;
			CreateDate.Value = LocalConfiguration.GetDateTime();
			// The record is attributed to the user logged in when it is created. A later change of
			// user does not update it.
			Users = LocalConfiguration.CurrentUser;
		}
		
		public static readonly StepString siaMedicalCertificateFssInfoID = new StepString(aMedicalCertificateFssInfoID);
		
		public static readonly StepString siaSendDate = new StepString(aSendDate);
		
		public static readonly StepString siaFSSAnswer = new StepString(aFSSAnswer);
		
		public static readonly StepString siaCertificateInfo = new StepString(aCertificateInfo);
		
		public static readonly StepString siaCreateDate = new StepString(aCreateDate);
		
		public static readonly StepString siaAnswerDate = new StepString(aAnswerDate);
		
		public static readonly StepString siaHandlingError = new StepString(aHandlingError);
		
		public static readonly StepString siaOwnerCertificateNumber = new StepString(aOwnerCertificateNumber);
		
		public static readonly StepString siaOwnerCertificateID = new StepString(aOwnerCertificateID);
		
		public static readonly StepString sichSendStatus = new StepString(chSendStatus);
		
		public static readonly StepString sichSendType = new StepString(chSendType);
		
		public static readonly StepString sipUsers = new StepString(pUsers);
		
		public static readonly StepString sipMedicalCertificateNumber = new StepString(pMedicalCertificateNumber);
		
		public static readonly StepString sipMedicalCertificate = new StepString(pMedicalCertificate);
		
		/// <summary>
		/// These are the named values of the send status. 0 is the value Initialize assigns.
		/// </summary>
		public static class _SendStatus {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		
		/// <summary>
		/// No 0 is defined for the request type, and Initialize assigns none. A new record keeps
		/// whatever default the field itself has until the caller sets a type.
		/// </summary>
		public static class _SendType {
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}
	}


	/// <summary>
	/// Информация из МСЭ
	/// </summary>
	[Serializable]
	public class MEDICAL_CERTIFICATE_MSE_INFO : AKUZDataObject
	{
		
		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aMedicalCertificateMseInfoID = "MedicalCertificateMseInfoID";
		
		/// <summary>
		/// Дата направления в МСЭ
		/// </summary>
		public const string aMSEDirectionDate = "MSEDirectionDate";
		
		/// <summary>
		/// Дата регистрации в МСЭ
		/// </summary>
		public const string aMSERegistrationDate = "MSERegistrationDate";
		
		/// <summary>
		/// Дата проведения освидетельствования в МСЭ
		/// </summary>
		public const string aMSEExaminationDate = "MSEExaminationDate";
		
		/// <summary>
		/// Группа инвалидности
		/// </summary>
		public const string chInabilityGroup = "InabilityGroup";
		
		/// <summary>
		/// Утрата трудоспособности
		/// </summary>
		public const string chMseInvalidLoss = "MseInvalidLoss";
		
		/// <summary>
		/// ЛН
		/// </summary>
		public const string pMedicalCertificate = "MedicalCertificate";
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Информация из МСЭ";
		
		/// <summary>
		/// Внутреннее имя объекта
		/// </summary>
		public new const string _Entity = "AKUZ.MEDICAL_CERTIFICATE_MSE_INFO";
		
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_MSE_INFO"/>
		/// </summary>
		public MEDICAL_CERTIFICATE_MSE_INFO() : 
				base("AKUZ.MEDICAL_CERTIFICATE_MSE_INFO") {
		}
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_MSE_INFO"/>
		/// </summary>
		/// <param name="DataName">Внутреннее имя объекта</param>
		protected MEDICAL_CERTIFICATE_MSE_INFO(string DataName) : 
				base(DataName) {
		}
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_MSE_INFO"/>
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Апартамент в котором храняться данные объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		protected MEDICAL_CERTIFICATE_MSE_INFO(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Создает новый объект типа <see cref="MEDICAL_CERTIFICATE_MSE_INFO"/>
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected MEDICAL_CERTIFICATE_MSE_INFO(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}
		
		/// <summary>
		/// Создает реальный экземпляр объекта
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new MEDICAL_CERTIFICATE_MSE_INFO(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает реальный экземпляр объекта
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject() {
			return new MEDICAL_CERTIFICATE_MSE_INFO(base.DataName);
		}
		
		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField MedicalCertificateMseInfoID {
			get {
				return ((GuidField)(base.Fields[aMedicalCertificateMseInfoID]));
			}
		}
		
		/// <summary>
		/// Дата направления в МСЭ
		/// </summary>
		public DateTimeField MSEDirectionDate {
			get {
				return ((DateTimeField)(base.Fields[aMSEDirectionDate]));
			}
		}
		
		/// <summary>
		/// Дата регистрации в МСЭ
		/// </summary>
		public DateTimeField MSERegistrationDate {
			get {
				return ((DateTimeField)(base.Fields[aMSERegistrationDate]));
			}
		}
		
		/// <summary>
		/// Дата проведения освидетельствования в МСЭ
		/// </summary>
		public DateTimeField MSEExaminationDate {
			get {
				return ((DateTimeField)(base.Fields[aMSEExaminationDate]));
			}
		}
		
		/// <summary>
		/// Группа инвалидности
		/// </summary>
		public ChoiceField InabilityGroup {
			get {
				return ((ChoiceField)(base.Fields[chInabilityGroup]));
			}
		}
		
		/// <summary>
		/// Утрата трудоспособности
		/// </summary>
		public ChoiceField MseInvalidLoss {
			get {
				return ((ChoiceField)(base.Fields[chMseInvalidLoss]));
			}
		}
		
		/// <summary>
		/// ЛН
		/// </summary>
		public MEDICAL_CERTIFICATE MedicalCertificate {
			get {
				// The cast throws if the linked object is not a medical certificate.
				return ((MEDICAL_CERTIFICATE)(base.Fields[pMedicalCertificate].Value));
			}
			set {
				base.Fields[pMedicalCertificate].Value = value;
			}
		}
		
		/// <summary>
		/// Создает новый или возвращает существующий объект типа <see cref="MEDICAL_CERTIFICATE_MSE_INFO"/>
		/// </summary>
		/// <param name="isNew">Создать новый или вернуть существующий объект из кеша данных</param>
		/// <param name="apartment">Апартамент для данных объекта; если null - используется ApartmentForAllData</param>
		/// <returns>Экземпляр объекта <see cref="MEDICAL_CERTIFICATE_MSE_INFO"/></returns>
		public static MEDICAL_CERTIFICATE_MSE_INFO GetInstance(bool isNew=true, Apartment apartment=null) {
			if (apartment == null) {
				return ((MEDICAL_CERTIFICATE_MSE_INFO)(BaseObject.GetInstance(_Entity, isNew)));
			}
			return ((MEDICAL_CERTIFICATE_MSE_INFO)(apartment.GetInstance(_Entity, isNew)));
		}
		
		/// <summary>
		/// Получения экземпляра объекта типа <see cref="MEDICAL_CERTIFICATE_MSE_INFO"/> по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Данные об апартаменте в котором храняться данные объекта</param>
		/// <returns>Данные требуемого объекта</returns>
		/// <remarks>
		/// Объект будет получен в апартаменте который задается первым параметром - apartment. Если 
		/// значение параметра не было определено(null), то объект будет прочитан из апартамента
		/// ApartmentForAllData. Эти данные хранятся в классе <see cref="BaseObject"/>.
		/// Конфигурируется расположение экземпляра апартамента с помощью вызова метода 
		/// <see cref="BaseObject.ConfigureApartmentForAllData(Apartment)"/> 
		/// <example>Пример, инициализации апартамента в котором будет храниться глобальные данные:
		/// <code>
		///     void CreateApartmentForAllData()
		///     {
		///         DMC.MSSQLApartment _SrorageData = new DMC.MSSQLApartment();
		///         _SrorageData.Setting.BaseURI = ConfigurationManager.AppSettings[ "SERVER0" ];
		///         _SrorageData.Setting.Server = ConfigurationManager.AppSettings[ "SERVER" ];
		///         _SrorageData.Setting.Database = ConfigurationManager.AppSettings[ "DB_REG" ];
		///         _SrorageData.Setting.UserID = ConfigurationManager.AppSettings[ "USER_NAME" ];
		///         _SrorageData.Setting.Password = ConfigurationManager.AppSettings[ "USER_PASSW" ];
		/// 
		///         BaseObject.ConfigureApartmentForAllData( _SrorageData );
		/// 
		///         _SrorageData.Open();
		///     }
		/// </code>
		/// </example>
		/// </remarks>
		public static MEDICAL_CERTIFICATE_MSE_INFO GetInstance(object primaryKey, Apartment apartment=null) {
			if (apartment == null) {
				return ((MEDICAL_CERTIFICATE_MSE_INFO)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			return ((MEDICAL_CERTIFICATE_MSE_INFO)(apartment.GetInstance(_Entity, primaryKey)));
		}
		
		public static readonly StepString siaMedicalCertificateMseInfoID = new StepString(aMedicalCertificateMseInfoID);
		
		public static readonly StepString siaMSEDirectionDate = new StepString(aMSEDirectionDate);
		
		public static readonly StepString siaMSERegistrationDate = new StepString(aMSERegistrationDate);
		
		public static readonly StepString siaMSEExaminationDate = new StepString(aMSEExaminationDate);
		
		public static readonly StepString sichInabilityGroup = new StepString(chInabilityGroup);
		
		public static readonly StepString sichMseInvalidLoss = new StepString(chMseInvalidLoss);
		
		public static readonly StepString sipMedicalCertificate = new StepString(pMedicalCertificate);
		
		/// <summary>
		/// These are the named values accepted for the disability group. The gap between 3 and 9 is
		/// intentional in the value set, so do not renumber them.
		/// </summary>
		public static class _InabilityGroup {
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _9 = 9;
		}
		
		/// <summary>
		/// This is the only named value defined for loss of working capacity.
		/// </summary>
		public static class _MseInvalidLoss {
			public const int _29 = 29;
		}
	}
}
