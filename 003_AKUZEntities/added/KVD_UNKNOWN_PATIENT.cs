/*
 * Maps the AKUZ.KVD_UNKNOWN_PATIENT entity onto AKUZDataObject with a single Guid key, looked up
 * in the base's Fields by name. Its constructors forward an entity name, a description with
 * apartment and key, or serialized state to the base. The KernelGetObject overrides return this
 * same class. Unlike ISSUE_PLACE and the KEK dictionaries, it has no static GetInstance methods.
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
	public class KVD_UNKNOWN_PATIENT : AKUZDataObject
	{
		#region Attributes names
		public const string aKvdUnknownPatientID = "KvdUnknownPatientID";
		#endregion

		#region Object description
		public const string ObjectDescription = "KVD_UNKNOWN_PATIENT";
		public const string _Entity = "AKUZ.KVD_UNKNOWN_PATIENT";
		#endregion

		#region Constructors
		public KVD_UNKNOWN_PATIENT() : base(_Entity)
		{
		}

		protected KVD_UNKNOWN_PATIENT(string DataName) : base(DataName)
		{
		}

		protected KVD_UNKNOWN_PATIENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected KVD_UNKNOWN_PATIENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Makes an object of this class from the description, apartment and primary key value it
		/// is given.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new KVD_UNKNOWN_PATIENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new KVD_UNKNOWN_PATIENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField KvdUnknownPatientID
		{
			get { return (GuidField)Fields[aKvdUnknownPatientID]; }
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The expression step is built once from aKvdUnknownPatientID, so it always carries the
		/// same name the key property looks up.
		/// </summary>
		public static readonly StepString siaKvdUnknownPatientID = new StepString(aKvdUnknownPatientID);
		#endregion
	}
}
