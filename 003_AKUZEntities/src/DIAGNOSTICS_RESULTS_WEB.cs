/*
 * Typed view over one diagnostic result record. Six named fields are read through casts of the
 * Fields entries, and ResponseWeb links the record to a RESPONSE_WEB parent, whose class declares
 * a DiagnosticsResultsWebs child list. Callers create or load records through the two GetInstance
 * overloads, and the StepString members repeat the field and parent names.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// DiagnosticsResultsWeb
	/// </summary>
	[Serializable]
	public class DIAGNOSTICS_RESULTS_WEB : AKUZDataObject
	{
		public const string aDiagnosticsResultsWebID = "DiagnosticsResultsWebID";
		public const string aEventDate = "EventDate";
		public const string aPostingDate = "PostingDate";
		public const string aName = "Name";
		public const string aResult = "Result";
		public const string aResearchKind = "ResearchKind";

		public const string pResponseWeb = "ResponseWeb";

		public const string ObjectDescription = "DiagnosticsResultsWeb";
		public const string _Entity = "AKUZ.DIAGNOSTICS_RESULTS_WEB";

		#region Basic Part

		public DIAGNOSTICS_RESULTS_WEB()
			: base("AKUZ.DIAGNOSTICS_RESULTS_WEB")
		{
		}

		protected DIAGNOSTICS_RESULTS_WEB(string DataName)
			: base(DataName)
		{
		}

		protected DIAGNOSTICS_RESULTS_WEB(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected DIAGNOSTICS_RESULTS_WEB(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DIAGNOSTICS_RESULTS_WEB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DIAGNOSTICS_RESULTS_WEB(DataName);
		}
		#endregion


		#region Fields

		public PriteTra.Common.Fields.GuidField DiagnosticsResultsWebID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aDiagnosticsResultsWebID]; }
		}

		/// <summary>
		/// Both dates here are StringField, not DateTimeField as MONITORING.RecordDate is, so they
		/// hold text, and any parsing or ordering by date happens in the caller.
		/// </summary>
		public PriteTra.Common.Fields.StringField EventDate
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aEventDate]; }
		}

		public PriteTra.Common.Fields.StringField PostingDate
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aPostingDate]; }
		}

		public PriteTra.Common.Fields.StringField Name
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aName]; }
		}

		public PriteTra.Common.Fields.StringField Result
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aResult]; }
		}

		public PriteTra.Common.Fields.IntField ResearchKind
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aResearchKind]; }
		}
		#endregion

		#region Parents

		public RESPONSE_WEB ResponseWeb
		{
			get { return (RESPONSE_WEB)Fields[pResponseWeb].Value; }
			set { Fields[pResponseWeb].Value = value; }
		}

		#endregion

		#region Children

		#endregion

		#region Selectors

		/// <summary>
		/// Creation overload. A call with no arguments, or with only a bool, binds here rather than
		/// to the primaryKey overload, because bool matches exactly while object needs boxing; for
		/// example, GetInstance(false) passes isNew as false and is never a key of false.
		/// </summary>
		public static new DIAGNOSTICS_RESULTS_WEB GetInstance(
			bool isNew = true,
			Apartment apartment = null
		)
		{
			// A null apartment sends the request to the static BaseObject.GetInstance; otherwise
			// the given Apartment handles it. Either result is cast, which throws
			// InvalidCastException if the returned object is of another type.
			if (apartment == null)
				return (DIAGNOSTICS_RESULTS_WEB)BaseObject.GetInstance(_Entity, isNew);
			else
				return (DIAGNOSTICS_RESULTS_WEB)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Lookup overload: any argument that is not a bool, such as a Guid, binds here and passes
		/// unchanged as primaryKey.
		/// </summary>
		public static new DIAGNOSTICS_RESULTS_WEB GetInstance(
			object primaryKey,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (DIAGNOSTICS_RESULTS_WEB)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (DIAGNOSTICS_RESULTS_WEB)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepItems

		/// <summary>
		/// StepString forms of the same names, one for each constant above, including the parent;
		/// they take their text from the constants, so renaming a constant updates both.
		/// </summary>
		public static readonly StepString siaDiagnosticsResultsWebID = new StepString(aDiagnosticsResultsWebID);

		public static readonly StepString siaEventDate = new StepString(aEventDate);

		public static readonly StepString siaPostingDate = new StepString(aPostingDate);

		public static readonly StepString siaName = new StepString(aName);

		public static readonly StepString siaResult = new StepString(aResult);

		public static readonly StepString siaResearchKind = new StepString(aResearchKind);

		public static readonly StepString sipResponseWeb = new StepString(pResponseWeb);
		#endregion
	}
}
