/*
 * Declares a serializable data object registered under the entity name "AKUZ.PRG_PATHOLOGY". It
 * holds a GUID ID, a reading number and date, a call mark, and four references to other entity
 * objects. Typed properties read their values from the inherited Fields collection using the
 * string keys declared at the top, so each key must match a field the object holds. Instances come
 * from the static GetInstance overloads, either new or loaded by primary key, from the default
 * source or from a given Apartment. The KernelGetObject overrides and protected constructors give
 * the base class hooks that return objects of this exact type.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;

	[Serializable]
	public class PRG_PATHOLOGY : AKUZDataObject
	{
		/// <summary>
		/// Keys passed to the Fields indexer by the getters below. The StepString copies further
		/// down repeat the same text as separate literals, so a change here must be made there too.
		/// </summary>
		public const string aPrgPathologyID = "PrgPathologyID";
		public const string aReadingNumber = "ReadingNumber";
		public const string aReadingDate = "ReadingDate";
		public const string aCallMark = "CallMark";

		public const string pPrgDiagnostics = "PrgDiagnostics";
		public const string pPost = "Post";
		public const string pPrgSkialogy = "PrgSkialogy";
		public const string pPrgLocalization = "PrgLocalization";

		/// <summary>
		/// StepString forms of the same names, built once when the type is initialised and shared
		/// by every instance.
		/// </summary>
		public readonly static StepString siaPrgPathologyID = new StepString("PrgPathologyID");
		public readonly static StepString siaReadingNumber = new StepString("ReadingNumber");
		public readonly static StepString siaReadingDate = new StepString("ReadingDate");
		public readonly static StepString siaCallMark = new StepString("CallMark");

		public readonly static StepString sipPrgDiagnostics = new StepString("PrgDiagnostics");
		public readonly static StepString sipPost = new StepString("Post");
		public readonly static StepString sipPrgSkialogy = new StepString("PrgSkialogy");
		public readonly static StepString sipPrgLocalization = new StepString("PrgLocalization");

		public const string ObjectDescription = "Патологии";

		#region Constructors
		/// <summary>
		/// Passes the entity name to the base; this literal must stay equal to _Entity, which
		/// GetInstance uses.
		/// </summary>
		public PRG_PATHOLOGY() : base("AKUZ.PRG_PATHOLOGY")
		{

		}

		protected PRG_PATHOLOGY(string DataName) : base(DataName)
		{

		}

		protected PRG_PATHOLOGY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		/// <summary>
		/// Deserialization constructor; it restores nothing of its own and leaves all state to the
		/// base.
		/// </summary>
		protected PRG_PATHOLOGY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Abstract rules

		/// <summary>
		/// Factory override that returns a fresh PRG_PATHOLOGY for the given description, apartment
		/// and key, so objects made through this hook have this concrete type rather than the base
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PRG_PATHOLOGY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PRG_PATHOLOGY(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Each getter casts the field stored under its key, so a field of another type under that
		/// key throws InvalidCastException at the cast.
		/// </summary>
		public GuidField PrgPathologyID
		{
			get { return ((GuidField)Fields[aPrgPathologyID]); }
		}
		public IntField ReadingNumber
		{
			get { return ((IntField)Fields[aReadingNumber]); }
		}
		public DateTimeField ReadingDate
		{
			get { return ((DateTimeField)Fields[aReadingDate]); }
		}
		public BoolField CallMark
		{
			get { return ((BoolField)Fields[aCallMark]); }
		}
		#endregion

		#region Pointers
		/// <summary>
		/// Pointer getters cast the field's Value to the target entity. A null Value comes back as
		/// null, while an object of another type throws InvalidCastException; setters write
		/// straight into Value.
		/// </summary>
		public PRG_DIAGNOSTICS PrgDiagnostics
		{
			get { return ((PRG_DIAGNOSTICS)Fields[pPrgDiagnostics].Value); }
			set { Fields[pPrgDiagnostics].Value = value; }
		}
		public POST Post
		{
			get { return ((POST)Fields[pPost].Value); }
			set { Fields[pPost].Value = value; }
		}
		public PRG_SKIALOGY PrgSkialogy
		{
			get { return ((PRG_SKIALOGY)Fields[pPrgSkialogy].Value); }
			set { Fields[pPrgSkialogy].Value = value; }
		}
		public PRG_LOCALIZATION PrgLocalization
		{
			get { return ((PRG_LOCALIZATION)Fields[pPrgLocalization].Value); }
			set { Fields[pPrgLocalization].Value = value; }
		}
		#endregion

		public new const string _Entity = "AKUZ.PRG_PATHOLOGY";

		/// <summary>
		/// With no apartment, the inherited static GetInstance is called with _Entity; otherwise
		/// the apartment supplies the object. The result is cast, so it must be a PRG_PATHOLOGY.
		/// </summary>
		public new static PRG_PATHOLOGY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PRG_PATHOLOGY)GetInstance(_Entity, isNew);
			else
				return (PRG_PATHOLOGY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as above, but it looks the object up by primary key instead of creating
		/// one.
		/// </summary>
		public new static PRG_PATHOLOGY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PRG_PATHOLOGY)GetInstance(_Entity, primaryKey);
			else
				return (PRG_PATHOLOGY)apartment.GetInstance(_Entity, primaryKey);
		}


	}

}
