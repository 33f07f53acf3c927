/*
 * Maps the AKUZ.KVD_TYPE_BIRTHDAY entity onto AKUZDataObject, exposing only a Guid key that the
 * property finds in the base's Fields by its name constant. The four constructors forward to the
 * base, and the two KernelGetObject overrides build new objects of this class from the current
 * DataName or from a description, apartment and key. The class has no GetInstance helpers of its
 * own.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// An AKUZ entity that 009's KvdProcessHandler names (a using alias) and reads nothing of; no file declares it or
	/// shows its attributes, so it holds only its key.
	/// </summary>
	[Serializable]
	public class KVD_TYPE_BIRTHDAY : AKUZDataObject
	{
		#region Attributes names
		public const string aKvdTypeBirthdayID = "KvdTypeBirthdayID";
		#endregion

		#region Object description
		public const string ObjectDescription = "KVD_TYPE_BIRTHDAY";
		public const string _Entity = "AKUZ.KVD_TYPE_BIRTHDAY";
		#endregion

		#region Constructors
		public KVD_TYPE_BIRTHDAY() : base(_Entity)
		{
		}

		protected KVD_TYPE_BIRTHDAY(string DataName) : base(DataName)
		{
		}

		protected KVD_TYPE_BIRTHDAY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected KVD_TYPE_BIRTHDAY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new KVD_TYPE_BIRTHDAY(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a fresh object of this class from this object's DataName through the protected
		/// string constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new KVD_TYPE_BIRTHDAY(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Looks the key up under aKvdTypeBirthdayID and casts it. A field of another kind throws
		/// InvalidCastException.
		/// </summary>
		public GuidField KvdTypeBirthdayID
		{
			get { return (GuidField)Fields[aKvdTypeBirthdayID]; }
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaKvdTypeBirthdayID = new StepString(aKvdTypeBirthdayID);
		#endregion
	}
}
