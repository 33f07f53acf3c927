/*
 * Declares the serializable data object "AKUZ.PRG_PROF_CONTACTS", a record with a GUID ID, an
 * integer Code and a string Name, and no references to other objects. Its typed properties read
 * from the inherited Fields collection by the key constants. Its static GetInstance overloads
 * create or load instances, either directly or through an Apartment, and cast them to this type.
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
	public class PRG_PROF_CONTACTS : AKUZDataObject
	{
		/// <summary>
		/// Field keys; the StepString copies below hold the same text as separate literals, so both
		/// must change together.
		/// </summary>
		public const string aPrgProfContactsID = "PrgProfContactsID";
		public const string aCode = "Code";
		public const string aName = "Name";

		public readonly static StepString siaPrgProfContactsID = new StepString("PrgProfContactsID");
		public readonly static StepString siaCode = new StepString("Code");
		public readonly static StepString siaName = new StepString("Name");

		public const string ObjectDescription = "Профессиональные контакты";

		#region Constructors
		/// <summary>
		/// The entity name passed here must equal _Entity below, which GetInstance uses to request
		/// this type.
		/// </summary>
		public PRG_PROF_CONTACTS() : base("AKUZ.PRG_PROF_CONTACTS")
		{

		}

		protected PRG_PROF_CONTACTS(string DataName) : base(DataName)
		{

		}

		protected PRG_PROF_CONTACTS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected PRG_PROF_CONTACTS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Abstract rules

		/// <summary>
		/// Factory override that returns this concrete type for an existing description, apartment
		/// and key; the parameterless overload below reuses the current DataName instead.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PRG_PROF_CONTACTS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PRG_PROF_CONTACTS(DataName);
		}
		#endregion

		#region Fields
		public GuidField PrgProfContactsID
		{
			get { return ((GuidField)Fields[aPrgProfContactsID]); }
		}
		/// <summary>
		/// Code is an IntField here, so it holds whole numbers rather than text.
		/// </summary>
		public IntField Code
		{
			get { return ((IntField)Fields[aCode]); }
		}
		public StringField Name
		{
			get { return ((StringField)Fields[aName]); }
		}
		#endregion

		public new const string _Entity = "AKUZ.PRG_PROF_CONTACTS";

		/// <summary>
		/// A null apartment means the inherited static GetInstance is used; the cast throws if the
		/// returned object is not a PRG_PROF_CONTACTS.
		/// </summary>
		public new static PRG_PROF_CONTACTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PRG_PROF_CONTACTS)GetInstance(_Entity, isNew);
			else
				return (PRG_PROF_CONTACTS)apartment.GetInstance(_Entity, isNew);
		}

		public new static PRG_PROF_CONTACTS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PRG_PROF_CONTACTS)GetInstance(_Entity, primaryKey);
			else
				return (PRG_PROF_CONTACTS)apartment.GetInstance(_Entity, primaryKey);
		}


	}

}
