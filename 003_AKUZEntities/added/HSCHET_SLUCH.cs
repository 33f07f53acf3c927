/*
 * Typed wrapper for an entity owned by an HSCHET_ZAP, holding only its Guid key and the SchetZap
 * back link to that owner. Objects come from GetInstance, through an Apartment when one is given,
 * and the KernelGetObject overrides let the base create this class. HSCHET_SLUCH_92 derives from
 * it and reuses both attributes.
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
	public class HSCHET_SLUCH : AKUZDataObject
	{
		#region Attributes names
		public const string aHschetSluchID = "HschetSluchID";
		public const string pSchetZap = "SchetZap";
		#endregion

		#region Object description
		public const string ObjectDescription = "Открытое поле `SchetSluch`;";
		public const string _Entity = "AKUZ.HSCHET_SLUCH";
		#endregion

		#region Constructors
		public HSCHET_SLUCH() : base(_Entity)
		{
		}

		/// <summary>
		/// Protected so that HSCHET_SLUCH_92 can pass its own entity name. KernelGetObject() also
		/// calls it with the current DataName, so a derived instance keeps its derived name.
		/// </summary>
		protected HSCHET_SLUCH(string DataName) : base(DataName)
		{
		}

		protected HSCHET_SLUCH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HSCHET_SLUCH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HSCHET_SLUCH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HSCHET_SLUCH(DataName);
		}
		#endregion

		#region Fields
		public GuidField HschetSluchID
		{
			get { return (GuidField)Fields[aHschetSluchID]; }
		}
		/// <summary>
		/// The owner of HSCHET_ZAP.SchetSluchs, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public HSCHET_ZAP SchetZap
		{
			get { return (HSCHET_ZAP)Fields[pSchetZap].Value; }
			// A null Value reads as null, and assigning null stores null in the link.
			set { Fields[pSchetZap].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static HSCHET_SLUCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The cast to HSCHET_SLUCH also accepts an HSCHET_SLUCH_92 object, since that class
			// derives from this one.
			return apartment == null ? (HSCHET_SLUCH)BaseObject.GetInstance(_Entity, isNew) : (HSCHET_SLUCH)apartment.GetInstance(_Entity, isNew);
		}

		public static HSCHET_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HSCHET_SLUCH)BaseObject.GetInstance(_Entity, primaryKey) : (HSCHET_SLUCH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Path steps for the two attributes, shared with HSCHET_SLUCH_92 through inheritance.
		/// </summary>
		public static readonly StepString siaHschetSluchID = new StepString(aHschetSluchID);
		public static readonly StepString sipSchetZap = new StepString(pSchetZap);
		#endregion
	}
}
