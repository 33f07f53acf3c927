/*
 * Defines a patient contact entry that links a FRVICH_ADDRESS to a FRVICH_REGISTRATION_RECORD and
 * adds a phone, a begin date and a flag field. Two references of the same EHR type, AddressTypeid
 * and PrevAddressTypeid, sit under separate keys. Values live in the inherited Fields collection.
 * Initialize sets IsNewObj to true, and GetInstance goes through the inherited factory or a given
 * Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class FRVICH_HIV_ADDRESS : AKUZDataObject
	{
	#region Declarations
	public const string aFrvichHivAddressID = "FrvichHivAddressID";
	public const string aPhone = "Phone";
	public const string aIsNewObj = "IsNewObj";
	public const string aBeginDate = "BeginDate";
	/// <summary>
	/// AddressTypeid and PrevAddressTypeid share one EHR type but use distinct keys, so each keeps
	/// its own entry in Fields.
	/// </summary>
	public const string pAddressTypeid = "AddressTypeid";
	public const string pFrvichAddress = "FrvichAddress";
	public const string pFrvichRegistrationRecord = "FrvichRegistrationRecord";
	public const string pPrevAddressTypeid = "PrevAddressTypeid";
	
	public const string ObjectDescription = "Контактные данные пациента ФРВИЧ";
	public const string _Entity = "AKUZ.FRVICH_HIV_ADDRESS";
	#endregion

	#region Constructors
		public FRVICH_HIV_ADDRESS() : base(_Entity) { }
		protected FRVICH_HIV_ADDRESS(string DataName) : base(DataName) { }
		protected FRVICH_HIV_ADDRESS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected FRVICH_HIV_ADDRESS(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The base calls these to create this subtype. Returning another type would break the
		/// casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new FRVICH_HIV_ADDRESS(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new FRVICH_HIV_ADDRESS(DataName); }
	#endregion

	#region Fields
		public GuidField FrvichHivAddressID { get { return (GuidField)Fields[aFrvichHivAddressID]; } }
		public StringField Phone { get { return (StringField)Fields[aPhone]; } }
		/// <summary>
		/// BoolField that Initialize sets to true; nothing in this class clears it.
		/// </summary>
		public BoolField IsNewObj { get { return (BoolField)Fields[aIsNewObj]; } }
		/// <summary>
		/// This class sets no default for BeginDate, unlike IsNewObj.
		/// </summary>
		public DateTimeField BeginDate { get { return (DateTimeField)Fields[aBeginDate]; } }
	#endregion
	#region Parents
		public EHR.Entities.EHR_RUS_KQPRI5EUNV AddressTypeid { get { return (EHR.Entities.EHR_RUS_KQPRI5EUNV)Fields[pAddressTypeid].Value; } set { Fields[pAddressTypeid].Value = value; } }
		/// <summary>
		/// Reference to the FRVICH_ADDRESS holding the structured address; the phone is stored on
		/// this record, not on that address.
		/// </summary>
		public AKUZ.Entities.FRVICH_ADDRESS FrvichAddress { get { return (AKUZ.Entities.FRVICH_ADDRESS)Fields[pFrvichAddress].Value; } set { Fields[pFrvichAddress].Value = value; } }
		public AKUZ.Entities.FRVICH_REGISTRATION_RECORD FrvichRegistrationRecord { get { return (AKUZ.Entities.FRVICH_REGISTRATION_RECORD)Fields[pFrvichRegistrationRecord].Value; } set { Fields[pFrvichRegistrationRecord].Value = value; } }
		/// <summary>
		/// Reads cast the stored Value to the EHR type; null passes through, another type throws
		/// InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_KQPRI5EUNV PrevAddressTypeid { get { return (EHR.Entities.EHR_RUS_KQPRI5EUNV)Fields[pPrevAddressTypeid].Value; } set { Fields[pPrevAddressTypeid].Value = value; } }
	#endregion
	#region Methods
		/// <summary>
		/// A null apartment routes to the inherited static factory; otherwise the given Apartment
		/// handles creation with the same isNew flag.
		/// </summary>
		public static AKUZ.Entities.FRVICH_HIV_ADDRESS GetInstance(bool isNew = true, Apartment apartment = null)
		{ if (apartment == null) return (AKUZ.Entities.FRVICH_HIV_ADDRESS)GetInstance(_Entity, isNew);
		 	return (AKUZ.Entities.FRVICH_HIV_ADDRESS)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Lookup by primaryKey with the same apartment routing; the cast fails if the result is of
		/// another type.
		/// </summary>
		public static AKUZ.Entities.FRVICH_HIV_ADDRESS GetInstance(object primaryKey, Apartment apartment = null)
		{ if (apartment == null) return (AKUZ.Entities.FRVICH_HIV_ADDRESS)GetInstance(_Entity, primaryKey);
		  return (AKUZ.Entities.FRVICH_HIV_ADDRESS)apartment.GetInstance(_Entity, primaryKey);
		}

		
	/// <summary>
	/// Runs base initialization first and only then sets IsNewObj, so the flag is applied on top of
	/// whatever the base set up. Moving the assignment before base.Initialize would let the base
	/// run after it.
	/// </summary>
	protected override void Initialize()
	{
		base.Initialize();
		IsNewObj.Value = true;
	}

	#endregion
		#region Step-objects
		/// <summary>
		/// StepString copies of the eight key names, matching the constants one to one.
		/// </summary>
		public static readonly StepString siaFrvichHivAddressID = new StepString("FrvichHivAddressID");
		public static readonly StepString siaPhone = new StepString("Phone");
		public static readonly StepString siaIsNewObj = new StepString("IsNewObj");
		public static readonly StepString siaBeginDate = new StepString("BeginDate");
		public static readonly StepString sipAddressTypeid = new StepString("AddressTypeid");
		public static readonly StepString sipFrvichAddress = new StepString("FrvichAddress");
		public static readonly StepString sipFrvichRegistrationRecord = new StepString("FrvichRegistrationRecord");
		public static readonly StepString sipPrevAddressTypeid = new StepString("PrevAddressTypeid");
		#endregion
	}
}
