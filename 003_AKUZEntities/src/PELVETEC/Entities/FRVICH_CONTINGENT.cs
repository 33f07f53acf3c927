/*
 * Defines a link record that ties one EHR.Entities.EHR_RUS_SKCRPP14E3 entry to a
 * FRVICH_REGISTRATION_RECORD, holding only its own Guid key besides the two references. Values are
 * stored in the inherited Fields collection under the name constants, and the reference properties
 * cast each entry's Value. The static GetInstance overloads either use the inherited factory or
 * delegate to an Apartment.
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
	public class FRVICH_CONTINGENT : AKUZDataObject
	{
	#region Declarations
	public const string aFrvichContingentID = "FrvichContingentID";
	/// <summary>
	/// Keys of the two reference entries in Fields; each must match its sip StepString below.
	/// </summary>
	public const string pContingent = "Contingent";
	public const string pFrvichRegistrationRecord = "FrvichRegistrationRecord";
	
	public const string ObjectDescription = "Контингент пациента в регистровой записи ФРВИЧ";
	public const string _Entity = "AKUZ.FRVICH_CONTINGENT";
	#endregion

	#region Constructors
		public FRVICH_CONTINGENT() : base(_Entity) { }
		protected FRVICH_CONTINGENT(string DataName) : base(DataName) { }
		protected FRVICH_CONTINGENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected FRVICH_CONTINGENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// These let the base produce objects of this class. GetInstance casts what comes back, so
		/// they must keep returning FRVICH_CONTINGENT.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new FRVICH_CONTINGENT(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new FRVICH_CONTINGENT(DataName); }
	#endregion

	#region Fields
		public GuidField FrvichContingentID { get { return (GuidField)Fields[aFrvichContingentID]; } }
	#endregion
	#region Parents
		/// <summary>
		/// Reading casts the stored Value, so null comes back as null and any other type throws
		/// InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_SKCRPP14E3 Contingent { get { return (EHR.Entities.EHR_RUS_SKCRPP14E3)Fields[pContingent].Value; } set { Fields[pContingent].Value = value; } }
		public AKUZ.Entities.FRVICH_REGISTRATION_RECORD FrvichRegistrationRecord { get { return (AKUZ.Entities.FRVICH_REGISTRATION_RECORD)Fields[pFrvichRegistrationRecord].Value; } set { Fields[pFrvichRegistrationRecord].Value = value; } }
	#endregion
	#region Methods
		/// <summary>
		/// A null apartment selects the inherited static factory; otherwise the given Apartment
		/// creates or finds the object.
		/// </summary>
		public static AKUZ.Entities.FRVICH_CONTINGENT GetInstance(bool isNew = true, Apartment apartment = null)
		{ if (apartment == null) return (AKUZ.Entities.FRVICH_CONTINGENT)GetInstance(_Entity, isNew);
		 	return (AKUZ.Entities.FRVICH_CONTINGENT)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same routing by primaryKey; the cast throws if the resolved object is not a
		/// FRVICH_CONTINGENT.
		/// </summary>
		public static AKUZ.Entities.FRVICH_CONTINGENT GetInstance(object primaryKey, Apartment apartment = null)
		{ if (apartment == null) return (AKUZ.Entities.FRVICH_CONTINGENT)GetInstance(_Entity, primaryKey);
		  return (AKUZ.Entities.FRVICH_CONTINGENT)apartment.GetInstance(_Entity, primaryKey);
		}

		
	#endregion
		#region Step-objects
		/// <summary>
		/// StepString forms of the three key names above, kept textually equal to the constants.
		/// </summary>
		public static readonly StepString siaFrvichContingentID = new StepString("FrvichContingentID");
		public static readonly StepString sipContingent = new StepString("Contingent");
		public static readonly StepString sipFrvichRegistrationRecord = new StepString("FrvichRegistrationRecord");
		#endregion
	}
}
