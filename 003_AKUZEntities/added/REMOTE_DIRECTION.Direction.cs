using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// The attributes of a remote direction that the server's remote-institution exchange fills from the message and
	/// reads back (RemoteLPUProcessHandler, RegistrationEntryHolder): its number, purpose and director (reference-book
	/// values of the kinds DirectionPerpose and Director), the patient's document type and sex (DocType, Sex), the
	/// patient's key in the receiving institution, the insurer's text, the diagnosis code and text.
	/// </summary>
	public partial class REMOTE_DIRECTION
	{
		public const string aNumber = "Number";
		public const string pPerpose = "Perpose";
		public const string pDirector = "Director";
		public const string pDocType = "DocType";
		public const string pSex = "Sex";
		public const string aPatient = "Patient";
		public const string aSMO = "SMO";
		public const string aMkb = "Mkb";
		public const string aDiagnosis = "Diagnosis";

		/// <summary>The number of the direction.</summary>
		public IntField Number
		{
			get { return (IntField)Fields[aNumber]; }
		}

		/// <summary>The purpose of the direction (reference book DirectionPerpose).</summary>
		public ENUMS Perpose
		{
			get { return (ENUMS)Fields[pPerpose].Value; }
			set { Fields[pPerpose].Value = value; }
		}

		/// <summary>Who directs the patient (reference book Director; codes 9 and 10 need the employment).</summary>
		public ENUMS Director
		{
			get { return (ENUMS)Fields[pDirector].Value; }
			set { Fields[pDirector].Value = value; }
		}

		/// <summary>The type of the patient's identity document (reference book DocType).</summary>
		public ENUMS DocType
		{
			get { return (ENUMS)Fields[pDocType].Value; }
			set { Fields[pDocType].Value = value; }
		}

		/// <summary>The patient's sex (reference book Sex).</summary>
		public ENUMS Sex
		{
			get { return (ENUMS)Fields[pSex].Value; }
			set { Fields[pSex].Value = value; }
		}

		/// <summary>The key of the patient (PATIENT.PatientID) when the direction names one.</summary>
		public GuidField Patient
		{
			get { return (GuidField)Fields[aPatient]; }
		}

		/// <summary>The insurer as the message gives it in text.</summary>
		public StringField SMO
		{
			get { return (StringField)Fields[aSMO]; }
		}

		/// <summary>The diagnosis code (МКБ).</summary>
		public StringField Mkb
		{
			get { return (StringField)Fields[aMkb]; }
		}

		/// <summary>The diagnosis text.</summary>
		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}

		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString sipPerpose = new StepString(pPerpose);
		public static readonly StepString sipDirector = new StepString(pDirector);
		public static readonly StepString sipDocType = new StepString(pDocType);
		public static readonly StepString sipSex = new StepString(pSex);
		public static readonly StepString siaPatient = new StepString(aPatient);
		public static readonly StepString siaSMO = new StepString(aSMO);
		public static readonly StepString siaMkb = new StepString(aMkb);
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
	}
}
