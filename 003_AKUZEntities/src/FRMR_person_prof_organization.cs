/*
 * Defines the data-object entity linking a person to a professional organization, bound to
 * "AKUZ.FRMR_person_prof_organization" and exposed through IFrmr. Attribute accessors pull typed
 * fields from the inherited Fields collection by name constants. A typed FrmrPerson property reads
 * and writes the owning person object directly through its field. GetInstance creates or loads
 * objects through BaseObject or a given Apartment, and Initialize sets the status and creation
 * date. organizationId and beginDate are required for validation. FillFromDataObject copies the
 * organization, dates and identifier from a DataObject.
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
	/// Serializable entity class; its IFrmr members use the entityId field as identifier and the
	/// route "/person/organization".
	/// </summary>
	[Serializable]
	public class FRMR_person_prof_organization: AKUZDataObject, IFrmr
	{
		#region Constructors

		/// <summary>
		/// Public constructor using the same entity name as _Entity; the two must be kept
		/// identical.
		/// </summary>
		public FRMR_person_prof_organization() 
			: base("AKUZ.FRMR_person_prof_organization")	{}

		/// <summary>
		/// Used by KernelGetObject() to create another object with the same DataName.
		/// </summary>
		protected FRMR_person_prof_organization(string DataName) : base(DataName) {}
		/// <summary>
		/// Builds an instance for a description, apartment and primary key value on behalf of the
		/// kernel factory below.
		/// </summary>
		protected FRMR_person_prof_organization(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Deserialization constructor; the base class restores the state.
		/// </summary>
		protected FRMR_person_prof_organization(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion

		#region Kernel

		/// <summary>
		/// Makes the base class produce instances of this subclass when it creates one from a
		/// description and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMR_person_prof_organization(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMR_person_prof_organization(DataName);
		}

		#endregion

		#region Properties

		#region Attributes accessors

		#region public GuidField FrmrPersonProfOrganizationID {get;}

		/// <summary>
		/// The constant is the Fields key; this getter and the others in the class cast the stored
		/// field to its declared type.
		/// </summary>
		public const string aFrmrPersonProfOrganizationID = "FrmrPersonProfOrganizationID";
		/// <summary> 
		/// Объект GuidField - атрибут FrmrPersonProfOrganizationID сущности FRMR_person_prof_organization. 
		/// </summary>
		public GuidField FrmrPersonProfOrganizationID
		{
			get
			{
				return (GuidField)Fields[aFrmrPersonProfOrganizationID];
			}
		}
	
		#endregion
		
		#region public IntField organizationId {get;}

		public const string aorganizationId = "organizationId";
		/// <summary> 
		/// Объект IntField - атрибут organizationId сущности FRMR_person_prof_organization. 
		/// </summary>
		public IntField organizationId
		{
			get
			{
				return (IntField)Fields[aorganizationId];
			}
		}
	
		#endregion
		
		#region public DateTimeField beginDate {get;}

		public const string abeginDate = "beginDate";
		/// <summary> 
		/// Объект DateTimeField - атрибут beginDate сущности FRMR_person_prof_organization. 
		/// </summary>
		public DateTimeField beginDate
		{
			get
			{
				return (DateTimeField)Fields[abeginDate];
			}
		}
	
		#endregion
		
		#region public DateTimeField endDate {get;}

		public const string aendDate = "endDate";
		/// <summary> 
		/// Объект DateTimeField - атрибут endDate сущности FRMR_person_prof_organization. 
		/// </summary>
		public DateTimeField endDate
		{
			get
			{
				return (DateTimeField)Fields[aendDate];
			}
		}
	
		#endregion
		
		#region public DateTimeField createDate {get;}

		public const string acreateDate = "createDate";
		/// <summary> 
		/// Объект DateTimeField - атрибут createDate сущности FRMR_person_prof_organization. 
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
		/// Объект DateTimeField - атрибут modifyDate сущности FRMR_person_prof_organization. 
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
		/// Объект StringField - атрибут snils сущности FRMR_person_prof_organization. 
		/// </summary>
		public StringField snils
		{
			get
			{
				return (StringField)Fields[asnils];
			}
		}
	
		#endregion
		
		#region public IntField organizationIdKey {get;}

		public const string aorganizationIdKey = "organizationIdKey";
		/// <summary> 
		/// Объект IntField - атрибут organizationIdKey сущности FRMR_person_prof_organization. 
		/// </summary>
		public IntField organizationIdKey
		{
			get
			{
				return (IntField)Fields[aorganizationIdKey];
			}
		}
	
		#endregion
		
		#region public DateTimeField beginDateKey {get;}

		public const string abeginDateKey = "beginDateKey";
		/// <summary> 
		/// Объект DateTimeField - атрибут beginDateKey сущности FRMR_person_prof_organization. 
		/// </summary>
		public DateTimeField beginDateKey
		{
			get
			{
				return (DateTimeField)Fields[abeginDateKey];
			}
		}
	
		#endregion
		
		#region public StringField entityId {get;}

		/// <summary>
		/// Backing field of the IFrmr EntityId property.
		/// </summary>
		public const string aentityId = "entityId";
		/// <summary> 
		/// Объект StringField - атрибут entityId сущности FRMR_person_prof_organization. 
		/// </summary>
		public StringField entityId
		{
			get
			{
				return (StringField)Fields[aentityId];
			}
		}
	
		#endregion
		
		#region public ChoiceField ObjectStatus {get;}

		/// <summary>
		/// Status field with the values from _ObjectStatus; new objects get _0 in Initialize.
		/// </summary>
		public const string chObjectStatus = "ObjectStatus";
	
		/// <summary> 
		/// Объект ChoiceField - атрибут ObjectStatus сущности FRMR_person_prof_organization. 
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
			/// Status codes 0 to 3; only _0 is set within this class.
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
		public static readonly PriteTra.Expression.StepString sipFrmrPerson = new PriteTra.Expression.StepString("FrmrPerson");

		/// <summary>
		/// Typed access to the owning person: the getter casts the field's Value to FRMR_person,
		/// and the setter stores the given object in that field.
		/// </summary>
		public FRMR_person FrmrPerson
		{
			get
			{
				return (FRMR_person)Fields[pFrmrPerson].Value;
			}
			set
			{
				Fields[pFrmrPerson].Value = value;
			}
		}
	
		#endregion
		#region public FRMR_person_prof_org profOrganizations {get;}

		public const string pprofOrganizations = "profOrganizations";
		/// <summary>
		/// Relation step name kept for path building; no typed accessor is declared for it in this
		/// class.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipprofOrganizations = new PriteTra.Expression.StepString("profOrganizations");
	
		#endregion
		
		#endregion

		#region Props

		public const string ObjectDescription = "Профессиональные некоммерческие организации ";
		/// <summary>
		/// Entity key for the GetInstance overloads; it must match the constructor's string.
		/// </summary>
		public const string _Entity = "AKUZ.FRMR_person_prof_organization";

		#region Entity attribute names

		/// <summary>
		/// Step strings for the attribute names, used with SetAttribute, MarkRequired and Path.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaFrmrPersonProfOrganizationID = new PriteTra.Expression.StepString("FrmrPersonProfOrganizationID");
		public static readonly PriteTra.Expression.StepString siaorganizationId = new PriteTra.Expression.StepString("organizationId");
		public static readonly PriteTra.Expression.StepString siabeginDate = new PriteTra.Expression.StepString("beginDate");
		public static readonly PriteTra.Expression.StepString siaendDate = new PriteTra.Expression.StepString("endDate");
		public static readonly PriteTra.Expression.StepString siacreateDate = new PriteTra.Expression.StepString("createDate");
		public static readonly PriteTra.Expression.StepString siamodifyDate = new PriteTra.Expression.StepString("modifyDate");
		public static readonly PriteTra.Expression.StepString siasnils = new PriteTra.Expression.StepString("snils");
		public static readonly PriteTra.Expression.StepString siaorganizationIdKey = new PriteTra.Expression.StepString("organizationIdKey");
		public static readonly PriteTra.Expression.StepString siabeginDateKey = new PriteTra.Expression.StepString("beginDateKey");
		public static readonly PriteTra.Expression.StepString siaentityId = new PriteTra.Expression.StepString("entityId");
		public static readonly PriteTra.Expression.StepString sichObjectStatus = new PriteTra.Expression.StepString("ObjectStatus");

		#endregion

		#endregion
		#region GetInstance

		/// <summary>
		/// Chooses the static BaseObject factory when no apartment is passed, otherwise the
		/// apartment's. The returned object is cast to this class.
		/// </summary>
		public static FRMR_person_prof_organization GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRMR_person_prof_organization)BaseObject.GetInstance(_Entity, isNew);
			}
			return (FRMR_person_prof_organization)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same two routes. Passing a bool selects the isNew
		/// overload instead.
		/// </summary>
		public static FRMR_person_prof_organization GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRMR_person_prof_organization)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (FRMR_person_prof_organization)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region Methods

		/// <summary>
		/// After base.Initialize, the status is set to _0 and the creation date to
		/// LocalConfiguration.GetDateTime(), so these are the values a new object starts with.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			ObjectStatus.Value = _ObjectStatus._0;
			createDate.Value = LocalConfiguration.GetDateTime();
		}

		/// <summary>
		/// organizationId and beginDate are listed as required only for a ValidationContext; other
		/// contexts get the base list.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsCollection = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				pathsCollection.Add(new PriteTra.Expression.Path(siaorganizationId));
				pathsCollection.Add(new PriteTra.Expression.Path(siabeginDate));
			} 
			return pathsCollection;
		}

		/// <summary>
		/// With a non-null context, organizationId and beginDate are marked required. With a null
		/// context the base errors are returned as they are.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var internalValidate = base.InternalValidate(context);

			if (context != null)
			{
				FRMR_person.MarkRequired(this, siaorganizationId, internalValidate);
				FRMR_person.MarkRequired(this, siabeginDate, internalValidate);
			} 
			return internalValidate;
		}

		#endregion

		#region IFrmr
		public string EntityId
		{
			get
			{
				return entityId.Value;
			}
			set
			{
				entityId.Value = value;
			}
		}

		public string Path
		{
			get
			{
				return "/person/organization";
			}
		}

		/// <summary>
		/// Reads the owning person's OidMo through the sipFrmrPerson path and returns it as a
		/// string.
		/// </summary>
		public string mo
		{
			get
			{
				return GetAttributeAsString(new PriteTra.Expression.Path(sipFrmrPerson, FRMR_person.siaOidMo));
			}
		}
		/// <summary>
		/// Explicit IFrmr members that forward to the inherited DataName, Delete and IsModified.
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
		/// organizationId, beginDate and endDate are copied only when obj holds a non-blank value,
		/// so blanks keep the current values. entityId is always overwritten with obj's string.
		/// </summary>
		public void FillFromDataObject(DataObject obj)
		{
			if (!obj.IsNullOrEmpty(aorganizationId))
			{
				SetAttribute(siaorganizationId, obj.GetInt(aorganizationId));
			}
			if (!obj.IsNullOrEmpty(abeginDate))
			{
				SetAttribute(siabeginDate, obj.GetDateTime(abeginDate));
			}
			if (!obj.IsNullOrEmpty(aendDate))
			{
				SetAttribute(siaendDate, obj.GetDateTime(aendDate));
			}
			SetAttribute(siaentityId, obj.GetString(aentityId));
		}

		#endregion
	}
}
