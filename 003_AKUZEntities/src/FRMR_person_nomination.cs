/*
 * Defines the data-object entity for one nomination record of a person, bound to
 * "AKUZ.FRMR_person_nomination" and exposed through IFrmr. Typed accessors read fields from the
 * inherited Fields collection by string constants, and parallel StepStrings serve path building,
 * SetAttribute and validation. GetInstance creates or loads objects through BaseObject or a given
 * Apartment. Initialize sets the status to _0 and stamps the creation date. nominationId,
 * nomNumber and nomDate are reported as required for validation contexts and are marked required
 * during validation. FillFromDataObject copies values from a DataObject, skipping blank ones for
 * some attributes.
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
	/// Serializable entity class; its IFrmr members map the identifier onto the entityId field and
	/// supply the route "/person/nomination".
	/// </summary>
	[Serializable]
	public class FRMR_person_nomination: AKUZDataObject, IFrmr
	{
		#region Constructors

		/// <summary>
		/// Public constructor binds the object to the same entity name stored in _Entity; both
		/// strings must stay equal.
		/// </summary>
		public FRMR_person_nomination() 
			: base("AKUZ.FRMR_person_nomination")	{}

		/// <summary>
		/// Used by KernelGetObject() so that a new instance carries the same DataName.
		/// </summary>
		protected FRMR_person_nomination(string DataName) : base(DataName) {}
		/// <summary>
		/// Called by the description-based kernel factory to build an instance for a given
		/// apartment and primary key.
		/// </summary>
		protected FRMR_person_nomination(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Deserialization constructor; the base class rebuilds the state from the serialization
		/// info.
		/// </summary>
		protected FRMR_person_nomination(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion

		#region Kernel

		/// <summary>
		/// Lets the base class create objects of this subclass when it builds one from a
		/// description and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMR_person_nomination(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMR_person_nomination(DataName);
		}

		#endregion

		#region Properties

		#region Attributes accessors

		#region public GuidField FrmrPersonNominationID {get;}

		/// <summary>
		/// As with every accessor in this class, the constant is the Fields key, and the getter
		/// casts the stored field to the declared field type.
		/// </summary>
		public const string aFrmrPersonNominationID = "FrmrPersonNominationID";
		/// <summary> 
		/// Объект GuidField - атрибут FrmrPersonNominationID сущности FRMR_person_nomination. 
		/// </summary>
		public GuidField FrmrPersonNominationID
		{
			get
			{
				return (GuidField)Fields[aFrmrPersonNominationID];
			}
		}
	
		#endregion
		
		#region public IntField nominationId {get;}

		public const string anominationId = "nominationId";
		/// <summary> 
		/// Объект IntField - атрибут nominationId сущности FRMR_person_nomination. 
		/// </summary>
		public IntField nominationId
		{
			get
			{
				return (IntField)Fields[anominationId];
			}
		}
	
		#endregion
		
		#region public StringField nomNumber {get;}

		public const string anomNumber = "nomNumber";
		/// <summary> 
		/// Объект StringField - атрибут nomNumber сущности FRMR_person_nomination. 
		/// </summary>
		public StringField nomNumber
		{
			get
			{
				return (StringField)Fields[anomNumber];
			}
		}
	
		#endregion
		
		#region public DateTimeField nomDate {get;}

		public const string anomDate = "nomDate";
		/// <summary> 
		/// Объект DateTimeField - атрибут nomDate сущности FRMR_person_nomination. 
		/// </summary>
		public DateTimeField nomDate
		{
			get
			{
				return (DateTimeField)Fields[anomDate];
			}
		}
	
		#endregion
		
		#region public DateTimeField createDate {get;}

		public const string acreateDate = "createDate";
		/// <summary> 
		/// Объект DateTimeField - атрибут createDate сущности FRMR_person_nomination. 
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
		/// Объект DateTimeField - атрибут modifyDate сущности FRMR_person_nomination. 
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
		/// Объект StringField - атрибут snils сущности FRMR_person_nomination. 
		/// </summary>
		public StringField snils
		{
			get
			{
				return (StringField)Fields[asnils];
			}
		}
	
		#endregion
		
		#region public StringField nomNumberKey {get;}

		public const string anomNumberKey = "nomNumberKey";
		/// <summary> 
		/// Объект StringField - атрибут nomNumberKey сущности FRMR_person_nomination. 
		/// </summary>
		public StringField nomNumberKey
		{
			get
			{
				return (StringField)Fields[anomNumberKey];
			}
		}
	
		#endregion
		
		#region public DateTimeField nomDateKey {get;}

		public const string anomDateKey = "nomDateKey";
		/// <summary> 
		/// Объект DateTimeField - атрибут nomDateKey сущности FRMR_person_nomination. 
		/// </summary>
		public DateTimeField nomDateKey
		{
			get
			{
				return (DateTimeField)Fields[anomDateKey];
			}
		}
	
		#endregion
		
		#region public StringField entityId {get;}

		/// <summary>
		/// Holds the IFrmr identifier; the EntityId property reads and writes this field.
		/// </summary>
		public const string aentityId = "entityId";
		/// <summary> 
		/// Объект StringField - атрибут entityId сущности FRMR_person_nomination. 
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
		/// Status field whose allowed integers are listed in _ObjectStatus; Initialize assigns _0.
		/// </summary>
		public const string chObjectStatus = "ObjectStatus";
	
		/// <summary> 
		/// Объект ChoiceField - атрибут ObjectStatus сущности FRMR_person_nomination. 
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
			/// Codes 0 to 3. Only _0 is assigned in this class, when a new object is initialized.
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
		/// First step of the path mo uses to read the owning person's OidMo.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipFrmrPerson = new PriteTra.Expression.StepString("FrmrPerson");
	
		#endregion
		#region public FRMR_person_govern_nomination nomination {get;}

		public const string pnomination = "nomination";
		public static readonly PriteTra.Expression.StepString sipnomination = new PriteTra.Expression.StepString("nomination");
	
		#endregion
		
		#endregion

		#region Props

		public const string ObjectDescription = "Награда медицинского работника";
		/// <summary>
		/// Entity key shared by both GetInstance overloads and the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.FRMR_person_nomination";

		#region Entity attribute names

		/// <summary>
		/// StepString twins of the attribute names, used by SetAttribute, MarkRequired and Path
		/// construction.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaFrmrPersonNominationID = new PriteTra.Expression.StepString("FrmrPersonNominationID");
		public static readonly PriteTra.Expression.StepString sianominationId = new PriteTra.Expression.StepString("nominationId");
		public static readonly PriteTra.Expression.StepString sianomNumber = new PriteTra.Expression.StepString("nomNumber");
		public static readonly PriteTra.Expression.StepString sianomDate = new PriteTra.Expression.StepString("nomDate");
		public static readonly PriteTra.Expression.StepString siacreateDate = new PriteTra.Expression.StepString("createDate");
		public static readonly PriteTra.Expression.StepString siamodifyDate = new PriteTra.Expression.StepString("modifyDate");
		public static readonly PriteTra.Expression.StepString siasnils = new PriteTra.Expression.StepString("snils");
		public static readonly PriteTra.Expression.StepString sianomNumberKey = new PriteTra.Expression.StepString("nomNumberKey");
		public static readonly PriteTra.Expression.StepString sianomDateKey = new PriteTra.Expression.StepString("nomDateKey");
		public static readonly PriteTra.Expression.StepString siaentityId = new PriteTra.Expression.StepString("entityId");
		public static readonly PriteTra.Expression.StepString sichObjectStatus = new PriteTra.Expression.StepString("ObjectStatus");

		#endregion

		#endregion
		#region GetInstance

		/// <summary>
		/// Without an apartment the static BaseObject factory is used, otherwise the apartment's
		/// factory. The result is cast to this class.
		/// </summary>
		public static FRMR_person_nomination GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRMR_person_nomination)BaseObject.GetInstance(_Entity, isNew);
			}
			return (FRMR_person_nomination)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key lookup. A bool argument binds to the overload above instead of this one.
		/// </summary>
		public static FRMR_person_nomination GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRMR_person_nomination)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (FRMR_person_nomination)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region Methods

		/// <summary>
		/// Sets the initial status and the creation date after base.Initialize has run, so these
		/// values are the new object's starting state.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			ObjectStatus.Value = _ObjectStatus._0;
			createDate.Value = LocalConfiguration.GetDateTime();
		}

		/// <summary>
		/// The three nomination attributes are added only when the context is a ValidationContext.
		/// Any other context gets just the base list.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsCollection = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				pathsCollection.Add(new PriteTra.Expression.Path(sianominationId));
				pathsCollection.Add(new PriteTra.Expression.Path(sianomNumber));
				pathsCollection.Add(new PriteTra.Expression.Path(sianomDate));
			}
			return pathsCollection;
		}

		/// <summary>
		/// Marks the same three attributes as required whenever a context is given. With a null
		/// context the base errors come back unchanged.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var internalValidate = base.InternalValidate(context);

			if (context != null)
			{
				FRMR_person.MarkRequired(this, sianominationId, internalValidate);
				FRMR_person.MarkRequired(this, sianomNumber, internalValidate);
				FRMR_person.MarkRequired(this, sianomDate, internalValidate);
			}
			return internalValidate;
		}

		#endregion

		#region IFrmr
		/// <summary>
		/// IFrmr identifier backed by the entityId field.
		/// </summary>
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
				return "/person/nomination";
			}
		}

		/// <summary>
		/// Reads the owning person's OidMo through a two-step path and returns it as a string.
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
		/// nominationId and nomDate are set only when obj holds a non-blank value. nomNumber and
		/// entityId are always overwritten with obj's strings, so a blank nomNumber in obj replaces
		/// the current one.
		/// </summary>
		public void FillFromDataObject(DataObject obj)
		{
			if (!obj.IsNullOrEmpty(anominationId))
			{
				SetAttribute(sianominationId, obj.GetInt(anominationId));
			}
			SetAttribute(sianomNumber, obj.GetString(anomNumber));
			if (!obj.IsNullOrEmpty(anomDate))
			{
				SetAttribute(sianomDate, obj.GetDateTime(anomDate));
			}
			SetAttribute(siaentityId, obj.GetString(aentityId));
		}

		#endregion
	}
}
