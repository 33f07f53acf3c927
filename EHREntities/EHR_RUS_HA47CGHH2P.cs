/*
 * Defines a data-object class over EHRDataObject with two stored attributes, a Guid key and an
 * integer, each returned as a typed field object read by name from the inherited Fields
 * collection. The static GetInstance overloads route to a supplied Apartment or, when none is
 * passed, to BaseObject, and cast the result to this class. The KernelGetObject overrides let the
 * base create objects of this type, and the StepString statics are built from the same name
 * constants.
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
	/// The federal reference book EHR_RUS_HA47CGHH2P (an EHR reference book: key and IdEHR), as the CDA entities link it.
	/// </summary>
	[Serializable]
	public class EHR_RUS_HA47CGHH2P : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The accessors and StepString statics use these constants as keys; as const values they
		/// are compiled into callers, which must be rebuilt if a name changes.
		/// </summary>
		public const string aEhrRusHa47cghh2pID = "EhrRusHa47cghh2pID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_HA47CGHH2P";
		/// <summary>
		/// New objects and both GetInstance lookups use this entity name, so it fixes which entity
		/// the class works with.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_HA47CGHH2P";
		#endregion

		#region Constructors
		public EHR_RUS_HA47CGHH2P() : base(_Entity)
		{
		}

		protected EHR_RUS_HA47CGHH2P(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_HA47CGHH2P(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_HA47CGHH2P(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning a new EHR_RUS_HA47CGHH2P with the arguments passed through keeps base-created
		/// objects typed as this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_HA47CGHH2P(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_HA47CGHH2P(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusHa47cghh2pID
		{
			get { return (GuidField)Fields[aEhrRusHa47cghh2pID]; }
		}

		public IntField IdEHR
		{
			// The IntField object itself is returned; another field type under IdEHR makes the
			// cast throw InvalidCastException.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_HA47CGHH2P GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments this overload is chosen with isNew true, since primaryKey on the
			// other overload has no default.
			return apartment == null ? (EHR_RUS_HA47CGHH2P)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_HA47CGHH2P)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_HA47CGHH2P GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Only non-bool keys reach this lookup, because a bool argument binds to the isNew
			// overload above.
			return apartment == null ? (EHR_RUS_HA47CGHH2P)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_HA47CGHH2P)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusHa47cghh2pID = new StepString(aEhrRusHa47cghh2pID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
