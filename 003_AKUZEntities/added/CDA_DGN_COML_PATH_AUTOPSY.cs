/*
 * Exposes one persisted AKUZ record as typed properties over the base class's Fields collection,
 * which is indexed by the name constants declared first. Plain attributes (a-prefix) return the
 * field object itself, so callers read and write through that field. References (p-prefix) are
 * read and assigned as whole entity objects through the field's Value. Instances come from the two
 * static GetInstance overloads, which use the given apartment and otherwise BaseObject. The
 * KernelGetObject overrides let the base create further objects of this exact class.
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
	public class CDA_DGN_COML_PATH_AUTOPSY : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Fields is looked up by these exact strings, and the properties and StepString fields
		/// below reuse the constants, so each key's text lives in one place.
		/// </summary>
		public const string aCdaDgnComlPathAutopsyID = "CdaDgnComlPathAutopsyID";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string pCdaSectionDgnPathAutopsy = "CdaSectionDgnPathAutopsy";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_DGN_COML_PATH_AUTOPSY";
		/// <summary>
		/// _Entity, not ObjectDescription, is the entity name that the public constructor and both
		/// GetInstance overloads pass on.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DGN_COML_PATH_AUTOPSY";
		#endregion

		#region Constructors
		public CDA_DGN_COML_PATH_AUTOPSY() : base(_Entity)
		{
		}

		protected CDA_DGN_COML_PATH_AUTOPSY(string DataName) : base(DataName)
		{
		}

		protected CDA_DGN_COML_PATH_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that only forwards to the base, so whatever state comes back
		/// is what the base reads from info.
		/// </summary>
		protected CDA_DGN_COML_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_COML_PATH_AUTOPSY(od, apartment, pkValue);
		}

		/// <summary>
		/// Makes a blank object of this same class under this instance's DataName. That is _Entity
		/// unless the object was built through the protected string constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_COML_PATH_AUTOPSY(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDgnComlPathAutopsyID
		{
			get { return (GuidField)Fields[aCdaDgnComlPathAutopsyID]; }
		}

		/// <summary>
		/// A null Value comes back as null, because casting a null reference succeeds; a Value of
		/// another type throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get { return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_DGN_PATH_AUTOPSY.CdaDgnComlPathAutopsys, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_DGN_PATH_AUTOPSY CdaSectionDgnPathAutopsy
		{
			get { return (CDA_SECTION_DGN_PATH_AUTOPSY)Fields[pCdaSectionDgnPathAutopsy].Value; }
			set { Fields[pCdaSectionDgnPathAutopsy].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() with no arguments binds here with isNew true, because the primaryKey
		/// overload has no default for its first parameter. Passing an apartment sends the request
		/// to that apartment instead of BaseObject.
		/// </summary>
		public static CDA_DGN_COML_PATH_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_COML_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew) : (CDA_DGN_COML_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A Guid key, for example, picks this overload because it does not convert to bool. The
		/// cast throws if the returned object is not this class.
		/// </summary>
		public static CDA_DGN_COML_PATH_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_COML_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DGN_COML_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaDgnComlPathAutopsyID = new StepString(aCdaDgnComlPathAutopsyID);
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
		public static readonly StepString sipCdaSectionDgnPathAutopsy = new StepString(pCdaSectionDgnPathAutopsy);
		#endregion

		#region Attributes the client forms use
		public const string aMkbDesc = "MkbDesc";
		/// <summary>
		/// Uses the same field types as above, written with global:: qualification; like the other
		/// plain attributes, it returns the field object itself.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField MkbDesc
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMkbDesc]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMkbDesc = new global::PriteTra.Expression.StepString(aMkbDesc);

		public const string aDiagnosisDateTime = "DiagnosisDateTime";
		public global::PriteTra.Common.Fields.DateTimeField DiagnosisDateTime
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDiagnosisDateTime]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDiagnosisDateTime = new global::PriteTra.Expression.StepString(aDiagnosisDateTime);

		public const string aClinicalDiagnosis = "ClinicalDiagnosis";
		public global::PriteTra.Common.Fields.StringField ClinicalDiagnosis
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aClinicalDiagnosis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaClinicalDiagnosis = new global::PriteTra.Expression.StepString(aClinicalDiagnosis);

		public const string aMkbCode = "MkbCode";
		public global::PriteTra.Common.Fields.StringField MkbCode
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMkbCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMkbCode = new global::PriteTra.Expression.StepString(aMkbCode);
		#endregion
	}
}
