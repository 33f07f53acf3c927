/*
 * Typed wrapper for AKUZ.VIMIS_OKS_SURGICAL_TREATMENT. It ties a VIMIS_DIAG_CLARIFICATION_OKS,
 * read and written through its field's Value, to an execution date-time and a free-text doctor
 * description, both handed out as field objects. Instances are obtained through the GetInstance
 * overloads, through an Apartment when one is given. The KernelGetObject overrides keep
 * base-created objects of this class, and the StepString statics repeat each attribute name for
 * expressions.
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
	public class VIMIS_OKS_SURGICAL_TREATMENT : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The strings are the Fields keys. The p constant names a reference read through Value,
		/// and the a constants name fields returned whole.
		/// </summary>
		public const string aVimisOksSurgicalTreatmentID = "VimisOksSurgicalTreatmentID";
		public const string pVimisDiagClarificationOks = "VimisDiagClarificationOks";
		public const string aExecutionDateTime = "ExecutionDateTime";
		public const string aDoctorDescription = "DoctorDescription";
		#endregion

		#region Object description
		public const string ObjectDescription = "VIMIS_OKS_SURGICAL_TREATMENT";
		public const string _Entity = "AKUZ.VIMIS_OKS_SURGICAL_TREATMENT";
		#endregion

		#region Constructors
		public VIMIS_OKS_SURGICAL_TREATMENT() : base(_Entity)
		{
		}

		protected VIMIS_OKS_SURGICAL_TREATMENT(string DataName) : base(DataName)
		{
		}

		protected VIMIS_OKS_SURGICAL_TREATMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VIMIS_OKS_SURGICAL_TREATMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Creates this class through the protected constructor, so base-built objects pass the
		/// casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VIMIS_OKS_SURGICAL_TREATMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_OKS_SURGICAL_TREATMENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField VimisOksSurgicalTreatmentID
		{
			get { return (GuidField)Fields[aVimisOksSurgicalTreatmentID]; }
		}

		/// <summary>
		/// Returns null when the field is empty and throws InvalidCastException for a stored object
		/// of another type. The setter writes the given object into Value.
		/// </summary>
		public VIMIS_DIAG_CLARIFICATION_OKS VimisDiagClarificationOks
		{
			get { return (VIMIS_DIAG_CLARIFICATION_OKS)Fields[pVimisDiagClarificationOks].Value; }
			set { Fields[pVimisDiagClarificationOks].Value = value; }
		}

		/// <summary>
		/// The DateTimeField itself is returned, so callers read or set the execution time through
		/// the field rather than through a DateTime.
		/// </summary>
		public DateTimeField ExecutionDateTime
		{
			get { return (DateTimeField)Fields[aExecutionDateTime]; }
		}

		/// <summary>
		/// Returned as a StringField object, in the same way as ExecutionDateTime.
		/// </summary>
		public StringField DoctorDescription
		{
			get { return (StringField)Fields[aDoctorDescription]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Goes through the apartment if one is passed, otherwise through BaseObject.GetInstance,
		/// and casts the result to this class.
		/// </summary>
		public static VIMIS_OKS_SURGICAL_TREATMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_OKS_SURGICAL_TREATMENT)BaseObject.GetInstance(_Entity, isNew) : (VIMIS_OKS_SURGICAL_TREATMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key lookup along the same two paths. The cast throws if the returned object is of
		/// another class.
		/// </summary>
		public static VIMIS_OKS_SURGICAL_TREATMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_OKS_SURGICAL_TREATMENT)BaseObject.GetInstance(_Entity, primaryKey) : (VIMIS_OKS_SURGICAL_TREATMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the name constants, so each expression step and property lookup share one
		/// attribute name.
		/// </summary>
		public static readonly StepString siaVimisOksSurgicalTreatmentID = new StepString(aVimisOksSurgicalTreatmentID);
		public static readonly StepString sipVimisDiagClarificationOks = new StepString(pVimisDiagClarificationOks);
		public static readonly StepString siaExecutionDateTime = new StepString(aExecutionDateTime);
		public static readonly StepString siaDoctorDescription = new StepString(aDoctorDescription);
		#endregion
	}
}
