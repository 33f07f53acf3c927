/*
 * Defines a data object for one patient registry entry. Named constants index the inherited Fields
 * collection, and typed properties cast those entries to string, date, choice, reference or
 * child-list fields. Instances come from the static GetInstance overloads, either globally or
 * inside a given Apartment, and the KernelGetObject overrides let the base class build more
 * objects of this type. A new entry takes its LPU, creation date and creating post from
 * LocalConfiguration. Validation requires DateEnd, and requires a Post once DateEnd is filled;
 * InitializeDataFromPatient copies name, address, birthday and document data from a PATIENT.
 */
using System;
using System.Data;

using PriteTra;
using VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Common;

namespace AKUZ.Entities
{
	[Serializable()]
	public class PALLIATIVE_REGISTRY : AKUZDataObject
	{
		/// <summary>
		/// Field names used as keys into Fields; each constant must match an entry the object
		/// description defines, or the matching property's lookup or cast fails.
		/// </summary>
		public const string aPalliativeRegistryID = "PalliativeRegistryID";
		public const string aLastName = "LastName";
		public const string aFirstName = "FirstName";
		public const string aFatherName = "FatherName";
		public const string aBirthday = "Birthday";
		public const string aCreateDate = "CreateDate";
		public const string aDateEnd = "DateEnd";
		public const string aMKB = "MKB";
		public const string aDiagnosis = "Diagnosis";
		public const string aDocSeries = "DocSeries";
		public const string aDocNumber = "DocNumber";
		public const string aDocIssueDate = "DocIssueDate";
		public const string aDocIssueOrg = "DocIssueOrg";
		public const string aDateHealthPointsEnd = "DateHealthPointsEnd";
		public const string chCareNeeded = "CareNeeded";
		public const string chPatientGroup = "PatientGroup";
		public const string pLpuMain = "LpuMain";
		public const string pPatient = "Patient";
		public const string pPatientAddress = "PatientAddress";
		public const string pDocType = "DocType";
		public const string pCreatedPost = "CreatedPost";
		public const string pPost = "Post";
		public const string cPalliativeCareRecords = "PalliativeCareRecords";
		public const string cPalliativeDocuments = "PalliativeDocuments";
		public const string cPalliativeUsedMedicalEquipments = "PalliativeUsedMedicalEquipments";
		public const string cPalliativeNeededEquipments = "PalliativeNeededEquipments";
		public const string cPalliativeUsedConsumableEquipments = "PalliativeUsedConsumableEquipments";
		public const string aPatientAge = "PatientAge";
		public const string aPatientStatus = "PatientStatus";
		/// <summary>
		/// Human-readable name of the entity, kept alongside the entity key below.
		/// </summary>
		public const string ObjectDescription = "Регистр паллиативных больных";
		/// <summary>
		/// Entity key passed to the base constructor and to both GetInstance overloads, so every
		/// instance made through them is registered under this name.
		/// </summary>
		public const string _Entity = "AKUZ.PALLIATIVE_REGISTRY";
		
		/// <summary>
		/// The public constructor always binds to _Entity; the protected ones take the name or
		/// description explicitly.
		/// </summary>
		public PALLIATIVE_REGISTRY() : base(_Entity) {}
		protected PALLIATIVE_REGISTRY(string DataName) : base(DataName) {}
		protected PALLIATIVE_REGISTRY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Deserialization constructor, needed together with the Serializable attribute so the base
		/// class can restore the field state.
		/// </summary>
		protected PALLIATIVE_REGISTRY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Lets the base class create a further instance of this exact type for a given
		/// description, apartment and key, instead of a plain base object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new PALLIATIVE_REGISTRY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			// Reuses this instance's DataName rather than _Entity, so the copy keeps whatever
			// entity name the original was built with.
			return new PALLIATIVE_REGISTRY(DataName);
		}

