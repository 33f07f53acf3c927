/*
 * Defines the FRBT_PATIENT data object as a typed view over the base Fields collection. Every
 * scalar, reference and child-list property looks up its field by one of the string constants and
 * casts it. Instances come from the static GetInstance overloads, which go to BaseObject or to a
 * given Apartment, while the KernelGetObject overrides let the base class build more objects of
 * this type. Initialize sets IsNewObj to true, and InternalValidate extends base validation to two
 * of the three child lists, naming them by the StepString fields at the end.
 */
namespace AKUZ.Entities {
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;

	[Serializable]
	public class FRBT_PATIENT : AKUZ.Entities.AKUZDataObject {

		/// <summary>
		/// Field keys: each constant is the name under which Fields holds the field, and the
		/// matching StepString at the bottom repeats the same text, so renaming one means renaming
		/// the other.
		/// </summary>
		public const string aFrbtPatientID = "FrbtPatientID";
		public const string
			aSnils = "Snils",
			aFirstName = "FirstName",
			aLastName = "LastName",
			aPatronymic = "Patronymic",
			aBirthDate = "BirthDate",
			aWorkplace = "Workplace",
			aIsNewObj = "IsNewObj",
			aBirthLastName = "BirthLastName",
			aBirthPlace = "BirthPlace";
		public const string
			chGender = "Gender";
		public const string
			pSocStatusId = "SocStatusId",
			pDecreedGroupId = "DecreedGroupId",
			pCitizenShipId = "CitizenShipId",
			pNoresidentStatusId = "NoresidentStatusId",
			pAmbulanceCard = "AmbulanceCard";
		public const string
			cFrbtRecords = "FrbtRecords",
			cFrbtPatientDocuments = "FrbtPatientDocuments",
			cFrbtPatientRelatives = "FrbtPatientRelatives";
		public const string ObjectDescription = "Пациент из ФРБТ";
		public const string _Entity = "AKUZ.FRBT_PATIENT";

		public FRBT_PATIENT()
			: base("AKUZ.FRBT_PATIENT") {
		}
		protected FRBT_PATIENT(string DataName)
			: base(DataName) {
		}

		protected FRBT_PATIENT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {
		}
		
		protected FRBT_PATIENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
						: base(info, context) {
		}

		/// <summary>
		/// Factory hook through which the base object builds this entity for a description,
		/// apartment and key, so objects made this way are FRBT_PATIENT instances.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FRBT_PATIENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates an empty instance with this object's DataName rather than the constant, so an
		/// object made with the protected DataName constructor passes that name on.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new FRBT_PATIENT(this.DataName);
		}

		#region Fields

