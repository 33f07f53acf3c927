/*
 * Defines the FRBT_PATIENT_ADDRESS data object, a typed view over the base Fields collection. It
 * holds a phone, an IsNewObj flag and references to an address type, a FRBT_ADDRESS, a FRBT_RECORD
 * and a second address type. Objects come from GetInstance via BaseObject or an Apartment,
 * Initialize marks them new, and the static Compare matches two addresses by address type alone.
 */
namespace AKUZ.Entities {
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;

	[Serializable]
	public class FRBT_PATIENT_ADDRESS : AKUZ.Entities.AKUZDataObject {

		public const string aFrbtPatientAddressID = "FrbtPatientAddressID";
		public const string
			aPhone = "Phone",
			aIsNewObj = "IsNewObj";
		public const string
			pAddressTypeId = "AddressTypeId",
			pFrbtAddress = "FrbtAddress",
			pFrbtRecord = "FrbtRecord",
			pPrevAddressTypeId = "PrevAddressTypeId";
		public const string ObjectDescription = "Адрес пациента из ФРБТ";
		public const string _Entity = "AKUZ.FRBT_PATIENT_ADDRESS";

		public FRBT_PATIENT_ADDRESS()
			: base("AKUZ.FRBT_PATIENT_ADDRESS") {
		}
		protected FRBT_PATIENT_ADDRESS(string DataName)
			: base(DataName) {
		}

		protected FRBT_PATIENT_ADDRESS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {
		}
		
		protected FRBT_PATIENT_ADDRESS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
						: base(info, context) {
		}

		/// <summary>
		/// Factory hook the base object uses to build this type for a description, apartment and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FRBT_PATIENT_ADDRESS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new FRBT_PATIENT_ADDRESS(this.DataName);
		}

		#region Fields

		public GuidField FrbtPatientAddressID {
			get { return ((GuidField)(this.Fields[aFrbtPatientAddressID])); }
		}
		public StringField Phone {
			get { return ((StringField)(this.Fields[aPhone])); }
		}
		public BoolField IsNewObj {
			get { return ((BoolField)(this.Fields[aIsNewObj])); }
		}

		#endregion
		
		#region Parents

		/// <summary>
		/// AddressTypeId and PrevAddressTypeId share one referenced type but are separate fields
		/// with their own keys.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_KQPRI5EUNV AddressTypeId {
			get { return ((global::EHR.Entities.EHR_RUS_KQPRI5EUNV)(this.Fields[pAddressTypeId].Value)); }
			set { this.Fields[pAddressTypeId].Value = value; }
		}
		public FRBT_ADDRESS FrbtAddress {
			get { return ((FRBT_ADDRESS)(this.Fields[pFrbtAddress].Value)); }
			set { this.Fields[pFrbtAddress].Value = value; }
		}
		public FRBT_RECORD FrbtRecord {
			get { return ((FRBT_RECORD)(this.Fields[pFrbtRecord].Value)); }
			set { this.Fields[pFrbtRecord].Value = value; }
		}
		public global::EHR.Entities.EHR_RUS_KQPRI5EUNV PrevAddressTypeId {
			get { return ((global::EHR.Entities.EHR_RUS_KQPRI5EUNV)(this.Fields[pPrevAddressTypeId].Value)); }
			set { this.Fields[pPrevAddressTypeId].Value = value; }
		}

		#endregion


		/// <summary>
		/// Without an apartment the static BaseObject.GetInstance serves the request, otherwise the
		/// apartment's. A bool argument binds here, not to the primary-key overload, and a result
		/// of another type throws InvalidCastException.
		/// </summary>
		public new static FRBT_PATIENT_ADDRESS GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return ((FRBT_PATIENT_ADDRESS)(BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((FRBT_PATIENT_ADDRESS)(apartment.GetInstance(_Entity, isNew)));
			}
		}

		public new static FRBT_PATIENT_ADDRESS GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return ((FRBT_PATIENT_ADDRESS)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((FRBT_PATIENT_ADDRESS)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
	
		/// <summary>
		/// Runs base initialization first, then forces IsNewObj to true.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
        	IsNewObj.Value = true;
		}

		/// <summary>
		/// Equality means equal IdEHR values of the two AddressTypeId references; phone,
		/// FrbtAddress, FrbtRecord and PrevAddressTypeId are ignored. So two addresses of the same
		/// type at different places return true. A null argument or an unset AddressTypeId on
		/// either side throws NullReferenceException.
		/// </summary>
		public static bool Compare(FRBT_PATIENT_ADDRESS firstObj, FRBT_PATIENT_ADDRESS secondObj) {
			if (firstObj.AddressTypeId.IdEHR.Value == secondObj.AddressTypeId.IdEHR.Value)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// StepString mirrors of the field keys, kept textually identical to the constants above.
		/// </summary>
		public new static readonly StepString siaFrbtPatientAddressID = new StepString("FrbtPatientAddressID");
		public new static readonly StepString
			siaPhone = new StepString("Phone"),
			siaIsNewObj = new StepString("IsNewObj");
		public new static readonly StepString
			sipAddressTypeId = new StepString("AddressTypeId"),
			sipFrbtAddress = new StepString("FrbtAddress"),
			sipFrbtRecord = new StepString("FrbtRecord"),
			sipPrevAddressTypeId = new StepString("PrevAddressTypeId");
	}
}
