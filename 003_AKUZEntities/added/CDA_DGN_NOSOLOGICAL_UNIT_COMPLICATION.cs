/*
 * Maps one complication record onto name-keyed Fields entries, with the same members as the
 * comorbidity class under different entity and ID names. It holds a Guid ID field, a referenced
 * EHR_RUS_MK291QG5LN object, and a link to the owning CDA_CODING_DOCUMENT_MEDICAL_HELP, whose
 * complication collection refers back through it. GetInstance gets objects through an Apartment or
 * BaseObject under _Entity, and the KernelGetObject overrides make sure those objects are this
 * class. The client-form strings use the keys "MKBDesc" and "MKBCode".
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
	/// The SerializationInfo constructor leaves all restoring to the base.
	/// </summary>
	[Serializable]
	public class CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The ID key differs from the comorbidity class's, while the two reference keys are the
		/// same strings there.
		/// </summary>
		public const string aCdaDgnNosologicalUnitComplicationID = "CdaDgnNosologicalUnitComplicationID";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string pCdaCodingDocumentMedicalHelp = "CdaCodingDocumentMedicalHelp";
		#endregion

		#region Object description
		/// <summary>
		/// Display text only; _Entity is the name that selects the entity.
		/// </summary>
		public const string ObjectDescription = "CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION";
		public const string _Entity = "AKUZ.CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION";
		#endregion

		#region Constructors
		public CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION() : base(_Entity)
		{
		}

		protected CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION(string DataName) : base(DataName)
		{
		}

		protected CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning this type keeps the cast in GetInstance from failing.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, not _Entity, for the new object.
			return new CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDgnNosologicalUnitComplicationID
		{
			// The explicit cast fails with InvalidCastException on an entry of any other field
			// type.
			get { return (GuidField)Fields[aCdaDgnNosologicalUnitComplicationID]; }
		}

		public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get { return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
			// A null Value reads back as null; any other type in Value makes the getter throw
			// InvalidCastException.
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_CODING_DOCUMENT_MEDICAL_HELP.CdaDgnNosologicalUnitComplications, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_CODING_DOCUMENT_MEDICAL_HELP CdaCodingDocumentMedicalHelp
		{
			get { return (CDA_CODING_DOCUMENT_MEDICAL_HELP)Fields[pCdaCodingDocumentMedicalHelp].Value; }
			set { Fields[pCdaCodingDocumentMedicalHelp].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With apartment null, BaseObject.GetInstance answers; otherwise the Apartment does. The
		/// default call asks for a new object.
		/// </summary>
		public static CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION)BaseObject.GetInstance(_Entity, isNew) : (CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A non-bool primary key, for example a Guid, selects this overload.
		/// </summary>
		public static CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaDgnNosologicalUnitComplicationID = new StepString(aCdaDgnNosologicalUnitComplicationID);
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
		public static readonly StepString sipCdaCodingDocumentMedicalHelp = new StepString(pCdaCodingDocumentMedicalHelp);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Keys are "MKBDesc" and "MKBCode", upper-case MKB, which is the same spelling as the
		/// comorbidity class but not as CDA_DGN_NOSOLOGICAL_UNIT.
		/// </summary>
		public const string aMKBDesc = "MKBDesc";
		public global::PriteTra.Common.Fields.StringField MKBDesc
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMKBDesc]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMKBDesc = new global::PriteTra.Expression.StepString(aMKBDesc);

		public const string aMKBCode = "MKBCode";
		public global::PriteTra.Common.Fields.StringField MKBCode
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMKBCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMKBCode = new global::PriteTra.Expression.StepString(aMKBCode);
		#endregion
	}
}
