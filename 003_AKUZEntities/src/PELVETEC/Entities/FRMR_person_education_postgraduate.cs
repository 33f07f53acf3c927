/*
 * Defines an entity record for a person's postgraduate education, whose values live in a framework
 * field collection keyed by attribute name and are exposed as typed field objects. Instances come
 * from GetInstance, either globally or through an Apartment, and Initialize then gives a new
 * object its defaults. FillFromDataObject copies values in from a generic DataObject under the
 * same attribute names. When the context is a ValidationContext, GetRequiredAttributes lists
 * attribute paths, while InternalValidate applies conditional rules that depend on educPlace,
 * educationStageId, isStudying, isTargeted and hasForeignCert. The IFrmr members map the record
 * onto an interface that exposes an external id, a fixed path and the parent person's mo
 * attribute.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using VCLib.Entities;
using VCLib.SDProcessing;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using VCLib.Expressions;
using PriteTra.Entities;
using VCLib.Common;
using PriteTra;


namespace AKUZ.Entities
{
	/// <summary>
	/// The class is Serializable, and the protected constructor taking SerializationInfo and
	/// StreamingContext hands both to the base, which is the constructor shape .NET serialization
	/// calls when it rebuilds an object.
	/// </summary>
	[Serializable]
	public class FRMR_person_education_postgraduate: AKUZDataObject, IFrmr
	{
		/// <summary>
		/// Each a-prefixed constant is an attribute name, used as the Fields key by the matching
		/// property and as the source key in FillFromDataObject. Its text must therefore match the
		/// attribute name in the entity description, or the lookup finds nothing.
		/// </summary>
		public const string aFrmrPersonEducationPostgraduateID = "FrmrPersonEducationPostgraduateID";
		public const string aeducationStageId = "educationStageId";
		public const string aisStudying = "isStudying";
		public const string abeginYear = "beginYear";
		public const string adocSerial = "docSerial";
		public const string adocNumber = "docNumber";
		public const string adocDate = "docDate";
		public const string ainstitutionId = "institutionId";
		public const string aacademicDegreeId = "academicDegreeId";
		public const string ascienceBranchId = "scienceBranchId";
		public const string aspecId = "specId";
		public const string adoctSpecId = "doctSpecId";
		public const string aadditionSpecId = "additionSpecId";
		public const string aisTargeted = "isTargeted";
		public const string atargetedRegionId = "targetedRegionId";
		public const string aoksmId = "oksmId";
		public const string aunionRepublicId = "unionRepublicId";
		public const string aforeignInstitution = "foreignInstitution";
		public const string aforeignCertSerial = "foreignCertSerial";
		public const string aforeignCertNumber = "foreignCertNumber";
		public const string aforeignCertDate = "foreignCertDate";
		public const string acreateDate = "createDate";
		public const string amodifyDate = "modifyDate";
		public const string asnils = "snils";
		public const string aeducationStageIdKey = "educationStageIdKey";
		public const string aspecIdKey = "specIdKey";
		public const string aisDuplicate = "isDuplicate";
		public const string aisDuplicateKey = "isDuplicateKey";
		public const string apostgraduateId = "postgraduateId";
		public const string adutyMonthsPeriod = "dutyMonthsPeriod";
		public const string adutyYearsPeriod = "dutyYearsPeriod";
		public const string aisTargetTerminated = "isTargetTerminated";
		public const string aterminationReasonId = "terminationReasonId";
		public const string adutyInfo = "dutyInfo";
		/// <summary>
		/// The ch-prefixed constants name choice attributes read as ChoiceField. Their integer
		/// codes are listed in the nested _educPlace, _hasForeignCert and _ObjectStatus classes.
		/// </summary>
		public const string cheducPlace = "educPlace";
		public const string chhasForeignCert = "hasForeignCert";
		public const string chObjectStatus = "ObjectStatus";
		/// <summary>
		/// The p-prefixed constants name related objects rather than stored values. sipFrmrPerson,
		/// built from the same text, is the first step of the path read by mo.
		/// </summary>
		public const string pFrmrPerson = "FrmrPerson";
		public const string peducationStage = "educationStage";
		public const string pinstitution = "institution";
		public const string pacademicDegree = "academicDegree";
		public const string pscienceBranch = "scienceBranch";
		public const string pspec = "spec";
		public const string pdoctSpec = "doctSpec";
		public const string padditionSpec = "additionSpec";
		public const string ptargetedRegion = "targetedRegion";
		public const string poksm = "oksm";
		public const string punionRepublic = "unionRepublic";
		public const string pterminatonReason = "terminatonReason";
		/// <summary>
		/// _Entity is the entity name that both GetInstance overloads pass on, and the default
		/// constructor repeats it as a literal, so the two strings must stay identical.
		/// </summary>
		public const string ObjectDescription = "Послевузовское образование медицинского работника";
		public const string _Entity = "AKUZ.FRMR_person_education_postgraduate";
		public FRMR_person_education_postgraduate() : base("AKUZ.FRMR_person_education_postgraduate")
		{
		}

		/// <summary>
		/// Builds a blank instance under a given data name. KernelGetObject() uses it to make a new
		/// object of this type under the current DataName.
		/// </summary>
		protected FRMR_person_education_postgraduate(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Builds an instance bound to an object description, an Apartment and a primary key value.
		/// KernelGetObject(od, apartment, pkValue) calls it.
		/// </summary>
		protected FRMR_person_education_postgraduate(IObjectDescription od, Apartment apartment, object pkValue):
						base(od, apartment, pkValue)
		{
		}

		protected FRMR_person_education_postgraduate(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
						base(info, context)
		{
		}

		/// <summary>
		/// These overrides let the framework, which creates objects through the base type, get this
		/// concrete class back. Each override only forwards to the matching protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMR_person_education_postgraduate(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMR_person_education_postgraduate(this.DataName);
		}

		/// <summary>
		/// Every property casts the entry found in Fields under its constant to a field type. The
		/// cast throws InvalidCastException if the stored field is of another type. Callers get the
		/// field object, so they read or write .Value and test .IsNull, as InternalValidate does.
		/// </summary>
		public GuidField FrmrPersonEducationPostgraduateID
		{
			get
			{
				return (GuidField)Fields[FRMR_person_education_postgraduate.aFrmrPersonEducationPostgraduateID];
			}
		}
		public IntField educationStageId
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.aeducationStageId];
			}
		}
		public BoolField isStudying
		{
			get
			{
				return (BoolField)Fields[FRMR_person_education_postgraduate.aisStudying];
			}
		}
		public IntField beginYear
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.abeginYear];
			}
		}
		public StringField docSerial
		{
			get
			{
				return (StringField)Fields[FRMR_person_education_postgraduate.adocSerial];
			}
		}
		public StringField docNumber
		{
			get
			{
				return (StringField)Fields[FRMR_person_education_postgraduate.adocNumber];
			}
		}
		public DateTimeField docDate
		{
			get
			{
				return (DateTimeField)Fields[FRMR_person_education_postgraduate.adocDate];
			}
		}
		public IntField institutionId
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.ainstitutionId];
			}
		}
		public IntField academicDegreeId
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.aacademicDegreeId];
			}
		}
		public IntField scienceBranchId
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.ascienceBranchId];
			}
		}
		public IntField specId
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.aspecId];
			}
		}
		public IntField doctSpecId
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.adoctSpecId];
			}
		}
		public IntField additionSpecId
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.aadditionSpecId];
			}
		}
		public BoolField isTargeted
		{
			get
			{
				return (BoolField)Fields[FRMR_person_education_postgraduate.aisTargeted];
			}
		}
		public IntField targetedRegionId
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.atargetedRegionId];
			}
		}
		public IntField oksmId
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.aoksmId];
			}
		}
		public IntField unionRepublicId
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.aunionRepublicId];
			}
		}
		public StringField foreignInstitution
		{
			get
			{
				return (StringField)Fields[FRMR_person_education_postgraduate.aforeignInstitution];
			}
		}
		public StringField foreignCertSerial
		{
			get
			{
				return (StringField)Fields[FRMR_person_education_postgraduate.aforeignCertSerial];
			}
		}
		public StringField foreignCertNumber
		{
			get
			{
				return (StringField)Fields[FRMR_person_education_postgraduate.aforeignCertNumber];
			}
		}
		public DateTimeField foreignCertDate
		{
			get
			{
				return (DateTimeField)Fields[FRMR_person_education_postgraduate.aforeignCertDate];
			}
		}
		public DateTimeField createDate
		{
			get
			{
				return (DateTimeField)Fields[FRMR_person_education_postgraduate.acreateDate];
			}
		}
		public DateTimeField modifyDate
		{
			get
			{
				return (DateTimeField)Fields[FRMR_person_education_postgraduate.amodifyDate];
			}
		}
		public StringField snils
		{
			get
			{
				return (StringField)Fields[FRMR_person_education_postgraduate.asnils];
			}
		}
		public IntField educationStageIdKey
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.aeducationStageIdKey];
			}
		}
		public IntField specIdKey
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.aspecIdKey];
			}
		}
		public BoolField isDuplicate
		{
			get
			{
				return (BoolField)Fields[FRMR_person_education_postgraduate.aisDuplicate];
			}
		}
		public BoolField isDuplicateKey
		{
			get
			{
				return (BoolField)Fields[FRMR_person_education_postgraduate.aisDuplicateKey];
			}
		}
		/// <summary>
		/// postgraduateId is a string attribute kept apart from the Guid key
		/// FrmrPersonEducationPostgraduateID. EntityId reads and writes it, and FillFromDataObject
		/// copies it first.
		/// </summary>
		public StringField postgraduateId
		{
			get
			{
				return (StringField)Fields[FRMR_person_education_postgraduate.apostgraduateId];
			}
		}
		public IntField dutyMonthsPeriod
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.adutyMonthsPeriod];
			}
		}
		public IntField dutyYearsPeriod
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.adutyYearsPeriod];
			}
		}
		public BoolField isTargetTerminated
		{
			get
			{
				return (BoolField)Fields[FRMR_person_education_postgraduate.aisTargetTerminated];
			}
		}
		public IntField terminationReasonId
		{
			get
			{
				return (IntField)Fields[FRMR_person_education_postgraduate.aterminationReasonId];
			}
		}
		public StringField dutyInfo
		{
			get
			{
				return (StringField)Fields[FRMR_person_education_postgraduate.adutyInfo];
			}
		}
		/// <summary>
		/// The choice properties hold integer codes that InternalValidate compares directly, for
		/// example educPlace.Value == 0, so those codes must match the constants in the nested
		/// classes below.
		/// </summary>
		public ChoiceField educPlace
		{
			get
			{
				return (ChoiceField)Fields[FRMR_person_education_postgraduate.cheducPlace];
			}
		}
		public ChoiceField hasForeignCert
		{
			get
			{
				return (ChoiceField)Fields[FRMR_person_education_postgraduate.chhasForeignCert];
			}
		}
		public ChoiceField ObjectStatus
		{
			get
			{
				return (ChoiceField)Fields[FRMR_person_education_postgraduate.chObjectStatus];
			}
		}

		/// <summary>
		/// Integer codes for ObjectStatus. Initialize sets code 0 on every new instance.
		/// </summary>
		public static class _ObjectStatus
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// The educPlace codes steer InternalValidate. Code 0 requires institutionId, and any other
		/// code requires foreignInstitution. On top of that, 1 requires unionRepublicId and 2
		/// requires oksmId and hasForeignCert.
		/// </summary>
		public static class _educPlace
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// The hasForeignCert codes matter only when educPlace is 2. Code 0 then makes
		/// foreignCertNumber and foreignCertDate required.
		/// </summary>
		public static class _hasForeignCert
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// With no apartment, this asks the static base GetInstance for a new or existing object by
		/// entity name. Otherwise it asks the given apartment, so the object is created within that
		/// apartment. The cast throws if _Entity resolves to another type.
		/// </summary>
		public static FRMR_person_education_postgraduate GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (FRMR_person_education_postgraduate)GetInstance(_Entity, isNew);
			else
				return (FRMR_person_education_postgraduate)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Looks up an existing object by primary key, through the base or the given apartment in
		/// the same way. The key is passed on as given, and what happens when nothing matches is
		/// left to GetInstance.
		/// </summary>
		public static FRMR_person_education_postgraduate GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (FRMR_person_education_postgraduate)GetInstance(_Entity, primaryKey);
			else
				return (FRMR_person_education_postgraduate)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// base.Initialize runs first, and then the defaults are set: ObjectStatus 0, createDate
		/// from LocalConfiguration.GetDateTime, and three flags false. Since isStudying starts as
		/// false rather than null, a new record fails validation until docNumber and docDate are
		/// filled. isTargeted also starts as false, so its rules stay off until it is set to true.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			ObjectStatus.Value = 0;
			createDate.Value = LocalConfiguration.GetDateTime();
			isDuplicate.Value = false;
			isTargeted.Value = false;
			isStudying.Value = false;
		}

		/// <summary>
		/// StepString versions of the same names serve as path lexems for SetAttribute and Path.
		/// Their prefixes sia, sich and sip follow a, ch and p, and each literal must equal the
		/// matching constant above.
		/// </summary>
		public static readonly StepString siaFrmrPersonEducationPostgraduateID = new StepString("FrmrPersonEducationPostgraduateID");
		public static readonly StepString siaeducationStageId = new StepString("educationStageId");
		public static readonly StepString siaisStudying = new StepString("isStudying");
		public static readonly StepString siabeginYear = new StepString("beginYear");
		public static readonly StepString siadocSerial = new StepString("docSerial");
		public static readonly StepString siadocNumber = new StepString("docNumber");
		public static readonly StepString siadocDate = new StepString("docDate");
		public static readonly StepString siainstitutionId = new StepString("institutionId");
		public static readonly StepString siaacademicDegreeId = new StepString("academicDegreeId");
		public static readonly StepString siascienceBranchId = new StepString("scienceBranchId");
		public static readonly StepString siaspecId = new StepString("specId");
		public static readonly StepString siadoctSpecId = new StepString("doctSpecId");
		public static readonly StepString siaadditionSpecId = new StepString("additionSpecId");
		public static readonly StepString siaisTargeted = new StepString("isTargeted");
		public static readonly StepString siatargetedRegionId = new StepString("targetedRegionId");
		public static readonly StepString siaoksmId = new StepString("oksmId");
		public static readonly StepString siaunionRepublicId = new StepString("unionRepublicId");
		public static readonly StepString siaforeignInstitution = new StepString("foreignInstitution");
		public static readonly StepString siaforeignCertSerial = new StepString("foreignCertSerial");
		public static readonly StepString siaforeignCertNumber = new StepString("foreignCertNumber");
		public static readonly StepString siaforeignCertDate = new StepString("foreignCertDate");
		public static readonly StepString siacreateDate = new StepString("createDate");
		public static readonly StepString siamodifyDate = new StepString("modifyDate");
		public static readonly StepString siasnils = new StepString("snils");
		public static readonly StepString siaeducationStageIdKey = new StepString("educationStageIdKey");
		public static readonly StepString siaspecIdKey = new StepString("specIdKey");
		public static readonly StepString siaisDuplicate = new StepString("isDuplicate");
		public static readonly StepString siaisDuplicateKey = new StepString("isDuplicateKey");
		public static readonly StepString siapostgraduateId = new StepString("postgraduateId");
		public static readonly StepString siadutyMonthsPeriod = new StepString("dutyMonthsPeriod");
		public static readonly StepString siadutyYearsPeriod = new StepString("dutyYearsPeriod");
		public static readonly StepString siaisTargetTerminated = new StepString("isTargetTerminated");
		public static readonly StepString siaterminationReasonId = new StepString("terminationReasonId");
		public static readonly StepString siadutyInfo = new StepString("dutyInfo");
		public static readonly StepString sicheducPlace = new StepString("educPlace");
		public static readonly StepString sichhasForeignCert = new StepString("hasForeignCert");
		public static readonly StepString sichObjectStatus = new StepString("ObjectStatus");
		public static readonly StepString sipFrmrPerson = new StepString("FrmrPerson");
		public static readonly StepString sipeducationStage = new StepString("educationStage");
		public static readonly StepString sipinstitution = new StepString("institution");
		public static readonly StepString sipacademicDegree = new StepString("academicDegree");
		public static readonly StepString sipscienceBranch = new StepString("scienceBranch");
		public static readonly StepString sipspec = new StepString("spec");
		public static readonly StepString sipdoctSpec = new StepString("doctSpec");
		public static readonly StepString sipadditionSpec = new StepString("additionSpec");
		public static readonly StepString siptargetedRegion = new StepString("targetedRegion");
		public static readonly StepString sipoksm = new StepString("oksm");
		public static readonly StepString sipunionRepublic = new StepString("unionRepublic");
		public static readonly StepString sipterminatonReason = new StepString("terminatonReason");
		
		/// <summary>
		/// The explicit IFrmr members forward to the base DataName, Delete and IsModified. They can
		/// be reached only through an IFrmr reference, not through the class type.
		/// </summary>
		string IFrmr.DataName { get { return base.DataName; } }
		void IFrmr.Delete()
		{
			base.Delete();
		}

		bool IFrmr.IsModified()
		{
			return base.IsModified();
		}

		/// <summary>
		/// EntityId is the interface's identifier and maps to postgraduateId, not to the Guid
		/// primary key.
		/// </summary>
		public string EntityId
		{
			get { return postgraduateId.Value; }
			set { postgraduateId.Value = value; }
		}

		/// <summary>
		/// Returns one fixed string, the same for every instance.
		/// </summary>
		public string Path
		{
			get { return "/person/postgraduate"; }
		}

		/// <summary>
		/// Builds a two-step path, the FrmrPerson relation and then FRMR_person.siaOidMo, and reads
		/// the result as a string. The value therefore comes from the related person object and not
		/// from this record.
		/// </summary>
		public String mo
		{
			get { return GetAttributeAsString(new PriteTra.Expression.Path(new ILexem[] { sipFrmrPerson, FRMR_person.siaOidMo })); }
		}

		/// <summary>
		/// Copies attributes from obj by the same names. String attributes are always assigned
		/// whatever GetString returns, so the target changes even when the source lacks a value.
		/// Ints, bools, dates and choices are set only when IsNullOrEmpty is false, so a missing
		/// source value keeps the current one. For example, a source with no isStudying leaves the
		/// false set by Initialize in place. The primary key, createDate, modifyDate, snils,
		/// ObjectStatus and the Key attributes are never copied.
		/// </summary>
		public void FillFromDataObject(DataObject obj)
		{
			SetAttribute(siapostgraduateId, obj.GetString(apostgraduateId));
			if (!obj.IsNullOrEmpty(aisDuplicate)) SetAttribute(siaisDuplicate, obj.GetBool(aisDuplicate));
			if (!obj.IsNullOrEmpty(cheducPlace)) SetAttribute(sicheducPlace, obj.GetInt(cheducPlace));
			if (!obj.IsNullOrEmpty(aeducationStageId)) SetAttribute(siaeducationStageId, obj.GetInt(aeducationStageId));
			if (!obj.IsNullOrEmpty(aisStudying)) SetAttribute(siaisStudying, obj.GetBool(aisStudying));
			if (!obj.IsNullOrEmpty(abeginYear)) SetAttribute(siabeginYear, obj.GetInt(abeginYear));
			SetAttribute(siadocSerial, obj.GetString(adocSerial));
			SetAttribute(siadocNumber, obj.GetString(adocNumber));
			if (!obj.IsNullOrEmpty(adocDate)) SetAttribute(siadocDate, obj.GetDateTime(adocDate));
			if (!obj.IsNullOrEmpty(ainstitutionId)) SetAttribute(siainstitutionId, obj.GetInt(ainstitutionId));
			if (!obj.IsNullOrEmpty(aacademicDegreeId)) SetAttribute(siaacademicDegreeId, obj.GetInt(aacademicDegreeId));
			if (!obj.IsNullOrEmpty(ascienceBranchId)) SetAttribute(siascienceBranchId, obj.GetInt(ascienceBranchId));
			if (!obj.IsNullOrEmpty(aspecId)) SetAttribute(siaspecId, obj.GetInt(aspecId));
			if (!obj.IsNullOrEmpty(adoctSpecId)) SetAttribute(siadoctSpecId, obj.GetInt(adoctSpecId));
			if (!obj.IsNullOrEmpty(aadditionSpecId)) SetAttribute(siaadditionSpecId, obj.GetInt(aadditionSpecId));
			if (!obj.IsNullOrEmpty(aisTargeted)) SetAttribute(siaisTargeted, obj.GetBool(aisTargeted));
			if (!obj.IsNullOrEmpty(atargetedRegionId)) SetAttribute(siatargetedRegionId, obj.GetInt(atargetedRegionId));
			if (!obj.IsNullOrEmpty(adutyMonthsPeriod)) SetAttribute(siadutyMonthsPeriod, obj.GetInt(adutyMonthsPeriod));
			if (!obj.IsNullOrEmpty(adutyYearsPeriod)) SetAttribute(siadutyYearsPeriod, obj.GetInt(adutyYearsPeriod));
			if (!obj.IsNullOrEmpty(aisTargetTerminated)) SetAttribute(siaisTargetTerminated, obj.GetBool(aisTargetTerminated));
			if (!obj.IsNullOrEmpty(aterminationReasonId)) SetAttribute(siaterminationReasonId, obj.GetInt(aterminationReasonId));
			SetAttribute(siadutyInfo, obj.GetString(adutyInfo));
			if (!obj.IsNullOrEmpty(aoksmId)) SetAttribute(siaoksmId, obj.GetInt(aoksmId));
			if (!obj.IsNullOrEmpty(aunionRepublicId)) SetAttribute(siaunionRepublicId, obj.GetInt(aunionRepublicId));
			SetAttribute(siaforeignInstitution, obj.GetString(aforeignInstitution));
			// hasForeignCert, like educPlace, is read with GetInt and stored as the integer code
			// of the choice.
			if (!obj.IsNullOrEmpty(chhasForeignCert)) SetAttribute(sichhasForeignCert, obj.GetInt(chhasForeignCert));
			SetAttribute(siaforeignCertSerial, obj.GetString(aforeignCertSerial));
			SetAttribute(siaforeignCertNumber, obj.GetString(aforeignCertNumber));
			if (!obj.IsNullOrEmpty(aforeignCertDate)) SetAttribute(siaforeignCertDate, obj.GetDateTime(aforeignCertDate));
		}

		/// <summary>
		/// Outside a ValidationContext this returns only the base list. Inside one, it adds a path
		/// for every attribute FillFromDataObject copies except postgraduateId. That set takes in
		/// each attribute InternalValidate tests, whatever its conditions.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection list = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				list.Add(new Path(siaisDuplicate));
				list.Add(new Path(sicheducPlace));
				list.Add(new Path(siaeducationStageId));
				list.Add(new Path(siaisStudying));
				list.Add(new Path(siabeginYear));
				list.Add(new Path(siadocSerial));
				list.Add(new Path(siadocNumber));
				list.Add(new Path(siadocDate));
				list.Add(new Path(siainstitutionId));
				list.Add(new Path(siaacademicDegreeId));
				list.Add(new Path(siascienceBranchId));
				list.Add(new Path(siaspecId));
				list.Add(new Path(siadoctSpecId));
				list.Add(new Path(siaadditionSpecId));
				list.Add(new Path(siaisTargeted));
				list.Add(new Path(siatargetedRegionId));
				list.Add(new Path(siadutyMonthsPeriod));
				list.Add(new Path(siadutyYearsPeriod));
				list.Add(new Path(siaisTargetTerminated));
				list.Add(new Path(siaterminationReasonId));
				list.Add(new Path(siadutyInfo));
				list.Add(new Path(siaoksmId));
				list.Add(new Path(siaoksmId));
				list.Add(new Path(siaunionRepublicId));
				list.Add(new Path(siaforeignInstitution));
				list.Add(new Path(sichhasForeignCert));
				list.Add(new Path(siaforeignCertSerial));
				list.Add(new Path(siaforeignCertNumber));
				list.Add(new Path(siaforeignCertDate));
			}
			return list;
		}

		/// <summary>
		/// Starts from the base errors and adds rules only when context is not null. Rules are
		/// checked by calling FRMR_person.MarkRequired with errs, or by writing a message straight
		/// into errs for an attribute.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{   
			ValidateErrorsCollection errs = base.InternalValidate(context);
			if(context != null)
			{
				// These five attributes are checked on every validation, whatever the other values
				// are.
				FRMR_person.MarkRequired(this, siaisDuplicate, errs);
				FRMR_person.MarkRequired(this, sicheducPlace, errs);
				FRMR_person.MarkRequired(this, siaeducationStageId, errs);
				FRMR_person.MarkRequired(this, siaisStudying, errs);
				FRMR_person.MarkRequired(this, siabeginYear, errs);
				// docNumber and docDate are required only when isStudying is explicitly false, so
				// null or true skips them. docSerial is never required here.
				if(!isStudying.IsNull && !isStudying.Value)
				{
					FRMR_person.MarkRequired(this, siadocNumber, errs);
					FRMR_person.MarkRequired(this, siadocDate, errs);
				}
				
				// A null educPlace skips the whole branch, so no institution rule applies. Code 0
				// requires institutionId and attaches a message to foreignInstitution whenever it
				// has a value.
				if(!educPlace.IsNull)
				{
					if(educPlace.Value == 0)
					{
						FRMR_person.MarkRequired(this, siainstitutionId, errs);
						if(!foreignInstitution.IsNull) errs[this, siaforeignInstitution] = "Не для РФ";
					}
					else
					{
						// Every code other than 0 requires foreignInstitution. The code 2 and code
						// 1 blocks below add their own rules, while codes above 2 get only this
						// rule and the institutionId check.
						FRMR_person.MarkRequired(this, siaforeignInstitution, errs);
						if(educPlace.Value == 2)
						{
							FRMR_person.MarkRequired(this, siaoksmId, errs);
							FRMR_person.MarkRequired(this, sichhasForeignCert, errs);
							// When hasForeignCert is 0, the certificate number and date become
							// required, but foreignCertSerial never does.
							if(!hasForeignCert.IsNull && hasForeignCert.Value == 0)
							{
								FRMR_person.MarkRequired(this, siaforeignCertNumber, errs);
								FRMR_person.MarkRequired(this, siaforeignCertDate, errs);
							}
						}
						if(educPlace.Value == 1)
						{
							FRMR_person.MarkRequired(this, siaunionRepublicId, errs);
						}
						// This check runs for every non-zero educPlace. A filled institutionId is
						// then rejected with a message, the mirror of the foreignInstitution check
						// under code 0.
						if(!institutionId.IsNull) errs[this, siainstitutionId] = "Недопустимо для иностранных гос-в";
					}
				}
				
				// Worked cases: stage 3 or 4 requires academicDegreeId, scienceBranchId and
				// doctSpecId. Stage 5 requires the first two and rejects a filled specId. Stage 1
				// or 2 requires specId. additionSpecId is accepted only for stages 3 and 4, so
				// stage 1 with additionSpecId filled gets a message. Other stage values meet only
				// the additionSpecId check.
				if(!educationStageId.IsNull)
				{
					if(educationStageId.Value >= 3 && educationStageId.Value <= 5)
					{
						FRMR_person.MarkRequired(this, siaacademicDegreeId, errs);
						FRMR_person.MarkRequired(this, siascienceBranchId, errs);
						if(educationStageId.Value < 5)
						{
							FRMR_person.MarkRequired(this, siadoctSpecId, errs);
						}
					}
					if(educationStageId.Value == 1 || educationStageId.Value == 2)
					{
						FRMR_person.MarkRequired(this, siaspecId, errs);
					}
					else if(educationStageId.Value == 5 && !specId.IsNull)
					{
						errs[this, siaspecId] = "Не допустима для текущего типа образования";
					}
					if(educationStageId.Value != 3 && educationStageId.Value != 4 && !additionSpecId.IsNull)
					{
						errs[this, siaadditionSpecId] = "Не допустима для текущего типа образования";
					}
					
					// isTargeted is required only for educPlace 0 with a stage below 3, which
					// includes 1, 2 and any smaller value. It is not checked when educPlace is
					// null.
					if(!educPlace.IsNull && educPlace.Value == 0 && educationStageId.Value < 3)
					{
						 FRMR_person.MarkRequired(this, siaisTargeted, errs);
					}
				}
				
				// Checked whatever the stage and place. A true isTargeted requires
				// targetedRegionId, dutyMonthsPeriod and isTargetTerminated, but not
				// dutyYearsPeriod. A true isTargetTerminated then adds terminationReasonId.
				if(!isTargeted.IsNull && isTargeted.Value)
				{
					FRMR_person.MarkRequired(this, siatargetedRegionId, errs);
					FRMR_person.MarkRequired(this, siadutyMonthsPeriod, errs);
					FRMR_person.MarkRequired(this, siaisTargetTerminated, errs);
					if(!isTargetTerminated.IsNull && isTargetTerminated.Value)
					{
						FRMR_person.MarkRequired(this, siaterminationReasonId, errs);
					}
				}
				
			}
			// The returned collection holds the base errors plus every rule result added above,
			// and it comes back even when context is null.
			return errs;
		}
	}
}
