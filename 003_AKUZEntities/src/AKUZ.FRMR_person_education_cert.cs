/*
 * Maps one certificate record of a medical worker onto a data-object base class. String constants
 * name the stored fields, typed properties read them from Fields, and StepString constants address
 * the same fields for SetAttribute and validation. The static GetInstance overloads pass the
 * entity name either to the base lookup or to a given Apartment. Initialize sets defaults,
 * FillFromDataObject copies values from an SD.DataObject, and validation requires institutionId,
 * certNumber, examDate and specId. The IFrmr members expose certId as the identifier, a fixed path
 * and the mo attribute of the linked person.
 */
using System;
using System.Data;
using SD = VCLib.SDProcessing;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сертификат медицинского работника
	/// </summary>
	[Serializable]
	public class FRMR_person_education_cert
		: AKUZDataObject, IFrmr
	{
		#region Константы

		/// <summary>
		/// These names are the keys into Fields. FillFromDataObject also uses them as the keys it
		/// reads from an SD.DataObject, so renaming one changes both the stored field and the
		/// expected source key.
		/// </summary>
		public const String aFrmrPersonEducationCertID = "FrmrPersonEducationCertID";
		public const String ainstitutionId = "institutionId";
		public const String acertSerial = "certSerial";
		public const String acertNumber = "certNumber";
		public const String aexamDate = "examDate";
		public const String apassDate = "passDate";
		public const String aspecId = "specId";
		public const String acreateDate = "createDate";
		public const String amodifyDate = "modifyDate";
		public const String asnils = "snils";
		public const String acertSerialKey = "certSerialKey";
		public const String acertNumberKey = "certNumberKey";
		public const String aexamDateKey = "examDateKey";
		public const String acertId = "certId";
		public const String aendDate = "endDate";
		public const String chObjectStatus = "ObjectStatus";
		/// <summary>
		/// These name references rather than value fields, and none has a typed property here.
		/// FrmrPerson is reached through sipFrmrPerson in mo.
		/// </summary>
		public const String pFrmrPerson = "FrmrPerson";
		public const String pinstitution = "institution";
		public const String pspec = "spec";
			public const String ObjectDescription = "Сертификат медицинского работника";
		/// <summary>
		/// Entity name passed by the public constructor and by both GetInstance overloads. Their
		/// casts assume the object returned for this name is of this class.
		/// </summary>
		public const String _Entity = "AKUZ.FRMR_person_education_cert";
			#endregion
		#region Конструкторы

		/// <summary>
		/// Binds a new object to _Entity. The protected constructor takes another DataName instead.
		/// </summary>
		public FRMR_person_education_cert()
			: base( _Entity )
		{
				}
		
		/// <summary>
		/// Конструктор класса FRMR_person_education_cert
		/// </summary>
		/// <param name="DataName">Наименование объекта данных</param>
		protected FRMR_person_education_cert( String DataName )
			: base( DataName )
		{ }
		
		/// <summary>
		/// Конструктор класса
		/// </summary>
		/// <param name="od">Описание объекта данных, к которому привязан
		/// создаваемый объект</param>
		protected FRMR_person_education_cert(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор класса
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected FRMR_person_education_cert( System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context )
			: base( info, context )
		{ }

		/// <summary>
		/// Returns this concrete type, built for the given description, apartment and primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMR_person_education_cert(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			// Only DataName is passed on, so the result is a fresh object of this class with that
			// name and none of this object's field values.
			return new FRMR_person_education_cert( this.DataName );
		}
		#endregion
		
		#region Свойства

		/// <summary>
		/// Each property indexes Fields by its name constant and casts it. A field stored under a
		/// different field type makes the cast throw InvalidCastException.
		/// </summary>
		public GuidField FrmrPersonEducationCertID { get { return (GuidField)Fields[aFrmrPersonEducationCertID]; } }
		public IntField institutionId { get { return (IntField)Fields[ainstitutionId]; } }
		public StringField certSerial { get { return (StringField)Fields[acertSerial]; } }
		public StringField certNumber { get { return (StringField)Fields[acertNumber]; } }
		public DateTimeField examDate { get { return (DateTimeField)Fields[aexamDate]; } }
		public DateTimeField passDate { get { return (DateTimeField)Fields[apassDate]; } }
		public IntField specId { get { return (IntField)Fields[aspecId]; } }
		public DateTimeField createDate { get { return (DateTimeField)Fields[acreateDate]; } }
		public DateTimeField modifyDate { get { return (DateTimeField)Fields[amodifyDate]; } }
		public StringField snils { get { return (StringField)Fields[asnils]; } }
		public StringField certSerialKey { get { return (StringField)Fields[acertSerialKey]; } }
		public StringField certNumberKey { get { return (StringField)Fields[acertNumberKey]; } }
		public DateTimeField examDateKey { get { return (DateTimeField)Fields[aexamDateKey]; } }
		public StringField certId { get { return (StringField)Fields[acertId]; } }
		public DateTimeField endDate { get { return (DateTimeField)Fields[aendDate]; } }
		public ChoiceField ObjectStatus { get { return (ChoiceField)Fields[chObjectStatus]; } }
		
		#endregion
		#region Статические методы

		/// <summary>
		/// Получить ссылку на новый или существующий объект текущего класса
		/// </summary>
		/// <param name="isNew">Получить ссылку на новый объект</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Ссылка на объект</returns>
		public static FRMR_person_education_cert GetInstance( bool isNew = true, Apartment apartment = null ) 
		{
			// A null apartment falls back to the base static lookup, otherwise the apartment
			// handles it. isNew defaults to true, so a bare GetInstance() asks for a new object.
			return apartment == null
				? (FRMR_person_education_cert)GetInstance( _Entity, isNew )
				: (FRMR_person_education_cert)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Получить ссылку на существующий в БД объект
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>Ссылка на объект</returns>
		public static FRMR_person_education_cert GetInstance( object primaryKey, Apartment apartment = null )
		{
			// Routes like the overload above, but by primary key. A bool argument binds to the
			// other overload, because bool matches it exactly while object needs a conversion.
			return apartment == null
				? (FRMR_person_education_cert)GetInstance(_Entity, primaryKey)
				: (FRMR_person_education_cert)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Методы
		
		protected override void Initialize()
		{
			// Base setup runs first, and the two defaults below are then set on top of it.
			base.Initialize();
			// New records start with status code 0.
			ObjectStatus.Value = _ObjectStatus._0;
			// createDate is set here from LocalConfiguration.GetDateTime. FillFromDataObject never
			// writes it.
			createDate.Value = LocalConfiguration.GetDateTime();
					}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
				PathsCollection res = base.GetRequiredAttributes(context);
			// The four paths are added only for a ValidationContext; any other context kind gets
			// just the base set. Keep this list matched to the MarkRequired calls in
			// InternalValidate.
			if (context is ValidationContext)
			{
				res.Add(new Path((Step)siainstitutionId));
				res.Add(new Path((Step)siacertNumber));
				res.Add(new Path((Step)siaexamDate));
				res.Add(new Path((Step)siaspecId));
			}
				return res;
		}

		/// <summary>
		/// Вызывается для проверки данных перед загрузкой данных на сервер
		/// </summary>
		/// <remarks>Выполняется до AfterValidateApartment(ValidateErrorsCollection)</remarks>
		/// <returns>Коллекция ошибок</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
            // Base errors are collected first, and the checks below add to the same collection.
            ValidateErrorsCollection validateErrors = base.InternalValidate(context);

			// A null context leaves only the base checks. GetRequiredAttributes instead tests the
			// context type.
			if (context != null)
		    {
		        // Marking is handed to FRMR_person.MarkRequired with this object and the shared
		        // collection, for the same four attributes listed in GetRequiredAttributes.
		        FRMR_person.MarkRequired(this, siainstitutionId, validateErrors);
		        FRMR_person.MarkRequired(this, siacertNumber, validateErrors);
		        FRMR_person.MarkRequired(this, siaexamDate, validateErrors);
		        FRMR_person.MarkRequired(this, siaspecId, validateErrors);
		    }
			return validateErrors;}
		
		#endregion
						#region Константы схемы данных
  
		/// <summary>
		/// Path steps built from the same strings as the name constants; they are cast to Step when
		/// passed to SetAttribute or Path.
		/// </summary>
		public static readonly StepString siaFrmrPersonEducationCertID = new StepString("FrmrPersonEducationCertID"); // Глобальный идентификатор записи об образовани
		public static readonly StepString siainstitutionId = new StepString("institutionId"); // Идентификатор образовательного документа
		public static readonly StepString siacertSerial = new StepString("certSerial"); // Серия сертификата
		public static readonly StepString siacertNumber = new StepString("certNumber"); // Номер сертификата
		public static readonly StepString siaexamDate = new StepString("examDate"); // Дата русдачи

		public static readonly StepString siapassDate = new StepString("passDate"); // Дата окончания специализации
		public static readonly StepString siaspecId = new StepString("specId"); // Специализация

		public static readonly StepString siacreateDate = new StepString("createDate"); // Дата и время записи в БД
		public static readonly StepString siamodifyDate = new StepString("modifyDate"); // Дата и время обновления записи в БД

		public static readonly StepString siasnils = new StepString("snils"); // СНИЛС врача
		public static readonly StepString siacertSerialKey = new StepString("certSerialKey"); // Серия справочника
		public static readonly StepString siacertNumberKey = new StepString("certNumberKey"); // Серия документа

		public static readonly StepString siaexamDateKey = new StepString("examDateKey"); // Дата выдачи сертификата
		public static readonly StepString siacertId = new StepString("certId"); // Идентификатор сертификата (ФРМР)

		public static readonly StepString siaendDate = new StepString("endDate"); // Дата окончания действия
		public static readonly StepString sichObjectStatus = new StepString("ObjectStatus"); // Статус объекта
		public static readonly StepString sipFrmrPerson = new StepString("FrmrPerson"); // Ссылка на запись
		public static readonly StepString sipinstitution = new StepString("institution"); // Образовательное учреждение
		public static readonly StepString sipspec = new StepString("spec"); // Спецальность, которые получены или указаны (для продолжения обучения по ней
		/// <summary>
		/// Codes for ObjectStatus. This class only assigns _0, in Initialize.
		/// </summary>
		public static class _ObjectStatus
		{
						public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		#endregion
		#region Имплементация IFrmr

		/// <summary>
		/// Explicit IFrmr members forward to the inherited DataName, Delete and IsModified, so
		/// callers holding only the interface act on the same object state.
		/// </summary>
		string IFrmr.DataName { get { return DataName; } }
		void IFrmr.Delete() { Delete(); }
		bool IFrmr.IsModified() { return IsModified(); }

		#endregion
			
		public void FillFromDataObject(SD.DataObject obj)
		{
			// certId, certSerial and certNumber are copied without a presence check, so whatever
			// GetString returns is written. The int and date fields below are set only when
			// present; otherwise the current value stays. For example, a source with certNumber
			// but no examDate keeps any examDate already on this object.
			SetAttribute((Step)siacertId, obj.GetString(acertId));						
			if (!obj.IsNullOrEmpty(ainstitutionId))
			{
				SetAttribute((Step)siainstitutionId, obj.GetInt(ainstitutionId));
			}
			SetAttribute((Step)siacertSerial, obj.GetString(acertSerial));			
			SetAttribute((Step)siacertNumber, obj.GetString(acertNumber));			
			if (!obj.IsNullOrEmpty(aexamDate))
			{
				SetAttribute((Step)siaexamDate, obj.GetDateTime(aexamDate));
			}
			if (!obj.IsNullOrEmpty(apassDate))
			{
				SetAttribute((Step)siapassDate, obj.GetDateTime(apassDate));
			}
			if (!obj.IsNullOrEmpty(aendDate))
			{
				SetAttribute((Step)siaendDate, obj.GetDateTime(aendDate));
			}
			// specId is the last field filled. snils, the three *Key fields and modifyDate are not
			// read from the source here.
			if (!obj.IsNullOrEmpty(aspecId))
			{
				SetAttribute((Step)siaspecId, obj.GetInt(aspecId));
			}
		}
		
		/// <summary>
		/// EntityId is certId itself, so setting one sets the other.
		/// </summary>
		public string EntityId { get { return certId.Value; } set { certId.Value = value; } }
		/// <summary>
		/// Fixed path, the same for every instance.
		/// </summary>
		public string Path { get { return "/person/cert"; } }
		/// <summary>
		/// Reads OidMo from the person record reached through the FrmrPerson reference, as a
		/// string.
		/// </summary>
		public string mo { get { return this.GetAttributeAsString(new Path(new ILexem[] { sipFrmrPerson, FRMR_person.siaOidMo })); } }
	}
}
