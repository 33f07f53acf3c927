/*
 * Defines a data object for an incoming newborn record: name parts, birth and discharge dates and
 * weights, staff names, contact data, a processed flag, references to ENUMS, LPU_MAIN and
 * AMBULANCE_CARD objects, and a child list of print documents. Every accessor looks up the
 * inherited Fields collection with one of the string constants below; scalar and list fields
 * return the field object itself, while the reference fields cast or assign the field's Value.
 * Instances come from the public constructor, the two static GetInstance overloads or the
 * framework's KernelGetObject hooks, and each new instance runs Initialize, which sets IsProcessed
 * to false after the base setup.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class INCOMING_NEWBORN_INFORMATION : AKUZDataObject
    {
        /// <summary>
        /// Keys into Fields; each accessor below depends on its key matching a field of the
        /// expected type, or the cast in the getter throws InvalidCastException.
        /// </summary>
        public const string aIncomingNewbornInformationID		= "IncomingNewbornInformationID";
        public const string aLastName								= "LastName";
        public const string aFirstName							= "FirstName";
        public const string aFatherName						= "FatherName";
        public const string aDateBurn							= "DateBurn";
        public const string aWeight							= "Weight";
        public const string aMidwifeHandedBaby					= "MidwifeHandedBaby";
        public const string aReceivingNurse					= "ReceivingNurse";
        public const string aDischargeDateTime					= "DischargeDateTime";
        public const string aBCGDate							= "BCGDate";
        public const string aGHGDate							= "GHGDate";
        public const string aDischargeWeight					= "DischargeWeight";
        public const string aCreateDate						= "CreateDate";
        public const string aIsProcessed						= "IsProcessed";
        public const string aPost								= "Post";
        public const string aID								= "ID";
        public const string aAddress							= "Address";
        public const string aMotherPhone						= "MotherPhone";
        public const string pSex								= "Sex";
        public const string pBloodGroup						= "BloodGroup";
        public const string pSourceHospital					= "SourceHospital";
        public const string pChildrenClinic					= "ChildrenClinic";
        public const string pAmbulanceCard						= "AmbulanceCard";
        public const string cIncomingNewbornPrintDocumentss	= "IncomingNewbornPrintDocumentss";

        /// <summary>
        /// StepString forms built from the same texts as the constants above, so a rename has to
        /// change both declarations together.
        /// </summary>
        public static readonly StepString siaIncomingNewbornInformationID		= new StepString ("IncomingNewbornInformationID");
        public static readonly StepString siaLastName							= new StepString ("LastName");
        public static readonly StepString siaFirstName							= new StepString ("FirstName");
        public static readonly StepString siaFatherName							= new StepString ("FatherName");
        public static readonly StepString siaDateBurn							= new StepString ("DateBurn");
        public static readonly StepString siaWeight							= new StepString ("Weight");
        public static readonly StepString siaMidwifeHandedBaby					= new StepString ("MidwifeHandedBaby");
        public static readonly StepString siaReceivingNurse						= new StepString ("ReceivingNurse");
        public static readonly StepString siaDischargeDateTime					= new StepString ("DischargeDateTime");
        public static readonly StepString siaBCGDate							= new StepString ("BCGDate");
        public static readonly StepString siaGHGDate							= new StepString ("GHGDate");
        public static readonly StepString siaDischargeWeight					= new StepString ("DischargeWeight");
        public static readonly StepString siaCreateDate						= new StepString ("CreateDate");
        public static readonly StepString siaIsProcessed						= new StepString ("IsProcessed");
        public static readonly StepString siaPost								= new StepString ("Post");
        public static readonly StepString siaID								= new StepString ("ID");
        public static readonly StepString siaAddress							= new StepString ("Address");
        public static readonly StepString siaMotherPhone						= new StepString ("MotherPhone");
        public static readonly StepString sipSex								= new StepString ("Sex");
        public static readonly StepString sipBloodGroup						= new StepString ("BloodGroup");
        public static readonly StepString sipSourceHospital					= new StepString ("SourceHospital");
        public static readonly StepString sipChildrenClinic					= new StepString ("ChildrenClinic");
        public static readonly StepString sipAmbulanceCard						= new StepString ("AmbulanceCard");
        public static readonly StepString sicIncomingNewbornPrintDocumentss	= new StepString ("IncomingNewbornPrintDocumentss");
        public const string ObjectDescription						= @"Входящий пакет по прикрепленным новорожденным";
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads.
        /// </summary>
        public const string _Entity									= "AKUZ.INCOMING_NEWBORN_INFORMATION";
        
        public INCOMING_NEWBORN_INFORMATION () : base (_Entity)
        {
        }

        /// <summary>
        /// Used by KernelGetObject() to copy the current DataName into the new instance.
        /// </summary>
        protected INCOMING_NEWBORN_INFORMATION (string DataName) : base (DataName)
        {
        }
        
        protected INCOMING_NEWBORN_INFORMATION (IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
        {
        }
        
        protected INCOMING_NEWBORN_INFORMATION (
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
        }
        
        /// <summary>
        /// Framework hook returning an instance tied to the given description, apartment and key
        /// through the matching protected constructor.
        /// </summary>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new INCOMING_NEWBORN_INFORMATION (od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject ()
        {
            return new INCOMING_NEWBORN_INFORMATION (DataName);
        }
		/// <summary>
		/// GUID key field, kept apart from the second GuidField ID further down; the two are
		/// separate entries in Fields.
		/// </summary>
		public GuidField IncomingNewbornInformationID
		{
			get { return ((GuidField)Fields[aIncomingNewbornInformationID]); }
		}
		public StringField LastName
		{
			get { return ((StringField)Fields[aLastName]); }
		}
		public StringField FirstName
		{
			get { return ((StringField)Fields[aFirstName]); }
		}
		public StringField FatherName
		{
			get { return ((StringField)Fields[aFatherName]); }
		}
		public DateTimeField DateBurn
		{
			get { return ((DateTimeField)Fields[aDateBurn]); }
		}
		/// <summary>
		/// Weight and DischargeWeight are IntField values, so any fractional value is not
		/// representable here.
		/// </summary>
		public IntField Weight
		{
			get { return ((IntField)Fields[aWeight]); }
		}
		public StringField MidwifeHandedBaby
		{
			get { return ((StringField)Fields[aMidwifeHandedBaby]); }
		}
		public StringField ReceivingNurse
		{
			get { return ((StringField)Fields[aReceivingNurse]); }
		}
		public DateTimeField DischargeDateTime
		{
			get { return ((DateTimeField)Fields[aDischargeDateTime]); }
		}
		public DateTimeField BCGDate
		{
			get { return ((DateTimeField)Fields[aBCGDate]); }
		}
		public DateTimeField GHGDate
		{
			get { return ((DateTimeField)Fields[aGHGDate]); }
		}
		public IntField DischargeWeight
		{
			get { return ((IntField)Fields[aDischargeWeight]); }
		}
		public DateTimeField CreateDate
		{
			get { return ((DateTimeField)Fields[aCreateDate]); }
		}
		/// <summary>
		/// Getter for the flag that Initialize sets to false on every new instance.
		/// </summary>
		public BoolField IsProcessed
		{
			get { return ((BoolField)Fields[aIsProcessed]); }
		}
		public StringField Post
		{
			get { return ((StringField)Fields[aPost]); }
		}
		/// <summary>
		/// A second GUID field with its own key, distinct from IncomingNewbornInformationID.
		/// </summary>
		public GuidField ID
		{
			get { return ((GuidField)Fields[aID]); }
		}
		public StringField Address
		{
			get { return ((StringField)Fields[aAddress]); }
		}
		public StringField MotherPhone
		{
			get { return ((StringField)Fields[aMotherPhone]); }
		}
		/// <summary>
		/// Sex and BloodGroup both use the ENUMS type, so the compiler will not catch a value meant
		/// for one being assigned to the other.
		/// </summary>
		public ENUMS Sex
		{
			get { return ((ENUMS)Fields[pSex].Value); }
			set { Fields[pSex].Value = value; }
		}
		public ENUMS BloodGroup
		{
			get { return ((ENUMS)Fields[pBloodGroup].Value); }
			set { Fields[pBloodGroup].Value = value; }
		}
		/// <summary>
		/// SourceHospital and ChildrenClinic share the LPU_MAIN type but use separate Fields keys,
		/// so each can point to a different object.
		/// </summary>
		public LPU_MAIN SourceHospital
		{
			get { return ((LPU_MAIN)Fields[pSourceHospital].Value); }
			set { Fields[pSourceHospital].Value = value; }
		}
		public LPU_MAIN ChildrenClinic
		{
			get { return ((LPU_MAIN)Fields[pChildrenClinic].Value); }
			set { Fields[pChildrenClinic].Value = value; }
		}
		public AMBULANCE_CARD AmbulanceCard
		{
			// A null Value comes back as null; a Value of any other type throws
			// InvalidCastException.
			get { return ((AMBULANCE_CARD)Fields[pAmbulanceCard].Value); }
			set { Fields[pAmbulanceCard].Value = value; }
		}
		/// <summary>
		/// Returns the ChildList field object itself, so callers work on the list held in Fields
		/// rather than on a copy made here.
		/// </summary>
		public ChildList IncomingNewbornPrintDocumentss
		{
			get { return ((ChildList)Fields[cIncomingNewbornPrintDocumentss]); }
		}

	    /// <summary>
	    /// GetInstance() and GetInstance(false) both resolve to this overload, since bool needs no
	    /// conversion while the object overload needs boxing; a bool argument therefore never
	    /// reaches the primary-key overload.
	    /// </summary>
	    public static
        INCOMING_NEWBORN_INFORMATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment =  null)
        {
            return apartment == null ? (INCOMING_NEWBORN_INFORMATION)BaseObject.GetInstance(_Entity, isNew)
                                      : (INCOMING_NEWBORN_INFORMATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// For example, GetInstance(key) with no apartment becomes
        /// BaseObject.GetInstance("AKUZ.INCOMING_NEWBORN_INFORMATION", key); passing an apartment
        /// routes the same call through apartment.GetInstance instead.
        /// </summary>
        public static
        INCOMING_NEWBORN_INFORMATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment =  null)
        {
            return apartment == null ? (INCOMING_NEWBORN_INFORMATION)BaseObject.GetInstance(_Entity, primaryKey)
                                      : (INCOMING_NEWBORN_INFORMATION)apartment.GetInstance(_Entity, primaryKey);
        }

		protected override void Initialize()
		{
			// Base setup runs first so the default below is written after it, and a new record
			// starts as not processed.
			base.Initialize();
			IsProcessed.Value = false;
		}
    }
}
