namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	using PriteTra.Description;
	using PriteTra.Entities;
	using VCLib.Entities;
	
	[Serializable]
	public class PATIENT_PARENTS : AKUZDataObject
	{
		public const string aPatientParentsID = "PatientParentsID";
		public const string aFirstName = "FirstName";
		public const string aLastName = "LastName";
		public const string aFatherName = "FatherName";
		public const string aBirthday = "Birthday";
		public const string aDocSeries = "DocSeries";
		public const string aDocNumber = "DocNumber";
		public const string aDocIssueDate = "DocIssueDate";
		public const string aDocIssueOrg = "DocIssueOrg";
		public const string aMobilePhone = "MobilePhone";
		public const string aEmail = "Email";
		public const string aCurrentRepresentative = "CurrentRepresentative";
		public const string aSnils = "Snils";
		public const string aFIO = "FIO";
		public const string aIsGuardian = "IsGuardian";
		public const string aGuardianDate = "GuardianDate";
		public const string aIsTrustee = "IsTrustee";
		public const string pDocType = "DocType";
		public const string pFiliation = "Filiation";
		public const string pPatient = "Patient";
		public const string cJobs = "Jobs";
		public const string cPatientIdentityRequests = "PatientIdentityRequests";
		public const string aDocument = "Document";
		public const string ObjectDescription = "Родители пациента";
		public const string _Entity = "AKUZ.PATIENT_PARENTS";

		public static readonly StepString siaPatientParentsID = new StepString(aPatientParentsID);

		public static readonly StepString siaFirstName = new StepString(aFirstName);

		public static readonly StepString siaLastName = new StepString(aLastName);

		public static readonly StepString siaFatherName = new StepString(aFatherName);

		public static readonly StepString siaBirthday = new StepString(aBirthday);

		public static readonly StepString siaDocSeries = new StepString(aDocSeries);

		public static readonly StepString siaDocNumber = new StepString(aDocNumber);

		public static readonly StepString siaDocIssueDate = new StepString(aDocIssueDate);

		public static readonly StepString siaDocIssueOrg = new StepString(aDocIssueOrg);

		public static readonly StepString siaMobilePhone = new StepString(aMobilePhone);

		public static readonly StepString siaEmail = new StepString(aEmail);

		public static readonly StepString siaCurrentRepresentative = new StepString(aCurrentRepresentative);

		public static readonly StepString siaSnils = new StepString(aSnils);

		public static readonly StepString siaFIO = new StepString(aFIO);

		public static readonly StepString siaIsGuardian = new StepString(aIsGuardian);

		public static readonly StepString siaGuardianDate = new StepString(aGuardianDate);

		public static readonly StepString siaIsTrustee = new StepString(aIsTrustee);

		public static readonly StepString sipDocType = new StepString(pDocType);

		public static readonly StepString sipFiliation = new StepString(pFiliation);

		public static readonly StepString sipPatient = new StepString(pPatient);

		public static readonly StepString sicJobs = new StepString(cJobs);

		public static readonly StepString sicPatientIdentityRequests = new StepString(cPatientIdentityRequests);

		public static readonly StepString siaDocument = new StepString(aDocument);


		/// <summary>
		/// Creates a new instance of the object PATIENT_PARENTS; marks it as being new
		/// </summary>
		public PATIENT_PARENTS() : base(_Entity) {}
		/// <summary>
		/// Creates a new instance of the object PATIENT_PARENTS using Server Object Description
		/// </summary>
		protected PATIENT_PARENTS(string DataName) : base(DataName) {}
		/// <summary>
		/// Creates a new instance of the object PATIENT_PARENTS, but does not get the data. It is called from the collection methods
		/// </summary>
		protected PATIENT_PARENTS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// This constructor is used for unserialization
		/// </summary>
		protected PATIENT_PARENTS(SerializationInfo info, StreamingContext context) : base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PATIENT_PARENTS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_PARENTS(this.DataName);
		}

		public GuidField PatientParentsID { get { return (GuidField)Fields[aPatientParentsID]; } }

		public StringField FirstName { get { return (StringField)Fields[aFirstName]; } }

		public StringField LastName { get { return (StringField)Fields[aLastName]; } }

		public StringField FatherName { get { return (StringField)Fields[aFatherName]; } }

		public DateTimeField Birthday { get { return (DateTimeField)Fields[aBirthday]; } }

		public StringField DocSeries { get { return (StringField)Fields[aDocSeries]; } }

		public StringField DocNumber { get { return (StringField)Fields[aDocNumber]; } }

		public DateTimeField DocIssueDate { get { return (DateTimeField)Fields[aDocIssueDate]; } }

		public StringField DocIssueOrg { get { return (StringField)Fields[aDocIssueOrg]; } }

		public StringField MobilePhone { get { return (StringField)Fields[aMobilePhone]; } }

		public StringField Email { get { return (StringField)Fields[aEmail]; } }

		public BoolField CurrentRepresentative { get { return (BoolField)Fields[aCurrentRepresentative]; } }

		public StringField Snils { get { return (StringField)Fields[aSnils]; } }

		public BoolField IsGuardian { get { return (BoolField)Fields[aIsGuardian]; } }

		public DateTimeField GuardianDate { get { return (DateTimeField)Fields[aGuardianDate]; } }

		public BoolField IsTrustee { get { return (BoolField)Fields[aIsTrustee]; } }

		public ENUMS DocType {
			get { return (ENUMS)Fields[pDocType].Value;}
			set { Fields[pDocType].Value = value; }
		}

		public ENUMS Filiation {
			get { return (ENUMS)Fields[pFiliation].Value;}
			set { Fields[pFiliation].Value = value; }
		}

		public PATIENT Patient {
			get { return (PATIENT)Fields[pPatient].Value;}
			set { Fields[pPatient].Value = value; }
		}

		public PriteTra.Common.Collections.ChildList Jobs { get { return (PriteTra.Common.Collections.ChildList)Fields[cJobs]; } }

		public PriteTra.Common.Collections.ChildList PatientIdentityRequests { get { return (PriteTra.Common.Collections.ChildList)Fields[cPatientIdentityRequests]; } }



		public static PATIENT_PARENTS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_PARENTS)GetInstance(_Entity, isNew);
			else
				return (PATIENT_PARENTS)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENT_PARENTS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_PARENTS)GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_PARENTS)apartment.GetInstance(_Entity, primaryKey);
		}

		protected override void Initialize()
		{
			base.Initialize();
			CurrentRepresentative.Value = false;
			IsGuardian.Value = false;
			IsTrustee.Value = false;
		}


		#region Block required
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection collection = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				collection.GetCollection(siaSnils);
			}

			return collection;
		}
		#endregion

		#region BlockValidation

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection validateCollection = base.InternalValidate(context);

			string msg;

			if (!Snils.IsEmpty && !string.IsNullOrEmpty(Snils.Value.Replace('-', ' ').Trim()) && !VCLib.SDProcessing.U.IsSnilsValid(Snils.Value, out msg, false))
			{
				validateCollection[this, siaSnils] = msg;
			}
			return validateCollection;
		}
		#endregion


		#region Calculations
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
		{
			if (of.Description.Name == aDocument)
			{
				if (DocType != null && !DocType.Name.IsEmpty)
				{
					if(BaseObject.Equals(DocType, BaseEnumHolder.CurrentHolder[pDocType, 99]))
						of.Value = DocType.Name.Value;
					else
						of.Value = string.Format("{0}: {1} {2} Выдан: {3} от {4}", DocType.Name.Value, (DocSeries.IsEmpty ? string.Empty : DocSeries.Value),
					(DocNumber.IsEmpty ? string.Empty : DocNumber.Value), (DocIssueOrg.IsEmpty ? string.Empty : DocIssueOrg.Value),
					DocIssueDate.IsNull ? string.Empty : DocIssueDate.Value.ToString("dd.MM.yyyy"));
				}
				else
				{
					of.Value = null;
				}
			}

			base.CalculateAttribute(of, step);
		}
		#endregion
	}	
}
