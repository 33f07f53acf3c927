/*
 * Defines a stored entity whose fields are exposed as typed accessors over the base Fields
 * collection, keyed by the string constants near the end of the file. New instances get defaults
 * in Initialize. FillFromDataObject copies a VCLib DataObject into the fields and appends one
 * FRMR_course child for each entry of its "courses" list. InternalValidate checks which fields are
 * required: it branches first on isStudentEducation, then on educPlace, educationTypeId and
 * isTargeted, and adds in each course's own errors. The IFrmr members, EntityId, Path and mo
 * expose identity and the owning person's attribute to outside code.
 */
using System;
using System.Linq;
using System.ComponentModel;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Профессиональное образование медицинского работника
	/// </summary>
	[Serializable]
	public class FRMR_person_education_prof : AKUZDataObject, IFrmr
	{
		/// <summary>
		/// The public constructor binds the object to the _Entity name. The protected ones serve
		/// the base class: a named description, loading by primary key inside an apartment, and
		/// deserialization.
		/// </summary>
		public FRMR_person_education_prof() : base(_Entity) { }
		
		protected FRMR_person_education_prof(string DataName) : base(DataName) { }
		protected FRMR_person_education_prof(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected FRMR_person_education_prof(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Factory hook the base class calls when it must create a loaded instance. Returning this
		/// concrete type keeps objects built by the base castable to FRMR_person_education_prof.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMR_person_education_prof(od, apartment, pkValue);
		}
		/// <summary>
		/// Parameterless factory hook. It reuses this object's DataName, so the new instance
		/// describes the same entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FRMR_person_education_prof(DataName);
		}
		
		/// <summary>
		/// Each accessor looks up the field by its string key and casts it. If the description
		/// stores a field of another type under that key, the cast throws InvalidCastException when
		/// the field is read.
		/// </summary>
		public GuidField FrmrPersonEducationProfID { get { return (GuidField)this.Fields[aFrmrPersonEducationProfID]; } }
		public IntField educationTypeId { get { return (IntField)this.Fields[aeducationTypeId]; } }
		public IntField beginYear { get { return (IntField)this.Fields[abeginYear]; } }
		public StringField docSerial { get { return (StringField)this.Fields[adocSerial]; } }
		public StringField docNumber { get { return (StringField)this.Fields[adocNumber]; } }
		public DateTimeField docDate { get { return (DateTimeField)this.Fields[adocDate]; } }
		public IntField institutionId { get { return (IntField)this.Fields[ainstitutionId]; } }
		public IntField specId { get { return (IntField)this.Fields[aspecId]; } }
		public IntField qualificationId { get { return (IntField)this.Fields[aqualificationId]; } }
		public BoolField isTargeted { get { return (BoolField)this.Fields[aisTargeted]; } }
		public IntField targetedRegionId { get { return (IntField)this.Fields[atargetedRegionId]; } }
		public IntField oksmId { get { return (IntField)this.Fields[aoksmId]; } }
		public IntField unionRepublicId { get { return (IntField)this.Fields[aunionRepublicId]; } }
		public StringField foreignInstitution { get { return (StringField)this.Fields[aforeignInstitution]; } }
		public StringField foreignCertSerial { get { return (StringField)this.Fields[aforeignCertSerial]; } }
		public StringField foreignCertNumber { get { return (StringField)this.Fields[aforeignCertNumber]; } }
		public DateTimeField foreignCertDate { get { return (DateTimeField)this.Fields[aforeignCertDate]; } }
		public DateTimeField createDate { get { return (DateTimeField)this.Fields[acreateDate]; } }
		public DateTimeField modifyDate { get { return (DateTimeField)this.Fields[amodifyDate]; } }
		public StringField snils { get { return (StringField)this.Fields[asnils]; } }
		public StringField docSerialKey { get { return (StringField)this.Fields[adocSerialKey]; } }
		public StringField docNumberKey { get { return (StringField)this.Fields[adocNumberKey]; } }
		public DateTimeField docDateKey { get { return (DateTimeField)this.Fields[adocDateKey]; } }
		public BoolField isDuplicate { get { return (BoolField)this.Fields[aisDuplicate]; } }
		public IntField dutyMonthsPeriod { get { return (IntField)this.Fields[adutyMonthsPeriod]; } }
		public BoolField isTargetTerminated { get { return (BoolField)this.Fields[aisTargetTerminated]; } }
		public IntField terminationReasonId { get { return (IntField)this.Fields[aterminationReasonId]; } }
		public StringField dutyInfo { get { return (StringField)this.Fields[adutyInfo]; } }
		public BoolField isStudentEducation { get { return (BoolField)this.Fields[aisStudentEducation]; } }
		public StringField profId { get { return (StringField)this.Fields[aprofId]; } }
		public BoolField hasForeignProfEducation { get { return (BoolField)this.Fields[ahasForeignProfEducation]; } }
		public DateTimeField enrollmentDate { get { return (DateTimeField)this.Fields[aenrollmentDate]; } }
		public BoolField hasDiploma { get { return (BoolField)this.Fields[ahasDiploma]; } }
		public BoolField budget { get { return (BoolField)this.Fields[abudget]; } }
		public IntField dutyYearsPeriod { get { return (IntField)this.Fields[adutyYearsPeriod]; } }
		public IntField levelEducationId { get { return (IntField)this.Fields[alevelEducationId]; } }
		/// <summary>
		/// ChoiceField accessors hold the integer codes declared in the nested constant classes at
		/// the end of the file.
		/// </summary>
		public ChoiceField educPlace { get { return (ChoiceField)this.Fields[cheducPlace]; } }
		public ChoiceField hasForeignCert { get { return (ChoiceField)this.Fields[chhasForeignCert]; } }
		public ChoiceField ObjectStatus { get { return (ChoiceField)this.Fields[chObjectStatus]; } }
		public ChoiceField formEducation { get { return (ChoiceField)this.Fields[chformEducation]; } }
		/// <summary>
		/// Child collection of FRMR_course objects. FillFromDataObject appends to it, and
		/// InternalValidate requires it to be non-empty for students and validates every item in
		/// it.
		/// </summary>
		public ChildList FrmrCourses { get { return (ChildList)this.Fields[cFrmrCourses]; } }
		
		/// <summary>
		/// With no apartment, creation goes through BaseObject.GetInstance; otherwise the given
		/// apartment creates the object. A bool argument always binds to this overload rather than
		/// the primary-key one.
		/// </summary>
		public static FRMR_person_education_prof GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMR_person_education_prof)BaseObject.GetInstance(_Entity, isNew: isNew);
			return (FRMR_person_education_prof)apartment.GetInstance(_Entity, isNew: isNew);
		}
		
		/// <summary>
		/// Loads by primary key, using the same apartment rule as the overload above.
		/// </summary>
		public static FRMR_person_education_prof GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMR_person_education_prof)BaseObject.GetInstance(_Entity, primaryKey: primaryKey);
			return (FRMR_person_education_prof)apartment.GetInstance(_Entity, primaryKey: primaryKey);
		}
		
		#region Code_A
		/// <summary>
		/// base.Initialize runs first, so these three defaults replace any value the base sets for
		/// the same fields. The creation date comes from LocalConfiguration rather than the system
		/// clock.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			ObjectStatus.Value = _ObjectStatus._0;
			createDate.Value = LocalConfiguration.GetDateTime();
			isDuplicate.Value = false;
		}
		#endregion
		
		#region Code_B
		/// <summary>
		/// Adds the paths only when the context is a ValidationContext. For any other context the
		/// base collection is returned unchanged. The list names every scalar field that
		/// InternalValidate may mark as required.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				paths.Add(new Path(siaisStudentEducation));
				paths.Add(new Path(siaprofId));
				paths.Add(new Path(siahasForeignProfEducation));
				paths.Add(new Path(siaisDuplicate));
				paths.Add(new Path(sicheducPlace));
				paths.Add(new Path(siaeducationTypeId));
				paths.Add(new Path(siabeginYear));
				paths.Add(new Path(siaenrollmentDate));
				paths.Add(new Path(siahasDiploma));
				paths.Add(new Path(siadocNumber));
				paths.Add(new Path(siadocSerial));
				paths.Add(new Path(siadocDate));
				paths.Add(new Path(siainstitutionId));
				paths.Add(new Path(sialevelEducationId));
				paths.Add(new Path(sichformEducation));
				paths.Add(new Path(siabudget));
				paths.Add(new Path(siaspecId));
				paths.Add(new Path(siaqualificationId));
				paths.Add(new Path(siaisTargeted));
				paths.Add(new Path(siatargetedRegionId));
				paths.Add(new Path(siadutyMonthsPeriod));
				paths.Add(new Path(siadutyYearsPeriod));
				paths.Add(new Path(siaisTargetTerminated));
				paths.Add(new Path(siaterminationReasonId));
				paths.Add(new Path(siadutyInfo));
				paths.Add(new Path(siaoksmId));
				paths.Add(new Path(siaunionRepublicId));
				paths.Add(new Path(siaforeignInstitution));
				paths.Add(new Path(sichhasForeignCert));
				paths.Add(new Path(siaforeignCertSerial));
				paths.Add(new Path(siaforeignCertNumber));
				paths.Add(new Path(siaforeignCertDate));
			}
			return paths;
		}
		#endregion
		
		/// <summary>
		/// Collects errors on top of the base result. Rules are applied in sequence, so one field
		/// can be checked by several rules.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errors = base.InternalValidate(context);
			#region local functions
			// Local helper that records the "required field" message under this object and the
			// given step when that field is null. It reads Fields by step.Name, so the step must
			// name an existing field.
			void MarkRequired(StepString step)
			{
				if (Fields[step.Name].IsNull)
					errors[this, step] = "Обязательное поле";
			}
			#endregion
			// isStudentEducation is always required. When it is null the condition below is false,
			// so the non-student rules run.
			MarkRequired(siaisStudentEducation);
			// Student branch. Example: with hasDiploma true, docNumber, docDate and
			// hasForeignProfEducation also become required. A set specId is rejected ("not used
			// for a student"), and an empty FrmrCourses list is an error.
			if (isStudentEducation.IsNotNull && isStudentEducation.Value)
			{
				MarkRequired(siahasDiploma);
				MarkRequired(siaenrollmentDate);
				if (hasDiploma.IsNotNull && hasDiploma.Value)
				{
					MarkRequired(siahasForeignProfEducation);
					MarkRequired(siadocNumber);
					MarkRequired(siadocDate);
				}
				MarkRequired(sialevelEducationId);
				MarkRequired(sichformEducation);
				MarkRequired(siabudget);
				if (specId.IsNotNull)
					errors[this, siaspecId] = "Для обучающегося поле не используется";
				if (FrmrCourses.Count == 0)
					errors[this, sicFrmrCourses] = "Обязательное поле";
			}
			else
			{
				// Non-student branch. hasDiploma set to true is reported as not used, and
				// hasForeignProfEducation is forced to false while validation runs.
				if (hasDiploma.IsNotNull && hasDiploma.Value)
					errors[this, siahasDiploma] = "Для МР поле не используется";
				
				hasForeignProfEducation.Value = false;
					
				MarkRequired(siaeducationTypeId);
				MarkRequired(siaisDuplicate);
				MarkRequired(sicheducPlace);
				MarkRequired(siabeginYear);
				MarkRequired(siadocNumber);
				MarkRequired(siadocDate);
				MarkRequired(siaspecId);
				// The educPlace rules run only when educPlace is set. Code _2 requires oksmId,
				// foreignInstitution and hasForeignCert. Code _1 requires unionRepublicId and
				// foreignInstitution. Code _0 rejects any foreignInstitution value.
				if (educPlace.IsNotNull)
				{
				switch (educPlace.Value)
				{
					case _educPlace._2:
						MarkRequired(siaoksmId);
						MarkRequired(siaforeignInstitution);
						MarkRequired(sichhasForeignCert);
						// Only hasForeignCert code _0 makes the foreign certificate number and
						// date required; the serial stays optional.
						if (hasForeignCert.IsNotNull && hasForeignCert.Value == _hasForeignCert._0)
						{
							MarkRequired(siaforeignCertNumber);
							MarkRequired(siaforeignCertDate);
						}
						break;
					case _educPlace._1:
						MarkRequired(siaunionRepublicId);
						MarkRequired(siaforeignInstitution);
						break;
					case _educPlace._0:
						if (foreignInstitution.IsNotNull)
							errors[this, siaforeignInstitution] = "Недопустимо для РФ";
						break;
				}
				switch (educPlace.Value)
				{
						case _educPlace._2:
							MarkRequired(siaoksmId);
							break;
				}
				}
			}
			// Applies to students and non-students alike: educPlace code _0 requires
			// institutionId.
			if (educPlace.IsNotNull && educPlace.Value == _educPlace._0)
			{
				MarkRequired(siainstitutionId);
			}
			
			// Example: educationTypeId 3 with educPlace _0 requires qualificationId and
			// isTargeted. Values 5 and 6 skip both, and a null educationTypeId skips the whole
			// block.
			if (educationTypeId.IsNotNull)
			{
				if (educationTypeId.Value != 5 && educationTypeId.Value != 6)
				{
					MarkRequired(siaqualificationId);
					
					if (educPlace.IsNotNull && educPlace.Value == _educPlace._0)
					{
						MarkRequired(siaisTargeted);
					}
				}
			}
			
			// A targeted record always needs targetedRegionId. The duty fields are added only when
			// isStudentEducation is explicitly false; a null flag does not trigger them.
			if (isTargeted.IsNotNull && isTargeted.Value)
			{
				MarkRequired(siatargetedRegionId);
			
				if (isStudentEducation.IsNotNull && !isStudentEducation.Value)
				{
					MarkRequired(siadutyMonthsPeriod);
					MarkRequired(siaisTargetTerminated);
					// terminationReasonId is required only when isTargetTerminated is set and
					// true.
					if (isTargetTerminated.IsNotNull && isTargetTerminated.Value)
					{
						MarkRequired(siaterminationReasonId);
					}
				}
			}
			
			// Runs each course's own Validate with the same context and merges the results, so the
			// caller receives one combined collection.
			foreach (FRMR_course item in FrmrCourses)
			{
				errors.Join(item.Validate(context));
			}
			
			return errors;
		}

		#region implement IFrmr
		/// <summary>
		/// The explicit IFrmr members forward to the base implementation, so the interface and the
		/// base class report the same values.
		/// </summary>
		String IFrmr.DataName
		{
			get
			{
				return base.DataName;
			}
		}

		void IFrmr.Delete()
		{
			base.Delete();
		}

		bool IFrmr.IsModified()
		{
			return base.IsModified();
		}
		#endregion

		/// <summary>
		/// The external identity is stored in profId. Reading and writing EntityId reads and writes
		/// that field.
		/// </summary>
		public string EntityId
		{
			get
			{
				return this.profId.Value;
			}
			set
			{
				this.profId.Value = value;
			}
		}

		/// <summary>
		/// Constant route string exposed through the interface.
		/// </summary>
		public string Path
		{
			get
			{
				return $"/person/prof";
			}
		}

		/// <summary>
		/// Follows the FrmrPerson link and returns the owning person's FRMR_person.siaOidMo
		/// attribute as a string.
		/// </summary>
		public string mo
		{
			get
			{
				return this.GetAttributeAsString(new Path(sipFrmrPerson, FRMR_person.siaOidMo));
			}
		}

		/// <summary>
		/// Most values are copied only when the source key is not null or empty, so existing values
		/// survive missing input. profId, docNumber, docSerial, dutyInfo and unionRepublicId are
		/// assigned without that check. Steps that depend on other fields read them back after they
		/// are set here, so the order of assignments matters.
		/// </summary>
		public void FillFromDataObject(VCLib.SDProcessing.DataObject obj)
		{	
			if (!obj.IsNullOrEmpty(aisStudentEducation)) { this.SetAttribute(siaisStudentEducation, obj.GetBool(aisStudentEducation)); }
			this.SetAttribute(siaprofId, obj.GetString(aprofId));
			if (!obj.IsNullOrEmpty(ahasForeignProfEducation)) { this.SetAttribute(siahasForeignProfEducation, obj.GetBool(ahasForeignProfEducation)); }
			if (!obj.IsNullOrEmpty(aisDuplicate)) { this.SetAttribute(siaisDuplicate, obj.GetBool(aisDuplicate)); }
			// educPlace must be assigned this early. The foreignInstitution and hasForeignCert
			// steps near the end of the method branch on its value.
			if (!obj.IsNullOrEmpty(cheducPlace)) { this.SetAttribute(sicheducPlace, obj.GetInt(cheducPlace)); }
			// educationTypeId is not read directly: it comes from the nested object's "code"
			// entry.
			if (!obj.IsNullOrEmpty(aeducationTypeId)) { this.SetAttribute(siaeducationTypeId, obj.GetDataObject(aeducationTypeId).GetInt("code")); }
			if (!obj.IsNullOrEmpty(abeginYear)) { this.SetAttribute(siabeginYear, obj.GetInt(abeginYear)); }
			if (!obj.IsNullOrEmpty(aenrollmentDate)) { this.SetAttribute(siaenrollmentDate, obj.GetDateTime(aenrollmentDate)); }
			
			// Each list entry appends a new child, and existing children are not removed, so a
			// second call adds the courses again. Source keys can differ from child attribute
			// names, for example "enrollmentRate" feeds enrollmentRateId.
			if (obj.GetList("courses").Count != 0)
			{
				foreach (VCLib.SDProcessing.DataObject field in obj.GetList("courses"))
				{
					FRMR_course child = (FRMR_course)this.FrmrCourses.AddNewChild();
					if (!field.IsNullOrEmpty("enrollmentRate")) { child.SetAttribute(FRMR_course.siaenrollmentRateId, field.GetInt("enrollmentRate")); }
					child.SetAttribute(FRMR_course.siastructuralUnitStudent, field.GetString("structuralUnitStudent"));
					if (!field.IsNullOrEmpty("enrollmentSpecialtyId")) { child.SetAttribute(FRMR_course.siaenrollmentSpecialtyId, field.GetInt("enrollmentSpecialtyId")); }
					if (!field.IsNullOrEmpty("learningOutcomeId")) { child.SetAttribute(FRMR_course.sialearningOutcomeId, field.GetInt("learningOutcomeId")); }
					child.SetAttribute(FRMR_course.siaprotocolNumber, field.GetString("protocolNumber"));
					if (!field.IsNullOrEmpty("dateIssueProtocol")) { child.SetAttribute(FRMR_course.siadateIssueProtocol, field.GetDateTime("dateIssueProtocol")); }
					if (!field.IsNullOrEmpty("diplomaQualificationId")) { child.SetAttribute(FRMR_course.siadiplomaQualificationId, field.GetInt("diplomaQualificationId")); }
					if (!field.IsNullOrEmpty("reasonForExpulsionId")) { child.SetAttribute(FRMR_course.siareasonForExpulsionId, field.GetInt("reasonForExpulsionId")); }
					if (!field.IsNullOrEmpty("dateDeduction")) { child.SetAttribute(FRMR_course.siadateDeduction, field.GetDateTime("dateDeduction")); }
					if (!field.IsNullOrEmpty("transferDate")) { child.SetAttribute(FRMR_course.siatransferDate, field.GetDateTime("transferDate")); }
					if (!field.IsNullOrEmpty("dateAcademicLeave")) { child.SetAttribute(FRMR_course.siadateAcademicLeave, field.GetDateTime("dateAcademicLeave")); }
					if (!field.IsNullOrEmpty("educationalOrgEndCourseId")) { child.SetAttribute(FRMR_course.siaeducationalOrgEndCourseId, field.GetInt("educationalOrgEndCourseId")); }
					if (!field.IsNullOrEmpty("academicDegreeId")) { child.SetAttribute(FRMR_course.siaacademicDegreeId, field.GetInt("academicDegreeId")); }
					if (!field.IsNullOrEmpty("scientificDegreeId")) { child.SetAttribute(FRMR_course.siascientificDegreeId, field.GetInt("scientificDegreeId")); }
				}
			}
			
			if (!obj.IsNullOrEmpty(ahasDiploma)) { this.SetAttribute(siahasDiploma, obj.GetBool(ahasDiploma)); }
			this.SetAttribute(siadocNumber, obj.GetString(adocNumber));
			this.SetAttribute(siadocSerial, obj.GetString(adocSerial));
			if (!obj.IsNullOrEmpty(adocDate)) { this.SetAttribute(siadocDate, obj.GetDateTime(adocDate)); }
			if (!obj.IsNullOrEmpty(ainstitutionId)) { this.SetAttribute(siainstitutionId, obj.GetInt(ainstitutionId)); }
			
			
			
			// The level is read from the levelEducation key but stored in levelEducationId.
			if (!obj.IsNullOrEmpty(plevelEducation)) { this.SetAttribute(sialevelEducationId, obj.GetInt(plevelEducation)); }
			// The form of study arrives as text. Three exact labels map to codes _0, _1 and _2;
			// any other text leaves formEducation unchanged.
			string tmpString = obj.GetString(chformEducation);
			if (tmpString == "Очная")
				this.SetAttribute(sichformEducation, _formEducation._0);
			else if (tmpString == "Очно-заочная")
				this.SetAttribute(sichformEducation, _formEducation._1);
			else if (tmpString == "Заочная")
				this.SetAttribute(sichformEducation, _formEducation._2);
			
			if (!obj.IsNullOrEmpty(abudget)) { this.SetAttribute(siabudget, obj.GetBool(abudget)); }
			if (!obj.IsNullOrEmpty(aspecId)) { this.SetAttribute(siaspecId, obj.GetInt(aspecId)); }
			if (!obj.IsNullOrEmpty(aqualificationId)) { this.SetAttribute(siaqualificationId, obj.GetInt(aqualificationId)); }
			if (!obj.IsNullOrEmpty(aisTargeted)) { this.SetAttribute(siaisTargeted, obj.GetBool(aisTargeted)); }
			if (!obj.IsNullOrEmpty(atargetedRegionId)) { this.SetAttribute(siatargetedRegionId, obj.GetInt(atargetedRegionId)); }
			
			if (!obj.IsNullOrEmpty(adutyMonthsPeriod)) { this.SetAttribute(siadutyMonthsPeriod, obj.GetInt(adutyMonthsPeriod)); }
			if (!obj.IsNullOrEmpty(adutyYearsPeriod)) { this.SetAttribute(siadutyYearsPeriod, obj.GetInt(adutyYearsPeriod)); }
			if (!obj.IsNullOrEmpty(aisTargetTerminated)) { this.SetAttribute(siaisTargetTerminated, obj.GetBool(aisTargetTerminated)); }
			if (!obj.IsNullOrEmpty(aterminationReasonId)) { this.SetAttribute(siaterminationReasonId, obj.GetInt(aterminationReasonId)); }
			this.SetAttribute(siadutyInfo, obj.GetString(adutyInfo));
			
			if (!obj.IsNullOrEmpty(aoksmId)) { this.SetAttribute(siaoksmId, obj.GetInt(aoksmId)); }
			this.SetAttribute(siaunionRepublicId, obj.GetString(aunionRepublicId));
			// foreignInstitution is copied only for educPlace codes _2 and _1, the same codes for
			// which validation requires it.
			if (educPlace.Value == _educPlace._2 || educPlace.Value == _educPlace._1)
			{
				this.SetAttribute(siaforeignInstitution, obj.GetString(aforeignInstitution));
			}
			if (educPlace.Value == _educPlace._2)
			{
				// hasForeignCert is assigned first and then read back. The certificate serial,
				// number and date are copied only when the stored value is code _0.
				if (!obj.IsNullOrEmpty(chhasForeignCert))
				{
					this.SetAttribute(sichhasForeignCert, obj.GetInt(chhasForeignCert));
					if (hasForeignCert.Value == _hasForeignCert._0)
					{
						this.SetAttribute(siaforeignCertSerial, obj.GetString(aforeignCertSerial));
						this.SetAttribute(siaforeignCertNumber, obj.GetString(aforeignCertNumber));
						if (!obj.IsNullOrEmpty(aforeignCertDate)) { this.SetAttribute(siaforeignCertDate, obj.GetDateTime(aforeignCertDate)); }
					}
				}
			}
		}
		
		#region string keys and steps
		/// <summary>
		/// Each string constant is a field name in the entity description. The matching StepString
		/// wraps it for paths, attribute setters and error keys.
		/// </summary>
		public const string aFrmrPersonEducationProfID = "FrmrPersonEducationProfID";
		public static readonly StepString siaFrmrPersonEducationProfID = new StepString(aFrmrPersonEducationProfID);
		public const string aeducationTypeId = "educationTypeId";
		public static readonly StepString siaeducationTypeId = new StepString(aeducationTypeId);
		public const string abeginYear = "beginYear";
		public static readonly StepString siabeginYear = new StepString(abeginYear);
		public const string adocSerial = "docSerial";
		public static readonly StepString siadocSerial = new StepString(adocSerial);
		public const string adocNumber = "docNumber";
		public static readonly StepString siadocNumber = new StepString(adocNumber);
		public const string adocDate = "docDate";
		public static readonly StepString siadocDate = new StepString(adocDate);
		public const string ainstitutionId = "institutionId";
		public static readonly StepString siainstitutionId = new StepString(ainstitutionId);
		public const string aspecId = "specId";
		public static readonly StepString siaspecId = new StepString(aspecId);
		public const string aqualificationId = "qualificationId";
		public static readonly StepString siaqualificationId = new StepString(aqualificationId);
		public const string aisTargeted = "isTargeted";
		public static readonly StepString siaisTargeted = new StepString(aisTargeted);
		public const string atargetedRegionId = "targetedRegionId";
		public static readonly StepString siatargetedRegionId = new StepString(atargetedRegionId);
		public const string aoksmId = "oksmId";
		public static readonly StepString siaoksmId = new StepString(aoksmId);
		public const string aunionRepublicId = "unionRepublicId";
		public static readonly StepString siaunionRepublicId = new StepString(aunionRepublicId);
		public const string aforeignInstitution = "foreignInstitution";
		public static readonly StepString siaforeignInstitution = new StepString(aforeignInstitution);
		public const string aforeignCertSerial = "foreignCertSerial";
		public static readonly StepString siaforeignCertSerial = new StepString(aforeignCertSerial);
		public const string aforeignCertNumber = "foreignCertNumber";
		public static readonly StepString siaforeignCertNumber = new StepString(aforeignCertNumber);
		public const string aforeignCertDate = "foreignCertDate";
		public static readonly StepString siaforeignCertDate = new StepString(aforeignCertDate);
		public const string acreateDate = "createDate";
		public static readonly StepString siacreateDate = new StepString(acreateDate);
		public const string amodifyDate = "modifyDate";
		public static readonly StepString siamodifyDate = new StepString(amodifyDate);
		public const string asnils = "snils";
		public static readonly StepString siasnils = new StepString(asnils);
		public const string adocSerialKey = "docSerialKey";
		public static readonly StepString siadocSerialKey = new StepString(adocSerialKey);
		public const string adocNumberKey = "docNumberKey";
		public static readonly StepString siadocNumberKey = new StepString(adocNumberKey);
		public const string adocDateKey = "docDateKey";
		public static readonly StepString siadocDateKey = new StepString(adocDateKey);
		public const string aisDuplicate = "isDuplicate";
		public static readonly StepString siaisDuplicate = new StepString(aisDuplicate);
		public const string adutyMonthsPeriod = "dutyMonthsPeriod";
		public static readonly StepString siadutyMonthsPeriod = new StepString(adutyMonthsPeriod);
		public const string aisTargetTerminated = "isTargetTerminated";
		public static readonly StepString siaisTargetTerminated = new StepString(aisTargetTerminated);
		public const string aterminationReasonId = "terminationReasonId";
		public static readonly StepString siaterminationReasonId = new StepString(aterminationReasonId);
		public const string adutyInfo = "dutyInfo";
		public static readonly StepString siadutyInfo = new StepString(adutyInfo);
		public const string aisStudentEducation = "isStudentEducation";
		public static readonly StepString siaisStudentEducation = new StepString(aisStudentEducation);
		public const string aprofId = "profId";
		public static readonly StepString siaprofId = new StepString(aprofId);
		public const string ahasForeignProfEducation = "hasForeignProfEducation";
		public static readonly StepString siahasForeignProfEducation = new StepString(ahasForeignProfEducation);
		public const string aenrollmentDate = "enrollmentDate";
		public static readonly StepString siaenrollmentDate = new StepString(aenrollmentDate);
		public const string ahasDiploma = "hasDiploma";
		public static readonly StepString siahasDiploma = new StepString(ahasDiploma);
		public const string abudget = "budget";
		public static readonly StepString siabudget = new StepString(abudget);
		public const string adutyYearsPeriod = "dutyYearsPeriod";
		public static readonly StepString siadutyYearsPeriod = new StepString(adutyYearsPeriod);
		public const string alevelEducationId = "levelEducationId";
		public static readonly StepString sialevelEducationId = new StepString(alevelEducationId);
		public const string cheducPlace = "educPlace";
		public static readonly StepString sicheducPlace = new StepString(cheducPlace);
		public const string chhasForeignCert = "hasForeignCert";
		public static readonly StepString sichhasForeignCert = new StepString(chhasForeignCert);
		public const string chObjectStatus = "ObjectStatus";
		public static readonly StepString sichObjectStatus = new StepString(chObjectStatus);
		public const string chformEducation = "formEducation";
		public static readonly StepString sichformEducation = new StepString(chformEducation);
		/// <summary>
		/// These link names are used to build paths to related objects; mo, for example, uses
		/// sipFrmrPerson.
		/// </summary>
		public const string pFrmrPerson = "FrmrPerson";
		public static readonly StepString sipFrmrPerson = new StepString(pFrmrPerson);
		public const string peducationType = "educationType";
		public static readonly StepString sipeducationType = new StepString(peducationType);
		public const string pinstitution = "institution";
		public static readonly StepString sipinstitution = new StepString(pinstitution);
		public const string pspec = "spec";
		public static readonly StepString sipspec = new StepString(pspec);
		public const string pqualification = "qualification";
		public static readonly StepString sipqualification = new StepString(pqualification);
		public const string ptargetedRegion = "targetedRegion";
		public static readonly StepString siptargetedRegion = new StepString(ptargetedRegion);
		public const string poksm = "oksm";
		public static readonly StepString sipoksm = new StepString(poksm);
		public const string punionRepublic = "unionRepublic";
		public static readonly StepString sipunionRepublic = new StepString(punionRepublic);
		public const string pterminationReason = "terminationReason";
		public static readonly StepString sipterminationReason = new StepString(pterminationReason);
		public const string plevelEducation = "levelEducation";
		public static readonly StepString siplevelEducation = new StepString(plevelEducation);
		/// <summary>
		/// Key of the FrmrCourses child collection. Validation also uses it to report an empty
		/// list.
		/// </summary>
		public const string cFrmrCourses = "FrmrCourses";
		public static readonly StepString sicFrmrCourses = new StepString(cFrmrCourses);
		#endregion
		
		public const string ObjectDescription = "Профессиональное образование медицинского работника";
		/// <summary>
		/// Entity name passed to the base constructor and to both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.FRMR_person_education_prof";
		
		#region constants
		/// <summary>
		/// Integer codes stored in the ObjectStatus choice field. Initialize sets _0 for new
		/// objects.
		/// </summary>
		public static class _ObjectStatus {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// Codes for educPlace. InternalValidate and FillFromDataObject branch on _0, _1 and _2.
		/// </summary>
		public static class _educPlace {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Codes that FillFromDataObject assigns to formEducation from the three text labels.
		/// </summary>
		public static class _formEducation {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Codes for hasForeignCert. Only _0 triggers the certificate fields, both when copying and
		/// when validating.
		/// </summary>
		public static class _hasForeignCert {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion
	}
}
