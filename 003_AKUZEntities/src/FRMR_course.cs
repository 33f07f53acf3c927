/*
 * Defines the course record of a student as a data object whose values live in the base class's
 * field collection, keyed by the string constants below. Typed properties read those fields by
 * casting, and the static StepString members wrap the same names so they can serve as validation
 * keys and as path steps. Instances come either from the GetInstance helpers or from the
 * KernelGetObject factory overrides, which let the base layer build this concrete type.
 * InternalValidate adds required-field errors on top of the base checks, partly depending on the
 * learning outcome code and on the linked previous education record.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	[Serializable]
	/// <summary>
	/// Информация о курсах обучающегося
	/// </summary>
	public class FRMR_course : AKUZDataObject
	{
		/// <summary>
		/// Names of the fields stored in Fields; every typed property and StepString below uses one
		/// of these strings, so renaming a constant changes the key it looks up.
		/// </summary>
		public const string aFrmrCourseID = "FrmrCourseID";
		public const string adateDeduction = "dateDeduction";
		public const string astructuralUnitStudent = "structuralUnitStudent";
		public const string aprotocolNumber = "protocolNumber";
		public const string adateIssueProtocol = "dateIssueProtocol";
		public const string atransferDate = "transferDate";
		public const string adateAcademicLeave = "dateAcademicLeave";
		public const string aenrollmentRateId = "enrollmentRateId";
		public const string alearningOutcomeId = "learningOutcomeId";
		public const string adiplomaQualificationId = "diplomaQualificationId";
		public const string areasonForExpulsionId = "reasonForExpulsionId";
		public const string aeducationalOrgEndCourseId = "educationalOrgEndCourseId";
		public const string aacademicDegreeId = "academicDegreeId";
		public const string ascientificDegreeId = "scientificDegreeId";
		public const string aenrollmentSpecialtyId = "enrollmentSpecialtyId";
		/// <summary>
		/// Further names, also wrapped as StepStrings below; the shown code reads only
		/// pFrmrPersonEducationProf as a Fields key.
		/// </summary>
		public const string penrollmentRate = "enrollmentRate";
		public const string plearningOutcome = "learningOutcome";
		public const string pdiplomaQualification = "diplomaQualification";
		public const string preasonForExpulsion = "reasonForExpulsion";
		public const string peducationalOrgEndCourse = "educationalOrgEndCourse";
		public const string pacademicDegree = "academicDegree";
		public const string pscientificDegree = "scientificDegree";
		public const string pFrmrPersonEducationProf = "FrmrPersonEducationProf";
		public const string pEhrRusD4NAIDHC4G = "EhrRusD4NAIDHC4G";
		public const string ObjectDescription = "Информация о курсах обучающегося";
		/// <summary>
		/// Entity name passed to the base constructor and to every GetInstance lookup, tying this
		/// class to its registered description.
		/// </summary>
		public const string _Entity = "AKUZ.FRMR_course";
        /// <summary>
		/// Информация о курсах обучающегося
		/// </summary>
		public FRMR_course()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Информация о курсах обучающегося
		/// </summary>
		protected FRMR_course(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Информация о курсах обучающегося
		/// </summary>
		protected FRMR_course(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Информация о курсах обучающегося
		/// </summary>
		protected FRMR_course(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#region WCF

        /// <summary>
        /// Factory override that lets base code create the concrete type from a description,
        /// apartment and key, instead of a plain BaseObject.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new FRMR_course(od, apartment, pkValue);
        }

        /// <summary>
        /// Parameterless factory variant; it passes the current DataName on, so the new object
        /// keeps this object's entity name rather than _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new FRMR_course(DataName);
        }

        #endregion
		#region
		/// <summary>
		/// Each property casts the stored field to its typed wrapper; if the stored field has a
		/// different type, the cast throws InvalidCastException.
		/// </summary>
		public GuidField FrmrCourseID => (GuidField)this.Fields[aFrmrCourseID]; // ИД курса обучающегося
		public DateTimeField dateDeduction => (DateTimeField)this.Fields[adateDeduction]; // Дата выбытия
		public StringField structuralUnitStudent => (StringField)this.Fields[astructuralUnitStudent]; // Структурное подразделение учащегося (уч. группа, поток, курс)
		public StringField protocolNumber => (StringField)this.Fields[aprotocolNumber]; // Номер приказа (по окончанию обучения)
		public DateTimeField dateIssueProtocol => (DateTimeField)this.Fields[adateIssueProtocol]; // Дата выдачи приказа (по окончанию обучения)
		public DateTimeField transferDate => (DateTimeField)this.Fields[atransferDate]; // Дата перевода
		public DateTimeField dateAcademicLeave => (DateTimeField)this.Fields[adateAcademicLeave]; // Дата отчисления
		public IntField enrollmentRateId => (IntField)this.Fields[aenrollmentRateId]; // Ставка зачисления
		public IntField learningOutcomeId => (IntField)this.Fields[alearningOutcomeId]; // Результат обучения
		public IntField diplomaQualificationId => (IntField)this.Fields[adiplomaQualificationId]; // Квалификация по диплому
		public IntField reasonForExpulsionId => (IntField)this.Fields[areasonForExpulsionId]; // Причина выбытия
		public IntField educationalOrgEndCourseId => (IntField)this.Fields[aeducationalOrgEndCourseId]; // Учреждение, где окончено обучение по программе высшего или сред профессионального образования
		public IntField academicDegreeId => (IntField)this.Fields[aacademicDegreeId]; // Учёная степень
		public IntField scientificDegreeId => (IntField)this.Fields[ascientificDegreeId]; // Учёное звание
		public IntField enrollmentSpecialtyId => (IntField)this.Fields[aenrollmentSpecialtyId]; // Специальность, на которую был зачислен
		/// <summary>
		/// Reference to the linked previous-education object, read and written through the Value of
		/// its field rather than through a typed field wrapper.
		/// </summary>
		public FRMR_person_education_prof FrmrPersonEducationProf
		{
			get
			{ return (FRMR_person_education_prof)this.Fields[pFrmrPersonEducationProf].Value; } // Сведения о предыдущем документе об образовании
			set
			{ this.Fields[pFrmrPersonEducationProf].Value = value; }
		}

		#endregion
		#region
		/// <summary>
		/// With no apartment the base static registry is used, otherwise the apartment's own; the
		/// result is cast, so a lookup returning another type throws.
		/// </summary>
		public new static FRMR_course GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMR_course)BaseObject.GetInstance(_Entity, isNew);
			return (FRMR_course)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as the overload above, but loads by primary key instead of creating by the
		/// isNew flag.
		/// </summary>
		public new static FRMR_course GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMR_course)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRMR_course)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		/// <summary>
		/// StepString wrappers of the names above; `new` hides same-named static members of the
		/// base class, and validation uses them both as error keys and as Path lexemes.
		/// </summary>
		public new static readonly StepString siaFrmrCourseID = new StepString(aFrmrCourseID);

		public new static readonly StepString siadateDeduction = new StepString(adateDeduction);

		public new static readonly StepString siastructuralUnitStudent = new StepString(astructuralUnitStudent);

		public new static readonly StepString siaprotocolNumber = new StepString(aprotocolNumber);

		public new static readonly StepString siadateIssueProtocol = new StepString(adateIssueProtocol);

		public new static readonly StepString siatransferDate = new StepString(atransferDate);

		public new static readonly StepString siadateAcademicLeave = new StepString(adateAcademicLeave);

		public new static readonly StepString siaenrollmentRateId = new StepString(aenrollmentRateId);

		public new static readonly StepString sialearningOutcomeId = new StepString(alearningOutcomeId);

		public new static readonly StepString siadiplomaQualificationId = new StepString(adiplomaQualificationId);

		public new static readonly StepString siareasonForExpulsionId = new StepString(areasonForExpulsionId);

		public new static readonly StepString siaeducationalOrgEndCourseId = new StepString(aeducationalOrgEndCourseId);

		public new static readonly StepString siaacademicDegreeId = new StepString(aacademicDegreeId);

		public new static readonly StepString siascientificDegreeId = new StepString(ascientificDegreeId);

		public new static readonly StepString siaenrollmentSpecialtyId = new StepString(aenrollmentSpecialtyId);

		public new static readonly StepString sipenrollmentRate = new StepString(penrollmentRate);

		public new static readonly StepString siplearningOutcome = new StepString(plearningOutcome);

		public new static readonly StepString sipdiplomaQualification = new StepString(pdiplomaQualification);

		public new static readonly StepString sipreasonForExpulsion = new StepString(preasonForExpulsion);

		public new static readonly StepString sipeducationalOrgEndCourse = new StepString(peducationalOrgEndCourse);

		public new static readonly StepString sipacademicDegree = new StepString(pacademicDegree);

		public new static readonly StepString sipscientificDegree = new StepString(pscientificDegree);

		public new static readonly StepString sipFrmrPersonEducationProf = new StepString(pFrmrPersonEducationProf);

		public new static readonly StepString sipEhrRusD4NAIDHC4G = new StepString(pEhrRusD4NAIDHC4G);

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Starts from the base errors so the checks below only add entries to the same
			// collection.
			var vec = base.InternalValidate(context);
			var ay = this;
			// Local helper: adds a required-field message for the step when its field is null; a
			// field that already has a value adds nothing.
			void MarkRequired(StepString step)
			{
				if (ay.Fields[step.Name].IsNull)
					vec[ay, step] = "Обязательное поле";
			}

			// With a null context no checks of this class run, and only the base errors are
			// returned.
			if (context != null)
			{
				MarkRequired(siaenrollmentRateId);
				MarkRequired(siastructuralUnitStudent);
				MarkRequired(siaenrollmentSpecialtyId);
				MarkRequired(siaenrollmentSpecialtyId);
				MarkRequired(siaeducationalOrgEndCourseId);

				// Outcome-dependent requirements; a null outcome or a value other than 1 to 4 adds
				// none. Example: outcome 2 with dateDeduction null yields a required message on
				// siadateDeduction, and another on siareasonForExpulsionId if it is also null.
				if (!learningOutcomeId.IsNull)
					switch (learningOutcomeId.Value)
					{
						case 1:
							MarkRequired(siadiplomaQualificationId);
							MarkRequired(siadateIssueProtocol);
							break;
						case 2:
							MarkRequired(siareasonForExpulsionId);
							MarkRequired(siadateDeduction);
							break;
						case 3:
							MarkRequired(siatransferDate);
							break;
						case 4:
							MarkRequired(siadateAcademicLeave);
							break;
					}
				// Reads two values from the linked education object by path as strings; TryParse
				// sets false or 0 when a string does not parse, so such cases never trigger the
				// extra checks.
				bool hasDiploma = false;
				int c = 0;
				bool.TryParse(GetAttributeAsString(new Path(new ILexem[] { sipFrmrPersonEducationProf, FRMR_person_education_prof.siahasDiploma })),
						out hasDiploma);
				int.TryParse(GetAttributeAsString(new Path(new ILexem[] { sipFrmrPersonEducationProf, FRMR_person_education_prof.sialevelEducationId })), out c);
				// Only when the diploma flag parses as true and the level parses as exactly 5 do
				// the two degree fields become required.
				if (hasDiploma && c == 5)
				{
					MarkRequired(siaacademicDegreeId);
					MarkRequired(siascientificDegreeId);
				}
			}

			// Returns the combined collection, holding base errors plus any entries added above.
			return vec;
		}

	}
}
