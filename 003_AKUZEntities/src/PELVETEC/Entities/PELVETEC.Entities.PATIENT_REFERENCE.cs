/*
 * Defines a patient reference record, named by _Entity. It has a number, creation, issue and
 * validity dates, a note, a TypeOfReference choice, and links to a PATIENT and a BENEFITS object.
 * Initialize stamps CreateDate with the current date when an object is set up. During validation,
 * GetRequiredAttributes marks the dates, the type and Benefits as required, and InternalValidate
 * adds the checks that span several fields. Errors are keyed by the static StepString fields,
 * which repeat the attribute names.
 */
namespace AKUZ.Entities
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;

	using VCLib.Entities;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;

	[System.Serializable]
	public class PATIENT_REFERENCE : AKUZDataObject
	{
		#region declarations

		public const string aPatientReferenceID = "PatientReferenceID";
		public const string aNumber = "Number";
		public const string aCreateDate = "CreateDate";
		public const string aIssueDate = "IssueDate";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aNote = "Note";
		/// <summary>
		/// The ch prefix marks a choice attribute and the p prefix a reference to another object;
		/// plain attributes use a. The step names below follow the same scheme with si in front.
		/// </summary>
		public const string chTypeOfReference = "TypeOfReference";
        public const string pPatient = "Patient";
        public const string pBenefits = "Benefits";
		public const string ObjectDescription = "Справки пациента";
		public const string _Entity = "AKUZ.PATIENT_REFERENCE";

		/// <summary>
		/// Lists the integer values TypeOfReference can hold. InternalValidate treats _1 and _2
		/// specially.
		/// </summary>
		public static class _TypeOfReference
		{
			public const int _0   = 0;
			public const int _1   = 1;
			public const int _2   = 2;
			public const int _3   = 3;
			public const int _4   = 4;
		}

		#endregion

		#region construct

		public PATIENT_REFERENCE() : base(_Entity)
		{
		}

		protected PATIENT_REFERENCE(string DataName) : base(DataName)
		{
		}

		protected PATIENT_REFERENCE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENT_REFERENCE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Both overrides return a new PATIENT_REFERENCE, so any instance the base builds through
        /// them keeps this subclass type, which the casts in GetInstance need.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PATIENT_REFERENCE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PATIENT_REFERENCE(DataName);
        }

        #endregion

        #region getters setters

        public GuidField PatientReferenceID { get { return (GuidField)Fields[aPatientReferenceID]; } }

		public StringField Number { get { return (StringField)Fields[aNumber]; } }

		public DateTimeField CreateDate { get { return (DateTimeField)Fields[aCreateDate]; } }

		public DateTimeField IssueDate { get { return (DateTimeField)Fields[aIssueDate]; } }

		public DateTimeField DateBegin { get { return (DateTimeField)Fields[aDateBegin]; } }

		public DateTimeField DateEnd { get { return (DateTimeField)Fields[aDateEnd]; } }

		public StringField Note { get { return (StringField)Fields[aNote]; } }

		public ChoiceField TypeOfReference { get { return (ChoiceField)Fields[chTypeOfReference]; } }

        /// <summary>
        /// Unlike the field properties, the reference properties read and write Fields[...].Value
        /// directly. A value of another type makes the getter's cast throw.
        /// </summary>
        public PATIENT Patient { get { return (PATIENT)Fields[pPatient].Value; } set { Fields[pPatient].Value = value; } }
        
        public BENEFITS Benefits { get { return (BENEFITS)Fields[pBenefits].Value; } set { Fields[pBenefits].Value = value; } }
        
		#endregion

		#region interface

		/// <summary>
		/// GetInstance() with no arguments binds here, because the primary-key overload has no
		/// default for its key. A null apartment routes the call to the inherited static lookup.
		/// </summary>
		static public PATIENT_REFERENCE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_REFERENCE)GetInstance(_Entity, isNew);
			else
				return (PATIENT_REFERENCE)apartment.GetInstance(_Entity, isNew);
		}

		static public PATIENT_REFERENCE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_REFERENCE)GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_REFERENCE)apartment.GetInstance(_Entity, primaryKey);
		}

        #endregion

        #region initialize

        /// <summary>
        /// Base initialization runs first, so any default it gives CreateDate is replaced. .Date
        /// drops the time of day, so 14:35 on some day is stored as 00:00 of that day.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            CreateDate.Value = LocalConfiguration.GetDateTime().Date;
        }

        #endregion

        #region validate

        /// <summary>
        /// The five paths are added only when the context is a ValidationContext. In any other
        /// context the caller gets just the base list. Benefits is listed here for every type,
        /// while InternalValidate adds its own check only for types _1 and _2.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pathsM = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                pathsM.Add(new PathsCollection { siaIssueDate, siaDateEnd, siaDateBegin, sichTypeOfReference, sipBenefits });
            }

            return pathsM;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection RetVal = base.InternalValidate(context);

            // The else means at most one message lands on DateEnd. For example, with issue on the
            // 10th, start on the 15th and end on the 5th, only the issue-date message is set.
            // Comparisons are strict, so equal dates pass. The messages say the end date may not
            // precede the issue date, or the start date.
            if (!IssueDate.IsNull && !DateEnd.IsNull && IssueDate.Value > DateEnd.Value)
                RetVal[this, siaDateEnd] = "Дата по не может быть раньше даты выдачи справки";
            else
                if (!DateBegin.IsNull && !DateEnd.IsNull && DateBegin.Value > DateEnd.Value)
                    RetVal[this, siaDateEnd] = "Дата по не может быть раньше даты с";

            // For any type other than _1, the start date may not precede the issue date. The check
            // is skipped when either date is empty.
            if (TypeOfReference.Value != _TypeOfReference._1 && !DateBegin.IsNull && !IssueDate.IsNull && IssueDate.Value > DateBegin.Value)
                RetVal[this, siaDateBegin] = "Дата c не может быть раньше даты выдачи справки";

            // When the type is empty, the Benefits check is skipped entirely. For types _1 and _2
            // a missing Benefits link is reported as a required field on that path.
            if (!TypeOfReference.IsNull)
                if (TypeOfReference.Value == _TypeOfReference._1 || TypeOfReference.Value == _TypeOfReference._2)
                    if (Benefits == null)
                        RetVal[this, sipBenefits] = "Обязательное поле";

            return RetVal;
        }
        #endregion

        #region steps

        /// <summary>
        /// These steps are the keys used above in GetRequiredAttributes and in the RetVal indexer,
        /// so their text must match the attribute names.
        /// </summary>
        public static readonly StepString siaPatientReferenceID = new StepString("PatientReferenceID");
        public static readonly StepString siaNumber = new StepString("Number");
		public static readonly StepString siaCreateDate = new StepString("CreateDate");
		public static readonly StepString siaIssueDate = new StepString("IssueDate");
		public static readonly StepString siaDateBegin = new StepString("DateBegin");
		public static readonly StepString siaDateEnd = new StepString("DateEnd");
		public static readonly StepString siaNote = new StepString("Note");
		public static readonly StepString sichTypeOfReference = new StepString("TypeOfReference");
        public static readonly StepString sipPatient = new StepString("Patient");
        public static readonly StepString sipBenefits = new StepString("Benefits");
        #endregion
    }

}
