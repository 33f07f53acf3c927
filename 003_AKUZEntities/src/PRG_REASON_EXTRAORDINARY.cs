/*
 * Declares the serializable data object "AKUZ.PRG_REASON_EXTRAORDINARY": a GUID ID plus three
 * string fields for a code, a full name and a short name. Property getters fetch typed fields from
 * the inherited Fields collection by the key constants. The static GetInstance overloads return a
 * new or key-loaded instance from the default source or from a supplied Apartment, cast to this
 * type.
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
	public class PRG_REASON_EXTRAORDINARY : AKUZDataObject
	{
		/// <summary>
		/// Keys for the Fields indexer; the StepString copies below repeat these literals and must
		/// be kept in step.
		/// </summary>
		public const string aPrgReasonExtraordinaryID = "PrgReasonExtraordinaryID";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string aNameShort = "NameShort";

		public readonly static StepString siaPrgReasonExtraordinaryID = new StepString("PrgReasonExtraordinaryID");
		public readonly static StepString siaCode = new StepString("Code");
		public readonly static StepString siaName = new StepString("Name");
		public readonly static StepString siaNameShort = new StepString("NameShort");

		/// <summary>
		/// Description text for the object, held as a compile-time constant so it can be read
		/// without an instance.
		/// </summary>
		public const string ObjectDescription = "Причины внеочередного проведения  флюорографии";

		#region Constructors
		public PRG_REASON_EXTRAORDINARY() : base("AKUZ.PRG_REASON_EXTRAORDINARY")
		{

		}

		/// <summary>
		/// Used by KernelGetObject() to give a new object the current DataName; derived types can
		/// also pass a name of their own.
		/// </summary>
		protected PRG_REASON_EXTRAORDINARY(string DataName) : base(DataName)
		{

		}

		protected PRG_REASON_EXTRAORDINARY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected PRG_REASON_EXTRAORDINARY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Abstract rules

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PRG_REASON_EXTRAORDINARY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PRG_REASON_EXTRAORDINARY(DataName);
		}
		#endregion

		#region Fields
		public GuidField PrgReasonExtraordinaryID
		{
			get { return ((GuidField)Fields[aPrgReasonExtraordinaryID]); }
		}
		/// <summary>
		/// Unlike PRG_PROF_CONTACTS and PRG_SKIALOGY, Code here is a StringField, so it holds text
		/// rather than a number.
		/// </summary>
		public StringField Code
		{
			get { return ((StringField)Fields[aCode]); }
		}
		public StringField Name
		{
			get { return ((StringField)Fields[aName]); }
		}
		public StringField NameShort
		{
			get { return ((StringField)Fields[aNameShort]); }
		}
		#endregion

		public new const string _Entity = "AKUZ.PRG_REASON_EXTRAORDINARY";

		public new static PRG_REASON_EXTRAORDINARY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PRG_REASON_EXTRAORDINARY)GetInstance(_Entity, isNew);
			else
				return (PRG_REASON_EXTRAORDINARY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, using the inherited static lookup when apartment is null and the
		/// apartment's own lookup otherwise.
		/// </summary>
		public new static PRG_REASON_EXTRAORDINARY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PRG_REASON_EXTRAORDINARY)GetInstance(_Entity, primaryKey);
			else
				return (PRG_REASON_EXTRAORDINARY)apartment.GetInstance(_Entity, primaryKey);
		}


	}

}
