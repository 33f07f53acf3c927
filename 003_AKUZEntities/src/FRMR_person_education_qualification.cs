/*
 * Defines the data-object entity for one qualification record of a person, bound to the entity
 * name "AKUZ.FRMR_person_education_qualification" and also exposed through the IFrmr interface.
 * Every attribute accessor fetches a typed field from the inherited Fields collection by a string
 * constant, and a matching StepString is kept for building expression paths. GetInstance creates
 * or loads objects either through BaseObject or through a given Apartment. Initialize stamps the
 * status and creation date. GetRequiredAttributes and InternalValidate enforce rules that depend
 * on whether any education prof record of the owning person links to a spec whose siamed attribute
 * is true. FillFromDataObject copies incoming values onto this object.
 */
using System;
using System.Data;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Runtime.Serialization;
using VCLib.SDProcessing;


namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable entity class; the IFrmr members at the end supply its identifier, route string,
	/// mo value and forwarding calls for delete and modified checks.
	/// </summary>
	[Serializable]
	public class FRMR_person_education_qualification: AKUZDataObject, IFrmr
	{
		#region Constructors

		/// <summary>
		/// Public constructor binds the object to the same entity name held in _Entity, so the two
		/// strings must change together.
		/// </summary>
		public FRMR_person_education_qualification() 
			: base("AKUZ.FRMR_person_education_qualification")	{}

		/// <summary>
		/// Used by KernelGetObject() to create a new object with the current DataName.
		/// </summary>
		protected FRMR_person_education_qualification(string DataName) : base(DataName) {}
		/// <summary>
		/// Builds an instance for a given object description, apartment and primary key value;
		/// KernelGetObject with the same arguments calls it.
		/// </summary>
		protected FRMR_person_education_qualification(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Deserialization constructor; the base class restores the object's state from the
		/// serialization info.
		/// </summary>
		protected FRMR_person_education_qualification(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion

		#region Kernel

		/// <summary>
		/// Overriding the kernel factory makes the base class produce instances of this subclass
		/// rather than a plain BaseObject when it builds one from a description and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMR_person_education_qualification(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless kernel factory; it reuses this object's DataName, so the new instance is
		/// bound to the same entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FRMR_person_education_qualification(DataName);
		}

		#endregion

		#region Properties

		#region Attributes accessors

		#region public GuidField FrmrPersonEducationQualificationID {get;}

		/// <summary>
		/// Each a-prefixed constant is the key used to index Fields. The accessor below casts the
		/// stored field, so a field of another type under this name throws InvalidCastException on
		/// access.
		/// </summary>
		public const string aFrmrPersonEducationQualificationID = "FrmrPersonEducationQualificationID";
		/// <summary> 
		/// Объект GuidField - атрибут FrmrPersonEducationQualificationID сущности FRMR_person_education_qualification. 
		/// </summary>
		public GuidField FrmrPersonEducationQualificationID
		{
			get
			{
				return (GuidField)Fields[aFrmrPersonEducationQualificationID];
			}
		}
	
		#endregion
		
		#region public IntField qualifyCategoryId {get;}

		public const string aqualifyCategoryId = "qualifyCategoryId";
		/// <summary> 
		/// Объект IntField - атрибут qualifyCategoryId сущности FRMR_person_education_qualification. 
		/// </summary>
		public IntField qualifyCategoryId
		{
			get
			{
				return (IntField)Fields[aqualifyCategoryId];
			}
		}
	
		#endregion
		
		#region public DateTimeField beginDate {get;}

		public const string abeginDate = "beginDate";
		/// <summary> 
		/// Объект DateTimeField - атрибут beginDate сущности FRMR_person_education_qualification. 
		/// </summary>
		public DateTimeField beginDate
		{
			get
			{
				return (DateTimeField)Fields[abeginDate];
			}
		}
	
		#endregion
		
		#region public IntField specId {get;}

		public const string aspecId = "specId";
		/// <summary> 
		/// Объект IntField - атрибут specId сущности FRMR_person_education_qualification. 
		/// </summary>
		public IntField specId
		{
			get
			{
				return (IntField)Fields[aspecId];
			}
		}
	
		#endregion
		
		#region public IntField postId {get;}

		public const string apostId = "postId";
		/// <summary> 
		/// Объект IntField - атрибут postId сущности FRMR_person_education_qualification. 
		/// </summary>
		public IntField postId
		{
			get
			{
				return (IntField)Fields[apostId];
			}
		}
	
		#endregion
		
		#region public DateTimeField createDate {get;}

		public const string acreateDate = "createDate";
		/// <summary> 
		/// Объект DateTimeField - атрибут createDate сущности FRMR_person_education_qualification. 
		/// </summary>
		public DateTimeField createDate
		{
			get
			{
				return (DateTimeField)Fields[acreateDate];
			}
		}
	
		#endregion
		
		#region public DateTimeField modifyDate {get;}

		public const string amodifyDate = "modifyDate";
		/// <summary> 
		/// Объект DateTimeField - атрибут modifyDate сущности FRMR_person_education_qualification. 
		/// </summary>
		public DateTimeField modifyDate
		{
			get
			{
				return (DateTimeField)Fields[amodifyDate];
			}
		}
	
		#endregion
		
		#region public StringField snils {get;}

		public const string asnils = "snils";
		/// <summary> 
		/// Объект StringField - атрибут snils сущности FRMR_person_education_qualification. 
		/// </summary>
		public StringField snils
		{
			get
			{
				return (StringField)Fields[asnils];
			}
		}
	
		#endregion
		
		#region public IntField qualifyCategoryIdKey {get;}

		/// <summary>
		/// The Key-suffixed attributes are plain fields here; nothing in this class reads or writes
		/// them.
		/// </summary>
		public const string aqualifyCategoryIdKey = "qualifyCategoryIdKey";
		/// <summary> 
		/// Объект IntField - атрибут qualifyCategoryIdKey сущности FRMR_person_education_qualification. 
		/// </summary>
		public IntField qualifyCategoryIdKey
		{
			get
			{
				return (IntField)Fields[aqualifyCategoryIdKey];
			}
		}
	
		#endregion
		
		#region public DateTimeField beginDateKey {get;}

		public const string abeginDateKey = "beginDateKey";
		/// <summary> 
		/// Объект DateTimeField - атрибут beginDateKey сущности FRMR_person_education_qualification. 
		/// </summary>
		public DateTimeField beginDateKey
		{
			get
			{
				return (DateTimeField)Fields[abeginDateKey];
			}
		}
	
		#endregion
		
		#region public IntField specIdKey {get;}

		public const string aspecIdKey = "specIdKey";
		/// <summary> 
		/// Объект IntField - атрибут specIdKey сущности FRMR_person_education_qualification. 
		/// </summary>
		public IntField specIdKey
		{
			get
			{
				return (IntField)Fields[aspecIdKey];
			}
		}
	
		#endregion
		
		#region public StringField qualificationId {get;}

		public const string aqualificationId = "qualificationId";
		/// <summary> 
		/// Объект StringField - атрибут qualificationId сущности FRMR_person_education_qualification. 
		/// </summary>
		public StringField qualificationId
		{
			get
			{
				return (StringField)Fields[aqualificationId];
			}
		}
	
		#endregion
		
		#region public DateTimeField endDate {get;}

		public const string aendDate = "endDate";
		/// <summary> 
		/// Объект DateTimeField - атрибут endDate сущности FRMR_person_education_qualification. 
		/// </summary>
		public DateTimeField endDate
		{
			get
			{
				return (DateTimeField)Fields[aendDate];
			}
		}
	
		#endregion
		
		#region public IntField fedPostId {get;}

		public const string afedPostId = "fedPostId";
		/// <summary> 
		/// Объект IntField - атрибут fedPostId сущности FRMR_person_education_qualification. 
		/// </summary>
		public IntField fedPostId
		{
			get
			{
				return (IntField)Fields[afedPostId];
			}
		}
	
		#endregion
		
		#region public ChoiceField ObjectStatus {get;}

		/// <summary>
		/// Status field; its integer values are listed in _ObjectStatus below, and Initialize sets
		/// it to _0.
		/// </summary>
		public const string chObjectStatus = "ObjectStatus";
	
		/// <summary> 
		/// Объект ChoiceField - атрибут ObjectStatus сущности FRMR_person_education_qualification. 
		/// </summary>
		public ChoiceField ObjectStatus
		{
			get
			{
				return (ChoiceField)Fields[chObjectStatus];
			}
		}
	
		#endregion
		#region Classifier values

		/// <summary> Значения типа данных ObjectStatus </summary>
		public static class _ObjectStatus
		{
			/// <summary>
			/// Four status codes, 0 to 3. Initialize assigns _0, and no other member of this class
			/// sets ObjectStatus.
			/// </summary>
			public const int _0 = 0; // Объект создан
			public const int _1 = 1; // Объект загружен в хранилище               
			public const int _2 = 2; // Объект в архиве
			public const int _3 = 3; // Невалидный объект 
		}
		#endregion

		#endregion

		#region public FRMR_person FrmrPerson {get;}

		public const string pFrmrPerson = "FrmrPerson";
		/// <summary>
		/// Relation step used as the first element of paths that go through the owning person, as
		/// in GetRequiredAttributes, InternalValidate and mo.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipFrmrPerson = new PriteTra.Expression.StepString("FrmrPerson");
	
		#endregion
		#region public FRMR_person_qualify_category qualifyCategory {get;}

		public const string pqualifyCategory = "qualifyCategory";
		public static readonly PriteTra.Expression.StepString sipqualifyCategory = new PriteTra.Expression.StepString("qualifyCategory");
	
		#endregion
		#region public FRMR_person_medical_specialty spec {get;}

		public const string pspec = "spec";
		public static readonly PriteTra.Expression.StepString sipspec = new PriteTra.Expression.StepString("spec");
	
		#endregion
		#region public FRMR_person_post post {get;}

		public const string ppost = "post";
		public static readonly PriteTra.Expression.StepString sippost = new PriteTra.Expression.StepString("post");
	
		#endregion
		#region public FRMR_person_fed_post fedPost {get;}

		public const string pfedPost = "fedPost";
		public static readonly PriteTra.Expression.StepString sipfedPost = new PriteTra.Expression.StepString("fedPost");
	
		#endregion
		
		#endregion

		#region Props

		/// <summary>
		/// Human-readable label of the entity, kept as a constant.
		/// </summary>
		public const string ObjectDescription = "Квалификационная категория медицинского работника";
		/// <summary>
		/// Entity key passed to BaseObject.GetInstance and Apartment.GetInstance; it matches the
		/// string used by the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.FRMR_person_education_qualification";

		#region Entity attribute names

		/// <summary>
		/// These si-prefixed steps mirror the a-prefixed names and are used by SetAttribute,
		/// MarkRequired, Path construction and validation-error indexing.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaFrmrPersonEducationQualificationID = new PriteTra.Expression.StepString("FrmrPersonEducationQualificationID");
		public static readonly PriteTra.Expression.StepString siaqualifyCategoryId = new PriteTra.Expression.StepString("qualifyCategoryId");
		public static readonly PriteTra.Expression.StepString siabeginDate = new PriteTra.Expression.StepString("beginDate");
		public static readonly PriteTra.Expression.StepString siaspecId = new PriteTra.Expression.StepString("specId");
		public static readonly PriteTra.Expression.StepString siapostId = new PriteTra.Expression.StepString("postId");
		public static readonly PriteTra.Expression.StepString siacreateDate = new PriteTra.Expression.StepString("createDate");
		public static readonly PriteTra.Expression.StepString siamodifyDate = new PriteTra.Expression.StepString("modifyDate");
		public static readonly PriteTra.Expression.StepString siasnils = new PriteTra.Expression.StepString("snils");
		public static readonly PriteTra.Expression.StepString siaqualifyCategoryIdKey = new PriteTra.Expression.StepString("qualifyCategoryIdKey");
		public static readonly PriteTra.Expression.StepString siabeginDateKey = new PriteTra.Expression.StepString("beginDateKey");
		public static readonly PriteTra.Expression.StepString siaspecIdKey = new PriteTra.Expression.StepString("specIdKey");
		public static readonly PriteTra.Expression.StepString siaqualificationId = new PriteTra.Expression.StepString("qualificationId");
		public static readonly PriteTra.Expression.StepString siaendDate = new PriteTra.Expression.StepString("endDate");
		public static readonly PriteTra.Expression.StepString siafedPostId = new PriteTra.Expression.StepString("fedPostId");
		public static readonly PriteTra.Expression.StepString sichObjectStatus = new PriteTra.Expression.StepString("ObjectStatus");

		#endregion

		#endregion
		#region GetInstance

		/// <summary>
		/// Creates or obtains an instance by entity name. With no apartment it goes through the
		/// static BaseObject.GetInstance, otherwise through the apartment's own GetInstance. The
		/// result is cast to this class. isNew defaults to true.
		/// </summary>
		public static FRMR_person_education_qualification GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRMR_person_education_qualification)BaseObject.GetInstance(_Entity, isNew);
			}
			return (FRMR_person_education_qualification)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same two routes. A bool argument binds to the overload
		/// above, so this overload only receives keys that are not typed as bool.
		/// </summary>
		public static FRMR_person_education_qualification GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRMR_person_education_qualification)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (FRMR_person_education_qualification)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region Methods

		/// <summary>
		/// Runs after base.Initialize, so the status value _0 and the creation date set here are
		/// the values a new object starts with. The creation date comes from
		/// LocalConfiguration.GetDateTime().
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			ObjectStatus.Value = _ObjectStatus._0;
			createDate.Value = LocalConfiguration.GetDateTime();
		}

		/// <summary>
		/// Adds five of this record's own attributes for every context, plus one path that reaches
		/// through the owning person's education prof collection to each spec's siamed attribute.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsCollection = base.GetRequiredAttributes(context);
			pathsCollection.Add(new PriteTra.Expression.Path(siaqualificationId));
			pathsCollection.Add(new PriteTra.Expression.Path(siabeginDate));
			pathsCollection.Add(new PriteTra.Expression.Path(siaspecId));
			pathsCollection.Add(new PriteTra.Expression.Path(siafedPostId));
			pathsCollection.Add(new PriteTra.Expression.Path(siapostId));
			// This is the same chain InternalValidate walks to decide which branch of its rules
			// applies: FrmrPerson, then FrmrPersonEducationProfs, then spec, then siamed.
			pathsCollection.Add(new PriteTra.Expression.Path(sipFrmrPerson, FRMR_person.sicFrmrPersonEducationProfs, FRMR_person_education_prof.sipspec, EHR.Entities.EHR_RUS_D4NAIDHC4G.siamed));

			return pathsCollection;
		}

		/// <summary>
		/// Starts from the base errors and, only when a context is given, adds required-field marks
		/// and conflict messages. With a null context the base collection is returned unchanged.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var internalValidate = base.InternalValidate(context);

			if (context != null)
			{
				// qualifyCategoryId and beginDate are required in both branches below.
				FRMR_person.MarkRequired(this, siaqualifyCategoryId, internalValidate);
				FRMR_person.MarkRequired(this, siabeginDate, internalValidate);

				// The flag becomes true at the first prof record of the owning person that has a
				// specId and whose spec's siamed attribute is true. The loop then breaks. An empty
				// collection leaves the flag false.
				bool flag = false;
				foreach (FRMR_person_education_prof prof in (ChildList)GetAttribute(new PriteTra.Expression.Path(sipFrmrPerson, FRMR_person.sicFrmrPersonEducationProfs)))
				{
					// Records without a specId are skipped, so their spec link is never followed.
					if (!prof.specId.IsNull)
					{
						if ((bool)(prof as BaseObject).GetAttribute(new PriteTra.Expression.Path(FRMR_person_education_prof.sipspec, EHR.Entities.EHR_RUS_D4NAIDHC4G.siamed)))
						{
							flag = true;
							break;
						}
					}
				}

				// Example for this branch: one matching prof exists, and this record has postId 5
				// and no specId. The result is that specId and fedPostId are marked required and
				// postId gets the "not allowed" message.
				if (flag)
				{
					FRMR_person.MarkRequired(this, siaspecId, internalValidate);
					// fedPostId is required only while specId is still empty, on top of the specId
					// mark above.
					if (specId.IsNull)
					{
						FRMR_person.MarkRequired(this, siafedPostId, internalValidate);
					}
					if (!postId.IsNull)
					{
						internalValidate[this, siapostId] = "Недопустимо для медицинской специальности";
					}
				}
				else
				{
					if (!specId.IsNull)
					{
						internalValidate[this, siaspecId] = "Недопустимо для немедицинской специальности";
					}
					if (!fedPostId.IsNull)
					{
						internalValidate[this, siafedPostId] = "Недопустимо для немедицинской специальности";
					}
					FRMR_person.MarkRequired(this, siapostId, internalValidate);
				}
			}

			return internalValidate;
		}

		#endregion

		#region IFrmr
		/// <summary>
		/// The IFrmr identifier is stored in the qualificationId field, so reading or writing
		/// EntityId changes that attribute.
		/// </summary>
		public string EntityId
		{
			get
			{
				return qualificationId.Value;
			}
			set
			{
				qualificationId.Value = value;
			}
		}

		/// <summary>
		/// Fixed route string returned for this entity type through IFrmr.
		/// </summary>
		public string Path
		{
			get
			{
				return "/person/qualification";
			}
		}

		/// <summary>
		/// Reads the OidMo attribute of the owning person through a two-step path and returns it as
		/// a string.
		/// </summary>
		public string mo
		{
			get
			{
				return GetAttributeAsString(new PriteTra.Expression.Path(sipFrmrPerson, FRMR_person.siaOidMo));
			}
		}
		/// <summary>
		/// These explicit IFrmr members only forward to the inherited DataName, Delete and
		/// IsModified.
		/// </summary>
		string IFrmr.DataName { get { return DataName; } }
		void IFrmr.Delete()
		{
			base.Delete();
		}
		bool IFrmr.IsModified()
		{
			return base.IsModified();
		}

		/// <summary>
		/// qualificationId is always overwritten with obj's string. Every other attribute is set
		/// only when obj's value is not null or empty, so an existing value survives a blank input.
		/// For example, an empty endDate leaves the current endDate unchanged.
		/// </summary>
		public void FillFromDataObject(DataObject obj)
		{
			SetAttribute(siaqualificationId, obj.GetString(aqualificationId));

			if (!obj.IsNullOrEmpty(aqualifyCategoryId))
			{
				SetAttribute(siaqualifyCategoryId, obj.GetInt(aqualifyCategoryId));
			}
			if (!obj.IsNullOrEmpty(abeginDate))
			{
				SetAttribute(siabeginDate, obj.GetDateTime(abeginDate));
			}
			if (!obj.IsNullOrEmpty(aendDate))
			{
				SetAttribute(siaendDate, obj.GetDateTime(aendDate));
			}
			if (!obj.IsNullOrEmpty(aspecId))
			{
				SetAttribute(siaspecId, obj.GetInt(aspecId));
			}
			if (!obj.IsNullOrEmpty(afedPostId))
			{
				SetAttribute(siafedPostId, obj.GetInt(afedPostId));
			}
			if (!obj.IsNullOrEmpty(apostId))
			{
				SetAttribute(siapostId, obj.GetInt(apostId));
			}
		}

		#endregion
	}
}
