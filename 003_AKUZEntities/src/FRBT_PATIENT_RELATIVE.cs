/*
 * Defines the FRBT_PATIENT_RELATIVE data object as typed fields over the base Fields collection.
 * It holds a relative's name parts, phone and IsNewObj flag, plus the distinct PrevFirstName,
 * PrevLastName and PrevPatronymic strings. It also references a FRBT_PATIENT and a FRBT_ADDRESS.
 * Objects come from GetInstance or are built by the base class via KernelGetObject, and Initialize
 * marks each with IsNewObj true. FRBT_PATIENT's InternalValidate passes its FrbtPatientRelatives
 * child list to Validate.
 */
namespace AKUZ.Entities {
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;

	[Serializable]
	public class FRBT_PATIENT_RELATIVE : AKUZ.Entities.AKUZDataObject {

		/// <summary>
		/// Keys into Fields; each must match the text of its StepString twin at the end of the
		/// class.
		/// </summary>
		public const string aFrbtPatientRelativeID = "FrbtPatientRelativeID";
		public const string
			aFirstName = "FirstName",
			aLastName = "LastName",
			aPatronymic = "Patronymic",
			aPhone = "Phone",
			aIsNewObj = "IsNewObj",
			aPrevFirstName = "PrevFirstName",
			aPrevLastName = "PrevLastName",
			aPrevPatronymic = "PrevPatronymic";
		public const string
			pFrbtPatient = "FrbtPatient",
			pAddress = "Address";
		public const string ObjectDescription = "Родственник пациента из ФРБТ";
		public const string _Entity = "AKUZ.FRBT_PATIENT_RELATIVE";

		public FRBT_PATIENT_RELATIVE()
			: base("AKUZ.FRBT_PATIENT_RELATIVE") {
		}
		protected FRBT_PATIENT_RELATIVE(string DataName)
			: base(DataName) {
		}

		protected FRBT_PATIENT_RELATIVE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {
		}
		
		protected FRBT_PATIENT_RELATIVE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
						: base(info, context) {
		}

		/// <summary>
		/// Factory hooks for the base object; the parameterless one passes this object's DataName
		/// to the new instance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FRBT_PATIENT_RELATIVE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new FRBT_PATIENT_RELATIVE(this.DataName);
		}

		#region Fields

		/// <summary>
		/// Accessors cast the field stored under each key, throwing InvalidCastException if another
		/// field type is registered under that name.
		/// </summary>
		public GuidField FrbtPatientRelativeID {
			get { return ((GuidField)(this.Fields[aFrbtPatientRelativeID])); }
		}
		public StringField FirstName {
			get { return ((StringField)(this.Fields[aFirstName])); }
		}
		public StringField LastName {
			get { return ((StringField)(this.Fields[aLastName])); }
		}
		public StringField Patronymic {
			get { return ((StringField)(this.Fields[aPatronymic])); }
		}
		public StringField Phone {
			get { return ((StringField)(this.Fields[aPhone])); }
		}
		public BoolField IsNewObj {
			get { return ((BoolField)(this.Fields[aIsNewObj])); }
		}
		public StringField PrevFirstName {
			get { return ((StringField)(this.Fields[aPrevFirstName])); }
		}
		public StringField PrevLastName {
			get { return ((StringField)(this.Fields[aPrevLastName])); }
		}
		public StringField PrevPatronymic {
			get { return ((StringField)(this.Fields[aPrevPatronymic])); }
		}

		#endregion
		
		#region Parents

		/// <summary>
		/// Reference getters cast the field's Value and return null while it is unset; setters hand
		/// the object to Value.
		/// </summary>
		public FRBT_PATIENT FrbtPatient {
			get { return ((FRBT_PATIENT)(this.Fields[pFrbtPatient].Value)); }
			set { this.Fields[pFrbtPatient].Value = value; }
		}
		public FRBT_ADDRESS Address {
			get { return ((FRBT_ADDRESS)(this.Fields[pAddress].Value)); }
			set { this.Fields[pAddress].Value = value; }
		}

		#endregion


		/// <summary>
		/// Chooses BaseObject.GetInstance when apartment is null and the apartment's GetInstance
		/// otherwise. Calls with a bool bind here rather than to the primary-key overload.
		/// </summary>
		public new static FRBT_PATIENT_RELATIVE GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return ((FRBT_PATIENT_RELATIVE)(BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((FRBT_PATIENT_RELATIVE)(apartment.GetInstance(_Entity, isNew)));
			}
		}

		/// <summary>
		/// Loads by primary key with the same apartment rule; a result of another type throws
		/// InvalidCastException in the cast.
		/// </summary>
		public new static FRBT_PATIENT_RELATIVE GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return ((FRBT_PATIENT_RELATIVE)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((FRBT_PATIENT_RELATIVE)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
	
		/// <summary>
		/// Base initialization runs first, then IsNewObj is forced to true.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
        	IsNewObj.Value = true;
		}

		public new static readonly StepString siaFrbtPatientRelativeID = new StepString("FrbtPatientRelativeID");
		public new static readonly StepString
			siaFirstName = new StepString("FirstName"),
			siaLastName = new StepString("LastName"),
			siaPatronymic = new StepString("Patronymic"),
			siaPhone = new StepString("Phone"),
			siaIsNewObj = new StepString("IsNewObj"),
			siaPrevFirstName = new StepString("PrevFirstName"),
			siaPrevLastName = new StepString("PrevLastName"),
			siaPrevPatronymic = new StepString("PrevPatronymic");
		public new static readonly StepString
			sipFrbtPatient = new StepString("FrbtPatient"),
			sipAddress = new StepString("Address");
	}
}
