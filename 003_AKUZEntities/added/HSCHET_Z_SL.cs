/*
 * Typed wrapper for another item kind owned by an HSCHET_ZAP, with a Guid key and the SchetZap
 * back link. It has the same shape as HSCHET_SLUCH but its own entity name, and neither class
 * derives from the other. Objects come from the GetInstance overloads, and the KernelGetObject
 * overrides let the base create this class when loading or copying.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class HSCHET_Z_SL : AKUZDataObject
	{
		#region Attributes names
		public const string aHschetZSlID = "HschetZSlID";
		/// <summary>
		/// Same attribute name as in HSCHET_SLUCH, but read from this entity's own Fields, so the
		/// two links are independent.
		/// </summary>
		public const string pSchetZap = "SchetZap";
		#endregion

		#region Object description
		public const string ObjectDescription = "HSCHET_Z_SL";
		public const string _Entity = "AKUZ.HSCHET_Z_SL";
		#endregion

		#region Constructors
		public HSCHET_Z_SL() : base(_Entity)
		{
		}

		protected HSCHET_Z_SL(string DataName) : base(DataName)
		{
		}

		protected HSCHET_Z_SL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HSCHET_Z_SL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HSCHET_Z_SL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, so a copy keeps the name the object was created with.
			return new HSCHET_Z_SL(DataName);
		}
		#endregion

		#region Fields
		public GuidField HschetZSlID
		{
			get { return (GuidField)Fields[aHschetZSlID]; }
		}
		/// <summary>
		/// The owner of HSCHET_ZAP.SchetZSls, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public HSCHET_ZAP SchetZap
		{
			get { return (HSCHET_ZAP)Fields[pSchetZap].Value; }
			set { Fields[pSchetZap].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static HSCHET_Z_SL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The cast throws InvalidCastException if the factory returns an object of another
			// entity.
			return apartment == null ? (HSCHET_Z_SL)BaseObject.GetInstance(_Entity, isNew) : (HSCHET_Z_SL)apartment.GetInstance(_Entity, isNew);
		}

		public static HSCHET_Z_SL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HSCHET_Z_SL)BaseObject.GetInstance(_Entity, primaryKey) : (HSCHET_Z_SL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaHschetZSlID = new StepString(aHschetZSlID);
		public static readonly StepString sipSchetZap = new StepString(pSchetZap);
		#endregion
	}
}
