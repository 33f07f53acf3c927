//В данный файл руками НЕ вносить никаких исправлений. Он автоматически генерируется системой!
namespace AKUZ.Entities{
	///<summary>
	///Адрес медицинского работника
	///</summary>
	[global::System.Serializable] 
	public class FRMR_person_address: AKUZDataObject
	{
		/// <summary>
		/// The "a" constants are the field names that the typed scalar properties below use to look
		/// up their fields. The "ch" constants do the same for the choice fields, and "l" names the
		/// linked address. The "p" constants back no property in this class and appear only as the
		/// names of their path steps.
		/// </summary>
		public const string aFrmrPersonAddressID = "FrmrPersonAddressID";
		public const string aregDate = "regDate";
		public const string acreateDate = "createDate";
		public const string amodifyDate = "modifyDate";
		public const string asnils = "snils";
		public const string aaddressTypeIdKey = "addressTypeIdKey";
		public const string aaddressId = "addressId";
		public const string chaddressTypeId = "addressTypeId";
		public const string chObjectStatus = "ObjectStatus";
		public const string pFrmrPerson = "FrmrPerson";
		public const string paddressType = "addressType";
		public const string lFrmrAddress = "FrmrAddress";

		public const string ObjectDescription = @"Адрес медицинского работника";
		/// <summary>
		/// This is the entity name that both GetInstance overloads pass to the factories. It is the
		/// same string the public constructor hands to the base class.
		/// </summary>
		public const string _Entity = "AKUZ.FRMR_person_address";


	/// <summary>
	/// The public constructor binds the object to the "AKUZ.FRMR_person_address" entity. The
	/// protected constructors below are reached through the KernelGetObject overrides and through
	/// deserialization.
	/// </summary>
	public FRMR_person_address():base("AKUZ.FRMR_person_address"){}

	protected FRMR_person_address(string DataName) : base(DataName){}

	protected FRMR_person_address(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}

#region serialization
		/// <summary>
		/// This is the deserialization constructor. Restoring all state is left to the base class,
		/// so this class keeps no serialized state of its own.
		/// </summary>
		protected FRMR_person_address(
		global::System.Runtime.Serialization.SerializationInfo info,
		global::System.Runtime.Serialization.StreamingContext context)
		: base(info,context){}
#endregion serialization

		/// <summary>
		/// This factory hook lets the base framework create an object of this concrete type, rather
		/// than of the base type, for a given description, apartment and primary key.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FRMR_person_address(od, apartment, pkValue);
		}

