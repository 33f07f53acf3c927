/*
 * Defines the FRBT_PATIENT_DOCUMENT data object as typed fields over the base Fields collection.
 * It exposes a document's serial, number, date, organization and the separate PrevSerial and
 * PrevNumber strings. It also holds references to a document type, a second document type and a
 * FRBT_PATIENT. Instances come from the GetInstance overloads or the KernelGetObject hooks, and
 * Initialize sets IsNewObj to true on each.
 */
namespace AKUZ.Entities {
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;

	[Serializable]
	public class FRBT_PATIENT_DOCUMENT : AKUZ.Entities.AKUZDataObject {

		/// <summary>
		/// Field keys; the StepString fields at the end repeat these names and must stay identical.
		/// </summary>
		public const string aFrbtPatientDocumentID = "FrbtPatientDocumentID";
		public const string
			aSerial = "Serial",
			aNumber = "Number",
			aPassDate = "PassDate",
			aPassOrg = "PassOrg",
			aIsNewObj = "IsNewObj",
			aPrevSerial = "PrevSerial",
			aPrevNumber = "PrevNumber";
		public const string
			pDocumentId = "DocumentId",
			pFrbtPatient = "FrbtPatient",
			pPrevDocumentId = "PrevDocumentId";
		public const string ObjectDescription = "Документ пациента из ФРБТ";
		public const string _Entity = "AKUZ.FRBT_PATIENT_DOCUMENT";

		public FRBT_PATIENT_DOCUMENT()
			: base("AKUZ.FRBT_PATIENT_DOCUMENT") {
		}
		protected FRBT_PATIENT_DOCUMENT(string DataName)
			: base(DataName) {
		}

		protected FRBT_PATIENT_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {
		}
		
		protected FRBT_PATIENT_DOCUMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
						: base(info, context) {
		}

		/// <summary>
		/// Lets the base object build instances of this type; the parameterless variant keeps this
		/// object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FRBT_PATIENT_DOCUMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new FRBT_PATIENT_DOCUMENT(this.DataName);
		}

		#region Fields

		/// <summary>
		/// Each property casts the field stored under its key; a field of another type under that
		/// name throws InvalidCastException when accessed.
		/// </summary>
		public GuidField FrbtPatientDocumentID {
			get { return ((GuidField)(this.Fields[aFrbtPatientDocumentID])); }
		}
		public StringField Serial {
			get { return ((StringField)(this.Fields[aSerial])); }
		}
		public StringField Number {
			get { return ((StringField)(this.Fields[aNumber])); }
		}
		public DateTimeField PassDate {
			get { return ((DateTimeField)(this.Fields[aPassDate])); }
		}
		public StringField PassOrg {
			get { return ((StringField)(this.Fields[aPassOrg])); }
		}
		public BoolField IsNewObj {
			get { return ((BoolField)(this.Fields[aIsNewObj])); }
		}
		public StringField PrevSerial {
			get { return ((StringField)(this.Fields[aPrevSerial])); }
		}
		public StringField PrevNumber {
			get { return ((StringField)(this.Fields[aPrevNumber])); }
		}

		#endregion
		
		#region Parents

		/// <summary>
		/// Getters cast the field's Value and return null when the reference is unset; setters pass
		/// the assigned object to Value.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_NK0469 DocumentId {
			get { return ((global::EHR.Entities.EHR_RUS_NK0469)(this.Fields[pDocumentId].Value)); }
			set { this.Fields[pDocumentId].Value = value; }
		}
		public FRBT_PATIENT FrbtPatient {
			get { return ((FRBT_PATIENT)(this.Fields[pFrbtPatient].Value)); }
			set { this.Fields[pFrbtPatient].Value = value; }
		}
		public global::EHR.Entities.EHR_RUS_NK0469 PrevDocumentId {
			get { return ((global::EHR.Entities.EHR_RUS_NK0469)(this.Fields[pPrevDocumentId].Value)); }
			set { this.Fields[pPrevDocumentId].Value = value; }
		}

		#endregion


		/// <summary>
		/// Uses BaseObject.GetInstance when no apartment is given and the apartment's GetInstance
		/// otherwise. A bool argument binds to this overload, never the primary-key one.
		/// </summary>
		public new static FRBT_PATIENT_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return ((FRBT_PATIENT_DOCUMENT)(BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((FRBT_PATIENT_DOCUMENT)(apartment.GetInstance(_Entity, isNew)));
			}
		}

		/// <summary>
		/// Same apartment rule, keyed by primary key; the cast throws if the returned object is not
		/// a FRBT_PATIENT_DOCUMENT.
		/// </summary>
		public new static FRBT_PATIENT_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return ((FRBT_PATIENT_DOCUMENT)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((FRBT_PATIENT_DOCUMENT)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
	
		/// <summary>
		/// IsNewObj is set only after base initialization, so it ends up true whatever the base
		/// step did.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
        	IsNewObj.Value = true;
		}

		/// <summary>
		/// StepString twins of the field keys, declared with new to hide any same-named static base
		/// member.
		/// </summary>
		public new static readonly StepString siaFrbtPatientDocumentID = new StepString("FrbtPatientDocumentID");
		public new static readonly StepString
			siaSerial = new StepString("Serial"),
			siaNumber = new StepString("Number"),
			siaPassDate = new StepString("PassDate"),
			siaPassOrg = new StepString("PassOrg"),
			siaIsNewObj = new StepString("IsNewObj"),
			siaPrevSerial = new StepString("PrevSerial"),
			siaPrevNumber = new StepString("PrevNumber");
		public new static readonly StepString
			sipDocumentId = new StepString("DocumentId"),
			sipFrbtPatient = new StepString("FrbtPatient"),
			sipPrevDocumentId = new StepString("PrevDocumentId");
	}
}
