/*
 * Describes one reserved word, entity VCLib.RESERVED_WORD, whose attributes are held in the
 * inherited Fields collection and reached through typed properties keyed by the name constants.
 * ReservedWordSet links the word to its owning RESERVED_WORD_SET; it is read and written through
 * the field's Value, which matches the set exposing its words as a ChildList. Instances come from
 * the static GetInstance pair, either globally or within an Apartment. Each attribute also has a
 * StepString for building expressions.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	[Serializable]
	public class RESERVED_WORD : VCLibDataObject
	{
		#region Attributes names
		public const string aReservedWordID = "ReservedWordID";
		/// <summary>
		/// The p-prefix marks a reference attribute: its property exchanges the referenced object
		/// through Fields[...].Value instead of returning the field object.
		/// </summary>
		public const string pReservedWordSet = "ReservedWordSet";
		public const string aName = "Name";
		public const string aCode = "Code";
		public const string aPath = "Path";
		public const string aIndexWord = "IndexWord";
		#endregion

		#region Object description
		public const string ObjectDescription = "Зарезервированное слово";
		public const string _Entity = "VCLib.RESERVED_WORD";
		#endregion

		#region Constructors
		public RESERVED_WORD() : base(_Entity)
		{
		}

		protected RESERVED_WORD(string DataName) : base(DataName)
		{
		}

		protected RESERVED_WORD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected RESERVED_WORD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both factory hooks build a RESERVED_WORD, so base-class code that creates objects
		/// through them gets this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RESERVED_WORD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RESERVED_WORD(DataName);
		}
		#endregion

		#region Fields
		public GuidField ReservedWordID
		{
			get { return (GuidField)Fields[aReservedWordID]; }
		}

		public RESERVED_WORD_SET ReservedWordSet
		{
			// A null Value comes back as null; a Value of any other type throws
			// InvalidCastException.
			get { return (RESERVED_WORD_SET)Fields[pReservedWordSet].Value; }
			// Assigning goes straight into the field's Value, so setting null clears the link to
			// the set.
			set { Fields[pReservedWordSet].Value = value; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public StringField Path
		{
			get { return (StringField)Fields[aPath]; }
		}

		/// <summary>
		/// IndexWord is an IntField; this class does nothing to keep it unique or ordered within a
		/// set.
		/// </summary>
		public IntField IndexWord
		{
			get { return (IntField)Fields[aIndexWord]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static RESERVED_WORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static BaseObject.GetInstance, any other asks that
			// apartment; a result that is not a RESERVED_WORD makes the cast throw.
			return apartment == null ? (RESERVED_WORD)BaseObject.GetInstance(_Entity, isNew) : (RESERVED_WORD)apartment.GetInstance(_Entity, isNew);
		}

		public static RESERVED_WORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (RESERVED_WORD)BaseObject.GetInstance(_Entity, primaryKey) : (RESERVED_WORD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaReservedWordID = new StepString(aReservedWordID);
		/// <summary>
		/// The sip-prefix follows the p-prefix of the reference attribute it names.
		/// </summary>
		public static readonly StepString sipReservedWordSet = new StepString(pReservedWordSet);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaPath = new StepString(aPath);
		public static readonly StepString siaIndexWord = new StepString(aIndexWord);
		#endregion
	}
}
