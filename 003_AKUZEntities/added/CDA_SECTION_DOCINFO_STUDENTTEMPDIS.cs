/*
 * Entity wrapper for AKUZ.CDA_SECTION_DOCINFO_STUDENTTEMPDIS, holding a Guid key, a reference to a
 * CDA_STUDENT_TEMPORARY_DISABILITY and an EHR_RUS_C43005 reference, plus a larger block of
 * form-bound fields. Those form fields cover two disability dates, comment, institution and
 * reference-number text, a contact flag with infectious-patient names, and three further EHR
 * references. Each property reads the inherited Fields collection through its name constant, and
 * each constant has a StepString built from it. Instances are created or fetched with GetInstance,
 * routed to the base store or an Apartment, and the base creates this class through the
 * KernelGetObject overrides.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_DOCINFO_STUDENTTEMPDIS : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionDocinfoStudenttempdisID = "CdaSectionDocinfoStudenttempdisID";
		public const string pCdaStudentTemporaryDisability = "CdaStudentTemporaryDisability";
		/// <summary>
		/// This EHR reference is declared with the core attributes, while the other EHR references
		/// sit in the form region below, and all of them read the same Fields collection.
		/// </summary>
		public const string pEhrRusC43005 = "EhrRusC43005";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription is free text, and here it holds a dotted path string rather than a
		/// prose description.
		/// </summary>
		public const string ObjectDescription = "Ссылка на CDA_SECTION_DOCINFO_STUDENTTEMPDIS через .CARD_NOTE.CDA_SECTION_DOCINFO_STUDENTTEMPDIS";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_STUDENTTEMPDIS";
		#endregion

		#region Constructors
		public CDA_SECTION_DOCINFO_STUDENTTEMPDIS() : base(_Entity)
		{
		}

		protected CDA_SECTION_DOCINFO_STUDENTTEMPDIS(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCINFO_STUDENTTEMPDIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization entry that passes the SerializationInfo to the base untouched, since
		/// this class declares no instance state.
		/// </summary>
		protected CDA_SECTION_DOCINFO_STUDENTTEMPDIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Base factory hook for an object bound to a description, apartment and key, so the
			// instance is of this class.
			return new CDA_SECTION_DOCINFO_STUDENTTEMPDIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_STUDENTTEMPDIS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocinfoStudenttempdisID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoStudenttempdisID]; }
		}

		public CDA_STUDENT_TEMPORARY_DISABILITY CdaStudentTemporaryDisability
		{
			get { return (CDA_STUDENT_TEMPORARY_DISABILITY)Fields[pCdaStudentTemporaryDisability].Value; }
			set { Fields[pCdaStudentTemporaryDisability].Value = value; }
		}

		public EHR.Entities.EHR_RUS_C43005 EhrRusC43005
		{
			// A null Value yields null, and a Value of another type throws InvalidCastException on
			// this cast.
			get { return (EHR.Entities.EHR_RUS_C43005)Fields[pEhrRusC43005].Value; }
			set { Fields[pEhrRusC43005].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_DOCINFO_STUDENTTEMPDIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// For example, GetInstance() with no arguments takes this overload, with isNew set to
			// true and the static BaseObject store as the source.
			return apartment == null ? (CDA_SECTION_DOCINFO_STUDENTTEMPDIS)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCINFO_STUDENTTEMPDIS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCINFO_STUDENTTEMPDIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Chosen for any argument whose static type is not bool; the key is passed on
			// unchanged and the result is cast.
			return apartment == null ? (CDA_SECTION_DOCINFO_STUDENTTEMPDIS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCINFO_STUDENTTEMPDIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocinfoStudenttempdisID = new StepString(aCdaSectionDocinfoStudenttempdisID);
		public static readonly StepString sipCdaStudentTemporaryDisability = new StepString(pCdaStudentTemporaryDisability);
		public static readonly StepString sipEhrRusC43005 = new StepString(pEhrRusC43005);
		#endregion

		#region Attributes the client forms use
		public const string aDisabilityBeginDate = "DisabilityBeginDate";
		/// <summary>
		/// Returned as the field object, so the date is read and set through the DateTimeField, and
		/// the end date below is a separate field.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField DisabilityBeginDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDisabilityBeginDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDisabilityBeginDate = new global::PriteTra.Expression.StepString(aDisabilityBeginDate);

		public const string aDisabilityEndDate = "DisabilityEndDate";
		public global::PriteTra.Common.Fields.DateTimeField DisabilityEndDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDisabilityEndDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDisabilityEndDate = new global::PriteTra.Expression.StepString(aDisabilityEndDate);

		public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
		public global::EHR.Entities.EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
		{
			get { return (global::EHR.Entities.EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value; }
			// The setter stores the assigned EHR object as the field Value, and the getter casts
			// it back.
			set { Fields[pEhrRusH6K2RK7817].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusH6K2RK7817 = new global::PriteTra.Expression.StepString(pEhrRusH6K2RK7817);

		public const string pEhrRus41LJ7SI8E3 = "EhrRus41LJ7SI8E3";
		public global::EHR.Entities.EHR_RUS_41LJ7SI8E3 EhrRus41LJ7SI8E3
		{
			get { return (global::EHR.Entities.EHR_RUS_41LJ7SI8E3)Fields[pEhrRus41LJ7SI8E3].Value; }
			set { Fields[pEhrRus41LJ7SI8E3].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus41LJ7SI8E3 = new global::PriteTra.Expression.StepString(pEhrRus41LJ7SI8E3);

		/// <summary>
		/// Same constant name as in CDA_SECTION_DOCINFO_SPORT, but each class declares its own copy
		/// and looks it up in its own Fields.
		/// </summary>
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		public global::EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			get { return (global::EHR.Entities.EHR_RUS_876TV2P893)Fields[pEhrRus876TV2P893].Value; }
			set { Fields[pEhrRus876TV2P893].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus876TV2P893 = new global::PriteTra.Expression.StepString(pEhrRus876TV2P893);

		public const string aComment = "Comment";
		/// <summary>
		/// Plain text field whose property has no setter, because the text goes through the
		/// StringField.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField Comment
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aComment]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaComment = new global::PriteTra.Expression.StepString(aComment);
		// Bound to form controls (the control kind gives the type).
		public const string aInfectiousPatientsFIO = "InfectiousPatientsFIO";
		public global::PriteTra.Common.Fields.StringField InfectiousPatientsFIO
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aInfectiousPatientsFIO]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaInfectiousPatientsFIO = new global::PriteTra.Expression.StepString(aInfectiousPatientsFIO);

		public const string aInstitutionName = "InstitutionName";
		public global::PriteTra.Common.Fields.StringField InstitutionName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aInstitutionName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaInstitutionName = new global::PriteTra.Expression.StepString(aInstitutionName);

		public const string aIsInfectiousPatientsContactExists = "IsInfectiousPatientsContactExists";
		/// <summary>
		/// Contact flag held as a BoolField, and the class itself does not link its value to
		/// InfectiousPatientsFIO.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField IsInfectiousPatientsContactExists
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aIsInfectiousPatientsContactExists]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIsInfectiousPatientsContactExists = new global::PriteTra.Expression.StepString(aIsInfectiousPatientsContactExists);

		public const string aReferenceNumber = "ReferenceNumber";
		public global::PriteTra.Common.Fields.StringField ReferenceNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aReferenceNumber]; }
		}
		/// <summary>
		/// Each StepString here is static readonly and built once from its constant, so renaming a
		/// constant renames both the lookup and the expression path.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaReferenceNumber = new global::PriteTra.Expression.StepString(aReferenceNumber);
		#endregion
	}
}