		/// <summary>
		/// The parameterless hook passes this object's DataName to the new object, so the new
		/// object is bound to the same entity name as this one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMR_person_address(this.DataName);
		}

		/// <summary>
		/// Each field property fetches its field from Fields by the matching name constant and
		/// casts it to the declared field type. A field stored under that name with another type
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.GuidField FrmrPersonAddressID
		{
			get {return (PriteTra.Common.Fields.GuidField)this.Fields[aFrmrPersonAddressID];}
		}
		public PriteTra.Common.Fields.DateTimeField regDate
		{
			get {return (PriteTra.Common.Fields.DateTimeField)this.Fields[aregDate];}
		}
		public PriteTra.Common.Fields.DateTimeField createDate
		{
			get {return (PriteTra.Common.Fields.DateTimeField)this.Fields[acreateDate];}
		}
		public PriteTra.Common.Fields.DateTimeField modifyDate
		{
			get {return (PriteTra.Common.Fields.DateTimeField)this.Fields[amodifyDate];}
		}
		public PriteTra.Common.Fields.StringField snils
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[asnils];}
		}
		public PriteTra.Common.Fields.IntField addressTypeIdKey
		{
			get {return (PriteTra.Common.Fields.IntField)this.Fields[aaddressTypeIdKey];}
		}
		public PriteTra.Common.Fields.StringField addressId
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[aaddressId];}
		}
		/// <summary>
		/// The default of 1 that Initialize puts into this choice field equals _addressTypeId._1.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField addressTypeId
		{
			get {return (PriteTra.Common.Fields.ChoiceField)this.Fields[chaddressTypeId];}
		}
		public PriteTra.Common.Fields.ChoiceField ObjectStatus
		{
			get {return (PriteTra.Common.Fields.ChoiceField)this.Fields[chObjectStatus];}
		}
		/// <summary>
		/// These are the raw ObjectStatus values. Initialize assigns 0, which is _0.
		/// </summary>
		public static class _ObjectStatus
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		public static class _addressTypeId
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Unlike the field properties, this one reads and writes the field's Value, that is, the
		/// linked FRMR_address itself. A null Value casts to null, and InternalValidate reports
		/// that case as a missing address.
		/// </summary>
		public FRMR_address FrmrAddress
		{
			get {return (FRMR_address)this.Fields[lFrmrAddress].Value;}
			set {this.Fields[lFrmrAddress].Value = value;}
		}
	/// <summary>
	/// When an apartment is given, the object is obtained from that apartment; otherwise it comes
	/// from the static BaseObject factory. isNew defaults to true, so GetInstance() with no
	/// arguments asks for a new object.
	/// </summary>
	public static FRMR_person_address GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
	{
			if (apartment == null)
				return (FRMR_person_address)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRMR_person_address)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// This overload uses the same apartment routing, but looks an object up by primaryKey. A bool
	/// argument binds to the isNew overload instead, because an exact bool match is preferred over
	/// object.
	/// </summary>
	public static FRMR_person_address GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
			if (apartment == null)
				return (FRMR_person_address)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRMR_person_address)apartment.GetInstance(_Entity, primaryKey);
	}


	/// <summary>
	/// base.Initialize runs first, so the assignments below overwrite whatever values it may set
	/// for these fields on a new object.
	/// </summary>
	protected override void Initialize()
	{
		base.Initialize();
		

		this.ObjectStatus.Value = (System.Int32)0;
		// The chained assignment calls GetDateTime once, so regDate and createDate get the very
		// same value. Because regDate is filled here, a fresh object passes the regDate check in
		// InternalValidate unless the value is later cleared.
		this.regDate.Value = this.createDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
		this.addressTypeId.Value = (System.Int32)1;
	}
	/// <summary>
	/// These path steps mirror the name constants. They are used to build Path objects in
	/// GetRequiredAttributes and to key errors in InternalValidate.
	/// </summary>
	public static readonly PriteTra.Expression.StepString siaFrmrPersonAddressID = new PriteTra.Expression.StepString("FrmrPersonAddressID");
	public static readonly PriteTra.Expression.StepString siaregDate = new PriteTra.Expression.StepString("regDate");
	public static readonly PriteTra.Expression.StepString siacreateDate = new PriteTra.Expression.StepString("createDate");
	public static readonly PriteTra.Expression.StepString siamodifyDate = new PriteTra.Expression.StepString("modifyDate");
	public static readonly PriteTra.Expression.StepString siasnils = new PriteTra.Expression.StepString("snils");
	public static readonly PriteTra.Expression.StepString siaaddressTypeIdKey = new PriteTra.Expression.StepString("addressTypeIdKey");
	public static readonly PriteTra.Expression.StepString siaaddressId = new PriteTra.Expression.StepString("addressId");
	public static readonly PriteTra.Expression.StepString sichaddressTypeId = new PriteTra.Expression.StepString("addressTypeId");
	public static readonly PriteTra.Expression.StepString sichObjectStatus = new PriteTra.Expression.StepString("ObjectStatus");
	public static readonly PriteTra.Expression.StepString sipFrmrPerson = new PriteTra.Expression.StepString("FrmrPerson");
	public static readonly PriteTra.Expression.StepString sipaddressType = new PriteTra.Expression.StepString("addressType");
	public static readonly PriteTra.Expression.StepString silFrmrAddress = new PriteTra.Expression.StepString("FrmrAddress");
		/// <summary>
		/// The base list is extended only when the context is a ValidationContext. Any other
		/// RequiredAttributeContext gets the base list back unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			
			if (context is PriteTra.ValidationContext)
			{
				// The required attributes of the AKUZ.FRMR_address entity, computed for the same
				// context, are added to the collection held under the FrmrAddress step. The
				// address's own paths are therefore gathered below that step of this object.
				result.GetCollection(silFrmrAddress).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.FRMR_address", context));
				result.Add(new PriteTra.Expression.Path(siaaddressId));
				result.Add(new PriteTra.Expression.Path(siaregDate));
			}
			return result;
		}
		
		/// <summary>
		/// The base errors are collected first. With a null context, that base result is returned
		/// without any of the checks below.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			
			if (context != null)
			{
				// A failed check stores the text "Обязательное поле" in the result, keyed by this
				// object and the step of the failing attribute.
				if (this.regDate.IsNull) result[this, siaregDate] = "Обязательное поле";
				if (this.addressTypeId.IsNull) result[this, sichaddressTypeId] = "Обязательное поле";
				
				// A linked address is validated with the same context, and its errors are joined
				// into this result. When there is no address, a required error is stored under the
				// FrmrAddress step instead, so the address is mandatory.
				if (FrmrAddress != null)
				{
					result.Join(FrmrAddress.Validate(context));
				}
				else
					result[this, silFrmrAddress] = "Обязательное поле";
			}
			return result;
		}

	} // FRMR_person_address

	///<summary>
	///Личное дело(сведения о трудоустройстве) медицинского работника
	///</summary>
	[global::System.Serializable] 
	public class FRMR_person_card: AKUZDataObject, IFrmr
	{
		/// <summary>
		/// The scheme is the same as in FRMR_person_address. The "c" constants name the two child
		/// lists, and the "p" constants back no property here; they are reached only through their
		/// steps, as sipFrmoMoDepart is read in InternalValidate.
		/// </summary>
		public const string aFrmrPersonCardID = "FrmrPersonCardID";
		public const string anrPmuDepartId = "nrPmuDepartId";
		public const string anrPmuDepartOid = "nrPmuDepartOid";
		public const string anrPmuDepartHospitalSubdivisionId = "nrPmuDepartHospitalSubdivisionId";
		public const string anrPmuDepartHospitalSubdivisionOid = "nrPmuDepartHospitalSubdivisionOid";
		public const string apositionTypeId = "positionTypeId";
		public const string apostId = "postId";
		public const string arate = "rate";
		public const string abeginDate = "beginDate";
		public const string aendDate = "endDate";
		public const string aendTypeId = "endTypeId";
		public const string afireReasonId = "fireReasonId";
		public const string atargeted = "targeted";
		public const string acreateDate = "createDate";
		public const string amodifyDate = "modifyDate";
		public const string asnils = "snils";
		public const string abeginDateKey = "beginDateKey";
		public const string aorganizationIdKey = "organizationIdKey";
		public const string apostIdKey = "postIdKey";
		public const string apositionTypeIdKey = "positionTypeIdKey";
		public const string anrPmuDepartIdKey = "nrPmuDepartIdKey";
		public const string anrPmuDepartHospitalSubdivisionIdKey = "nrPmuDepartHospitalSubdivisionIdKey";
		public const string aoid = "oid";
		public const string aid = "id";
		public const string aroomOid = "roomOid";
		public const string acontractNumber = "contractNumber";
		public const string acontractDate = "contractDate";
		public const string aserviceNumber = "serviceNumber";
		public const string afedPositionId = "fedPositionId";
		public const string aseniority = "seniority";
		public const string chObjectStatus = "ObjectStatus";
		public const string pFrmrPerson = "FrmrPerson";
		public const string ppositionType = "positionType";
		public const string ppost = "post";
		public const string pendType = "endType";
		public const string pfireReason = "fireReason";
		public const string pFrmoMoDepart = "FrmoMoDepart";
		public const string pFrmoHospitalSubdivision = "FrmoHospitalSubdivision";
		public const string pFrmoMo = "FrmoMo";
		public const string pfedPosition = "fedPosition";
		public const string pEhrRusB3VF35HG9R = "EhrRusB3VF35HG9R";
		public const string ctemporaryDerelictions = "temporaryDerelictions";
		public const string cFrmrServices = "FrmrServices";

		public const string ObjectDescription = @"Личное дело(сведения о трудоустройстве) медицинского работника";
		public const string _Entity = "AKUZ.FRMR_person_card";


	public FRMR_person_card():base("AKUZ.FRMR_person_card"){}

	protected FRMR_person_card(string DataName) : base(DataName){}

	protected FRMR_person_card(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}

#region serialization
		protected FRMR_person_card(
		global::System.Runtime.Serialization.SerializationInfo info,
		global::System.Runtime.Serialization.StreamingContext context)
		: base(info,context){}
#endregion serialization

		/// <summary>
		/// These are the same factory hooks as in FRMR_person_address, here producing
		/// FRMR_person_card objects.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FRMR_person_card(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMR_person_card(this.DataName);
		}

		/// <summary>
		/// Each property below fetches its field by its name constant and casts it to the declared
		/// type. A field of another type under that name throws at the cast.
		/// </summary>
		public PriteTra.Common.Fields.GuidField FrmrPersonCardID
		{
			get {return (PriteTra.Common.Fields.GuidField)this.Fields[aFrmrPersonCardID];}
		}
		public PriteTra.Common.Fields.StringField nrPmuDepartId
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[anrPmuDepartId];}
		}
		public PriteTra.Common.Fields.StringField nrPmuDepartOid
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[anrPmuDepartOid];}
		}
		public PriteTra.Common.Fields.StringField nrPmuDepartHospitalSubdivisionId
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[anrPmuDepartHospitalSubdivisionId];}
		}
		public PriteTra.Common.Fields.StringField nrPmuDepartHospitalSubdivisionOid
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[anrPmuDepartHospitalSubdivisionOid];}
		}
		public PriteTra.Common.Fields.IntField positionTypeId
		{
			get {return (PriteTra.Common.Fields.IntField)this.Fields[apositionTypeId];}
		}
		public PriteTra.Common.Fields.IntField postId
		{
			get {return (PriteTra.Common.Fields.IntField)this.Fields[apostId];}
		}
		/// <summary>
		/// rate is a decimal field. InternalValidate requires it only when positionTypeId equals 2.
		/// </summary>
		public PriteTra.Common.Fields.DecimalField rate
		{
			get {return (PriteTra.Common.Fields.DecimalField)this.Fields[arate];}
		}
		public PriteTra.Common.Fields.DateTimeField beginDate
		{
			get {return (PriteTra.Common.Fields.DateTimeField)this.Fields[abeginDate];}
		}
		public PriteTra.Common.Fields.DateTimeField endDate
		{
			get {return (PriteTra.Common.Fields.DateTimeField)this.Fields[aendDate];}
		}
		public PriteTra.Common.Fields.IntField endTypeId
		{
			get {return (PriteTra.Common.Fields.IntField)this.Fields[aendTypeId];}
		}
		public PriteTra.Common.Fields.IntField fireReasonId
		{
			get {return (PriteTra.Common.Fields.IntField)this.Fields[afireReasonId];}
		}
		public PriteTra.Common.Fields.BoolField targeted
		{
			get {return (PriteTra.Common.Fields.BoolField)this.Fields[atargeted];}
		}
		public PriteTra.Common.Fields.DateTimeField createDate
		{
			get {return (PriteTra.Common.Fields.DateTimeField)this.Fields[acreateDate];}
		}
		public PriteTra.Common.Fields.DateTimeField modifyDate
		{
			get {return (PriteTra.Common.Fields.DateTimeField)this.Fields[amodifyDate];}
		}
		public PriteTra.Common.Fields.StringField snils
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[asnils];}
		}
		public PriteTra.Common.Fields.DateTimeField beginDateKey
		{
			get {return (PriteTra.Common.Fields.DateTimeField)this.Fields[abeginDateKey];}
		}
		public PriteTra.Common.Fields.StringField organizationIdKey
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[aorganizationIdKey];}
		}
		public PriteTra.Common.Fields.IntField postIdKey
		{
			get {return (PriteTra.Common.Fields.IntField)this.Fields[apostIdKey];}
		}
		public PriteTra.Common.Fields.IntField positionTypeIdKey
		{
			get {return (PriteTra.Common.Fields.IntField)this.Fields[apositionTypeIdKey];}
		}
		public PriteTra.Common.Fields.StringField nrPmuDepartIdKey
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[anrPmuDepartIdKey];}
		}
		public PriteTra.Common.Fields.StringField nrPmuDepartHospitalSubdivisionIdKey
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[anrPmuDepartHospitalSubdivisionIdKey];}
		}
		public PriteTra.Common.Fields.StringField oid
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[aoid];}
		}
		public PriteTra.Common.Fields.StringField id
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[aid];}
		}
		public PriteTra.Common.Fields.StringField roomOid
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[aroomOid];}
		}
		public PriteTra.Common.Fields.StringField contractNumber
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[acontractNumber];}
		}
		public PriteTra.Common.Fields.DateTimeField contractDate
		{
			get {return (PriteTra.Common.Fields.DateTimeField)this.Fields[acontractDate];}
		}
		public PriteTra.Common.Fields.StringField serviceNumber
		{
			get {return (PriteTra.Common.Fields.StringField)this.Fields[aserviceNumber];}
		}
		public PriteTra.Common.Fields.IntField fedPositionId
		{
			get {return (PriteTra.Common.Fields.IntField)this.Fields[afedPositionId];}
		}
		public PriteTra.Common.Fields.IntField seniority
		{
			get {return (PriteTra.Common.Fields.IntField)this.Fields[aseniority];}
		}
		public PriteTra.Common.Fields.ChoiceField ObjectStatus
		{
			get {return (PriteTra.Common.Fields.ChoiceField)this.Fields[chObjectStatus];}
		}
		/// <summary>
		/// These are the same raw ObjectStatus values as on the address entity. Initialize starts a
		/// new card at 0.
		/// </summary>
		public static class _ObjectStatus
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// FillFromDataObject fills these child lists, emptying each one before it adds the items
		/// from the source.
		/// </summary>
		public PriteTra.Common.Collections.ChildList temporaryDerelictions
		{
			get {return (PriteTra.Common.Collections.ChildList)this.Fields[ctemporaryDerelictions];}
		}
		public PriteTra.Common.Collections.ChildList FrmrServices
		{
			get {return (PriteTra.Common.Collections.ChildList)this.Fields[cFrmrServices];}
		}
	/// <summary>
	/// The apartment routing and the overload choice work as in FRMR_person_address.GetInstance.
	/// </summary>
	public static FRMR_person_card GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
	{
			if (apartment == null)
				return (FRMR_person_card)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRMR_person_card)apartment.GetInstance(_Entity, isNew);
	}

	public static FRMR_person_card GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
			if (apartment == null)
				return (FRMR_person_card)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRMR_person_card)apartment.GetInstance(_Entity, primaryKey);
	}


	/// <summary>
	/// After base.Initialize, a new card gets status 0 and a createDate from LocalConfiguration.
	/// targeted starts as false rather than null, so the targeted requirement finds a value on a
	/// fresh card.
	/// </summary>
	protected override void Initialize()
	{
		base.Initialize();
		

		this.ObjectStatus.Value = (System.Int32)0;
		this.createDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
		this.targeted.Value = false;
	}
	/// <summary>
	/// These path steps are used in three places: to build required-attribute paths, to key
	/// validation errors, and as attribute keys for SetAttribute in FillFromDataObject.
	/// </summary>
	public static readonly PriteTra.Expression.StepString siaFrmrPersonCardID = new PriteTra.Expression.StepString("FrmrPersonCardID");
	public static readonly PriteTra.Expression.StepString sianrPmuDepartId = new PriteTra.Expression.StepString("nrPmuDepartId");
	public static readonly PriteTra.Expression.StepString sianrPmuDepartOid = new PriteTra.Expression.StepString("nrPmuDepartOid");
	public static readonly PriteTra.Expression.StepString sianrPmuDepartHospitalSubdivisionId = new PriteTra.Expression.StepString("nrPmuDepartHospitalSubdivisionId");
	public static readonly PriteTra.Expression.StepString sianrPmuDepartHospitalSubdivisionOid = new PriteTra.Expression.StepString("nrPmuDepartHospitalSubdivisionOid");
	public static readonly PriteTra.Expression.StepString siapositionTypeId = new PriteTra.Expression.StepString("positionTypeId");
	public static readonly PriteTra.Expression.StepString siapostId = new PriteTra.Expression.StepString("postId");
	public static readonly PriteTra.Expression.StepString siarate = new PriteTra.Expression.StepString("rate");
	public static readonly PriteTra.Expression.StepString siabeginDate = new PriteTra.Expression.StepString("beginDate");
	public static readonly PriteTra.Expression.StepString siaendDate = new PriteTra.Expression.StepString("endDate");
	public static readonly PriteTra.Expression.StepString siaendTypeId = new PriteTra.Expression.StepString("endTypeId");
	public static readonly PriteTra.Expression.StepString siafireReasonId = new PriteTra.Expression.StepString("fireReasonId");
	public static readonly PriteTra.Expression.StepString siatargeted = new PriteTra.Expression.StepString("targeted");
	public static readonly PriteTra.Expression.StepString siacreateDate = new PriteTra.Expression.StepString("createDate");
	public static readonly PriteTra.Expression.StepString siamodifyDate = new PriteTra.Expression.StepString("modifyDate");
	public static readonly PriteTra.Expression.StepString siasnils = new PriteTra.Expression.StepString("snils");
	public static readonly PriteTra.Expression.StepString siabeginDateKey = new PriteTra.Expression.StepString("beginDateKey");
	public static readonly PriteTra.Expression.StepString siaorganizationIdKey = new PriteTra.Expression.StepString("organizationIdKey");
	public static readonly PriteTra.Expression.StepString siapostIdKey = new PriteTra.Expression.StepString("postIdKey");
	public static readonly PriteTra.Expression.StepString siapositionTypeIdKey = new PriteTra.Expression.StepString("positionTypeIdKey");
	public static readonly PriteTra.Expression.StepString sianrPmuDepartIdKey = new PriteTra.Expression.StepString("nrPmuDepartIdKey");
	public static readonly PriteTra.Expression.StepString sianrPmuDepartHospitalSubdivisionIdKey = new PriteTra.Expression.StepString("nrPmuDepartHospitalSubdivisionIdKey");
	public static readonly PriteTra.Expression.StepString siaoid = new PriteTra.Expression.StepString("oid");
	public static readonly PriteTra.Expression.StepString siaid = new PriteTra.Expression.StepString("id");
	public static readonly PriteTra.Expression.StepString siaroomOid = new PriteTra.Expression.StepString("roomOid");
	public static readonly PriteTra.Expression.StepString siacontractNumber = new PriteTra.Expression.StepString("contractNumber");
	public static readonly PriteTra.Expression.StepString siacontractDate = new PriteTra.Expression.StepString("contractDate");
	public static readonly PriteTra.Expression.StepString siaserviceNumber = new PriteTra.Expression.StepString("serviceNumber");
	public static readonly PriteTra.Expression.StepString siafedPositionId = new PriteTra.Expression.StepString("fedPositionId");
	public static readonly PriteTra.Expression.StepString siaseniority = new PriteTra.Expression.StepString("seniority");
	public static readonly PriteTra.Expression.StepString sichObjectStatus = new PriteTra.Expression.StepString("ObjectStatus");
	public static readonly PriteTra.Expression.StepString sipFrmrPerson = new PriteTra.Expression.StepString("FrmrPerson");
	public static readonly PriteTra.Expression.StepString sippositionType = new PriteTra.Expression.StepString("positionType");
	public static readonly PriteTra.Expression.StepString sippost = new PriteTra.Expression.StepString("post");
	public static readonly PriteTra.Expression.StepString sipendType = new PriteTra.Expression.StepString("endType");
	public static readonly PriteTra.Expression.StepString sipfireReason = new PriteTra.Expression.StepString("fireReason");
	public static readonly PriteTra.Expression.StepString sipFrmoMoDepart = new PriteTra.Expression.StepString("FrmoMoDepart");
	public static readonly PriteTra.Expression.StepString sipFrmoHospitalSubdivision = new PriteTra.Expression.StepString("FrmoHospitalSubdivision");
	public static readonly PriteTra.Expression.StepString sipFrmoMo = new PriteTra.Expression.StepString("FrmoMo");
	public static readonly PriteTra.Expression.StepString sipfedPosition = new PriteTra.Expression.StepString("fedPosition");
	public static readonly PriteTra.Expression.StepString sipEhrRusB3VF35HG9R = new PriteTra.Expression.StepString("EhrRusB3VF35HG9R");
	public static readonly PriteTra.Expression.StepString sictemporaryDerelictions = new PriteTra.Expression.StepString("temporaryDerelictions");
	public static readonly PriteTra.Expression.StepString sicFrmrServices = new PriteTra.Expression.StepString("FrmrServices");
		/// <summary>
		/// These paths are added only for a ValidationContext. Two of them run through linked
		/// objects: FrmoHospitalSubdivision to subdivisionName, and FrmoMoDepart to departTypeId to
		/// IdEHR. The second is the same chain InternalValidate reads when it decides whether
		/// services are required.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			
			if (context is PriteTra.ValidationContext)
			{
				result.Add(new PriteTra.Expression.Path(sianrPmuDepartId));
				result.Add(new PriteTra.Expression.Path(sipFrmoHospitalSubdivision, AKUZ.Entities.FRMO_hospitalSubdivision.siasubdivisionName));
				result.Add(new PriteTra.Expression.Path(sipFrmoMoDepart, AKUZ.Entities.FRMO_mo_depart.sipdepartTypeId, EHR.Entities.EHR_RUS_VB3OR9TT02.siaIdEHR));
				result.Add(new PriteTra.Expression.Path(siaroomOid));
				result.Add(new PriteTra.Expression.Path(siacontractNumber));
				result.Add(new PriteTra.Expression.Path(siacontractDate));
				result.Add(new PriteTra.Expression.Path(siaserviceNumber));
				result.Add(new PriteTra.Expression.Path(siafedPositionId));
				result.Add(new PriteTra.Expression.Path(siapostId));
				result.Add(new PriteTra.Expression.Path(siapositionTypeId));
				result.Add(new PriteTra.Expression.Path(siarate));
				result.Add(new PriteTra.Expression.Path(siabeginDate));
				result.Add(new PriteTra.Expression.Path(siaendTypeId));
				result.Add(new PriteTra.Expression.Path(siatargeted));
				result.Add(new PriteTra.Expression.Path(sicFrmrServices));
			}
			return result;
		}
		
		/// <summary>
		/// The checks run only with a non-null context. Most of them pass this object, a step and
		/// the shared result to FRMR_person.MarkRequired. The services check writes its message
		/// straight into the result.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			
			if (context != null)
			{
				AKUZ.Entities.FRMR_person.MarkRequired(this, siaoid, result);
				AKUZ.Entities.FRMR_person.MarkRequired(this, sianrPmuDepartId, result);
				AKUZ.Entities.FRMR_person.MarkRequired(this, siacontractNumber, result);
				AKUZ.Entities.FRMR_person.MarkRequired(this, siacontractDate, result);
				AKUZ.Entities.FRMR_person.MarkRequired(this, siaserviceNumber, result);
				AKUZ.Entities.FRMR_person.MarkRequired(this, siafedPositionId, result);
				
				// Services are required by default, and the only exemption is a linked
				// FrmoMoDepart whose departTypeId has an IdEHR of 6. The "as" cast yields null
				// when the attribute is missing or of another type, and then the check stays on.
				// For example, with an IdEHR of 6 and zero services no error is added. With no
				// depart, or an IdEHR of 3, and zero services, "Обязательное поле" is stored under
				// FrmrServices.
				bool mustCheckServices = true;
				var fD = this.GetAttribute(sipFrmoMoDepart) as FRMO_mo_depart;
				if (fD != null && fD.departTypeId.IdEHR.Value == 6)
				{
					mustCheckServices = false;
				}
				if (mustCheckServices && this.FrmrServices.Count == 0) result[this, sicFrmrServices] = "Обязательное поле";
				
				AKUZ.Entities.FRMR_person.MarkRequired(this, siapositionTypeId, result);
				AKUZ.Entities.FRMR_person.MarkRequired(this, siapostId, result);
				// rate is passed to MarkRequired only when positionTypeId is set and equals 2. The
				// IsNull test comes first, so Value is never read from an empty field.
				if (!this.positionTypeId.IsNull && this.positionTypeId.Value == 2) AKUZ.Entities.FRMR_person.MarkRequired(this, siarate, result);
				AKUZ.Entities.FRMR_person.MarkRequired(this, siabeginDate, result);
				// endTypeId is marked only once endDate is set, and fireReasonId only when
				// endTypeId equals 2, whether or not endDate is set. For example, endDate set with
				// endTypeId 2 sends both steps to MarkRequired. With no endDate and no endTypeId,
				// neither step is sent.
				if (!this.endDate.IsNull) AKUZ.Entities.FRMR_person.MarkRequired(this, siaendTypeId, result);
				if (!this.endTypeId.IsNull && this.endTypeId.Value == 2) AKUZ.Entities.FRMR_person.MarkRequired(this, siafireReasonId, result);
				AKUZ.Entities.FRMR_person.MarkRequired(this, siatargeted, result);
			}
			return result;
		}

		/// <summary>
		/// EntityId reads and writes the string id field, and Path always returns the fixed text
		/// "/person/card".
		/// </summary>
		public string EntityId
		{
			get { return this.id.Value; }
			set { this.id.Value = value; }
		}
		 
		public string Path
		{
			get { return "/person/card"; }
		}
		/// <summary>
		/// mo reads a string through a two-step path. The path is built from static steps declared
		/// on FRMR_person_education_prof and FRMR_person, not from this class's own steps.
		/// </summary>
		public string mo
		{
			get { return GetAttributeAsString(new PriteTra.Expression.Path(FRMR_person_education_prof.sipFrmrPerson, FRMR_person.siaOidMo)); }
		}
		/// <summary>
		/// The source is read with this class's attribute constants as keys, so the source key
		/// names must match these attribute names. String attributes are set on every call; the
		/// others are set only when the source value is non-empty, and otherwise the card keeps its
		/// current value.
		/// </summary>
		public void FillFromDataObject(VCLib.SDProcessing.DataObject obj)
		{
			this.SetAttribute(siaoid, obj.GetString(aoid));
			this.SetAttribute(siaid, obj.GetString(aid));
			this.SetAttribute(sianrPmuDepartId, obj.GetString(anrPmuDepartId));
			this.SetAttribute(sianrPmuDepartHospitalSubdivisionId, obj.GetString(anrPmuDepartHospitalSubdivisionId));
			this.SetAttribute(siaroomOid, obj.GetString(aroomOid));
			this.SetAttribute(siacontractNumber, obj.GetString(acontractNumber));
			if (!obj.IsNullOrEmpty(acontractDate)) this.SetAttribute(siacontractDate, obj.GetDateTime(acontractDate));
			this.SetAttribute(siaserviceNumber, obj.GetString(aserviceNumber));
			// A fedPositionId of 0 is treated like an empty value. With a source value of 0, the
			// card keeps whatever fedPositionId it already had.
			if (!obj.IsNullOrEmpty(afedPositionId) && obj.GetInt(afedPositionId) != 0) this.SetAttribute(siafedPositionId, obj.GetInt(afedPositionId));
			if (!obj.IsNullOrEmpty(aseniority)) this.SetAttribute(siaseniority, obj.GetInt(aseniority));
			
			// Services are replaced, not merged. The list is emptied first, then one FRMR_service
			// child is added per element of "services", taking only its "code" as an int. An empty
			// list leaves the card with no services.
			this.FrmrServices.RemoveAll();
			if (obj.GetList("services").Count > 0)
			{
				foreach(VCLib.SDProcessing.DataObject o in obj.GetList("services"))
				{
					var service = (FRMR_service)this.FrmrServices.AddNewChild();
					service.Code.Value = o.GetInt("code");
				}
			}
			
			// As with fedPositionId, a source positionTypeId of 0 is skipped and the existing
			// value stays. postId, rate and beginDate, by contrast, are copied whenever they are
			// non-empty, including a value of 0.
			if (!obj.IsNullOrEmpty(apositionTypeId) && obj.GetInt(apositionTypeId) != 0) this.SetAttribute(siapositionTypeId, obj.GetInt(apositionTypeId));
			if (!obj.IsNullOrEmpty(apostId)) this.SetAttribute(siapostId, obj.GetInt(apostId));
			if (!obj.IsNullOrEmpty(arate)) this.SetAttribute(siarate, obj.GetDecimal(arate));
			if (!obj.IsNullOrEmpty(abeginDate)) this.SetAttribute(siabeginDate, obj.GetDateTime(abeginDate));
			// endDate, endTypeId and fireReasonId are copied only when the source carries an
			// endDate. An endTypeId or fireReasonId that arrives without an endDate is ignored and
			// does not change the card.
			if (!obj.IsNullOrEmpty(aendDate))
			{
				if (!obj.IsNullOrEmpty(aendDate)) this.SetAttribute(siaendDate, obj.GetDateTime(aendDate));
				if (!obj.IsNullOrEmpty(aendTypeId)) this.SetAttribute(siaendTypeId, obj.GetInt(aendTypeId));
				if (!obj.IsNullOrEmpty(afireReasonId)) this.SetAttribute(siafireReasonId, obj.GetInt(afireReasonId));
			}
			// targeted is copied only when present. Otherwise the card keeps its previous value,
			// which is false on a card fresh from Initialize.
			if (!obj.IsNullOrEmpty(atargeted)) this.SetAttribute(siatargeted, obj.GetBool(atargeted));
			
			// Temporary derelictions are replaced in the same way. Each new child takes its reason
			// from "reasonId" and its dates from the source keys "beginDate" and "endDate", given
			// by this class's own constants. Each value is set only when it is non-empty.
			this.temporaryDerelictions.RemoveAll();
			if (obj.GetList(ctemporaryDerelictions).Count > 0)
			{
				foreach(VCLib.SDProcessing.DataObject o in obj.GetList(ctemporaryDerelictions))
				{
					var x = (FRMR_temporaryDereliction)this.temporaryDerelictions.AddNewChild();
					if (!o.IsNullOrEmpty("reasonId")) x.SetAttribute(FRMR_temporaryDereliction.siareasonId, o.GetInt("reasonId"));
					if (!o.IsNullOrEmpty(abeginDate)) x.SetAttribute(FRMR_temporaryDereliction.siabeginDate, o.GetDateTime(abeginDate));
					if (!o.IsNullOrEmpty(aendDate)) x.SetAttribute(FRMR_temporaryDereliction.siaendDate, o.GetDateTime(aendDate));
				}
			}
		}

		/// <summary>
		/// These explicit IFrmr members forward to the inherited DataName, Delete and IsModified. A
		/// caller holding only an IFrmr reaches the same base-object behaviour as one holding the
		/// card.
		/// </summary>
		string IFrmr.DataName
		{
			get { return this.DataName; }
		}
		void IFrmr.Delete()
		{
			this.Delete();
		}
		bool IFrmr.IsModified()
		{
			return this.IsModified();
		}
	} // FRMR_person_card
} // AKUZ.Entities
