/*
 * Declares the serializable data object "AKUZ.PRG_SKIALOGY", a record with a GUID ID, a string
 * Name and an integer Code. PRG_PATHOLOGY points to it through its PrgSkialogy property. Getters
 * read typed fields by key from the inherited Fields collection, GetInstance creates or loads
 * instances, and DefineCommands is overridden to add none.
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
	public class PRG_SKIALOGY : AKUZDataObject
	{
		/// <summary>
		/// Keys for the Fields indexer; the StepString copies below repeat the same literals and
		/// must change together.
		/// </summary>
		public const string aPrgSkialogyID = "PrgSkialogyID";
		public const string aName = "Name";
		public const string aCode = "Code";

		public readonly static StepString siaPrgSkialogyID = new StepString("PrgSkialogyID");
		public readonly static StepString siaName = new StepString("Name");
		public readonly static StepString siaCode = new StepString("Code");

		public const string ObjectDescription = "Скиалогия";

		#region Constructors
		public PRG_SKIALOGY() : base("AKUZ.PRG_SKIALOGY")
		{

		}

		protected PRG_SKIALOGY(string DataName) : base(DataName)
		{

		}

		protected PRG_SKIALOGY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected PRG_SKIALOGY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Abstract rules

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PRG_SKIALOGY(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a blank instance carrying the current DataName, so the new object has the same
		/// data name as this one, including a name set by a derived type.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PRG_SKIALOGY(DataName);
		}
		#endregion

		#region Fields
		public GuidField PrgSkialogyID
		{
			get { return ((GuidField)Fields[aPrgSkialogyID]); }
		}
		public StringField Name
		{
			get { return ((StringField)Fields[aName]); }
		}
		/// <summary>
		/// Code is an IntField, so it holds whole numbers.
		/// </summary>
		public IntField Code
		{
			get { return ((IntField)Fields[aCode]); }
		}
		#endregion

		public new const string _Entity = "AKUZ.PRG_SKIALOGY";

		public new static PRG_SKIALOGY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PRG_SKIALOGY)GetInstance(_Entity, isNew);
			else
				return (PRG_SKIALOGY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key through the apartment if one is given, otherwise through the
		/// inherited static GetInstance, and casts the result.
		/// </summary>
		public new static PRG_SKIALOGY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PRG_SKIALOGY)GetInstance(_Entity, primaryKey);
			else
				return (PRG_SKIALOGY)apartment.GetInstance(_Entity, primaryKey);
		}

		#region Commands declaration
		/// <summary>
		/// Empty override: no commands are added and the base implementation is not called.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
		#endregion

	}

}
