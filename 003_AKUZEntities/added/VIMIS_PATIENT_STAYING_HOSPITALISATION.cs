/*
 * Maps one record of the AKUZ.VIMIS_PATIENT_STAYING_HOSPITALISATION entity onto the PriteTra
 * object model. The class holds no instance fields, and every value lives in the base Fields
 * collection under the string constants declared here. The properties only cast. Names starting
 * with a come back as typed field objects, names starting with p as the linked object read and
 * written through the field's Value, and the c name as a ChildList. Objects come from GetInstance,
 * from the given apartment or, without one, from BaseObject, and the StepString statics wrap the
 * same names for building Path expressions.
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
	/// <summary>
	/// Serialization goes through the protected constructor taking SerializationInfo, which hands
	/// everything to the base because this class adds no state of its own.
	/// </summary>
	[Serializable]
	public class VIMIS_PATIENT_STAYING_HOSPITALISATION : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Every lookup is by exact string, so changing a constant's value without a matching
		/// entity description leaves the getter's Fields lookup without the field it names.
		/// </summary>
		public const string aVimisPatientStayingHospitalisationID = "VimisPatientStayingHospitalisationID";
		/// <summary>
		/// The getter and setter of each link work on the field's Value, not on the field object,
		/// so callers get and assign the linked entity itself.
		/// </summary>
		public const string pVimisSectionEpicrisisDepartments = "VimisSectionEpicrisisDepartments";
		public const string pCdaEpicrisisNewbornDepartments = "CdaEpicrisisNewbornDepartments";
		public const string pDivision = "Division";
		public const string pPost = "Post";
		/// <summary>
		/// The three EhrRus links are typed with classes from the EHR.Entities namespace rather
		/// than this one.
		/// </summary>
		public const string pEhrRusH10OAVSRR4 = "EhrRusH10OAVSRR4";
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		public const string pEhrRusMkb308 = "EhrRusMkb308";
		public const string aDateOfSet = "DateOfSet";
		public const string aDateOfDischarge = "DateOfDischarge";
		public const string aMkbCode = "MkbCode";
		public const string aDiagnosis = "Diagnosis";
		/// <summary>
		/// The doubled s belongs to the stored name and must be kept as it is for the lookup to
		/// match.
		/// </summary>
		public const string cVimisBedProfileReceiptss = "VimisBedProfileReceiptss";
		#endregion

		#region Object description
		public const string ObjectDescription = "VIMIS_PATIENT_STAYING_HOSPITALISATION";
		/// <summary>
		/// The public constructor passes this name to the base, and both GetInstance overloads use
		/// it, so it is the entity name this class uses by default.
		/// </summary>
		public const string _Entity = "AKUZ.VIMIS_PATIENT_STAYING_HOSPITALISATION";
		#endregion

		#region Constructors
		public VIMIS_PATIENT_STAYING_HOSPITALISATION() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived class bind to another entity name, and the parameterless KernelGetObject
		/// passes the current DataName back through it, so the objects it creates keep that name.
		/// </summary>
		protected VIMIS_PATIENT_STAYING_HOSPITALISATION(string DataName) : base(DataName)
		{
		}

		protected VIMIS_PATIENT_STAYING_HOSPITALISATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VIMIS_PATIENT_STAYING_HOSPITALISATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This override returns this class, so objects the base creates from a description,
		/// apartment and key have the derived type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VIMIS_PATIENT_STAYING_HOSPITALISATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_PATIENT_STAYING_HOSPITALISATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField VimisPatientStayingHospitalisationID
		{
			get { return (GuidField)Fields[aVimisPatientStayingHospitalisationID]; }
		}

		/// <summary>
		/// A null Value casts to null, while a stored object of another type throws
		/// InvalidCastException, and the setter assigns without any check of its own.
		/// </summary>
		public VIMIS_SECTION_EPICRISIS_DEPARTMENTS VimisSectionEpicrisisDepartments
		{
			get { return (VIMIS_SECTION_EPICRISIS_DEPARTMENTS)Fields[pVimisSectionEpicrisisDepartments].Value; }
			set { Fields[pVimisSectionEpicrisisDepartments].Value = value; }
		}

		public CDA_EPICRISIS_NEWBORN_DEPARTMENTS CdaEpicrisisNewbornDepartments
		{
			get { return (CDA_EPICRISIS_NEWBORN_DEPARTMENTS)Fields[pCdaEpicrisisNewbornDepartments].Value; }
			set { Fields[pCdaEpicrisisNewbornDepartments].Value = value; }
		}

		public DIVISION Division
		{
			get { return (DIVISION)Fields[pDivision].Value; }
			set { Fields[pDivision].Value = value; }
		}

		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		public EHR.Entities.EHR_RUS_H10OAVSRR4 EhrRusH10OAVSRR4
		{
			get { return (EHR.Entities.EHR_RUS_H10OAVSRR4)Fields[pEhrRusH10OAVSRR4].Value; }
			set { Fields[pEhrRusH10OAVSRR4].Value = value; }
		}

		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
		}

		public EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308
		{
			get { return (EHR.Entities.EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value; }
			set { Fields[pEhrRusMkb308].Value = value; }
		}

		/// <summary>
		/// There is only a getter, so callers read and set the date through the returned field
		/// object.
		/// </summary>
		public DateTimeField DateOfSet
		{
			get { return (DateTimeField)Fields[aDateOfSet]; }
		}

		public DateTimeField DateOfDischarge
		{
			get { return (DateTimeField)Fields[aDateOfDischarge]; }
		}

		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}

		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}

		/// <summary>
		/// The list is untyped here, so code that reads it casts each child itself.
		/// </summary>
		public ChildList VimisBedProfileReceiptss
		{
			get { return (ChildList)Fields[cVimisBedProfileReceiptss]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Without an apartment the call goes to BaseObject.GetInstance, otherwise to the
		/// apartment's. A call with no arguments or with a bool binds to this overload, not to the
		/// key one.
		/// </summary>
		public static VIMIS_PATIENT_STAYING_HOSPITALISATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_PATIENT_STAYING_HOSPITALISATION)BaseObject.GetInstance(_Entity, isNew) : (VIMIS_PATIENT_STAYING_HOSPITALISATION)apartment.GetInstance(_Entity, isNew);
		}

		public static VIMIS_PATIENT_STAYING_HOSPITALISATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The cast throws InvalidCastException if the lookup returns an object of another
			// class.
			return apartment == null ? (VIMIS_PATIENT_STAYING_HOSPITALISATION)BaseObject.GetInstance(_Entity, primaryKey) : (VIMIS_PATIENT_STAYING_HOSPITALISATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// There is one step per name constant, each prefixed sia, sip or sic after the constant's
		/// own a, p or c, for paths in the style of new Path(VISIT.sipPost, RESOURCE.sipDivision).
		/// </summary>
		public static readonly StepString siaVimisPatientStayingHospitalisationID = new StepString(aVimisPatientStayingHospitalisationID);
		public static readonly StepString sipVimisSectionEpicrisisDepartments = new StepString(pVimisSectionEpicrisisDepartments);
		public static readonly StepString sipCdaEpicrisisNewbornDepartments = new StepString(pCdaEpicrisisNewbornDepartments);
		public static readonly StepString sipDivision = new StepString(pDivision);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipEhrRusH10OAVSRR4 = new StepString(pEhrRusH10OAVSRR4);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		public static readonly StepString sipEhrRusMkb308 = new StepString(pEhrRusMkb308);
		public static readonly StepString siaDateOfSet = new StepString(aDateOfSet);
		public static readonly StepString siaDateOfDischarge = new StepString(aDateOfDischarge);
		public static readonly StepString siaMkbCode = new StepString(aMkbCode);
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		public static readonly StepString sicVimisBedProfileReceiptss = new StepString(cVimisBedProfileReceiptss);
		#endregion
	}
}