		/// <summary>
		/// Each accessor returns the field object itself, not its value; a field of another type
		/// under the same name would make the cast throw InvalidCastException.
		/// </summary>
		public GuidField PalliativeRegistryID { get { return (GuidField)Fields[aPalliativeRegistryID]; } }
		public StringField LastName { get { return (StringField)Fields[aLastName]; } }
		public StringField FirstName { get { return (StringField)Fields[aFirstName]; } }
		public StringField FatherName { get { return (StringField)Fields[aFatherName]; } }
		public DateTimeField Birthday { get { return (DateTimeField)Fields[aBirthday]; } }
		public DateTimeField CreateDate { get { return (DateTimeField)Fields[aCreateDate]; } }
		public DateTimeField DateEnd { get { return (DateTimeField)Fields[aDateEnd]; } }
		public StringField MKB { get { return (StringField)Fields[aMKB]; } }
		public StringField Diagnosis { get { return (StringField)Fields[aDiagnosis]; } }
		public StringField DocSeries { get { return (StringField)Fields[aDocSeries]; } }
		public StringField DocNumber { get { return (StringField)Fields[aDocNumber]; } }
		public DateTimeField DocIssueDate { get { return (DateTimeField)Fields[aDocIssueDate]; } }
		public StringField DocIssueOrg { get { return (StringField)Fields[aDocIssueOrg]; } }
		public DateTimeField DateHealthPointsEnd { get { return (DateTimeField)Fields[aDateHealthPointsEnd]; } }
		public ChoiceField CareNeeded { get { return (ChoiceField)Fields[chCareNeeded]; } }
		public ChoiceField PatientGroup { get { return (ChoiceField)Fields[chPatientGroup]; } }
		/// <summary>
		/// Reference properties read and write the field's Value instead of returning the field, so
		/// assigning null clears the link and reading an empty link yields null.
		/// </summary>
		public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }
		public PATIENT Patient { get { return (PATIENT)Fields[pPatient].Value; } set { Fields[pPatient].Value = value; } }
		public PATIENT_ADDRESS PatientAddress { get { return (PATIENT_ADDRESS)Fields[pPatientAddress].Value; } set { Fields[pPatientAddress].Value = value; } }
		public ENUMS DocType { get { return (ENUMS)Fields[pDocType].Value; } set { Fields[pDocType].Value = value; } }
		public POST CreatedPost { get { return (POST)Fields[pCreatedPost].Value; } set { Fields[pCreatedPost].Value = value; } }
		public POST Post { get { return (POST)Fields[pPost].Value; } set { Fields[pPost].Value = value; } }
		/// <summary>
		/// Child collections are exposed as the ChildList field object and have no setter; callers
		/// add or remove items through the list.
		/// </summary>
		public ChildList PalliativeCareRecords { get { return (ChildList)Fields[cPalliativeCareRecords]; } }
		public ChildList PalliativeDocuments { get { return (ChildList)Fields[cPalliativeDocuments]; } }
		public ChildList PalliativeUsedMedicalEquipments { get { return (ChildList)Fields[cPalliativeUsedMedicalEquipments]; } }
		public ChildList PalliativeNeededEquipments { get { return (ChildList)Fields[cPalliativeNeededEquipments]; } }
		public ChildList PalliativeUsedConsumableEquipments { get { return (ChildList)Fields[cPalliativeUsedConsumableEquipments]; } }

		/// <summary>
		/// Path steps used where the framework expects a StepString, for example as a required
		/// attribute in GetRequiredAttributes and as the error key in InternalValidate.
		/// </summary>
		public static readonly StepString siaPalliativeRegistryID = new StepString("PalliativeRegistryID");
		public static readonly StepString siaLastName = new StepString("LastName");
		public static readonly StepString siaFirstName = new StepString("FirstName");
		public static readonly StepString siaFatherName = new StepString("FatherName");
		public static readonly StepString siaBirthday = new StepString("Birthday");
		public static readonly StepString siaCreateDate = new StepString("CreateDate");
		public static readonly StepString siaDateEnd = new StepString("DateEnd");
		public static readonly StepString siaMKB = new StepString("MKB");
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		public static readonly StepString siaDocSeries = new StepString("DocSeries");
		public static readonly StepString siaDocNumber = new StepString("DocNumber");
		public static readonly StepString siaDocIssueDate = new StepString("DocIssueDate");
		public static readonly StepString siaDocIssueOrg = new StepString("DocIssueOrg");
		public static readonly StepString siaDateHealthPointsEnd = new StepString("DateHealthPointsEnd");
		public static readonly StepString sichCareNeeded = new StepString("CareNeeded");
		public static readonly StepString sichPatientGroup = new StepString("PatientGroup");
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		public static readonly StepString sipPatient = new StepString("Patient");
		public static readonly StepString sipPatientAddress = new StepString("PatientAddress");
		public static readonly StepString sipDocType = new StepString("DocType");
		public static readonly StepString sipCreatedPost = new StepString("CreatedPost");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sicPalliativeCareRecords = new StepString("PalliativeCareRecords");
		public static readonly StepString sicPalliativeDocuments = new StepString("PalliativeDocuments");
		public static readonly StepString sicPalliativeUsedMedicalEquipments = new StepString("PalliativeUsedMedicalEquipments");
		public static readonly StepString sicPalliativeNeededEquipments = new StepString("PalliativeNeededEquipments");
		public static readonly StepString sicPalliativeUsedConsumableEquipments = new StepString("PalliativeUsedConsumableEquipments");
		public static readonly StepString siaPatientAge = new StepString("PatientAge");
		public static readonly StepString siaPatientStatus = new StepString("PatientStatus");

		/// <summary>
		/// Hides the base GetInstance; with no apartment it goes through the global BaseObject
		/// factory, otherwise through the apartment, and casts the result to this type.
		/// </summary>
		public new static PALLIATIVE_REGISTRY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_REGISTRY)BaseObject.GetInstance(_Entity, isNew);
			return (PALLIATIVE_REGISTRY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing entry by primary key, choosing the global factory or the given
		/// apartment in the same way as the overload above.
		/// </summary>
		public new static PALLIATIVE_REGISTRY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_REGISTRY)BaseObject.GetInstance(_Entity, primaryKey);
			return (PALLIATIVE_REGISTRY)apartment.GetInstance(_Entity, primaryKey);
		}

		public static class _CareNeeded {
			/// <summary>
			/// Integer constants 0 to 4, each named after its own value.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

		public static class _PatientGroup {
			/// <summary>
			/// Integer constants 0 to 13, each named after its own value.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
			public const int _9 = 9;
			public const int _10 = 10;
			public const int _11 = 11;
			public const int _12 = 12;
			public const int _13 = 13;
		}

		#region Functions

		/// <summary>
		/// Starts from the base class's required paths and, only when the context is a
		/// ValidationContext, adds DateEnd; in any other context the base list is returned
		/// unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection c = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				c.Add(siaDateEnd);
			}
			return c;
		 }
		
		#endregion

		#region Validate

		/// <summary>
		/// Runs base.Initialize first, so these three defaults are set after whatever the base
		/// class does.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			LpuMain = LocalConfiguration.LpuMain;
			// Date strips the time part, so a current time of 14:35 on a given day is stored as
			// midnight of that day.
			CreateDate.Value = LocalConfiguration.GetDateTime().Date;
			CreatedPost = LocalConfiguration.CurrentPost;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection c = base.InternalValidate(context);
			// Post becomes mandatory only after DateEnd has a value; with DateEnd null this check
			// adds nothing, whatever Post holds.
			if (!DateEnd.IsNull && Post == null) {
				// The error is keyed by this object and the Post path, so it attaches to that
				// field rather than to the whole entry.
				c[this, sipPost] = "Обязательное поле";
			}
			
			
			return c;
		}
		#endregion
		
		/// <summary>
		/// Requires a non-null patient, since the first line dereferences p.
		/// </summary>
		public void InitializeDataFromPatient(PATIENT p)
		{
			// Prefers the real address and falls back to the legal one; if both are null,
			// PatientAddress is set to null.
			PATIENT_ADDRESS address = p.AddressReal != null ? p.AddressReal : p.AddressLegal;
			PatientAddress = address;

			// Names are copied only when the patient has them, so an existing name on this entry
			// is kept when the patient's one is empty.
			if (!p.LastName.IsNull)
				LastName.Value = p.LastName.Value;
			if (!p.FirstName.IsNull)
				FirstName.Value = p.FirstName.Value;
			if (!p.FatherName.IsNull)
				FatherName.Value = p.FatherName.Value;

			// Unlike the names, these values are copied without a null check, so the patient's
			// field contents replace this entry's even when empty.
			Birthday.Value = p.Birthday.Value;
			DocIssueOrg.Value = p.DocIssueOrg.Value;
			DocNumber.Value = p.DocNumber.Value;
			DocSeries.Value = p.DocSeries.Value;
			DocType = p.DocType;
		}
	}
}
