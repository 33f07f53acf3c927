/*
 * Defines the entity for a care period attached to a medical certificate. Its values live as named
 * fields of the AKUZDataObject base and are exposed through typed accessors that cast entries of
 * Fields. Instances come from the static GetInstance overloads, which defer to BaseObject or to a
 * given Apartment, while the KernelGetObject overrides let the base build this concrete type.
 * Initialize sets ContainsFssData to false, GetRequiredAttributes lists the paths required under a
 * ValidationContext, and InternalValidate adds a message for each missing required value plus a
 * SNILS format check. The StepString statics at the end are the paths both validation methods use
 * as keys.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	/// <summary>
	/// Период по уходу
	/// </summary>
	[Serializable]
	public class MEDICAL_CERTIFICATE_SERVDATA : AKUZDataObject
	{
		/// <summary>
		/// Attribute names used as keys into Fields: the a prefix marks plain fields, ch the choice
		/// field and p the reference properties. aAgeYears and aAgeMonths have no typed accessor in
		/// this class and are reachable only through Fields by name.
		/// </summary>
		public const string aMedicalCertificateServdataID = "MedicalCertificateServdataID";
		public const string aLastName = "LastName";
		public const string aFirstName = "FirstName";
		public const string aFatherName = "FatherName";
		public const string aBirthday = "Birthday";
		public const string aSnils = "Snils";
		public const string aSentSNILS = "SentSNILS";
		public const string aDate1 = "Date1";
		public const string aDate2 = "Date2";
		public const string aServReasonCode = "ServReasonCode";
		public const string aServRelationCode = "ServRelationCode";
		public const string aDiagnos = "Diagnos";
		public const string aContainsFssData = "ContainsFssData";
		public const string aAgeYears = "AgeYears";
		public const string aAgeMonths = "AgeMonths";
		public const string aFssDiagnosis = "FssDiagnosis";
		public const string chTreatmentType = "TreatmentType";
		public const string pMedicalCertificate = "MedicalCertificate";
		public const string pServReason = "ServReason";
		public const string pServRelation = "ServRelation";
		public const string ObjectDescription = "Период по уходу листа нетрудоспособности";
		/// <summary>
		/// The public constructor and both GetInstance overloads pass this data name on, so all
		/// three produce objects of the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.MEDICAL_CERTIFICATE_SERVDATA";
		/// <summary>
		/// Integer constants for the values of the TreatmentType choice field.
		/// </summary>
		public static class _TreatmentType
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;

		}


		#region constructors
		/// <summary>
		/// Constructor for new objects, fixing the data name to _Entity.
		/// </summary>
		public MEDICAL_CERTIFICATE_SERVDATA()
			: base(_Entity)
		{
		}

		protected MEDICAL_CERTIFICATE_SERVDATA(string DataName) : base(DataName) {}
		protected MEDICAL_CERTIFICATE_SERVDATA(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}

		#region serialization support

		
		/// <summary>
		/// Passes serialization info straight to the base and adds no state of its own.
		/// </summary>
		protected MEDICAL_CERTIFICATE_SERVDATA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		
		#endregion

		/// <summary>
		/// Factory overrides the base calls to create either an object bound to a description,
		/// apartment and key, or a bare object with the same DataName. Each returns this concrete
		/// type, so the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new MEDICAL_CERTIFICATE_SERVDATA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_CERTIFICATE_SERVDATA(DataName);
		}
		#endregion

#region pk field
		/// <summary>
		/// Each accessor casts the Fields entry to its expected field type, so an attribute stored
		/// with another type throws InvalidCastException on access.
		/// </summary>
		public GuidField MedicalCertificateServdataID { get { return (GuidField)Fields[aMedicalCertificateServdataID]; } }

#endregion

		public StringField LastName { get { return (StringField)Fields[aLastName]; } }
		public StringField FirstName { get { return (StringField)Fields[aFirstName]; } }
		public StringField FatherName { get { return (StringField)Fields[aFatherName]; } }
		public DateTimeField Birthday { get { return (DateTimeField)Fields[aBirthday]; } }
		public StringField Snils { get { return (StringField)Fields[aSnils]; } }
		public StringField SentSNILS { get { return (StringField)Fields[aSentSNILS]; } }
		public DateTimeField Date1 { get { return (DateTimeField)Fields[aDate1]; } }
		public DateTimeField Date2 { get { return (DateTimeField)Fields[aDate2]; } }
		public StringField ServReasonCode { get { return (StringField)Fields[aServReasonCode]; } }
		public StringField ServRelationCode { get { return (StringField)Fields[aServRelationCode]; } }
		public StringField Diagnos { get { return (StringField)Fields[aDiagnos]; } }
		public BoolField ContainsFssData { get { return (BoolField)Fields[aContainsFssData]; } }
		public StringField FssDiagnosis { get { return (StringField)Fields[aFssDiagnosis]; } }

		///<summary>
		///Care reason
		///</summary>
		public VCLib.Entities.ENUMS ServReason
		{
					
			// The getter casts the stored value, so an unset reference comes back as null, which
			// is what InternalValidate tests for.
			get
            {
                return (VCLib.Entities.ENUMS)this.Fields[pServReason].Value;
			}
			set
            {
               this.Fields[pServReason].Value = value;
            }
		}

		///<summary>
		///Relation enum
		///</summary>
		public VCLib.Entities.ENUMS ServRelation
		{
					
			get
            {
                return (VCLib.Entities.ENUMS)this.Fields[pServRelation].Value;
			}
			set
            {
               this.Fields[pServRelation].Value = value;
            }
		}



		public ChoiceField TreatmentType { get { return (ChoiceField)Fields[chTreatmentType]; } }



		///<summary>
		///МедицинскийЛистНетрудоспособности
		///</summary>
		public MEDICAL_CERTIFICATE MedicalCertificate
		{
					
			get
            {
                return (MEDICAL_CERTIFICATE)this.Fields[pMedicalCertificate].Value;
			}
			set
			{
               this.Fields[pMedicalCertificate].Value = value;
            }
		}
		#region object Manipulating
		/// <summary>
		/// returns instance of MEDICAL_CERTIFICATE_SERVDATA from the current or a new apartment
		/// </summary>
		/// <param name="isNew">if true returns a new object</param>
		/// <returns>new instance of MEDICAL_CERTIFICATE_SERVDATA</returns>
		public static MEDICAL_CERTIFICATE_SERVDATA GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the object comes from BaseObject, otherwise from the given
			// apartment. A plain bool argument binds to this overload, and a key of any other type
			// binds to the overload below.
			if (apartment == null) return (MEDICAL_CERTIFICATE_SERVDATA)BaseObject.GetInstance(_Entity, isNew);
			return (MEDICAL_CERTIFICATE_SERVDATA)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Returns instance of MEDICAL_CERTIFICATE_SERVDATA by primary key
		/// </summary>
		/// <param name="primaryKey">primary key value</param>
		/// <returns>Populated instance of MEDICAL_CERTIFICATE_SERVDATA or null</returns>
		public static MEDICAL_CERTIFICATE_SERVDATA GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) return (MEDICAL_CERTIFICATE_SERVDATA)BaseObject.GetInstance(_Entity, primaryKey);
			return (MEDICAL_CERTIFICATE_SERVDATA)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		protected override void Initialize()
		{
			base.Initialize();
			// After base initialization the flag starts at false rather than unset.
			ContainsFssData.Value = false;

		}
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
			PathsCollection atts = base.GetRequiredAttributes(context); 

			// Only a ValidationContext adds these ten paths; any other context returns the base
			// list unchanged.
			if (context is ValidationContext)
            {

				atts.Add(siaLastName);
				
				atts.Add(siaFirstName);
				
				atts.Add(siaBirthday);
				
				atts.Add(siaDate1);
				
				atts.Add(siaDate2);

				atts.Add(sichTreatmentType);
				
				atts.Add(siaFssDiagnosis);
				
				atts.Add(sipServReason);
				
				atts.Add(sipServRelation);

				atts.Add(siaSnils);

			}
            return atts;
        }

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Starts from the base errors and adds one entry per failed check, keyed by this
			// object and the StepString path. Strings are tested with IsEmpty, the dates and the
			// choice with IsNull through ObjectField_, and the two references by comparing the
			// cast value with null.
			ValidateErrorsCollection errs=base.InternalValidate(context);


			if (LastName.IsEmpty)
				errs[this, siaLastName] = "Обязательное поле";
					

			if (FirstName.IsEmpty)
				errs[this, siaFirstName] = "Обязательное поле";
					

			if (((ObjectField_)Birthday).IsNull)
				errs[this, siaBirthday] = "Обязательное поле";
					

			if (((ObjectField_)Date1).IsNull)
				errs[this, siaDate1] = "Обязательное поле";
					

			if (((ObjectField_)Date2).IsNull)
				errs[this, siaDate2] = "Обязательное поле";
					

			if (((ObjectField_)TreatmentType).IsNull)
				errs[this, sichTreatmentType] = "Обязательное поле";
					

			if (FssDiagnosis.IsEmpty)
				errs[this, siaFssDiagnosis] = "Обязательное поле";
					

			if (ServRelation == null)
				errs[this, sipServRelation] = "Обязательное поле";
					

			if (ServReason == null)
				errs[this, sipServReason] = "Обязательное поле";
					
			string serr;
			// SNILS is checked only when something other than dashes and spaces remains. For
			// example, "---" becomes three spaces, trims to "" and skips the check, while a
			// non-blank value goes to IsSnilsValid, whose out message serr becomes the error text.
			// An empty Snils adds no error here, although GetRequiredAttributes lists it.
			if (!Snils.IsEmpty && !string.IsNullOrEmpty(Snils.Value.Replace('-', ' ').Trim()))
			{
				if (!VCLib.SDProcessing.U.IsSnilsValid(Snils.Value, out serr, false))
					errs[this, siaSnils] = serr;
			}
			return errs;
		}

		#region field static StepString definitions



        /// <summary>
        /// Path objects for each attribute, used in GetRequiredAttributes and as keys in the error
        /// collection; each string matches the attribute constant of the same name.
        /// </summary>
        public static readonly StepString siaMedicalCertificateServdataID = new StepString("MedicalCertificateServdataID");
        public static readonly StepString siaLastName = new StepString("LastName");
        public static readonly StepString siaFirstName = new StepString("FirstName");
        public static readonly StepString siaFatherName = new StepString("FatherName");
        public static readonly StepString siaBirthday = new StepString("Birthday");
        public static readonly StepString siaSnils = new StepString("Snils");
        public static readonly StepString siaSentSNILS = new StepString("SentSNILS");
        public static readonly StepString siaDate1 = new StepString("Date1");
        public static readonly StepString siaDate2 = new StepString("Date2");
        public static readonly StepString siaServReasonCode = new StepString("ServReasonCode");
        public static readonly StepString siaServRelationCode = new StepString("ServRelationCode");
        public static readonly StepString siaDiagnos = new StepString("Diagnos");
        public static readonly StepString siaContainsFssData = new StepString("ContainsFssData");
        public static readonly StepString siaAgeYears = new StepString("AgeYears");
        public static readonly StepString siaAgeMonths = new StepString("AgeMonths");
        public static readonly StepString siaFssDiagnosis = new StepString("FssDiagnosis");
        public static readonly StepString sichTreatmentType = new StepString("TreatmentType");
        public static readonly StepString sipMedicalCertificate = new StepString("MedicalCertificate");
        public static readonly StepString sipServReason = new StepString("ServReason");
        public static readonly StepString sipServRelation = new StepString("ServRelation");

		#endregion
	}
}
