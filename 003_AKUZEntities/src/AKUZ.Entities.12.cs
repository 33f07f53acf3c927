/*
 * Defines six persisted record types, each bound to its own entity name. Each class passes that
 * name to the AKUZDataObject base and reads and writes its values through the inherited Fields
 * collection, keyed by string constants. Scalar and identifier values come back as typed field
 * objects. References to other records come back as the referenced object, taken from a field's
 * Value and cast. Two static GetInstance overloads create or load an instance by entity name,
 * either through the base class or through a caller-supplied Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Entities;
using AKUZ.Entities;
using FIAS.Entities;
using VMP.Entities;
using SELSARIA.Entities;
using EHR.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// Кодирование. Выявленные патологии по дополнительным системам кодирования
	/// </summary>
	[Serializable]
	public class CDA_PATHOLOGY_CODING: AKUZDataObject
	{
		/// <summary>
		/// The entity name used by the public constructor and as the lookup key in both GetInstance
		/// overloads; these three uses must stay identical, or the casts in GetInstance can receive
		/// an object of another class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PATHOLOGY_CODING";
		public const string ObjectDescription = "Кодирование. Выявленные патологии по дополнительным системам кодирования";
	/// <summary>
	/// Each name here is an indexer key into Fields, so a spelling mismatch with the field
	/// definition compiles but only fails when the matching property is read.
	/// </summary>
	public const string aCdaPathologyCodingID = "CdaPathologyCodingID"; //Идентификатор выявленной патологии
	public const string pCdaSectionResultIntravitalExam = "CdaSectionResultIntravitalExam"; //	Результат прижизненного патологоанатомического исследования
	 /// <summary>
	 /// Each StepString repeats the text of its string constant as a separate literal, so renaming
	 /// a field means editing both declarations.
	 /// </summary>
	 public static readonly StepString siaCdaPathologyCodingID = new StepString("CdaPathologyCodingID"); //Идентификатор выявленной патологии
	 public static readonly StepString sipCdaSectionResultIntravitalExam = new StepString("CdaSectionResultIntravitalExam"); //	Результат прижизненного патологоанатомического исследования
		/// <summary>
		/// Binds a new instance to _Entity; code that needs a different entity name must use the
		/// protected DataName constructor instead.
		/// </summary>
		public CDA_PATHOLOGY_CODING() : base(_Entity)
		{}

		/// <summary>
		/// Keeps whatever name it is given, so KernelGetObject() below can build a fresh instance
		/// carrying the same DataName as the current one.
		/// </summary>
		protected CDA_PATHOLOGY_CODING(string DataName) : base(DataName)
		{}
		
	/// <summary>
	/// Receives a description, an Apartment and a primary key unchanged from the matching
	/// KernelGetObject overload and only forwards them to the base.
	/// </summary>
	protected CDA_PATHOLOGY_CODING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		/// <summary>
		/// This is the constructor signature that .NET serialization calls to rebuild an
		/// ISerializable object; it adds nothing and relies on the base to restore state.
		/// </summary>
		protected CDA_PATHOLOGY_CODING(SerializationInfo info, StreamingContext context) : base(info, context)
		{}


		#region BaseObject override methods

		/// <summary>
		/// Each override returns a new CDA_PATHOLOGY_CODING rather than a base object, so code
		/// holding a BaseObject can produce instances of this exact class from a description and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_PATHOLOGY_CODING(od, apartment, pkValue); 
		}

		/// <summary>
		/// Uses this instance's DataName, not _Entity, so an instance built with another name
		/// produces copies with that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_PATHOLOGY_CODING(DataName);
		}

		#endregion
	#region Properties

	/// <summary>
	/// Идентификатор выявленной патологии
	/// </summary>
	public GuidField CdaPathologyCodingID
	{
		get
		{
			// Exposes only a getter: callers get the GuidField object itself and read or change
			// the identifier through it, never by replacing the field.
			return (GuidField) Fields[aCdaPathologyCodingID];
		}
	}

	/// <summary>
	/// Результат прижизненного патологоанатомического исследования
	/// </summary>
	public CDA_SECTION_RESULT_INTRAVITAL_EXAM CdaSectionResultIntravitalExam
	{
		get
		{
			// Casts the field's Value, so a stored value of any other type throws
			// InvalidCastException here, not when it was assigned.
			return (CDA_SECTION_RESULT_INTRAVITAL_EXAM) Fields[pCdaSectionResultIntravitalExam].Value;
		}
		set
		{
			// Stores the given object as the field's Value; the assignment itself does no type
			// check, so only the getter's cast catches a wrong type.
			Fields[pCdaSectionResultIntravitalExam].Value = value;
		}
	}

	#endregion
		/// <summary>
		/// Create-or-get by entity name; called with no arguments it binds here with isNew true,
		/// because the other overload has no default for primaryKey.
		/// </summary>
		public static CDA_PATHOLOGY_CODING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the inherited static GetInstance keyed by _Entity;
			// otherwise the supplied Apartment produces the object. Either result is cast to this
			// class.
			if(apartment == null)
				 return (CDA_PATHOLOGY_CODING)GetInstance(_Entity, isNew);
			else
				 return (CDA_PATHOLOGY_CODING)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Overload choice follows the static argument type: GetInstance(false) picks the bool
		/// overload, while a Guid, a string, or a bool held in an object variable lands here as a
		/// primary key.
		/// </summary>
		public static CDA_PATHOLOGY_CODING GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				 return (CDA_PATHOLOGY_CODING)GetInstance(_Entity, primaryKey);
			else
				 return (CDA_PATHOLOGY_CODING)apartment.GetInstance(_Entity, primaryKey);
		}
	}
	/// <summary>
	/// Кодирование патологии при отсутствии специфичных справочников
	/// </summary>
	[Serializable]
	public class CDA_PATH_CODING_SPEC_BOOKS: AKUZDataObject
	{
		/// <summary>
		/// Entity name for this class; as in every class here, the constructor and both GetInstance
		/// overloads share it.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PATH_CODING_SPEC_BOOKS";
		public const string ObjectDescription = "Кодирование патологии при отсутствии специфичных справочников";
	public const string aCdaPathCodingSpecBooksID = "CdaPathCodingSpecBooksID"; //Идентификатор кодирования патологии при отсутствии специфичных справочников
	/// <summary>
	/// Two reference fields, so one record links both to a CDA_CODING_IDENTIFIED_PATH and to an
	/// EHR_RUS_5GHJ6NA301 object, each through its own key.
	/// </summary>
	public const string pCdaCodingIdentifiedPath = "CdaCodingIdentifiedPath"; //Выявленная патология
	public const string pEhrRus5ghj6na301 = "EhrRus5ghj6na301"; //Ссылка на справочник
	 public static readonly StepString siaCdaPathCodingSpecBooksID = new StepString("CdaPathCodingSpecBooksID"); //Идентификатор кодирования патологии при отсутствии специфичных справочников
	 public static readonly StepString sipCdaCodingIdentifiedPath = new StepString("CdaCodingIdentifiedPath"); //Выявленная патология
	 public static readonly StepString sipEhrRus5ghj6na301 = new StepString("EhrRus5ghj6na301"); //Ссылка на справочник
		/// <summary>
		/// Same constructor set as the other classes; only the class named in the KernelGetObject
		/// overrides and the entity name differ.
		/// </summary>
		public CDA_PATH_CODING_SPEC_BOOKS() : base(_Entity)
		{}

		protected CDA_PATH_CODING_SPEC_BOOKS(string DataName) : base(DataName)
		{}
		
	protected CDA_PATH_CODING_SPEC_BOOKS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		protected CDA_PATH_CODING_SPEC_BOOKS(SerializationInfo info, StreamingContext context) : base(info, context)
		{}


		#region BaseObject override methods

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			// Builds this class rather than a base type, matching the cast in this class's
			// GetInstance overloads.
			return new CDA_PATH_CODING_SPEC_BOOKS(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_PATH_CODING_SPEC_BOOKS(DataName);
		}

		#endregion
	#region Properties

	/// <summary>
	/// Идентификатор кодирования патологии при отсутствии специфичных справочников
	/// </summary>
	public GuidField CdaPathCodingSpecBooksID
	{
		get
		{
			// Read-only access to the identifier field object.
			return (GuidField) Fields[aCdaPathCodingSpecBooksID];
		}
	}

	/// <summary>
	/// Выявленная патология
	/// </summary>
	public CDA_CODING_IDENTIFIED_PATH CdaCodingIdentifiedPath
	{
		get
		{
			// Returns the linked object from Value cast to CDA_CODING_IDENTIFIED_PATH; a wrongly
			// typed stored value fails here with InvalidCastException.
			return (CDA_CODING_IDENTIFIED_PATH) Fields[pCdaCodingIdentifiedPath].Value;
		}
		set
		{
			Fields[pCdaCodingIdentifiedPath].Value = value;
		}
	}

	/// <summary>
	/// Ссылка на справочник
	/// </summary>
	public EHR_RUS_5GHJ6NA301 EhrRus5ghj6na301
	{
		get
		{
			// Same cast-on-read pattern, for the second reference kept by this record.
			return (EHR_RUS_5GHJ6NA301) Fields[pEhrRus5ghj6na301].Value;
		}
		set
		{
			Fields[pEhrRus5ghj6na301].Value = value;
		}
	}

	#endregion
		/// <summary>
		/// With apartment null the object comes from the inherited lookup; with an Apartment, that
		/// Apartment's GetInstance supplies it. The isNew flag is passed on unchanged.
		/// </summary>
		public static CDA_PATH_CODING_SPEC_BOOKS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				 return (CDA_PATH_CODING_SPEC_BOOKS)GetInstance(_Entity, isNew);
			else
				 return (CDA_PATH_CODING_SPEC_BOOKS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_PATH_CODING_SPEC_BOOKS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up by primary key: the key object is passed unchanged to whichever source the
			// apartment argument selects.
			if(apartment == null)
				 return (CDA_PATH_CODING_SPEC_BOOKS)GetInstance(_Entity, primaryKey);
			else
				 return (CDA_PATH_CODING_SPEC_BOOKS)apartment.GetInstance(_Entity, primaryKey);
		}
	}
	/// <summary>
	/// Поставленный диагноз
	/// </summary>
	[Serializable]
	public class CDA_PATIENTAPPEALSMEDORG_CHILD: AKUZDataObject
	{
		/// <summary>
		/// Entity name used by the constructor and by both factory methods below.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PATIENTAPPEALSMEDORG_CHILD";
		public const string ObjectDescription = "Поставленный диагноз";
	public const string aCdaPatientappealsmedorgChildID = "CdaPatientappealsmedorgChildID"; //CdaPatientappealsmedorgChildID
	/// <summary>
	/// Two plain string fields sit beside the identifier; they are read through StringField
	/// objects, not as raw strings.
	/// </summary>
	public const string aMkbCode = "MkbCode"; //Диагноз по МКБ-10
	public const string aMkbDescription = "MkbDescription"; //Расшифровка кода диагноза по МКБ-10
	public const string pCdaOnkoPatientappealsmedorg = "CdaOnkoPatientappealsmedorg"; //ОБСТОЯТЕЛЬСТВА ОБРАЩЕНИЯ ПАЦИЕНТА В МЕДИЦИНСКУЮ ОРГАНИЗАЦИЮ (для пациентов, имеющих подозрение на онкологическое заболевание или имеющих онкологическое заболевание)
	 public static readonly StepString siaCdaPatientappealsmedorgChildID = new StepString("CdaPatientappealsmedorgChildID"); //CdaPatientappealsmedorgChildID
	 public static readonly StepString siaMkbCode = new StepString("MkbCode"); //Диагноз по МКБ-10
	 public static readonly StepString siaMkbDescription = new StepString("MkbDescription"); //Расшифровка кода диагноза по МКБ-10
	 public static readonly StepString sipCdaOnkoPatientappealsmedorg = new StepString("CdaOnkoPatientappealsmedorg"); //ОБСТОЯТЕЛЬСТВА ОБРАЩЕНИЯ ПАЦИЕНТА В МЕДИЦИНСКУЮ ОРГАНИЗАЦИЮ (для пациентов, имеющих подозрение на онкологическое заболевание или имеющих онкологическое заболевание)
		/// <summary>
		/// Same constructor pattern: the public one fixes the entity name and the protected ones
		/// forward everything to AKUZDataObject.
		/// </summary>
		public CDA_PATIENTAPPEALSMEDORG_CHILD() : base(_Entity)
		{}

		protected CDA_PATIENTAPPEALSMEDORG_CHILD(string DataName) : base(DataName)
		{}
		
	protected CDA_PATIENTAPPEALSMEDORG_CHILD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		protected CDA_PATIENTAPPEALSMEDORG_CHILD(SerializationInfo info, StreamingContext context) : base(info, context)
		{}


		#region BaseObject override methods

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			// Gives the base a concrete CDA_PATIENTAPPEALSMEDORG_CHILD built from a description,
			// an apartment and a key.
			return new CDA_PATIENTAPPEALSMEDORG_CHILD(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_PATIENTAPPEALSMEDORG_CHILD(DataName);
		}

		#endregion
	#region Properties

	/// <summary>
	/// CdaPatientappealsmedorgChildID
	/// </summary>
	public GuidField CdaPatientappealsmedorgChildID
	{
		get
		{
			return (GuidField) Fields[aCdaPatientappealsmedorgChildID];
		}
	}

	/// <summary>
	/// Диагноз по МКБ-10
	/// </summary>
	public StringField MkbCode
	{
		get
		{
			// No setter; text is read or changed through the returned StringField object.
			return (StringField) Fields[aMkbCode];
		}
	}

	/// <summary>
	/// Расшифровка кода диагноза по МКБ-10
	/// </summary>
	public StringField MkbDescription
	{
		get
		{
			return (StringField) Fields[aMkbDescription];
		}
	}

	/// <summary>
	/// ОБСТОЯТЕЛЬСТВА ОБРАЩЕНИЯ ПАЦИЕНТА В МЕДИЦИНСКУЮ ОРГАНИЗАЦИЮ (для пациентов, имеющих подозрение на онкологическое заболевание или имеющих онкологическое заболевание)
	/// </summary>
	public CDA_ONKO_PATIENTAPPEALSMEDORG CdaOnkoPatientappealsmedorg
	{
		get
		{
			// The reference to CDA_ONKO_PATIENTAPPEALSMEDORG is read from Value with a cast, so
			// the type of the stored object must match.
			return (CDA_ONKO_PATIENTAPPEALSMEDORG) Fields[pCdaOnkoPatientappealsmedorg].Value;
		}
		set
		{
			Fields[pCdaOnkoPatientappealsmedorg].Value = value;
		}
	}

	#endregion
		/// <summary>
		/// Optional parameters make GetInstance(apartment: a) valid: it creates with isNew true
		/// inside that Apartment.
		/// </summary>
		public static CDA_PATIENTAPPEALSMEDORG_CHILD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				 return (CDA_PATIENTAPPEALSMEDORG_CHILD)GetInstance(_Entity, isNew);
			else
				 return (CDA_PATIENTAPPEALSMEDORG_CHILD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key lookup; the result is cast, so an object of another class under this entity
		/// name would throw InvalidCastException.
		/// </summary>
		public static CDA_PATIENTAPPEALSMEDORG_CHILD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				 return (CDA_PATIENTAPPEALSMEDORG_CHILD)GetInstance(_Entity, primaryKey);
			else
				 return (CDA_PATIENTAPPEALSMEDORG_CHILD)apartment.GetInstance(_Entity, primaryKey);
		}
	}
	/// <summary>
	/// Удостоверение пациента
	/// </summary>
	[Serializable]
	public class CDA_PATIENT_DOCUMENT: AKUZDataObject
	{
		/// <summary>
		/// Entity name for the patient document record.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PATIENT_DOCUMENT";
		public const string ObjectDescription = "Удостоверение пациента";
	/// <summary>
	/// Five value fields (four strings and one date) plus an identifier; each is returned as its
	/// field object rather than a plain value.
	/// </summary>
	public const string aSeries = "Series"; //Серия документа
	public const string aNumber = "Number"; //Номер документа
	public const string aIssueOrgName = "IssueOrgName"; //Наименование органа, выдавшего документ
	public const string aIssueOrgCode = "IssueOrgCode"; //Код органа, выдавшего документ
	public const string aIssueDate = "IssueDate"; //Дата выдачи документа
	public const string aCdaPatientDocumentID = "CdaPatientDocumentID"; //Идентификатор удостоверения пациента
	public const string pIdentityCardTypeId = "IdentityCardTypeId"; //Тип удостоверения пациента
	public const string pCdaDispanserisation = "CdaDispanserisation"; //ДИСПАНСЕРИЗАЦИЯ И ПРОФИЛАКТИЧЕСКИЕ МЕДИЦИНСКИЕ ОСМОТРЫ НЕСОВЕРШЕННОЛЕТНИХ
	 public static readonly StepString siaSeries = new StepString("Series"); //Серия документа
	 public static readonly StepString siaNumber = new StepString("Number"); //Номер документа
	 public static readonly StepString siaIssueOrgName = new StepString("IssueOrgName"); //Наименование органа, выдавшего документ
	 public static readonly StepString siaIssueOrgCode = new StepString("IssueOrgCode"); //Код органа, выдавшего документ
	 public static readonly StepString siaIssueDate = new StepString("IssueDate"); //Дата выдачи документа
	 public static readonly StepString siaCdaPatientDocumentID = new StepString("CdaPatientDocumentID"); //Идентификатор удостоверения пациента
	 public static readonly StepString sipIdentityCardTypeId = new StepString("IdentityCardTypeId"); //Тип удостоверения пациента
	 public static readonly StepString sipCdaDispanserisation = new StepString("CdaDispanserisation"); //ДИСПАНСЕРИЗАЦИЯ И ПРОФИЛАКТИЧЕСКИЕ МЕДИЦИНСКИЕ ОСМОТРЫ НЕСОВЕРШЕННОЛЕТНИХ
		/// <summary>
		/// The public constructor ties the instance to _Entity, while the protected ones serve
		/// KernelGetObject and deserialization.
		/// </summary>
		public CDA_PATIENT_DOCUMENT() : base(_Entity)
		{}

		protected CDA_PATIENT_DOCUMENT(string DataName) : base(DataName)
		{}
		
	protected CDA_PATIENT_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		protected CDA_PATIENT_DOCUMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{}


		#region BaseObject override methods

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			// Keeps the constructed type in step with the cast in this class's GetInstance.
			return new CDA_PATIENT_DOCUMENT(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_PATIENT_DOCUMENT(DataName);
		}

		#endregion
	#region Properties

	/// <summary>
	/// Серия документа
	/// </summary>
	public StringField Series
	{
		get
		{
			return (StringField) Fields[aSeries];
		}
	}

	/// <summary>
	/// Номер документа
	/// </summary>
	public StringField Number
	{
		get
		{
			return (StringField) Fields[aNumber];
		}
	}

	/// <summary>
	/// Наименование органа, выдавшего документ
	/// </summary>
	public StringField IssueOrgName
	{
		get
		{
			return (StringField) Fields[aIssueOrgName];
		}
	}

	/// <summary>
	/// Код органа, выдавшего документ
	/// </summary>
	public StringField IssueOrgCode
	{
		get
		{
			return (StringField) Fields[aIssueOrgCode];
		}
	}

	/// <summary>
	/// Дата выдачи документа
	/// </summary>
	public DateTimeField IssueDate
	{
		get
		{
			// Returns the DateTimeField object, so date handling such as empty values is left to
			// that field type.
			return (DateTimeField) Fields[aIssueDate];
		}
	}

	/// <summary>
	/// Идентификатор удостоверения пациента
	/// </summary>
	public GuidField CdaPatientDocumentID
	{
		get
		{
			return (GuidField) Fields[aCdaPatientDocumentID];
		}
	}

	/// <summary>
	/// Тип удостоверения пациента
	/// </summary>
	public EHR_RUS_NN5MEATU5T IdentityCardTypeId
	{
		get
		{
			// The document type reference is read from Value and cast to EHR_RUS_NN5MEATU5T.
			return (EHR_RUS_NN5MEATU5T) Fields[pIdentityCardTypeId].Value;
		}
		set
		{
			Fields[pIdentityCardTypeId].Value = value;
		}
	}

	/// <summary>
	/// ДИСПАНСЕРИЗАЦИЯ И ПРОФИЛАКТИЧЕСКИЕ МЕДИЦИНСКИЕ ОСМОТРЫ НЕСОВЕРШЕННОЛЕТНИХ
	/// </summary>
	public CDA_DISPANSERISATION CdaDispanserisation
	{
		get
		{
			// A second reference, to a CDA_DISPANSERISATION record, is also read with a cast on
			// Value.
			return (CDA_DISPANSERISATION) Fields[pCdaDispanserisation].Value;
		}
		set
		{
			Fields[pCdaDispanserisation].Value = value;
		}
	}

	#endregion
		/// <summary>
		/// The branch on a null apartment decides whether the inherited lookup or the given
		/// Apartment produces the instance.
		/// </summary>
		public static CDA_PATIENT_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				 return (CDA_PATIENT_DOCUMENT)GetInstance(_Entity, isNew);
			else
				 return (CDA_PATIENT_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_PATIENT_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same key-based routing as in the other classes; the key object goes on to the chosen
			// source as given.
			if(apartment == null)
				 return (CDA_PATIENT_DOCUMENT)GetInstance(_Entity, primaryKey);
			else
				 return (CDA_PATIENT_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}
	}
	/// <summary>
	/// Оценка тонов сердца пациента
	/// </summary>
	[Serializable]
	public class CDA_PATIENT_HEART_SOUNDS_ASSESSMENT: AKUZDataObject
	{
		/// <summary>
		/// Entity name used by the constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PATIENT_HEART_SOUNDS_ASSESSMENT";
		public const string ObjectDescription = "Оценка тонов сердца пациента";
	public const string aCdaPatientHeartSoundsAssessmentID = "CdaPatientHeartSoundsAssessmentID"; //Идентификатор оценки тонов сердца пациента
	public const string pCdaSectionExaminationSpecialistDoctors = "CdaSectionExaminationSpecialistDoctors"; //Секция. Осмотр врачами-специалистами
	public const string pEhrRusOep30qtp19 = "EhrRusOep30qtp19"; //Ссылка на справочник
	 public static readonly StepString siaCdaPatientHeartSoundsAssessmentID = new StepString("CdaPatientHeartSoundsAssessmentID"); //Идентификатор оценки тонов сердца пациента
	 public static readonly StepString sipCdaSectionExaminationSpecialistDoctors = new StepString("CdaSectionExaminationSpecialistDoctors"); //Секция. Осмотр врачами-специалистами
	 public static readonly StepString sipEhrRusOep30qtp19 = new StepString("EhrRusOep30qtp19"); //Ссылка на справочник
		/// <summary>
		/// Same four constructors; every one forwards to the base without extra work.
		/// </summary>
		public CDA_PATIENT_HEART_SOUNDS_ASSESSMENT() : base(_Entity)
		{}

		protected CDA_PATIENT_HEART_SOUNDS_ASSESSMENT(string DataName) : base(DataName)
		{}
		
	protected CDA_PATIENT_HEART_SOUNDS_ASSESSMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		protected CDA_PATIENT_HEART_SOUNDS_ASSESSMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{}


		#region BaseObject override methods

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			// Builds this exact class for the base from a description, an apartment and a key.
			return new CDA_PATIENT_HEART_SOUNDS_ASSESSMENT(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_PATIENT_HEART_SOUNDS_ASSESSMENT(DataName);
		}

		#endregion
	#region Properties

	/// <summary>
	/// Идентификатор оценки тонов сердца пациента
	/// </summary>
	public GuidField CdaPatientHeartSoundsAssessmentID
	{
		get
		{
			// Read-only access to this record's GuidField identifier.
			return (GuidField) Fields[aCdaPatientHeartSoundsAssessmentID];
		}
	}

	/// <summary>
	/// Секция. Осмотр врачами-специалистами
	/// </summary>
	public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors
	{
		get
		{
			// Reads the section link from Value with a cast; a stored value of another type throws
			// here.
			return (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS) Fields[pCdaSectionExaminationSpecialistDoctors].Value;
		}
		set
		{
			Fields[pCdaSectionExaminationSpecialistDoctors].Value = value;
		}
	}

	/// <summary>
	/// Ссылка на справочник
	/// </summary>
	public EHR_RUS_OEP30QTP19 EhrRusOep30qtp19
	{
		get
		{
			// A second link, read the same way and cast to EHR_RUS_OEP30QTP19.
			return (EHR_RUS_OEP30QTP19) Fields[pEhrRusOep30qtp19].Value;
		}
		set
		{
			Fields[pEhrRusOep30qtp19].Value = value;
		}
	}

	#endregion
		/// <summary>
		/// Calling with no arguments creates a new instance through the inherited lookup.
		/// </summary>
		public static CDA_PATIENT_HEART_SOUNDS_ASSESSMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				 return (CDA_PATIENT_HEART_SOUNDS_ASSESSMENT)GetInstance(_Entity, isNew);
			else
				 return (CDA_PATIENT_HEART_SOUNDS_ASSESSMENT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_PATIENT_HEART_SOUNDS_ASSESSMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				 return (CDA_PATIENT_HEART_SOUNDS_ASSESSMENT)GetInstance(_Entity, primaryKey);
			else
				 return (CDA_PATIENT_HEART_SOUNDS_ASSESSMENT)apartment.GetInstance(_Entity, primaryKey);
		}
	}
	/// <summary>
	/// СЕКЦИЯ: Объективные данные
	/// </summary>
	[Serializable]
	public class CDA_PATOBJ_STAGE_EPICRISIS: AKUZDataObject
	{
		/// <summary>
		/// Entity name for the record whose value fields are an inspection date-time and a
		/// conclusion, with two references.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PATOBJ_STAGE_EPICRISIS";
		public const string ObjectDescription = "СЕКЦИЯ: Объективные данные";
	public const string aCdaPatobjStageEpicrisisID = "CdaPatobjStageEpicrisisID"; //Идентификатор объективных данных (эпикриза)
	/// <summary>
	/// The date-time and conclusion names sit beside the identifier; their properties return field
	/// objects, not values.
	/// </summary>
	public const string aInspectionDateTime = "InspectionDateTime"; //Время и дата осмотра
	public const string aConclusion = "Conclusion"; //Заключение
	public const string pMedSpecialistInfo = "MedSpecialistInfo"; //Информация о медицинском специалисте
	public const string pCdaStateadmStageEpicrisis = "CdaStateadmStageEpicrisis"; //Идентификатор эпикриза
	 public static readonly StepString siaCdaPatobjStageEpicrisisID = new StepString("CdaPatobjStageEpicrisisID"); //Идентификатор объективных данных (эпикриза)
	 public static readonly StepString siaInspectionDateTime = new StepString("InspectionDateTime"); //Время и дата осмотра
	 public static readonly StepString siaConclusion = new StepString("Conclusion"); //Заключение
	 public static readonly StepString sipMedSpecialistInfo = new StepString("MedSpecialistInfo"); //Информация о медицинском специалисте
	 public static readonly StepString sipCdaStateadmStageEpicrisis = new StepString("CdaStateadmStageEpicrisis"); //Идентификатор эпикриза
		/// <summary>
		/// As elsewhere, only the public constructor fixes the entity name; KernelGetObject() keeps
		/// the current DataName.
		/// </summary>
		public CDA_PATOBJ_STAGE_EPICRISIS() : base(_Entity)
		{}

		protected CDA_PATOBJ_STAGE_EPICRISIS(string DataName) : base(DataName)
		{}
		
	protected CDA_PATOBJ_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		protected CDA_PATOBJ_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{}


		#region BaseObject override methods

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			// Produces this concrete class, so the cast in its GetInstance overloads matches.
			return new CDA_PATOBJ_STAGE_EPICRISIS(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_PATOBJ_STAGE_EPICRISIS(DataName);
		}

		#endregion
	#region Properties

	/// <summary>
	/// Идентификатор объективных данных (эпикриза)
	/// </summary>
	public GuidField CdaPatobjStageEpicrisisID
	{
		get
		{
			return (GuidField) Fields[aCdaPatobjStageEpicrisisID];
		}
	}

	/// <summary>
	/// Время и дата осмотра
	/// </summary>
	public DateTimeField InspectionDateTime
	{
		get
		{
			// Returns the DateTimeField object; its value is read or set through that object.
			return (DateTimeField) Fields[aInspectionDateTime];
		}
	}

	/// <summary>
	/// Заключение
	/// </summary>
	public StringField Conclusion
	{
		get
		{
			return (StringField) Fields[aConclusion];
		}
	}

	/// <summary>
	/// Информация о медицинском специалисте
	/// </summary>
	public POST MedSpecialistInfo
	{
		get
		{
			// The property is named MedSpecialistInfo, but the getter casts Value to POST, so
			// callers receive a POST.
			return (POST) Fields[pMedSpecialistInfo].Value;
		}
		set
		{
			Fields[pMedSpecialistInfo].Value = value;
		}
	}

	/// <summary>
	/// Идентификатор эпикриза
	/// </summary>
	public CDA_STATEADM_STAGE_EPICRISIS CdaStateadmStageEpicrisis
	{
		get
		{
			// Although its field comment speaks of an identifier, the getter yields the linked
			// CDA_STATEADM_STAGE_EPICRISIS object itself, cast from Value.
			return (CDA_STATEADM_STAGE_EPICRISIS) Fields[pCdaStateadmStageEpicrisis].Value;
		}
		set
		{
			Fields[pCdaStateadmStageEpicrisis].Value = value;
		}
	}

	#endregion
		public static CDA_PATOBJ_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes through the inherited lookup; a non-null one produces the
			// object itself. The result is cast to this class.
			if(apartment == null)
				 return (CDA_PATOBJ_STAGE_EPICRISIS)GetInstance(_Entity, isNew);
			else
				 return (CDA_PATOBJ_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_PATOBJ_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Key-based lookup; a bool stored in an object variable binds here as a key, not as
			// isNew.
			if(apartment == null)
				 return (CDA_PATOBJ_STAGE_EPICRISIS)GetInstance(_Entity, primaryKey);
			else
				 return (CDA_PATOBJ_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
