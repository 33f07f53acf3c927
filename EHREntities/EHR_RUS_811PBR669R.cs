/*
 * Wrapper for entity EHR.EHR_RUS_811PBR669R with a Guid key and an integer IdEHR. Both are read
 * from the inherited Fields collection through their name constants. GetInstance returns instances
 * from an Apartment when one is given and from BaseObject otherwise. The KernelGetObject overrides
 * let the framework build this subclass, so those casts hold.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	/// <summary>
	/// The federal reference book EHR_RUS_811PBR669R (an EHR reference book: key and IdEHR), as the CDA entities link it.
	/// </summary>
	[Serializable]
	public class EHR_RUS_811PBR669R : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus811pbr669rID = "EhrRus811pbr669rID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_811PBR669R";
		public const string _Entity = "EHR.EHR_RUS_811PBR669R";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds a new object directly to _Entity, with no apartment or key.
		/// </summary>
		public EHR_RUS_811PBR669R() : base(_Entity)
		{
		}

		protected EHR_RUS_811PBR669R(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_811PBR669R(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; it adds nothing beyond forwarding info and context to the
		/// base.
		/// </summary>
		protected EHR_RUS_811PBR669R(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_811PBR669R(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// DataName, not _Entity, is passed, so a copy keeps whatever name the original was
			// built with.
			return new EHR_RUS_811PBR669R(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus811pbr669rID
		{
			get { return (GuidField)Fields[aEhrRus811pbr669rID]; }
		}

		public IntField IdEHR
		{
			// The cast throws InvalidCastException if the stored field is not an IntField.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_811PBR669R GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_811PBR669R)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_811PBR669R)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_811PBR669R GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) resolves to this overload, because null cannot convert to bool; a
			// boxed Guid key arrives here too.
			return apartment == null ? (EHR_RUS_811PBR669R)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_811PBR669R)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus811pbr669rID = new StepString(aEhrRus811pbr669rID);
		/// <summary>
		/// Built from aIdEHR, so the step and the IdEHR accessor name the same attribute.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
