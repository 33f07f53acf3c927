/*
 * Defines an identity-document record, named by _Entity, linked to a PATIENT_RRP_REGISTRATION. It
 * holds the document series, number, issue date, expirationDate and issuer, plus a link to a
 * DocumentType object of type EHR_RUS_NN5MEATU5T. Values live in the base Fields collection:
 * scalar properties return typed field wrappers, while the two links read and write
 * Fields[...].Value. The static GetInstance pair creates or loads objects, and the StepString
 * fields repeat the names for use as paths. The class itself has no validation, so nothing here
 * checks that the issue date comes before expirationDate.
 */
namespace AKUZ.Entities
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;

	using VCLib.Entities;
	using EHR.Entities;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;

	[System.Serializable]
	public class PATIENT_RRP_PATIENTIDENTITY : AKUZDataObject
	{
		#region declarations

		public const string aPatientRrpPatientidentityID = "PatientRrpPatientidentityID";
		public const string aDocumentSeries = "DocumentSeries";
		public const string aDocumentNumber = "DocumentNumber";
		public const string aIssueDate = "IssueDate";
		/// <summary>
		/// The constant, the property and the step all use the lowercase spelling expirationDate,
		/// so renaming one without the others breaks the lookup that ties them together.
		/// </summary>
		public const string aexpirationDate = "expirationDate";
		public const string aIssuer = "Issuer";
        public const string pPatientRrpRegistration = "PatientRrpRegistration";
        /// <summary>
        /// A p prefix marks an object reference, read through Fields[...].Value, while a marks a
        /// scalar field returned as its wrapper.
        /// </summary>
        public const string pDocumentType = "DocumentType";
		public const string ObjectDescription = "Данные о документе, удостоверяющем личность пациента в РРП г.Севастополь";
		public const string _Entity = "AKUZ.PATIENT_RRP_PATIENTIDENTITY";

		#endregion

		#region construct

		public PATIENT_RRP_PATIENTIDENTITY() : base(_Entity)
		{
		}

		protected PATIENT_RRP_PATIENTIDENTITY(string DataName) : base(DataName)
		{
		}

		protected PATIENT_RRP_PATIENTIDENTITY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENT_RRP_PATIENTIDENTITY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Both overrides return a new PATIENT_RRP_PATIENTIDENTITY, so instances the base builds
        /// through them keep this subclass type, as the GetInstance casts require.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PATIENT_RRP_PATIENTIDENTITY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PATIENT_RRP_PATIENTIDENTITY(DataName);
        }

        #endregion

        #region getters setters

        public GuidField PatientRrpPatientidentityID { get { return (GuidField)Fields[aPatientRrpPatientidentityID]; } }

		/// <summary>
		/// Series and number are strings, so leading zeros and letters are kept as entered; nothing
		/// here trims or checks them.
		/// </summary>
		public StringField DocumentSeries { get { return (StringField)Fields[aDocumentSeries]; } }

		public StringField DocumentNumber { get { return (StringField)Fields[aDocumentNumber]; } }

		public DateTimeField IssueDate { get { return (DateTimeField)Fields[aIssueDate]; } }

		public DateTimeField expirationDate { get { return (DateTimeField)Fields[aexpirationDate]; } }

		public StringField Issuer { get { return (StringField)Fields[aIssuer]; } }

        /// <summary>
        /// Each getter casts the stored value to the linked type, throwing InvalidCastException for
        /// an object of another type. Each setter stores the value as given, null included.
        /// </summary>
        public PATIENT_RRP_REGISTRATION PatientRrpRegistration { get { return (PATIENT_RRP_REGISTRATION)Fields[pPatientRrpRegistration].Value; } set { Fields[pPatientRrpRegistration].Value = value; } }
        
        public EHR_RUS_NN5MEATU5T DocumentType { get { return (EHR_RUS_NN5MEATU5T)Fields[pDocumentType].Value; } set { Fields[pDocumentType].Value = value; } }
        
		#endregion

		#region interface

		/// <summary>
		/// GetInstance() with no arguments binds to this overload, since the key overload requires
		/// an argument. A null apartment sends the request to the inherited static lookup,
		/// otherwise to the apartment.
		/// </summary>
		static public PATIENT_RRP_PATIENTIDENTITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_RRP_PATIENTIDENTITY)GetInstance(_Entity, isNew);
			else
				return (PATIENT_RRP_PATIENTIDENTITY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Passing a non-bool key, for example a Guid, selects this overload. The cast yields null
		/// if the lookup returns null and throws if it returns another type.
		/// </summary>
		static public PATIENT_RRP_PATIENTIDENTITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_RRP_PATIENTIDENTITY)GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_RRP_PATIENTIDENTITY)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region steps

        /// <summary>
        /// Step texts equal the attribute constants, including the lowercase expirationDate, and
        /// must stay equal when either side changes.
        /// </summary>
        public static readonly StepString siaPatientRrpPatientidentityID = new StepString("PatientRrpPatientidentityID");
        public static readonly StepString siaDocumentSeries = new StepString("DocumentSeries");
		public static readonly StepString siaDocumentNumber = new StepString("DocumentNumber");
		public static readonly StepString siaIssueDate = new StepString("IssueDate");
		public static readonly StepString siaexpirationDate = new StepString("expirationDate");
		public static readonly StepString siaIssuer = new StepString("Issuer");
        public static readonly StepString sipPatientRrpRegistration = new StepString("PatientRrpRegistration");
        public static readonly StepString sipDocumentType = new StepString("DocumentType");
        #endregion
    }

}
