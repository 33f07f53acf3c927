/*
 * Typed view over a single pulse point, laid out like DIAPRESURE. It holds a Guid key, plus an
 * integer id and value read through casts of Fields entries, and a Graphics parent whose class
 * lists Pulses children. GetInstance creates or loads points, and StepString members wrap the
 * names.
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
	/// Пульс
	/// </summary>
	[Serializable]
	public class PULSE : AKUZDataObject
	{
		public const string aPulseID = "PulseID";
		public const string aid = "id";
		public const string avalue = "value";

		public const string pGraphics = "Graphics";

		public const string ObjectDescription = "Пульс";
		public const string _Entity = "AKUZ.PULSE";

		#region Basic Part

		public PULSE()
			: base("AKUZ.PULSE")
		{
		}

		/// <summary>
		/// Protected constructors are reachable only from this class and its subclasses; the
		/// DataName constructor backs the parameterless KernelGetObject, and the description
		/// constructor backs the other override.
		/// </summary>
		protected PULSE(string DataName)
			: base(DataName)
		{
		}

		protected PULSE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected PULSE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PULSE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PULSE(DataName);
		}
		#endregion


		#region Fields

		public PriteTra.Common.Fields.GuidField PulseID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aPulseID]; }
		}

		/// <summary>
		/// Integer id kept apart from the Guid in PulseID.
		/// </summary>
		public PriteTra.Common.Fields.IntField id
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aid]; }
		}

		public PriteTra.Common.Fields.IntField value
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[avalue]; }
		}
		#endregion

		#region Parents

		public GRAPHICS Graphics
		{
			get { return (GRAPHICS)Fields[pGraphics].Value; }
			// The setter writes the parent into the entry's Value, and the getter casts it back to
			// GRAPHICS.
			set { Fields[pGraphics].Value = value; }
		}

		#endregion

		#region Children

		#endregion

		#region Selectors

		public static new PULSE GetInstance(
			bool isNew = true,
			Apartment apartment = null
		)
		{
			// The same entity key goes to whichever factory the apartment argument selects; the
			// caller gets a PULSE or an InvalidCastException.
			if (apartment == null)
				return (PULSE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PULSE)apartment.GetInstance(_Entity, isNew);
		}

		public static new PULSE GetInstance(
			object primaryKey,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (PULSE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PULSE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepItems

		public static readonly StepString siaPulseID = new StepString(aPulseID);

		public static readonly StepString siaid = new StepString(aid);

		public static readonly StepString siavalue = new StepString(avalue);

		public static readonly StepString sipGraphics = new StepString(pGraphics);
		#endregion
	}
}
