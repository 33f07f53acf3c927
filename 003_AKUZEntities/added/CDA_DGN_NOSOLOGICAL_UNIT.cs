/*
 * Maps one diagnosis record onto a name-keyed Fields collection. Each name constant keys one
 * entry, and the property with the same name casts that entry to a typed field or a ChildList, or
 * casts and sets the entry's Value as a referenced object. The static GetInstance overloads get
 * instances under _Entity, either from a given Apartment or from BaseObject, and the
 * KernelGetObject overrides let base code create this concrete type. The StepString statics wrap
 * the same name strings, one per constant. Five static lists of exact MKB code strings, shared by
 * every caller, sort codes into the neurology list and four cardiology contexts.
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
	/// [Serializable] together with the SerializationInfo constructor lets a runtime formatter
	/// rebuild the object, with all state passing through base(info, context).
	/// </summary>
	[Serializable]
	public class CDA_DGN_NOSOLOGICAL_UNIT : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant is the Fields key for the property of the same name, and the matching
		/// StepString is built from it, so editing one string changes both the property's lookup
		/// and its step.
		/// </summary>
		public const string aCdaDgnNosologicalUnitID = "CdaDgnNosologicalUnitID";
		public const string aMkbCode = "MkbCode";
		public const string pCdaSectionDgnMedicinalPrescriptions = "CdaSectionDgnMedicinalPrescriptions";
		/// <summary>
		/// Only this name's property returns the Fields entry itself, as a ChildList, rather than
		/// the entry's Value.
		/// </summary>
		public const string cCdaNosologicalUnitHtz230Links = "CdaNosologicalUnitHtz230Links";
		public const string lCdaDgnCardiology = "CdaDgnCardiology";
		public const string lCdaDgnNeurology = "CdaDgnNeurology";
		public const string lDgnClarificationOnko = "DgnClarificationOnko";
		public const string lDgnObstetricsAndGynecology = "DgnObstetricsAndGynecology";
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		public const string pEhrRusKkcvc7gl7o = "EhrRusKkcvc7gl7o";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string pEhrRusPrk237 = "EhrRusPrk237";
		public const string pCdaConsiliumDgn = "CdaConsiliumDgn";
		#endregion

		#region Object description
		/// <summary>
		/// Display text only: _Entity, not this string, is what the constructors and GetInstance
		/// pass on.
		/// </summary>
		public const string ObjectDescription = "Справочник '4.1.7 Группированный справочник диагнозов по МКБ'";
		public const string _Entity = "AKUZ.CDA_DGN_NOSOLOGICAL_UNIT";
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new object of the entity named by _Entity.
		/// </summary>
		public CDA_DGN_NOSOLOGICAL_UNIT() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets KernelGetObject() build a sibling under an existing DataName instead of _Entity.
		/// </summary>
		protected CDA_DGN_NOSOLOGICAL_UNIT(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Builds an object tied to a description, an Apartment and a primary key value, and is
		/// reached through the matching KernelGetObject override.
		/// </summary>
		protected CDA_DGN_NOSOLOGICAL_UNIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; nothing is read here, and the base restores the fields from
		/// info.
		/// </summary>
		protected CDA_DGN_NOSOLOGICAL_UNIT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning this concrete type means objects created through the override are
		/// CDA_DGN_NOSOLOGICAL_UNIT instances, so the casts in GetInstance and in other code
		/// succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_NOSOLOGICAL_UNIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName rather than _Entity, so the new object carries the
			// same name as the one it was made from.
			return new CDA_DGN_NOSOLOGICAL_UNIT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDgnNosologicalUnitID
		{
			// The explicit cast throws InvalidCastException if the entry is not a GuidField. It
			// hands back the field object itself, so callers read and write the value through it.
			get { return (GuidField)Fields[aCdaDgnNosologicalUnitID]; }
		}

		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}

		public CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS CdaSectionDgnMedicinalPrescriptions
		{
			// Casting Value yields null when nothing is set and throws InvalidCastException when
			// it holds another type. The setter stores whatever reference it gets, null included.
			get { return (CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS)Fields[pCdaSectionDgnMedicinalPrescriptions].Value; }
			set { Fields[pCdaSectionDgnMedicinalPrescriptions].Value = value; }
		}

		public ChildList CdaNosologicalUnitHtz230Links
		{
			// Items are reached through the returned ChildList; there is no setter, so the list
			// object itself cannot be replaced through this property.
			get { return (ChildList)Fields[cCdaNosologicalUnitHtz230Links]; }
		}

		public CDA_DGN_CARDIOLOGY CdaDgnCardiology
		{
			get { return (CDA_DGN_CARDIOLOGY)Fields[lCdaDgnCardiology].Value; }
			set { Fields[lCdaDgnCardiology].Value = value; }
		}

		public CDA_DGN_NEUROLOGY CdaDgnNeurology
		{
			get { return (CDA_DGN_NEUROLOGY)Fields[lCdaDgnNeurology].Value; }
			set { Fields[lCdaDgnNeurology].Value = value; }
		}

		public DGN_CLARIFICATION_ONKO DgnClarificationOnko
		{
			get { return (DGN_CLARIFICATION_ONKO)Fields[lDgnClarificationOnko].Value; }
			set { Fields[lDgnClarificationOnko].Value = value; }
		}

		public DGN_OBSTETRICS_AND_GYNECOLOGY DgnObstetricsAndGynecology
		{
			get { return (DGN_OBSTETRICS_AND_GYNECOLOGY)Fields[lDgnObstetricsAndGynecology].Value; }
			set { Fields[lDgnObstetricsAndGynecology].Value = value; }
		}

		/// <summary>
		/// The EHR.Entities types are written out in full because that namespace is not in the
		/// usings.
		/// </summary>
		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
		}

		public EHR.Entities.EHR_RUS_KKCVC7GL7O EhrRusKkcvc7gl7o
		{
			get { return (EHR.Entities.EHR_RUS_KKCVC7GL7O)Fields[pEhrRusKkcvc7gl7o].Value; }
			set { Fields[pEhrRusKkcvc7gl7o].Value = value; }
		}

		public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get { return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}

		public EHR.Entities.EHR_RUS_PRK237 EhrRusPrk237
		{
			get { return (EHR.Entities.EHR_RUS_PRK237)Fields[pEhrRusPrk237].Value; }
			set { Fields[pEhrRusPrk237].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_CONSILIUM_DGN.CdaDgnNosologicalUnits, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_CONSILIUM_DGN CdaConsiliumDgn
		{
			get { return (CDA_CONSILIUM_DGN)Fields[pCdaConsiliumDgn].Value; }
			set { Fields[pCdaConsiliumDgn].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment sends the request to BaseObject.GetInstance, otherwise to that
		/// Apartment, and the result is cast to this type. GetInstance() with no arguments means
		/// isNew = true.
		/// </summary>
		public static CDA_DGN_NOSOLOGICAL_UNIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_NOSOLOGICAL_UNIT)BaseObject.GetInstance(_Entity, isNew) : (CDA_DGN_NOSOLOGICAL_UNIT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Overloads are chosen at compile time: GetInstance(someGuid) lands here, while a bool
		/// argument picks the isNew overload, so a key held in a bool variable reaches this one
		/// only if typed as object.
		/// </summary>
		public static CDA_DGN_NOSOLOGICAL_UNIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_NOSOLOGICAL_UNIT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DGN_NOSOLOGICAL_UNIT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per name constant, each built from that constant's string.
		/// </summary>
		public static readonly StepString siaCdaDgnNosologicalUnitID = new StepString(aCdaDgnNosologicalUnitID);
		public static readonly StepString siaMkbCode = new StepString(aMkbCode);
		public static readonly StepString sipCdaSectionDgnMedicinalPrescriptions = new StepString(pCdaSectionDgnMedicinalPrescriptions);
		public static readonly StepString sicCdaNosologicalUnitHtz230Links = new StepString(cCdaNosologicalUnitHtz230Links);
		public static readonly StepString silCdaDgnCardiology = new StepString(lCdaDgnCardiology);
		public static readonly StepString silCdaDgnNeurology = new StepString(lCdaDgnNeurology);
		public static readonly StepString silDgnClarificationOnko = new StepString(lDgnClarificationOnko);
		public static readonly StepString silDgnObstetricsAndGynecology = new StepString(lDgnObstetricsAndGynecology);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		public static readonly StepString sipEhrRusKkcvc7gl7o = new StepString(pEhrRusKkcvc7gl7o);
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
		public static readonly StepString sipEhrRusPrk237 = new StepString(pEhrRusPrk237);
		public static readonly StepString sipCdaConsiliumDgn = new StepString(pCdaConsiliumDgn);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The key string is "MkbDesc", while the comorbidity and complication classes use
		/// "MKBDesc" and "MKBCode", which differ in case. These constants therefore cannot be
		/// swapped between the classes.
		/// </summary>
		public const string aMkbDesc = "MkbDesc";
		public global::PriteTra.Common.Fields.StringField MkbDesc
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMkbDesc]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMkbDesc = new global::PriteTra.Expression.StepString(aMkbDesc);

		/// <summary>
		/// DiagnosisDate and FirstClinicalSymptomsDate are DateTimeFields, and ClinicalDiagnosis,
		/// like MkbDesc, is a StringField. Each is keyed only by its own constant.
		/// </summary>
		public const string aDiagnosisDate = "DiagnosisDate";
		public global::PriteTra.Common.Fields.DateTimeField DiagnosisDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDiagnosisDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDiagnosisDate = new global::PriteTra.Expression.StepString(aDiagnosisDate);

		public const string aFirstClinicalSymptomsDate = "FirstClinicalSymptomsDate";
		public global::PriteTra.Common.Fields.DateTimeField FirstClinicalSymptomsDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aFirstClinicalSymptomsDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFirstClinicalSymptomsDate = new global::PriteTra.Expression.StepString(aFirstClinicalSymptomsDate);

		public const string aClinicalDiagnosis = "ClinicalDiagnosis";
		public global::PriteTra.Common.Fields.StringField ClinicalDiagnosis
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aClinicalDiagnosis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaClinicalDiagnosis = new global::PriteTra.Expression.StepString(aClinicalDiagnosis);
		// Bound to form controls (the control kind gives the type).
		public const string aFirstTimeDiagnosis = "FirstTimeDiagnosis";
		public global::PriteTra.Common.Fields.DateTimeField FirstTimeDiagnosis
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aFirstTimeDiagnosis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFirstTimeDiagnosis = new global::PriteTra.Expression.StepString(aFirstTimeDiagnosis);
		#endregion

		#region MKB code lists that open a clarification form (CdaDgnNosologicalUnitForm)
		/// <summary>ОНМК (stroke) codes: open the neurology clarification. The list of VimisInnerDiagnosisForm(New).</summary>
		public static readonly System.Collections.Generic.List<string> _onmkDiagnosis = new System.Collections.Generic.List<string>()
		{
			"I60.0", "I60.1", "I60.2", "I60.3", "I60.4", "I60.5", "I60.6", "I60.7", "I60.8", "I60.9",
			"I61.0", "I61.1", "I61.2", "I61.3", "I61.4", "I61.5", "I61.6", "I61.8", "I61.9",
			"I62.0", "I62.1", "I62.9",
			"I63.0", "I63.1", "I63.2", "I63.3", "I63.4", "I63.5", "I63.6", "I63.8", "I63.9",
			"I64",
			"I69", "I69.0", "I69.1", "I69.2", "I69.3", "I69.4", "I69.8",
			"G45.0", "G45.1", "G45.2", "G45.3", "G45.4", "G45.8", "G45.9",
			"G46.0", "G46.1", "G46.2", "G46.3", "G46.4", "G46.5", "G46.6", "G46.7", "G46.8"
		};

		/// <summary>ОКС (acute coronary syndrome) codes: the cardiology clarification, context 0. The list of VimisInnerDiagnosisForm(New).</summary>
		public static readonly System.Collections.Generic.List<string> _oksDiagnosis = new System.Collections.Generic.List<string>()
		{
			"I20.0",
			"I21.0", "I21.1", "I21.2", "I21.3", "I21.4", "I21.9",
			"I22.0", "I22.1", "I22.8", "I22.9",
			"I24.0", "I24.8", "I24.9"
		};

		/// <summary>Angina pectoris codes (context 1): the I20 codes of the cardiology protocol list of AmbulanceMedicalExaminationForm (I20.0 is in _oksDiagnosis).</summary>
		public static readonly System.Collections.Generic.List<string> _oksDiagnosisAnginaPectoris = new System.Collections.Generic.List<string>()
		{
			"I20.1", "I20.8", "I20.9"
		};

		/// <summary>Atrial fibrillation codes (context 2): the I48 codes of the same list.</summary>
		public static readonly System.Collections.Generic.List<string> _oksDiagnosisFibrillation = new System.Collections.Generic.List<string>()
		{
			"I48.0", "I48.1", "I48.2", "I48.9"
		};

		/// <summary>Heart failure codes (context 3): the I50 codes of the same list.</summary>
		public static readonly System.Collections.Generic.List<string> _oksDiagnosisHeartFailure = new System.Collections.Generic.List<string>()
		{
			"I50.0", "I50.1", "I50.9"
		};
		#endregion
	}
}