		/// <summary>
		/// Each accessor casts the field stored under its key; if another field type is registered
		/// under that name, the cast throws InvalidCastException on access.
		/// </summary>
		public GuidField FrbtPatientID {
			get { return ((GuidField)(this.Fields[aFrbtPatientID])); }
		}
		public StringField Snils {
			get { return ((StringField)(this.Fields[aSnils])); }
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
		public DateTimeField BirthDate {
			get { return ((DateTimeField)(this.Fields[aBirthDate])); }
		}
		public StringField Workplace {
			get { return ((StringField)(this.Fields[aWorkplace])); }
		}
		public BoolField IsNewObj {
			get { return ((BoolField)(this.Fields[aIsNewObj])); }
		}
		public StringField BirthLastName {
			get { return ((StringField)(this.Fields[aBirthLastName])); }
		}
		public StringField BirthPlace {
			get { return ((StringField)(this.Fields[aBirthPlace])); }
		}
		public ChoiceField Gender {
			get { return ((ChoiceField)(this.Fields[chGender])); }
		}
		/// <summary>
		/// Named integer values for the Gender choice field; only these two are declared here.
		/// </summary>
		public static class _Gender {
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#endregion
		
		#region Parents

		/// <summary>
		/// Reference properties read and write the field's Value directly; an unset reference gives
		/// null from the getter.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_ELVOVEX468 SocStatusId {
			get { return ((global::EHR.Entities.EHR_RUS_ELVOVEX468)(this.Fields[pSocStatusId].Value)); }
			set { this.Fields[pSocStatusId].Value = value; }
		}
		public global::EHR.Entities.EHR_RUS_FALN09BTK0 DecreedGroupId {
			get { return ((global::EHR.Entities.EHR_RUS_FALN09BTK0)(this.Fields[pDecreedGroupId].Value)); }
			set { this.Fields[pDecreedGroupId].Value = value; }
		}
		public global::EHR.Entities.EHR_RUS_O00015 CitizenShipId {
			get { return ((global::EHR.Entities.EHR_RUS_O00015)(this.Fields[pCitizenShipId].Value)); }
			set { this.Fields[pCitizenShipId].Value = value; }
		}
		public global::EHR.Entities.EHR_RUS_IN5PIUE8S5 NoresidentStatusId {
			get { return ((global::EHR.Entities.EHR_RUS_IN5PIUE8S5)(this.Fields[pNoresidentStatusId].Value)); }
			set { this.Fields[pNoresidentStatusId].Value = value; }
		}
		public AMBULANCE_CARD AmbulanceCard {
			get { return ((AMBULANCE_CARD)(this.Fields[pAmbulanceCard].Value)); }
			set { this.Fields[pAmbulanceCard].Value = value; }
		}

		#endregion

		#region Childs
		/// <summary>
		/// Child lists are returned as the field object itself, not its Value, so callers get the
		/// ChildList held in this object's Fields.
		/// </summary>
		public ChildList FrbtRecords {
			get { return ((ChildList)(this.Fields[cFrbtRecords])); }
		}
		public ChildList FrbtPatientDocuments {
			get { return ((ChildList)(this.Fields[cFrbtPatientDocuments])); }
		}
		public ChildList FrbtPatientRelatives {
			get { return ((ChildList)(this.Fields[cFrbtPatientRelatives])); }
		}
		#endregion

		/// <summary>
		/// Without an apartment the static BaseObject.GetInstance is used, otherwise the
		/// apartment's own GetInstance. A bool argument, such as GetInstance(false), binds to this
		/// overload rather than the primary-key one. The cast throws InvalidCastException if the
		/// result is not a FRBT_PATIENT.
		/// </summary>
		public new static FRBT_PATIENT GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return ((FRBT_PATIENT)(BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((FRBT_PATIENT)(apartment.GetInstance(_Entity, isNew)));
			}
		}

		/// <summary>
		/// Loads by primary key, with the same choice between BaseObject and the given apartment.
		/// </summary>
		public new static FRBT_PATIENT GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return ((FRBT_PATIENT)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((FRBT_PATIENT)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
	
		/// <summary>
		/// Base initialization runs first, then IsNewObj is set to true, overwriting any value the
		/// base step left there.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
        	IsNewObj.Value = true;
		}

		/// <summary>
		/// Starts from the base errors and lets Validate add results for the FrbtPatientDocuments
		/// and FrbtPatientRelatives child lists into the same collection; FrbtRecords is not passed
		/// here.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			
			Validate(context, FRBT_PATIENT.sicFrbtPatientDocuments, result);
			Validate(context, FRBT_PATIENT.sicFrbtPatientRelatives, result);

			return result;
		}

		/// <summary>
		/// StepString counterparts of the field keys, declared with new to hide any same-named
		/// static base member; InternalValidate uses the child-list ones.
		/// </summary>
		public new static readonly StepString siaFrbtPatientID = new StepString("FrbtPatientID");
		public new static readonly StepString
			siaSnils = new StepString("Snils"),
			siaFirstName = new StepString("FirstName"),
			siaLastName = new StepString("LastName"),
			siaPatronymic = new StepString("Patronymic"),
			siaBirthDate = new StepString("BirthDate"),
			siaWorkplace = new StepString("Workplace"),
			siaIsNewObj = new StepString("IsNewObj"),
			siaBirthLastName = new StepString("BirthLastName"),
			siaBirthPlace = new StepString("BirthPlace");
		public new static readonly StepString
			sichGender = new StepString("Gender");
		public new static readonly StepString
			sipSocStatusId = new StepString("SocStatusId"),
			sipDecreedGroupId = new StepString("DecreedGroupId"),
			sipCitizenShipId = new StepString("CitizenShipId"),
			sipNoresidentStatusId = new StepString("NoresidentStatusId"),
			sipAmbulanceCard = new StepString("AmbulanceCard");
		public new static readonly StepString
			sicFrbtRecords = new StepString("FrbtRecords"),
			sicFrbtPatientDocuments = new StepString("FrbtPatientDocuments"),
			sicFrbtPatientRelatives = new StepString("FrbtPatientRelatives");
	}
}
