/*
 * Declares the entity "AKUZ.DAY_IN_REANIM_SYNDROME_COLLECTION" on AKUZDataObject. It holds a Guid
 * identifier and two links: one to a DAY_IN_REANIMATION and one to a REANIMATION_SYNDROME, both
 * stored in the Fields collection under the name constants. Its constructors and KernelGetObject
 * overrides follow the same pattern as the other entities, and each attribute name gets a
 * StepString.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// A reanimation syndrome of a stay in intensive care (DAY_IN_REANIMATION.DayInReanimSyndromeCollections): the
	/// client's DayInReanimationForm adds one per chosen REANIMATION_SYNDROME; the hospital register writes one
	/// HOSPITAL_INTSOP row per syndrome.
	/// </summary>
	[Serializable]
	public class DAY_IN_REANIM_SYNDROME_COLLECTION : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Keys into Fields, shared by the accessors and StepStrings below.
		/// </summary>
		public const string aDayInReanimSyndromeCollectionID = "DayInReanimSyndromeCollectionID";
		public const string pDayInReanimation = "DayInReanimation";
		public const string pReanimationSyndrome = "ReanimationSyndrome";
		#endregion

		#region Object description
		public const string ObjectDescription = "Синдром пребывания в реанимации";
		public const string _Entity = "AKUZ.DAY_IN_REANIM_SYNDROME_COLLECTION";
		#endregion

		#region Constructors
		public DAY_IN_REANIM_SYNDROME_COLLECTION() : base(_Entity)
		{
		}

		protected DAY_IN_REANIM_SYNDROME_COLLECTION(string DataName) : base(DataName)
		{
		}

		protected DAY_IN_REANIM_SYNDROME_COLLECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DAY_IN_REANIM_SYNDROME_COLLECTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DAY_IN_REANIM_SYNDROME_COLLECTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DAY_IN_REANIM_SYNDROME_COLLECTION(DataName);
		}
		#endregion

		#region Fields
		public GuidField DayInReanimSyndromeCollectionID
		{
			get { return (GuidField)Fields[aDayInReanimSyndromeCollectionID]; }
		}

		/// <summary>
		/// Refers to a DAY_IN_REANIMATION, the type whose DayInReanimSyndromeCollections list holds
		/// these items. Setting it stores the object in the slot.
		/// </summary>
		public DAY_IN_REANIMATION DayInReanimation
		{
			get { return (DAY_IN_REANIMATION)Fields[pDayInReanimation].Value; }
			set { Fields[pDayInReanimation].Value = value; }
		}

		/// <summary>
		/// The chosen syndrome. A null Value reads as null, and any other type throws on the cast.
		/// </summary>
		public REANIMATION_SYNDROME ReanimationSyndrome
		{
			get { return (REANIMATION_SYNDROME)Fields[pReanimationSyndrome].Value; }
			set { Fields[pReanimationSyndrome].Value = value; }
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString is created once, from its name constant.
		/// </summary>
		public static readonly StepString siaDayInReanimSyndromeCollectionID = new StepString(aDayInReanimSyndromeCollectionID);
		public static readonly StepString sipDayInReanimation = new StepString(pDayInReanimation);
		public static readonly StepString sipReanimationSyndrome = new StepString(pReanimationSyndrome);
		#endregion
	}
}
