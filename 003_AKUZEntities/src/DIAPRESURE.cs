/*
 * Typed view over a single diastolic pressure point. It holds an integer id and value beside the
 * Guid key, each read by casting the matching Fields entry, and a Graphics property links the
 * point to a GRAPHICS parent, which declares a Diapresures child list. Creation and lookup go
 * through the GetInstance overloads, and StepString members wrap the same names.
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
	/// Диастолическое давление
	/// </summary>
	[Serializable]
	public class DIAPRESURE : AKUZDataObject
	{
		public const string aDiapresureID = "DiapresureID";
		public const string aid = "id";
		public const string avalue = "value";

		public const string pGraphics = "Graphics";

		public const string ObjectDescription = "Диастолическое давление";
		public const string _Entity = "AKUZ.DIAPRESURE";

		#region Basic Part

		public DIAPRESURE()
			: base("AKUZ.DIAPRESURE")
		{
		}

		protected DIAPRESURE(string DataName)
			: base(DataName)
		{
		}

		protected DIAPRESURE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; it forwards SerializationInfo and StreamingContext
		/// unchanged to the base class, and this class declares no instance state of its own to
		/// restore.
		/// </summary>
		protected DIAPRESURE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DIAPRESURE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DIAPRESURE(DataName);
		}
		#endregion


		#region Fields

		public PriteTra.Common.Fields.GuidField DiapresureID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aDiapresureID]; }
		}

		/// <summary>
		/// A separate integer, distinct from the Guid in DiapresureID; nothing in this class ties
		/// the two together.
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
			// The parent object is the Value of the Graphics entry; the setter stores the given
			// GRAPHICS into that same Value.
			get { return (GRAPHICS)Fields[pGraphics].Value; }
			set { Fields[pGraphics].Value = value; }
		}

		#endregion

		#region Children

		#endregion

		#region Selectors

		public static new DIAPRESURE GetInstance(
			bool isNew = true,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (DIAPRESURE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (DIAPRESURE)apartment.GetInstance(_Entity, isNew);
		}

		public static new DIAPRESURE GetInstance(
			object primaryKey,
			Apartment apartment = null
		)
		{
			if (apartment == null)
				return (DIAPRESURE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (DIAPRESURE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepItems

		public static readonly StepString siaDiapresureID = new StepString(aDiapresureID);

		public static readonly StepString siaid = new StepString(aid);

		public static readonly StepString siavalue = new StepString(avalue);

		public static readonly StepString sipGraphics = new StepString(pGraphics);
		#endregion
	}
}
